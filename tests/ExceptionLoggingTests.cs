/*
 * Runs the web app in memory against a temporary company-file folder holding one file that is not
 * valid JSON, and checks which logger categories receive errors with exceptions. Each step changes
 * process-wide Settings.Default values before its request. ErrorLog is added as a logging
 * provider, and every logger it creates writes its category into one shared queue that the test
 * reads.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Logging;
using VALNEVIK.AccountRight.API.Version1.Controllers.Properties;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Exceptions of an action are logged under the configured source only while logging is on.
    /// </summary>
    public class ExceptionLoggingTests
    {
        [Fact]
        public async Task ActionExceptionIsLoggedUnderTheSourceOnlyWhenEnabled()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "broken.json"), "{not json");
            var errors = new ErrorLog();
            using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
                .UseSetting("CompanyFiles", folder)
                .ConfigureLogging(logging => logging.AddProvider(errors)));
            var client = factory.CreateClient();
            try
            {
                // With logging off, the failing request must still return 500 but add nothing to
                // the queue.
                Settings.Default["EnableExceptionLogging"] = false;
                Settings.Default["DefaultExceptionLogSource"] = "BackEndErrors";
                Assert.Equal(HttpStatusCode.InternalServerError, (await client.GetAsync("/broken/Account")).StatusCode);
                Assert.Empty(errors.Categories);

                Settings.Default["EnableExceptionLogging"] = true;
                Assert.Equal(HttpStatusCode.InternalServerError, (await client.GetAsync("/broken/Account")).StatusCode);
                // Exactly one entry means one failed request is logged once, under the configured
                // source name.
                Assert.Equal(new[] { "BackEndErrors" }, errors.Categories);

                // With an empty source, the entry is expected under the controller's full type
                // name; Contains is used because the earlier entry stays queued.
                Settings.Default["DefaultExceptionLogSource"] = "";
                await client.GetAsync("/broken/Job");
                Assert.Contains("VALNEVIK.AccountRight.API.Version1.Controllers.Controllers.JobController", errors.Categories);
            }
            finally
            {
                // Reload drops the unsaved in-memory changes so later tests do not see them.
                Settings.Default.Reload();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Records the category of each error that carries an exception.
        /// </summary>
        private sealed class ErrorLog : ILoggerProvider
        {
            /// <summary>
            /// A concurrent queue because loggers write from request threads while the test reads;
            /// its order suits the exact-sequence assertion.
            /// </summary>
            public ConcurrentQueue<string> Categories { get; } = new ConcurrentQueue<string>();

            public ILogger CreateLogger(string categoryName) => new Logger(this, categoryName);

            public void Dispose()
            {
            }

            private sealed class Logger(ErrorLog log, string category) : ILogger
            {
                public IDisposable BeginScope<TState>(TState state) => null;

                public bool IsEnabled(LogLevel logLevel) => true;

                public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
                {
                    // Categories starting with "Microsoft." are skipped so the framework's own
                    // error entries for the same exception don't count.
                    if (logLevel == LogLevel.Error && exception != null && !category.StartsWith("Microsoft."))
                    {
                        log.Categories.Enqueue(category);
                    }
                }
            }
        }
    }
}
