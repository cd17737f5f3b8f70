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
	/// This class is the base class for any <see cref="InformesProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve and persiste Informes objects.
	///</summary>		
	public class InformesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Informes, Obvobex.Altrix.Model.InformesKey>
	{	
		#region Constructors

		/// <summary>
		/// The connection string is read each time a command or bulk copy is created, so setting
		/// ConnectionString changes where later calls go.
		/// </summary>
		private string _connectionString;

		///<summary>
		/// Initializes a new instance of the <see cref="InformesProviderBaseCore"/>.
		///</summary>
		public InformesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets the connect string for the Data Access Layer provider.
		///</summary>
		/// <value>String that contains a connection string for a SqlConnection</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#endregion
		
		#region Get Methods
			#region GetAll
		///<summary>
		///	Gets All rows from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Informes objects.</returns>
		public override  Obvobex.Altrix.Model.TList<Informes> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Informes_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Informes> entityList = new Obvobex.Altrix.Model.TList<Informes>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				
				if (reader != null){ reader.Close(); }
				
				commandWrapper = null;
			}
		
			return entityList;
		}
				
			#endregion
				
			#region Delete using Primary Key
				
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.InformesKey key)
		{
			return Delete(transactionManager, key.IdReport);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the primary key(s) in the index parameters.</remarks>
		/// <param name="_idReport">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idReport)
		{
			return Delete(null, _idReport);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on the primary key(s) in the index parameters.</remarks>
		/// <param name="_idReport">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idReport)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Informes_Delete");
			database.AddInParameter(commandWrapper, "@IdReport", DbType.Int32, _idReport);
			
			// Unlike the reader based methods, this path has no try/finally, so an exception from
			// the execution skips the OnDataRequested notification.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
                        
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Returns false when the procedure reports zero affected rows, so deleting a key that
			// does not exist is not an error; any nonzero count becomes true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Convert.ToBoolean maps any nonzero row count to true, so a count above one still
			// reads as success.
			return System.Convert.ToBoolean(results);
		}
				
			#endregion

			#region Get By Index Functions
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key to look up.</param>
		/// <returns>Returns an instance of Informes.</returns>
		public override Obvobex.Altrix.Model.Informes Get(TransactionManager transactionManager, Obvobex.Altrix.Model.InformesKey key)
		{
			return GetByIdReport(transactionManager, key.IdReport);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key(s) provided.
		/// 	If no index values exist then null is returned.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReport">. Primary Key.</param>
		/// <remarks>Returns a collection of Informes objects.</remarks>
		public Obvobex.Altrix.Model.Informes GetByIdReport(TransactionManager transactionManager, int _idReport)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Informes_GetByIdReport");
			Obvobex.Altrix.Model.TList<Informes> entityList = new Obvobex.Altrix.Model.TList<Informes>();
			database.AddInParameter(commandWrapper, "@IdReport", DbType.Int32, _idReport);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReport", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReport", entityList));
			}
			finally
			{
				if (reader != null){ reader.Close(); }
				commandWrapper = null;
			}
			
			if ( entityList.Count == 1)
			{
				return entityList[0];
			}
			else if ( entityList.Count == 0 )
			{
				return null;
			}
			
			// Two or more rows for one primary key are treated as an error rather than returning
			// the first match; no rows yields null, not an exception.
			throw new DataException("Cannot find the unique instance of the class.");
		}
			#endregion
			
		#endregion
		
		#region Fill Methods
		
		#region Fill
		
		/// <summary>
		/// Fill a TList&lt;Informes&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A DataReader object used to create entity.</param>
		/// <param name="rows">A Collection Informes objects.</param>
		public static TList<Informes> Fill(IDataReader reader, TList<Informes> rows)
		{ 
			// The custom field list is fetched once per fill, not once per row; when it is null
			// only the ten fixed columns are read.
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Informes)); 
			
			// disables the ListChanged event the DataSource so no events are raised
			// for each added row otherwise if you added 50 rows this would raise a performance
			// hindering 50 ListChanged events.
			rows.RaiseListChangedEvents = false;
			
			// Iterate through the IDataReader
			while (reader.Read())
			{
				Informes c = new Informes();
				// Entity events stay suppressed while the row is copied in, so no property change
				// notification fires for a freshly read record; they are turned back on before the
				// entity is added to the list.
				c.SuppressEntityEvents = true;
				
				// Columns are read by ordinal 0 to 9, so the stored procedure's result set must
				// return IdReport, Report, Descripcion, Consulta, ReportGroup, ReportTemplate,
				// IdIdioma, FilterFields, SmallImage and Thumbnail in exactly this order;
				// reordering the select silently maps values to the wrong properties or fails the
				// casts.
				c.IdReport = (System.Int32)reader[0];
				c.OriginalIdReport = c.IdReport;
				c.Report = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.Consulta = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.ReportGroup = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.ReportTemplate = (reader.IsDBNull(5)) ? null : (System.Byte[])reader[5];
				c.IdIdioma = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.FilterFields = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.SmallImage = (reader.IsDBNull(8)) ? null : (System.Byte[])reader[8];
				c.Thumbnail = (reader.IsDBNull(9)) ? null : (System.Byte[])reader[9];
				
				// fill all custom properties with data reader
				if ( lineaTablaList != null )
				{
					foreach ( LineaTabla lineaTabla in lineaTablaList )
					{
						// Custom fields are looked up by column name rather than ordinal, so every
						// Campo in the custom field list must appear as a column in the result set
						// or GetOrdinal throws; a DBNull value is stored as is, not turned into
						// null.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// AcceptChanges runs only after every property and custom field is set, so the
				// loaded entity starts unchanged; moving it earlier would leave the entity marked
				// as modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			} //while 
			// turns back on the ListChanged event since we're finished.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="IDataReader"/>, filling the specified entity with the record's values.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> used to update the entity.</param>
		/// <param name="entity">Informes object.</param>
		public static void RefreshEntity(IDataReader reader, Informes entity)
		{
			// An empty reader leaves the entity untouched, including its change state.
			if ( !reader.Read()) return; 
			
			entity.IdReport = (System.Int32)reader[0];
			// OriginalIdReport is read by column name while IdReport is read by ordinal 0, so the
			// reader must both place IdReport first and expose it under that name.
			entity.OriginalIdReport = (System.Int32)reader["IdReport"];
			entity.Report = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Consulta = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.ReportGroup = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.ReportTemplate = (reader.IsDBNull(5)) ? null : (System.Byte[])reader[5];
			entity.IdIdioma = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.FilterFields = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.SmallImage = (reader.IsDBNull(8)) ? null : (System.Byte[])reader[8];
			entity.Thumbnail = (reader.IsDBNull(9)) ? null : (System.Byte[])reader[9];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="DataSet"/>, filling the specified entity with the record's values.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> used to update the entity.</param>
		/// <param name="entity">Informes object.</param>
		public static void RefreshEntity(DataSet dataSet, Informes entity)
		{
			// Only the first row of the first table is used; an empty table makes Rows[0] throw
			// instead of returning quietly as the reader overload does.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdReport = (System.Int32)dataRow["IdReport"];
			entity.OriginalIdReport = (System.Int32)dataRow["IdReport"];
			entity.Report = Convert.IsDBNull(dataRow["Report"]) ? null : (System.String)dataRow["Report"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.Consulta = Convert.IsDBNull(dataRow["Consulta"]) ? null : (System.String)dataRow["Consulta"];
			entity.ReportGroup = Convert.IsDBNull(dataRow["ReportGroup"]) ? null : (System.String)dataRow["ReportGroup"];
			entity.ReportTemplate = Convert.IsDBNull(dataRow["ReportTemplate"]) ? null : (System.Byte[])dataRow["ReportTemplate"];
			entity.IdIdioma = Convert.IsDBNull(dataRow["IdIdioma"]) ? null : (System.String)dataRow["IdIdioma"];
			entity.FilterFields = Convert.IsDBNull(dataRow["FilterFields"]) ? null : (System.String)dataRow["FilterFields"];
			entity.SmallImage = Convert.IsDBNull(dataRow["SmallImage"]) ? null : (System.Byte[])dataRow["SmallImage"];
			entity.Thumbnail = Convert.IsDBNull(dataRow["Thumbnail"]) ? null : (System.Byte[])dataRow["Thumbnail"];
			entity.AcceptChanges();
		}
		#endregion 

		#endregion
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		///</summary>		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Informes entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Composite Properties
			
			// The token dictionary is created empty and nothing is added to it, so the loop below
			// runs no delegates; any composite property loading has to register a delegate here
			// before the loop.
			Dictionary<string, KeyValuePair<System.Delegate, object>> tokens = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(KeyValuePair<System.Delegate, object> kvp in tokens.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			tokens = null;
			#endregion 
			
		}
		
		#endregion
		
		#region Custom Methods

		#region Find
		
		/// <summary>
		/// Find Rows using a <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> Object to Query.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>A <see cref="TList"/> of Informes objects.</returns>
		public override Obvobex.Altrix.Model.TList<Informes> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, System.String orderBy)
		{
			SqlFilterParameterCollection SqlParams = null;
			
			if ( parameters == null )
			{
				SqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// A null parameter collection becomes an empty one, so Find with no filters
				// returns every row the dynamic procedure selects.
				SqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The filter parameters go to the command builder and are also added one by one below,
			// so each parameter name produced by the collection must match a placeholder in the
			// built command.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Informes_Find_Dynamic", typeof(InformesColumn), SqlParams, orderBy);			
			
			SqlFilterParameter p;
        	for(int i=0; i<SqlParams.Count; i++)
        	{
        		p = SqlParams[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
        	}
        	
			Obvobex.Altrix.Model.TList<Informes> entityList = new Obvobex.Altrix.Model.TList<Informes>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null){ reader.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
			
		#endregion

		#region BulkInsert

		/// <summary>
		/// 	Bulk inserts a typed list of <see cref="Informes"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>Informes</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Informes> entities)
		{
			SqlBulkCopy bulkCopy;
			
			// An open transaction manager makes the bulk copy share its connection and
			// transaction, so the rows commit or roll back with the rest of that unit of work;
			// otherwise the copy opens its own connection and commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Setting the timeout to 6 minutes, just to be executed even in large tables.
			bulkCopy.BulkCopyTimeout = 360;

			// Set the destination table name
			bulkCopy.DestinationTableName = "Informes";
						
			DataTable bulkTable = null;
			bulkTable = new DataTable();
			DataColumn col;
			
			// Setting Columns
			col = bulkTable.Columns.Add("IdReport", typeof(System.Int32));
			col.AllowDBNull = false;
			col = bulkTable.Columns.Add("Report", typeof(System.String));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("Descripcion", typeof(System.String));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("Consulta", typeof(System.String));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("ReportGroup", typeof(System.String));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("ReportTemplate", typeof(System.Byte[]));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("IdIdioma", typeof(System.String));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("FilterFields", typeof(System.String));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("SmallImage", typeof(System.Byte[]));
			col.AllowDBNull = true;
			col = bulkTable.Columns.Add("Thumbnail", typeof(System.Byte[]));
			col.AllowDBNull = true;
			
	
			// Mapping Columns
			bulkCopy.ColumnMappings.Add("IdReport", "IdReport" );
			bulkCopy.ColumnMappings.Add("Report", "Report" );
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkCopy.ColumnMappings.Add("Consulta", "Consulta" );
			bulkCopy.ColumnMappings.Add("ReportGroup", "ReportGroup" );
			bulkCopy.ColumnMappings.Add("ReportTemplate", "ReportTemplate" );
			bulkCopy.ColumnMappings.Add("IdIdioma", "IdIdioma" );
			bulkCopy.ColumnMappings.Add("FilterFields", "FilterFields" );
			bulkCopy.ColumnMappings.Add("SmallImage", "SmallImage" );
			bulkCopy.ColumnMappings.Add("Thumbnail", "Thumbnail" );

			foreach (Informes myInformes in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged
				// entities in the list are ignored here.
				if (myInformes.EntityState == EntityState.Added)
				{

					DataRow row = bulkTable.NewRow();
					row["IdReport"] = myInformes.IdReport;
					// A null reference assigned to a DataRow column throws; these values are
					// expected to be non-null or DBNull.Value, and the AllowDBNull settings above
					// only govern DBNull.
					row["Report"] = myInformes.Report;
					row["Descripcion"] = myInformes.Descripcion;
					row["Consulta"] = myInformes.Consulta;
					row["ReportGroup"] = myInformes.ReportGroup;
					row["ReportTemplate"] = myInformes.ReportTemplate;
					row["IdIdioma"] = myInformes.IdIdioma;
					row["FilterFields"] = myInformes.FilterFields;
					row["SmallImage"] = myInformes.SmallImage;
					row["Thumbnail"] = myInformes.Thumbnail;
					
					
					bulkTable.Rows.Add(row);
				}
			}
			// All rows are sent in one WriteToServer call, so the 360 second timeout covers the
			// whole batch.
			try
			{
				bulkCopy.WriteToServer(bulkTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Change state is accepted only after the server write returns, so a failed copy
			// leaves every entity still marked as Added and the batch can be retried.
			foreach (Informes myInformes in entities)
			{
				if (myInformes.EntityState == EntityState.Added)
				{
					// Indicates that the entity have been persisted.
					myInformes.OriginalIdReport = myInformes.IdReport;
					myInformes.AcceptChanges();
				}
			}
		}
		#endregion
		#endregion 
		
		#region Insert Methods
		
		#region Insert

		///<summary>
		/// 	Ínserts a <see cref="Informes"/> object.
		/// </summary>
		/// <param name="entity">System.Object instance to insert.</param>
		public override bool Insert(TransactionManager transactionManager,Obvobex.Altrix.Model.Informes entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Informes_Insert");
												
			// The requesting event fires before any parameters are added, so a handler sees a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdReport", DbType.Int32, entity.IdReport);
			database.AddInParameter(commandWrapper, "@Report", DbType.String, entity.Report);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Consulta", DbType.String, entity.Consulta);
			database.AddInParameter(commandWrapper, "@ReportGroup", DbType.String, entity.ReportGroup);
			database.AddInParameter(commandWrapper, "@ReportTemplate", DbType.Binary, entity.ReportTemplate);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@FilterFields", DbType.String, entity.FilterFields);
			database.AddInParameter(commandWrapper, "@SmallImage", DbType.Binary, entity.SmallImage);
			database.AddInParameter(commandWrapper, "@Thumbnail", DbType.Binary, entity.Thumbnail);

			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Informes));
			
			if ( lineaTablaList != null )
			{
				foreach ( LineaTabla lineaTabla in lineaTablaList )
				{
					// Each custom field becomes a parameter named "@" plus its Campo, so the
					// insert procedure must declare a parameter for every custom field; the
					// database type comes from IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The current key becomes the original key only after the insert succeeds, so a later
			// Update matches on the key as stored.
			entity.OriginalIdReport = entity.IdReport;
			entity.AcceptChanges();
			
			
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when the procedure reports any affected rows; with NOCOUNT on in
			// the procedure it could report none and this would return false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion 
		
		#region Update Methods
		
		///<summary>
		///  Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="entity">The Informes object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager,Obvobex.Altrix.Model.Informes entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Informes_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			#region Stored Procedure Parameters
			
			database.AddInParameter(commandWrapper, "@IdReport", DbType.Int32, entity.IdReport);
			// OriginalIdReport is passed alongside IdReport so the procedure can locate the row by
			// its stored key even when the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdReport", DbType.Int32, entity.OriginalIdReport);
			database.AddInParameter(commandWrapper, "@Report", DbType.String, entity.Report);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Consulta", DbType.String, entity.Consulta);
			database.AddInParameter(commandWrapper, "@ReportGroup", DbType.String, entity.ReportGroup);
			database.AddInParameter(commandWrapper, "@ReportTemplate", DbType.Binary, entity.ReportTemplate);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@FilterFields", DbType.String, entity.FilterFields);
			database.AddInParameter(commandWrapper, "@SmallImage", DbType.Binary, entity.SmallImage);
			database.AddInParameter(commandWrapper, "@Thumbnail", DbType.Binary, entity.Thumbnail);
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Informes));
			
			if ( lineaTablaList != null )
			{
				foreach ( LineaTabla lineaTabla in lineaTablaList )
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			#endregion

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the new key becomes the original one, so a second Update targets
			// the row under its new key.
			entity.OriginalIdReport = entity.IdReport;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested here, so handlers still see the entity in
			// its modified state, while Insert accepts the changes before its event.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object using Transaction including all child collection property that are loaded.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> to be saved.</param>
		/// <param name="deepSaveType">An item of the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration.</param>
		/// <param name="childTypes">.</param>
		/// <param name="innerList">A collection of child types that do not need to be deep saved. This prevents possible infinite recursion.</param>
		/// <returns>True if the entity was saved; False if the entity is null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Informes entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			
			if (entity == null)
			{
				return false;
			}
			
			
			// A live entity is saved before its composite properties and a deleted one after them,
			// so parent rows exist before children are written and children are handled before
			// their parent row is removed.
			if (!entity.IsDeleted)
			{
				// Save Data
				Save(transactionManager, entity);
			}
			#region Composite Properties
				
			Dictionary<string, KeyValuePair<System.Delegate, object>> tokens = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(KeyValuePair<System.Delegate, object> kvp in tokens.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			#endregion 
			
			if (entity.IsDeleted)
			{
				// Save Data
				Save(transactionManager, entity);
			}
			tokens = null;
			return true;
		}
		#endregion
	} // end class
	
	#region InformesFilterBuilder

	///<summary>
	/// Strong Type Filter Builder for the Informes property.
	///</summary>
	[CLSCompliant(true)]
	public class InformesFilterBuilder : SqlFilterBuilder<InformesColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="InformesFilterBuilder"/> for the 'Informes' object.
		///</summary>
		public InformesFilterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InformesFilterBuilder"/> class
		/// with case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		public InformesFilterBuilder(bool ignoreCase): base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InformesFilterBuilder"/> class
		/// with or without ANDs in query and case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		///<param name="useAnd">Use AND predicates in SQL instead of OR predicates.</param>
		public InformesFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
	
	#region InformesParameterBuilder
	
	///<summary>
	///Strong Type Parameter Filter Builder for the Informes table. 
	///</summary>
	[CLSCompliant(true)]
	public class InformesParameterBuilder : ParameterizedSqlFilterBuilder<InformesColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="InformesParameterBuilder"/>.
		///</summary>
		public InformesParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InformesParameterBuilder"/> class
		/// with case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		public InformesParameterBuilder(bool ignoreCase): base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="InformesParameterBuilder"/> class
		/// with case sensitive option.
		///</summary>
		///<param name="ignoreCase">Do not compare strings in different cases.</param>
		///<param name="useAnd">Use AND predicates in SQL instead of OR predicates.</param>
		public InformesParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
}
