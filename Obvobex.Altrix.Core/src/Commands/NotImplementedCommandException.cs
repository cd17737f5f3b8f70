/*
 * Thrown when a command cannot be resolved. Message and ToString both embed the stored name, in
 * differently worded sentences.
 */
using System;

namespace Obvobex.Altrix.Core.Commands {
  /// <summary>
  /// Comando no implementado
  /// </summary>
  public class NotImplementedCommandException : Exception {
    private string commandName;

    public NotImplementedCommandException(string commandName) : base(
        string.Format("Comando no implementado: {0}", commandName)) {
      this.commandName = commandName;
    }

    public override string ToString() {
      return string.Format("Comando {0} no implementado", this.commandName);
    }
  }
}
