#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="EspeciesProviderBase"/> implementation.
	///It exposes methods to retrive data from the 'altrix20.dbo.Especies' table.
	///</summary>
	
	public class EspeciesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Especies, Obvobex.Altrix.Model.EspeciesKey>
	{		
		#region Private Fields

		private string _connectionString;

		#endregion
		
		public EspeciesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
				
		/// <summary>
		/// Changing this affects only later calls, because each method builds its database from the
		/// current value.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region Get Methods
		
        ///<summary>
        ///	Gets All rows from the datasource.
        ///</summary>
        ///<returns>Returns a typed collection of Obvobex.Altrix.Model.Especies objects.</returns>
		public override TList<Especies> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			string SP = "Especies_Get_List";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SP);
			
			#region generated code
			
			IDataReader reader = null;
			TList<Especies> rows = new TList<Especies>();
						
			try
			{
				// The requesting event fires before execution, and the requested event only when
				// the read succeeds.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a transaction manager, the read runs on that manager's connection and
				// transaction. Without one, it uses a database built from this provider's
				// connection string.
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
				// The reader is closed even if Fill throws.
				if (reader!= null)
				{
                    reader.Close();
                }
				commandWrapper = null;	
			}

			return rows;
			#endregion
		}
		
			


		
		/// <summary>
		///		<para>Gets rows from the datasource based on the <c>IdSysArticulo</c> key 
		///		that is contains in the EspeciesMedicados table.</para>
		/// </summary>
		/// <param name="_idSysArticulo">Specifies the key coming from the EspeciesMedicados table.<remarks>This key relate to the relationship between Especies and EspeciesMedicados tables.</remarks></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Especies objects.</returns>
		public TList<Especies> GetByIdSysArticuloFromEspeciesMedicados(System.Int64 _idSysArticulo)
		{
			return GetByIdSysArticuloFromEspeciesMedicados(null,_idSysArticulo);
		}
		
		/// <summary>
		///		<para>Gets rows from the datasource based on the <c>IdSysArticulo</c> key 
		///		that is contains in the EspeciesMedicados table.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo">Specifies the key coming from the EspeciesMedicados table.<remarks>This key relate to the relationship between Especies and EspeciesMedicados tables.</remarks></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Especies objects.</returns>
		public TList<Especies> GetByIdSysArticuloFromEspeciesMedicados(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Especies_GetByIdSysArticuloFromEspeciesMedicados");

			TList<Especies> rows = new TList<Especies>();
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloFromEspeciesMedicados", rows));
			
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloFromEspeciesMedicados", rows));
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
        #endregion
        
        #region Delete Methods

        #region Delete
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Deletes based on the <c>IdEspecie</c> column from the <c>altrix20.dbo.Especies table.
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, EspeciesKey key)
		{
			// Delete by key uses only IdEspecie.
			return Delete(transactionManager, key.IdEspecie);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEspecie">Specifies the value for the ID column in the Especies table.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idEspecie)
		{
			return Delete(null, _idEspecie);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEspecie">Specifies the value for the ID column in the Especies table.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on the <c>IdEspecie</c> column in the <c>altrix20.dbo.Especies table.
		///</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idEspecie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Especies_Delete");
			
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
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
			
			// No matching row returns false rather than throwing.
			if(results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
        #endregion Delete Methods

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Especies"/> class, or null if no row matched.</returns>
		public override Especies Get(TransactionManager transactionManager, EspeciesKey key)
		{
			// Get by key uses only IdEspecie and follows the same rule: null when nothing matches,
			// and an exception on duplicates.
			return GetByIdEspecie(transactionManager, key.IdEspecie);
		}

		#region GetByIdEspecie
		///<summary>
		///	Get rows from the datasource by IdEspecie key.
		///	Returns null if no row matched.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEspecie">Specifies the value for the ID column in the Especies table.</param>
		/// <returns>Returns an instance of the <see cref="Especies"/> class.</returns>
		public Especies GetByIdEspecie(TransactionManager transactionManager, System.Int32 _idEspecie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Especies_GetByIdEspecie");
			
			TList<Especies> rows = new TList<Especies>();
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			}
			finally
			{
				if (reader!= null)
				{
                    reader.Close();
                }
				commandWrapper = null;
			}
			
			// The key is expected to be unique. Zero rows gives null, and more than one row is
			// treated as a data error rather than returning an arbitrary match.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#endregion Get By Foreign Key Functions
		
		#region Fill Methods

		///<summary>
		///	Fill a TList&lt;Especies&gt; From a DataReader.
		///</summary>
		/// <param name="reader">The DataReader.</param>
		/// <param name="rows">A TList&lt;Especies&gt;.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Especies objects.</returns>
		public static TList<Especies> Fill(IDataReader reader, TList<Especies> rows)
		{
			// Custom fields are looked up once for the whole read, not once per row. Each one must
			// exist as a column in the result set, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Especies));
			// List change events are turned off while filling, so bound listeners see one change
			// instead of one per row. They are turned back on only if the read finishes without
			// throwing.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Especies c = new Especies();
				// Entity events are suppressed while the fields are assigned, and AcceptChanges
				// below marks the freshly read entity as unchanged, so loading never shows up as a
				// user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position. The stored procedure must return IdEspecie, Nombre
				// and Desactivado as its first three columns, in that order and not null, or the
				// casts fail.
				c.IdEspecie = (int)reader[0];
				// OriginalIdEspecie records the key as it is stored in the database, and Update
				// uses it to find the row even after IdEspecie has been changed.
				c.OriginalIdEspecie = c.IdEspecie;
				c.Nombre = (string)reader[1];
				c.Desactivado = (bool)reader[2];
				
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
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
		/// Refreshes the <see cref="Especies"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Especies"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Especies entity)
		{
			// When the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;		
			
			entity.IdEspecie = (System.Int32)reader[0];
			entity.OriginalIdEspecie = (System.Int32)reader["IdEspecie"];
			entity.Nombre = (System.String)reader[1];
			entity.Desactivado = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Especies"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Especies"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Especies entity)
		{
			// Only the first row of the first table is used. An empty table makes the row lookup
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.OriginalIdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load the child hierarchy in one shot. Only the direct
		/// first level children (1 level deep) of PropertyCollections are loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Especies"/> object to load.</param>
		/// <param name="deep">Boolean. True if you need to load child hierarchy of the already loaded property collection.</param>
		/// <param name="deepLoadType">Composite Property Deep Load Type.</param>
		/// <param name="childTypes">.</param>
		/// <param name="innerList">A collection of already loaded composite property objects to avoid reloading.</param>
		/// <exception cref="ArgumentNullException"><paramref name="innerList"/> is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="deepLoadType"/> is out of bounds.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Especies entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Composite Properties

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Load the collection one level deeper with only one source link
if(CanDeepLoad(entity, "List<Medicados>|IdSysArticuloMedicadosCollection_From_EspeciesMedicados", deepLoadType, innerList) && entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados == null)
			{
				// Load data and add to InnerList if needed
				entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados = DataRepository.MedicadosProvider.GetByIdEspecieFromEspeciesMedicados(transactionManager, entity.IdEspecie);
						
				// A child deep load is queued only when deep is true. Otherwise only this first
				// level of children is loaded.
				if (deep && entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados != null)
				{
					// add to innerList to prevent loop
					deepHandles.Add("IdSysArticuloMedicadosCollection_From_EspeciesMedicados", new KeyValuePair<Delegate, object>((DeepLoadHandle< Medicados >) DataRepository.MedicadosProvider.DeepLoad, new object[] { transactionManager, entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			// Load the collection one level deeper with only one source link
if(CanDeepLoad(entity, "List<EspeciesMedicados>|EspeciesMedicadosCollection", deepLoadType, innerList) && entity.EspeciesMedicadosCollection == null)
			{
				// Load data and add to InnerList if needed
				entity.EspeciesMedicadosCollection = DataRepository.EspeciesMedicadosProvider.GetByIdEspecie(transactionManager, entity.IdEspecie);
						
				// An empty link collection is not queued. The Medicados branch above tests for
				// null instead of checking the count.
				if (deep && entity.EspeciesMedicadosCollection.Count > 0)
				{
					// add to innerList to prevent loop
					deepHandles.Add("EspeciesMedicadosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< EspeciesMedicados >) DataRepository.EspeciesMedicadosProvider.DeepLoad, new object[] { transactionManager, entity.EspeciesMedicadosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			// Execute all DeepHandles
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// Execute the Deep Load on each property we came across		
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			#endregion
			deepHandles = null;
		}
		
		#endregion

		#region Find By Methods

		/// <summary>
		/// Finds rows in the DataSource that satisfies the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/></param>
		/// <param name="orderBy">A string that contains any valid SQL expression that you want to use to order the rows in the result. Specify <c>DESC</c> after the column name to sort in descending order. Otherwise, rows will be sorted in ascending order by default.</param>
		/// <returns>Returns a TList&lt;Especies&gt; class.</returns>
		public override TList<Especies> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
			// A null filter becomes an empty parameter collection, so the query runs with no
			// parameters.
			SqlFilterParameterCollection sqlParams = null;

			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);

			string SP = "Especies_Find_Dynamic";

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SP, typeof(EspeciesColumn), sqlParams, orderBy);

			// Each filter parameter is added to the command under the name the filter builder
			// assigned to it.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter p = sqlParams[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			TList<Especies> rows = new TList<Especies>();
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
				if (reader != null) reader.Close();
				commandWrapper = null;	
			}
			return rows;
		}
		

		#endregion

		#region BulkInsert
		
		/// <summary>
		/// Persist a collection to the datasource using the SqlBulkCopy class. All rows will be streamed to the datasource in one shot.
		/// </summary>
		/// <remarks>When using this method, the cost is that the BulkCopy keeps a Exclusive lock and required more resource as it uses TableDiffGram to copy datas. Note that it does not recommend on large number of items (> 10 000).
		/// See SqlBulkCopy class on the Microsoft Developper Network for more information.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>Especies</c> instances to persist in the database.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Especies> entities)
		{
			SqlBulkCopy sbc = null;
			// An open transaction manager makes the bulk copy join its connection and transaction,
			// so the copy commits or rolls back along with the rest of that work. Otherwise the
			// copy runs on a connection of its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would not do by default.
				sbc = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				// create a new connection that will be commited and close at the end.
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			using (sbc)
			{	
				// The timeout is in seconds, so 360 gives the copy up to six minutes.
				sbc.BulkCopyTimeout = 360;		
				sbc.DestinationTableName = "Especies";
				
				//Create a DataTable with the modified rows
				DataTable dt = new DataTable();
			
				// Create Column in DataTable
				DataColumn pkColumn_idEspecie = dt.Columns.Add("IdEspecie", System.Type.GetType("System.Int32"));
pkColumn_idEspecie.AllowDBNull =false;
DataColumn colnombre = dt.Columns.Add("Nombre", System.Type.GetType("System.String"));
colnombre.AllowDBNull =false;
DataColumn coldesactivado = dt.Columns.Add("Desactivado", System.Type.GetType("System.Boolean"));
coldesactivado.AllowDBNull =false;

				// Addin column mapping for all columns in the table and the datatable
				sbc.ColumnMappings.Add("IdEspecie","IdEspecie");
sbc.ColumnMappings.Add("Nombre","Nombre");
sbc.ColumnMappings.Add("Desactivado","Desactivado");

				//For each modified PatternEntity add a DataRow
				foreach (Especies entity in entities)
				{	
					// Only entities in the Added state are copied. Unchanged, modified and deleted
					// entities in the list are ignored.
					if (entity.EntityState == EntityState.Added)
					{			
						DataRow row = dt.NewRow();
				
						 				// IdEspecie is taken from the entity and mapped to the
						 				// table, so callers must supply the key values themselves.
						 				row["IdEspecie"] = entity.IdEspecie;
				 				row["Nombre"] = entity.Nombre;
				 				row["Desactivado"] = entity.Desactivado;
				
						dt.Rows.Add(row);
					}
				}

				//Write the DataTable to the database
				sbc.WriteToServer(dt);
				
				#region Updating Identity and Computed properties
				
				// Mark all inserted entities as Unchanged
				foreach (Especies entity in entities)
				{	
					// Entities are marked unchanged only after WriteToServer returns. If the copy
					// throws, they stay in the Added state.
					if (entity.EntityState == EntityState.Added)
					{		      
 						entity.OriginalIdEspecie = entity.IdEspecie;
 						entity.AcceptChanges();
					}
				}
				
				#endregion
			}
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Especies"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Especies"/> object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Especies"/> object.</remarks>
		/// <returns>Returns true if this insert successful, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Especies entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Especies_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is passed in by the caller, so the entity must already carry its IdEspecie
			// before it is inserted.
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Especies));
			int results = 0;
			
			if(customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named after its column, so the stored
					// procedure must declare a matching parameter for every configured custom
					// field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
				
			}	
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}			

			// After the insert, the current key becomes the original key, so a later Update finds
			// this row.
			entity.OriginalIdEspecie = entity.IdEspecie;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

 			// True when at least one row was affected.
 			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the DataSource with the original values.
		///		The object is identified by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Especies"/> object to update.</param>
		/// <returns>Returns true if this update successful, otherwise false.</returns>
		/// <remarks>After updating the datasource, the <see cref="Especies"/> object.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Especies entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Especies_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			// The row is found by OriginalIdEspecie, which lets an update change the key itself.
			// For example, changing IdEspecie from 5 to 7 sends 7 as the new value and 5 as the
			// row to update.
			database.AddInParameter(commandWrapper, "@OriginalIdEspecie", DbType.Int32, entity.OriginalIdEspecie);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Especies));
			int results = 0;
			
			if(customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
				
			}	
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			
		    // Once the update has run, the new key becomes the original for any later updates.
		    entity.OriginalIdEspecie = entity.IdEspecie;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

 			return Convert.ToBoolean(results);
		}
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Especies object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.<br/>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Especies instance.</param>
		/// <param name="deepSaveType">Even if the base object is Add or Edit mode, only Add or Edit the object graph base on the Delete flag. Useful when ORM objects are used as DTO object.</param>
		/// <param name="childTypes">Type of property collection to Save.</param>
		/// <param name="innerList">A Hashtable of child types that do not require loading.</param>
		/// <returns>Returns true if Save successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Especies entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A species that is not marked deleted is saved before its children, so its IdEspecie
			// exists in the database before any linking row that refers to it is written.
			if (!entity.IsDeleted) 
			{
				// Save the entity
				Save(transactionManager, entity);
			}
			#region Composite Properties

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Save the one to many Obvobex.Altrix.Model.Medicados for IdSysArticuloMedicadosCollection_From_EspeciesMedicados
if(CanDeepSave(entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados, "List<Medicados>|IdSysArticuloMedicadosCollection_From_EspeciesMedicados", deepSaveType, innerList)) 
if (entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados.Count > 0 || entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados.DeletedItems.Count > 0) 			
// using EspeciesMedicados relationship
{ DataRepository.MedicadosProvider.Save(transactionManager, entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados); 
deepHandles.Add("IdSysArticuloMedicadosCollection_From_EspeciesMedicados",
				new  KeyValuePair<Delegate, object>((DeepSaveHandle< Medicados >) DataRepository.MedicadosProvider.DeepSave,
				new object[] { transactionManager, entity.IdSysArticuloMedicadosCollection_From_EspeciesMedicados, deepSaveType, childTypes, innerList }
				));
			}	
			
			// Save the one-to-many collection for EspeciesMedicadosCollection
			if (CanDeepSave(entity.EspeciesMedicadosCollection, "List<EspeciesMedicados>|EspeciesMedicadosCollection", deepSaveType, innerList)) 
			{
				// Each link row takes its keys from the attached source objects when they are
				// present. Those objects may have been given their key values during this same
				// save, so copying here keeps the link in step with them.
				foreach(EspeciesMedicados tmpEspeciesMedicados in entity.EspeciesMedicadosCollection)
				{
					if (tmpEspeciesMedicados.IdEspecieSource != null)
					{
						tmpEspeciesMedicados.IdEspecie = tmpEspeciesMedicados.IdEspecieSource.IdEspecie;
					}
					else
					{
						tmpEspeciesMedicados.IdEspecie = entity.IdEspecie;
					}
					
					if (tmpEspeciesMedicados.IdSysArticuloSource != null)
					{
						tmpEspeciesMedicados.IdSysArticulo = tmpEspeciesMedicados.IdSysArticuloSource.IdSysArticulo;
					}
					
				}

				// A collection with no current items but some pending deletions is still handed
				// on, so those deletions reach the database. A collection that has neither is
				// skipped.
				if (entity.EspeciesMedicadosCollection.Count > 0 || entity.EspeciesMedicadosCollection.DeletedItems.Count > 0) 
				{ 
					deepHandles.Add("EspeciesMedicadosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< EspeciesMedicados >) DataRepository.EspeciesMedicadosProvider.DeepSave,
						new object[] { transactionManager, entity.EspeciesMedicadosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}

			
			// Save the HashTable using DeepHandles
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// Execute DeepSave on each object in the hash
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			#endregion

			// The parent row is deleted only after its child collections have been saved, so
			// dependent EspeciesMedicados and Medicados rows are processed before the Especies row
			// they point to disappears. Moving this earlier could make the delete fail on rows
			// that still reference this species.
			if (entity.IsDeleted) 
			{
				// Save the entity
				Save(transactionManager, entity);
			}

			deepHandles = null;
			return true;
		}
		#endregion
	} // End Class

	#region EspeciesFilterBuilder

	///<summary>
	///Strongly Typed SqlFilterBuilder class that facilitates the building of a ANSI SQL WHERE clause for the Especies table using a fluent style programming.
	///</summary>
	[CLSCompliant(true)]
	public class EspeciesFilterBuilder : SqlFilterBuilder<EspeciesColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the EspeciesFilterBuilder class that is empty.
		///</summary>
		public EspeciesFilterBuilder() : base() { }

		///<summary>
		///Initializes a new instance of the EspeciesFilterBuilder class with the specified ignoreCase value.
		///</summary>
		///<param name="ignoreCase">Sets whether strings are handled in a case-insensitive manner or an exact-case manner.</param>
		public EspeciesFilterBuilder(bool ignoreCase): base(ignoreCase) { }

		///<summary>
		///Initializes a new instance of the EspeciesFilterBuilder class with the specified ignoreCase value and "UseAnd" operator.
		///</summary>
		///<param name="ignoreCase">Sets whether strings are handled in a case-insensitive manner or an exact-case manner.</param>
		///<param name="useAnd">Sets whether to join multiple filters by AND</param>
		public EspeciesFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion
	
	#region EspeciesParameterBuilder
	
	///<summary>
	///Strongly Typed ParameterizedSqlFilterBuilder class that facilitates the building of a ANSI SQL Parameterized WHERE clause for the Especies table using a fluent style programming.
	///</summary>
	[CLSCompliant(true)]
	public class EspeciesParameterBuilder : ParameterizedSqlFilterBuilder<EspeciesColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the EspeciesParameterBuilder class with the default settings.
		///</summary>
		public EspeciesParameterBuilder() : base() { }

		///<summary>
		///Initializes a new instance of the EspeciesParameterBuilder class with the specified ignoreCase value.
		///</summary>
		///<param name="ignoreCase">Sets whether strings are handled in a case-insensitive manner or an exact-case manner.</param>
		public EspeciesParameterBuilder(bool ignoreCase): base(ignoreCase) { }

		///<summary>
		///Initializes a new instance of the EspeciesParameterBuilder class with the specified ignoreCase value and "UseAnd" operator.
		///</summary>
		///<param name="ignoreCase">Sets whether strings are handled in a case-insensitive manner or an exact-case manner.</param>
		///<param name="useAnd">Sets whether to join multiple filters by AND</param>
		public EspeciesParameterBuilder(bool ignoreCase, bool useAnd): base (ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion
}
