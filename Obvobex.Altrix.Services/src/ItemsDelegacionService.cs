/*
 * Deletes, fetches and copies ItemsDelegacion rows that are keyed by a table id plus a document
 * id. The entity-based overloads look up the entity's table in the current repository and use the
 * value of its first primary-key field as the document id. They then call the id-based overloads.
 * Document ids are quote-escaped before being placed into SQL text.
 */
using System;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Service used to make CRUD operations with ItemsDelegacion entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ItemsDelegacionService : ItemsDelegacionServiceBase
	{
		#region Constructor
		public ItemsDelegacionService()
		{
		}
		#endregion
            
		#region Custom Methods

        [DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
        public bool DeleteByEntidad(IEntity entidad)
        {
            // A null entity counts as success, with nothing deleted.
            if (entidad == null) return true;
            Tabla t = AltrixContext.Current.Repository.Tables[entidad.TableName];
            // Only the first primary-key field is used, so for a key value of 42 the document id
            // becomes "42".
            string[] pks = t.GetPrimaryKeyFieldsList();
            return this.Delete(t.IdTabla, EntityUtil.GetPropertyValue(entidad, pks[0]).ToString());
        }

        [DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
        public bool Delete(int _idTabla, string _idDocumento)
        {
            Int32 rows = QueryService.ExecuteNonQuery(string.Format("delete ItemsDelegacion where IdTabla={0} AND IdDocumento='{1}'", _idTabla, EscapeLiteral(_idDocumento)));
            // True means at least one row was removed. False means no row matched.
            if (rows > 0) return true;
            else return false;
        }

        public TList<ItemsDelegacion> Copy(IEntity source, IEntity target)
        {
            Tabla ts = AltrixContext.Current.Repository.Tables[source.TableName];
            Tabla tt = AltrixContext.Current.Repository.Tables[target.TableName];
            string[] pksSource = ts.GetPrimaryKeyFieldsList();
            string[] pksTarget = tt.GetPrimaryKeyFieldsList();
            return this.Copy(ts.IdTabla, EntityUtil.GetPropertyValue(source, pksSource[0]).ToString(), tt.IdTabla, EntityUtil.GetPropertyValue(target, pksTarget[0]).ToString());
        }

        public TList<ItemsDelegacion> Copy(int idTablaSource, string idDocumentoSource, int idTablaTarget, string idDocumentoTarget)
        {
            TList<ItemsDelegacion> r = new TList<ItemsDelegacion>();
            foreach (ItemsDelegacion e in this.GetByIdTablaIdDocumento(idTablaSource, idDocumentoSource))
            {
                // The copies are only marked as new and moved to the target table and document;
                // this method does not save them.
                ItemsDelegacion copy = (ItemsDelegacion)e.Copy();
                copy.IdTabla = idTablaTarget;
                copy.IdDocumento = idDocumentoTarget;
                copy.IsNew = true;
                r.Add(copy);
            }
            return r;
        }

        public TList<ItemsDelegacion> GetByIdTablaIdDocumento(Int32 _idTabla, String _idDocumento)
        {
            // A null id gets IS NULL because an equality comparison with NULL matches no rows in
            // SQL.
            if (_idDocumento == null)
                return this.Search(String.Format("IdTabla = {0} AND IdDocumento IS NULL", _idTabla), null) as TList<ItemsDelegacion>;
            else
                return this.Search(String.Format("IdTabla = {0} AND IdDocumento = '{1}'", _idTabla, EscapeLiteral(_idDocumento)), null) as TList<ItemsDelegacion>;
        }

        private static string EscapeLiteral(string value)
        {
            // Doubling each single quote keeps the value inside the quoted literal, so O'Neil
            // becomes O''Neil; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private static ItemsDelegacionService instance;

        public static ItemsDelegacionService Instance
        {
            get
            {
                // The shared instance is created on first access and reused afterwards.
                if (instance == null) instance = new ItemsDelegacionService();
                return instance;
            }
        }
        #endregion
    }
}
