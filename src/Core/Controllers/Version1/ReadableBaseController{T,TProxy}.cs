using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Core.DomainMgmt;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Controllers.Version1
{
    /// <summary>
    /// Read-only endpoint of one entity type at /{companyFileId}/{Entity}; every entity it returns
    /// passes through a TProxy over the request's company file.
    /// </summary>
    [Serializable]
    [Route("{companyFileId}/[controller]")]
    public class ReadableBaseController<T, TProxy> : Controller where T : BaseEntity where TProxy : ReadableControllerProxy<T>
    {
        [NonSerialized]
        private readonly IApiConfiguration configuration;

        /// <summary>
        /// Deserialization constructor required by the Serializable pattern; nothing is restored.
        /// </summary>
        [ExcludeFromCoverage("Null Implementation")]
        protected ReadableBaseController(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>
        /// Creates the proxy over the repository of T, opening the request's company file when it
        /// is used.
        /// </summary>
        public ReadableBaseController(IApiConfiguration configuration, IApiRequestContext requestContext, IHuxleyDomainManager huxleyDomainManager)
        {
            this.configuration = configuration;
            Func<IApiCompanyFile> createCompanyFileInstance = () => huxleyDomainManager.OpenCompanyFile(requestContext);
            Proxy = (TProxy)Activator.CreateInstance(typeof(TProxy), requestContext, createCompanyFileInstance, huxleyDomainManager.GetRepository<T>());
        }

        protected TProxy Proxy { get; }

        [HttpGet]
        public List<T> Get()
        {
            return Proxy.Get();
        }

        [HttpGet("{id}")]
        public IActionResult Get(string id)
        {
            var entity = Proxy.Get(id);
            return entity == null ? NotFound() : Ok(entity);
        }

        /// <summary>
        /// Logs an exception thrown by the action when exception logging is enabled; the request
        /// still fails.
        /// </summary>
        public override void OnActionExecuted(ActionExecutedContext context)
        {
            if (context.Exception != null && configuration.EnableExceptionLogging)
            {
                var source = string.IsNullOrEmpty(configuration.DefaultExceptionLogSource) ? GetType().FullName : configuration.DefaultExceptionLogSource;
                HttpContext.RequestServices.GetRequiredService<ILoggerFactory>().CreateLogger(source).LogError(context.Exception, "{Message}", context.Exception.Message);
            }
        }
    }
}
