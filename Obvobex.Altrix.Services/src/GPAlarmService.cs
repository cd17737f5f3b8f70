/*
 * Adds static helpers that run SQL through QueryService against the GPAlarmLog table, plus one
 * shared service instance created on first use.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Implements the normal entity functionality
	/// </summary>
	[CLSCompliant(true)]
	public class GPAlarmService : GPAlarmServiceBase
	{
        private static GPAlarmService instance;

        public GPAlarmService() : base() { }
        
        public static void DeleteOldAlarms()
        {
            // Removes rows whose DateTimeAlarm is more than three months before the database
            // server's current date.
            QueryService.ExecuteNonQuery("DELETE FROM GPAlarmLog WHERE DateTimeAlarm < DATEADD(month, -3, getdate());");
        }

        public static void MarkAsDeleted(long idSysAlarm)
        {
            Update(idSysAlarm, "Borrada");
        }

        public static void Update(long idSysAlarm, string response)
        {
            // A null response is stored as an empty string, and single quotes are doubled so the
            // text stays inside the SQL literal.
            string query = string.Format("UPDATE GPAlarmLog SET Response = '{0}', DateTimeResponse = getdate() WHERE IdSysAlarm = {1}", (response ?? string.Empty).Replace("'", "''"), idSysAlarm);
            QueryService.ExecuteNonQuery(query);
        }

        public static GPAlarmService Instance
        {
            get
            {
                // Built on the first read and then returned unchanged on later reads.
                if (instance == null)
                    instance = new GPAlarmService();

                return instance;
            }
        }        
	}
}
