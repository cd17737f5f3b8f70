using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using DataAccessLayer = Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPEspecieProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist items from the concrete database implementation.
	/// </summary>
	public class GPEspecieProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPEspecie, Obvobex.Altrix.Model.GPEspecieKey>
	{	
		/// <summary>
		/// Every data method builds a new SqlDatabase from this value, so a change through the
		/// ConnectionString setter applies to all calls made after it.
		/// </summary>
		private string _connectionString;

		#region Constructors

		///<summary>
		/// Initializes a new instance of the GPEspecieProviderBaseCore class.
		///</summary>
		/// <param name="connectionString">The connection string used to reach the database.</param>
		public GPEspecieProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Get All Methods

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;GPEspecie&gt;"/> class.</returns>
		public override TList<Obvobex.Altrix.Model.GPEspecie> GetAll(TransactionManager transactionManager)
		{
			// A null transactionManager runs the reader on a new connection from the connection
			// string. Otherwise it runs inside the caller's transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.GPEspecie> rows = new TList<Obvobex.Altrix.Model.GPEspecie>();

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
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region Get from Many To Many Relationship Functions

		/// <summary>
		///	Gets GPEspecie objects from the datasource by IdSysArticulo in the
		///	GPEspecieMedicado table.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>A <see cref="TList&lt;GPEspecie&gt;"/> class.</returns>
		public TList<Obvobex.Altrix.Model.GPEspecie> GetByIdSysArticuloFromGPEspecieMedicado(System.Int64 _idSysArticulo)
		{
			return GetByIdSysArticuloFromGPEspecieMedicado(null, _idSysArticulo);
		}

		/// <summary>
		///	Gets GPEspecie objects from the datasource by IdSysArticulo in the
		///	GPEspecieMedicado table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>A <see cref="TList&lt;GPEspecie&gt;"/> class.</returns>
		public TList<Obvobex.Altrix.Model.GPEspecie> GetByIdSysArticuloFromGPEspecieMedicado(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_GetByIdSysArticuloFromGPEspecieMedicado");
			TList<Obvobex.Altrix.Model.GPEspecie> rows = new TList<Obvobex.Altrix.Model.GPEspecie>();

			// The article id is passed as Int64, matching the type of the IdSysArticulo parameter.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloFromGPEspecieMedicado", rows));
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloFromGPEspecieMedicado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on the primary key(s) in the <see cref="GPEspecie"/> object.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieKey key)
		{
			// A delete by key uses only IdEspecie.
			return Delete(transactionManager, key.IdEspecie);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idEspecie">. Primary Key.</param>
		public bool Delete(System.Int32 _idEspecie)
		{
			return Delete(null, _idEspecie);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idEspecie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_Delete");
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			OnDataRequesting(new  CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager!=null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
			   results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new  CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows returns false. Any other count converts to true.
			if ( results == 0 )
				return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>An <see cref="GPEspecie"/> object.</returns>
		public override Obvobex.Altrix.Model.GPEspecie Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieKey key)
		{
			// A lookup by key uses only IdEspecie.
			return GetByIdEspecie(transactionManager, key.IdEspecie);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEspecie"></param>
		/// <returns>A <see cref="GPEspecie"/> class.</returns>
		public Obvobex.Altrix.Model.GPEspecie GetByIdEspecie(TransactionManager transactionManager, System.Int32 _idEspecie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_GetByIdEspecie");
			TList<Obvobex.Altrix.Model.GPEspecie> rows = new TList<Obvobex.Altrix.Model.GPEspecie>();

			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			OnDataRequesting(new  CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			IDataReader reader = null;
			
			//Using data reader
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
				
				// Get results
				Fill(reader, rows);

				// Invoke Additional Logic
				OnDataRequested(new  CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A key that matches no row gives null. More than one matching row is treated as an
			// error.
			if (rows.Count == 1)
			{			
				return rows[0];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			throw new DataException("Cannot find the unique instance of the class.");		
		}

		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fills a <see cref="TList&lt;GPEspecie&gt;"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read the rows from.</param>
		/// <param name="rows">The <see cref="TList&lt;GPEspecie&gt;"/> to fill.</param>
		/// <returns>The filled list.</returns>
		public static TList<Obvobex.Altrix.Model.GPEspecie> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPEspecie> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPEspecie));
			// List change notifications are switched off while rows are added and switched back on
			// at the end, so binders get no event for each row.
			rows.RaiseListChangedEvents = false;

			// Columns 0, 1 and 2 are read by position, so the procedure's result set must return
			// IdEspecie, Nombre and Desactivado first and in that order. Custom fields are read by
			// name instead.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPEspecie c = new Obvobex.Altrix.Model.GPEspecie();
				// Entity events are suppressed while fields are set. AcceptChanges then leaves
				// each loaded entity Unchanged rather than Modified.
				c.SuppressEntityEvents = true;
				c.IdEspecie = (System.Int32)reader[0];
				c.OriginalIdEspecie = c.IdEspecie;
				c.Nombre = (System.String)reader[1];
				c.Desactivado = (System.Boolean)reader[2];

				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
					{
						// GetOrdinal throws when a configured custom field has no column of that
						// name in the result set.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}

				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPEspecie"/> object from the <see cref="IDataReader"/> .
		/// </summary>		
		/// <param name="reader">The <see cref="IDataReader"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="GPEspecie"/> object.</param>
		/// <remarks>Please use this method with caution as it resets the EntityState to UnChanged.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPEspecie entity)
		{
			// If the reader has no row, the entity is left unchanged and AcceptChanges is not
			// called.
			if (!reader.Read())
				return;
			
			entity.IdEspecie = (System.Int32)reader[0];
			// The original key is read by column name here, while the current key is read by
			// position 0. The result set must carry a column named IdEspecie.
			entity.OriginalIdEspecie = (System.Int32)reader["IdEspecie"];
			entity.Nombre = (System.String)reader[1];
			entity.Desactivado = (System.Boolean)reader[2];
			
			entity.AcceptChanges();	
		}


		///<summary>
		/// Refreshes the <see cref="GPEspecie"/> object from the <see cref="IDataReader"/>.
		///</summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="GPEspecie"/> object.</param>
		/// <remarks>Please use this method with caution as it resets the EntityState to UnChanged.</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPEspecie entity)
		{
			// refresh table values with new data
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.OriginalIdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
		
			// accept changes made to this entity
			entity.AcceptChanges();
		}
		
		#endregion

		#region DeepLoad Methods
		#region DeepLoad By TList<GPEspecie>
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the Parent and Child objects in the MetaData Hierarchy
		///	with "chunking" of SQL Statements to return all child objects of all Parent objects in the list
		///</remarks>
		/// <param name="entity"><see cref="GPEspecie"/> instance.</param>
		/// <param name="deep">Boolean. Set to <c>True</c> to deep load the entire object graph associated to this entity. <c>False</c> to load this object only.</param>
		/// <param name="deepLoadType">
		///  <see cref="DeepLoadType"/> Type used for Enums (Exclude, Include)
		///</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="childTypes">Array of child property types to load.</param>
		/// <param name="innerList">
		///  <see cref="DeepSession"/> of all child properties of <see cref="GPEspecie"/> to deep load.
		///</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecie entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Initialize all properties to null

			if (entity == null)
				return;
		
			// Loads are gathered first and the deep-load handles run only after every collection
			// has been assigned. Each key can be added once per call.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<System.Delegate, object> >();
			
			if (CanDeepLoad(entity, "List<GPMedicado>|IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado", deepLoadType, innerList)) 
			{
				entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado = DataRepository.GPMedicadoProvider.GetByIdEspecieFromGPEspecieMedicado(transactionManager, entity.IdEspecie);
				
				// This collection is tested for null, while the two below are tested only by
				// Count.
				if (deep && entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado != null)
				{
					deepHandles.Add("IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPMedicado>) DataRepository.GPMedicadoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			if (CanDeepLoad(entity, "List<GPReceta>|GPRecetaCollection", deepLoadType, innerList)) 
			{
				entity.GPRecetaCollection = DataRepository.GPRecetaProvider.GetByIdEspecie(transactionManager, entity.IdEspecie);

				if (deep && entity.GPRecetaCollection.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPReceta>) DataRepository.GPRecetaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPRecetaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			if (CanDeepLoad(entity, "List<GPEspecieMedicado>|GPEspecieMedicadoCollection", deepLoadType, innerList)) 
			{
				entity.GPEspecieMedicadoCollection = DataRepository.GPEspecieMedicadoProvider.GetByIdEspecie(transactionManager, entity.IdEspecie);

				if (deep && entity.GPEspecieMedicadoCollection.Count > 0)
				{
					deepHandles.Add("GPEspecieMedicadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPEspecieMedicado>) DataRepository.GPEspecieMedicadoProvider.DeepLoad,
					new object[] { transactionManager, entity.GPEspecieMedicadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			
			// Execute all the deep load handles.
			foreach(KeyValuePair<Delegate, object> deepLoadHandle in deepHandles.Values)
			{
				deepLoadHandle.Key.DynamicInvoke(deepLoadHandle.Value as object[]);
			}
			
			deepHandles = null;
			
			#endregion 

		}    

		#endregion // end DeepLoad using TList<GPEspecie>
		#endregion

		#region Find Methods

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource (Name ASC; BirthDay DESC, Name ASC);</param>
		/// <returns>Returns a typed collection of <c>GPEspecie</c> objects.</returns>
		public override TList<Obvobex.Altrix.Model.GPEspecie> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;

			// A null parameter collection gives an empty filter, so no filter parameters are
			// added.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_Find_Dynamic", typeof(GPEspecieColumn), filter, orderBy);

			SqlFilterParameter param;
			TList<Obvobex.Altrix.Model.GPEspecie> rows = new TList<Obvobex.Altrix.Model.GPEspecie>();
			IDataReader reader;

			// Filter values are added as input parameters in the order the filter holds them,
			// using the names and types the filter supplies.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			reader = null;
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

		#endregion

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only entities in the Added state are written.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPEspecie> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			DataColumn col0, col1, col2;

			// When a transaction is open, the bulk copy joins its connection and transaction, so
			// the rows commit or roll back with it. Otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPEspecie";

			dataTable = new DataTable();
			col0 = dataTable.Columns.Add("IdEspecie", typeof(System.Int32));
			col0.AllowDBNull = false;
			col1 = dataTable.Columns.Add("Nombre", typeof(System.String));
			col1.AllowDBNull = false;
			col2 = dataTable.Columns.Add("Desactivado", typeof(System.Boolean));
			col2.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdEspecie", "IdEspecie");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado");

			foreach (Obvobex.Altrix.Model.GPEspecie entity in entities)
			{
				// Only entities in the Added state are copied. Modified or Unchanged entities in
				// the same list are skipped.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				row["IdEspecie"] = entity.IdEspecie;
				row["Nombre"] = entity.Nombre;
				row["Desactivado"] = entity.Desactivado;
				dataTable.Rows.Add(row);
			}

			// send the data to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// mark the written entities as unchanged
			foreach (Obvobex.Altrix.Model.GPEspecie entity in entities)
			{
				// The Added check is repeated so that only the rows just written are marked
				// Unchanged. If WriteToServer throws, this loop is not reached and every entity
				// keeps its Added state.
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.OriginalIdEspecie = entity.IdEspecie;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPEspecie object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPEspecie object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecie entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);

			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPEspecie));
			int results;

			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo value, so the
					// stored procedure must declare a parameter with that exact name.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Setting the original key to the stored key lets a later Update find this row through
			// @OriginalIdEspecie.
			entity.OriginalIdEspecie = entity.IdEspecie;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPEspecie object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecie entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecie_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			// The row is located by its original key while @IdEspecie carries the new value, which
			// allows the primary key itself to be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdEspecie", DbType.Int32, entity.OriginalIdEspecie);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);

			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPEspecie));
			int results;

			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update the new key becomes the original, so the next Update targets the
			// row by its current key.
			entity.OriginalIdEspecie = entity.IdEspecie;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}

		#endregion

		#region DeepSave By TList<GPEspecie>

		/// <summary>
		/// Deep Save the <see cref="GPEspecie"/> object and all of its Custom Hierarchical Properties.
		/// - Updating all modified items
		/// - Inserting all new items into the database
		/// - Deleting all items marked for deletion
		/// - Use the existing transaction if multiple transactions required.
		/// </summary>
		/// <remarks>
		/// For each child property collection in the object graph
		/// that has implemented <see cref="DataAccessLayer.IProviderBase"/>,
		/// Guarantees saving in the correct order and restoring the foriegn keys on the parent objects.
		/// This should be ensured after the DeepSave is called.
		/// </remarks>
		/// <param name="entity"><see cref="GPEspecie"/> instance.</param>
		/// <param name="deepSaveType">
		///  <see cref="DeepSaveType"/> Type used for Enums (Exclude, Include or Insert Only)
		///</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="childTypes">Array of child property types to deep save.</param>
		/// <param name="innerList">
		///  <see cref="DeepSession"/> of all child property collections of <see cref="GPEspecie"/> to deep save.
		///</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecie entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Just return without doing anything if there is nothing to save, we dont even want to save the Parent
			if (entity == null)	return false;

			// Save Parent		
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			#region Initialize all properties to null
									
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<System.Delegate, object> >();
			#endregion 

			#region List<GPMedicado>

			// The many-to-many collection of GPMedicado is saved here before its deep-save handle
			// is queued, so the related medicated products exist before the handles run.
			if(CanDeepSave(entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado, "List<GPMedicado>|IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado", deepSaveType, innerList)) 
			{
				// Deep Save ManyToMany - IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado
				if (CanDeepSave(entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado, "List<GPMedicado>|IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado", deepSaveType, innerList)) 
				{
					if (entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado.Count > 0 || entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado.DeletedItems.Count > 0)
					{				
						DataRepository.GPMedicadoProvider.Save(transactionManager, entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado); 
						deepHandles.Add("IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado",				
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPMedicado>) DataRepository.GPMedicadoProvider.DeepSave,
						new object[] { transactionManager, entity.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado, deepSaveType, childTypes, innerList }
						));
					}
				}
			}
			#endregion 
			
			#region List<GPReceta>
			if (CanDeepSave(entity.GPRecetaCollection, "List<GPReceta>|GPRecetaCollection", deepSaveType, innerList)) 
			{
				// Each recipe takes its IdEspecie from its own IdEspecieSource when set, otherwise
				// from this parent. This means a key given to the parent by the Save above reaches
				// every recipe.
				foreach(Obvobex.Altrix.Model.GPReceta item in entity.GPRecetaCollection)
				{
					if (item.IdEspecieSource != null)
					{
						item.IdEspecie = item.IdEspecieSource.IdEspecie;
					}
					else
					{
						item.IdEspecie = entity.IdEspecie;
					}
					
				}

				// A handle is queued even when the list is empty but has DeletedItems, so pending
				// deletes still reach the database.
				if (entity.GPRecetaCollection.Count > 0 || entity.GPRecetaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPReceta>) DataRepository.GPRecetaProvider.DeepSave,
						new object[] { transactionManager, entity.GPRecetaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPEspecieMedicado>
			if (CanDeepSave(entity.GPEspecieMedicadoCollection, "List<GPEspecieMedicado>|GPEspecieMedicadoCollection", deepSaveType, innerList)) 
			{
				// Junction rows copy both keys from their source objects. A row without a species
				// source is given this species' IdEspecie.
				foreach(Obvobex.Altrix.Model.GPEspecieMedicado item in entity.GPEspecieMedicadoCollection)
				{
					if (item.IdEspecieSource != null)
					{
						item.IdEspecie = item.IdEspecieSource.IdEspecie;
					}
					else
					{
						item.IdEspecie = entity.IdEspecie;
					}
					
					if (item.IdSysArticuloSource != null)
					{
						item.IdSysArticulo = item.IdSysArticuloSource.IdSysArticulo;
					}
					
				}

				if (entity.GPEspecieMedicadoCollection.Count > 0 || entity.GPEspecieMedicadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPEspecieMedicadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPEspecieMedicado>) DataRepository.GPEspecieMedicadoProvider.DeepSave,
						new object[] { transactionManager, entity.GPEspecieMedicadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			#region End Save
			// Execute all the deep save handles.
			foreach(KeyValuePair<Delegate, object> deepSaveHandle in deepHandles.Values)
			{
				// Children are saved only after every collection has been prepared and its keys
				// copied, so each child provider sees the final foreign key values.
				deepSaveHandle.Key.DynamicInvoke(deepSaveHandle.Value as object[]);
			}

			// Save Parent		
			if (entity.IsDeleted)
				Save(transactionManager, entity);
					
			deepHandles = null;
			#endregion 
			
			
			return true;
		}
		#endregion

	} // end class
}
