/*
 * Audit hook that CommandsCollection calls with the name and URI before running a command.
 */
namespace Obvobex.Altrix.Core.Services
{
  public interface IAuditService
  {
    void Audit(string name, string commandName);
  }
}
