using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="TipoPlantillaAnaliticaProviderBaseCore"/> that contains
	/// the core (non-overriden) functionality of the generated <see cref="TipoPlantillaAnaliticaProvider"/>.
	///</summary>
	public class TipoPlantillaAnaliticaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoPlantillaAnalitica, Obvobex.Altrix.Model.TipoPlantillaAnaliticaKey>
	{
		#region Private variables
		private string _connectionString;
		#endregion
		
		///<summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaProvider"/> class.
		///</summary>
		public TipoPlantillaAnaliticaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string used by this provider.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Each call builds a new SqlDatabase from this value, so a change here applies from
			// the next call onward.
			set { _connectionString = value; }
		}

						
		///<summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoPlantillaAnalitica objects.</returns>
		public override TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlantillaAnalitica_Get_List");
	
			IDataReader reader = null;	
			TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> tmp = new TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica>();
			try
			{
				// Handlers are notified before execution and again after the list is filled, and
				// both see the same command and list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					// With a transaction manager, the command runs on that manager's transaction;
					// otherwise it runs on a connection of its own.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}	
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws, which releases the
				// connection it holds.
				if (reader != null){ reader.Close();}
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlantillaAnaliticaKey key)
		{
			// Deleting by key object uses only its IdTipoPlantillaAnalitica value.
			return Delete(transactionManager, key.IdTipoPlantillaAnalitica);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoPlantillaAnalitica">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idTipoPlantillaAnalitica)
		{
			return Delete(null, _idTipoPlantillaAnalitica);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoPlantillaAnalitica">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoPlantillaAnalitica)
		{
	
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlantillaAnalitica_Delete");
	
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, _idTipoPlantillaAnalitica);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			
			// execute command
			int returnValue = 0;
			if (transactionManager != null)
			{
				returnValue = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				
			}
			else
			{
				returnValue = Utility.ExecuteNonQuery(database, commandWrapper);
				
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected rows means nothing matched the key, which is reported as false.
			if (returnValue == 0)
				return false;
			
			commandWrapper = null;
			return System.Convert.ToBoolean(returnValue);
					
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the key parameter.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoPlantillaAnalitica objects.</returns>
		public override Obvobex.Altrix.Model.TipoPlantillaAnalitica Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlantillaAnaliticaKey key)
		{
			// Loading by key object uses only its IdTipoPlantillaAnalitica value.
			return GetByIdTipoPlantillaAnalitica(transactionManager, key.IdTipoPlantillaAnalitica);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoPlantillaAnalitica index.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoPlantillaAnalitica"> Descripción de tipo de plantilla analítica. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.TipoPlantillaAnalitica GetByIdTipoPlantillaAnalitica(TransactionManager transactionManager, System.Int32 _idTipoPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlantillaAnalitica_GetByIdTipoPlantillaAnalitica");
			
			
			TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> tmp = new TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica>();
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, _idTipoPlantillaAnalitica);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPlantillaAnalitica", tmp));
			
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
			
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPlantillaAnalitica", tmp));
			}
			finally
			{
				if (reader != null){ reader.Close();}
				commandWrapper = null;
			}
			
			// The lookup is by primary key: one row returns the entity, no row returns null, and
			// more than one is treated as a data error.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		#region GetByIdTipoPlantillaAnalitica

		/// <summary>
		/// Fill a TList&lt;TipoPlantillaAnalitica&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The source IDataReader.</param>
		/// <param name="rows">The list to fill.</param>
		/// <returns>A TList&lt;TipoPlantillaAnalitica&gt;.</returns>
		public static TList<TipoPlantillaAnalitica> Fill(IDataReader reader, TList<TipoPlantillaAnalitica> rows)
		{
			// Custom fields are looked up once per Fill, not once per row. A null result means the
			// entity has no custom fields.
			TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = 
				Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(
				typeof(Obvobex.Altrix.Model.TipoPlantillaAnalitica));
			#region TipoPlantillaAnalitica

			// List change notifications stay off while rows are added, so listeners are not
			// notified once per row; they are turned back on after the loop.
			rows.RaiseListChangedEvents = false;


			while (reader.Read())
			{
				Obvobex.Altrix.Model.TipoPlantillaAnalitica c = new Obvobex.Altrix.Model.TipoPlantillaAnalitica();
				// Entity events stay suppressed while the fields are set, so loading a row does
				// not look like a user edit.
				c.SuppressEntityEvents = true;			
				c.IdTipoPlantillaAnalitica = (System.Int32)reader[0];
				// The original key is kept apart from the current key so a later Update can find
				// the row by @OriginalIdTipoPlantillaAnalitica even if the id has been changed in
				// memory.
				c.OriginalIdTipoPlantillaAnalitica = c.IdTipoPlantillaAnalitica;
				c.TipoPlantillaAnalitica = (System.String)reader[1];
				if (CustomFields != null)
				{
					foreach (LineaTabla item in CustomFields)
					{
						((EntityBase)((IEntity)c)).CustomFields[item.Campo] = reader.GetValue(
							reader.GetOrdinal(item.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so saving it right
				// away does not insert or update it.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
						
			rows.RaiseListChangedEvents = true;
			#endregion
			

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoPlantillaAnalitica"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TipoPlantillaAnalitica"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoPlantillaAnalitica entity)
		{
			// If the reader has no row, the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdTipoPlantillaAnalitica = (System.Int32)reader[0];
			// The original key is read by column name while the current key is read by ordinal;
			// both must refer to the same column.
			entity.OriginalIdTipoPlantillaAnalitica = (System.Int32)reader["IdTipoPlantillaAnalitica"];
			entity.TipoPlantillaAnalitica = (System.String)reader[1];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TipoPlantillaAnalitica"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TipoPlantillaAnalitica"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoPlantillaAnalitica entity)
		{
			// This expects at least one table with at least one row and throws otherwise.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoPlantillaAnalitica = (System.Int32)row["IdTipoPlantillaAnalitica"];
			entity.OriginalIdTipoPlantillaAnalitica = (System.Int32)row["IdTipoPlantillaAnalitica"];
			entity.TipoPlantillaAnalitica = (System.String)row["TipoPlantillaAnalitica"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items of the entity
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlantillaAnalitica"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load (subentities),
		/// false otherwise. </param>
		/// <param name="deepLoadType">Type of the deep load <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to include in the deep load</param>
		/// <param name="innerList"><see cref="DeepSession"/> Collection to be able to identify already
		/// loaded or unused types in the deep load</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
			{
				return;
			}
						
			Dictionary<string, KeyValuePair<Delegate, object>> listLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();	

			#region PlantillaAnaliticaCollection
			// The child templates are loaded only when this collection may be deep loaded for this
			// entity and session.
			if (CanDeepLoad(entity, "List<PlantillaAnalitica>|PlantillaAnaliticaCollection", deepLoadType, innerList))
			{
				entity.PlantillaAnaliticaCollection = DataRepository.PlantillaAnaliticaProvider.GetByIdTipoPlantillaAnalitica(transactionManager, entity.IdTipoPlantillaAnalitica);
				// Deeper loading of the children is queued only when there are children to load.
				if (deep && entity.PlantillaAnaliticaCollection.Count > 0)
				{
					listLoad.Add("PlantillaAnaliticaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PlantillaAnalitica>) DataRepository.PlantillaAnaliticaProvider.DeepLoad, new object[] { transactionManager, entity.PlantillaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}			
			#endregion
		
			
			// Call Deep Load
			Utility.Dispatch(listLoad);
		}
	
		#endregion
		
		
		#region Find
		
		///<summary>
		/// Gets a row from the DataSource based on a parameter filter collection.
		///</summary>
		/// <remarks>
		/// The filter collection can contain one or more parameters. 
		/// To optimize performance you should use as many parameters as possible.
		/// </remarks>
		/// <param name="parameters"> Collection of <see cref="Parameters"/> used to filter records.</param>
		/// <param name="orderBy">Specify the expressions used to sort the records.</param>
		/// <returns>A <see cref="TList&lt;TipoPlantillaAnalitica&gt;"/> containing the resulting records.</returns>
		public override TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection spParams;
			// A null filter collection runs the dynamic find with no filters.
			if (parameters == null)
			{
				spParams = new SqlFilterParameterCollection();
			}
			else
			{
				spParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlantillaAnalitica_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoPlantillaAnaliticaColumn), spParams, orderBy);
			SqlFilterParameter spParam;
			// Every filter value becomes a named input parameter, so values reach SQL Server as
			// parameters, not as text in the query.
			for ( int i=0; i<spParams.Count; i++ )
			{
				spParam = spParams[i];
				database.AddInParameter(commandWrapper, spParam.Name, spParam.DbType, spParam.GetValue() );
			}
			TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> tmp = new TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica>();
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
				if (reader != null){ reader.Close();}
				commandWrapper = null;
			}			
			return tmp;
		}
		
		#endregion
	
		#region BulkInsert
		
		/// <summary>
		/// Efficiently imports large amounts of data/entities into the underlying datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object to use for database interaction.</param>
		/// <param name="entities">TList&lt;TipoPlantillaAnalitica&gt; to import into the datasource.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> entities)
		{
			SqlBulkCopy bulkCopy = null;
		
			// With an open transaction, the bulk copy reuses its connection and transaction, so
			// the import commits or rolls back with the rest of the work. Otherwise it opens its
			// own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(
				connection,
				SqlBulkCopyOptions.CheckConstraints,
				transaction);
			}
			else
			{
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the import.
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the import may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoPlantillaAnalitica";
			DataTable schemaTable = new DataTable();
			DataColumn dummyColumn;
			DataRow schemaRow;
			
			dummyColumn = new DataColumn();
			dummyColumn.DataType = System.Type.GetType("System.Int32");
			dummyColumn.ColumnName = "IdTipoPlantillaAnalitica";
			schemaTable.Columns.Add(dummyColumn);
			// Both columns reject DBNull, so an entity with a null value fails when its row is
			// added to the table, before anything is sent.
			dummyColumn.AllowDBNull = false;
			
			
			dummyColumn = new DataColumn();
			dummyColumn.DataType = System.Type.GetType("System.String");
			dummyColumn.ColumnName = "TipoPlantillaAnalitica";
			schemaTable.Columns.Add(dummyColumn);
			dummyColumn.AllowDBNull = false;
			
			
			// Columns are mapped by name, so the table's column order does not matter.
			bulkCopy.ColumnMappings.Add("IdTipoPlantillaAnalitica", "IdTipoPlantillaAnalitica" );
			bulkCopy.ColumnMappings.Add("TipoPlantillaAnalitica", "TipoPlantillaAnalitica" );
			
			foreach(Obvobex.Altrix.Model.TipoPlantillaAnalitica entity in entities)
			{
				// Only entities in the Added state are imported; unchanged, modified and deleted
				// ones are skipped.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				schemaRow = schemaTable.NewRow();
				
				schemaRow["IdTipoPlantillaAnalitica"] = entity.IdTipoPlantillaAnalitica;
				
				schemaRow["TipoPlantillaAnalitica"] = entity.TipoPlantillaAnalitica;
				
				schemaTable.Rows.Add(schemaRow);
			}
			
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after WriteToServer returns, so if the import throws, every
			// entity stays Added and can be sent again.
			foreach(Obvobex.Altrix.Model.TipoPlantillaAnalitica entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.OriginalIdTipoPlantillaAnalitica = entity.IdTipoPlantillaAnalitica;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods
				
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.TipoPlantillaAnalitica object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoPlantillaAnalitica object.</param>
		/// <returns>Returns true if operation succeeded. Otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlantillaAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlantillaAnalitica_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, entity.IdTipoPlantillaAnalitica);
			
			database.AddInParameter(commandWrapper, "@TipoPlantillaAnalitica", DbType.String, entity.TipoPlantillaAnalitica);
			
			TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = 
				Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(
				typeof(Obvobex.Altrix.Model.TipoPlantillaAnalitica));
			if (CustomFields != null)
			{
				foreach (LineaTabla item in CustomFields)
				{
					// Each custom field is sent as a parameter named after its Campo, so the
					// stored procedure must declare a matching parameter for every configured
					// custom field.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), 
						entity.CustomFields[item.Campo]);
				}
			}
			// execute command
			int returnValue = 0;
			if (transactionManager != null)
			{
				returnValue = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnValue = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the insert, the original key follows the current key, so a later update finds
			// the new row.
			entity.OriginalIdTipoPlantillaAnalitica = entity.IdTipoPlantillaAnalitica;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			commandWrapper = null;
			// Any nonzero count from ExecuteNonQuery counts as success.
			return System.Convert.ToBoolean(returnValue);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.TipoPlantillaAnalitica object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity">The domain specific class instance that represents a row in the TipoPlantillaAnalitica table.</param>
		/// <returns>Returns the number of rows affected.</returns>
		/// <remarks>
		/// Updates based on primary key(s).
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlantillaAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlantillaAnalitica_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, entity.IdTipoPlantillaAnalitica);
			
			// The row to update is located by its original key, which lets the primary key itself
			// be changed by this update.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoPlantillaAnalitica", DbType.Int32, entity.OriginalIdTipoPlantillaAnalitica);
			
			database.AddInParameter(commandWrapper, "@TipoPlantillaAnalitica", DbType.String, entity.TipoPlantillaAnalitica);
			
			TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = 
				Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(
				typeof(Obvobex.Altrix.Model.TipoPlantillaAnalitica));
			if (CustomFields != null)
			{
				foreach (LineaTabla item in CustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), 
						entity.CustomFields[item.Campo]);
				}
			}
			// execute command
			int returnValue = 0;
			if (transactionManager != null)
			{
				returnValue = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnValue = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is moved to the new key value once the update has run, so later
			// updates find the row under its new id.
			entity.OriginalIdTipoPlantillaAnalitica = entity.IdTipoPlantillaAnalitica;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			commandWrapper = null;
			return System.Convert.ToBoolean(returnValue);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoPlantillaAnalitica object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Please note that the entity has to be valid before calling this method. It's better if you call
		/// "Validate" on the object and see if it's valid first. Otherwise, exception can be thrown because the state
		/// of the object is invalid for saving. Error warning will not be given when deep saving.  Use save instead.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoPlantillaAnalitica object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to save graph.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to include in the deep save</param>
		/// <param name="innerList"><see cref="DeepSession"/> Collection to be able to identify already
		/// saved or immutable types in the deep save graph</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlantillaAnalitica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		if (entity == null)
			return false;

		// A live entity is saved before its children so that its id is settled before it is copied
		// into each child's foreign key.
		if (!entity.IsDeleted)
		{
			this.Save(transactionManager, entity);
		}

		Dictionary<string, KeyValuePair<Delegate, object>> listSave = new Dictionary<string, KeyValuePair<Delegate, object>>();

		#region PlantillaAnaliticaCollection
		// The foreign keys are reassigned only when this collection may be deep saved in this
		// session.
		if (CanDeepSave(entity.PlantillaAnaliticaCollection, "List<PlantillaAnalitica>|PlantillaAnaliticaCollection", deepSaveType, innerList))
		{
			foreach (Obvobex.Altrix.Model.PlantillaAnalitica child in entity.PlantillaAnaliticaCollection)
			{
				// A child that points to its own related parent object takes the key from that
				// object; otherwise it takes this entity's key.
				if (child.IdTipoPlantillaAnaliticaSource != null)
				{
					child.IdTipoPlantillaAnalitica = child.IdTipoPlantillaAnaliticaSource.IdTipoPlantillaAnalitica;
				}
				else
				{
					child.IdTipoPlantillaAnalitica = entity.IdTipoPlantillaAnalitica;
				}

			}
			
			// Deleted children are counted too, so a collection that is empty only because items
			// were removed still gets its deletions saved.
			if (entity.PlantillaAnaliticaCollection.Count > 0 || entity.PlantillaAnaliticaCollection.DeletedItems.Count > 0)
			{
				listSave.Add("PlantillaAnaliticaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PlantillaAnalitica >) DataRepository.PlantillaAnaliticaProvider.DeepSave, new object[] { transactionManager, entity.PlantillaAnaliticaCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 

			
			#region InvokeSave
			// Save collections
			foreach (KeyValuePair<Delegate,object> kvp in listSave.Values)
			{
				// The argument array must match the DeepSaveHandle signature in order and type,
				// because DynamicInvoke binds it by position.
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			#endregion

			// Delete after the children have been saved
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			return true;
		}
		#endregion
	}
} // end namespace
