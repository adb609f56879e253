/*
 * Builds and runs the web host. It registers the controllers, a per-request context and a shared
 * configuration and domain manager, then maps the attribute-routed controllers.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Core.DomainMgmt;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Version1.Controllers;

// JSON keeps the contracts' own property names, as the company file does.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers().AddJsonOptions(options => options.JsonSerializerOptions.PropertyNamingPolicy = null);
builder.Services.AddHttpContextAccessor();
builder.Services.AddSingleton<IApiConfiguration, ApiConfiguration>();
// Scoped, so each request gets a context built from its own host and companyFileId.
builder.Services.AddScoped<IApiRequestContext>(services => new ApiRequestContext(services.GetRequiredService<IHttpContextAccessor>().HttpContext.Request));
// Company files come from the CompanyFiles setting, or else a relative CompanyFiles folder.
builder.Services.AddSingleton<IHuxleyDomainManager>(services => new HuxleyDomainManager(services.GetRequiredService<IConfiguration>()["CompanyFiles"] ?? "CompanyFiles"));

var app = builder.Build();
app.MapControllers();
app.Run();
