using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Collections.Generic;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	///		Provides the base implementation of the <see cref="IDiscusionProvider"/> interface to access data in the "Discusion" table.
	/// </summary>
	public class DiscusionProviderBaseCore : EntityProviderBase<Discusion, DiscusionKey>
	{
		/// <summary>
		/// Each call creates its own SqlDatabase from this string. A change through the
		/// ConnectionString property therefore affects the calls made after it.
		/// </summary>
		private string _connectionString;

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="DiscusionProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public DiscusionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}		
	
		#endregion
		
		#region Properties
		
		/// <summary>
		///		Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}	
		#endregion	
		
		#region Methods
		
				
		#region Discusion_Get_List
		
		/// <summary>
		///
		///		Retrieves all rows from the "Discusion" table using the 'Discusion_Get_List' stored procedure.
		///	
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of <see cref="Discusion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Discusion> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_Get_List");
            IDataReader reader = null;
            
			TList<Discusion> rows = new Obvobex.Altrix.Model.TList<Discusion>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
					
				// With a transaction manager, the command runs on that transaction's connection.
				// Otherwise it runs on a new connection built from the connection string.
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
				// The reader is closed even if Fill or a handler throws, so its connection is
				// released.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
							
			return rows;
		}
		
		#endregion
		/// <summary>
		/// 	Deletes a row from the "Discusion" table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="DiscusionKey"/> key.</param>
		/// <returns>Returns a bool value.</returns>
		public override bool Delete(TransactionManager transactionManager, DiscusionKey key)
		{
			// Only IdDiscusion from the key is used.
			return Delete(transactionManager, key.IdDiscusion);
		}
		
		/// <summary>
		/// 	Deletes a row from the "Discusion" table..
		/// </summary>
		/// <param name="_idDiscusion"> A unique identifier for the row to be deleted. Type: System.Int64</param>
		/// <remarks>
		///     This method wraps when given input as type "DiscusionKey"; referencing  the primary key(s) of the table.
		/// </remarks>
		/// <returns>Returns a bool value.</returns>
		public bool Delete(long _idDiscusion)
		{
			return Delete(null, _idDiscusion);
		}
		
		#region Discusion_Delete
		
		/// <summary>
		///
		///		Deletes a row from the "Discusion" table using the 'Discusion_Delete' stored procedure.
		///	
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDiscusion"> A unique identifier for the row to be deleted. Type: System.Int64</param>
		/// <returns>Returns a bool value.</returns>
		public bool Delete(TransactionManager transactionManager, long _idDiscusion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdDiscusion", DbType.Int64, _idDiscusion);
			
			    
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
			
			// A count of zero means no row matched the key. Any nonzero count converts to true.
			if (results == 0)
			{
				return false;
			}		
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Discusion_FK_CreadorEmpleado key.
		/// </summary>
		/// <param name="_idEmpleadoCreador"> A unique identifier for the row to be Get. Type: System.String</param>
		/// <returns>Returns a typed collection of Discusion objects.</returns>
		public TList<Discusion> GetByIdEmpleadoCreador(string _idEmpleadoCreador)
		{
			return GetByIdEmpleadoCreador(null, _idEmpleadoCreador);
		}
		
		#region Discusion_GetByIdEmpleadoCreador
		
		/// <summary>
		///
		///		Retrieves rows from the "Discusion" table using the 'Discusion_GetByIdEmpleadoCreador' stored procedure.
		///	Gets rows from the datasource based on the FK_Discusion_CreadorEmpleado key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idEmpleadoCreador"> A unique identifier for the row to be Get. Type: System.String</param>
		/// <returns>Returns a typed collection of Discusion objects.</returns>
		public TList<Discusion> GetByIdEmpleadoCreador(TransactionManager transactionManager, string _idEmpleadoCreador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_GetByIdEmpleadoCreador");
			
			TList<Discusion> rows = new TList<Discusion>();
			
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, _idEmpleadoCreador);
			
   			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoCreador", rows));
   			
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
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoCreador", rows));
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Discusion_FK_Tabla key.
		/// </summary>
		/// <param name="_idTabla"> A unique identifier for the row to be Get. Type: System.Int32</param>
		/// <returns>Returns a typed collection of Discusion objects.</returns>
		public TList<Discusion> GetByIdTabla(int _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		#region Discusion_GetByIdTabla
		
		/// <summary>
		///
		///		Retrieves rows from the "Discusion" table using the 'Discusion_GetByIdTabla' stored procedure.
		///	Gets rows from the datasource based on the FK_Discusion_Tabla key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTabla"> A unique identifier for the row to be Get. Type: System.Int32</param>
		/// <returns>Returns a typed collection of Discusion objects.</returns>
		public TList<Discusion> GetByIdTabla(TransactionManager transactionManager, int _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_GetByIdTabla");
			
			TList<Discusion> rows = new TList<Discusion>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
   			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
   			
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
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Discusion_FK_CreadorUsuario key.
		/// </summary>
		/// <param name="_idUsuarioCreador"> A unique identifier for the row to be Get. Type: System.String</param>
		/// <returns>Returns a typed collection of Discusion objects.</returns>
		public TList<Discusion> GetByIdUsuarioCreador(string _idUsuarioCreador)
		{
			return GetByIdUsuarioCreador(null, _idUsuarioCreador);
		}
		
		#region Discusion_GetByIdUsuarioCreador
		
		/// <summary>
		///
		///		Retrieves rows from the "Discusion" table using the 'Discusion_GetByIdUsuarioCreador' stored procedure.
		///	Gets rows from the datasource based on the FK_Discusion_CreadorUsuario key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idUsuarioCreador"> A unique identifier for the row to be Get. Type: System.String</param>
		/// <returns>Returns a typed collection of Discusion objects.</returns>
		public TList<Discusion> GetByIdUsuarioCreador(TransactionManager transactionManager, string _idUsuarioCreador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_GetByIdUsuarioCreador");
			
			TList<Discusion> rows = new TList<Discusion>();
			
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, _idUsuarioCreador);
			
   			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioCreador", rows));
   			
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
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioCreador", rows));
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
		
		

		/// <summary>
		/// 	Gets a row from the "Discusion" table using the supplied <see cref="DiscusionKey"/>.
		/// </summary>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
    	/// <param name="key"><see cref="DiscusionKey"/> key.</param>
		/// <returns>An instance of <see cref="Discusion"/> class.</returns>
		public override Obvobex.Altrix.Model.Discusion Get(TransactionManager transactionManager, DiscusionKey key)
		{
			// Returns null when no row has this key.
			return GetByIdDiscusion(transactionManager, key.IdDiscusion);
		}
		
		
				
		#region Discusion_GetByIdDiscusion
		
		/// <summary>
		///
		///		Retrieves a row from the "Discusion" table using the 'Discusion_GetByIdDiscusion' stored procedure.
		///	
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDiscusion"> A unique identifier for the row to be Get. Type: System.Int64</param>
		/// <returns>Returns an instance of the <see cref="Discusion"/> class.</returns>
		public Obvobex.Altrix.Model.Discusion GetByIdDiscusion(TransactionManager transactionManager, long _idDiscusion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_GetByIdDiscusion");
			
			TList<Discusion> rows = new TList<Discusion>();
			
			database.AddInParameter(commandWrapper, "@IdDiscusion", DbType.Int64, _idDiscusion);
			
   			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDiscusion", rows));
   			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDiscusion", rows));
			}			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
				
			// Exactly one row returns that entity, and no rows return null. More than one row for
			// the key breaks uniqueness and raises a DataException.
			if (rows.Count == 1)
				return rows[0];
					
			if (rows.Count == 0)
				return null;

			// This is reached only when the key matched more than one row.
			throw new DataException("Cannot find the unique instance of the class.");
		}		
		
		#endregion
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="TList&lt;Discusion&gt;"/> From a <see cref="IDataReader"/> until end of records is reached.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"></see> object to read from the database</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<Discusion> Fill(IDataReader reader, TList<Discusion> rows)
		{
			#region Custom Fields
			// Custom columns are read by name rather than position because they come after the
			// fixed columns and their number can vary. Every name listed here must be present in
			// the result set, or GetOrdinal fails.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Discusion));
			#endregion
			// List change notifications stay off while the rows are added, so listeners get no
			// event per row. They are turned back on at the end.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Discusion c = new Discusion();
				// Entity events are suppressed while the fields are set. AcceptChanges then marks
				// the row as unchanged, so a freshly loaded entity is not saved again as modified.
				c.SuppressEntityEvents = true;
				// DiscusionColumn values start at 1 while reader ordinals start at 0, so each enum
				// value is reduced by one. For example, if IdTabla is the fifth enum member (5),
				// it is read from ordinal 4. This only works while the procedures return the
				// columns in enum order.
				c.IdDiscusion = (System.Int64)reader[((int)DiscusionColumn.IdDiscusion - 1)];
				// The original key records which database row this entity came from. Update uses
				// it to locate the row even if IdDiscusion has since been changed.
				c.OriginalIdDiscusion = c.IdDiscusion;
				c.FechaAlta = (System.DateTime)reader[((int)DiscusionColumn.FechaAlta - 1)];
				c.Discusion = (System.String)reader[((int)DiscusionColumn.Discusion - 1)];
				// Only DescripcionDiscusion and IdEmpleadoCreador may be DBNull. The other casts
				// assume non-null columns and would throw on a null value.
				c.DescripcionDiscusion = (reader.IsDBNull(((int)DiscusionColumn.DescripcionDiscusion - 1)))?null:(System.String)reader[((int)DiscusionColumn.DescripcionDiscusion - 1)];
				c.IdTabla = (System.Int32)reader[((int)DiscusionColumn.IdTabla - 1)];
				c.IdDocumento = (System.String)reader[((int)DiscusionColumn.IdDocumento - 1)];
				c.IdUsuarioCreador = (System.String)reader[((int)DiscusionColumn.IdUsuarioCreador - 1)];
				c.IdEmpleadoCreador = (reader.IsDBNull(((int)DiscusionColumn.IdEmpleadoCreador - 1)))?null:(System.String)reader[((int)DiscusionColumn.IdEmpleadoCreador - 1)];
				#region Custom Fields
				if (customFields != null)
				{
					foreach (LineaTabla column in customFields)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				#endregion
				// Marking the entity unchanged before events are restored means no change
				// notification is raised for the loaded values.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;			
		}
		#endregion

			
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Discusion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to read from the database</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Discusion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Discusion entity)
		{
			// If the reader has no row, the entity is left as it is.
			if (!reader.Read()) return;
			
			entity.IdDiscusion = (System.Int64)reader[((int)DiscusionColumn.IdDiscusion - 1)];
			// The original key is set to the key the database returned, so later updates target
			// this row.
			entity.OriginalIdDiscusion = (System.Int64)reader["IdDiscusion"];
			entity.FechaAlta = (System.DateTime)reader[((int)DiscusionColumn.FechaAlta - 1)];
			entity.Discusion = (System.String)reader[((int)DiscusionColumn.Discusion - 1)];
			entity.DescripcionDiscusion = (reader.IsDBNull(((int)DiscusionColumn.DescripcionDiscusion - 1)))?null:(System.String)reader[((int)DiscusionColumn.DescripcionDiscusion - 1)];
			entity.IdTabla = (System.Int32)reader[((int)DiscusionColumn.IdTabla - 1)];
			entity.IdDocumento = (System.String)reader[((int)DiscusionColumn.IdDocumento - 1)];
			entity.IdUsuarioCreador = (System.String)reader[((int)DiscusionColumn.IdUsuarioCreador - 1)];
			entity.IdEmpleadoCreador = (reader.IsDBNull(((int)DiscusionColumn.IdEmpleadoCreador - 1)))?null:(System.String)reader[((int)DiscusionColumn.IdEmpleadoCreador - 1)];
			// The refreshed entity is marked unchanged, so it counts as in step with the database.
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Discusion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object to read from the database</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Discusion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Discusion entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDiscusion = (System.Int64)dataRow["IdDiscusion"];
			entity.OriginalIdDiscusion = (System.Int64)dataRow["IdDiscusion"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.Discusion = (System.String)dataRow["Discusion"];
			entity.DescripcionDiscusion = Convert.IsDBNull(dataRow["DescripcionDiscusion"]) ? null : (System.String)dataRow["DescripcionDiscusion"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.IdDocumento = (System.String)dataRow["IdDocumento"];
			entity.IdUsuarioCreador = (System.String)dataRow["IdUsuarioCreador"];
			entity.IdEmpleadoCreador = Convert.IsDBNull(dataRow["IdEmpleadoCreador"]) ? null : (System.String)dataRow["IdEmpleadoCreador"];
			
			entity.AcceptChanges();
		}
			
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items in related tables
		/// (Any Referencing tables).
		/// For Deep Loading with Transaction Support.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Discusion"/> object to load.</param>
		/// <param name="deep">If TRUE, all property collections that implement <see cref="IEntity"/> of the
		/// related <see cref="Obvobex.Altrix.Model.Discusion"/> object will also be loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use in deep loading.</param>
		/// <param name="childTypes">Type Array of Child Types</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Discusion entity, bool deep, DeepLoadType deepLoadType,  System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Empleados
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoCreadorSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoCreadorSource == null)
			{
				// A null creator employee id is passed as an empty string rather than null.
				entity.IdEmpleadoCreadorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleadoCreador??"");
				
				if (deep && entity.IdEmpleadoCreadorSource != null)
				{
					// _innerList prevent infinite looping.
					innerList.SkipChildren = true;
					
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoCreadorSource, deep, deepLoadType, childTypes, innerList);
	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				// IdTabla is not nullable, so it is passed as it is, unlike the employee id above.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
				
				if (deep && entity.IdTablaSource != null)
				{
					// _innerList prevent infinite looping.
					innerList.SkipChildren = true;
					
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioCreadorSource", deepLoadType, innerList) 
				&& entity.IdUsuarioCreadorSource == null)
			{
				// The creator user id is required in the table, so it is passed without
				// substitution.
				entity.IdUsuarioCreadorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioCreador);
				
				if (deep && entity.IdUsuarioCreadorSource != null)
				{
					// _innerList prevent infinite looping.
					innerList.SkipChildren = true;
					
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioCreadorSource, deep, deepLoadType, childTypes, innerList);
	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Call the 'sub' classes for loading - many to many 
			
			Dictionary<string, KeyValuePair<Delegate, object>> ctx = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// This dictionary is empty here, so the loop never runs. It is the place where
			// many-to-many loaders would be registered.
			foreach (KeyValuePair<Delegate, object> key in ctx.Values)
			{
				key.Key.DynamicInvoke((object[])key.Value);
			}
			ctx = null;
		}
		#endregion
		
		#region Find Methods
		
		
		#region Find

		/// <summary>
		///   Finds rows in the database using a filter. <b>A TList{T} containing the resultset is returned.</b> 
		/// </summary>
		/// <param name="parameters">
		/// 	The paramter collection to use for the query.
		/// </param>
		/// <param name="orderBy">
		/// 	The order of the results, passed as a clause to the Order By statement.
		/// </param>
		/// <returns>
		/// 	Returns a typed collection of Obvobex.Altrix.Model.Discusion objects.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Discusion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection parms = null;
			
			// A null filter collection becomes an empty one, so the query runs with no filter and
			// returns every row.
			if (parameters == null)
			{
				parms = new SqlFilterParameterCollection();
			}
			else
			{
				parms = parameters.GetParameters(); 
			}	

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name, the column enum, the filter parameters and the order clause
			// together build the query; each filter is then bound below under its own name, in
			// collection order.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_Find_Dynamic", typeof(DiscusionColumn), parms, orderBy);
			SqlFilterParameter filter;

			for (int i = 0; i < parms.Count; i++)
			{
				filter = parms[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<Discusion> rows = new TList<Discusion>();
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
		
		#endregion
		
		#endregion
		
		#region BulkInsert Methods	
				
		/// <summary>
		/// See <see cref="IDiscusionProvider.BulkInsert(TList{Discusion})"/>.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Discusion> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// When a transaction is open, the bulk copy joins its connection and transaction so
			// the rows commit or roll back with it. Otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the bulk
				// load.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 seconds is 6 minutes.
			bulkCopy.BulkCopyTimeout = 
				360;
			bulkCopy.DestinationTableName = "Discusion";

			// The DataTable mirrors the fixed table columns. Custom fields are not included in a
			// bulk insert.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn = null;

			dataColumn = dataTable.Columns.Add("IdDiscusion", typeof(long));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("Discusion", typeof(string));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("DescripcionDiscusion", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("IdTabla", typeof(int));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("IdDocumento", typeof(string));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("IdUsuarioCreador", typeof(string));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("IdEmpleadoCreador", typeof(string));
			dataColumn.AllowDBNull = true;

			// Add the column mappings
			bulkCopy.ColumnMappings.Add("IdDiscusion", "IdDiscusion");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("Discusion", "Discusion");
			bulkCopy.ColumnMappings.Add("DescripcionDiscusion", "DescripcionDiscusion");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdUsuarioCreador", "IdUsuarioCreador");
			bulkCopy.ColumnMappings.Add("IdEmpleadoCreador", "IdEmpleadoCreador");

			// Entities are read in list order, and rows are written in that same order.
			foreach (Discusion entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are skipped.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();

				row["IdDiscusion"] = entity.IdDiscusion;
				row["FechaAlta"] = entity.FechaAlta;
				row["Discusion"] = entity.Discusion;
				// A null string here is stored as a null in the column, which the nullable
				// DataTable columns allow.
				row["DescripcionDiscusion"] = entity.DescripcionDiscusion;
				row["IdTabla"] = entity.IdTabla;
				row["IdDocumento"] = entity.IdDocumento;
				row["IdUsuarioCreador"] = entity.IdUsuarioCreador;
				row["IdEmpleadoCreador"] = entity.IdEmpleadoCreador;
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

			//Accept Changes
			foreach (Discusion entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.OriginalIdDiscusion = entity.IdDiscusion;
				entity.AcceptChanges();
			}
		}
		#endregion		
		
		#region Insert Methods

		#region Discusion_Insert

		/// <summary>
		///
		/// 	Inserts a "Discusion" table.
		/// 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Discusion"/> object to insert.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Discusion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_Insert");
			
			
			// Listeners are notified before the parameters are bound, so they see the command with
			// no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			
			database.AddInParameter(commandWrapper, "@IdDiscusion", DbType.Int64, entity.IdDiscusion);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Discusion", DbType.String, entity.Discusion);
			database.AddInParameter(commandWrapper, "@DescripcionDiscusion", DbType.String, entity.DescripcionDiscusion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, entity.IdUsuarioCreador);
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, entity.IdEmpleadoCreador);
			#region Custom	
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Discusion));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					// Each custom field is bound as "@" plus its field name, with its DbType taken
					// from the field definition. The stored procedure must declare a parameter
					// with each of these names.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}	
			#endregion
			

			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After an insert, the current key becomes the original key, so a later Update finds
			// this row.
			entity.OriginalIdDiscusion = entity.IdDiscusion;
			
			
			//Accept Changes
			entity.AcceptChanges();

			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Nonzero affected rows give true. A count of zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion
		
		#region Update Methods
   
		#region Discusion_Update

		/// <summary>
		///
		/// 	Updates a record in the "Discusion" table.
		/// 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Discusion"/> object to update.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Discusion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Discusion_Update");
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			database.AddInParameter(commandWrapper, "@IdDiscusion", DbType.Int64, entity.IdDiscusion);
			// The original key selects the row to change, while IdDiscusion carries the new value.
			// This lets the primary key itself be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdDiscusion", DbType.Int64, entity.OriginalIdDiscusion);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Discusion", DbType.String, entity.Discusion);
			database.AddInParameter(commandWrapper, "@DescripcionDiscusion", DbType.String, entity.DescripcionDiscusion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, entity.IdUsuarioCreador);
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, entity.IdEmpleadoCreador);
			#region Custom	
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Discusion));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					// These must match the parameters declared by Discusion_Update, as they do for
					// the insert.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}	
			#endregion
			
			
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key follows the new key, so the next update targets the row as it is
			// now stored.
			entity.OriginalIdDiscusion = entity.IdDiscusion;
					
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged only after the Requested handlers run, so those
			// handlers still see its pre-save state.
			entity.AcceptChanges();
			
			// Zero affected rows, for example when no row matches the original key, gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion				
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Discusion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        /// <exception cref="System.Exception">Thrown if any error has occured during this process</exception>
		/// <remarks>
		/// This method will recursively deep save all <see cref="IEntity"/> instances in the 
		/// Property Collections of type <see cref="TList"/> of <see cref="IEntity"/>
		/// which allow you to Load an object with all of it's related child 
		/// object properties in one method call.
		/// 
		/// <para>
		/// It also will Insert/Update/Delete all child <see cref="IEntity"/> objects based on their
		/// <see cref="EntityState"/> within a database transaction. 
		/// </para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Discusion"/>.</param>
		/// <param name="deepSaveType">The <see cref="DeepLoadType"/> method to use in deep saving.</param>
		/// <param name="childTypes">Type Array of Child Types</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Discusion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null) return false;
			#region Empleados
			// Parent records are saved before the root so that their keys, possibly newly
			// assigned, can be copied into the root's foreign key fields before the root itself is
			// written.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoCreadorSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoCreadorSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoCreadorSource);
				// The key is copied back after saving so that the root points to the parent as it
				// is stored.
				entity.IdEmpleadoCreador = entity.IdEmpleadoCreadorSource.IdEmpleado;
			}
			#endregion 
			
			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioCreadorSource", deepSaveType, innerList) 
				&& entity.IdUsuarioCreadorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioCreadorSource);
				entity.IdUsuarioCreador = entity.IdUsuarioCreadorSource.IdUsuario;
			}
			#endregion 
			
			#region Save Root Entity through Provider, if not deleted
			// A live root is saved before its many-to-many children, so rows that refer to it can
			// find it. A deleted root is saved afterwards, once those child rows have been
			// handled.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			
			// Call 'sub' classes for saving - many to many 
			
			Dictionary<string, KeyValuePair<Delegate, object>> ctx = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// This dictionary is empty, so nothing is invoked between the two root saves.
			foreach (KeyValuePair<Delegate, object> key in ctx.Values)
			{
				key.Key.DynamicInvoke((object[])key.Value);
			}
			#region Save Root Entity through Provider, if deleted
			// A deleted root goes through Save a second time here, after any many-to-many work.
			// Its state decides what Save does with it.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			ctx = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
