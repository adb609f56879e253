/*
 * Serves LinkedAccount entities through ReadableBaseController. No proxy type argument is
 * supplied, and no method is overridden.
 */
using System;
using System.Runtime.Serialization;
using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Core.Controllers.Version1;
using VALNEVIK.AccountRight.API.Core.DomainMgmt;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using VALNEVIK.AccountRight.API.Version1.Contracts;

namespace VALNEVIK.AccountRight.API.Version1.Controllers.Controllers
{
    [Serializable]
    public class LinkedAccountController : ReadableBaseController<LinkedAccount>
    {
        [ExcludeFromCoverage("Null Implementation")]
        protected LinkedAccountController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Passes its dependencies straight to the base. Null or invalid arguments are not checked
        /// here.
        /// </summary>
        public LinkedAccountController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
