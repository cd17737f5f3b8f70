#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Data Access Logic for the associated <see cref="Financiacion"/> business entity. 
	///</summary>
	public class FinanciacionProviderBase : FinanciacionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// This method is called after the object is created.
		/// </summary>
		public FinanciacionProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
	
	///<summary>
	/// This class is the base class for any <see cref="FinanciacionProviderBase"/> implementation.
	/// It exposes methods for retrieving and persisting <see cref="Financiacion"/> entity objects.
	///</summary>
	public class FinanciacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Financiacion, Obvobex.Altrix.Model.FinanciacionKey>
	{		
		#region Declarations

		/// <summary>
		/// The connection string is read anew on each call, so setting ConnectionString affects
		/// every later operation.
		/// </summary>
		string _connectionString = null;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Constructs an instance of the <see cref="FinanciacionProviderBaseCore"/> class.
		/// </summary>	
		public FinanciacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion	
		
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString for the provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
			
		#region Get Methods

		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		/// <remarks>
		///	Operators used in the filter structure can be found in the <see cref="SqlClientOperator"/> class.
		///	Please refer to the <see cref="SqlClientFilterBuilder"/> for an example on how to create filters for this Method.
		///	Please refer to the <see cref="FinanciacionProviderBase"/> class for a more flexible filtering option.
		/// </remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object to be used for Transaction</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Financiacion objects.</returns> 
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Financiacion> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Financiacion_Get_List");
			IDataReader reader= null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Financiacion> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Financiacion>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll",entityList));
				// With a transaction manager the reader runs on that transaction's connection.
				// Without one it runs against the database built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
					
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll",entityList));
			}
			finally
			{
				// The reader is closed in finally, so a failure inside Fill or an event handler
				// still releases it.
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FinanciacionKey key)
		{
			// Routes the typed key to the int overload, so every delete goes through
			// Financiacion_Delete.
			return Delete(transactionManager, key.IdFinanciacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFinanciacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idFinanciacion)
		{
			// A null transaction manager makes the delete run on its own connection outside any
			// transaction.
			return Delete(null, _idFinanciacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFinanciacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public bool Delete(TransactionManager transactionManager, int _idFinanciacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Financiacion_Delete");
			database.AddInParameter(commandWrapper, "@IdFinanciacion", DbType.Int32, _idFinanciacion);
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
			
			// The row count from the procedure decides the result: 0 rows gives false, and any
			// nonzero count gives true.
			if (results == 0)
			{
				return false;
			}
			
			// The command is released only on the success path. The early return for zero rows
			// skips it.
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions
		///<summary>
		///  Gets a row from the DataSource based on its primary key.
		///</summary> 
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object to be used for Transaction</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Financiacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FinanciacionKey key)
		{
			return GetByIdFinanciacion(transactionManager, key.IdFinanciacion);
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the unique index <c>Financiacion_PK</c> key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFinanciacion"></param>
		/// <returns>Returns an instance of the <see cref="Financiacion"/> class.</returns>
		public Obvobex.Altrix.Model.Financiacion GetByIdFinanciacion(TransactionManager transactionManager, int _idFinanciacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Financiacion_GetByIdFinanciacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Financiacion> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Financiacion>();
			database.AddInParameter(commandWrapper, "@IdFinanciacion", DbType.Int32, _idFinanciacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFinanciacion",entityList));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
				reader = Utility.ExecuteReader(
					database,
					commandWrapper);
				}
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFinanciacion",entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The primary-key lookup expects zero or one row. Zero gives null, and more than one
			// throws instead of picking one.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		#region Entity Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;Financiacion&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A collection of <see cref="Financiacion"/> objects.</param>
		public static TList<Financiacion> Fill(IDataReader reader, TList<Financiacion> rows)
		{
			// Custom fields are read by column name, not by ordinal, so every field listed here
			// must be returned by each procedure whose reader is passed to Fill, or GetOrdinal
			// throws.
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Financiacion));
			
			// List-change notifications stay off while rows are added, so bound listeners are not
			// raised once per row. They are switched back on only if every row reads without
			// error.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Financiacion c = new Financiacion();
				// Entity events are suppressed while the reader values are copied, then
				// AcceptChanges marks the entity as unchanged, so a freshly loaded row does not
				// look modified.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by ordinal: 0 IdFinanciacion, 1 DiasPrimerPago, 2
				// Interes, 3 DiasPrimerPago2. The procedure must return them in this order, and
				// the direct casts throw on DBNull or on a different SQL type.
				c.IdFinanciacion = (int)reader[0];
				// OriginalIdFinanciacion keeps the key as loaded, so Update can find the row even
				// after IdFinanciacion is changed.
				c.OriginalIdFinanciacion = c.IdFinanciacion;
				c.DiasPrimerPago = (int)reader[1];
				c.Interes = (decimal)reader[2];
				c.DiasPrimerPago2 = (int)reader[3];
				
				if (customfields != null)
				{
					foreach (LineaTabla lt in customfields)
					{
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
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
		/// Refreshes the <see cref="Financiacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Financiacion object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Financiacion entity)
		{
			// An empty reader leaves the entity unchanged and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdFinanciacion = (int)reader[0];
			// The original key is read by column name while the other fields use ordinals, so the
			// result set must also name its first column IdFinanciacion.
			entity.OriginalIdFinanciacion = (int)reader["IdFinanciacion"];
			entity.DiasPrimerPago = (int)reader[1];
			entity.Interes = (decimal)reader[2];
			entity.DiasPrimerPago2 = (int)reader[3];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Financiacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Financiacion object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Financiacion entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFinanciacion = (int)dataRow["IdFinanciacion"];
			entity.OriginalIdFinanciacion = (int)dataRow["IdFinanciacion"];
			entity.DiasPrimerPago = (int)dataRow["DiasPrimerPago"];
			entity.Interes = (decimal)dataRow["Interes"];
			entity.DiasPrimerPago2 = (int)dataRow["DiasPrimerPago2"];
			entity.AcceptChanges();
		}		
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection exhaustively (DeepLoad(value, true, DeepLoadType.Shallow, typeof(CategoryCollection))).
		/// The <see cref="DeepLoadType"/> parameter can be used to either include or exclude the types specified in the Type [] in the DeepLoad.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.Financiacion object.</param>
		/// <param name="deep">Complete deep load (exhaustive in nature).</param>
		/// <param name="deepLoadType">Criteria (<see cref="DeepLoadType"/>) for DeepLoad and it can be type of Include/Exclude.</param>
		/// <param name="childTypes">Loads child property Type collection only for the specified Type.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object to be used for Transaction</param>
		/// <param name="innerList"><see cref="DeepSession"/> object to be used for Deep Loading the Entity.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Financiacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is thrown.
			if (entity == null)
				return;			
			
			// Load the collections and values
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>> listLoad = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			// The dictionary is empty when the loop starts, so no child collections are loaded.
			foreach(KeyValuePair<System.Delegate, System.Object> pair in listLoad.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			listLoad = null;	
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Gets all rows from the Financiacion_Find_Dynamic stored procedure.
		/// <remarks>
		/// Use the <see cref="SqlFilterBuilder"/> class to
		/// create a type-safe and refactor-safe parameter for the filter.
		/// The <see cref="CreateFilter()"/> method can be used to get a string representation of the filter.
		/// <para>
		/// If the IgnoreCase Property is set to false this method ignores the setting and searches case insensitive.
        /// </para>
		/// </remarks>
		/// <example>
		///	<code>
		///	// Create a new instance of the DynamicFilterBuilder class .
		///	DynamicFilterBuilder builder = new DynamicFilterBuilder();
		///	
		///	// Begin nested filter using the FilterBegin() method.	
		///	builder.FilterBegin()
		///		.BeginLike(ColumnNames.Foo, "%Bar%", true)
		///		.Or(ColumnNames.Foo, "Baz")
		///		.FilterEnd();
		///		
		///	// End nested filter.
		///
		///	// Perform logical And operation using the And() method.
		///	builder.And(ColumnNames.Fizz, "Buzz");
		///	
		///	// call GetDynamic() method.
		///	TList&lt;Financiacion&gt; tList = DataRepository.FinanciacionProvider.GetDynamic(builder.GetParameters());	
		///	</code>
		/// </example>
		/// </summary>
		/// <param name="transactionManager">
		/// A <see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="parameters">
		/// An object representing a parameterorized <see cref="SqlFilterBuilder"/> .
		/// </param>
		/// <param name="orderBy">
		/// An object representing a parameterized <see cref="FinanciacionColumn"/> .
		/// </param>
		/// <returns>An <see cref="TList&lt;Financiacion&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Financiacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			//create the typed collection if not null
			if (parameters == null)
			{
				// A null filter becomes an empty collection, so the dynamic procedure still runs
				// and applies no filter conditions.
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				//cast the IFilterParameterCollection to a typed SqlParameterCollection
				sqlParams = parameters.GetParameters();
			}
			
			// create an instance of the SqlDatabase class
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filter parameters and the order-by string. The loop
			// below then binds each parameter's value by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Financiacion_Find_Dynamic", typeof(FinanciacionColumn), sqlParams, orderBy);
			SqlFilterParameter iParam;
			TList<Financiacion> entityList = new TList<Financiacion>();
			
			//append each type-safe param to the sqlcommand as a param
			for(int i = 0; i < sqlParams.Count; i++)
			{
				iParam = sqlParams[i];
				// Parameter names must match the names the filter builder used when the command
				// text was built.
				database.AddInParameter(commandWrapper, iParam.Name, iParam.DbType, iParam.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find",entityList));			
			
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

				//fill the entity list 
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find",entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			
			// return the strongly typed collection
			return entityList;
		}
		#endregion
				
		#region BulkInsert Method

		/// <summary>
		/// Bulk inserts an List&lt;Financiacion&gt; into the database
        /// <remarks>
		/// Before you use the bulk copy feature you need to create a FinanciacionDataTable
		/// that has the same column names. If the tables and column names do not match
		/// you will get a runtime exception.
		/// <para>
		/// It uses the SqlBulkCopy Class for this purpose.
		/// </para>
		/// </remarks>
        /// </summary>
		/// <param name="transactionManager">
		/// A <see cref="TransactionManager"/> object.
		/// </param>			
		/// <param name="entities">
		/// An <see cref="TList&lt;Financiacion&gt;"/> instance.
		/// </param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Financiacion> entities) 
		{
			SqlBulkCopy copy = null;
			
			//open new connection or enlist in a transaction
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = (transactionManager.TransactionObject) as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would otherwise skip.
				copy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			try
			{
			//bulk insert timeout
			copy.BulkCopyTimeout = 360;
		
			//set table name
			copy.DestinationTableName = "Financiacion";
			
			//create DataTable to perform the BulkCopy on
			DataTable table = new DataTable();
			
			//create table columns
			DataColumn IdFinanciacion = table.Columns.Add("IdFinanciacion", typeof(int));
			// AllowDBNull is false on every column, so a null value fails while the DataTable is
			// filled, before anything is sent to the server.
			IdFinanciacion.AllowDBNull = false;		
			DataColumn DiasPrimerPago = table.Columns.Add("DiasPrimerPago", typeof(int));
			DiasPrimerPago.AllowDBNull = false;		
			DataColumn Interes = table.Columns.Add("Interes", typeof(decimal));
			Interes.AllowDBNull = false;		
			DataColumn DiasPrimerPago2 = table.Columns.Add("DiasPrimerPago2", typeof(int));
			DiasPrimerPago2.AllowDBNull = false;		
			
			
			//create column mappings
			copy.ColumnMappings.Add("IdFinanciacion", "IdFinanciacion");
			copy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			copy.ColumnMappings.Add("Interes", "Interes");
			copy.ColumnMappings.Add("DiasPrimerPago2", "DiasPrimerPago2");
			
			//iterate through entity collection and save all added entities to the table.
			foreach(Obvobex.Altrix.Model.Financiacion entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped, not updated.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					//set values
					row["IdFinanciacion"] = entity.IdFinanciacion;
					row["DiasPrimerPago"] = entity.DiasPrimerPago;
					row["Interes"] = entity.Interes;
					row["DiasPrimerPago2"] = entity.DiasPrimerPago2;
					table.Rows.Add(row);
				}
			}
		
			//write from your DataTable to the database copy destination.
			copy.WriteToServer(table);
			
			// The Added state is cleared only after the whole copy has succeeded, so a failed copy
			// leaves every entity still marked for insertion.
			foreach(Obvobex.Altrix.Model.Financiacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdFinanciacion = entity.IdFinanciacion;
					entity.AcceptChanges();
				}
			}
			}
			finally
			{
				copy.Close();
			}
		}
		#endregion 
			
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Financiacion object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Financiacion Object to Insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Financiacion entity)
		{
			// Create Instance of the Command Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Financiacion_Insert");
			// OnDataRequesting runs before any parameter is added, so handlers see the command
			// without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				// Parameter names must match the procedure's declared parameters exactly.
				database.AddInParameter(commandWrapper, "@IdFinanciacion", DbType.Int32, entity.IdFinanciacion);
				database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago);
				database.AddInParameter(commandWrapper, "@Interes", DbType.Decimal, entity.Interes);
				database.AddInParameter(commandWrapper, "@DiasPrimerPago2", DbType.Int32, entity.DiasPrimerPago2);
			
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Financiacion));		
			if (customfields != null)
			{
				foreach (LineaTabla lt in customfields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its source. The procedure must accept every configured custom field.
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
		
			// sync the Entity
			entity.OriginalIdFinanciacion = entity.IdFinanciacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count counts as success. A count of 0 gives false, but the
			// entity has already been accepted.
			return (bool) Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		
		/// <summary>
		/// Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Financiacion object to update.</param>
		/// <returns>
		///		<c>true</c> if operation is successful; otherwise, <c>false</c>.
		/// </returns>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Financiacion entity)
		{
			// Create Instance of the Command Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Financiacion_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
				database.AddInParameter(commandWrapper, "@IdFinanciacion", DbType.Int32, entity.IdFinanciacion);
				// The original key is passed alongside the current one so that the procedure can
				// find the row even when IdFinanciacion itself has changed.
				database.AddInParameter(commandWrapper, "@OriginalIdFinanciacion", DbType.Int32, entity.OriginalIdFinanciacion);
				database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago);
				database.AddInParameter(commandWrapper, "@Interes", DbType.Decimal, entity.Interes);
				database.AddInParameter(commandWrapper, "@DiasPrimerPago2", DbType.Int32, entity.DiasPrimerPago2);
			
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Financiacion));		
			if (customfields != null)
			{
				foreach (LineaTabla lt in customfields)
				{
					// Custom fields are sent the same way as in Insert, so both procedures must
					// declare the same set.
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
			
			// sync the Entity
			entity.OriginalIdFinanciacion = entity.IdFinanciacion;
			// Unlike Insert, the Requested event fires before AcceptChanges, so handlers still see
			// the entity in its changed state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// A result of false means no row matched the original key, or the procedure reported
			// no affected rows.
			return (bool) Convert.ToBoolean(results);
		}
			
		#endregion
		
		#region Utils Methods
		/// <summary>
		/// Deep Save the entire object graph of the Financiacion object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collection exhaustively (DeepSave(value, true, DeepSaveType.Shallow, typeof(CategoryCollection))).
		/// The <see cref="DeepSaveType"/> parameter can be used to either include or exclude the types specified in the Type [] in the DeepSave.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.Financiacion object.</param>
		/// <param name="deepSaveType">Criteria <see cref="DeepSaveType"/> to DeepSave and it can be type of Include/Exclude.</param>
		/// <param name="childTypes">Specifies the Child Types Array collection type to DeepSave.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object to be used for Transaction</param>
		/// <param name="innerList"><see cref="DeepSession"/> object to be used for Deep Saving the Entity.</param>
		/// <returns><c>true</c> if save successful; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Financiacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity gives false without touching the database.
			if (entity == null)
			{
				return false;
			}
			
			//Save Root Entity through Provider, if not deleted
			if (entity.IsDeleted == false)
			{
				this.Save(transactionManager, entity);
			}
			
			// Save collections with Transaction Session
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>> listSave = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			// The dictionary is empty, so no child collections are saved.
			foreach (KeyValuePair<System.Delegate, System.Object> pair in listSave.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			listSave = null;		
			// The result is true whenever the entity is not null. What Save returns is never
			// checked.
			return true;
		}
		#endregion
	} // end class
	
	#region FinanciacionFilter
	/// <summary>
	/// Represents a set of methods that encapsulate the logical structure for filtering FinanciacionProvider method results based on <see cref="FinanciacionColumn"/> objects.
	/// </summary>
	/// <remarks>
	/// This class is intended to be consumed by the provider <see cref="T:FinanciacionProviderBase"/> class.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class FinanciacionFilterBuilder : SqlFilterBuilder<FinanciacionColumn>
	{
	#region Constructors

		/// <summary>	
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public FinanciacionFilterBuilder() : base() { }

		/// <summary>	
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public FinanciacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:FinanciacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> string value filters are case insensitive.</param>
		/// <param name="useAnd">if set to <c>false</c> [use and].</param>
		public FinanciacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
	#endregion
		
	}
	#endregion
	
	#region FinanciacionParameterBuilder
	/// <summary>
	/// Represents a set of methods that encapsulate the logical structure for parameterized filtering FinanciacionProvider method results based on <see cref="FinanciacionColumn"/> objects.
	/// </summary>
	/// <remarks>
	/// This class is intended to be consumed by the provider <see cref="T:FinanciacionProviderBase"/> class.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class FinanciacionParameterBuilder : ParameterizedSqlFilterBuilder<FinanciacionColumn>
	{
	#region Constructors

		/// <summary>	
		/// Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		public FinanciacionParameterBuilder() : base() { }

		/// <summary>	
		/// Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		public FinanciacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:FinanciacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> string value filters are case insensitive.</param>
		/// <param name="useAnd">if set to <c>false</c> [use and].</param>
		public FinanciacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
		
	}
	#endregion

} // end namespace
