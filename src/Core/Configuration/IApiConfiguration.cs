namespace VALNEVIK.AccountRight.API.Core.Configuration
{
    /// <summary>
    /// Settings that the controllers read.
    /// </summary>
    public interface IApiConfiguration
    {
        /// <summary>
        /// Whether an exception thrown by an endpoint's action is logged.
        /// </summary>
        bool EnableExceptionLogging { get; }

        /// <summary>
        /// Log category for those exceptions; when empty, the controller's own category is used.
        /// </summary>
        string DefaultExceptionLogSource { get; }
    }
}
