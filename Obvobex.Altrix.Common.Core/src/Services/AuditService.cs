/*
 * Records an audit entry for a named command of the current authenticated session, and hands the
 * write to the thread pool so the caller does not wait for it. Before queuing, the command name is
 * expanded against the active object.
 */
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Core.Utilities;

namespace Obvobex.Altrix.Common.Core.Services
{
    public class AuditService : IAuditService
    {
        private AuditCommandService auditService = new AuditCommandService();

        private static IAuditService instance;

        public static IAuditService Instance
        {
            get
            {
                if (instance == null)
                    instance = new AuditService();
                return instance;
            }
        }

        public void Audit(string name, string commandName)
        {
            // The context is captured here, so the queued write uses the session and user that are
            // current at call time, not when the work runs.
            var context = AltrixApp.Context;

            if (!context.IsAuthenticated)
                return; 

            // Keeps the raw name when there is no active object or when expansion throws.
            string parsedCommandName = commandName; 
            try
            {
                if (AltrixApp.Environment?.ActiveObject != null)
                    parsedCommandName = EntityDataUtil.GetFilterExpression(AltrixApp.Environment.ActiveObject, commandName);
            }
            catch
            {
                // ignore
            }

            // Failures inside the queued write are swallowed and do not reach the caller.
            ConnectionScope.EnqueueOnThreadPool(() =>
            {
                try
                {
                    auditService.Audit(context.SessionID, context.IdUsuario, parsedCommandName, name);
                }
                catch
                {
                    // ignore
                }
            });
        }
    }
}
