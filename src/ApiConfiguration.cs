using VALNEVIK.AccountRight.API.Core.Configuration;
using VALNEVIK.AccountRight.API.Version1.Controllers.Properties;

namespace VALNEVIK.AccountRight.API.Version1.Controllers
{
    /// <summary>
    /// The service's configuration: the application settings of the service's .dll.config.
    /// </summary>
    public class ApiConfiguration : IApiConfiguration
    {
        public bool EnableExceptionLogging => Settings.Default.EnableExceptionLogging;

        public string DefaultExceptionLogSource => Settings.Default.DefaultExceptionLogSource;
    }
}
