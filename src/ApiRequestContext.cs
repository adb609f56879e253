using System;
using Microsoft.AspNetCore.Http;
using VALNEVIK.AccountRight.API.Core.Interfaces;

namespace VALNEVIK.AccountRight.API.Version1.Controllers
{
    /// <summary>
    /// The request context made from the current request: its scheme and host, and the
    /// companyFileId of its route.
    /// </summary>
    public class ApiRequestContext : IApiRequestContext
    {
        public ApiRequestContext(HttpRequest request)
        {
            BaseUri = new Uri($"{request.Scheme}://{request.Host}/");
            CompanyFileId = (string)request.RouteValues["companyFileId"];
        }

        public Uri BaseUri { get; }

        public string CompanyFileId { get; }
    }
}
