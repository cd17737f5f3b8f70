/*
 * Writes records of failed synchronisation operations into a separate master database.
 * ConnectMaster must run first: it looks up the server registration named "IntegrationMASTER",
 * keeps its connection string in a static field and runs a probe query against SyncMaster.
 * SendError copies the operation, table id, unique id and master id from a SyncMaster row into a
 * new SyncError, adds the error text and inserts it with a string-built statement on the stored
 * connection. Both entry points report failure as false instead of throwing.
 */
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.App_Code.Utilities.Connectors;
using SyncMaster = Obvobex.Altrix.Model.App_Code.Utilities.Connectors.SyncMaster;
using SyncError = Obvobex.Altrix.Model.App_Code.Utilities.Connectors.SyncError;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.App_Code.Utilities.Connectors
{
	public static class SyncErrorService
	{
        /// <summary>
        /// Connection string shared by every later insert. While it is null or empty,
        /// InsertQuerySQL returns false without touching a database.
        /// </summary>
        private static String cadenaConexion;

        public static bool ConnectMaster()
        {
            try
            {
                RegistroServidor registroServidor = RegistroServidorService.Instance.GetByNombre("IntegrationMASTER");
                if (registroServidor == null)
                    return false;
                if (String.IsNullOrEmpty(registroServidor.CadenaConexion))
                    return false;
                cadenaConexion = registroServidor.CadenaConexion;
                // The string is already stored before this probe runs. If the probe throws, for
                // example because SyncMaster does not exist, the catch returns false.
                QueryService.ExecuteOnServer(cadenaConexion, "SELECT COUNT(*) FROM SyncMaster");
                return true;
            }
            catch(Exception exception)
            {
                return false;
            }
        }

        public static bool SendError(string error, SyncMaster syncMaster)
        {
            SyncError syncError = new SyncError();
            syncError.Operacion = syncMaster.Operacion;
            syncError.IdSyncMaster = syncMaster.Id;
            syncError.IdTabla = syncMaster.IdTabla;
            syncError.IdUnico = syncMaster.IdUnico;
            syncError.LogError = error;

            return InsertQuerySQL(syncError);
        }

        private static bool InsertQuerySQL(SyncError item)
        {
            try
            {
                if (string.IsNullOrEmpty(cadenaConexion))
                    return false;
                if (item == null)
                    return false;
                // An empty or null operation is written as "insert".
                if (string.IsNullOrEmpty(item.Operacion))
                    item.Operacion = "insert";

                string query = string.Format("INSERT INTO SyncError (Operacion,IdTabla,IdUnico,LogError,IdSyncMaster) VALUES('{0}',{1},'{2}','{3}',{4})", EscapeSql(item.Operacion), item.IdTabla, EscapeSql(item.IdUnico), EscapeSql(item.LogError), item.IdSyncMaster);
                QueryService.ExecuteOnServer(cadenaConexion, query);
                return true;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, turning it's
            // into it''s. Null passes through, and string.Format then writes nothing between the
            // quotes.
            return value == null ? null : value.Replace("'", "''");
        }
        
	}
}
