#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to communicate with the 'Provincias' table.
	/// This class inherits from the <see cref='ProvinciasProviderBaseCore'/> class.
	///</summary>
	public class ProvinciasProviderBase : ProvinciasProviderBaseCore
	{
        #region Constructors

        /// <summary>
		/// Creates a new <see cref="ProvinciasProviderBase"/> instance.
		/// </summary>
		public ProvinciasProviderBase(string connectionString) : base(connectionString) {}

        #endregion
	}
	
	///<summary>
	/// This class is used to communicate with the 'Provincias' table.
	/// This class inherits from the <see cref='EntityProviderBase'/> class.
	///</summary>
	public class ProvinciasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Provincias, Obvobex.Altrix.Model.ProvinciasKey>
	{
		#region Private Members		
		/// <summary>
		/// The connection string is stored as given and is read again by every data call.
		/// </summary>
		private string _connectionString;
		#endregion

        #region Constructors

        /// <summary>
		/// Creates a new <see cref="ProvinciasProviderBaseCore"/> instance.
		/// </summary>
		
        public ProvinciasProviderBaseCore(string connectionString) : base() 
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Setting ConnectionString affects only the calls made after it, since every method reads
		/// the field when it starts.
		/// </summary>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		
				
		#region Get By Index Functions
		
		#region GetAll
		
		/// <summary>
		///  This method wrap the 'Provincias_Get_List' stored procedure. 
		///  Other overloaded GetAll methods can be used to get records based on a filter or sorted by a particular column.
		///  Sample: GetAll_ByMyCol
		///</summary>
		/// <remarks>Returns all rows from the 'Provincias' table.</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Provincias> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the connection string, so a change to
			// ConnectionString affects only the calls made after it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_Get_List");
			
			IDataReader reader = null;
			
			TList<Obvobex.Altrix.Model.Provincias> tmp = new TList<Obvobex.Altrix.Model.Provincias>();
			try
			{					
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				// A non-null transaction manager makes the read run inside its transaction.
				// Otherwise the database runs it on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill returns the same list it was given, so tmp holds every row read, and an
				// empty result gives an empty list, not null.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection it holds is given
				// back.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}

			return tmp;
		}
		
		#endregion
		
		#region Delete

		/// <summary>
		/// 	Deletes a row from the 'Provincias' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a <c>bool</c> instance.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProvinciasKey key)
		{
			// The composite key is split into its two parts in the order the stored procedure
			// parameters are declared: Provincia, then IdPais.
			return Delete(transactionManager, key.Provincia, key.IdPais);
		}

		/// <summary>
		/// 	Deletes a row from the 'Provincias' table.
		/// </summary>
		/// <param name="_provincia"> A <c>string</c> instance. </param>
		/// <param name="_idPais"> A <c>string</c> instance. </param>
		/// <returns>Returns a <c>bool</c> instance.</returns>
		public bool Delete(string _provincia, string _idPais)
		{
			return Delete(null, _provincia, _idPais);
		}
		
		/// <summary>
		/// 	Deletes a row from the 'Provincias' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_provincia"> A <c>string</c> instance. </param>
		/// <param name="_idPais"> A <c>string</c> instance. </param>
		/// <returns>Returns a <c>bool</c> instance.</returns>
		public bool Delete(TransactionManager transactionManager, string _provincia, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_Delete");
			
			
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, _provincia);			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int result=0;
			if (transactionManager != null)
			{
				result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count returns false, so a missing key is reported as "not deleted" and
			// does not throw. Any positive count becomes true.
			if (result == 0)
				return false;
			
			commandWrapper = null;
			return System.Convert.ToBoolean(result);
		}
		#endregion

		#region GetByIdPais
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Provincias index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Provincias> GetByIdPais(string _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Provincias index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Provincias> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_GetByIdPais");
		 	
			TList<Obvobex.Altrix.Model.Provincias> tmp = new TList<Obvobex.Altrix.Model.Provincias>();
			// IdPais is passed as a string parameter. A null value reaches the procedure as
			// passed, and what it matches depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}

			return tmp;
		}
		
		#endregion

    	#endregion
				
		#region GetByPrimaryKey
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Provincias index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="key"><see cref="ProvinciasKey"/> key</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Provincias that matches the specified primary key.</returns>
		public override Obvobex.Altrix.Model.Provincias Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProvinciasKey key)
		{
            return GetByProvinciaIdPais(transactionManager, key.Provincia, key.IdPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Provincias index.
		/// </summary>
		/// <param name="_provincia"></param>
		/// <param name="_idPais"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Provincias class.</returns>
		public Obvobex.Altrix.Model.Provincias GetByProvinciaIdPais(TransactionManager transactionManager, string _provincia, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_GetByProvinciaIdPais");
			
			TList<Obvobex.Altrix.Model.Provincias> tmp = new TList<Obvobex.Altrix.Model.Provincias>(); 
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, _provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);

			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByProvinciaIdPais", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
			        reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByProvinciaIdPais", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			// The key is Provincia plus IdPais, so one row is expected. No row returns null, and
			// more than one is treated as a data error and throws.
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

		#region Fill
		/// <summary>
		/// 	Fill the IList object from the model provided in the IDataReader param.
		/// 	<remarks> After you are done using this method, make sure to call Close() on the IDataReader param.</remarks>
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object to fill the model with.</param>
		/// <param name="rows">A <see cref="TList&lt;Provincias&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>
		public static TList<Obvobex.Altrix.Model.Provincias> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Provincias> rows)
		{
		    TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Provincias));
		    // List-changed events stay off while rows are added, because listeners would otherwise
		    // react to each half-built row; they are turned back on only after the last row, so
		    // one failing cast leaves them off for this list.
		    rows.RaiseListChangedEvents = false; //force to false since we use events to load DeepLoad
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Provincias c = new Obvobex.Altrix.Model.Provincias();
				// Entity events are held back while the columns are copied in, so setting the
				// fields does not count as user edits; AcceptChanges below then marks the entity
				// as unchanged before events come back on.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is Provincia, 1 is IdPais and 2 is IdProvincia,
				// so the stored procedure must return them in that order. Only IdProvincia may be
				// DBNull; a null in the first two makes the cast throw.
				c.Provincia = (System.String)reader[0];
				// The Original values keep the key as read, so a later Update can find the row by
				// its old key even after Provincia or IdPais is changed in memory.
				c.OriginalProvincia = c.Provincia;
				c.IdPais = (System.String)reader[1];
				c.OriginalIdPais = c.IdPais;
				c.IdProvincia = (reader.IsDBNull(2))?null:(System.String)reader[2];
				if (customList != null)
				{
					foreach(LineaTabla customProperty in customList)
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
				}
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Provincias"/> object from the <see cref="IDataReader"/> 		///
		/// <remarks> After you are done using this method, make sure to call Close() on the IDataReader param.</remarks>.
		/// 
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object to fill the model with.</param>
		/// <param name="entity">A <see cref="Provincias"/> object to fill with the current row from the IDataReader.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Provincias entity)
		{
			// Only the current row is read; when the reader has no row, the entity is left as it
			// was and AcceptChanges is not called.
			if (!reader.Read())
				return;
			entity.Provincia = (System.String)reader[0];
			entity.OriginalProvincia = (System.String)reader["Provincia"];
			entity.IdPais = (System.String)reader[1];
			entity.OriginalIdPais = (System.String)reader["IdPais"];
			entity.IdProvincia = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		#endregion

		#region RefreshEntity ( using DataSet )
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Provincias"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object to refresh the entity with.</param>
		/// <param name="entity">A <see cref="Provincias"/> object to fill with the current row from the DataSet.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Provincias entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity as it was.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Provincia = (System.String)dataRow["Provincia"];
			entity.OriginalProvincia = (System.String)dataRow["Provincia"];
			entity.IdPais = (System.String)dataRow["IdPais"];
			entity.OriginalIdPais = (System.String)dataRow["IdPais"];
			entity.IdProvincia = (Convert.IsDBNull(dataRow["IdProvincia"]))?null:(System.String)dataRow["IdProvincia"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>. 
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection and its nested properties based on the <see cref="DeepLoadType"/>.		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="Provincias"/> instance.</param>
		/// <param name="deep">Boolean flag used to determined whether to drill down binary properties (i.e. Byte[] or System.Object properties) </param>
		/// <param name="deepLoadType">Type used to determined deep load method using <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Type array used to determined deep load type using <see cref="Type"/> objects. Only used if the <see cref="DeepLoadType"/> is ExcludeChildren.</param>
		/// <param name="innerList">A collection of child types used to avoid reloading child properties using a <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Provincias entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Paises
			// The country is loaded only when it is not already attached, so a source set by the
			// caller is never replaced. The "Paises|IdPaisSource" key lets the DeepSession skip
			// parents it has already visited.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				// The country is looked up by this province's IdPais, and a null result leaves
				// IdPaisSource empty, so no deeper load is made.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais);
				
				if (deep && entity.IdPaisSource != null)
				{
					// SkipChildren is set only around the nested call, so the country is loaded
					// without its own child collections, which keeps the walk from going back down
					// into provinces.
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		
			#endregion
	
			#region CustomProperties
			Dictionary<string, KeyValuePair<Delegate, object>> methodList = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> method in methodList.Values)
			{
				method.Key.DynamicInvoke((object[])method.Value);
			}
			#endregion
		}
		#endregion

		#endregion
		
		#region Find By Dynamic Functions
		
		#region Find

		/// <summary> 
		/// 	Finds rows in the datasource based on a <see cref="SqlFilterParameterCollection"/> instance.
		///	<remarks>Operators are defined in <see cref="SqlFilterParameter"/>.</remarks>
		///	<remarks>Wildcards for the LIKE operator can be set using custom parameters defined in <see cref="SqlFilterParameter"/>.</remarks>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to execute a SQL query through a transaction.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> class.</param>
		/// <param name="orderBy">A string specifying the columns and sorting order.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Provincias objects.</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Provincias> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection is replaced by an empty one, so the dynamic procedure
			// runs with no filter and returns every row.
			SqlFilterParameterCollection SqlFilterParamCollection = null;
			if ( parameters == null )
			{
				SqlFilterParamCollection = new SqlFilterParameterCollection();
			}
			else
			{
				SqlFilterParamCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter collection and orderBy are passed so the command wrapper can build the
			// statement. The loop below then supplies one value for each filter parameter by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_Find_Dynamic", typeof(Obvobex.Altrix.Model.ProvinciasColumn), SqlFilterParamCollection, orderBy);
			
			
			for (int i = 0; i < SqlFilterParamCollection.Count; i++)
			{
				SqlFilterParameter p = (SqlFilterParameter)SqlFilterParamCollection[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());				
			}

			TList<Obvobex.Altrix.Model.Provincias> tmp = new TList<Obvobex.Altrix.Model.Provincias>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
			IDataReader reader=null;
			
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk copy data from a <see cref="Obvobex.Altrix.Model.Provincias"/> instance array to a database table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entities">A <see cref="Obvobex.Altrix.Model.Provincias"/> instance.</param>
		/// <remarks>
		/// Using this function may not be appropriate for your scenario. Using a  DataReader may the most efficient way for inserting large record sets into the database. You can use any class that derives from <see cref="System.Data.IDataReader" />. 
		/// </remarks>
		/// <exception cref="ArgumentException"></exception>
		/// <exception cref="Exception"></exception>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Provincias> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction is given, the copy runs on that transaction's connection so
			// that it commits or rolls back with the other work. Otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check foreign keys and other constraints
				// during the copy, so a province whose IdPais has no country is rejected.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
            
            // 360 seconds or 6 minutes timeout for LARGE batches
            bulkCopy.BulkCopyTimeout = 360;
			// The destination is the Provincias table by name, and the mappings below match
			// columns by name, so their order here does not matter.
			bulkCopy.DestinationTableName = "Provincias";
			
			DataTable dataTable = new DataTable();
			
			// The DataTable columns mirror the Provincias table. Provincia and IdPais are
			// required, so a null in either throws when the row is added, before anything is sent.
			DataColumn column_Provincia = dataTable.Columns.Add("Provincia", typeof(string));
			column_Provincia.AllowDBNull = false;
			
			DataColumn column_IdPais = dataTable.Columns.Add("IdPais", typeof(string));
			column_IdPais.AllowDBNull = false;
			
			// IdProvincia may be null, matching the DBNull check made when rows are read.
			DataColumn column_IdProvincia = dataTable.Columns.Add("IdProvincia", typeof(string));
			column_IdProvincia.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkCopy.ColumnMappings.Add("IdProvincia", "IdProvincia");
			
			foreach(Obvobex.Altrix.Model.Provincias entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are neither sent nor changed.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["Provincia"] = entity.Provincia;
					row["IdPais"] = entity.IdPais;
					// A null IdProvincia in the entity is stored here as the DataTable's null for
					// that column.
					row["IdProvincia"] = entity.IdProvincia;
					dataTable.Rows.Add(row);
				}
			}

			// All the rows go to the server in one call. If it throws, the loop below does not run
			// and the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// The Added state is cleared only after the write succeeds, so a later save does not
			// insert the same rows again.
			foreach(Obvobex.Altrix.Model.Provincias entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPais = entity.IdPais;
					entity.OriginalProvincia = entity.Provincia;
					entity.AcceptChanges();
				}
			}
		}			
		
		#endregion

		#region Insert Methods

		#region Insert

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Provincias"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to execute a SQL query through a transaction.</param>		
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Provincias"/> object to insert.</param>
		/// <returns>A boolean indicating whether the row was inserted.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Provincias entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);		
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);		
			database.AddInParameter(commandWrapper, "@IdProvincia", DbType.String, entity.IdProvincia);			
			
			// Custom fields become extra parameters named "@" plus the field name, so the insert
			// procedure must declare a matching parameter for each configured field.
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Provincias));
			if (customList != null)
			{
				foreach(LineaTabla customProperty in customList)
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			
			// After the insert, the Original key values are set to the new key, so a following
			// Update finds the row by the key it was stored under.
			entity.OriginalProvincia = entity.Provincia;
			entity.OriginalIdPais = entity.IdPais;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean maps a zero row count to false and any other count to true. The
			// entity has already been marked unchanged whatever the count.
			return (System.Convert.ToBoolean(results));
		}			

		#endregion
		
		#endregion
		
		#region Update Methods
		#region Update

		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.Provincias"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Provincias"/> object.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to execute a SQL query through a transaction.</param>		
		/// <returns>A boolean indicating whether the row was updated.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Provincias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Provincias_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);				
			// Both the current and the original key are sent, so the procedure can find the row by
			// its old key and write a new key to it.
			database.AddInParameter(commandWrapper, "@OriginalProvincia", DbType.String, entity.OriginalProvincia);	
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);				
			database.AddInParameter(commandWrapper, "@OriginalIdPais", DbType.String, entity.OriginalIdPais);				
			database.AddInParameter(commandWrapper, "@IdProvincia", DbType.String, entity.IdProvincia);	
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Provincias));
			if (customList != null)
			{
				foreach(LineaTabla customProperty in customList)
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
			}
			
			// The count comes from the procedure, so "true" means it reported at least one
			// affected row.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}			
			
			// The Original values take on the new key only after the update has run. Changing them
			// earlier would make the procedure look for a row under the new key.
			entity.OriginalProvincia = entity.Provincia;
			entity.OriginalIdPais = entity.IdPais;
			// Handlers of this event still see the entity with its pending changes, because
			// AcceptChanges is called after it. In Insert, the event comes after AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}			
		
		#endregion
		#endregion

		#region DeepSave Methods

        #region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Provincias object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to execute a SQL query through a transaction.</param>		
		/// <param name="entity">Obvobex.Altrix.Model.Provincias instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Provincias entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			
			#region Paises
			// The parent country is saved first and its IdPais copied back, so the province row
			// refers to a country key that already exists when this row is written.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				// The country is saved in the same transaction as the province, so both are
				// written or rolled back together.
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// A row that is kept is saved before its related items, and a deleted row is saved
			// after them. Related rows are written while the province exists and cleared before it
			// is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			#region CustomProperties
			Dictionary<string, KeyValuePair<Delegate, object>> methodList = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> method in methodList.Values)
			{
				method.Key.DynamicInvoke((object[])method.Value);
			}
			#endregion
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			return true;
		}
		#endregion
		
		#endregion

    } // end class
} // end namespace
