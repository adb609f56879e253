/*
 * Serves Employee entities through MutableBaseController, typed with EmployeeControllerProxy. That
 * proxy copies EnteredId into Id before running the base URI update. The controller itself only
 * forwards constructor arguments, so the ID-to-URI mapping lives in the proxy.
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
    public class EmployeeController : MutableBaseController<Employee, EmployeeControllerProxy>
    {
        /// <summary>
        /// The empty body leaves all deserialization to the base constructor. Any state added to
        /// this class would need restoring here.
        /// </summary>
        [ExcludeFromCoverage("Null Implementation")]
        protected EmployeeController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public EmployeeController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
