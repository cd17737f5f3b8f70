using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;

namespace Obvobex.Altrix.Core.Collections
{
  /// <summary>
  /// Colección de comandos
  /// </summary>
  /// <remarks>
  /// La llave en el diccionario es el nombre del comando (Command.Name) en minúsculas.
  /// </remarks>
  public sealed class CommandsCollection : SortedDictionary<string, Commands.Command>
  {
        /// <summary>
        /// Fired only after a named or URI execution succeeds, not by the Execute(Command)
        /// overloads.
        /// </summary>
        public event Commands.CommandEventHandler CommandExecuted;

        private IAuditService auditService;

        /// <summary>
        /// Agrega un comando al a colección
        /// </summary>
        /// <param name="key">Llave (Uri) del comando.</param>
        /// <param name="value">Comando</param>
        /// <remarks>
        /// La llave en el diccionario es el nombre del comando (Command.Name) en minúsculas.
        /// </remarks>
        public new void Add(string key, Commands.Command value)
        {
          // The command keeps the key as given, while the lookup key is lowercased. Add throws on
          // a key already present in any case.
          value.Name = key;
          base.Add(key.ToLower(), value);
        }

        /// <summary>
        /// Agrega o reemplaza un comando en la colección
        /// </summary>
        /// <param name="key">Llave (Uri) del comando.</param>
        /// <param name="value">Comando</param>
        /// <remarks>
        /// La llave en el diccionario es el nombre del comando (Command.Name) en minúsculas.
        /// </remarks>
        public void AddOrReplace(string key, Commands.Command value)
        {
            string lowerKey = key.ToLower();

            // Removes any command under the same key regardless of case, so the new one wins.
            if (this.ContainsKey(lowerKey))
            {
                this.Remove(lowerKey);
            }

            value.Name = key;
            base.Add(lowerKey, value);
        }

        #region Summary		(Execute)
        /// <summary>
        /// Ejecuta un comando a través del sistema de comandos
        /// </summary>
        /// <param name="commandName">Uri del comando con lso respectivos parámetros.</param>
        /// <remarks>
        /// <code lang="cs">
        /// Context.Commands.Execute("sys://Auth");
        /// Context.Commands.Execute("sys://Preferences");
        /// </code>
        /// </remarks>
        #endregion
        public void Execute(string commandName)
        {
            this.Execute(null, commandName);
        }

        #region Summary		(Execute)
        /// <summary>
        /// Ejecuta un comando a través del sistema de comandos
        /// </summary>
        /// <param name="commandName">Uri del comando con lso respectivos parámetros.</param>
        /// <param name="name">Nombre del comando</param>
        /// <remarks>
        /// <code>
        /// Context.Commands.Execute("Auth", "sys://Auth");
        /// Context.Commands.Execute("Open Preferences", "sys://Preferences");
        /// </code>
        /// </remarks>
        #endregion
        public void Execute(string name, string commandName)
        {
            DateTime start = DateTime.Now;
            DateTime end;
            try
            {
                // This check sits inside the try, so a null or empty name is recorded in Result
                // and logged before it is rethrown.
                Guard.ArgumentNotNullOrEmptyString(commandName, "commandName");

                Commands.Command command = null;
                Commands.CommandParameters parameters = null;

                if (commandName.Contains("://"))
                {
                    Uri uri = new Uri(commandName);
                    if (TryGetValue(uri.Scheme + "://" + uri.Host, out command))
                    {
                        if (!string.IsNullOrEmpty(uri.Query))
                        {
                            parameters = Commands.CommandParameters.Create(uri);
                        }
                    }
                }
                else
                {
                    // A plain name is looked up with no parameters.
                    command = Get(commandName);
                }

                if (command == null)
                {
                    // An unknown command is not rethrown: the error goes into Result and a warning
                    // is logged, and the caller sees only the result state.
                    throw new Commands.NotImplementedCommandException(string.Format("{0} ({1})", name, commandName));
                }

                // Auditing runs before CanExecute is checked, so refused runs are also audited.
                AuditCommand(name, commandName);

                this.Execute(command, parameters);

                if (CommandExecuted != null)
                {
                    CommandExecuted(this, new Commands.CommandEventArgs(name, commandName, command, parameters));
                }
            }
            catch (Commands.NotImplementedCommandException nicEx)
            {
                Commands.Command.Result.Data = nicEx.Message;
                Commands.Command.Result.CommandResultState = Commands.CommandResultState.Error;
                AltrixApp.Logger.WarnFormat(nicEx.Message, nicEx);
            }
            catch (Exception ex)
            {
                Commands.Command.Result.Data = ex.Message;
                Commands.Command.Result.CommandResultState = Commands.CommandResultState.Error;
                AltrixApp.Logger.ErrorFormat(ex.Message, ex);
                // Other failures are recorded and then rethrown, so the timing log below is
                // skipped for them.
                throw;
            }
            end = DateTime.Now;
            // Elapsed time comes from wall-clock DateTime.Now, so a change of system time skews
            // it.
            AltrixApp.Logger.InfoFormat("{0} ({1}): {2}ms.", name, commandName, ((TimeSpan)(end - start)).TotalMilliseconds);
        }

