// Stand-in for the Huxley company-file engine, which can't be had here: the repository of one
// entity type, kept in the company file's array named after the type.
using System;
using System.Collections.Generic;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.DomainMgmt
{
    public class JsonRepository<T> : IRepository<IApiCompanyFile, T, string> where T : BaseEntity
    {
        public IEnumerable<T> Get(IApiCompanyFile companyFile)
        {
            return ((JsonCompanyFile)companyFile).Read<T>();
        }

        public T Insert(IApiCompanyFile companyFile, T entity)
        {
            if (string.IsNullOrEmpty(entity.Id))
            {
                entity.Id = Guid.NewGuid().ToString();
            }

            ((JsonCompanyFile)companyFile).Change<T>(entities => entities.Add(entity));
            return entity;
        }

        public void Update(IApiCompanyFile companyFile, T entity)
        {
            ((JsonCompanyFile)companyFile).Change<T>(entities => entities[entities.FindIndex(stored => stored.Id == entity.Id)] = entity);
        }

        public void Delete(IApiCompanyFile companyFile, string key)
        {
            ((JsonCompanyFile)companyFile).Change<T>(entities => entities.RemoveAll(stored => stored.Id == key));
        }
    }
}
