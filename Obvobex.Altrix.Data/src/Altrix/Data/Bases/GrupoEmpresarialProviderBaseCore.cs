using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GrupoEmpresarialProviderBase"/> implementation.
	/// It exposes predefined Select, Insert, Update, and Delete methods that are based on Stored Procedures
	///</summary>
	public class GrupoEmpresarialProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GrupoEmpresarial, Obvobex.Altrix.Model.GrupoEmpresarialKey>
	{
		#region Private Variables
		private string _connectionString;
		#endregion
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GrupoEmpresarialProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public GrupoEmpresarialProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Standard Method
		
			///<summary>
			///	Returns all rows from the GrupoEmpresarial table.
			///</summary>)
			///<returns>A <see cref="TList"/> of <see cref="GrupoEmpresarial"/> instances.</returns>
			public override TList<GrupoEmpresarial> GetAll(TransactionManager transactionManager)
			{
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoEmpresarial_Get_List");
				
				IDataReader reader = null;
				TList<GrupoEmpresarial> tmp = new TList<GrupoEmpresarial>();
				try
				{
					// The requesting event fires before the query. The requested event fires only
					// after Fill succeeds, so a failed read raises no requested event.
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
					if (transactionManager != null)
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					else
						reader = Utility.ExecuteReader(database, commandWrapper);
					
					Fill(reader, tmp);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				}
				finally
				{
					// The reader is closed even when Fill throws.
					if (reader != null) reader.Close();
					commandWrapper = null;
				}
				
				return tmp;
			}
			
			///<summary>
			///	Deletes a row from the GrupoEmpresarial table using its key.
			///</summary>
			///<param name="key">The <see cref="GrupoEmpresarialKey"/> of the row to delete.</param>
			///<returns>Returns true if operation suceeded.</returns>
			public override bool Delete(TransactionManager transactionManager, GrupoEmpresarialKey key)
			{
				// The composite key is reduced to its single IdGrupoEmpresarial value.
				return Delete(transactionManager, key.IdGrupoEmpresarial);
			}
			
			///<summary>
			///	Deletes a row from the GrupoEmpresarial table.
			///</summary>
			///<param name="_idGrupoEmpresarial"><see cref="System.String"/> - Primary Key.</param>
			///<returns>Returns true if operation suceeded.</returns>
			public bool Delete(string _idGrupoEmpresarial)
			{
				return Delete(null, _idGrupoEmpresarial);
			}
			
			///<summary>
			///	Deletes a row from the GrupoEmpresarial table.
			///</summary>
			///<param name="_idGrupoEmpresarial"><see cref="System.String"/> - Primary Key.</param>
			///<returns>Returns true if operation suceeded.</returns>
			///<remarks>This version takes a <see cref="TransactionManager"/> object for conducting operation in transaction.</remarks>
			public bool Delete(TransactionManager transactionManager, string _idGrupoEmpresarial)
			{
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoEmpresarial_Delete");
				
				database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, _idGrupoEmpresarial);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				int results = 0;
				if (transactionManager != null)
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				else
					results = Utility.ExecuteNonQuery(database, commandWrapper);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
				// When no rows are affected, false is returned. Any non-zero count is true,
				// including a negative count such as -1 from a procedure that suppresses row
				// counts.
				if(results==0) return false;
				commandWrapper = null;
				
				return Convert.ToBoolean(results);
			}
			
			///<summary>
			///	Gets rows from the GrupoEmpresarial table using the 'GrupoEmpresarial_GetByIdRepresentante2' stored procedure.
			///</summary>
			///<param name="_idRepresentante2"><see cref="System.String"/> - .</param>
			///<returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoEmpresarial objects.</returns>
			public Obvobex.Altrix.Model.TList<GrupoEmpresarial> GetByIdRepresentante2(string _idRepresentante2)
			{
				return GetByIdRepresentante2(null,_idRepresentante2);
			}
			
			///<summary>
			///	Gets rows from the GrupoEmpresarial table using the 'GrupoEmpresarial_GetByIdRepresentante2' stored procedure.
			///</summary>
			///<param name="_idRepresentante2"><see cref="System.String"/> - .</param>
			///<returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoEmpresarial objects.</returns>
			///<remarks>This version takes a <see cref="TransactionManager"/> object for conducting operation in transaction.</remarks>
			public Obvobex.Altrix.Model.TList<GrupoEmpresarial> GetByIdRepresentante2(TransactionManager transactionManager, string _idRepresentante2)
			{
				SqlDatabase database = new SqlDatabase(_connectionString);
			
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoEmpresarial_GetByIdRepresentante2");
				// The list is created before the requesting event so handlers receive the same
				// instance that is later filled.
				Obvobex.Altrix.Model.TList<GrupoEmpresarial> tmp = new Obvobex.Altrix.Model.TList<GrupoEmpresarial>();
				database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmp));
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
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmp));
                }
                finally
                {
                    if (reader != null)
						reader.Close();
						
					commandWrapper = null;
                }
				
				return tmp;
			}
			
			///<summary>
			///	Gets a row from the GrupoEmpresarial table using its key.
			///</summary>
			///<param name="key">The <see cref="GrupoEmpresarialKey"/> of the row to retrieve.</param>
			///<returns>Returns an instance of the Entity Class.</returns>
			public override GrupoEmpresarial Get(TransactionManager transactionManager, GrupoEmpresarialKey key)
			{
				// Returns null when no row matches, as GetByIdGrupoEmpresarial does.
				return GetByIdGrupoEmpresarial(transactionManager, key.IdGrupoEmpresarial);
			}
			
			///<summary>
			///	Gets a row from the GrupoEmpresarial table using the 'GrupoEmpresarial_GetByIdGrupoEmpresarial' stored procedure.
			///</summary>
			///<param name="_idGrupoEmpresarial"><see cref="System.String"/> - Primary Key.</param>
			///<returns>Returns an instance of the Entity Class.</returns>
			public GrupoEmpresarial GetByIdGrupoEmpresarial(TransactionManager transactionManager, string _idGrupoEmpresarial)
			{
				// Create instance of the database using the connectionstring
				SqlDatabase database = new SqlDatabase(_connectionString);
			
				// Create command wrapper for stored procedure
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoEmpresarial_GetByIdGrupoEmpresarial");
				Obvobex.Altrix.Model.TList<GrupoEmpresarial> tmp = new Obvobex.Altrix.Model.TList<GrupoEmpresarial>();
				database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, _idGrupoEmpresarial);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", tmp));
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
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", tmp));
                }
				finally
                {
                    if (reader != null)
						reader.Close();
						
					commandWrapper = null;
                }
				// One row gives the entity and no rows gives null. More than one row for the same
				// key throws a DataException.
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
		
		#region Fill Methods

		/// <summary>
		/// Fill the IDataReader object
		/// </summary>
		/// <param name="reader">The datareader object to fill</param>
		/// <param name="rows">A list of GrupoEmpresarial objects</param>
		public new static TList<GrupoEmpresarial> Fill(IDataReader reader, TList<GrupoEmpresarial> rows)
		{
			// Custom fields are read once per call. Each one must exist as a column of the same
			// name in the result set, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoEmpresarial));
		
			// List change notifications are switched off while rows are added and switched back on
			// at the end.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GrupoEmpresarial c = new GrupoEmpresarial();
				// Entity events stay suppressed while the fields are assigned, and AcceptChanges
				// then marks the freshly read row as unchanged rather than modified.
				c.SuppressEntityEvents = true;
				// Columns 0 and 1 are cast straight to string, so a DBNull in either throws
				// InvalidCastException. Only column 2 may be null.
				c.IdGrupoEmpresarial = (string)reader[0];
				// The original key starts equal to the loaded key. Update relies on it to find the
				// row.
				c.OriginalIdGrupoEmpresarial = c.IdGrupoEmpresarial;
				c.NombreGrupoEmpresarial = (string)reader[1];
				c.IdRepresentante2 = (reader.IsDBNull(2)) ? null : (string)reader[2];
				if( customFields != null )
				{
					// iterate through all the custom fields
					foreach(LineaTabla field in customFields)
					{
						// add the key/value pair into the hashtable
						c.CustomFields[field.Campo] = reader.GetValue( reader.GetOrdinal( field.Campo ) );
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion 
		
		#region Refresh Methods
		/// <summary>
		/// Refreshes the <see cref="GrupoEmpresarial"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The DataReader object to fill the Entity with.</param>
		/// <param name="entity">GrupoEmpresarial object.</param>        
		public new static void RefreshEntity(IDataReader reader, GrupoEmpresarial entity)
		{
			// When the reader has no row, the entity is left unchanged.
			if (!reader.Read()) return;
			
			entity.IdGrupoEmpresarial = (string)reader[0];
			// The original key is read by column name, while the current key is read by position
			// 0. Both must refer to the same column.
			entity.OriginalIdGrupoEmpresarial = (string)reader["IdGrupoEmpresarial"];
			entity.NombreGrupoEmpresarial = (string)reader[1];
			entity.IdRepresentante2 = (reader.IsDBNull(2)) ? null : (string)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GrupoEmpresarial"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The dataset object to fill the Entity with.</param>
		/// <param name="entity">GrupoEmpresarial object.</param>        
		public new static void RefreshEntity(DataSet dataSet, GrupoEmpresarial entity)
		{
			// Only the first row of the first table is read. An empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGrupoEmpresarial = (string)dataRow["IdGrupoEmpresarial"];
			entity.OriginalIdGrupoEmpresarial = (string)dataRow["IdGrupoEmpresarial"];
			entity.NombreGrupoEmpresarial = (string)dataRow["NombreGrupoEmpresarial"];
			entity.IdRepresentante2 = Convert.IsDBNull(dataRow["IdRepresentante2"]) ? null : (string)dataRow["IdRepresentante2"];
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
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GrupoEmpresarial"/> instance.</param>
		/// <param name="deep">Boolean. Whether to recursively deep save the <see cref="IEntity"/> object.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoad"/> method that we are going to use in this load method. Can be <see cref="DeepLoadType.IncludeChildren"/> or <see cref="DeepLoadType.ExcludeChildren"/> to save space while getting slited entities.</param>
		/// <param name="childTypes">Custom <see cref="System.Type"/> filter. It's only for <c>DeepLoadType.IncludeChildren</c> method.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, GrupoEmpresarial entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
	
			#region Representantes
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) && entity.IdRepresentante2Source == null)
			{
				// A null IdRepresentante2 is passed on as an empty string rather than null, so the
				// lookup runs with an empty key.
				entity.IdRepresentante2Source = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante2 ?? string.Empty);
				if (deep && entity.IdRepresentante2Source != null)
				{
					// SkipChildren is raised only for the duration of the representative's deep
					// load and is reset right after it.
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentante2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<Empresas>
			if (CanDeepLoad(entity, "List<Empresas>|EmpresasCollection", deepLoadType, innerList))
			{
				entity.EmpresasCollection = DataRepository.EmpresasProvider.GetByIdGrupoEmpresarial(transactionManager, entity.IdGrupoEmpresarial);
				
				// Child deep loads are queued and run together by Utility.Dispatch after all three
				// collections are fetched. Empty collections are not queued.
				if (deep && entity.EmpresasCollection.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Empresas>) DataRepository.EmpresasProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpresasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Proveedor>
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdGrupoEmpresarial(transactionManager, entity.IdGrupoEmpresarial);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Proveedor>) DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Clientes>
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdGrupoEmpresarial(transactionManager, entity.IdGrupoEmpresarial);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Clientes>) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			if (deepHandles.Count > 0)
				Utility.Dispatch(deepHandles);
				
			deepHandles = null;
		}
		
		#endregion
		
		#region Find with DynamicFilter
			/// <summary>
			/// Find by dynamic parameters WHERE x AND Y etc.
			/// </summary>
			/// <param name="transactionManager">TransactionManager object</param>
			/// <param name="parameters">Dynamic Paramaters, <i>like <see cref="SqlFilterParameterCollection">SqlFilterParameterCollection</see></i></param>
			/// <param name="orderBy">Order By Clause</param>
			/// <returns>Returns a typed collection of <c>GrupoEmpresarial</c> objects.</returns>
			public override Obvobex.Altrix.Model.TList<GrupoEmpresarial> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
			{
				SqlFilterParameterCollection sqlParams = null;
				
				// A null filter means no parameters at all, so the dynamic procedure runs
				// unfiltered and uses only the order-by clause.
				if (parameters == null)
					sqlParams = new SqlFilterParameterCollection();
				else
					sqlParams = parameters.GetParameters();
				
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, 
					"GrupoEmpresarial_Find_Dynamic", typeof(GrupoEmpresarialColumn), sqlParams, orderBy);
				
				// Each filter value is added as a command parameter in collection order, under the
				// name given by the filter.
				for (int i = 0; i < sqlParams.Count; i++)
				{
					SqlFilterParameter param = sqlParams[i];
					database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
				}
				
				Obvobex.Altrix.Model.TList<GrupoEmpresarial> tmp = new Obvobex.Altrix.Model.TList<GrupoEmpresarial>();
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				IDataReader reader = null;
				try
				{
					if (transactionManager != null)
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                    else
						reader = Utility.ExecuteReader(database, commandWrapper);
			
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

		#region BulkInsert

		/// <summary>
		/// Inserts a collection of <see cref="GrupoEmpresarial"/> objects into the database through an efficient BulkInsert operation.
		/// </summary>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GrupoEmpresarial> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// With an open transaction, the bulk copy joins that transaction's connection so it
			// commits or rolls back with it. Otherwise it opens its own connection from the
			// connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
			
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy
					(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy
					(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is given in seconds, so 360 allows up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GrupoEmpresarial";
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// Create Column Mappings
			
			// IdGrupoEmpresarial
			dataColumn = dataTable.Columns.Add("IdGrupoEmpresarial", typeof(String));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdGrupoEmpresarial", "IdGrupoEmpresarial");
							
			// NombreGrupoEmpresarial
			dataColumn = dataTable.Columns.Add("NombreGrupoEmpresarial", typeof(String));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("NombreGrupoEmpresarial", "NombreGrupoEmpresarial");
							
			// IdRepresentante2
			dataColumn = dataTable.Columns.Add("IdRepresentante2", typeof(String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2");
							
			
			
			// Iterate through all the rows in the collection
			foreach(GrupoEmpresarial entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged or modified ones are
				// skipped, and custom fields are not copied.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdGrupoEmpresarial"] = entity.IdGrupoEmpresarial;
							
					row["NombreGrupoEmpresarial"] = entity.NombreGrupoEmpresarial;
							
					// A null IdRepresentante2 goes into a column that allows DBNull.
					row["IdRepresentante2"] = entity.IdRepresentante2;
							
					
					dataTable.Rows.Add(row);
				}
			}

			// Perform the BulkInsert
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Accept the modifications
			foreach(GrupoEmpresarial entity in entities)
			{
				// States are accepted only after WriteToServer returns. If the copy throws, the
				// entities stay Added.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdGrupoEmpresarial = entity.IdGrupoEmpresarial;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a <see cref="GrupoEmpresarial"/> object using a SqlCommand object.
		///</summary>
		///<param name="entity">A <see cref="GrupoEmpresarial"/> object.</param>
		///<remarks>After inserting, the <see cref="GrupoEmpresarial"/> object will be updated
		///   with any Database side default values.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, GrupoEmpresarial entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoEmpresarial_Insert");
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, entity.IdGrupoEmpresarial);
			database.AddInParameter(commandWrapper, "@NombreGrupoEmpresarial", DbType.String, entity.NombreGrupoEmpresarial);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			// Every custom field becomes a parameter named "@" plus the field name, so the
			// procedure must declare a matching parameter for each one.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoEmpresarial));
			if( customFields != null )
			{
				foreach(LineaTabla field in customFields)
				{
					// The parameter's DbType comes from the field's IdCampoSource, and its value
					// comes from the entity's CustomFields under the same name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After the insert, the key just written becomes the original key, so a following
			// Update finds the row.
			entity.OriginalIdGrupoEmpresarial = entity.IdGrupoEmpresarial;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero affected count counts as success, including negative counts.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
			
		///<summary>
		/// Updates an existing <see cref="GrupoEmpresarial"/> object using a SqlCommand object.
		///</summary>
		///<param name="entity">A <see cref="GrupoEmpresarial"/> object.</param>
		///<returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, GrupoEmpresarial entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoEmpresarial_Update");
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, entity.IdGrupoEmpresarial);
			// The original key is sent alongside the current one so the procedure can find the row
			// even when IdGrupoEmpresarial has been changed in memory.
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoEmpresarial", DbType.String, entity.OriginalIdGrupoEmpresarial);
			database.AddInParameter(commandWrapper, "@NombreGrupoEmpresarial", DbType.String, entity.NombreGrupoEmpresarial);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoEmpresarial));
			if( customFields != null )
			{
				foreach(LineaTabla field in customFields)
				{
					// Custom field parameters follow the same naming rule as on insert.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else			
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			// Once the row is written, the new key becomes the original one, so a later Update
			// looks the row up by the key it now has.
			entity.OriginalIdGrupoEmpresarial = entity.IdGrupoEmpresarial;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the requested event, so handlers still see the entity's
			// modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the GrupoEmpresarial object with criteria based of a GrupoEmpresarial object
		///	 only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GrupoEmpresarial"/> object</param>
		/// <param name="deepSaveType">Type of <see cref="DeepLoad"/> method that we are going to use in this save method. Can be <see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/> to save space while getting slited entities.</param>
		/// <param name="childTypes">Custom <see cref="System.Type"/> filter. It's only for <c>DeepLoadType.IncludeChildren</c> method.</param>
		public override bool DeepSave(TransactionManager transactionManager, GrupoEmpresarial entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and returns false.
			if (entity == null)
				return false;
			
			#region Representantes
			// The referenced representative is saved before this entity so that its key, which may
			// only exist after saving, can be copied into IdRepresentante2 before this row is
			// written.
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
				
			}
			#endregion
			
			// A live entity is saved before its children so the rows they point to through
			// IdGrupoEmpresarial already exist when the children are written.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#region Empresas>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			if (CanDeepSave(entity.EmpresasCollection, "List<Empresas>|EmpresasCollection", deepSaveType, innerList))
			{	
				foreach (Empresas tmpEmpresas in entity.EmpresasCollection)
				{
					// A child that carries its own group object takes that object's key. Otherwise
					// it is tied to this entity, so children added to the collection without a key
					// still get one.
					if(tmpEmpresas.IdGrupoEmpresarialSource != null)
					{
						tmpEmpresas.IdGrupoEmpresarial = tmpEmpresas.IdGrupoEmpresarialSource.IdGrupoEmpresarial;
					}
					else
					{
						tmpEmpresas.IdGrupoEmpresarial = entity.IdGrupoEmpresarial;
					}
				}
				// Deleted items count too, so a collection whose members were all removed still
				// gets its removals saved.
				if (entity.EmpresasCollection.Count > 0 || entity.EmpresasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Empresas>) DataRepository.EmpresasProvider.DeepSave,
					new object[] { transactionManager, entity.EmpresasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	
			
			#region Proveedor>
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{	
				foreach (Proveedor tmpProveedor in entity.ProveedorCollection)
				{
					if(tmpProveedor.IdGrupoEmpresarialSource != null)
					{
						tmpProveedor.IdGrupoEmpresarial = tmpProveedor.IdGrupoEmpresarialSource.IdGrupoEmpresarial;
					}
					else
					{
						tmpProveedor.IdGrupoEmpresarial = entity.IdGrupoEmpresarial;
					}
				}
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Proveedor>) DataRepository.ProveedorProvider.DeepSave,
					new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	
			
			#region Clientes>
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{	
				foreach (Clientes tmpClientes in entity.ClientesCollection)
				{
					if(tmpClientes.IdGrupoEmpresarialSource != null)
					{
						tmpClientes.IdGrupoEmpresarial = tmpClientes.IdGrupoEmpresarialSource.IdGrupoEmpresarial;
					}
					else
					{
						tmpClientes.IdGrupoEmpresarial = entity.IdGrupoEmpresarial;
					}
				}
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Clientes>) DataRepository.ClientesProvider.DeepSave,
					new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	
		
			// The child collections are saved through the queued handles only after the parent and
			// the foreign keys are in place.
			if (deepHandles.Count > 0)
				Utility.Dispatch(deepHandles);

			// A deleted entity is saved only after its children have been processed, so dependent
			// rows are handled before the group row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;

			// Returns true whenever the entity is not null. The save results are not reflected in
			// this value.
			return true;
		}
		#endregion
	} // end class
} // end namespace
