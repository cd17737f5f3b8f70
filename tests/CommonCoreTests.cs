/*
 * Exercises the timer, type-resolution and logging services against the shared application object.
 * The class joins the AltrixApp collection so xUnit never runs it alongside other classes that
 * touch the same static registries. The timer test registers a command under a URI, lets a timer
 * run it by that URI, and reads back the timer id it was given. The logging test sends log4net
 * output into a memory appender and checks which logger each message lands on.
 */
using System.Linq;
using System.Threading;
using log4net.Appender;
using log4net.Config;
using Obvobex.Altrix.Common.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Xunit;

namespace Obvobex.Altrix.Tests
{
    [Collection("AltrixApp")]
    public class CommonCoreTests
    {
        /// <summary>
        /// Counts runs with Interlocked because ticks arrive on a timer thread. The event is set on
        /// the second run only, so a successful wait proves the timer fired more than once.
        /// </summary>
        private class TickCommand : Command
        {
            public readonly ManualResetEvent Ticked = new ManualResetEvent(false);
            public string TimerId;
            public int Runs;

            public override bool CanExecute()
            {
                return Enabled;
            }

            public override void Execute()
            {
            }

            public override void Execute(CommandParameters parameters)
            {
                TimerId = parameters["timerid"];
                if (Interlocked.Increment(ref Runs) == 2)
                    Ticked.Set();
            }
        }

        [Fact]
        public void TimerRunsItsCommandOnEachTickUntilRemoved()
        {
            var command = new TickCommand();
            AltrixApp.Commands.AddOrReplace("test://Tick", command);
            var timers = new TimerService();

            int id = timers.Add(30, "test://Tick");
            // Waits up to five seconds for the second tick of a 30 ms timer, then removes the
            // timer so it stops running the shared command.
            bool ticked = command.Ticked.WaitOne(5000);
            timers.Remove(id);

            Assert.True(ticked);
            // The timer passes its own id to the command as the string parameter timerid, so it
            // must equal the integer Add returned.
            Assert.Equal(id.ToString(), command.TimerId);

            int runs = 0, selfDisabled = 0;
            // The handler disables its own timer on the first tick, so after about ten intervals
            // exactly one run is expected. The lambda reads selfDisabled through the closure and
            // so sees the id that Add returned.
            selfDisabled = timers.Add(30, (s, e) => { Interlocked.Increment(ref runs); timers.Enable(selfDisabled, false); });
            Thread.Sleep(300);
            timers.Remove(selfDisabled);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void TypeResolvesByNameWhenItsAssemblyNameDiffers()
        {
            ITypeResolver resolver = new TypeResolver();

            Assert.Equal(typeof(Usuarios), resolver.Resolve("Obvobex.Altrix.Model.Usuarios, Obvobex.Altrix.Model"));
            // This name is lower-case and carries another assembly name and a version, yet it
            // still resolves. Matching is by type name, ignoring case and the assembly part.
            Assert.Equal(typeof(Usuarios), resolver.Resolve("obvobex.altrix.model.usuarios, Old.Model, Version=1.0.0.0"));
            // An unknown type gives null instead of an exception.
            Assert.Null(resolver.Resolve("Obvobex.Altrix.Model.NoSuchType"));
        }

        [Fact]
        public void LoggerWritesThroughLoggingService()
        {
            var appender = new MemoryAppender();
            BasicConfigurator.Configure(appender);
            // Adds the logging service only when it is absent, because the service registry is
            // shared by every test in the collection.
            if (!AltrixApp.Services.Contains<ILoggingService>())
                AltrixApp.Services.Add<ILoggingService>(new LoggingService());

            AltrixApp.Logger.InfoFormat("Starting session {0}, User {1}", 7, "admin");
            AltrixApp.Logger.RemoteError("sync failed");

            var events = appender.GetEvents();
            // InfoFormat renders its arguments and goes to the Altrix logger, while RemoteError
            // goes to the Remote logger.
            Assert.Contains(events, e => e.RenderedMessage == "Starting session 7, User admin" && e.LoggerName == "Altrix");
            Assert.Contains(events, e => e.RenderedMessage == "sync failed" && e.LoggerName == "Remote");
        }
    }
}
