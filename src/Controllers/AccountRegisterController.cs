/*
 * Serves AccountRegister entities through ReadableBaseController. No proxy type argument is given
 * and no members are added, so all behaviour comes from the generic base.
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
    public class AccountRegisterController : ReadableBaseController<AccountRegister>
    {
        [ExcludeFromCoverage("Null Implementation")]
        protected AccountRegisterController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Passes configuration, request context and domain manager to the base unchanged. Nothing
        /// is validated or stored here, so null checks, if any, happen in the base.
        /// </summary>
        public AccountRegisterController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager) : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
