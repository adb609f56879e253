/*
 * Serves PersonalCard entities through MutableBaseController with only the entity type argument.
 * It adds no fields or overrides, so every read and write path is the generic one in the base.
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
    public class PersonalCardController : MutableBaseController<PersonalCard>
    {
        [ExcludeFromCoverage("Null Implementation")]
        protected PersonalCardController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Forwards configuration, request context and domain manager unchanged. Construction rules
        /// belong to the base.
        /// </summary>
        public PersonalCardController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
