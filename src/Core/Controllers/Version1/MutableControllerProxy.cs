using System;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Controllers.Version1
{
    /// <summary>
    /// Adds create, update and delete to the readable proxy; identifiers are taken as
    /// UpdateEntityUri presents them and mapped back to the stored keys.
    /// </summary>
    public class MutableControllerProxy<T> : ReadableControllerProxy<T> where T : BaseEntity
    {
        private readonly IRepository<IApiCompanyFile, T, string> repository;

        public MutableControllerProxy(IApiRequestContext requestContext, Func<IApiCompanyFile> createCompanyFileInstance, IRepository<IApiCompanyFile, T, string> repository) : base(requestContext, createCompanyFileInstance, repository)
        {
            this.repository = repository;
        }

        public T Create(T entity)
        {
            var created = repository.Insert(CreateCompanyFileInstance(), entity);
            UpdateEntityUri(created);
            return created;
        }

        /// <summary>
        /// Replaces the entity presented under the given identifier; null when there is none.
        /// </summary>
        public T Update(string id, T entity)
        {
            var key = Find(id).Key;
            if (key == null)
            {
                return null;
            }

            entity.Id = key;
            repository.Update(CreateCompanyFileInstance(), entity);
            UpdateEntityUri(entity);
            return entity;
        }

        /// <summary>
        /// Removes the entity presented under the given identifier; false when there is none.
        /// </summary>
        public bool Delete(string id)
        {
            var key = Find(id).Key;
            if (key == null)
            {
                return false;
            }

            repository.Delete(CreateCompanyFileInstance(), key);
            return true;
        }
    }
}
