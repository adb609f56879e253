/*
 * Serves JournalTransaction entities through ReadableBaseController with only the entity type
 * argument. Besides the constructors, the class adds nothing, so filtering, paging or URI rules
 * for these entities live in the base.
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
    /// <summary>
    /// It is marked Serializable and keeps the protected serialization constructor, so instances
    /// can be rebuilt from serialized state alongside the base class.
    /// </summary>
    [Serializable]
    public class JournalTransactionController : ReadableBaseController<JournalTransaction>
    {
        //This is the protected serialization constructor.
        [ExcludeFromCoverage("Null Implementation")]
        protected JournalTransactionController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Hands configuration, request context and domain manager to the base unchanged.
        /// </summary>
        public JournalTransactionController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
