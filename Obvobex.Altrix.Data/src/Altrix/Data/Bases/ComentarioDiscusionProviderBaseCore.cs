#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ComentarioDiscusionProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="SelectMethod"/>), add (<see cref="InsertMethod"/>), 
	/// update (<see cref="UpdateMethod"/>), save(<see cref="Save"/>), deep save (<see cref="DeepSave"/>), and delete (<see cref="DeleteMethod"/>) 
	/// <see cref="ComentarioDiscusion"/> objects.
	/// </summary>
	/// <remarks>
	/// The functionality of this class is exposed via the <see cref="DataRepository"/> class.
	/// </remarks>
	/// <seealso cref="DataAccessObject"/>
	/// <seealso cref="DataRepository"/>
	/// <seealso cref="IComentarioDiscusionProvider"/>
	/// <seealso cref="ComentarioDiscusion"/>
	public class ComentarioDiscusionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ComentarioDiscusion, Obvobex.Altrix.Model.ComentarioDiscusionKey>
	{
		#region Declarations
		/// <summary>
		/// Connection string read by every method; each call builds its own SqlDatabase from it, so
		/// a new value applies to the next call.
		/// </summary>
		private string _connectionString;
		#endregion
		
		public ComentarioDiscusionProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region GetAll
    
		/// <summary>
		///	Retrieves all <see cref="ComentarioDiscusion"/> objects from the datasource. 
		/// </summary>
		/// <returns>A <see cref="TList&lt;ComentarioDiscusion&gt;"/> object.</returns>	
		public override TList<ComentarioDiscusion> GetAll(TransactionManager transactionManager)
		{
			// With no transaction manager the command runs on its own connection from the
			// connection string; with one it joins that transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "ComentarioDiscusion_Get_List");

			IDataReader reader = null;
			var ret = new TList<ComentarioDiscusion>();

			try
			{
				// Listeners get the still-empty list before execution and the filled list
				// afterwards.
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetAll", ret));
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);
				Fill(reader, ret);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetAll", ret));
			}
			finally
			{
				// The reader is closed even if Fill throws, so the connection behind it is not
				// held open.
				if(reader != null)
					reader.Close();
				cmd = null;
			}
			return ret;
		}
		#endregion

		/// <summary>
		/// Delete a <see cref="ComentarioDiscusion"/> object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentarioDiscusionKey key)
		{
			// Only the IdComentarioDiscusion part of the key is used to pick the row.
			return Delete(transactionManager, key.IdComentarioDiscusion);
		}
		
		/// <summary>
		/// Delete a <see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> object.
		/// </summary>
		/// <param name="_idComentarioDiscusion">The unique instance identifier.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idComentarioDiscusion)
		{
			return Delete(null, _idComentarioDiscusion);
		}
		
		/// <summary>
		/// Delete a <see cref="ComentarioDiscusion"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idComentarioDiscusion">The unique instance identifier.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idComentarioDiscusion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "ComentarioDiscusion_Delete");
			database.AddInParameter(cmd, "@IdComentarioDiscusion", System.Data.DbType.Int64, _idComentarioDiscusion);
			
			// Unlike the readers, there is no try/finally here, so an exception from the procedure
			// skips the DataRequested event.
			this.OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;

			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);

			this.OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// A count of 0 means no row matched the id; any nonzero count converts to true.
			if (results == 0)
				return false;
			cmd = null;
			return Convert.ToBoolean(results);
		}
				
		#region GetByIdEmpleadoCreador

		/// <summary>
		/// 	Retrieves the rows from the DataSource created by the given employee.
		/// </summary>
		/// <param name="_idEmpleadoCreador">The identifier of the creating employee.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ComentarioDiscusion objects.</returns>
		public Obvobex.Altrix.Model.TList<ComentarioDiscusion> GetByIdEmpleadoCreador(string _idEmpleadoCreador)
		{
			return GetByIdEmpleadoCreador(null, _idEmpleadoCreador);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource created by the given employee.
		/// </summary>
		/// <param name="_idEmpleadoCreador">The identifier of the creating employee.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ComentarioDiscusion objects.</returns>
		public Obvobex.Altrix.Model.TList<ComentarioDiscusion> GetByIdEmpleadoCreador(TransactionManager transactionManager, string _idEmpleadoCreador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "ComentarioDiscusion_GetByIdEmpleadoCreador");
			Obvobex.Altrix.Model.TList<ComentarioDiscusion> ret = new Obvobex.Altrix.Model.TList<ComentarioDiscusion>();
			
			// A null id is passed as-is; whether the procedure then matches no rows or rows with a
			// null creator depends on its SQL.
			database.AddInParameter(cmd, "@IdEmpleadoCreador", System.Data.DbType.String, _idEmpleadoCreador);
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdEmpleadoCreador", ret));
			IDataReader rdr = null;
			try
			{
				if(transactionManager != null)
					rdr = Utility.ExecuteReader(transactionManager, cmd);
				else
					rdr = Utility.ExecuteReader(database, cmd);

				Fill(rdr, ret);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdEmpleadoCreador", ret));
			}
			finally
			{
				if(rdr != null) rdr.Close();
				cmd = null;
			}
			    			
			return ret;				
		}
			
		#endregion
		
		#region GetByIdUsuarioCreador

		/// <summary>
		/// 	Retrieves the rows from the DataSource created by the given user.
		/// </summary>
		/// <param name="_idUsuarioCreador">The identifier of the creating user.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ComentarioDiscusion objects.</returns>
		public Obvobex.Altrix.Model.TList<ComentarioDiscusion> GetByIdUsuarioCreador(string _idUsuarioCreador)
		{
			return GetByIdUsuarioCreador(null, _idUsuarioCreador);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource created by the given user.
		/// </summary>
		/// <param name="_idUsuarioCreador">The identifier of the creating user.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ComentarioDiscusion objects.</returns>
		public Obvobex.Altrix.Model.TList<ComentarioDiscusion> GetByIdUsuarioCreador(TransactionManager transactionManager, string _idUsuarioCreador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "ComentarioDiscusion_GetByIdUsuarioCreador");
			Obvobex.Altrix.Model.TList<ComentarioDiscusion> ret = new Obvobex.Altrix.Model.TList<ComentarioDiscusion>();
			
			database.AddInParameter(cmd, "@IdUsuarioCreador", System.Data.DbType.String, _idUsuarioCreador);
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUsuarioCreador", ret));
			IDataReader rdr = null;
			try
			{
				if(transactionManager != null)
					rdr = Utility.ExecuteReader(transactionManager, cmd);
				else
					rdr = Utility.ExecuteReader(database, cmd);

				Fill(rdr, ret);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdUsuarioCreador", ret));
			}
			finally
			{
				if(rdr != null) rdr.Close();
				cmd = null;
			}
			    			
			return ret;				
		}
			
		#endregion
		
		#region GetByIdComentarioDiscusion

		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ComentarioDiscusion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentarioDiscusionKey key)
		{
			return GetByIdComentarioDiscusion(transactionManager, key.IdComentarioDiscusion);
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idComentarioDiscusion">The unique instance identifier.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ComentarioDiscusion GetByIdComentarioDiscusion(TransactionManager transactionManager, long _idComentarioDiscusion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "ComentarioDiscusion_GetByIdComentarioDiscusion");
			Obvobex.Altrix.Model.TList<ComentarioDiscusion> ret = new Obvobex.Altrix.Model.TList<ComentarioDiscusion>();
			
			database.AddInParameter(cmd, "@IdComentarioDiscusion", System.Data.DbType.Int64, _idComentarioDiscusion);
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdComentarioDiscusion", ret));
			IDataReader rdr = null;
			try
			{
				if(transactionManager != null)
					rdr = Utility.ExecuteReader(transactionManager, cmd);
				else
					rdr = Utility.ExecuteReader(database, cmd);

				Fill(rdr, ret);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdComentarioDiscusion", ret));
			}
			finally
			{
				if(rdr != null) rdr.Close();
				cmd = null;
			}
			    			
			// Zero rows gives null rather than an exception, so callers must check for null before
			// use.
			if (ret.Count == 1)
				return ret[0];
			else if (ret.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");				
		}
			
		#endregion
		
		#region Fill

		/// <summary>
		/// Fill the Obvobex.Altrix.Model.TList&lt;ComentarioDiscusion&gt; From an IDataReader
		/// </summary>
		/// <returns>Obvobex.Altrix.Model.TList&lt;ComentarioDiscusion&gt;</returns>		
		public static Obvobex.Altrix.Model.TList<ComentarioDiscusion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ComentarioDiscusion> rows)
		{
			// Custom fields are looked up once per call, not per row; each listed field name must
			// exist as a column in the reader, or GetOrdinal throws.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ComentarioDiscusion));

			// List change events are turned off while rows are added, so bound consumers see one
			// change at the end, not one per row.
			rows.RaiseListChangedEvents = false; //disable events
		
			while (reader.Read())
			{
				ComentarioDiscusion c = new ComentarioDiscusion();
				// Entity events are held back while the entity is being filled, so loading does
				// not look like a user edit.
				c.SuppressEntityEvents = true;
					// Columns are read by position: the procedure must return
					// IdComentarioDiscusion, IdDiscusion, FechaComentario, ComentarioDiscusion,
					// IdUsuarioCreador, IdEmpleadoCreador in that order.
					c.IdComentarioDiscusion = (System.Int64)reader[0];
					c.IdDiscusion = (System.Int64)reader[1];
					c.FechaComentario = (System.DateTime)reader[2];
					// Only column 5 is checked for DBNull; a null in columns 0 to 4 makes the cast
					// throw InvalidCastException.
					c.ComentarioDiscusion = (System.String)reader[3];
					c.IdUsuarioCreador = (System.String)reader[4];
					c.IdEmpleadoCreador = (reader.IsDBNull(5)) ? null : (System.String)reader[5];

				// fill custom fields
				if (customFields != null)
				{
					foreach(LineaTabla customField in customFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}

					// Marks the freshly loaded entity as unchanged, so a later Save does not try
					// to insert it again.
					c.AcceptChanges();
					
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}

			// If reader.Read or a cast throws, this line is skipped and events stay off on the
			// list.
			rows.RaiseListChangedEvents = true; //re-enable events
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> object from an <see cref="IDataReader" />.		
		/// </summary>
		/// <remarks>After refreshing, the IsDirty property is False.</remarks>
		/// <param name="reader"><see cref="IDataReader"/> to refresh from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ComentarioDiscusion object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ComentarioDiscusion entity)
		{
			// An empty reader leaves the entity untouched and still dirty, since AcceptChanges is
			// not reached.
			if (!reader.Read())
				return;	
				
				// Same column order as Fill; custom fields are not refreshed here.
				entity.IdComentarioDiscusion = (System.Int64)reader[0];
				entity.IdDiscusion = (System.Int64)reader[1];
				entity.FechaComentario = (System.DateTime)reader[2];
				entity.ComentarioDiscusion = (System.String)reader[3];
				entity.IdUsuarioCreador = (System.String)reader[4];
				entity.IdEmpleadoCreador = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			
			entity.AcceptChanges();
		}	
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> object from the <see cref="DataSet"/>.		
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to refresh from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ComentarioDiscusion object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ComentarioDiscusion entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdComentarioDiscusion = (System.Int64)dataRow["IdComentarioDiscusion"];
			entity.IdDiscusion = (System.Int64)dataRow["IdDiscusion"];
			entity.FechaComentario = (System.DateTime)dataRow["FechaComentario"];
			entity.ComentarioDiscusion = (System.String)dataRow["ComentarioDiscusion"];
			entity.IdUsuarioCreador = (System.String)dataRow["IdUsuarioCreador"];
			entity.IdEmpleadoCreador = Convert.IsDBNull(dataRow["IdEmpleadoCreador"]) ? null : (System.String)dataRow["IdEmpleadoCreador"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// The Type array must contain the types you would like to load.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="ComentarioDiscusion"/> object.</param>
		/// <param name="deep">Boolean. True if Deep Load.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object types from getting Deep Loaded.</param>
		/// <param name="childTypes"><see cref="ComentarioDiscusion"/> Array of Types that are to be either included or excluded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentarioDiscusion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

		#region Comentario_Discusion_Empleados_IdEmpleadoCreador_FK1
		//  Empleados to ComentarioDiscusion
		if (CanDeepLoad(entity, "Empleados|IdEmpleadoCreadorSource", deepLoadType, innerList) && entity.IdEmpleadoCreadorSource == null)
		{
			// A null employee id is sent as an empty string, so the lookup runs and returns null,
			// not an exception.
			entity.IdEmpleadoCreadorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleadoCreador == null ? string.Empty : entity.IdEmpleadoCreador);

			if (deep && entity.IdEmpleadoCreadorSource != null)
			{
				// SkipChildren stays on only for the nested load, then is reset so later branches
				// of this entity load normally.
				innerList.SkipChildren = true;
				DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoCreadorSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region Comentario_Discusion_Usuarios_IdUsuarioCreador_FK1
		//  Usuarios to ComentarioDiscusion
		if (CanDeepLoad(entity, "Usuarios|IdUsuarioCreadorSource", deepLoadType, innerList) && entity.IdUsuarioCreadorSource == null)
		{
			// Unlike the employee branch, the user id is passed with no null check.
			entity.IdUsuarioCreadorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioCreador);

			if (deep && entity.IdUsuarioCreadorSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioCreadorSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
			
			// The dictionary is never filled here, so the loop below runs no handlers.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion
				
		#region Find

		/// <summary>
		/// Gets All Obvobex.Altrix.Model.ComentarioDiscusion objects.
		/// </summary>		
		/// <returns>A TList&lt;ComentarioDiscusion&gt; class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object containing properties to filter from.</param>
		/// <param name="orderBy">An expression used to Order the items returned.</param>
		public override Obvobex.Altrix.Model.TList<ComentarioDiscusion> Find(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection filters = null;
			
			// A null parameter collection means no filters, so every row is returned in the given
			// order.
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and orderBy are handed to the command builder together with
			// the procedure name; the loop below then adds each filter's value as a parameter.
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "ComentarioDiscusion_Find_Dynamic", typeof(ComentarioDiscusionColumn), filters, orderBy);
			SqlFilterParameter param;			
			
			for (int i = 0; i < filters.Count; i++)
			{
				param = filters[i];
				// Parameter names come from the filter collection and must match the placeholders
				// written by the command builder.
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());				
			}
			
			TList<ComentarioDiscusion> results = new TList<ComentarioDiscusion>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "Find", results));			
			
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);

				Fill(reader, results);
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", results));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				cmd = null;
			}
			 
			return results;
	    }	    
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// BulkInsert a <see cref="ComentarioDiscusion"/> collection using the various Bulk Copy methods available within provider.
		/// </summary>
		/// <param name="entities"><see cref="ComentarioDiscusion"/> collection to Bulk Copy.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>		
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<ComentarioDiscusion> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

			// The bulk copy joins the open transaction only when it is open; otherwise it uses its
			// own connection and commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints, which bulk copy
				// skips by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);			
			}

			// Timeout is in seconds: 360 s = 6 minutes for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360; //6 Minutes

			bulkCopy.DestinationTableName = "ComentarioDiscusion"; 

			// The DataTable column names must match the destination table columns named in the
			// mappings below.
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;
			
			//Set the column datatype.
			
			dataColumn = dataTable.Columns.Add("IdComentarioDiscusion", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdDiscusion", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("FechaComentario", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("ComentarioDiscusion", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdUsuarioCreador", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdEmpleadoCreador", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			//Set the Column Mappings
			
			bulkCopy.ColumnMappings.Add("IdComentarioDiscusion", "IdComentarioDiscusion"); 
			bulkCopy.ColumnMappings.Add("IdDiscusion", "IdDiscusion"); 
			bulkCopy.ColumnMappings.Add("FechaComentario", "FechaComentario"); 
			bulkCopy.ColumnMappings.Add("ComentarioDiscusion", "ComentarioDiscusion"); 
			bulkCopy.ColumnMappings.Add("IdUsuarioCreador", "IdUsuarioCreador"); 
			bulkCopy.ColumnMappings.Add("IdEmpleadoCreador", "IdEmpleadoCreador"); 
			
			foreach (Obvobex.Altrix.Model.ComentarioDiscusion entity in entities)
			{
				// Only entities in Added state are copied; unchanged, modified and deleted ones
				// are ignored.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow dataRow = dataTable.NewRow();
				
																dataRow["IdComentarioDiscusion"] = entity.IdComentarioDiscusion;
																dataRow["IdDiscusion"] = entity.IdDiscusion;
																dataRow["FechaComentario"] = entity.FechaComentario;
																dataRow["ComentarioDiscusion"] = entity.ComentarioDiscusion;
																dataRow["IdUsuarioCreador"] = entity.IdUsuarioCreador;
																dataRow["IdEmpleadoCreador"] = entity.IdEmpleadoCreador;
																
				// All rows are held in memory until the single WriteToServer call, so very large
				// lists use memory in proportion to their size.
				dataTable.Rows.Add(dataRow);
			}

			// If the copy fails, the AcceptChanges loop below is not reached and every entity
			// stays Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			//Accept all changes to clear the record state.

			foreach (Obvobex.Altrix.Model.ComentarioDiscusion entity in entities)
			{
				// Same filter as the copy loop, so exactly the entities that were written are
				// marked unchanged.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.AcceptChanges();
			}
		}
		#endregion		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ComentarioDiscusion object into the database using a stored procedure.
		/// </summary>
		/// <remarks>After Insert, the Obvobex.Altrix.Model.ComentarioDiscusion object will be updated to contain the latest values.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ComentarioDiscusion object to insert. This object must not already exist in the database.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentarioDiscusion entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComentarioDiscusion_Insert");
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
		// The key is an output parameter of 8 bytes (Int64); the procedure assigns it and any id
		// already on the entity is ignored.
		db.AddOutParameter(cmd, "@IdComentarioDiscusion", System.Data.DbType.Int64, 8);
		db.AddInParameter(cmd, "@IdDiscusion", System.Data.DbType.Int64, entity.IdDiscusion);
		db.AddInParameter(cmd, "@FechaComentario", System.Data.DbType.DateTime, entity.FechaComentario);
		db.AddInParameter(cmd, "@ComentarioDiscusion", System.Data.DbType.String, entity.ComentarioDiscusion);
		db.AddInParameter(cmd, "@IdUsuarioCreador", System.Data.DbType.String, entity.IdUsuarioCreador);
		db.AddInParameter(cmd, "@IdEmpleadoCreador", System.Data.DbType.String, entity.IdEmpleadoCreador);
			// Each custom field becomes a parameter named "@" plus its field name; the procedure
			// must declare a matching parameter.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ComentarioDiscusion));
				
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					db.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;

			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(db, cmd);

			// Read after execution: output parameter values are only available once the command
			// has run.
			object pkId = db.GetParameterValue(cmd, "@IdComentarioDiscusion");
			// If the procedure does not set the output, this cast of DBNull throws after the row
			// may already have been written.
			entity.IdComentarioDiscusion = (long)pkId;

			// The entity becomes unchanged even when the procedure affected no rows; check the
			// returned bool for that case.
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			return Convert.ToBoolean(results);
		}			
		#endregion
			
		#region Update Methods
		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.ComentarioDiscusion object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ComentarioDiscusion object to Update.</param>
		/// <remarks>Update ComentarioDiscusionKey key provided refers to a unique Data.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentarioDiscusion entity)
        {
			SqlDatabase db = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "ComentarioDiscusion_Update");			
			
			
			// OnDataRequesting fires before the parameters are added, so listeners see the command
			// without parameter values.
			this.OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
		// The row to change is chosen by IdComentarioDiscusion; every other column is overwritten
		// with the entity's values.
		db.AddInParameter(cmd, "@IdComentarioDiscusion", System.Data.DbType.Int64, entity.IdComentarioDiscusion);
		db.AddInParameter(cmd, "@IdDiscusion", System.Data.DbType.Int64, entity.IdDiscusion);
		db.AddInParameter(cmd, "@FechaComentario", System.Data.DbType.DateTime, entity.FechaComentario);
		db.AddInParameter(cmd, "@ComentarioDiscusion", System.Data.DbType.String, entity.ComentarioDiscusion);
		db.AddInParameter(cmd, "@IdUsuarioCreador", System.Data.DbType.String, entity.IdUsuarioCreador);
		db.AddInParameter(cmd, "@IdEmpleadoCreador", System.Data.DbType.String, entity.IdEmpleadoCreador);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ComentarioDiscusion));
			
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					db.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			int results = 0;

			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(db, cmd);

			this.OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			// AcceptChanges runs even when zero rows were updated, so a missing row leaves the
			// entity marked unchanged and Update returns false.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
        }

		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ComentarioDiscusion object with criteria based of the child 
		/// property collections only N Level Deep.<br/>
		/// The Type array must contain the types you would like to Save.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>		
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to Include/Exclude object graphs from getting Deep Saved.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of Types that are to be either included or excluded.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentarioDiscusion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			bool retval = true;
	
		#region Comentario_Discusion_Empleados_IdEmpleadoCreador_FK1
			// Parents are saved first so their ids exist before this row's foreign keys are copied
			// from them.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoCreadorSource", deepSaveType, innerList) && entity.IdEmpleadoCreadorSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoCreadorSource);
				// The id is copied back after Save, because an insert may have given the employee
				// its key.
				entity.IdEmpleadoCreador = entity.IdEmpleadoCreadorSource.IdEmpleado;
			}
		#endregion 
			
		#region Comentario_Discusion_Usuarios_IdUsuarioCreador_FK1
			if (CanDeepSave(entity, "Usuarios|IdUsuarioCreadorSource", deepSaveType, innerList) && entity.IdUsuarioCreadorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioCreadorSource);
				entity.IdUsuarioCreador = entity.IdUsuarioCreadorSource.IdUsuario;
			}
		#endregion 
			
			// A deleted entity is not saved here; it is saved after the child handlers, so
			// children are dealt with before the row goes.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
		
			// No handlers are ever added here, so this loop does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity); //saves all objects marked to be deleted
			}
			
			deepHandles = null;
			// Always true for a non-null entity; failures inside Save show up as exceptions, not
			// as false.
			return retval;
		}
		
		#endregion
	} // end class
	
	#region ComentarioDiscusionFilterBuilder

	/// <summary>
	/// Class that provides a filter builder for use with the ComentarioDiscusionProviderBase.Find methods.
	/// </summary>
	[CLSCompliant(true)]
	public class ComentarioDiscusionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ComentarioDiscusionColumn>
	{
	#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the ComentarioDiscusionFilterBuilder class.
		/// </summary>
		public ComentarioDiscusionFilterBuilder() : base() { }

        /// <summary>
		/// Initializes a new instance of the ComentarioDiscusionFilterBuilder class with the IgnoreCase option specified.
		/// </summary>
		public ComentarioDiscusionFilterBuilder(bool ignoreCase) : base (ignoreCase) { }
		
        /// <summary>
		/// Initializes a new instance of the ComentarioDiscusionFilterBuilder class with the default clause separator specified.
		/// </summary>
		public ComentarioDiscusionFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }

	#endregion Constructors
	}

	#endregion ComentarioDiscusionFilterBuilder
	
	#region ComentarioDiscusionParameterBuilder
	
	/// <summary>
	/// Class that provides a filter builder for use with the ComentarioDiscusionProviderBase.Find methods.
	/// </summary>
	[CLSCompliant(true)]
	public class ComentarioDiscusionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ComentarioDiscusionColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the ComentarioDiscusionParameterBuilder class.
		/// </summary>
		public ComentarioDiscusionParameterBuilder() : base() { }
		
        /// <summary>
		/// Initializes a new instance of the ComentarioDiscusionParameterBuilder class with the IgnoreCase option specified.
		/// </summary>
		public ComentarioDiscusionParameterBuilder(bool ignoreCase) : base (ignoreCase) { }
		
        /// <summary>
		/// Initializes a new instance of the ComentarioDiscusionParameterBuilder class with the default clause separator specified.
		/// </summary>
		public ComentarioDiscusionParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
		
		
		#endregion Constructors
	}

	#endregion ComentarioDiscusionParameterBuilder
	
} // end namespace
