using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
/*Auto*Generated*/
public class ParametroNodoProviderBase : ParametroNodoProviderBaseCore
{
	public ParametroNodoProviderBase(string connectionString) : base(connectionString)	{}
	
} // end class

/// <summary>
/// This class is the base class for any <see cref="ParametroNodoProviderBase"/> implementation.
/// It exposes a 'Get' methods for each index of the associated table in the database.
/// Supports transaction through the use of the <see cref="TransactionManager"/> class
/// </summary>
#region ParametroNodoProviderBaseCore
public class ParametroNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroNodo, Obvobex.Altrix.Model.ParametroNodoKey>
	{

		private string _connectionString = null;
		
		public ParametroNodoProviderBaseCore(string connectionString) {
			_connectionString = connectionString;
		}

		public string ConnectionString {
			get {
				return _connectionString;
			}
			set {
				_connectionString = value;
			}
		}

		#region Get By Index Functions

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroNodo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo> GetAll(TransactionManager transactionManager) {
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Every call opens its own SqlDatabase from the connection string held by the
			// provider, so a change to ConnectionString applies to the next call and not to
			// readers already open.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_Get_List");
			IDataReader dataReader = null;
			TList<ParametroNodo> rows = new TList<ParametroNodo>();
			
			try {
				// OnDataRequesting runs before the command executes and OnDataRequested only after
				// the list is filled. A listener on the second event therefore sees the loaded
				// rows, and it never fires if the read throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// execute command
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			} finally {
				// The reader is closed even when Fill throws, so a failed read does not leave the
				// result set open.
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroNodoKey key)
		{
			// The key object carries only IdParametroNodo, so deleting by key is the same as
			// deleting by primary key.
			return Delete(transactionManager, key.IdParametroNodo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroNodo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idParametroNodo)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idParametroNodo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroNodo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(TransactionManager transactionManager, System.Int64 _idParametroNodo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdParametroNodo", System.Data.DbType.Int64, _idParametroNodo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// execute command
			if (transactionManager != null) {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} else {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows, meaning no row had that id, returns false instead of throwing.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			// Convert.ToBoolean treats any nonzero count as true. A count of 2 from triggers or
			// cascades still gives true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroNodo_Prod_Node index.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			// A null transaction manager makes the read run outside any transaction.
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroNodo_Prod_Node index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_GetByIdParametroProduccion");
			TList<Obvobex.Altrix.Model.ParametroNodo> rows = new TList<Obvobex.Altrix.Model.ParametroNodo>();
			
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, _idParametroProduccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			
			IDataReader dataReader = null;
			
			// execute command
			try {
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			} finally {
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ParametroNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroNodoKey key)
		{
			// Lookup by key goes through the primary-key read, so it returns null when no row
			// matches.
			return GetByIdParametroNodo(transactionManager, key.IdParametroNodo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroNodo_Prod_Node index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroNodo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo> GetByIdNode(TransactionManager transactionManager, System.Int32 _idNode)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_GetByIdNode");
			TList<Obvobex.Altrix.Model.ParametroNodo> rows = new TList<Obvobex.Altrix.Model.ParametroNodo>();
			
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			
			IDataReader dataReader = null;
			
			// execute command
			try {
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			} finally {
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroNodo">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ParametroNodo GetByIdParametroNodo(TransactionManager transactionManager, System.Int64 _idParametroNodo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_GetByIdParametroNodo");
			TList<Obvobex.Altrix.Model.ParametroNodo> rows = new TList<Obvobex.Altrix.Model.ParametroNodo>();
			
			database.AddInParameter(commandWrapper, "@IdParametroNodo", System.Data.DbType.Int64, _idParametroNodo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroNodo", rows));
			
			IDataReader dataReader = null;
			
			// execute command
			try {
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroNodo", rows));
			} finally {
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}

			// Exactly one row returns that entity and no row returns null. Two or more rows for a
			// primary key mean the data breaks uniqueness, so the method throws instead of picking
			// one.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0) 
				return null;
				
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UX_ParametroNodo_Prod_Node_Param index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_idNode"></param>
		/// <param name="_nombreParametro"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroNodo"/> class.</returns>
		public Obvobex.Altrix.Model.ParametroNodo GetByIdParametroProduccionIdNodeNombreParametro(TransactionManager transactionManager, System.Int32 _idParametroProduccion, System.Int32 _idNode, System.String _nombreParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_GetByIdParametroProduccionIdNodeNombreParametro");
			TList<Obvobex.Altrix.Model.ParametroNodo> rows = new TList<Obvobex.Altrix.Model.ParametroNodo>();
			
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, _idNode);
			database.AddInParameter(commandWrapper, "@NombreParametro", System.Data.DbType.String, _nombreParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccionIdNodeNombreParametro", rows));
			
			IDataReader dataReader = null;
			
			// execute command
			try {
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccionIdNodeNombreParametro", rows));
			} finally {
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}

			// The three values form a unique index. As with the primary-key read, 0 rows returns
			// null and more than 1 row throws DataException.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0) 
				return null;
				
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// Fill a TList&lt;ParametroNodo&gt; From a DataReader 
		/// </summary>
		/// <param name="reader">DbDataReader</param>
		/// <param name="rows">list to fill data into</param>
		/// <returns>list with loaded data</returns>
		public static TList<Obvobex.Altrix.Model.ParametroNodo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ParametroNodo> rows)
		{
			// Custom fields are looked up once per fill, not once per row. Null means the type has
			// none.
			TList<Obvobex.Altrix.Model.LineaTabla> tmpCampos = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroNodo));
			
			// List-changed events stay off while rows are added, so bound listeners see one change
			// at the end instead of one per row. They are turned back on only when the loop ends
			// normally.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroNodo c = new Obvobex.Altrix.Model.ParametroNodo();
				// Entity events are suppressed while the fields are set, so loading a row does not
				// look like a user edit.
				c.SuppressEntityEvents = true;
					// The columns are read by position. The procedure must return IdParametroNodo,
					// IdParametroProduccion, IdNode, NombreParametro, ValorParametro and
					// ObservacionesProduccion in that order, and the first three must be non-null.
					c.IdParametroNodo = (System.Int64)reader[0];				
					c.IdParametroProduccion = (System.Int32)reader[1];				
					c.IdNode = (System.Int32)reader[2];				
					// The text columns may be DBNull. They map to null instead of failing the
					// cast.
					c.NombreParametro = (reader.IsDBNull(3)) ? null : (System.String)reader[3];				
					c.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];				
					c.ObservacionesProduccion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				
				
					if (tmpCampos != null)
					{
						foreach(LineaTabla campo in tmpCampos)
						{
							// Each custom field is read by column name. GetOrdinal throws if the
							// procedure's result set lacks that column, so every configured field
							// must come back from every read procedure.
							c.CustomFields[campo.Campo] = reader.GetValue(reader.GetOrdinal(campo.Campo));
						}
					}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroNodo"/> object from the <see cref="IDataReader" />.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader" />. to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroNodo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroNodo entity)
		{
			// With no row to read, the entity is left exactly as it was and no error is raised.
			if (!reader.Read())
				return;
			
			// The reader must have the same column order as in Fill. Custom fields are not
			// refreshed here.
			entity.IdParametroNodo = (System.Int64)reader[0];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.IdNode = (System.Int32)reader[2];
			entity.NombreParametro = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.ObservacionesProduccion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			// The refreshed values become the entity's unchanged state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet" /> instance. to refresh from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroNodo object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroNodo entity)
		{
			// Only the first row of the first table is used. An empty table makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Here columns are read by name, so their order in the DataSet does not matter.
			entity.IdParametroNodo = (System.Int64)dataRow["IdParametroNodo"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="deep">
		/// Get all Child-Class that relate to this Business Object.
		/// if TRUE,  deep load the child property Collections Type. if False, it lazy loads when accessed. Default = false.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity is ignored, so callers may pass an unloaded reference.
			if (entity == null)
				return;
				
			#region IdNodeSource	
			// The parent node is loaded only when the session allows this relation and the
			// property is still empty. A parent already attached is never reloaded or replaced.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.IdNodeSource != null) 
				{
					// SkipChildren is set only for the nested call and cleared afterwards. An
					// exception inside the nested DeepLoad leaves it set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParametroProduccionSource	
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
				&& entity.IdParametroProduccionSource == null)
			{
				// The production parameter parent follows the same rule: load only if allowed and
				// not yet present, then recurse only when deep is true.
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				if (deep && entity.IdParametroProduccionSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
						
			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (var pair in props.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the ParametroNodo object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region IdNodeSource
			// Parent entities are saved before the root, so their generated keys exist when the
			// root is written.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// The saved parent's key is copied into the foreign key. Without this an inserted
				// parent's new id would not reach this row.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region IdParametroProduccionSource
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) 
				&& entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				// The same copy applies to IdParametroProduccion after its parent is saved.
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save ("entity" is SAVED, now is time to save "down the hierarchy" any entities that depends on Entity)
			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (var pair in props.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// This always returns true. Failures from the saves surface as exceptions, not as
			// false.
			return true;
		}
		#endregion
		
	#region Custom Find Functions
		
		/// <summary>
		/// Gets records from the datasource using a SQL where clause
		/// </summary>
		/// <param name="transactionManager">TransactionManager object</param>
		/// <param name="parameters">A formatted <see cref="IFilterParameterCollection">SQL-like Where Clause</see>.  </param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.ParametroNodo"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			SqlFilterParameterCollection coll = null;
			// A null filter becomes an empty parameter collection, so Find with no parameters
			// returns every row in the given order.
			if (parameters==null)
				coll = new SqlFilterParameterCollection();
			else
				coll = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString); 
			// The dynamic procedure receives the column type, the filters and orderBy to build its
			// query. The values are then bound as parameters below rather than placed in the text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(
				database, 
				"ParametroNodo_Find_Dynamic", 
				typeof(Obvobex.Altrix.Model.ParametroNodoColumn), 
				coll, 
				orderBy);
			TList<Obvobex.Altrix.Model.ParametroNodo> rows = new TList<Obvobex.Altrix.Model.ParametroNodo>();
			
			#region PROCEDURE PARAMETERS
			for (int i = 0; i<coll.Count; i++)
			{
				SqlFilterParameter param = coll[i];
				// Each filter value is bound under the name the filter builder generated, so the
				// names in coll must match those in the built query.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			#endregion

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader dataReader = null;
			
			// execute command
			try {
				if (transactionManager != null) {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			} finally {
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk insert Collection of `Obvobex.Altrix.Model.ParametroNodo` entities in a Transaction.
		/// Only entities in the Added state are inserted.
		/// Uses SqlBulkCopy which is similar to BCP. SqlBulkCopy needs
		/// permissions at database level (INSERT needed) and 
		/// (SELECT needed if FireTriggers or CheckConstraints in SqlBulkCopyOptions (C# enum))
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo> entities)
		{
			#region schemaTable
			// The table name also serves as the bulk-copy destination, so it must equal the
			// database table name.
			DataTable schemaTable = new DataTable("ParametroNodo");
			
			// Type intialization
			
			Type idParametroNodoType = Type.GetType("System.Int64");
			Type idParametroProduccionType = Type.GetType("System.Int32");
			Type idNodeType = Type.GetType("System.Int32");
			Type nombreParametroType = Type.GetType("System.String");
			Type valorParametroType = Type.GetType("System.String");
			Type observacionesProduccionType = Type.GetType("System.String");
		
			// Define Columns
			
			var pkIdParametroNodo = schemaTable.Columns.Add("IdParametroNodo", idParametroNodoType);
			// These nullability flags mirror the entity. A null in the three key columns makes the
			// row add throw before anything reaches the server.
			pkIdParametroNodo.AllowDBNull = false;
			
			var fkIdParametroProduccion = schemaTable.Columns.Add("IdParametroProduccion", idParametroProduccionType);
			fkIdParametroProduccion.AllowDBNull = false;
			
			
			var fkIdNode = schemaTable.Columns.Add("IdNode", idNodeType);
			fkIdNode.AllowDBNull = false;
			
			
			var columnnombreParametro = schemaTable.Columns.Add("NombreParametro", nombreParametroType);
			columnnombreParametro.AllowDBNull = true;
			
			
			var columnvalorParametro = schemaTable.Columns.Add("ValorParametro", valorParametroType);
			columnvalorParametro.AllowDBNull = true;
			
			
			var columnobservacionesProduccion = schemaTable.Columns.Add("ObservacionesProduccion", observacionesProduccionType);
			columnobservacionesProduccion.AllowDBNull = true;
			#endregion
			
			// Inside an open transaction the bulk copy shares that connection and transaction and
			// commits or rolls back with it. Otherwise it opens its own connection and commits on
			// its own.
			SqlBulkCopy sqlBulkCopy = (transactionManager != null && transactionManager.IsOpen) ? 
				new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction) : 
				new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			
			#region sqlBulkCopy property
			// The timeout is in seconds: 360 allows six minutes for the whole copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = schemaTable.TableName;
			#endregion
		
			#region Mappings
			// The mappings pair columns by name, so column order in the destination table does not
			// matter.
			sqlBulkCopy.ColumnMappings.Add("IdParametroNodo", "IdParametroNodo");
			sqlBulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			sqlBulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			sqlBulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			sqlBulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			sqlBulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			#endregion
			
			#region Generate Data Table
			
			// Clone copies the column definitions without rows, giving an empty table with the
			// same schema.
			DataTable table = schemaTable.Clone();
			
			
			foreach (Obvobex.Altrix.Model.ParametroNodo entity in entities)
			{
				// Only entities still marked Added are copied. Unchanged, modified and deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					// Properties				
					row["IdParametroNodo"] = entity.IdParametroNodo;
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					row["IdNode"] = entity.IdNode;
					row["NombreParametro"] = entity.NombreParametro;
					row["ValorParametro"] = entity.ValorParametro;
					row["ObservacionesProduccion"] = entity.ObservacionesProduccion;
					
					table.Rows.Add(row);
				}
			}
			#endregion
		
			// All rows go in one WriteToServer call. If it throws, the loop below never runs and
			// the entities keep their Added state.
			try
			{
				sqlBulkCopy.WriteToServer(table);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			#region AcceptChanges
			//Obvobex.Altrix.Model.TList is a business object
			//we need to call AcceptChanges to update our objects
			
			foreach (Obvobex.Altrix.Model.ParametroNodo entity in entities)
			{
				// Only the entities that were copied are marked unchanged, so a later Save will
				// not insert them a second time.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		#endregion
			
		#region Insert Methods
	
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.ParametroNodo object into the datasource using a SqlCommand.
		///</summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Mark the Idenity property OUTPUT
			database.AddOutParameter(commandWrapper, "@IdParametroNodo", System.Data.DbType.Int64, 8);

			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@NombreParametro", System.Data.DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", System.Data.DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", System.Data.DbType.String, entity.ObservacionesProduccion);
			
			TList<Obvobex.Altrix.Model.LineaTabla> tmpCampos = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroNodo));
			
			if (tmpCampos != null)
			{
				foreach(LineaTabla campo in tmpCampos)
				{
					// Each custom field becomes a parameter named "@" plus the field name, with a
					// DbType derived from its source. The procedure must declare a parameter with
					// each of those names.
					database.AddInParameter(commandWrapper, "@" + campo.Campo, Utility.GetDbType(campo.IdCampoSource), entity.CustomFields[campo.Campo]);
				}
			}
			
						
			int results = 0;
			if (transactionManager != null) {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} else {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}				
			
			// Get the IDENTITY value
			object _Result = database.GetParameterValue(commandWrapper, "@IdParametroNodo");
			// The cast unboxes directly to Int64, so the procedure must set the output parameter.
			// A DBNull here throws InvalidCastException.
			entity.IdParametroNodo = (System.Int64) _Result;
			// AcceptChanges runs only after the new id is stored, so the entity ends up unchanged
			// and carrying its database key.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count reports success.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.ParametroNodo object into the datasource.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroNodo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The row to change is identified by IdParametroNodo. The other values overwrite the
			// stored ones.
			database.AddInParameter(commandWrapper, "@IdParametroNodo", System.Data.DbType.Int64, entity.IdParametroNodo);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@NombreParametro", System.Data.DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", System.Data.DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", System.Data.DbType.String, entity.ObservacionesProduccion);
			
			TList<Obvobex.Altrix.Model.LineaTabla> tmpCampos = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroNodo));
			
			if (tmpCampos != null)
			{
				foreach(LineaTabla campo in tmpCampos)
				{
					// Custom fields are passed to the update procedure the same way as on insert,
					// with the same naming rule.
					database.AddInParameter(commandWrapper, "@" + campo.Campo, Utility.GetDbType(campo.IdCampoSource), entity.CustomFields[campo.Campo]);
				}
			}
			
			
			int results = 0;
			if (transactionManager != null) {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} else {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs even when no row was affected, so a false result still leaves the
			// entity marked unchanged.
			entity.AcceptChanges();
		
			return Convert.ToBoolean(results);
		}
	
		#endregion
		
	} // end class
#endregion ParametroNodoProviderBaseCore

#region ParametroNodoFilterBuilder

/// <summary>
///  		
///		Obtiene parámetros de filtrado de datos para la tabla ParametroNodo<br/>
/// </summary>
[CLSCompliant(true)]
public class ParametroNodoFilterBuilder : SqlFilterBuilder<ParametroNodoColumn>
{
	#region Constructors
	/// <summary>
	/// Create a new FilterBuilder object
	/// </summary>
	public ParametroNodoFilterBuilder() : base() { }

	/// <summary>
	/// Create a new FilterBuilder object
	/// </summary>
	/// <param name="ignoreCase">Ignore String Case?</param>
	public ParametroNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Create a new FilterBuilder object
	/// </summary>
	/// <param name="ignoreCase">Ignore String Case?</param>
	/// <param name="useAnd">Use "AND" operator?</param>
	public ParametroNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion

} // end class 
#endregion ParametroNodoFilterBuilder
}
