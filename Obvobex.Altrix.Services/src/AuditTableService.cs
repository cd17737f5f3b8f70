using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
	/// This class is the service representation of the audit.AuditTable entity.
    /// </summary>
	/// <remarks>Some database tables represent an implied object.</remarks>
	[CLSCompliant(true)]
    public class AuditTableService : AuditTableServiceBase
    {
        #region Singleton Instance
        
        /// <summary>
        /// Singleton Instance.
        /// </summary>
        private static AuditTableService instance;

        /// <summary>
        /// Gets a singleton instance of the AuditTableService class.
        /// </summary>
        /// <value>The instance.</value>
        public static AuditTableService Instance
        {
            get
            {
                // Lazy and without locking, so two threads arriving at once can each build a
                // separate instance and one overwrites the other.
                if (instance == null)
                {
                    instance = new AuditTableService();
                }

                return instance;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the AuditTableService class.
        /// </summary>
        public AuditTableService()
        {
        }

        public void Audit(string methodName, string entityName, string entityTrackingKey, string modifiedInfo)
        {
            var _context = AltrixContext.Current;
            // An empty or null IdUsuario is recorded as "admin"; argument order changes here, with
            // entityName coming before methodName.
            Audit(_context.SessionID, !string.IsNullOrEmpty(_context.IdUsuario) ? _context.IdUsuario : "admin"
                    , entityName, methodName, entityTrackingKey, modifiedInfo);
        }

        public TList<AuditTable> GetHistory(string entidad)
        {
            return GetHistory(entidad, null);
        }

        public TList<AuditTable> GetHistory(string entidad, string entityTracking)
        {
            AuditTableQuery query = new AuditTableQuery();
            query.AppendEquals(AuditTableColumn.Entidad, entidad);
            if (!string.IsNullOrEmpty(entityTracking))
            {
                // Removes the "entity|" prefix, e.g. "Cliente|15" becomes "15" for entidad
                // "Cliente"; every occurrence is removed, not only a leading one.
                query.AppendEquals(AuditTableColumn.EntityTracking, entityTracking.Replace($"{entidad}|", ""));
            }
            // History is sorted by Fecha in ascending order, since no direction is given.
            return Find(query, "Fecha");
        }
    }
}
