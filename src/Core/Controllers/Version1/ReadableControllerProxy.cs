using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Controllers.Version1
{
    /// <summary>
    /// Stands between a controller and its repository: every entity it returns has passed through
    /// UpdateEntityUri, and identifiers are looked up as UpdateEntityUri presents them.
    /// </summary>
    public class ReadableControllerProxy<T> where T : BaseEntity
    {
        private readonly IApiRequestContext requestContext;
        private readonly IReadableRepository<IApiCompanyFile, T, string> repository;

        public ReadableControllerProxy(IApiRequestContext requestContext, Func<IApiCompanyFile> createCompanyFileInstance, IReadableRepository<IApiCompanyFile, T, string> repository)
        {
            this.requestContext = requestContext;
            CreateCompanyFileInstance = createCompanyFileInstance;
            this.repository = repository;
        }

        protected Func<IApiCompanyFile> CreateCompanyFileInstance { get; }

        public List<T> Get()
        {
            return Present().Select(found => found.Entity).ToList();
        }

        /// <summary>
        /// The entity presented under the given identifier, or null.
        /// </summary>
        public T Get(string id)
        {
            return Find(id).Entity;
        }

        /// <summary>
        /// The stored key and the presented entity of the entity presented under the given
        /// identifier; both are null when there is none.
        /// </summary>
        protected (string Key, T Entity) Find(string id)
        {
            return Present().FirstOrDefault(found => found.Entity.Id == id);
        }

        /// <summary>
        /// Sets the entity's link from its identifier.
        /// </summary>
        protected virtual void UpdateEntityUri(T entity)
        {
            entity.Uri = GetInstanceUri(entity.Id);
        }

        /// <summary>
        /// Link of the entity with the given identifier on this endpoint.
        /// </summary>
        protected Uri GetInstanceUri(string id)
        {
            return new Uri(requestContext.BaseUri, $"{requestContext.CompanyFileId}/{typeof(T).Name}/{id}");
        }

        private IEnumerable<(string Key, T Entity)> Present()
        {
            foreach (var entity in repository.Get(CreateCompanyFileInstance()))
            {
                var key = entity.Id;
                UpdateEntityUri(entity);
                yield return (key, entity);
            }
        }
    }
}
