#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Xml.XPath;
using Obvobex.Altrix.Data;	
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TagActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the TagActivo table.
	/// </summary>
	
	public class TagActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TagActivo, Obvobex.Altrix.Model.TagActivoKey>
	{	
		#region Variable Declarations

		/// <summary>
		/// Read on every call rather than cached in a connection, so changing it through the
		/// property affects the next command without rebuilding the provider.
		/// </summary>
		string _connectionString;
		
		///<summary>
		/// Gets or sets the connection string for working with collection class.
		///</summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#endregion
		
		public TagActivoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#region Get
		
		///<summary>
		/// Returns all TagActivo objects.
		///</summary>
		public override TList<TagActivo> GetAll(TransactionManager transactionManager)
		{
			// A null transaction manager runs the list procedure on its own connection; a non-null
			// one enlists the read in that transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_Get_List");
			IDataReader reader = null;
			
			// Create Instance of TList to store results
			TList<TagActivo> rows = new TList<TagActivo>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so a failed read does not leave the
				// connection busy with an open result set.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		#region Delete - By Pk
		
		/// <summary>
		/// 	Deletes a row from the TagActivo table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="key"> The unique identifier of the row to delete. </param>
		/// <returns> Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TagActivoKey key)
		{
			// Splits the composite key into its two parts; the tag and asset id together identify
			// one row.
			return Delete(transactionManager, key.Tag, key.IdActivo);
		}
		
		///<summary>
		/// Deletes a row from the TagActivo table.
		///</summary>
		/// <param name="_tag"> A <see cref="System.String"/> instance.</param>
		/// <param name="_idActivo"> A <see cref="System.Int32"/> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _tag, int _idActivo)
		{
			return Delete(null, _tag, _idActivo);
		}
		
		/// <summary>
		/// 	Deletes a row from the TagActivo table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="_tag"> A <see cref="System.String"/> instance.</param>
		/// <param name="_idActivo"> A <see cref="System.Int32"/> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns> Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _tag, int _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_Delete");
			// Tag and asset id both go to the delete procedure because neither alone is unique;
			// deleting by asset id alone would hit every tag on that asset.
			database.AddInParameter(commandWrapper, "@Tag", DbType.String, _tag);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row matched the key, which is reported as false rather
			// than as an error.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			// Any nonzero count converts to true, so a procedure that reports 2 affected rows
			// still returns true.
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		#endregion Get By Index Functions
		
		#region GetByPrimaryKey
		
		///<summary>
		/// 	Gets a row from the TagActivo table.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="key"> The unique identifier of the row to retrieve. </param>
		/// <returns> Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TagActivo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TagActivoKey key)
		{
			return GetByTagIdActivo(transactionManager, key.Tag, key.IdActivo);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_TagActivo_1 index.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="_idActivo"> A <see cref="System.Int32"/> instance. </param>
		/// <remarks>
		/// Based on the selected index, this method will retrieve rows using the <see cref="DataRepository.TagActivoProvider.GetByIdActivo(Obvobex.Altrix.Data.TransactionManager, System.Int32)"/>
		/// that matches the specified criteria.
		///</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TagActivo objects.</returns>
		public TList<TagActivo> GetByIdActivo(TransactionManager transactionManager, System.Int32 _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Several rows can share one asset id, one per tag, so this returns a list that is
			// empty when the asset has no tags.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_GetByIdActivo");
			TList<TagActivo> tmpCollection = new TList<TagActivo>();
			
			database.AddInParameter(commandWrapper, "@IdActivo", System.Data.DbType.Int32, _idActivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", tmpCollection));
			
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

				
				Fill(reader, tmpCollection);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", tmpCollection));

			}
			finally
			{ 
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_TagActivo index.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="_tag"> A <see cref="System.String"/> instance. </param>
		/// <remarks>
		/// Based on the selected index, this method will retrieve rows using the <see cref="DataRepository.TagActivoProvider.GetByTag(Obvobex.Altrix.Data.TransactionManager, System.String)"/>
		/// that matches the specified criteria.
		///</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TagActivo objects.</returns>
		public TList<TagActivo> GetByTag(TransactionManager transactionManager, System.String _tag)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Several rows can share one tag, one per asset, so an unknown tag gives an empty
			// list, not null.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_GetByTag");
			TList<TagActivo> tmpCollection = new TList<TagActivo>();
			
			database.AddInParameter(commandWrapper, "@Tag", System.Data.DbType.String, _tag);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTag", tmpCollection));
			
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

				
				Fill(reader, tmpCollection);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTag", tmpCollection));

			}
			finally
			{ 
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		///<summary>
		/// Gets a row from the datasource based on its primary key(s).
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="_tag"> A <see cref="System.String"/> instance. </param>
		/// <param name="_idActivo"> A <see cref="System.Int32"/> instance. </param>
		/// <remarks>
		/// Based on the selected index, this method will retrieve rows using the <see cref="DataRepository.TagActivoProvider.GetByTagIdActivo(Obvobex.Altrix.Data.TransactionManager, System.String, System.Int32)"/>
		/// that matches the specified criteria.
		///</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TagActivo objects.</returns>
		public Obvobex.Altrix.Model.TagActivo GetByTagIdActivo(TransactionManager transactionManager, System.String _tag, System.Int32 _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_GetByTagIdActivo");
			TList<TagActivo> tmpCollection = new TList<TagActivo>();
			
			database.AddInParameter(commandWrapper, "@Tag", System.Data.DbType.String, _tag);
			database.AddInParameter(commandWrapper, "@IdActivo", System.Data.DbType.Int32, _idActivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTagIdActivo", tmpCollection));
			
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

				
				Fill(reader, tmpCollection);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTagIdActivo", tmpCollection));

			}
			finally
			{ 
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			
			// The pair is treated as unique: no rows gives null, one row gives the entity, and
			// more than one throws because the key is no longer unique in the data.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region Find Methods
		#region Collection Methods
		#region Find
		///<summary>
		///  Retrieves a page of data using the underlying Stored Procedure/Dynamic Sql irrespective of the selected SelectOption.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		///<param name="parameters"> Contains the filter parameters for the SQL Select. Named parameters supported.</param>
		///<param name="orderBy"> Specifies the sort criteria for the rows in the result set. Omit this parameter if you do not need to sort the returned rows. </param>
		///<returns>A TList&lt;TagActivo&gt; instance.</returns>
		public override TList<TagActivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection mySqlParams = null;
			
			// A null filter collection is replaced by an empty one, so the dynamic find runs with
			// no conditions and returns every row.
			if (parameters == null)
			{ 
			    mySqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				mySqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_Find_Dynamic", typeof(TagActivoColumn), mySqlParams, orderBy);
			
			// Each filter becomes a named parameter on the command, so filter values are passed as
			// parameters and not spliced into the query text.
			foreach (SqlFilterParameter filter in mySqlParams)
			{
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			// Create Instance of TList to store results
			TList<TagActivo> tmp = new TList<TagActivo>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{ 
				if (reader != null) reader.Close(); 
				commandWrapper = null; 
			}
			
			return tmp;
		}
		
		#endregion //Find
		#endregion //Collection Methods
		#endregion //Find Methods

		#region Insert Methods
		
		///<summary>
		/// Lets you efficiently bulk insert many entities to the database.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="entities">The entities.</param>
		/// <remarks>Only entities in the added state are inserted.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TagActivo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the open transaction only when the manager is open; otherwise it
			// uses its own connection and its rows commit independently of any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a load may run up to six minutes before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TagActivo";
			
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("Tag", typeof(System.String));
			// Both columns reject nulls in the staging table, so an entity with a null tag fails
			// when its row is added, before anything is sent to the server.
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			col1.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("Tag", "Tag");
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			
			foreach (Obvobex.Altrix.Model.TagActivo entity in entities)
			{
				// Only entities in the added state are copied; modified or deleted ones in the
				// same list are ignored here.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["Tag"] = entity.Tag;
				row["IdActivo"] = entity.IdActivo;
				
				dataTable.Rows.Add(row);
			}
			
			// Custom fields are not mapped, so a bulk load writes only the tag and asset id
			// columns.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after the server write returns, so if the copy throws the
			// entities stay marked as added and can be retried.
			foreach (Obvobex.Altrix.Model.TagActivo entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdActivo = entity.IdActivo;
				entity.OriginalTag = entity.Tag;
				entity.AcceptChanges();
			}
		}
		
		///<summary>
		/// 	Inserts a Obvobex.Altrix.Model.TagActivo object into the datasource using a transaction.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="entity">Obvobex.Altrix.Model.TagActivo object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TagActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@Tag", DbType.String, entity.Tag);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			
			// Custom fields are looked up per call and each becomes a parameter named after its
			// field, so the procedure must declare a parameter for every configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TagActivo));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			// The original key is set to the inserted values so that a later update finds this row
			// by what was just written.
			entity.OriginalTag = entity.Tag;
			entity.OriginalIdActivo = entity.IdActivo;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// 	Update an existing row in the datasource.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="entity">Obvobex.Altrix.Model.TagActivo object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TagActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TagActivo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Tag", DbType.String, entity.Tag);
			// Both the new and the original key are sent, which lets an update change the tag or
			// asset id itself while still locating the row by its old key.
			database.AddInParameter(commandWrapper, "@OriginalTag", DbType.String, entity.OriginalTag);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			database.AddInParameter(commandWrapper, "@OriginalIdActivo", DbType.Int32, entity.OriginalIdActivo);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TagActivo));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			// After the update the originals follow the new key; a second update would otherwise
			// look for the old key and match nothing.
			entity.OriginalTag = entity.Tag;
			entity.OriginalIdActivo = entity.IdActivo;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Utility Methods

		///<summary>
		/// Fills a TList&lt;TagActivo&gt; from a DataReader.
		///</summary>
		/// <param name="reader"> The reader to retrieve results from. </param>
		/// <param name="rows"> The collection to fill. </param>
		/// <returns> Returns a TList&lt;TagActivo&gt;. </returns>
		public static TList<TagActivo> Fill(IDataReader reader, TList<TagActivo> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TagActivo));
			
			// List change events are paused while loading so that binding consumers are not
			// notified once per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// Create a new Obvobex.Altrix.Model.TagActivo object from each row in the reader
				Obvobex.Altrix.Model.TagActivo tmp = new Obvobex.Altrix.Model.TagActivo();
				// Entity events are suppressed while the fields are set, then the entity is marked
				// unchanged so freshly read rows are not seen as edits.
				tmp.SuppressEntityEvents = true;	
				// The key columns are read by position, so the procedures must return tag first
				// and asset id second.
				tmp.Tag = (System.String)reader[0];
				tmp.OriginalTag = tmp.Tag;
				tmp.IdActivo = (System.Int32)reader[1];
				tmp.OriginalIdActivo = tmp.IdActivo;
					
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are read by column name, so a configured field missing
						// from the result set throws.
						tmp.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}

				tmp.AcceptChanges();
				tmp.SuppressEntityEvents = false;
				rows.Add(tmp);
			}
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TagActivo"/> object from the <see cref="System.Data.IDataReader"/>.
		///</summary>
		/// <param name="reader"> The <see cref="System.Data.IDataReader"/> object to get data from. </param>
		/// <param name="entity"> The <see cref="Obvobex.Altrix.Model.TagActivo"/> object to refresh. </param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TagActivo entity)
		{
			// An empty reader leaves the entity untouched and does not mark it unchanged.
			if (!reader.Read())
				return;
				
			entity.Tag = (System.String)reader[0];
			entity.OriginalTag = (System.String)reader["Tag"];
			entity.IdActivo = (System.Int32)reader[1];
			entity.OriginalIdActivo = (System.Int32)reader["IdActivo"];

			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TagActivo"/> object from the <see cref="System.Data.DataSet"/>.
		///</summary>
		/// <param name="dataSet"> The <see cref="System.Data.DataSet"/> object to get data from. </param>
		/// <param name="entity"> The <see cref="Obvobex.Altrix.Model.TagActivo"/> object to refresh. </param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TagActivo entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Tag = (System.String)dataRow["Tag"];
			entity.OriginalTag = (System.String)dataRow["Tag"];
			entity.IdActivo = (System.Int32)dataRow["IdActivo"];
			entity.OriginalIdActivo = (System.Int32)dataRow["IdActivo"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		///  Use this method to load the child Type objects that are part of the criteria. Ex. If you have criteria
		///  on order items, and you need to load the order data in addition to order item data use this method to finish 
		///  filling the Entity's hierarchy.
		/// </remarks>	
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TagActivo"/> object to load.</param>
		/// <param name="deep">Boolean parameter specifying whether the method should recursively deep load all child properties.</param>			
		/// <param name="deepLoadType">Type that is instance of DeepLoadType.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A <see cref="ArrayList"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TagActivo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{ return; }
		
			#region Activo
			// The asset is fetched only if not already loaded, and the session decides whether
			// this path has already been visited, which stops cycles.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) && entity.IdActivoSource == null)
			{			
				entity.IdActivoSource = Obvobex.Altrix.Data.DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo);
				if (deep && entity.IdActivoSource != null)
				{
					// Children are skipped while the asset is deep loaded and restored afterwards,
					// so only the asset itself is expanded from this link.
					innerList.SkipChildren = true;
					Obvobex.Altrix.Data.DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
		}
			
		#endregion	
	
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TagActivo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		///  Use this method to Save the child Type objects that are part of the criteria. Ex. If you have criteria
		///  on order items, and you need to load the order data in addition to order item data use this method to finish 
		///  filling the Entity's hierarchy.
		/// </remarks>	
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TagActivo"/> object to save.</param>
		/// <param name="deepSaveType">Enumeration <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A <see cref="ArrayList"/> object.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TagActivo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region IdActivoSource
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				// The asset is saved first so that its id, possibly newly assigned, is copied into
				// this link before the link is saved.
				Obvobex.Altrix.Data.DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}		
			#endregion
			
			// A live entity is saved once; a deleted one is saved in the second check, which sends
			// the delete.
			if (!entity.IsDeleted) 
			{
				Save(transactionManager, entity); 
			}
			
			if (entity.IsDeleted) 
			{
				Save(transactionManager, entity); 
			}

			return true;
		}
		#endregion
	} // end class
	
	#region TagActivoFilterBuilder

	///<summary>
	/// Used to build a where clause SQL string for the TagActivoProvider.GetBySql(Filters.TagActivoColumn column, System.String search) function.
	///</summary>	
	[CLSCompliant(true)]
	public class TagActivoFilterBuilder : SqlFilterBuilder<TagActivoColumn>
	{
		#region Constructors
        ///<summary>
        /// Initializes a new instance of the <see cref="TagActivoFilterBuilder"/> class.
		///</summary>
        public TagActivoFilterBuilder() : base() { }
              
        ///<summary>
        /// Initializes a new instance of the <see cref="TagActivoFilterBuilder"/> class.
		///</summary>
        public TagActivoFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		    
		///<summary>
        /// Initializes a new instance of the <see cref="TagActivoFilterBuilder"/> class.
		///</summary>
        public TagActivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
  
  		#endregion
	} // End Class
	#endregion
	
	#region TagActivoParameterBuilder
    
    ///<summary>
	/// Represents a collection of SqlParameter objects.
	///</summary>	
	[CLSCompliant(true)]
	public class TagActivoParameterBuilder : ParameterizedSqlFilterBuilder<TagActivoColumn>
	{
		#region Constructors
        ///<summary>
        /// Initializes a new instance of the <see cref="TagActivoParameterBuilder"/> class.
		///</summary>
        public TagActivoParameterBuilder() : base() { }
              
        ///<summary>
        /// Initializes a new instance of the <see cref="TagActivoParameterBuilder"/> class.
		///</summary>
        public TagActivoParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		    
		///<summary>
        /// Initializes a new instance of the <see cref="TagActivoParameterBuilder"/> class.
		///</summary>
        public TagActivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion
	} // End Class
	#endregion
	
} // end namespace
