/*
 * Removes and duplicates Comisionista rows that belong to a document identified by a table id and
 * a document id. The entity-based overloads look up the entity's table in the repository and take
 * the value of its first primary-key field as text. They then hand off to the id-based overloads.
 * Deletes run a delete statement through the query service and report whether any row was
 * affected. One delete pair matches IdTabla/IdDocumento and the other matches
 * IdTabla2/IdDocumento2. Copy reads the source document's rows and returns re-pointed copies
 * without saving them.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using DA = Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Encapsulates the 'Comisionista' table
	/// </summary>
	[System.CLSCompliant(true)]
	public class ComisionistaService : ComisionistaServiceBase
	{
	    private static ComisionistaService instance;

        public ComisionistaService()
        {
        }

	    #region Delete
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
        public bool DeleteByEntidad(IEntity entidad)
        {
            // A null entity counts as success: no query runs and nothing is deleted.
            if (entidad == null)
            {
                return true;
            }
            
            var tabla = AltrixApp.Repository.Tables[entidad.TableName];
            var keys = tabla.GetPrimaryKeyFieldsList();
            // Only the first primary-key field is used, and its value is turned into text to match
            // IdDocumento.
            return Delete(tabla.IdTabla, EntityUtil.GetPropertyValue(entidad, keys[0]).ToString());
        }
        
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
        public bool Delete(int _idTabla, string _idDocumento)
        {
            // Single quotes in the document id are doubled so the value stays inside the quoted
            // literal; for example, O'Neil becomes O''Neil.
            string where = string.Format("delete Comisionista where IdTabla={0} AND IdDocumento='{1}'", _idTabla, (_idDocumento ?? string.Empty).Replace("'", "''"));
            int resultado = Utilities.QueryService.ExecuteNonQuery(where);
            
	        // Returns true only when at least one row was removed, so a document with no rows
	        // gives false.
	        if (resultado > 0)
            {
                return true;   
            }
            
            return false;
        }
        #endregion

	    #region Delete por Comisionista
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
        public bool DeleteByComisionerByEntidad(IEntity entidad)
        {
            if (entidad == null)
            {
                return true;
            }
            
            var tabla = AltrixApp.Repository.Tables[entidad.TableName];
            var keys = tabla.GetPrimaryKeyFieldsList();
            // Same key lookup as DeleteByEntidad, but the rows are matched on the second pair of
            // columns.
            return DeleteByComisioner(tabla.IdTabla, EntityUtil.GetPropertyValue(entidad, keys[0]).ToString());
        }
        
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
        public bool DeleteByComisioner(int _idTabla, string _idDocumento)
        {
            // Same statement as Delete, but it filters on IdTabla2/IdDocumento2 instead of
            // IdTabla/IdDocumento.
            string where = string.Format("delete Comisionista where IdTabla2={0} AND IdDocumento2='{1}'", _idTabla, (_idDocumento ?? string.Empty).Replace("'", "''"));
            int resultado = Utilities.QueryService.ExecuteNonQuery(where);
            
	        if (resultado > 0)
            {
                return true;   
            }
            
            return false;
        }
        #endregion
	    
	    #region Copiar
        public TList<Comisionista> Copy(IEntity source, IEntity target)
        {
            var sourceTabla = AltrixApp.Repository.Tables[source.TableName];
            var targetTabla = AltrixApp.Repository.Tables[target.TableName];
            var sourceKeys = sourceTabla.GetPrimaryKeyFieldsList();
            var targetKeys = targetTabla.GetPrimaryKeyFieldsList();
            return Copy(sourceTabla.IdTabla, EntityUtil.GetPropertyValue(source, sourceKeys[0]).ToString(), targetTabla.IdTabla, EntityUtil.GetPropertyValue(target, targetKeys[0]).ToString());
        }        
        
        public TList<Comisionista> Copy(int idTablaSource, String idDocumentoSource, int idTablaTarget, String idDocumentoTarget)
        {
            TList<Comisionista> lista = new TList<Comisionista>();
            // Rows are read from the source document through the base class lookup by table id and
            // document id.
            foreach (var descripcion in this.GetByIdTablaIdDocumento(idTablaSource, idDocumentoSource))
            {
                // The new table and document ids are set on the result of Copy, not on the row
                // read from the source.
                var newdescripcion = descripcion.Copy();
                newdescripcion.IdTabla = idTablaTarget;
                newdescripcion.IdDocumento = idDocumentoTarget;
                // IsNew is set so the copy is treated as a new record rather than as the source
                // row.
                newdescripcion.IsNew = true;
                lista.Add(newdescripcion);
            }

            // Nothing is stored here; the caller must save the returned list for the copies to
            // reach the database.
            return lista;
        }
        #endregion
        
	    public static ComisionistaService Instance
	    {
	        get
	        {
	            // The instance is created on first access and then reused.
	            if (instance == null)
	            {
	                instance = new ComisionistaService();   
	            }
	            
	            return instance;
	        }
	    }
	} // end class
} // end namespace
