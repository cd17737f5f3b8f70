/*
 * Writes an audit entry through AuditTableService for each data-command event passed in as
 * CommandEventArgs. It resolves the table name and record key from the command's entity. For a
 * DELETE without an entity, it takes the table name from the SQL text and the key from the first
 * parameter. For events whose name ends in "_AfterUpdate_", it also records a text list of changed
 * fields with their old and new values. CancelExecutionChain always reports false.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services.Triggers
{
    public class AuditTrigger : IExecutableScript
    {
        public bool CancelExecutionChain
        {
            get { return false; }
        }

        public void Execute(string eventName, object value)
        {
            // Any other payload type is ignored and nothing is written.
            CommandEventArgs commandEvent = value as CommandEventArgs;

            if (commandEvent != null)
            {
                string entityName = GetEntityName(commandEvent);
                string IdRegistroAuditado = null;

                if (commandEvent.CurrentEntity != null)
                {
                    // The tracking key has the form "Table|key", so "Clientes|123" becomes "123".
                    IdRegistroAuditado = commandEvent.CurrentEntity.EntityTrackingKey.Replace(string.Format("{0}|", entityName), "");
                }
                else
                {
                    // Without an entity, the first command parameter is taken as the record key,
                    // so that parameter must exist and be non-null.
                    IdRegistroAuditado = commandEvent.Command.Parameters[0].Value.ToString();
                }

                string cambios = null;

                // Only update events carry a change list; other events are audited with null
                // changes.
                if (eventName.EndsWith("_AfterUpdate_"))
                {
                    cambios = GetChanges(commandEvent.CurrentEntity);
                }

                AuditTableService.Instance.Audit(eventName, entityName, IdRegistroAuditado, cambios);
            }
        }

        /// <summary>
        /// Prefers the entity's TableName. Otherwise it parses a DELETE command, taking the text
        /// after the first ".[" up to the next "]", so "DELETE FROM [dbo].[Clientes] WHERE ..."
        /// gives "Clientes". Any other command gives null.
        /// </summary>
        public static string GetEntityName(CommandEventArgs commandEvent)
        {
            // Primero intentaremos resolver el nombre de la entidad de la clase de la entidad
            if (commandEvent.CurrentEntity != null)
            {
                return commandEvent.CurrentEntity.TableName;
            }

            // Intentaremos resolver el nombre de la entidad del comando SQL
            var sCmd = commandEvent.Command.CommandText;
            int p = sCmd.IndexOf("DELETE FROM");
            if (p >= 0)
            {
                p = sCmd.IndexOf(".[") + 2;
                return sCmd.Substring(p, sCmd.IndexOf("]", p) - p);
            }
            return null;
        }

        /// <summary>
        /// Returns null when there is no entity or no recorded change, never an empty string.
        /// </summary>
        public string GetChanges(IEntity entity)
        {
            if (entity == null)
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();

            if (entity is GenericEntity)
            {
                GenericEntity ge = (entity as GenericEntity);

                // For generic entities, custom fields are compared against their original values,
                // and a null value is shown as <NULL>.
                foreach (string name in ge.CustomFields.Keys)
                {
                    if (ge.IsPropertyChanged(name))
                    {
                        AddChangeLine(sb, name, (ge.CustomFields.OriginalData[name] ?? "<NULL>").ToString(), (ge.CustomFields[name] ?? "<NULL>").ToString());
                    }
                }
            }
            else
            {
                // For typed entities, reflection finds the OriginalData property and the
                // IsPropertyChanged method. The enum type of the method's first parameter lists
                // the columns. Each enum name must match both a field on OriginalData and a
                // property on the entity.
                Type t = entity.GetType();
                object OriginalData = t.GetProperty("OriginalData").GetValue(entity, null);

                // Without original data, no change list is produced.
                if (OriginalData == null)
                {
                    return null;
                }

                MethodInfo miIsChanged = t.GetMethod("IsPropertyChanged");
                Type typeOriginaData = OriginalData.GetType();
                ParameterInfo parInfo = miIsChanged.GetParameters()[0];

                foreach (var val in Enum.GetValues(parInfo.ParameterType))
                {
                    string propertyName = val.ToString();
                    if ((bool)miIsChanged.Invoke(entity, new object[] { val }))
                    {
                        // IdSysStamp is left out of the change list even when it changed.
                        if (propertyName != "IdSysStamp")
                        {
                            string oldVal = (typeOriginaData.GetField(propertyName).GetValue(OriginalData) ?? "<NULL>").ToString();
                            string newVal = (t.GetProperty(propertyName).GetValue(entity, null) ?? "<NULL>").ToString();
                            AddChangeLine(sb, propertyName, oldVal, newVal);
                        }
                    }
                }
            }

            if (sb.Length > 0)
            {
                return sb.ToString();
            }

            return null;
        }

        private void AddChangeLine(StringBuilder sb, string fieldName, string oldValue, string newValue)
        {
            // A value longer than 100 characters keeps its first 100 characters and gains "...".
            // The line is written as " - Name:<tab>old -> new" followed by a newline.
            if (oldValue.Length > 100)
            {
                oldValue = string.Format("{0}...", oldValue.Substring(0, 100));
            }

            if (newValue.Length > 100)
            {
                newValue = string.Format("{0}...", newValue.Substring(0, 100));
            }

            sb.AppendFormat(" - {0}:\t{1} -> {2}{3}", fieldName, oldValue, newValue, Environment.NewLine);
        }
    }
}
