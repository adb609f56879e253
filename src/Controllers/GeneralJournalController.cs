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
    /// <summary>
    /// Read-write endpoint for general journals using the default mutable proxy and its stored
    /// identifiers.
    /// </summary>
    [Serializable]
    public class GeneralJournalController : MutableBaseController<GeneralJournal>
    {
        /// <summary>
        /// Deserialization constructor required by the Serializable pattern; it only forwards to
        /// the base.
        /// </summary>
        [ExcludeFromCoverage("Null Implementation")]
        protected GeneralJournalController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Normal construction path; dependencies pass unchanged to the mutable base.
        /// </summary>
        public GeneralJournalController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
