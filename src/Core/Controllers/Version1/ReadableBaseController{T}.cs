using System;
using System.Runtime.Serialization;
using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Core.DomainMgmt;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Controllers.Version1
{
    /// <summary>
    /// Read-only endpoint whose links come from the plain proxy.
    /// </summary>
    [Serializable]
    public class ReadableBaseController<T> : ReadableBaseController<T, ReadableControllerProxy<T>> where T : BaseEntity
    {
        /// <summary>
        /// Deserialization constructor required by the Serializable pattern; it only forwards.
        /// </summary>
        [ExcludeFromCoverage("Null Implementation")]
        protected ReadableBaseController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Normal construction path; dependencies pass unchanged to the base.
        /// </summary>
        public ReadableBaseController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
