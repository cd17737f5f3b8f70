/*
 * Runs a command by name, optionally against a named database, and returns its CommandResult.
 */
using Obvobex.Altrix.Core.Commands;

namespace Obvobex.Altrix.Core.Services
{
    public interface IServerServices
    {
        CommandResult ExecuteCommand(string database, string commandName);

        CommandResult ExecuteCommand(string commandName);
    }
}
