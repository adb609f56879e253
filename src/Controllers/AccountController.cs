/*
 * Serves Account entities through MutableBaseController, typed with AccountControllerProxy, whose
 * UpdateEntityUri also fills ParentAccountUri whenever ParentAccountId is set. Neither constructor
 * adds any logic, so all request handling stays in the base class.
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
    public class AccountController : MutableBaseController<Account, AccountControllerProxy>
    {
        /// <summary>
        /// Rebuilds the controller from serialized state. The body is empty, so the base
        /// constructor restores everything.
        /// </summary>
        [ExcludeFromCoverage("Null Implementation")]
        protected AccountController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public AccountController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
