/*
 * Adds the write endpoints to the readable controller. POST, PUT and DELETE each call the matching
 * method of the Proxy that the base constructor built, then turn its result into a status code.
 * The proxy finds entities by the identifier it presents, so the route id must be the presented
 * id, not the stored key.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.AspNetCore.Mvc;
using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Core.DomainMgmt;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Controllers.Version1
{
    /// <summary>
    /// Read-write endpoint: adds create, update and delete through a mutable TProxy.
    /// </summary>
    [Serializable]
    public class MutableBaseController<T, TProxy> : ReadableBaseController<T, TProxy> where T : BaseEntity where TProxy : MutableControllerProxy<T>
    {
        [ExcludeFromCoverage("Null Implementation")]
        protected MutableBaseController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Normal construction path; dependencies pass unchanged to the base.
        /// </summary>
        public MutableBaseController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }

        [HttpPost]
        public IActionResult Post([FromBody] T entity)
        {
            var created = Proxy.Create(entity);
            // Create returns the entity after its link has been set, so that link becomes both the
            // Location header and the body's Uri.
            return Created(created.Uri, created);
        }

        [HttpPut("{id}")]
        public IActionResult Put(string id, [FromBody] T entity)
        {
            var updated = Proxy.Update(id, entity);
            // Update returns null when nothing is presented under id, which becomes 404; otherwise
            // 200 with the stored entity and its refreshed link.
            return updated == null ? NotFound() : Ok(updated);
        }

        [HttpDelete("{id}")]
        public IActionResult Delete(string id)
        {
            // A repeated DELETE of the same id finds nothing, so it gives 404 rather than 204.
            return Proxy.Delete(id) ? NoContent() : NotFound();
        }
    }
}
