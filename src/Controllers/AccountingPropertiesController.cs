/*
 * Serves AccountingProperties through ReadableBaseController with only the entity type argument.
 * The class adds no state or overrides, so changing how these properties are read means changing
 * the base or the AccountingProperties contract.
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
    public class AccountingPropertiesController : ReadableBaseController<AccountingProperties>
    {
        /// <summary>
        /// The protected serialization constructor passes info and context straight to the base. It
        /// declares no fields of its own, so there is nothing extra to restore.
        /// </summary>
        [ExcludeFromCoverage("Null Implementation")]
        protected AccountingPropertiesController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public AccountingPropertiesController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager) : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
