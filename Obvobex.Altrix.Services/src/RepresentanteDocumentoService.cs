/*
 * Deletes and copies RepresentanteDocumento rows, which tie representatives to a document
 * identified by a table id and a document key. The entity-based overloads look up the entity's
 * table in AltrixApp.Repository, read the value of its first primary-key field as a string, and
 * pass that to the id-based overloads. Deletes send SQL text built with string.Format to
 * QueryService, with the string keys quote-escaped first. Copy only builds new entities in memory
 * and does not write them.
 */
using System;
using System.Data.Common;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		This class represents the service layer methods for the 'RepresentanteDocumento' entity.
	/// </summary>
	[CLSCompliant(true)]
	public class RepresentanteDocumentoService : RepresentanteDocumentoServiceBase
	{
		#region Singleton Implementation

		/// <summary>
		/// Backing field for Instance, created on the first access to Instance.
		/// </summary>
		private static RepresentanteDocumentoService instance;
		
		static RepresentanteDocumentoService()
		{
		}
		
		public RepresentanteDocumentoService()
			: base()
		{
		}
		
		public static RepresentanteDocumentoService Instance {
			get {
				if(instance == null) 
				{
					instance = new RepresentanteDocumentoService();
				}
				
				return instance;
			}
		}
		#endregion
		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public bool DeleteByEntidad(IEntity entidad)
		{
			// A null entity counts as success, and no query is run.
			if (entidad == null) return true;
			
			Tabla tabla = AltrixApp.Repository.Tables[entidad.TableName];
			
			// Only the first primary-key field becomes the document key, so any further key fields
			// of a composite key are ignored.
			string[] primaryKeysCampo = tabla.GetPrimaryKeyFieldsList();
			return Delete(((TablaBase)tabla).IdTabla, EntityUtil.GetPropertyValue(entidad, primaryKeysCampo[0]).ToString());
		}
		
		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public bool Delete(int _idTabla, string _idDocumento)
		{
			// Returns true only when at least one row was removed, so a document with no
			// representatives gives false.
			if (QueryService.ExecuteNonQuery(string.Format("delete RepresentanteDocumento where IdTabla={0} AND IdDocumento='{1}'", _idTabla, EscapeSql(_idDocumento))) > 0)
			{
				return true;
			}

			return false;
		}
		
		
		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public bool Delete(int _idTabla, string _idDocumento, string _idRepresentante)
		{
			// Same as the two-key overload, but removes the row for a single representative only.
			if (QueryService.ExecuteNonQuery(string.Format("delete RepresentanteDocumento where IdTabla={0} AND IdDocumento='{1}' AND IdRepresentante='{2}'", _idTabla, EscapeSql(_idDocumento), EscapeSql(_idRepresentante))) > 0)
			{
				return true;
			}

			return false;
		}
		
		
		public TList<RepresentanteDocumento> Copy(IEntity source, IEntity target)
		{
			Tabla tablaSource = AltrixApp.Repository.Tables[source.TableName];
			Tabla tablaTarget = AltrixApp.Repository.Tables[target.TableName];
			
			string[] primaryKeysCampoSource = tablaSource.GetPrimaryKeyFieldsList();
			string[] primaryKeysCampoTarget = tablaTarget.GetPrimaryKeyFieldsList();
			
			return Copy(((TablaBase)tablaSource).IdTabla, EntityUtil.GetPropertyValue(source, primaryKeysCampoSource[0]).ToString(), ((TablaBase)tablaTarget).IdTabla, EntityUtil.GetPropertyValue(target, primaryKeysCampoTarget[0]).ToString());
		}
		
		public TList<RepresentanteDocumento> Copy(int idTablaSource, string idDocumentoSource, int idTablaTarget, string idDocumentoTarget)
		{
			TList<RepresentanteDocumento> list = new TList<RepresentanteDocumento>();
			
			foreach (RepresentanteDocumento pOld in GetByIdTablaIdDocumento(idTablaSource, idDocumentoSource))
			{
				// Each copy is moved to the target table and document and marked new; the caller
				// must persist the returned list.
				RepresentanteDocumento pNew = pOld.Copy();
				pNew.IdTabla = idTablaTarget;
				pNew.IdDocumento = idDocumentoTarget;
				pNew.IsNew = true;
				
				list.Add(pNew);
			}
			
			return list;
		}
		
		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted SQL literal, for example
		/// a'b becomes a''b; null is passed through unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null) return null;
			
			return value.Replace("'", "''");
		}
	}
}
