#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SqlTypes = System.Data.SqlTypes;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    ///<summary>
    /// This class is the base class of repository pattern for Obvobex.Altrix.	
    ///</summary>
    public class CampanyaComercialProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CampanyaComercial, Obvobex.Altrix.Model.CampanyaComercialKey>
    {
        #region Declarations

        /// <summary>
        /// The connection string is stored as given, and every call opens its own database object
        /// from it unless a transaction manager is supplied.
        /// </summary>
        string _connectionString;

        #endregion
        
        ///<summary>
        /// Creates a new instance of the <see cref="CampanyaComercialProviderBase"/> class.
        ///</summary>
        public CampanyaComercialProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }
		
		///<summary>
		/// Gets or sets the connection string used to connect to the underlying data store.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

        #region Convenience Methods
		
		#region GetAll
		
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;CampanyaComercial&gt;"/> class.</returns>
		public override TList<CampanyaComercial> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CampanyaComercial_Get_List");
			
			IDataReader reader = null;
			TList<CampanyaComercial> entityList = new TList<CampanyaComercial>();
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
			   	if (reader != null)
				   reader.Close();
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion

		#region Delete Methods

        #region DeleteByKey
		
        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, CampanyaComercialKey key)
        {
            return Delete(transactionManager, key.IdCampanyaComercial);
        }

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCampanyaComercial">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idCampanyaComercial)
		{
			return Delete((TransactionManager)null, _idCampanyaComercial);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCampanyaComercial">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idCampanyaComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CampanyaComercial_Delete");
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, _idCampanyaComercial);
			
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
			
			// Zero affected rows means no row had that id, and this returns false without raising
			// an error.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count converts to true, so a delete that touches more than one row also
			// reports success.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#endregion

		#region Get By Index Functions
		
		#region GetByIdCampanyaComercial

        /// <summary>
		///	Gets a Obvobex.Altrix.Model.CampanyaComercial object from the DataSource by its unique identifier.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the record to select.</param>
		/// <returns>An instance of the <see cref="CampanyaComercial"/> class that corresponds to the specified unique identifier.</returns>
	    public override CampanyaComercial Get(TransactionManager transactionManager, CampanyaComercialKey key)
        {
            return GetByIdCampanyaComercial(transactionManager, key.IdCampanyaComercial );
        }

		/// <summary>
		///	Gets a Obvobex.Altrix.Model.CampanyaComercial object from the DataSource by its unique identifier.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCampanyaComercial">. Primary Key.</param>
		/// <returns>An instance of the <see cref="CampanyaComercial"/> class that corresponds to the specified unique identifier.</returns>
		public CampanyaComercial GetByIdCampanyaComercial(TransactionManager transactionManager, string _idCampanyaComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CampanyaComercial_GetByIdCampanyaComercial");
			TList<CampanyaComercial> entityList = new TList<CampanyaComercial>();
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, _idCampanyaComercial);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampanyaComercial", entityList));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampanyaComercial", entityList));
			}
			finally
			{
			   	if (reader != null)
				   reader.Close();
				
				commandWrapper = null;
			}
			
				
			// The key is expected to be unique. No rows gives null, and more than one row is
			// treated as broken data and throws, instead of silently returning the first.
			if(entityList.Count == 1)
			{
				return entityList[0];
			}
			else if(entityList.Count == 0)
			{
				return null;
			}
            else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }
            
		}

		#endregion

		#endregion
		
		#region Pass-Through Methods

        #region Fill
		
		/// <summary>
		/// Fills a <see cref="TList&lt;CampanyaComercial&gt;"/> from the DataReader passed in. If a TList&lt;CampanyaComercial&gt;" is passed in, the rows are appended to the collection.
		/// </summary>
		/// <param name="reader">'IDataReader' object, filled with data, to create entities.</param>
		/// <param name="rows">A <see cref="TList&lt;CampanyaComercial&gt;"/></param>
		/// <returns>A <see cref="TList&lt;CampanyaComercial&gt;"/>.</returns>
		public static TList<CampanyaComercial> Fill(IDataReader reader, TList<CampanyaComercial> rows)
		{
			// The custom field list is fetched once for the whole reader rather than once per row;
			// a null list means the entity has no extra fields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CampanyaComercial));

			rows.RaiseListChangedEvents = false;
			// Entity and list events are muted while rows are loaded so that listeners are not
			// notified once per property or per row; list events come back on after the loop, and
			// entity events come back on after AcceptChanges.
			while (reader.Read())
			{
				CampanyaComercial c = new CampanyaComercial();
				c.SuppressEntityEvents = true;

				// The first six columns are read by position, so the procedure's result set must
				// keep this order: id, name, description, start date, end date, notes. Columns 1
				// and 3 are cast without a null check, so a NULL in either throws
				// InvalidCastException.
				c.IdCampanyaComercial = (string)reader[0];
				// OriginalIdCampanyaComercial keeps the key as it was loaded, so that Update can
				// still find the row if the id is changed afterwards.
				c.OriginalIdCampanyaComercial = c.IdCampanyaComercial;
				c.CampanyaComercial = (string)reader[1];
				c.DescripcionCampanya = (reader.IsDBNull(2)) ? null : (string)reader[2];
				c.FechaInicio = (System.DateTime)reader[3];
				c.FechaFin = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
				c.ObservacionesCampanya = (reader.IsDBNull(5)) ? null : (string)reader[5];

				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Each custom field is looked up by its column name, so every field
						// returned by GetCustomFields must also come back from the procedure. A
						// missing column makes GetOrdinal throw, and a NULL value is stored as
						// DBNull rather than null.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}

				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat the loaded values as pending edits.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
	
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="CampanyaComercial"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">'IDataReader' object to get data from.</param>
		/// <param name="entity">The <see cref="CampanyaComercial"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, CampanyaComercial entity)
		{
			// An empty reader leaves the entity unchanged, with no exception.
			if (!reader.Read())
				return;
			
			entity.IdCampanyaComercial = (string)reader[0];
			// The original id is read by column name, while every other field is read by position;
			// both must point at the same column. Custom fields are not refreshed here, unlike in
			// Fill.
			entity.OriginalIdCampanyaComercial = (string)reader[@"IdCampanyaComercial"];
			entity.CampanyaComercial = (string)reader[1];
			entity.DescripcionCampanya = (reader.IsDBNull(2))?null:(string)reader[2];
			entity.FechaInicio = (System.DateTime)reader[3];
			entity.FechaFin = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
			entity.ObservacionesCampanya = (reader.IsDBNull(5))?null:(string)reader[5];

			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="CampanyaComercial"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">'DataSet' object to get data from.</param>
		/// <param name="entity">The <see cref="CampanyaComercial"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, CampanyaComercial entity)
		{
			// Only the first row of the first table is used, so an empty DataSet throws on this
			// index.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCampanyaComercial = (string)dataRow[@"IdCampanyaComercial"];
			entity.OriginalIdCampanyaComercial = (string)dataRow[@"IdCampanyaComercial"];
			entity.CampanyaComercial = (string)dataRow[@"CampanyaComercial"];
			entity.DescripcionCampanya = (Convert.IsDBNull(dataRow[@"DescripcionCampanya"]))?null:(string)dataRow[@"DescripcionCampanya"];
			entity.FechaInicio = (System.DateTime)dataRow[@"FechaInicio"];
			entity.FechaFin = (Convert.IsDBNull(dataRow[@"FechaFin"]))?null:(System.DateTime?)dataRow[@"FechaFin"];
			entity.ObservacionesCampanya = (Convert.IsDBNull(dataRow[@"ObservacionesCampanya"]))?null:(string)dataRow[@"ObservacionesCampanya"];

			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CampanyaComercial"/> object to load.</param>
		/// <param name="deep">Boolean. Set to true to deep load child property collections, false to not deep load.</param>
		/// <param name="deepLoadType">
		///		<para>DeepLoadType Enumeration to force deep load or shallow loads only on specific Property Collections during a Deep Load operation.</para>
		///		<para>Shallow will load all the immediate properties and collections only of the associated child property.</para>
		///		<para>Excluding will ignore the properties defined in the PropertyCollection when performing the load.</para>
		///		<para>Including will load the properties defined in the PropertyCollection plus the load all the properties not included.</para>
		/// </param>
		/// <param name="innerList">A collection of <see cref="Type"/> objects which are to be either included
		/// or excluded while doing a deep load, depending on the value of <paramref name="deepLoadType"/>.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CampanyaComercial entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

		    #region List<SeguimientoCampanyaEmpresa>
			// RelationshipType.OneToMany
			global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.KeyValuePair<System.Delegate, object>> caller = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// Each child collection is loaded right away, but its own deep load is only queued.
			// The queued loads run after both collections are assigned, in the order they were
			// added.
			if (CanDeepLoad(entity, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepLoadType, innerList)) 
			{
				// Load data from the relationship
				entity.SeguimientoCampanyaEmpresaCollection = DataRepository.SeguimientoCampanyaEmpresaProvider.GetByIdCampanyaComercial(transactionManager, entity.IdCampanyaComercial);
				
				// Recursion only happens when deep is true and the collection has items, so an
				// empty collection ends the walk there.
				if (deep && entity.SeguimientoCampanyaEmpresaCollection.Count > 0)
				{
					caller.Add("SeguimientoCampanyaEmpresaCollection", new global::System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepLoadHandle< SeguimientoCampanyaEmpresa >) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Mailing>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Mailing>|MailingCollection", deepLoadType, innerList)) 
			{
				// Load data from the relationship
				entity.MailingCollection = DataRepository.MailingProvider.GetByIdCampanyaComercial(transactionManager, entity.IdCampanyaComercial);
				
				if (deep && entity.MailingCollection.Count > 0)
				{
					caller.Add("MailingCollection", new global::System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepLoadHandle< Mailing >) DataRepository.MailingProvider.DeepLoad,
						new object[] { transactionManager, entity.MailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			foreach(global::System.Collections.Generic.KeyValuePair<System.Delegate, object> threadStart in caller.Values)
			 {
				 // The delegate is called synchronously on this thread even though the variable is
				 // named threadStart, and both child loads share the same transaction manager and
				 // session.
				 threadStart.Key.DynamicInvoke(threadStart.Value as object[]);
			 }
			caller = null;
		}
		#endregion
		
		#region Find Functions

		///<summary>
		/// Retrieves a TList of <c>CampanyaComercial</c> objects that meet the filter parameter conditions.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <returns>A <see cref="TList&lt;CampanyaComercial&gt;"/> class.</returns>
		public override TList<CampanyaComercial> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter set becomes an empty filter, so the dynamic procedure runs with no
			// conditions and returns every row.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CampanyaComercial_Find_Dynamic", typeof(CampanyaComercialColumn), filter, orderBy);
			
			TList<CampanyaComercial> rows = new TList<CampanyaComercial>();
			
			// Parameter values are added one by one with names taken from the filter, which must
			// match the placeholders that the command wrapper built from the same filter.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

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
				   reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#region BulkInsert

		///<summary>
		/// Inserts a list of entities into the database using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <see cref="CampanyaComercial"/> entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<CampanyaComercial> entities)
		{
			SqlBulkCopy bulkCopy;

			// Inside an open transaction the bulk copy enlists on that transaction's connection,
			// so it commits or rolls back together with the rest of the work. Otherwise it opens
			// its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CampanyaComercial";
			
			// Only the six fixed columns are copied, so custom field values are never bulk
			// inserted, unlike in Insert and Update.
			DataTable dataTable = new DataTable();
			DataColumn column = null;
			
			column = new DataColumn("IdCampanyaComercial", typeof(System.String));
			column.AllowDBNull = false;
			dataTable.Columns.Add(column);
			
			column = new DataColumn("CampanyaComercial", typeof(System.String));
			column.AllowDBNull = false;
			dataTable.Columns.Add(column);
			
			column = new DataColumn("DescripcionCampanya", typeof(System.String));
			column.AllowDBNull = true;
			dataTable.Columns.Add(column);
			
			column = new DataColumn("FechaInicio", typeof(System.DateTime));
			column.AllowDBNull = false;
			dataTable.Columns.Add(column);
			
			column = new DataColumn("FechaFin", typeof(System.DateTime));
			column.AllowDBNull = true;
			dataTable.Columns.Add(column);
			
			column = new DataColumn("ObservacionesCampanya", typeof(System.String));
			column.AllowDBNull = true;
			dataTable.Columns.Add(column);
			
			// Create Column Mappings
			bulkCopy.ColumnMappings.Add("IdCampanyaComercial", "IdCampanyaComercial");
			bulkCopy.ColumnMappings.Add("CampanyaComercial", "CampanyaComercial");
			bulkCopy.ColumnMappings.Add("DescripcionCampanya", "DescripcionCampanya");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("ObservacionesCampanya", "ObservacionesCampanya");
			
			foreach(CampanyaComercial entity in entities)
			{
				// Only new entities are copied; modified and deleted ones are skipped, so bulk
				// insert never updates or deletes rows.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				row["IdCampanyaComercial"] = entity.IdCampanyaComercial;
				row["CampanyaComercial"] = entity.CampanyaComercial;
				// A null string stored in a DataRow is kept as DBNull, which the nullable columns
				// allow. A null in either non-nullable column makes Rows.Add throw before anything
				// is sent to the server.
				row["DescripcionCampanya"] = entity.DescripcionCampanya;
				row["FechaInicio"] = entity.FechaInicio;
				if (entity.FechaFin != null)
				row["FechaFin"] = entity.FechaFin;
				else
				row["FechaFin"] = DBNull.Value;
				row["ObservacionesCampanya"] = entity.ObservacionesCampanya;
				dataTable.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// States are accepted only after WriteToServer returns, so if the copy throws,
			// entities stay Added and can be retried.
			foreach(CampanyaComercial entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCampanyaComercial = entity.IdCampanyaComercial;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="CampanyaComercial"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CampanyaComercial"/> object to insert.</param>
		/// <remarks>After Inserting into the database, it updates the <see cref="IEntity"/> object.</remarks>
		public override bool Insert(TransactionManager transactionManager, CampanyaComercial entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CampanyaComercial_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, entity.IdCampanyaComercial);
			database.AddInParameter(commandWrapper, "@CampanyaComercial", DbType.String, entity.CampanyaComercial);
			database.AddInParameter(commandWrapper, "@DescripcionCampanya", DbType.String, entity.DescripcionCampanya);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			// A nullable DateTime that is null is passed as DBNull so that the parameter is sent
			// as SQL NULL.
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, ( entity.FechaFin == null ) ? DBNull.Value : (object) entity.FechaFin);
			database.AddInParameter(commandWrapper, "@ObservacionesCampanya", DbType.String, entity.ObservacionesCampanya);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CampanyaComercial));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Custom field parameters are named "@" plus the field name, so the stored
					// procedure must declare a parameter for every custom field. The parameter
					// type comes from the field's source definition.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			// The entity is marked accepted and its original id is synced whatever the row count,
			// so an insert that affects no rows still leaves the entity looking saved; the false
			// result is the only sign.
			entity.OriginalIdCampanyaComercial = entity.IdCampanyaComercial;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
	    /// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CampanyaComercial"/> object to update.</param>
		/// <remarks>Uses the update command to update a record in the "CampanyaComercial" table.</remarks>
		public override bool Update(TransactionManager transactionManager, CampanyaComercial entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CampanyaComercial_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", DbType.String, entity.IdCampanyaComercial);
			// The old id is passed next to the new one so the procedure can match the row by
			// OriginalIdCampanyaComercial when the key itself has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdCampanyaComercial", DbType.String, entity.OriginalIdCampanyaComercial);
			database.AddInParameter(commandWrapper, "@CampanyaComercial", DbType.String, entity.CampanyaComercial);
			database.AddInParameter(commandWrapper, "@DescripcionCampanya", DbType.String, entity.DescripcionCampanya);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, ( entity.FechaFin == null ) ? DBNull.Value : (object) entity.FechaFin);
			database.AddInParameter(commandWrapper, "@ObservacionesCampanya", DbType.String, entity.ObservacionesCampanya);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CampanyaComercial));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
	
			// After the update the new id becomes the original one, so the next update matches the
			// row by its current key.
			entity.OriginalIdCampanyaComercial = entity.IdCampanyaComercial;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.CampanyaComercial object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.CampanyaComercial object to save.</param>
		/// <param name="deepSaveType">
		///		<para>DeepSaveType Enumeration to force deep save or shallow saves only on specific Property Collections during a Deep Save operation.</para>
		///		<para>Shallow will save all the immediate properties and collections only of the associated child property.</para>
		///		<para>Excluding will ignore the properties defined in the PropertyCollection when performing the save.</para>
		///		<para>Including will save the properties defined in the PropertyCollection plus the save all the properties not included.</para>
		/// </param>
		///<param name="childTypes">
		/// <see cref="CampanyaComercial"/> Property Collection Type Array To Include or Exclude from Save
		/// </param>
		///<param name="innerList">
		/// A BusinessEntityDnDeepSavepper object that contains all the loaded Non-Shallow objects in the graph.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, CampanyaComercial entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// Non-deleted parents are saved before their children, so the children's foreign key
			// points at an existing row. Deleted parents are saved only at the end, after the
			// children are handled.
			if (!entity.IsDeleted) Save(transactionManager, entity);
			#region List<SeguimientoCampanyaEmpresa>

			if (CanDeepSave(entity.SeguimientoCampanyaEmpresaCollection, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepSaveType, innerList))
			{
			
				foreach(SeguimientoCampanyaEmpresa obj in entity.SeguimientoCampanyaEmpresaCollection)
				{
					// A child that points at its own parent object takes that object's id;
					// otherwise it takes this entity's id. This keeps foreign keys current when
					// the parent key was just assigned or changed.
					if (obj.IdCampanyaComercialSource != null)
					{
						obj.IdCampanyaComercial = obj.IdCampanyaComercialSource.IdCampanyaComercial;
					}
					else
					{
						obj.IdCampanyaComercial = entity.IdCampanyaComercial;
					}
				}

				// The child save also runs when the list is empty but has deleted items, so that
				// removals still reach the database.
				if (entity.SeguimientoCampanyaEmpresaCollection.Count > 0 || entity.SeguimientoCampanyaEmpresaCollection.DeletedItems.Count > 0)
				{
					global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.KeyValuePair<System.Delegate, object>> collectionDeepSaves = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
					collectionDeepSaves.Add("SeguimientoCampanyaEmpresaCollection", new global::System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepSaveHandle<SeguimientoCampanyaEmpresa>) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deepSaveType, childTypes, innerList }
					));

					foreach(global::System.Collections.Generic.KeyValuePair<System.Delegate, object> threadStart in collectionDeepSaves.Values)
					{
						threadStart.Key.DynamicInvoke(threadStart.Value as object[]);
					}
					collectionDeepSaves = null;
				}

			}
	
			#endregion 
			#region List<Mailing>

			if (CanDeepSave(entity.MailingCollection, "List<Mailing>|MailingCollection", deepSaveType, innerList))
			{
			
				foreach(Mailing obj in entity.MailingCollection)
				{
					if (obj.IdCampanyaComercialSource != null)
					{
						obj.IdCampanyaComercial = obj.IdCampanyaComercialSource.IdCampanyaComercial;
					}
					else
					{
						obj.IdCampanyaComercial = entity.IdCampanyaComercial;
					}
				}

				if (entity.MailingCollection.Count > 0 || entity.MailingCollection.DeletedItems.Count > 0)
				{
					global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.KeyValuePair<System.Delegate, object>> collectionDeepSaves = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
					collectionDeepSaves.Add("MailingCollection", new global::System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepSaveHandle<Mailing>) DataRepository.MailingProvider.DeepSave,
						new object[] { transactionManager, entity.MailingCollection, deepSaveType, childTypes, innerList }
					));

					foreach(global::System.Collections.Generic.KeyValuePair<System.Delegate, object> threadStart in collectionDeepSaves.Values)
					{
						threadStart.Key.DynamicInvoke(threadStart.Value as object[]);
					}
					collectionDeepSaves = null;
				}

			}
	
			#endregion 
			// The parent is deleted last so that dependent children are removed or saved first and
			// do not block the delete.
			if (entity.IsDeleted) Save(transactionManager, entity);
			// This returns true whenever the entity is not null; the results of the individual
			// saves are not reported.
			return true;
		}
		#endregion
		#endregion
		#endregion
	} // end class
	
	#region CampanyaComercialFilterBuilder
	
	/// <summary>
	/// Used to create wher filters for performing filter queries for Obvobex.Altrix. Type CampanyaComercial
	/// </summary>
	[CLSCompliant(true)]
	public class CampanyaComercialFilterBuilder : SqlFilterBuilder<CampanyaComercialColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialFilterBuilder"/> class.
		/// </summary>
		public CampanyaComercialFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialFilterBuilder"/> class
		/// with BooleanOperator.AND/BooleanOperator.OR Concatenation Option
		/// </summary>
		/// <param name="ignoreCase">Ignore Case while performing the filter</param>
		public CampanyaComercialFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialFilterBuilder"/> class
		/// with BooleanOperator.AND/BooleanOperator.OR Concatenation Option
		/// </summary>
		/// <param name="ignoreCase">Ignore Case while performing the filter</param>
		/// <param name="useAnd">if true uses BooleanOperator.AND.  If False uses BooleanOperator.OR</param>
		public CampanyaComercialFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
	#endregion Constructors
	}
	
	#endregion CampanyaComercialFilterBuilder
} // end namespace
