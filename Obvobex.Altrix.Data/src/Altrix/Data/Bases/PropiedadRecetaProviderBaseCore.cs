#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// This class is the base class for any <see cref="PropiedadRecetaProviderBaseCore"/> implementation.
	/// It exposes methods to get information from the underlying data source by creating
	/// strongly typed <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> objects.
	///</summary>
	public class PropiedadRecetaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PropiedadReceta, Obvobex.Altrix.Model.PropiedadRecetaKey>
	{
		private string _connectionString;

		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaProviderBaseCore"/> class.
		///</summary>
		public PropiedadRecetaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}		
		#endregion Constructors
		
		#region Properties
		/// <summary>
		///  The current ConnectionString for the underlying DataStore 
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}


		#endregion Properties

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object from the DataSource
		/// 	that matches the specified Private members.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList&lt;PropiedadReceta&gt;"/></returns>
		public override Obvobex.Altrix.Model.TList<PropiedadReceta> GetAll(TransactionManager transactionManager)
		{
			
			#region Sql
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// No parameters are passed, so every row is returned.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_Get_List");
			IDataReader reader = null;
			TList<PropiedadReceta> rows = new TList<PropiedadReceta>();
			
			try
			{
				// OnDataRequesting runs inside the try block here, unlike in the other reads, so
				// the reader is still closed if a handler throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				// Fill appends to the rows list, and the same list is passed to both request
				// events.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			#endregion			
			
			return rows;
		}
		
		#endregion Get By Index Functions
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadRecetaKey key)
		{
			// This delegates to the Int32 overload, so key must not be null.
			return Delete(transactionManager, key.IdPropiedadReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int32 _idPropiedadReceta)
		{
			// A null transaction manager makes the command run on its own connection, outside any
			// transaction.
			return Delete(null, _idPropiedadReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idPropiedadReceta)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, _idPropiedadReceta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count returns false before commandWrapper is cleared. Any other count
			// converts to true, so a count above one still reports success.
			if (results == 0) return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList&lt;PropiedadReceta&gt;"/> object from the DataSource
		/// 	that matches the specified foreign key(s) stored in the private members: <c>SysAxType</c>, <c>IdSysAxType1</c>.
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList&lt;PropiedadReceta&gt;"/></returns>
		/// <remarks> </remarks>
		public Obvobex.Altrix.Model.TList<PropiedadReceta> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList&lt;PropiedadReceta&gt;"/> object from the DataSource
		/// 	that matches the specified foreign key(s) stored in the private members: <c>SysAxType</c>, <c>IdSysAxType1</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAxType"></param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList&lt;PropiedadReceta&gt;"/></returns>
		/// <remarks> </remarks>
		public Obvobex.Altrix.Model.TList<PropiedadReceta> GetByIdSysAxType(TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_GetByIdSysAxType");
			
			TList<PropiedadReceta> rows = new TList<PropiedadReceta>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object from the DataSource.
		/// 	that matches the specified Primary Key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">A <see cref="PropiedadRecetaKey"/> key.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.PropiedadReceta"/>.</returns>
		public override Obvobex.Altrix.Model.PropiedadReceta Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadRecetaKey key)
		{
			// Looks up the entity by the key's IdPropiedadReceta; a null key throws.
			return GetByIdPropiedadReceta(transactionManager, key.IdPropiedadReceta);
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object from the DataSource.
		/// 	that matches the specified Primary Key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idPropiedadReceta"></param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.PropiedadReceta"/></returns>
		/// <remarks> </remarks>
		public Obvobex.Altrix.Model.PropiedadReceta GetByIdPropiedadReceta(TransactionManager transactionManager, System.Int32 _idPropiedadReceta)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_GetByIdPropiedadReceta");
			TList<PropiedadReceta> rows = new TList<PropiedadReceta>();
		
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, _idPropiedadReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedadReceta", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedadReceta", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// Exactly one row is returned as the entity, zero rows give null, and more than one
			// row for the key throws DataException.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;
				
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get By Index Functions

        #region Helper Functions

        /// <summary>
        /// Fill a TList&lt;PropiedadReceta&gt; From a SqlDataReader.
        /// </summary>
        /// <param name="reader">A DataReader object to retrieve the query results from.</param>
        /// <param name="rows">A pre-exisiting list of objects to fill having the same data structure as PropiedadReceta.</param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;PropiedadReceta&gt;"/>.</returns>
        public static Obvobex.Altrix.Model.TList<PropiedadReceta> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<PropiedadReceta> rows)
        {
            // Custom field definitions are fetched once per fill rather than once per row.
            TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PropiedadReceta));
            
            // List change notifications are off during the loop and back on after it. An exception
            // from Read or a cast leaves them off, because there is no finally block.
            rows.RaiseListChangedEvents = false;
            
            while (reader.Read())
			{
				PropiedadReceta c = new PropiedadReceta();
                // Entity events stay suppressed while the fields are assigned, and they are only
                // turned back on after AcceptChanges.
                c.SuppressEntityEvents = true;
                // Column ordinals come from the PropiedadRecetaColumn enum minus one, so the enum
                // values are 1-based and must follow the result set's column order; for example, a
                // column whose enum value is 3 is read at reader index 2. Reordering either the
                // enum or the procedure's SELECT list shifts every read below.
                c.IdPropiedadReceta = (System.Int32)reader[((int)PropiedadRecetaColumn.IdPropiedadReceta - 1)];
                c.OriginalIdPropiedadReceta = c.IdPropiedadReceta;
                c.Propiedad = (System.String)reader[((int)PropiedadRecetaColumn.Propiedad - 1)];
                c.DescripcionPropiedad = (reader.IsDBNull(((int)PropiedadRecetaColumn.DescripcionPropiedad - 1)))?null:(System.String)reader[((int)PropiedadRecetaColumn.DescripcionPropiedad - 1)];
                c.IdSysAxType = (System.Int32)reader[((int)PropiedadRecetaColumn.IdSysAxType - 1)];
                c.ValorMaximo = (reader.IsDBNull(((int)PropiedadRecetaColumn.ValorMaximo - 1)))?null:(System.String)reader[((int)PropiedadRecetaColumn.ValorMaximo - 1)];
                c.ValorMinimo = (reader.IsDBNull(((int)PropiedadRecetaColumn.ValorMinimo - 1)))?null:(System.String)reader[((int)PropiedadRecetaColumn.ValorMinimo - 1)];
                if (customFields != null)
                {
					foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
					{
						// Custom fields are looked up by column name, not by ordinal, so they may
						// appear anywhere after the fixed columns; a configured field missing from
						// the result set makes GetOrdinal throw and aborts the whole fill.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
                }
                // AcceptChanges runs after every property is set so each loaded entity starts
                // unchanged; moving it earlier would leave rows marked as modified.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
                rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
        }
        
		
        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object to refresh.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PropiedadReceta entity)
        {
            // When the reader has no row, the entity is left unchanged and nothing is accepted.
            if (!reader.Read()) return;
            
            entity.IdPropiedadReceta = (System.Int32)reader[((int)PropiedadRecetaColumn.IdPropiedadReceta - 1)];
            // The original key is read by column name, while the current key is read by ordinal.
            entity.OriginalIdPropiedadReceta = (System.Int32)reader["IdPropiedadReceta"];
            entity.Propiedad = (System.String)reader[((int)PropiedadRecetaColumn.Propiedad - 1)];
            entity.DescripcionPropiedad = (reader.IsDBNull(((int)PropiedadRecetaColumn.DescripcionPropiedad - 1)))?null:(System.String)reader[((int)PropiedadRecetaColumn.DescripcionPropiedad - 1)];
            entity.IdSysAxType = (System.Int32)reader[((int)PropiedadRecetaColumn.IdSysAxType - 1)];
            entity.ValorMaximo = (reader.IsDBNull(((int)PropiedadRecetaColumn.ValorMaximo - 1)))?null:(System.String)reader[((int)PropiedadRecetaColumn.ValorMaximo - 1)];
            entity.ValorMinimo = (reader.IsDBNull(((int)PropiedadRecetaColumn.ValorMinimo - 1)))?null:(System.String)reader[((int)PropiedadRecetaColumn.ValorMinimo - 1)];
            entity.AcceptChanges();
        }
		
        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object to refresh.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PropiedadReceta entity)
        {
            // Only the first row of the first table is read; an empty data set throws an index
            // error instead of returning.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            
            entity.IdPropiedadReceta = (System.Int32)dataRow["IdPropiedadReceta"];
            entity.OriginalIdPropiedadReceta = (System.Int32)dataRow["IdPropiedadReceta"];
            entity.Propiedad = (System.String)dataRow["Propiedad"];
            entity.DescripcionPropiedad = (Convert.IsDBNull(dataRow["DescripcionPropiedad"]))?null:(System.String)dataRow["DescripcionPropiedad"];
            entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
            entity.ValorMaximo = (Convert.IsDBNull(dataRow["ValorMaximo"]))?null:(System.String)dataRow["ValorMaximo"];
            entity.ValorMinimo = (Convert.IsDBNull(dataRow["ValorMinimo"]))?null:(System.String)dataRow["ValorMinimo"];
            entity.AcceptChanges();
        }
		
		#endregion Helper Functions
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to pass the request to</param>
		/// <param name="entity">The <see cref="PropiedadReceta"/> object to load.</param>
		/// <param name="deep">The reference to the collection of the child type to deep load</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use</param>
		/// <param name="childTypes">Type of child object</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadReceta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region IdSysAxTypeSource
			// The related AxType is fetched only when the entity does not already hold one, which
			// stops repeated deep loads from replacing a loaded source.
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeSource == null)
			{
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
				PropiedadReceta newEntity = entity;
				
				if (deep && newEntity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set only for the nested AxType deep load and reset after it;
					// if that load throws, the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, newEntity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> majorDelegateCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<ParametroReceta>
			// Deep load child collections  - Public property to contain the collection
			if (CanDeepLoad(entity, "List<ParametroReceta>|ParametroRecetaCollection", deepLoadType, innerList))
			{
				entity.ParametroRecetaCollection = DataRepository.ParametroRecetaProvider.GetByIdPropiedadReceta(transactionManager, entity.IdPropiedadReceta);

				// The collection is always assigned when allowed, but the recursive child deep
				// load is only queued when deep is true and at least one child was returned.
				if (deep && entity.ParametroRecetaCollection.Count > 0)
				{
					// call the delegate
					majorDelegateCollection.Add("ParametroRecetaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroReceta >) DataRepository.ParametroRecetaProvider.DeepLoad,  new object[] { transactionManager, entity.ParametroRecetaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Call the delegate collection
			foreach(KeyValuePair<Delegate, object> kvp in majorDelegateCollection.Values)
			{
				// Queued child loads run through DynamicInvoke, and the argument array must match
				// the DeepLoadHandle signature in count and order.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}						
			
			majorDelegateCollection = null;


		}
		#endregion 
		
		#region Find By DynamicSql Methods
		
		/// <summary>
		/// 	Finds records that match the specified criteria.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection" /> instance containing query filter parameters.</param>
		/// <param name="orderBy">An expression that determines the ordering of the query results. Specify null to return the items in a default manner.</param>
		/// <returns>An <see cref="PropiedadReceta"/> instance.</returns>
		public override TList<PropiedadReceta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    SqlFilterParameterCollection filterParameters = null;

			// A null filter collection becomes an empty one, so the dynamic query runs without
			// filter conditions.
			if(parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_Find_Dynamic", typeof(Obvobex.Altrix.Model.PropiedadRecetaColumn), filterParameters, orderBy);

			for(int i=0; i < filterParameters.Count; i++)
			{
				SqlFilterParameter param = filterParameters[i];
				// Every filter parameter is added to the command; the names must match the
				// placeholders the command wrapper built from the same collection.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<PropiedadReceta> rows = new TList<PropiedadReceta>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion Find By DynamicSql Methods

		#region BulkInsert
        #region Via BulkInsertBulk
        
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.PropiedadReceta> entities) 
		{
			SqlBulkCopy bulkCopy = null;
			
			// The transaction's connection is reused only when the manager is open. Otherwise
			// SqlBulkCopy opens its own connection from the connection string, outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, so bad rows fail the write instead of being loaded unchecked.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// Set the destination table name
			bulkCopy.DestinationTableName = "PropiedadReceta";
			
			// The in-memory table mirrors the destination columns and nullability, so nulls in
			// required fields fail while rows are added, before anything is sent to the server.
			DataTable dataTable = new DataTable();		
			DataColumn dataColumn;
			// Create column IdPropiedadReceta
			dataColumn = dataTable.Columns.Add("IdPropiedadReceta", typeof (System.Int32));
			dataColumn.AllowDBNull = false;
			// Create column Propiedad
			dataColumn = dataTable.Columns.Add("Propiedad", typeof (System.String));
			dataColumn.AllowDBNull = false;
			// Create column DescripcionPropiedad
			dataColumn = dataTable.Columns.Add("DescripcionPropiedad", typeof (System.String));
			dataColumn.AllowDBNull = true;
			// Create column IdSysAxType
			dataColumn = dataTable.Columns.Add("IdSysAxType", typeof (System.Int32));
			dataColumn.AllowDBNull = false;
			// Create column ValorMaximo
			dataColumn = dataTable.Columns.Add("ValorMaximo", typeof (System.String));
			dataColumn.AllowDBNull = true;
			// Create column ValorMinimo
			dataColumn = dataTable.Columns.Add("ValorMinimo", typeof (System.String));
			dataColumn.AllowDBNull = true;

						
			bulkCopy.ColumnMappings.Add("IdPropiedadReceta", "IdPropiedadReceta");
			bulkCopy.ColumnMappings.Add("Propiedad", "Propiedad");
			bulkCopy.ColumnMappings.Add("DescripcionPropiedad", "DescripcionPropiedad");
			bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			bulkCopy.ColumnMappings.Add("ValorMaximo", "ValorMaximo");
			bulkCopy.ColumnMappings.Add("ValorMinimo", "ValorMinimo");
			
			
			foreach(PropiedadReceta entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdPropiedadReceta"] = entity.IdPropiedadReceta;
					row["Propiedad"] = entity.Propiedad;
					row["DescripcionPropiedad"] = entity.DescripcionPropiedad;
					row["IdSysAxType"] = entity.IdSysAxType;
					// Null strings are assigned to the row as they are; the three nullable columns
					// are the only ones that allow this.
					row["ValorMaximo"] = entity.ValorMaximo;
					row["ValorMinimo"] = entity.ValorMinimo;
					dataTable.Rows.Add(row);
				}
			}
			// If WriteToServer throws, the loop below never runs and the entities keep their Added
			// state, so they can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// The Added check is repeated here so that only the entities actually written have
			// their changes accepted.
			foreach(PropiedadReceta entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPropiedadReceta = entity.IdPropiedadReceta;
					entity.AcceptChanges();
				}
			}
		}		
        #endregion
        
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object into the datasource using a SqlCommand.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PropiedadReceta"/>.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadReceta entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, entity.IdPropiedadReceta);
			database.AddInParameter(commandWrapper, "@Propiedad", DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@DescripcionPropiedad", DbType.String, entity.DescripcionPropiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PropiedadReceta));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// stored procedure must declare a parameter of that exact name for every
					// configured field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
				results = Utility.ExecuteNonQuery
				(
					database
					, commandWrapper
				);
			
			// The original key is set to the inserted key and the entity is accepted no matter
			// what the procedure returned. A later Update then sends this value as
			// @OriginalIdPropiedadReceta.
			entity.OriginalIdPropiedadReceta = entity.IdPropiedadReceta;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// <para>Updates data source using a <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object using a Sql Command.</para>
		/// </summary>
		/// <param name="transactionManager">The transaction manager</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> object to update.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadReceta entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"PropiedadReceta_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, entity.IdPropiedadReceta);
			// Both the current and the original key are sent, so the procedure can find the row by
			// its old key when the key itself has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdPropiedadReceta", DbType.Int32, entity.OriginalIdPropiedadReceta);
			database.AddInParameter(commandWrapper, "@Propiedad", DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@DescripcionPropiedad", DbType.String, entity.DescripcionPropiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PropiedadReceta));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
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
				results = Utility.ExecuteNonQuery
				(
					database
					, commandWrapper
				);
			
			// Sync the Entity
			entity.OriginalIdPropiedadReceta = entity.IdPropiedadReceta;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
        
		#region CustomDeep Save methods

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the PropiedadReceta object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// <para>
		/// This overload takes also the DeepSaveType Enumeration, as well as a Type Array of Child Types to be included or excluded into the graph
		/// This overload will recursively traverse the whole object graph!
		/// Inserts, Updates, Deletes the item and the whole object graph in the Database
		/// </para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Entity to deep save</param>
		/// <param name="deepSaveType">Enumeration to include or exlude child object types</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadReceta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;				
			
			#region AxTypeIdSysAxTypeSource
			// The parent AxType is saved first, and its key is copied onto this entity so that the
			// entity's foreign key refers to a row that exists.
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			// Save depends on whether the object is deleted or not. Deleted objects are saved before
			// denpendent child objects are deleted. Otherwise child objects are saved before the object
			// so that foreign keys are set correctly for the child objects that get inserted or updated.
			if (!entity.IsDeleted)
			{
				// A live entity is saved before its children, so the children receive a valid
				// parent key; a deleted entity is saved only after its children, near the end of
				// the method.
				Save(transactionManager, entity);
			}	


			Dictionary< string, KeyValuePair<Delegate, object> > majorDelegateCollection = new Dictionary< string, KeyValuePair<Delegate, object> >();

			#region List<ParametroReceta>
			if (CanDeepSave(entity.ParametroRecetaCollection, "List<ParametroReceta>|ParametroRecetaCollection", deepSaveType, innerList))
			{
			
				foreach(ParametroReceta child in entity.ParametroRecetaCollection)
				{
				
					// A child that holds its own parent reference takes that parent's key;
					// otherwise it takes this entity's key.
					if(child.IdPropiedadRecetaSource != null)
					{
						child.IdPropiedadReceta = child.IdPropiedadRecetaSource.IdPropiedadReceta;
					}
					else
					{
						child.IdPropiedadReceta = entity.IdPropiedadReceta;
					}

				}

				// The children are still deep saved when the list is empty but has pending deleted
				// items, so those deletions reach the database.
				if (entity.ParametroRecetaCollection.Count > 0 || entity.ParametroRecetaCollection.DeletedItems.Count > 0)
				{
					// call the delegate
					majorDelegateCollection.Add("ParametroRecetaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroReceta >) DataRepository.ParametroRecetaProvider.DeepSave,  new object[] { transactionManager, entity.ParametroRecetaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 	

			
			// Call the delegate collection
			foreach(KeyValuePair<Delegate, object> kvp in majorDelegateCollection.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}						


			// Save depends on whether the object is deleted or not. Deleted objects are saved before
			// dependent child objects are deleted. Otherwise child objects are saved before the object
			// so that foreign keys are set correctly for the child objects that get inserted or updated.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}	
			
			majorDelegateCollection = null;

			// The method returns true whenever the entity is not null, whatever the individual
			// saves reported.
			return true;
		}
		#endregion 	
		
		#endregion
	} // end class
} // end namespace
