/*
 * Records insert, update and delete operations on entities as rows in a SyncMaster table on a
 * separate integration server. ConnectMaster must succeed first: it looks up the server by name,
 * stores its connection string in a static field shared by every caller, and checks that the table
 * answers a query. Insert and Delete only choose the operation text and hand off to CreateObject.
 * CreateObject finds the entity's table and key value and writes one row per linked productive
 * center through InsertQuerySQL. Failures are turned into a false result rather than thrown.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.App_Code.Utilities.Connectors;
using SyncMaster = Obvobex.Altrix.Model.App_Code.Utilities.Connectors.SyncMaster;
using SyncError = Obvobex.Altrix.Model.App_Code.Utilities.Connectors.SyncError;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.App_Code.Utilities.Connectors
{
    /// <summary>
    /// Helper para la sincronización entre servidores
    /// </summary>
    public static class SyncMasterService
    {
        /// <summary>
        /// Set only by ConnectMaster; while it is null or empty, InsertQuerySQL returns false, so
        /// no row can be written.
        /// </summary>
        private static string cadenaConexion;
        
        /// <summary>
        /// Método para conectarnos al servidor de integración MASTER.
        /// </summary>
        /// <returns>True si es correcto, False si no es correcto</returns>
        public static bool ConnectMaster()
        {
            try
            {
                RegistroServidor registroServidor = RegistroServidorService.Instance.GetByNombre("IntegrationMASTER");
                if (registroServidor == null)
                    return false;
                if (String.IsNullOrEmpty(registroServidor.CadenaConexion))
                    return false;
                // Assigned before the probe, so if the probe throws, the string stays stored and
                // later inserts still try it even though this call returned false.
                cadenaConexion = registroServidor.CadenaConexion;
                // Any failure here, such as an unreachable server or a missing table, lands in the
                // catch and yields false.
                QueryService.ExecuteOnServer(cadenaConexion, "SELECT COUNT(*) FROM SyncMaster");
                return true;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Método para insertar en la Tabla SyncMaster
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="isNew">Si es un Insert el parámetro isNew es TRue. Si es Update lo contrario</param>
        /// <returns>True si es correcto, False si no es correcto</returns>
        public static bool Insert(object entity, bool isNew)
        {
            SyncMaster syncMaster = new SyncMaster();
            if (isNew)
                syncMaster.Operacion = "insert";
            else
                syncMaster.Operacion = "update";
            
            return CreateObject(syncMaster, entity);
        }

        /// <summary>
        /// Método para insertar en la Tabla SyncMaster
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>True si es correcto, False si no es correcto</returns>
        public static bool Delete(object entity)
        {
            SyncMaster syncMaster = new SyncMaster();
            syncMaster.Operacion = "delete";

            return CreateObject(syncMaster, entity);
        }

        private static bool CreateObject(SyncMaster newSyncMaster, object entity)
        {
            try
            {
                string idUnico = null;
                if (entity == null)
                    throw new Exception("No se ha encontrado entity.");
                // The runtime type's name is the key into the repository's tables, so the entity
                // class name must match a registered table name.
                string nombreEntidad = entity.GetType().UnderlyingSystemType.Name;
                Tabla tabla = AltrixContext.Current.Repository.Tables[nombreEntidad];
                if (tabla == null)
                    throw new Exception("No se ha encontrado la tabla en el repositorio.");
                else
                    newSyncMaster.IdTabla = tabla.IdTabla;

                if (tabla.GetPrimaryKey() == null)
                    throw new Exception("No se ha encontrado la clave primaria en la tabla.");
                else if (tabla.GetPrimaryKey().LineaIndiceCollection == null || tabla.GetPrimaryKey().LineaIndiceCollection.Count == 0)
                    throw new Exception("No se ha encontrado la clave primaria el indice de la tabla.");
                else
                {
                    // Only the first field of the primary key is read, so a composite key is
                    // identified by its first column alone. The value is stored through ToString,
                    // so an int key of 42 becomes "42".
                    if(EntityUtil.GetAnyPropertyValue(entity, tabla.GetPrimaryKey().LineaIndiceCollection[0].Campo) != null)
                        idUnico = EntityUtil.GetAnyPropertyValue(entity, tabla.GetPrimaryKey().LineaIndiceCollection[0].Campo).ToString();
                }
                newSyncMaster.IdUnico = idUnico;

                if (newSyncMaster.IdUnico == null)
                    throw new Exception("No se ha encontrado valor de la clave primaria.");

			    // If no delegation items exist, or none has a center, nothing is written and the
			    // method still returns true.
			    TList<ItemsDelegacion> itemsDelegaciones = ItemsDelegacionService.Instance.GetByIdTablaIdDocumento(tabla.IdTabla, idUnico);
                foreach (ItemsDelegacion itemDelegacion in itemsDelegaciones)
                {
                    // The same SyncMaster object is reused, with only its center changed before
                    // each row is built from its fields.
                    if (itemDelegacion.IdSysCentroProductivo.HasValue)
                    {
                        newSyncMaster.IdSysCentroProductivo = itemDelegacion.IdSysCentroProductivo.Value;
                        // A failure on one center aborts the loop, and rows already written for
                        // earlier centers remain.
                        if (!InsertQuerySQL(newSyncMaster))
                            throw new Exception("No se ha podido insertar en SyncMaster.");
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                // The error is reported only if the error service can connect; the result is false
                // either way.
                if(SyncErrorService.ConnectMaster())
                {
                    SyncErrorService.SendError("Error al borrar desde SyncMaster: " + exception.Message, newSyncMaster);
                }
                return false;
            }
 
        }
        private static bool InsertQuerySQL(SyncMaster item)
        {
            try
            {
                if (string.IsNullOrEmpty(cadenaConexion))
                    return false;
                if (item == null)
                    return false;
                // An empty operation defaults to "insert".
                if (string.IsNullOrEmpty(item.Operacion))
                    item.Operacion = "insert";

                // IdTabla and the center are written unquoted as numbers, while the text values
                // are quoted after escaping. For example, a key of O'Brien is written as
                // 'O''Brien'.
                string query = string.Format("INSERT INTO SyncMaster (Operacion,IdTabla,IdUnico,IdSysCentroProductivo) VALUES('{0}',{1},'{2}',{3})", EscapeSql(item.Operacion), item.IdTabla, EscapeSql(item.IdUnico), item.IdSysCentroProductivo);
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
            // Doubles each single quote so the value stays inside its SQL string literal; null
            // passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
