/*
 * Serves Contact entities through ReadableBaseController with ContactControllerProxy. Before the
 * base builds each URI, that proxy sets Id to EnteredId. Afterwards it replaces "/Contact/" in the
 * URI with the entity's Type, so a contact whose Type is Customer gets a ".../Customer/..." URI.
 */
using System;
using System.Runtime.Serialization;
using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Core.Controllers.Version1;
using VALNEVIK.AccountRight.API.Core.DomainMgmt;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using VALNEVIK.AccountRight.API.Version1.Contracts;
using VALNEVIK.AccountRight.API.Version1.Controllers.Proxies;

namespace VALNEVIK.AccountRight.API.Version1.Controllers.Controllers
{
    [Serializable]
    public class ContactController : ReadableBaseController<Contact, ContactControllerProxy>
    {
        [ExcludeFromCoverage("Null Implementation")]
        protected ContactController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Only forwards its dependencies. The ContactControllerProxy type argument is what gives
        /// this controller its per-type URI behaviour.
        /// </summary>
        public ContactController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
