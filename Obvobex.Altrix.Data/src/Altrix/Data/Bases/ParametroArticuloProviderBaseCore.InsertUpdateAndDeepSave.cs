/*
 * Saves ParametroArticulo rows through stored procedures. Insert and Update build a command on a
 * fresh SqlDatabase, bind the fixed columns plus any custom fields the type descriptor reports,
 * and run it either in the caller's transaction or directly on the connection. Both then mark the
 * entity unchanged. Insert also reads the new key back from an output parameter. DeepSave first
 * saves each loaded parent that CanDeepSave allows and copies its key into the matching foreign
 * key, then hands the entity itself to Save.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class  is the base class for any <see cref="ParametroArticuloProviderBase"/> implementation.
	/// </summary>
	public partial class ParametroArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroArticulo, Obvobex.Altrix.Model.ParametroArticuloKey>
	{
		#region Insert Methods
		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroArticulo entity)
		{
			// A new SqlDatabase is built on every call from _connectionString, so no connection
			// state carries over between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_Insert");
				
			// The requesting event fires before any parameter is bound, so handlers see the
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Parameter
			database.AddOutParameter(commandWrapper, "@IdParametroArticulo", System.Data.DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", System.Data.DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@ValorParametro", System.Data.DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", System.Data.DbType.String, entity.ObservacionesProduccion);
			// An empty IdNode or IdSysFormula is sent as DBNull.Value, so the procedure receives
			// SQL NULL instead of a boxed null.
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, entity.IdNode.HasValue ? (object) entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value);
			// Custom Parameters
			TList<Obvobex.Altrix.Model.LineaTabla> cef = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroArticulo));
			// GetCustomFields may return null, and then only the fixed parameters are sent.
			// Otherwise each custom field adds "@" plus its Campo name, typed from IdCampoSource
			// and valued from entity.CustomFields. The procedure must therefore accept every such
			// parameter.
			if (cef != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla value in cef)
				{
					database.AddInParameter(commandWrapper, "@" + value.Campo, Utility.GetDbType(value.IdCampoSource), entity.CustomFields[value.Campo]);
				}
			}
			
			// Execute the query
			int results = 0;
			
			// With a transaction manager, the insert joins its transaction and is undone if that
			// transaction rolls back; with null, it runs on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			object generatedFieldValue;

			// The output parameter holds the generated key only after execution, so it is read
			// here. The cast to Int64 throws if the value came back as DBNull.
			generatedFieldValue = database.GetParameterValue(commandWrapper, "@IdParametroArticulo");
			entity.IdParametroArticulo = (System.Int64)generatedFieldValue;
			// AcceptChanges runs after the key is assigned, so the entity is recorded as unchanged
			// together with its new key.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// results is the affected-row count, and any nonzero count becomes true; for example 1
			// gives true and 0 gives false.
			return (bool)(System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Parameters
			database.AddInParameter(commandWrapper, "@IdParametroArticulo", System.Data.DbType.Int64, entity.IdParametroArticulo);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", System.Data.DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@ValorParametro", System.Data.DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", System.Data.DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, entity.IdNode.HasValue ? (object) entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value);
			// Custom Parameters
			TList<Obvobex.Altrix.Model.LineaTabla> cef = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroArticulo));
			if (cef != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla value in cef)
				{
					database.AddInParameter(commandWrapper, "@" + value.Campo, Utility.GetDbType(value.IdCampoSource), entity.CustomFields[value.Campo]);
				}
			}
			
			// Execute the query
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Unlike Insert, the requested event fires here before AcceptChanges, so handlers
			// still see the entity's pending changes.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// A count of 0, meaning no row matched IdParametroArticulo, returns false.
			return (bool)(System.Convert.ToBoolean(results));
		}
		#endregion
		
		
		#region DeepSave Methods
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroArticulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null)
				return false;


			#region IdArticuloSource
			// Each parent block runs only when CanDeepSave allows the "Type|Property" relation and
			// the parent object is loaded. The parent is saved before this entity, so its key
			// exists when it is copied.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The key is copied after Save, so a parent inserted just now passes its generated
				// key to this entity before this entity's own save.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdSysFormulaSource
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region IdParametroProduccionSource
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) && entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Deep Save <Obvobex.Altrix.Model.ParametroArticulo>
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			
			// If deleted, just save child list and return.
			if (entity.IsDeleted )
			{
				// A deleted entity reaches Save only here, after its parents, whereas a
				// non-deleted entity was already saved before the handle loop.
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
