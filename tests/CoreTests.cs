/*
 * Checks command dispatch and topic events through the shared application object. A command
 * registered under a URI is run by ExecuteCommand, with the query string turned into string
 * parameters. A disabled or unknown command leaves a refusal in the static Command.Result. An
 * attribute-marked subscriber receives fired topics until it is unregistered. Because results and
 * registries are static, the class sits in the AltrixApp collection.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Utility;
using Xunit;

namespace Obvobex.Altrix.Tests
{
    [Collection("AltrixApp")]
    public class CoreTests
    {
        /// <summary>
        /// Keeps the parameters it received and copies parameter a into the shared result. The
        /// parameterless overload stores empty parameters, so the tests can tell which overload
        /// ran.
        /// </summary>
        private class RecordingCommand : Command
        {
            public CommandParameters Received;

            public override bool CanExecute()
            {
                return Enabled;
            }

            public override void Execute()
            {
                Received = new CommandParameters();
            }

            public override void Execute(CommandParameters parameters)
            {
                Received = parameters;
                Result.Data = parameters.GetParameter("a");
            }
        }

        [Fact]
        public void RegisteredCommandRunsByUriWithItsParameters()
        {
            var command = new RecordingCommand();
            AltrixApp.Commands.AddOrReplace("test://Recording", command);
            CommandEventArgs executed = null;
            // Filters on this instance because CommandExecuted is raised for every command run
            // through the registry. The handler is removed in finally so a failing call cannot
            // leave it attached to the shared registry.
            CommandEventHandler handler = (s, e) => { if (e.Command == command) executed = e; };
            AltrixApp.Commands.CommandExecuted += handler;
            try
            {
                // The URI's case differs from the registered one, so lookup ignores case. The
                // query a=1&b=2 becomes the parameters a and b with string values "1" and "2".
                AltrixApp.ExecuteCommand("test://recording?a=1&b=2");
            }
            finally
            {
                AltrixApp.Commands.CommandExecuted -= handler;
            }

            Assert.Equal("2", command.Received["b"]);
            Assert.Equal(CommandResultState.OK, Command.Result.CommandResultState);
            Assert.Equal("1", Command.Result.Data);
            Assert.NotNull(executed);
        }

        [Fact]
        public void DisabledCommandIsRefused()
        {
            var command = new RecordingCommand { Enabled = false };
            AltrixApp.Commands.AddOrReplace("test://Disabled", command);

            // CanExecute returns Enabled, which is false, so neither Execute overload runs and
            // Received stays null.
            AltrixApp.ExecuteCommand("test://Disabled?a=1");

            Assert.Null(command.Received);
            Assert.Equal(CommandResultState.CannotExecute, Command.Result.CommandResultState);
        }

        [Fact]
        public void UnknownCommandIsRefusedWithoutThrowing()
        {
            // This overload takes an extra first argument before the URI. An unregistered URI
            // yields an Error result whose data names the URI, and no exception reaches the
            // caller.
            AltrixApp.ExecuteCommand("Unknown", "test://NoSuchCommand?a=1");

            Assert.Equal(CommandResultState.Error, Command.Result.CommandResultState);
            Assert.Contains("test://NoSuchCommand", (string)Command.Result.Data);
        }

        private class CultureListener
        {
            public string Received;

            /// <summary>
            /// The attribute binds the method to this topic URI once the object is passed to
            /// EventManager.Register.
            /// </summary>
            [EventSubscriber("test://OnCultureChanged")]
            public void OnCultureChanged(object sender, string topicName, DataEventArgs<string> e)
            {
                Received = e.Data;
            }
        }

        [Fact]
        public void FiredTopicReachesRegisteredSubscriberUntilUnregistered()
        {
            var listener = new CultureListener();
            EventManager.Register(listener);

            EventManager.Fire(this, "test://OnCultureChanged", new DataEventArgs<string>("en-US"));
            // Unregisters by method name, so the second fire with another culture must leave
            // Received at its first value.
            EventManager.UnRegisterMethod(listener, "OnCultureChanged");
            EventManager.Fire(this, "test://OnCultureChanged", new DataEventArgs<string>("ca-ES"));

            Assert.Equal("en-US", listener.Received);
        }
    }
}
