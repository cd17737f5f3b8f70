using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Configuration;

	
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the provider base class for the <see cref="CategoriasProfesionalesProvider"/> class.
	///</summary>
	public class CategoriasProfesionalesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CategoriasProfesionales, Obvobex.Altrix.Model.CategoriasProfesionalesKey>
	{
		#region Variables
		
		private string _connectionString = null;
		
		#endregion
		
		#region Constructors
		
		///<summary>
		///  The <c>CategoriasProfesionalesProviderBase</c> instance.
		///</summary>
		public CategoriasProfesionalesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
			
		}
		
		
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets or sets the connection string being used by the Provider
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set
			{
				_connectionString = value;
			}
		}
		
		#endregion
		
		#region Methods
		
		#region GetAll
		///<summary>
		///	Returns all rows from the CategoriasProfesionales table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of <c>CategoriasProfesionales</c> objects.</returns>
		public override TList<CategoriasProfesionales> GetAll(TransactionManager transactionManager)
		{
			// A new database wrapper is built on each call from the current connection string, so
			// changing ConnectionString takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasProfesionales_Get_List");
		
			IDataReader reader = null;
			TList<CategoriasProfesionales> rows = new TList<CategoriasProfesionales>();
				
			try
			{
			    // The requesting event is raised before the query and the requested event after
			    // the fill. If the query throws, the second event is skipped, but the reader is
			    // still closed.
			    OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll",rows));
			}
			finally
			{
				// The reader is closed in finally, so the connection is released even when Fill
				// throws, for example on a missing custom column.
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

		#region Delete by Key
		
		/// <summary>
		///	Deletes a row from the <c>CategoriasProfesionales</c> table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, CategoriasProfesionalesKey key)
		{
			// Deleting by key object passes only the IdCategoriaProfesional field.
			return Delete(transactionManager, key.IdCategoriaProfesional);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>CategoriasProfesionales</c> table.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idCategoriaProfesional)
		{
			return Delete(null, _idCategoriaProfesional);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>CategoriasProfesionales</c> table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idCategoriaProfesional">.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idCategoriaProfesional)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasProfesionales_Delete");
			 
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, _idCategoriaProfesional);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
			int results = 0;	
			if(transactionManager != null)
			{		
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}		
			

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows returns false and does not raise an error, so deleting a missing
			// key is reported only through the return value.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count converts to true. For example, 1 becomes true.
			return Convert.ToBoolean(results);
		}

		#endregion Delete by Key Methods
		
		#endregion
	
		#region Get By Keys Methods

		#region GetByIdCategoriaProfesional
		
		/// <summary>
		///	This method wrap the 'CategoriasProfesionales_GetByIdCategoriaProfesional' procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a typed <see cref="CategoriasProfesionales"/> object.</returns>
		public override CategoriasProfesionales Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasProfesionalesKey key)
		{
			// Getting by key object goes through the single-key lookup, so it follows the same
			// rule of zero, one or several matches.
			return GetByIdCategoriaProfesional(transactionManager, key.IdCategoriaProfesional);
		}
		
		/// <summary>
		/// 	Gets a row from the from the CategoriasProfesionales table using the supplied arguments. 
		/// </summary>
		/// <remarks>All primary key(s) must be specified.</remarks>
		/// <param name="_idCategoriaProfesional">.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <returns>Returns an instance of the Entity class.</returns> 
		public Obvobex.Altrix.Model.CategoriasProfesionales GetByIdCategoriaProfesional(TransactionManager transactionManager, string _idCategoriaProfesional)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasProfesionales_GetByIdCategoriaProfesional");
			 
			TList<CategoriasProfesionales> rows = new TList<CategoriasProfesionales>();
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, _idCategoriaProfesional);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", rows));					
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
			
		        Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", rows));					
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}	
				
				commandWrapper = null;
			}			
			
			// The key is expected to be unique. Zero rows returns null, one row returns that
			// entity, and more than one throws a DataException.
			if (rows.Count == 1)
			{
				return (Obvobex.Altrix.Model.CategoriasProfesionales)rows[0];
			}
			else if (rows.Count > 1) 
			{			
				throw new DataException("Cannot find the unique instance of the class.");
			}
			else
			{
				// Not found.
				return null;
			}
		}

		#endregion GetByIdCategoriaProfesional
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;CategoriasProfesionales&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The DataReader to fill from.</param>
		/// <param name="rows">the collection to be filled.</param>
		/// <returns>Returns a TList&lt;CategoriasProfesionales&gt;.</returns>
		public static TList<CategoriasProfesionales> Fill(IDataReader reader, TList<CategoriasProfesionales> rows)
		{
			// The custom-column list is read once per fill, not once per row. Each custom column
			// is read by name, so the result set must contain a column named after every Campo, or
			// GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasProfesionales));
			
			// List-change events are turned off while rows are added and turned back on
			// afterwards. This keeps bound listeners from firing once per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				CategoriasProfesionales c = new CategoriasProfesionales();
				// Entity events are suppressed while the fields are set, so the load itself is not
				// seen as a user edit.
				c.SuppressEntityEvents = true;
				
				// The key column is cast with no DBNull check. Column 0 must therefore never be
				// null, while column 1 may be.
				c.IdCategoriaProfesional = (System.String)reader[0];
				// The original key is set to the loaded key so that a later Update can find the
				// row even if the key is changed in memory.
				c.OriginalIdCategoriaProfesional = c.IdCategoriaProfesional;
				c.CategoriaProfesional = (reader.IsDBNull(1))?null:(System.String)reader[1];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read row as unchanged. Without it, every loaded
				// entity would look modified and be written back on save.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load row data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, CategoriasProfesionales entity)
		{
			// An empty reader leaves the entity untouched.
			if (!reader.Read()) return;

			entity.IdCategoriaProfesional = (System.String)reader[0];
			// The original key is read by column name, while the current key is read by position
			// 0. Both must refer to the same column.
			entity.OriginalIdCategoriaProfesional = (System.String)reader[@"IdCategoriaProfesional"];
			entity.CategoriaProfesional = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.AcceptChanges();
		}	
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load row data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, CategoriasProfesionales entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCategoriaProfesional = (System.String)dataRow["IdCategoriaProfesional"];
			entity.OriginalIdCategoriaProfesional = (System.String)dataRow["IdCategoriaProfesional"];
			entity.CategoriaProfesional = Convert.IsDBNull(dataRow["CategoriaProfesional"]) ? null : (System.String)dataRow["CategoriaProfesional"];
			entity.AcceptChanges();
		}	
		
		#endregion
		
		#region DeepLoad Methods
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Properties in this object 
		/// that contain a specific number of levels deep of data based on 
		/// the DeepLoadType property.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity that should be loaded.</param>
		/// <param name="deep">
		/// Boolean. Set value to true to cause all child property Types to 
		/// be initialized with the DeepLoad method of the corresponding TypeProvider. Setting 
		/// value to false is identical to calling the regular Get method of the type provider. 
		/// Example: If your object contains an Employee Type Property which contains a Type 
		/// Collection of HourlyEmployee, setting deep = true will call the GetByEmployeeId method 
		/// of the HourlyEmployeeProvider for each Employee in the EmployeeCollection to load the 
		/// HourlyEmployeeCollection child Properties on those Employee Objects.
		/// The DeepLoadType parameter determine how many levels of child objects are loaded.
		/// The following example loads 1 level deep of HourlyEmployee objects with each Employee.
		/// <code>
		/// // Load the Employee Object and the Child Property Collection  
		/// // of HourlyEmployee Types 1 level deep 
		/// Employee obj = EmployeeProvider.DeepLoad(transactionManager, 1, DeepLoadType.IncludeChildren, typeof(System.Collections.Generic.List&lt;HourlyEmployee&gt;));
		/// </code>
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Type Array to Exclude when deep loading.
		/// This of Type array contains the Properties that you do not want to load. Only used if deepLoad = true.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasProfesionales entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;

			// The key is the property name, so each collection can be queued at most once per
			// call.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region EmpleadosCollection
			// A collection is fetched only when it is still null, so collections already set on
			// the entity are kept and never queried again.
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList) 
				&& entity.EmpleadosCollection == null)
			{
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional);

				// A recursive load is queued only for a non-empty collection and only when deep is
				// true. With deep false, only this one level of children is filled.
				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Empleados >) DataRepository.EmpleadosProvider.DeepLoad,
						new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList) 
				&& entity.ParteOTMCollection == null)
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TarifaCollection
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList) 
				&& entity.TarifaCollection == null)
			{
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional);

				if (deep && entity.TarifaCollection.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Tarifa >) DataRepository.TarifaProvider.DeepLoad,
						new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList) 
				&& entity.LineaOTMCollection == null)
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList) 
				&& entity.LineaParteOTMCollection == null)
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call DeepLoad on linked objects (Observer Pattern)
			// Key = PropertyName, Value = KeyValuePair - Key = Delegate, Value = Entity object
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// Child deep loads run only after all five collections for this entity are
				// fetched. Each call passes the same innerList, which lets CanDeepLoad stop a
				// cycle from reloading types already visited.
				kvp.Key.DynamicInvoke( (object[]) kvp.Value );
			}
			
			// Empty list
			deepHandles = null;
		}		
		#endregion 
		
		
		#region Find By DynamicSql

		/// <summary>
		/// Finds rows in the DataSource that meets the parameter criteria contained in
		/// the <see cref="IFilterParameterCollection"/> implementation.
		/// </summary>
		/// <remarks>
		/// This method is only supported on real SQL DataSource such as
		/// Microsoft SQL Server, Oracle and IBM DB2.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> that represents the filter criteria for the find query.</param>
		/// <param name="orderBy">The sort expression for the query.</param>
		/// <returns>An <see cref="TList&lt;CategoriasProfesionales&gt;"/> that contains the DataSource for the Business Object.</returns>
		/// <example>
		/// A transactionManager need to be instanciate to be able to use the ITransactionManager interface
		/// <code>
		/// IFilterParameterCollection filterParams = new SqlFilterParameterCollection();
		/// filterParams.Add(new SqlFilterParameter(SqlFilterParameter.ParameterNames.CategoryName, FilterBuilder.SqlParameter.ExpressionEnum.Equal, "Beverages"));
		/// filterParams.Add(new SqlFilterParameter(SqlFilterParameter.ParameterNames.UnitPrice, FilterBuilder.SqlParameter.ExpressionEnum.GreaterThanOrEqual, FilterBuilder.SqlParameter.ConjunctionEnum.And, 10.0));
		/// filterParams.Add(new SqlFilterParameter(SqlFilterParameter.ParameterNames.QuantityPerUnit, FilterBuilder.SqlParameter.ExpressionEnum.Like, FilterBuilder.SqlParameter.ConjunctionEnum.And, "5%"));
		/// TList&lt;Product&gt; products = DataRepository.ProductProvider.Find(transactionManager, filterParams);
		/// </code>
		/// </example>		
		public override TList<CategoriasProfesionales> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter becomes an empty parameter collection, so the dynamic query runs with
			// no criteria and returns every row.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filter and sort expression are passed in to build the dynamic
			// command. Each filter value is then bound as a parameter, not placed into the SQL
			// text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasProfesionales_Find_Dynamic", typeof(Obvobex.Altrix.Model.CategoriasProfesionalesColumn), sqlParams, orderBy);
			 
		    foreach (SqlFilterParameter sqlParam in sqlParams)
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			   
		    TList<CategoriasProfesionales> rows = new TList<CategoriasProfesionales>();
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
		

		#endregion

		#region BulkInsert
		
		
		/// <summary>
		///		Bulk Insert all added entities in the TList&lt;CategoriasProfesionales&gt; to the database.
		///		For the sake of speed this method uses the SqlBulkCopy class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList of <see cref="CategoriasProfesionales"/> entities</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.CategoriasProfesionales> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection, and the rows are committed apart from
			// any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{   
			    System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
			    System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
			
			    // CheckConstraints makes the server enforce table constraints during the copy, so
			    // a bad row fails the write instead of being stored.
			    bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
				
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CategoriasProfesionales";

		    System.Data.DataTable dataTable = new System.Data.DataTable();
					
			// The in-memory table copies the nullability rules of the destination: the key may not
			// be null, and the name may.
			System.Data.DataColumn IdCategoriaProfesionalColumn = dataTable.Columns.Add(@"IdCategoriaProfesional", typeof(System.String));
			IdCategoriaProfesionalColumn.AllowDBNull = false;		
			System.Data.DataColumn CategoriaProfesionalColumn = dataTable.Columns.Add(@"CategoriaProfesional", typeof(System.String));
			CategoriaProfesionalColumn.AllowDBNull = true;		
			
			bulkCopy.ColumnMappings.Add(@"IdCategoriaProfesional", @"IdCategoriaProfesional" );		
			bulkCopy.ColumnMappings.Add(@"CategoriaProfesional", @"CategoriaProfesional" );		
		
			foreach(Obvobex.Altrix.Model.CategoriasProfesionales entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are unchanged,
				// modified or deleted in the same list are skipped.
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}

			    System.Data.DataRow row = dataTable.NewRow();
				
				row["IdCategoriaProfesional"] = entity.IdCategoriaProfesional;
				row["CategoriaProfesional"] = entity.CategoriaProfesional;
				
				dataTable.Rows.Add(row);
			}
			
			// The entities are marked unchanged only after WriteToServer returns. If the write
			// throws, they keep their Added state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// mark inserted entities as unchanged
			foreach (Obvobex.Altrix.Model.CategoriasProfesionales entity in entities)
			{
				// Only the entities that were just copied are accepted, so other pending changes
				// in the list are left as they were.
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCategoriaProfesional = entity.IdCategoriaProfesional;
					entity.AcceptChanges();
				}
			}
		}			
		#endregion		
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> object to insert.</param>
		/// <returns>true if the entity is inserted; otherwise,	false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasProfesionales entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasProfesionales_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
	
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@CategoriaProfesional", DbType.String, entity.CategoriaProfesional);
			// One parameter is added for each custom column, named "@" plus the column name, for
			// example "@Campo1". The stored procedure must declare a matching parameter for each
			// one.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasProfesionales));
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
			
			// Once the insert has run, the stored key becomes the new original key, so a later
			// Update targets the row under its current key.
			entity.OriginalIdCategoriaProfesional = entity.IdCategoriaProfesional;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// The affected-row count is turned into a boolean, so 0 gives false and any positive
			// count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the <c>CategoriasProfesionales</c> table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CategoriasProfesionales"/> entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasProfesionales entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasProfesionales_Update");
			 	
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			// Both the new key and the original key are passed, so the procedure can find the row
			// under its old key and change the key itself.
			database.AddInParameter(commandWrapper, "@OriginalIdCategoriaProfesional", DbType.String, entity.OriginalIdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@CategoriaProfesional", DbType.String, entity.CategoriaProfesional);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasProfesionales));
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
			// The original key is moved forward only after the update has run, so later updates
			// target the key as now stored.
			entity.OriginalIdCategoriaProfesional = entity.IdCategoriaProfesional;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///		Saves the <see cref="CategoriasProfesionales"/> object. If the Primary Key(s) already exists,
		///		this method executes an <see cref="Update(TransactionManager,CategoriasProfesionales)"/>, otherwise an <see cref="Insert(TransactionManager,CategoriasProfesionales)"/>.
		///		Delete objects get updated too.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CategoriasProfesionales"/> object to insert.</param>
		/// <param name="deepSaveType">deepSaveType=<see cref="DeepSaveType"/></param>
		/// <param name="childTypes">childTypes=<see cref="System.Type"/>[]</param>
		/// <param name="innerList">innerList=<see cref="DeepSession"/></param>
		/// <returns>A <see cref="System.Boolean"/> instance.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasProfesionales entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, and nothing is saved.
			if (entity == null)
			{
				return false;
			}
						
			// A live parent is saved before its children, so the category row exists before any
			// child row that points at it is written. Deleted parents are left for the end of the
			// method.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); // Save Parent Before Children

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			#region EmpleadosCollection
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
			{
				foreach (Empleados obj in entity.EmpleadosCollection)
				{
					// A child that holds its own reference to a category object takes that
					// object's key. Otherwise it takes this parent's key, so a parent key changed
					// in memory reaches the children before they are saved.
					if(obj.IdCategoriaProfesionalSource != null)
					{
						obj.IdCategoriaProfesional = obj.IdCategoriaProfesionalSource.IdCategoriaProfesional;
					}
					else
					{
						obj.IdCategoriaProfesional = entity.IdCategoriaProfesional;
					}
                }
				// The child save is queued even when the list is empty, as long as it has deleted
				// items, so those removals still reach the database.
				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Empleados>) DataRepository.EmpleadosProvider.DeepSave,
						new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach (ParteOTM obj in entity.ParteOTMCollection)
				{
					if(obj.IdCategoriaProfesionalSource != null)
					{
						obj.IdCategoriaProfesional = obj.IdCategoriaProfesionalSource.IdCategoriaProfesional;
					}
					else
					{
						obj.IdCategoriaProfesional = entity.IdCategoriaProfesional;
					}
                }
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<ParteOTM>) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TarifaCollection
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList))
			{
				foreach (Tarifa obj in entity.TarifaCollection)
				{
					if(obj.IdCategoriaProfesionalSource != null)
					{
						obj.IdCategoriaProfesional = obj.IdCategoriaProfesionalSource.IdCategoriaProfesional;
					}
					else
					{
						obj.IdCategoriaProfesional = entity.IdCategoriaProfesional;
					}
                }
				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Tarifa>) DataRepository.TarifaProvider.DeepSave,
						new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach (LineaOTM obj in entity.LineaOTMCollection)
				{
					if(obj.IdCategoriaProfesionalSource != null)
					{
						obj.IdCategoriaProfesional = obj.IdCategoriaProfesionalSource.IdCategoriaProfesional;
					}
					else
					{
						obj.IdCategoriaProfesional = entity.IdCategoriaProfesional;
					}
                }
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaOTM>) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				foreach (LineaParteOTM obj in entity.LineaParteOTMCollection)
				{
					if(obj.IdCategoriaProfesionalSource != null)
					{
						obj.IdCategoriaProfesional = obj.IdCategoriaProfesionalSource.IdCategoriaProfesional;
					}
					else
					{
						obj.IdCategoriaProfesional = entity.IdCategoriaProfesional;
					}
                }
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			
			// Call DeepSave on linked objects (Observer Pattern)
			// Key = PropertyName, Value = KeyValuePair - Key = Delegate, Value = Entity object
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// Child saves run only after every collection has been relinked, and in the order
				// the handles were added to the dictionary. Each handle gets the same transaction
				// manager, so the whole graph shares one transaction when one is supplied.
				kvp.Key.DynamicInvoke( (object[]) kvp.Value );
			}
			
			// A deleted parent is written only after its children have been saved or deleted, so
			// rows that reference this category are dealt with before the category row itself is
			// removed. This applies with every save type.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);	// Save Parent After SubType	
			}	
			
			// Empty list
			deepHandles = null;
			return true;			
		}
		
		
		#endregion		
	#endregion
	}	
}
