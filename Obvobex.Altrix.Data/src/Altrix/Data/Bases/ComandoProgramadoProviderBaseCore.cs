using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ComandoProgramadoProviderBase"/> implementation.
	/// All overloads receive a System.Data.SqlClient.SqlTransaction object that can be used to wrap the call
	/// to the method (see http://msdn.microsoft.com/library/en-us/cpguide/html/cpconrollingtransactionswithadonetransactionclass.asp for details).
	///</summary>
	public class ComandoProgramadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ComandoProgramado, Obvobex.Altrix.Model.ComandoProgramadoKey>
	{		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="ComandoProgramadoProviderBaseCore"/> instance.
		///</summary>
		public ComandoProgramadoProviderBaseCore(string connectionString)
		{
			// Every command creates its own SqlDatabase from this string, so changing
			// ConnectionString affects later calls only.
			_connectionString = connectionString;			
		}
		
		#endregion Constructors
		
		#region Properties
	
		private string _connectionString = null; 
		/// <summary>
		/// Specifies the <see cref="Obvobex.Altrix.Data.SqlClient.SqlProvider"/> instance to use to call the procedures defined on the <see cref="ComandoProgramado_Find_Dynamic"/> method.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion Properties
			
		#region Get By Index Functions
		
		
		/// <summary>
		/// 	Gets ComandoProgramadoRow items from the datasource through the <see cref="Obvobex.Altrix.Data.SqlClient.SqlProvider" /> instance defined by the <see cref="ConnectionString"/> property.
		/// </summary>
		/// <returns> 
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> class.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{
			
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_Get_List");
			
			// Create a data reader (needs disposing)
			System.Data.IDataReader reader = null;
			
			// Create a typed collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado>();
			
			// The finally block closes the reader even when Fill or an event handler throws.
			// Without it the connection could be held open.
			try
			{
				// The Requesting event gets the empty list, and the Requested event gets the same
				// list after it is filled.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				
				// Execute the command
				if (transactionManager != null) 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(db, cmd);
				}
				
				// Read the data reader and fill the typed collection
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			
			finally 
			{
				// Close the reader
				if (reader != null) 
				{
					reader.Close();
				}
				
				// Dispose the command
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets ComandoProgramadoRow items from the datasource using the foreign key IdProgramacion_From_ProgramacionComando index.
		/// </summary>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> class.</returns>
		/// <remarks>The <see cref="SqlProvider" /> class is uses the Connectionstring property to instantiate the <see cref="Obvobex.Altrix.Data.SqlClient.SqlDatabase"/>
		/// that gets the data from the datasource.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> GetByIdProgramacionFromProgramacionComando(System.Int32 _idProgramacion)
		{
			return GetByIdProgramacionFromProgramacionComando(null,_idProgramacion);
		}
		
		/// <summary>
		/// 	Gets ComandoProgramadoRow items from the datasource using the foreign key IdProgramacion_From_ProgramacionComando index.
		/// </summary>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> GetByIdProgramacionFromProgramacionComando(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int32 _idProgramacion)
		{
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_GetByIdProgramacionFromProgramacionComando");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado>();
			
			// The parameter name must match the stored procedure's declaration exactly.
			db.AddInParameter(cmd, "@IdProgramacion", System.Data.DbType.Int32, _idProgramacion);
			
			// Unlike GetAll, this event is raised outside the try block, so an exception from a
			// handler leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdProgramacionFromProgramacionComando", rows));
			System.Data.IDataReader reader = null;
			try
			{			
				// Execute the command
				if (transactionManager != null) 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(db, cmd);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdProgramacionFromProgramacionComando", rows));
			}			
			finally
			{
				// Close the reader
				if (reader != null) 
				{
					reader.Close();
				}
				
				// Dispose the command
				cmd = null;
			}
			
			return rows;
		}
		
		
		#endregion Get By Index Functions
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ComandoProgramadoKey key)
		{
		
			// The composite key is reduced to its single Int64 column.
			return Delete(transactionManager, key.IdComandoProgramado);
		
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idComandoProgramado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idComandoProgramado)
		{
			return Delete(null, _idComandoProgramado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idComandoProgramado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idComandoProgramado)
		{
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_Delete");
			
			db.AddInParameter(cmd, "@IdComandoProgramado", System.Data.DbType.Int64, _idComandoProgramado);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			
			// This is the number of affected rows reported by the procedure. Zero means no row
			// matched the key.
			int results = 0;
			// Execute the command with a transaction
			if (transactionManager != null) 
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			// Execute the command non transactional 
			else 
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(db, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// When nothing is deleted, false is returned without clearing cmd.
			if (results == 0) return false;
			
			cmd = null;
			// Any nonzero count, including several rows, becomes true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get Methods
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to retrieve</param>
		///<returns>Returns the row of the primary key specified</returns>
		public override Obvobex.Altrix.Model.ComandoProgramado Get(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.ComandoProgramadoKey key)
		{
			// Returns null when no row matches, as GetByIdComandoProgramado does.
			return GetByIdComandoProgramado(transactionManager,key.IdComandoProgramado);
		}

 


		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idComandoProgramado"></param>
		/// <remarks>Based on the primary key(s) of the table, gets a row from the DataSource and fills a <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> class.</remarks>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> class.</returns>
		public Obvobex.Altrix.Model.ComandoProgramado GetByIdComandoProgramado(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int64 _idComandoProgramado)
		{	
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_GetByIdComandoProgramado");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado>();
			
			db.AddInParameter(cmd, "@IdComandoProgramado", System.Data.DbType.Int64, _idComandoProgramado);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdComandoProgramado", rows));
			
			System.Data.IDataReader reader = null;
			try
			{			
				// Execute the command
				if (transactionManager != null) 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(db, cmd);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdComandoProgramado", rows));
			}
			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command
				cmd = null;
			}
			
			// Zero rows means no record has this key, so null is returned instead of throwing.
			// More than one row means the key did not select a unique record, so a DataException
			// is thrown rather than picking one arbitrarily.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get Methods
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;ComandoProgramado&gt; From a Data Reader.
		/// </summary>
		/// <param name="reader">Data Reader with data in it</param>
		/// <param name="rows">Fills a typed collection with data from the reader</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ComandoProgramado objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Fill(System.Data.IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> rows)
		{
			// The custom field list is read once per Fill call, not once per row. Every field it
			// names must appear as a column in the reader, or GetOrdinal throws part way through
			// the loop.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customColumns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ComandoProgramado));
			
			// List change events stay off while rows are added, so subscribers are not notified
			// once per row. They are turned back on only after a successful read. If a cast or
			// GetOrdinal throws, the list is left with events still off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ComandoProgramado c = new Obvobex.Altrix.Model.ComandoProgramado();
				// Entity events are suppressed while the columns are assigned, so loading from the
				// database does not look like user edits.
				c.SuppressEntityEvents = true;
				// The fixed columns are read by position: 0 is IdComandoProgramado, 1 is
				// CommandName, 2 is Nombre and 3 is Desactivado. The stored procedures must return
				// them in that order. A DBNull in any of them makes the direct cast throw.
				c.IdComandoProgramado = (System.Int64)reader[0];
				// The original key is set to the loaded key, so a later Update can locate the row
				// even if IdComandoProgramado is changed in memory.
				c.OriginalIdComandoProgramado = c.IdComandoProgramado;
				c.CommandName = (System.String)reader[1];
				c.Nombre = (System.String)reader[2];
				c.Desactivado = (System.Boolean)reader[3];
				if (customColumns != null)
				{
					foreach (LineaTabla col in customColumns)
					{
						// The custom value is stored as returned by the reader, which may be
						// DBNull.Value. It is not converted.
						c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so saving it
				// straight away does not issue a write.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
	
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the object state from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object to refresh.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdComandoProgramado = (System.Int64)(reader[0]);
			// The original key is read by column name here but by position on the line above. Both
			// must refer to the same column.
			entity.OriginalIdComandoProgramado = (System.Int64)reader["IdComandoProgramado"];
			entity.CommandName = (System.String)(reader[1]);
			entity.Nombre = (System.String)(reader[2]);
			entity.Desactivado = (System.Boolean)(reader[3]);
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read the object state from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.ComandoProgramado entity)
		{
			// Only the first row of the first table is used. An empty table throws on this index.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdComandoProgramado = (System.Int64)dataRow["IdComandoProgramado"];
			entity.OriginalIdComandoProgramado = (System.Int64)dataRow["IdComandoProgramado"];
			entity.CommandName = (System.String)dataRow["CommandName"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			
			entity.AcceptChanges();
		}
		
		#endregion Fill Methods
			
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collections in this object. 
		/// This method uses the <see cref="DataRepository"/> to get the child collections
		/// based on <see href="NDepthDeepLoad.html">N-Depth Deep Load Method</see> using the specified 
		/// <paramref name="deepLoadType"/> and <paramref name="childTypes"/> parameter.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object to load.</param>
		/// <param name="deep">
		/// 	<c>True</c> to deep load the child property collections; 
		/// 	<c>False</c> to lazy load the child property collections.
		/// </param>
		/// <param name="deepLoadType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to deep load when <paramref name="deepLoadType"/> is 
		///		set to <c>Inclusive</c>; or child types to exclude when <paramref name="deepLoadType"/> is set to <c>Exclusive</c>.
		/// </param>
		public override void DeepLoad(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.ComandoProgramado entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass results from Get without checking them
			// first.
			if (entity == null)
				return;

			// Create a temporary stack for handling nested and related entities
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> entities = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			#region ProgramacionComandoCollection
			// Each collection is fetched only when CanDeepLoad allows it for this type and session
			// and the property is still null. This keeps collections that are already loaded, and
			// the session guards against loading the same graph repeatedly.
			if (CanDeepLoad(entity, "List<ProgramacionComando>|ProgramacionComandoCollection", deepLoadType, innerList) 
				&& entity.ProgramacionComandoCollection == null)
			{
				entity.ProgramacionComandoCollection = DataRepository.ProgramacionComandoProvider.GetByIdComandoProgramado(transactionManager, entity.IdComandoProgramado);

				// Nested deep loads are queued only when deep is true and the collection is
				// non-empty. They run after both direct collections have been fetched.
				if (deep && entity.ProgramacionComandoCollection != null && entity.ProgramacionComandoCollection.Count > 0)
				{
					entities.Add("ProgramacionComandoCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ProgramacionComando>) DataRepository.ProgramacionComandoProvider.DeepLoad,	new object[] { transactionManager, entity.ProgramacionComandoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region IdProgramacionProgramacionCollection_From_ProgramacionComando
			if (CanDeepLoad(entity, "List<Programacion>|IdProgramacionProgramacionCollection_From_ProgramacionComando", deepLoadType, innerList) 
					&& entity.IdProgramacionProgramacionCollection_From_ProgramacionComando == null)
			{
				entity.IdProgramacionProgramacionCollection_From_ProgramacionComando = DataRepository.ProgramacionProvider.GetByIdComandoProgramadoFromProgramacionComando(transactionManager, entity.IdComandoProgramado);
				// Unlike the collection above, this one is queued even when it is empty, as long
				// as it is not null.
				if (deep && entity.IdProgramacionProgramacionCollection_From_ProgramacionComando != null)
				{
					entities.Add("IdProgramacionProgramacionCollection_From_ProgramacionComando", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Programacion>) DataRepository.ProgramacionProvider.DeepLoad,	new object[] { transactionManager, entity.IdProgramacionProgramacionCollection_From_ProgramacionComando, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			
			
			// Render all the deep operations in the stack
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> deepOperation in entities.Values)
			{
				// Each queued operation is a delegate paired with its argument array. The array
				// order must match the DeepLoadHandle signature.
				deepOperation.Key.DynamicInvoke((object[])deepOperation.Value);
			}
			
			entities = null;
		}
		#endregion
		
		#region Find By DynamicParameters

		/// <summary>
		///	Finds rows in the datasource that satisfy the parameters passed into the method.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">IFilterParameterCollection that represents a collection of parameters that can be passed to the stored procedure.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataTable.</param>
		///<returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> Find(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection whereParameters = null;
			// A null parameter collection becomes an empty one, so the dynamic find runs with no
			// filter.
			if (parameters == null)
			{
				whereParameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
			
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_Find_Dynamic", typeof(Obvobex.Altrix.Model.ComandoProgramadoColumn), whereParameters, orderBy);
			
			Obvobex.Altrix.Data.SqlFilterParameter qfc;
			// Every filter parameter is bound by its own name and DbType. The names must match the
			// ones GetCommandWrapper used when it built the dynamic statement.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				qfc = (Obvobex.Altrix.Data.SqlFilterParameter)whereParameters[i];
				db.AddInParameter(cmd, qfc.Name, qfc.DbType, qfc.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado>();
			
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			
			System.Data.IDataReader reader = null;
			try
			{			
				// Execute the command
				if (transactionManager != null) 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else 
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(db, cmd);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}


			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command
				cmd = null;
			}
			
			return rows;
		}
		
		#endregion Find By DynamicParameters

		#region Bulk Insert
		/// <summary>
		/// This method is used to insert a record to the <see cref="ComandoProgramado"/> table using a
		///	SQLBulkCopy object. This method provides the fastest method for inserting 
		/// data to the <see cref="ComandoProgramado"/> table.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">Entity must be a valid Obvobex.Altrix.Model.ComandoProgramado data source <see cref="Obvobex.Altrix.Model.ComandoProgramado"/>.</param>
		public override void BulkInsert(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado> entities)
		{
		
			#region bulk copy code for SQL Server.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// When a transaction is open, the bulk copy joins its connection and transaction so
			// the copied rows commit or roll back with it. Otherwise it opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
	
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(
					connection,
					System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
		
			// The timeout is in seconds: 360 is six minutes for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination table name is fixed and matches the mapped column names below.
			bulkCopy.DestinationTableName = "ComandoProgramado";
	
			// Create a DataTable schema
			System.Data.DataTable schemaTable = new System.Data.DataTable();

			System.Data.DataColumn colIdComandoProgramado = schemaTable.Columns.Add("IdComandoProgramado", typeof(System.Int64));
			colIdComandoProgramado.AllowDBNull = false;
			System.Data.DataColumn colCommandName = schemaTable.Columns.Add("CommandName", typeof(System.String));
			colCommandName.AllowDBNull = false;
			System.Data.DataColumn colNombre = schemaTable.Columns.Add("Nombre", typeof(System.String));
			colNombre.AllowDBNull = false;
			System.Data.DataColumn colDesactivado = schemaTable.Columns.Add("Desactivado", typeof(System.Boolean));
			// Custom fields are not part of this schema, so bulk-inserted rows get only the four
			// fixed columns.
			colDesactivado.AllowDBNull = false;


			// Add the mappings
			bulkCopy.ColumnMappings.Add("IdComandoProgramado", "IdComandoProgramado");
			bulkCopy.ColumnMappings.Add("CommandName", "CommandName");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado");
		
			// Only entities in the Added state are copied. Entities in any other state in the list
			// are skipped without notice.
			foreach(Obvobex.Altrix.Model.ComandoProgramado entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = schemaTable.NewRow();
					row["IdComandoProgramado"] = entity.IdComandoProgramado;
					row["CommandName"] = entity.CommandName;
					row["Nombre"] = entity.Nombre;
					row["Desactivado"] = entity.Desactivado;
					schemaTable.Rows.Add(row);
				}
			}
	
			// Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Added entities are marked unchanged only after WriteToServer returns. If the copy
			// throws, every entity keeps its Added state.
			foreach(Obvobex.Altrix.Model.ComandoProgramado entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdComandoProgramado = entity.IdComandoProgramado;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		#endregion Bulk Insert
		
		#region Insert Methods

		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object to the underlying database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object to insert to the datasource.</param>
		public override bool Insert(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.ComandoProgramado entity)
		{	
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_Insert");
			
			// The Requesting event is raised before any parameters are bound, so handlers see the
			// command without them.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			db.AddInParameter(cmd, "@IdComandoProgramado", System.Data.DbType.Int64, entity.IdComandoProgramado);
			db.AddInParameter(cmd, "@CommandName", System.Data.DbType.String, entity.CommandName);
			db.AddInParameter(cmd, "@Nombre", System.Data.DbType.String, entity.Nombre);
			db.AddInParameter(cmd, "@Desactivado", System.Data.DbType.Boolean, entity.Desactivado);
			
			// Add extended properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> imageLinks = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ComandoProgramado));
			
			if (imageLinks != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla resource in imageLinks)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// through GetDbType from IdCampoSource. The stored procedure must declare a
					// matching parameter for every custom field.
					db.AddInParameter(cmd, "@" + resource.Campo, Obvobex.Altrix.Data.Utility.GetDbType(resource.IdCampoSource), entity.CustomFields[resource.Campo]);
				}
			}
			
			// Execute the query
			int results = 0;
			
			if (transactionManager != null) 
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(db, cmd);
			}
			
			// Refresh SequenceMember
			entity.OriginalIdComandoProgramado = entity.IdComandoProgramado;
			
			// Accpet changes
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));

			// Any nonzero affected-row count is reported as true, and zero as false. The entity
			// has already been marked as saved either way.
			return System.Convert.ToBoolean(results);
		}

		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		///		Updates an existing row in the underlying database table.
		///		The Update method uses the primary key fields for the Where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ComandoProgramado"/> object to Update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.ComandoProgramado entity)
		{
		
			// Create instance of the database class
			Obvobex.Altrix.Data.SqlClient.SqlDatabase db = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(this._connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComandoProgramado_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			db.AddInParameter(cmd, "@IdComandoProgramado", System.Data.DbType.Int64, entity.IdComandoProgramado);
			// The original key is passed alongside the current one, so the procedure can locate a
			// row whose key has changed in memory.
			db.AddInParameter(cmd, "@OriginalIdComandoProgramado", System.Data.DbType.Int64, entity.OriginalIdComandoProgramado);
			db.AddInParameter(cmd, "@CommandName", System.Data.DbType.String, entity.CommandName);
			db.AddInParameter(cmd, "@Nombre", System.Data.DbType.String, entity.Nombre);
			db.AddInParameter(cmd, "@Desactivado", System.Data.DbType.Boolean, entity.Desactivado);
			
			// Add extended properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> imageLinks = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ComandoProgramado));
			
			if (imageLinks != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla resource in imageLinks)
				{
					db.AddInParameter(cmd, "@" + resource.Campo, Obvobex.Altrix.Data.Utility.GetDbType(resource.IdCampoSource), entity.CustomFields[resource.Campo]);
				}
			}
			
			// Execute the query
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(db, cmd);
			}
			
			// Refresh SequenceMember
			entity.OriginalIdComandoProgramado = entity.IdComandoProgramado;
			
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));

			// Unlike Insert, Update accepts changes only after the Requested event, so handlers
			// still see the entity's changed state.
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}

		#endregion Update Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ComandoProgramado object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ComandoProgramado instance.</param>
		/// <param name="deepSaveType">Specifies the <see cref="DeepSaveType"/> to use (e.g. Inclusive | Exclusive).</param>
		/// <param name="childTypes">An array of <see cref="Obvobex.Altrix.Model.IEntity"/> types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that contains the current state of the object graph being deep saved.</param>
		/// <returns>Returns true if all deep saves succeeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.ComandoProgramado entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved before its children, so the children can reference its key. A
			// deleted entity is saved last, after its children are processed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// Create a temporary stack for handling nested and related entities
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> entities = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();


			// The schedules reached through the link table are saved straight away and also queued
			// for a deep save. The links are only queued, to be saved after the schedules.
			if (CanDeepSave(entity.IdProgramacionProgramacionCollection_From_ProgramacionComando, "List<Programacion>|IdProgramacionProgramacionCollection_From_ProgramacionComando", deepSaveType, innerList))
			{
				// Empty collections are still saved when they hold deleted items, so removals
				// reach the database.
				if (entity.IdProgramacionProgramacionCollection_From_ProgramacionComando.Count > 0 || entity.IdProgramacionProgramacionCollection_From_ProgramacionComando.DeletedItems.Count > 0)
				{
					DataRepository.ProgramacionProvider.Save(transactionManager, entity.IdProgramacionProgramacionCollection_From_ProgramacionComando);	
					
					entities.Add("IdProgramacionProgramacionCollection_From_ProgramacionComando", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Programacion>) DataRepository.ProgramacionProvider.DeepSave,
						new object[] { transactionManager, entity.IdProgramacionProgramacionCollection_From_ProgramacionComando, deepSaveType, childTypes, innerList }
					));
				}
			}

			
			// Save all properties on this instance
			if (CanDeepSave(entity.ProgramacionComandoCollection, "List<ProgramacionComando>|ProgramacionComandoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.ProgramacionComando child in entity.ProgramacionComandoCollection)
				{
					// The foreign keys are copied from the linked source objects, so links point
					// at keys assigned by the saves above.
					if(child.IdComandoProgramadoSource != null)
					{
						child.IdComandoProgramado = child.IdComandoProgramadoSource.IdComandoProgramado;
					}
					else
					{
						child.IdComandoProgramado = entity.IdComandoProgramado;
					}
					
					if(child.IdProgramacionSource != null)
					{
						child.IdProgramacion = child.IdProgramacionSource.IdProgramacion;
					}
					
				}
				

				if (entity.ProgramacionComandoCollection.Count > 0 || entity.ProgramacionComandoCollection.DeletedItems.Count > 0)
				{
					entities.Add("ProgramacionComandoCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ProgramacionComando>) DataRepository.ProgramacionComandoProvider.DeepSave,
						new object[] { transactionManager, entity.ProgramacionComandoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}			
	
			// Render all the deep operations in the stack
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> deepOperation in entities.Values)
			{
				// Queued saves run in insertion order: the schedules first, then the links that
				// depend on them.
				deepOperation.Key.DynamicInvoke((object[])deepOperation.Value);
			}
			
			// The delete runs only after the children are processed, so dependent link rows are
			// handled before the parent row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			entities = null;
			
			return true;
		}
		#endregion
	} // end class
}
