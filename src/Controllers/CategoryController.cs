/*
 * Serves Category entities through MutableBaseController with only the entity type argument. No
 * proxy type is given, unlike the Account and Employee controllers, and nothing is overridden.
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
    public class CategoryController : MutableBaseController<Category>
    {
        [ExcludeFromCoverage("Null Implementation")]
        protected CategoryController(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Forwards all three dependencies to the base unchanged. Any construction rules belong to
        /// MutableBaseController.
        /// </summary>
        public CategoryController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
            : base(configuration, requestContext, huxleyDomainManager)
        {
        }
    }
}
