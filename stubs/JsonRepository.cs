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

            var file = (JsonCompanyFile)companyFile;
            var entities = file.Read<T>();
            entities.Add(entity);
            file.Write(entities);
            return entity;
        }

        public void Update(IApiCompanyFile companyFile, T entity)
        {
            var file = (JsonCompanyFile)companyFile;
            var entities = file.Read<T>();
            entities[entities.FindIndex(stored => stored.Id == entity.Id)] = entity;
            file.Write(entities);
        }

        public void Delete(IApiCompanyFile companyFile, string key)
        {
            var file = (JsonCompanyFile)companyFile;
            var entities = file.Read<T>();
            entities.RemoveAll(stored => stored.Id == key);
            file.Write(entities);
        }
    }
}
