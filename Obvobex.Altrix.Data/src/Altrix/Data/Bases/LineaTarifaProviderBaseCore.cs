#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaTarifaProviderBase"/> implementation.
	/// It exposes all methods that are decorated with the <c>SelectProcedureAttribute</c>,
	/// using the default implementation from <see cref="SqlClientEntityProviderBase{LineaTarifaProvider}"/> class.
	///</summary>
	public class LineaTarifaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaTarifa, Obvobex.Altrix.Model.LineaTarifaKey>
	{
		#region Private Methods
		private string _connectionString;
		
		///<summary>
		/// Creates a new <see cref="LineaTarifaProviderBaseCore"/> instance.
		///</summary>
		public LineaTarifaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
				
		public string ConnectionString
		{
		    get { return _connectionString; }
		    set { _connectionString = value; }
		}

		#endregion

		#region Overridden Methods
			
		/// <summary>
		///	Retrieves all rows from the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object, or null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaTarifa objects.</returns>
		public override TList<LineaTarifa> GetAll(TransactionManager  transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			IDataReader reader = null;
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_Get_List");

			TList<LineaTarifa> tmp = new TList<LineaTarifa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp ));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			return tmp;
		}
		
		#endregion 
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		///		This method provides the Delete implementation of the 
		///		<see cref="SqlClientEntityProviderBase{LineaTarifaProvider}"/> class.
		/// </summary>
		/// <remarks>
		///		Primary Key(s) : <see cref="LineaTarifa"/>
		///		Foreign Key(s) : <see cref="Tarifa"/>
		///		Called by the ADO base class to perform a Entity Delete operation.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaTarifaKey key)
		{
			return Delete(transactionManager, key.IdLineaTarifa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		//		This method is generated from the procedure 'LineaTarifa_Delete'.
		/// </summary>
		/// <param name="_idLineaTarifa"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaTarifa)
		{
			return Delete(null, _idLineaTarifa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		///		This method provides the Delete implementation of the 
		///		<see cref="SqlClientEntityProviderBase{LineaTarifaProvider}"/> class.
		/// </summary>
		/// <remarks>
		///		Primary Key(s) : <see cref="LineaTarifa"/>
		///		Foreign Key(s) : <see cref="Tarifa"/>
		///		Called by the ADO base class to perform a Entity Delete operation.
		/// </remarks>
		/// <param name="_idLineaTarifa"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_Delete");

			database.AddInParameter(commandWrapper, "@IdLineaTarifa", DbType.Int64, _idLineaTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int returnResult = 0;
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// When no row was affected the method returns false, and the command is not cleared on
			// that path.
			if (returnResult == 0) 
			{
				return false; 
			}
			
			commandWrapper = null;
			
			// Any positive row count becomes true.
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Delete Methods

		#region Get Methods

		///<summary>
		/// Retrieves a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaTarifa Get(TransactionManager transactionManager, LineaTarifaKey key)
		{
			return GetByIdLineaTarifa(transactionManager, key.IdLineaTarifa );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaTarifa_Tarifa key.
		///		FK_LineaTarifa_Tarifa Description: 
		/// </summary>
		/// <param name="_idTarifa"></param> 
		/// <returns>Returns a typed collection of LineaTarifa objects.</returns>
		public TList<LineaTarifa> GetByIdTarifa(TransactionManager transactionManager, Int64 _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_GetByIdTarifa");

			TList<LineaTarifa> tmp = new TList<LineaTarifa>();
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;

		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaTarifa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaTarifa"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaTarifa"/> class.</returns>
		public Obvobex.Altrix.Model.LineaTarifa GetByIdLineaTarifa(TransactionManager transactionManager, Int64 _idLineaTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_GetByIdLineaTarifa");

			TList<LineaTarifa> tmp = new TList<LineaTarifa>();
			database.AddInParameter(commandWrapper, "@IdLineaTarifa", DbType.Int64, _idLineaTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaTarifa", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaTarifa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The primary key should give one row at most. Zero rows gives null, and more than one
			// throws a DataException instead of quietly picking one.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}				
		#endregion 
		
		#region Fill Function
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.LineaTarifa"/> entity.
		/// </summary>
		///<remarks>
		/// After the EntityLoaded event is fired, the <see cref="AcceptChanges" /> method is called
		/// on the <see cref="EntityBase.EntityId"/> property for the <see cref="Obvobex.Altrix.Model.LineaTarifa"/> object.
		///</remarks>
		///<param name="reader">The <see cref="IDataReader"/> instance to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<LineaTarifa> Fill(IDataReader reader, TList<LineaTarifa> rows)
		{
			// Extra fields are read from the list returned here, and it is read again for each
			// Fill call. Every name in it must come back as a column of the result set, or
			// GetOrdinal throws partway through the read.
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaTarifa));
			// List-changed events stay off while rows are added, so a bound control only sees the
			// finished list. If the reader throws, they are not switched back on, because there is
			// no finally block.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaTarifa c = new Obvobex.Altrix.Model.LineaTarifa();
				// Entity events stay off while the columns are copied, so that loading a row is
				// not reported as a user edit.
				c.SuppressEntityEvents = true;

				// Columns are read by position, so the stored procedure must return IdLineaTarifa,
				// IdTarifa, Unidades, Unidades2, Precio, Descuento and ObservacionesLineaTarifa in
				// that order. Ids 0 and 1 are cast with no null check, so they must never be NULL.
				c.IdLineaTarifa = (System.Int64)reader[0];
				// OriginalIdLineaTarifa remembers the key as it was loaded, and Update sends it as
				// @OriginalIdLineaTarifa to find the row even if IdLineaTarifa has been changed
				// since.
				c.OriginalIdLineaTarifa = c.IdLineaTarifa;
				c.IdTarifa = (System.Int64)reader[1];
				c.Unidades = (reader.IsDBNull(2))?null:(System.Decimal?)reader[2];
				c.Unidades2 = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
				c.Precio = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
				c.Descuento = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
				c.ObservacionesLineaTarifa = (reader.IsDBNull(6))?null:(System.String)reader[6];
				if (customs != null) {
				   foreach (Obvobex.Altrix.Model.LineaTabla custom in customs) {
				       // The extra value is stored as the reader gives it, so a NULL column is
				       // kept as DBNull.Value and not turned into null.
				       c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
				    }
				}

				// AcceptChanges marks the freshly loaded row as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaTarifa"/> object from an <see cref="IDataReader"/> instance.
		/// </summary>
		/// <remarks>After the EntityLoaded event is fired, the <see cref="AcceptChanges" /> method is called
		/// on the <see cref="EntityBase.EntityId"/> property for the <see cref="Obvobex.Altrix.Model.LineaTarifa"/> object.
		/// </remarks>
		/// <param name="reader">The <see cref="IDataReader"/> instance to read from.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaTarifa entity)
		{
			// With an empty result the entity is left as it was and no exception is raised.
			if (!reader.Read()) return;

			entity.IdLineaTarifa = (System.Int64)reader[0];
			// The original key is read by column name, while the rest are read by position, so the
			// result set must also carry a column named IdLineaTarifa.
			entity.OriginalIdLineaTarifa = (System.Int64)reader["IdLineaTarifa"];
			entity.IdTarifa = (System.Int64)reader[1];
			entity.Unidades = (reader.IsDBNull(2))?null:(System.Decimal?)reader[2];
			entity.Unidades2 = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
			entity.Precio = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Descuento = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
			entity.ObservacionesLineaTarifa = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.AcceptChanges();
		}
		#endregion
			
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaTarifa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to be used for refresh.<see cref="DataSet"/> instance to be used for refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaTarifa entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException and does not return.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdLineaTarifa = (System.Int64)dataRow["IdLineaTarifa"];
			entity.OriginalIdLineaTarifa = (System.Int64)dataRow["IdLineaTarifa"];
			entity.IdTarifa = (System.Int64)dataRow["IdTarifa"];
			entity.Unidades = Convert.IsDBNull(dataRow["Unidades"]) ? null : (System.Decimal?)dataRow["Unidades"];
			entity.Unidades2 = Convert.IsDBNull(dataRow["Unidades2"]) ? null : (System.Decimal?)dataRow["Unidades2"];
			entity.Precio = Convert.IsDBNull(dataRow["Precio"]) ? null : (System.Decimal?)dataRow["Precio"];
			entity.Descuento = Convert.IsDBNull(dataRow["Descuento"]) ? null : (System.Int64?)dataRow["Descuento"];
			entity.ObservacionesLineaTarifa = Convert.IsDBNull(dataRow["ObservacionesLineaTarifa"]) ? null : (System.String)dataRow["ObservacionesLineaTarifa"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
				
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.<br/>
		/// The child Type Collections to include or exclude from Load can be specified in the 
		/// method as well. Note that DeepLoad using Generics will traverse 
		/// the whole object hierarchy of the <see cref="IEntity"/> and load all child objects(and their subsequent child objects).
		/// This method should be used with caution since it ultimately result in the whole database being
		/// transferred to your <see cref="IEntity"/> object. Make use of this functionality wisely admist
		/// <see cref="DeepLoadType"/> and the exclude/includeChildren parameters.
		/// </summary>
		/// <remarks>
		/// A <see cref="TList{Obvobex.Altrix.Model.LineaTarifa}"/> instance is passed for performance reason.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa instance</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load.</param>
		/// <param name="deepLoadType">Includes/Excludes specified child Type Objects in the DeepLoad</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.LineaTarifa"/> Array of Type Objects to Include/Exclude from Load.</param>
		/// <param name="innerList">A Hashtable of child types that have already been loaded (to handle circular references)</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTarifa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes,DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
			
			#region Tarifa
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);
				
				if (deep && entity.IdTarifaSource != null)
				{
					// SkipChildren stops the parent's DeepLoad from walking back down into its own
					// line collections. It is not restored if the nested call throws.
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList );
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			

			// Call Deep Load Method on nested property
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaTarifa object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.<br/>
		/// The child Type Collections to include or exclude from Load can be specified in the 
		/// method as well.<br/> Use this method with caution as it ultimately will do a Save
		/// on the whole object graph you have laoded. 
		/// This method should be used when you need to Save a whole object graph.
		/// </summary>
		/// <remarks>
		/// A <see cref="TransactionManager"/> instance is required since this
		/// method can only be called transactionally.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa instance</param>
		/// <param name="deepSaveType">Includes/Excludes specified Child Type Objects in the DeepSave</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.LineaTarifa"/> Array of Types to Include/Exclude from Save.</param>
		/// <param name="innerList">A Hashtable of child types that have already been saved (to handle circular references)</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTarifa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region Tarifa
			// The parent rate is saved before the line, and its key is copied back into IdTarifa,
			// so a newly created Tarifa gets its generated id before the line that refers to it is
			// written.
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion
			
			// Save primary key values - if any - of the 'top level' object because the child object has a foreign key
			// back to that primary key.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			

			// Call Deep Save Method on nested property
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion

        #region Custom Methods
        /// <summary>
        ///     Gets a TList of rows from the DataSource
        ///     based on an IFilterParameterCollection.
        ///     You can pass custom Filters and Order By parameters.
        /// </summary>
        /// <param name="transactionManager"></param>
        /// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects.</param>
        /// <param name="orderBy">An SQL ORDER BY statement</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaTarifa objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaTarifa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection tmpParameters = null;
			// A null filter collection is treated as an empty one, which makes the dynamic
			// procedure run with no filter parameters.
			if (parameters == null)
			{
				tmpParameters = new SqlFilterParameterCollection();
			}
			else
			{
				tmpParameters = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// orderBy is passed on to the command builder as written. The parameters added below
			// must match the names the builder placed in the command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaTarifaColumn), tmpParameters, orderBy);
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaTarifa> rows;
			
			for (int i = 0; i < tmpParameters.Count; i++)
			{
				SqlFilterParameter sqlParam = tmpParameters[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			
			rows = new TList<Obvobex.Altrix.Model.LineaTarifa>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion Custom Methods
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk insert all rows to a permanent database table from the provided <see cref="TList{Obvobex.Altrix.Model.LineaTarifa}"/> instance.
		/// </summary>
		/// <remarks>
		/// SqlBulkCopy is an optimized method for loading a SQL Server table with data supplied in a format which the 
		/// IDataReader interface can return (exp: TList, Array, DataTable, etc). Its often 50 times faster than loading
		/// data via SqlCommand. Here we stream the execution process.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineaTarifa> entities)
		{
			
			SqlBulkCopy bulkCopy;
			// Bulk copy joins the caller's transaction only when it is open. Otherwise it opens
			// its own connection and the rows are written outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server apply the table's check and foreign-key
				// constraints during the load, so a line whose IdTarifa has no matching rate fails
				// the whole batch.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a load may run for up to 6 minutes before it is
			// cancelled.
			bulkCopy.BulkCopyTimeout = 360;
			
			// Set the name of the Obvobex.Altrix.Model.LineaTarifa object of rows that will be affected during the bulk copy operation
			bulkCopy.DestinationTableName = "LineaTarifa";
			
			// Specifies the columns and DataTable column names
			DataTable dataTable = new DataTable();
			DataColumn dc;
			
			// IdLineaTarifa is sent from the entity and is not generated by the server, so every
			// added entity must already carry a unique key.
			dc = dataTable.Columns.Add("IdLineaTarifa", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Unidades2", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Precio", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("Descuento", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("ObservacionesLineaTarifa", typeof(System.String));
			dc.AllowDBNull = true;
			
			// Map DataTable columns with SqlTable column. If your DataTable columns and SqlTable columns has same order then there is no need for mapping
			bulkCopy.ColumnMappings.Add("IdLineaTarifa", "IdLineaTarifa");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("Unidades2", "Unidades2");
			bulkCopy.ColumnMappings.Add("Precio", "Precio");
			bulkCopy.ColumnMappings.Add("Descuento", "Descuento");
			bulkCopy.ColumnMappings.Add("ObservacionesLineaTarifa", "ObservacionesLineaTarifa");

			foreach (LineaTarifa entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the same list are skipped, not updated.
				if (entity.EntityState != EntityState.Added) continue;
				
				DataRow row = dataTable.NewRow();
				row["IdLineaTarifa"] = entity.IdLineaTarifa;
				row["IdTarifa"] = entity.IdTarifa;
				row["Unidades"] = entity.Unidades.HasValue ? entity.Unidades.Value : (object)DBNull.Value;
				row["Unidades2"] = entity.Unidades2.HasValue ? entity.Unidades2.Value : (object)DBNull.Value;
				row["Precio"] = entity.Precio.HasValue ? entity.Precio.Value : (object)DBNull.Value;
				row["Descuento"] = entity.Descuento.HasValue ? entity.Descuento.Value : (object)DBNull.Value;
				// A null string is put in as is, and DataRow stores it as DBNull, so a null
				// comment is written as NULL.
				row["ObservacionesLineaTarifa"] = entity.ObservacionesLineaTarifa;
				dataTable.Rows.Add(row);
			}

			
			// Extra fields are not among the copied columns, so bulk-loaded rows get the table
			// defaults for them.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer has returned. If the copy
			// throws, they stay Added and can be sent again.
			foreach (LineaTarifa entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				
				entity.OriginalIdLineaTarifa = entity.IdLineaTarifa;
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert Methods
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.LineaTarifa object using a <see cref="IDbTransaction"/> object..
		///		Called by the ADO base class to perform a Entity Insert operation.
		/// </summary>
		/// <remarks>
		///     Insert Stored Procedure: [dbo].[LineaTarifa_Insert]
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTarifa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaTarifa", DbType.Int64, entity.IdLineaTarifa);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? entity.Unidades.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades2", DbType.Decimal, entity.Unidades2.HasValue ? entity.Unidades2.Value : (object)DBNull.Value);
			// Precio goes in as Currency, while the reader maps it to decimal. Currency keeps 4
			// decimal places, so 1.23456 is stored as 1.2346.
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio.HasValue ? entity.Precio.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Descuento", DbType.Int64, entity.Descuento.HasValue ? entity.Descuento.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesLineaTarifa", DbType.String, entity.ObservacionesLineaTarifa);
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaTarifa));
			if (customs != null) {
			   foreach (Obvobex.Altrix.Model.LineaTabla custom in customs) {
				  // Each extra field is passed as a parameter named after its column, for example
				  // Campo "Color" becomes "@Color". The procedure must declare a parameter for
				  // every extra field returned by GetCustomFields.
				  database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
			   }
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The entity is marked saved whatever the row count, so an insert that changed 0 rows
			// still looks like it went through. Only the returned false shows that it did not.
			entity.OriginalIdLineaTarifa = entity.IdLineaTarifa;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
				
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		///		Updates a Obvobex.Altrix.Model.LineaTarifa object using a <see cref="IDbTransaction"/> object.
		///		Called by the ADO base class to perform a Entity Update operation.
		/// </summary>
		/// <remarks>
		///     Update Stored Procedure: [dbo].[LineaTarifa_Update]
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTarifa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTarifa_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaTarifa", DbType.Int64, entity.IdLineaTarifa);
			// The old key finds the row, and @IdLineaTarifa holds the new value, so a line's key
			// can be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaTarifa", DbType.Int64, entity.OriginalIdLineaTarifa);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? entity.Unidades.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades2", DbType.Decimal, entity.Unidades2.HasValue ? entity.Unidades2.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio.HasValue ? entity.Precio.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Descuento", DbType.Int64, entity.Descuento.HasValue ? entity.Descuento.Value : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesLineaTarifa", DbType.String, entity.ObservacionesLineaTarifa);
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaTarifa));
			if (customs != null) {
			   foreach (Obvobex.Altrix.Model.LineaTabla custom in customs) {
				  database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
			   }
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the current key becomes the new original, so a second Update finds
			// the row again by the key that was just written.
			entity.OriginalIdLineaTarifa = entity.IdLineaTarifa;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, the entity is marked unchanged only after the DataRequested event, so
			// handlers of that event still see it as modified.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
				
		#endregion Update Methods
	}
	
	#region LineaTarifaFilterBuilder
    
	/// <summary>
	/// Provides builder access to a filter parameter collection.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaTarifaFilterBuilder : SqlFilterBuilder<LineaTarifaColumn>
	{
	    #region Constructors
		/// <summary>
		///  Creates a new <see cref="LineaTarifaFilterBuilder"/> instance.
		/// </summary>
		public LineaTarifaFilterBuilder() : base() { }

		/// <summary>
		///  Creates a new <see cref="LineaTarifaFilterBuilder"/> instance.
		/// </summary>
		public LineaTarifaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Creates a new <see cref="LineaTarifaFilterBuilder"/> instance.
		/// </summary>
		public LineaTarifaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion LineaTarifaFilterBuilder

} // end namespace
