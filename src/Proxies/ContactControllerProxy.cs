using System;
using VALNEVIK.AccountRight.API.Core.Controllers.Version1;
using VALNEVIK.AccountRight.API.Core.Domain;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using VALNEVIK.AccountRight.API.Version1.Contracts;

namespace VALNEVIK.AccountRight.API.Version1.Controllers.Proxies
{
    /// <summary>
    /// Presents every contact under its type-specific endpoint with its entered identifier as
    /// identifier.
    /// </summary>
    public class ContactControllerProxy : ReadableControllerProxy<Contact>
    {
        public ContactControllerProxy(IApiRequestContext requestContext, Func<IApiCompanyFile> createCompanyFileInstance, IReadableRepository<IApiCompanyFile, Contact, string> repository) : base(requestContext, createCompanyFileInstance, repository)
        {
        }

        /// <summary>
        /// Order matters: the identifier must be replaced before the base builds the link from it.
        /// </summary>
        protected override void UpdateEntityUri(Contact entity)
        {
            // ID for all contact types equals Entered ID.
            entity.Id = entity.EnteredId;

            // The base builds a link under the Contact path from the identifier set above.
            base.UpdateEntityUri(entity);

            // URIs will be formatted as 'Customer', 'Supplier' or 'Employee' based on the Contact Type property.
            entity.Uri = new Uri(entity.Uri.ToString().Replace("/Contact/", $"/{entity.Type}/"));
        }

    }
}
