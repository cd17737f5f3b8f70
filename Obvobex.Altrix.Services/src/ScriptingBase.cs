/*
 * Base class for event scripts, giving them the current context, logging, mail, error raising and
 * a helper that pulls a typed entity out of an event value.
 */
using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.Message;

namespace Obvobex.Altrix.Services
{
    public abstract class ScriptingBase : IExecutableScript
    {
        public abstract void Execute(string eventName, object value);

        public AltrixContext Context { get { return AltrixContext.Current; } }

        protected void Trace(string text) { AltrixApp.Logger.Info(text); }

        /// <summary>
        /// Each access creates a new MailService.
        /// </summary>
        protected MailService Mail { get { return new MailService(); } }

        protected void RaiseError(string message) { throw new Exception(message); }

        protected T GetEntity<T>(object value)
        {
            // Tries the value itself, then the command's current entity, then its entity list, and
            // returns default(T) if none fits.
            if (value is T) return (T)value;

            CommandEventArgs e = value as CommandEventArgs;
            if (e != null)
            {
                if (e.CurrentEntity is T) return (T)(object)e.CurrentEntity;
                if (e.CurrentEntityList is T) return (T)(object)e.CurrentEntityList;
            }
            return default(T);
        }

        public virtual bool CancelExecutionChain { get { return false; } }
    }
}