        #region Summary  ( Execute )
        /// <summary>
        /// Ejecuta el comando indicado.
        /// </summary>
        /// <param name="command">Comando a ejecutar</param>
        #endregion
        public void Execute(Commands.Command command)
        {
            Execute(command, null);
        }

        #region Summary ( Execute )
        /// <summary>
        /// Ejecuta el comando indicado.
        /// </summary>
        /// <param name="command">Comando a ejecutar</param>
        /// <param name="parameters">Parámetros del comando</param>
        #endregion
        public void Execute(Commands.Command command, Commands.CommandParameters parameters)
        {
            Guard.ArgumentNotNull(command, "command");

            // A refused command leaves the result as CannotExecute with no data and raises no
            // error.
            if (command.CanExecute())
            {
                // Cleared before the command runs, so stale data from an earlier command on this
                // thread never remains.
                Commands.Command.Result.Clear();

                // With no parameters the parameterless Execute is called, so an override of
                // Execute(parameters) is skipped.
                if (parameters == null)
                {
                    command.Execute();
                }
                else
                {
                    command.Execute(parameters);
                }

                if (command.RefreshMessages)
                {
                    // Throws if no messaging service is registered, since Get returns null here.
                    AltrixApp.Services.Get<IMessagingService>().Refresh();
                }
            }
            else
            {
                Commands.Command.Result.Clear(Commands.CommandResultState.CannotExecute);
            }
        }

        #region Summary	(Get(name))
        /// <summary>
        /// Retorna el comando que corresponde al nombre indicado (Command.Name).
        /// </summary>
        /// <param name="commandName">Nombre del comando (Command.Name)</param>
        #endregion
        public Commands.Command Get(string commandName)
        {
            Commands.Command cmd = null;
            if (commandName != null)
            {
                // Lookup ignores case because keys are stored lowercased.
                if (TryGetValue(commandName.ToLower(), out cmd))
                {
                    return cmd;
                }
            }
            return null;
        }

        #region Summary ( GetCommand )
        /// <summary>
        /// Retorna el comando indicado en el tipo indicado.
        /// </summary>
        /// <param name="commandName">Nombre del comando (Command.Name)</param>
        /// <typeparam name="T">Tipo del comando (Type(commandName))</typeparam>
        #endregion
        public T GetCommand<T>(string commandName)
        {
            Commands.Command command = Get(commandName);
            if (command != null)
            {
                // Convert.ChangeType succeeds only when T is the command's own type, or the
                // command implements IConvertible; otherwise it throws.
                return (T)Convert.ChangeType(command, typeof(T));
            }

            return default(T);
        }

        private void AuditCommand(string name, string commandName)
        {
            AltrixApp.Logger.InfoFormat("Executing command {0}", name ?? commandName);
            // The audit service is looked up on first use and cached. While none is registered it
            // is looked up again on each call.
            if (auditService == null)
            {
                auditService = AltrixApp.Services.Get<IAuditService>();
            }
            if (auditService != null)
            {
                auditService.Audit(name, commandName);
            }
        }
    }
}
