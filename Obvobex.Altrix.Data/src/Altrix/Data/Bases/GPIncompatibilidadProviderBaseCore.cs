#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPIncompatibilidadProviderBase"/> implementation.
	/// </summary>
	///	<seealso cref="GPIncompatibilidadProviderBase"/>
	public class GPIncompatibilidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPIncompatibilidad, Obvobex.Altrix.Model.GPIncompatibilidadKey>
	{
		#region Private Methods
		/// <summary>
		/// Holds the connection string used by every command and by bulk copy outside a
		/// transaction.
		/// </summary>
		private string _connectionString = null ;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPIncompatibilidadProviderBaseCore"/> class.
		/// </summary>
		public GPIncompatibilidadProviderBaseCore(string connectionString)
		{
			// The string is only stored here; it is not opened or checked until a method runs a
			// command.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the cConnection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }		 
		}
		
		#endregion
		
		#region Get All Functions
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <c>GPIncompatibilidad</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own database object from the current connection string, so
			// changing ConnectionString affects the next call only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.GPIncompatibilidad> rows = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				///	Using transactionManager?
				if (transactionManager != null)
				{
					// A manager that is passed in is used for the read, so it sees uncommitted
					// changes made in that transaction.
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
				// The reader is closed even if Fill or the event handler throws, so the connection
				// is not held open.
				if (reader != null) reader.Close();
				
				///	Free up resources
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIncompatibilidad">. Primary Key.</param>
		/// <returns>Returns a typed <see cref="TList`GPIncompatibilidad&#9001;"/> class that contains the current row.</returns>
		/// <remarks>Returns an open data reader to the caller. The caller is responsible for closing reader.
		///		The <see cref="TransactionManager"/> method must be either in an open state or set to nothing.
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetByIdTipoIncompatibilidad(TransactionManager transactionManager, System.Int32 _idTipoIncompatibilidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_GetByIdTipoIncompatibilidad");
			TList<Obvobex.Altrix.Model.GPIncompatibilidad> entityList = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
			
			// The id is sent as Int32 whatever its value, and a type id with no rules gives an
			// empty list, not null.
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", System.Data.DbType.Int32, (object) _idTipoIncompatibilidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncompatibilidad", entityList));

			IDataReader reader = null;

			try
			{
				///	Using transacrionManager?
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncompatibilidad", entityList)); 
			}
			finally
			{
				if (reader != null) reader.Close();
				
				///	Free up resources
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion "GetByFK_ Functions"
		
		
		#region Get By Index Functions
		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the primary key(s) in the <see cref="GPIncompatibilidadKey"/> key object</remarks>
		/// <returns>Returns true if operation suceeded or false if not</returns>
		/// <remarks>
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
		///		<param name="key">The unique, primary key of the row to delete.</param>
		///		<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///		<returns>Returns true if operation suceeded or false if not</returns>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPIncompatibilidadKey key)
		{
			// Only IdIncompatibilidad from the key is used; a null key throws before any database
			// call.
			return Delete(transactionManager, key.IdIncompatibilidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
		///		<param name="_idIncompatibilidad">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded or false if not.</returns>
		public bool Delete(System.Int32 _idIncompatibilidad)
		{
			// Passing null runs the command on a connection of its own, outside any transaction.
			return Delete(null, _idIncompatibilidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
        ///		<param name="_idIncompatibilidad">. Primary Key.</param>
		///		<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded or false if not.</returns>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idIncompatibilidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_Delete");
			
			database.AddInParameter(commandWrapper, "@IdIncompatibilidad", System.Data.DbType.Int32, (object) _idIncompatibilidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			///	Using transactionManager?
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			///	If there are no results then return false
			if (results == 0)
			{
				// A call that affects no row reports false instead of throwing, so callers must
				// check the result to learn whether the key existed.
				return false;
			}
			
			///	Free up resources
			commandWrapper = null;
			
			// Any nonzero count converts to true, so a procedure that touches several rows still
			// reports plain success.
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPIncompatibilidad_GPTipoIncompatibilidad_IdTipoIncompatibilidad key.
		///		FK_GPIncompatibilidad_GPTipoIncompatibilidad_IdTipoIncompatibilidad Description: 
		/// </summary>
		/// <param name="_idTipoIncompatibilidad"></param>
		/// <returns>Returns an typed collection of <c>GPIncompatibilidad</c> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetByIdTipoIncompatibilidad(System.Int32 _idTipoIncompatibilidad)
		{
			// Passing null runs the query on a connection of its own, outside any transaction.
			return GetByIdTipoIncompatibilidad(null, _idTipoIncompatibilidad);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNodePrevious">. Primary Key.</param>
		/// <returns>Returns a typed <see cref="TList`GPIncompatibilidad&#9001;"/> class that contains the current row.</returns>
		/// <remarks>Returns an open data reader to the caller. The caller is responsible for closing reader.
		///		The <see cref="TransactionManager"/> method must be either in an open state or set to nothing.
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetByIdNodePrevious(TransactionManager transactionManager, System.Int32 _idNodePrevious)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_GetByIdNodePrevious");
			TList<Obvobex.Altrix.Model.GPIncompatibilidad> entityList = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
			
			database.AddInParameter(commandWrapper, "@IdNodePrevious", System.Data.DbType.Int32, (object) _idNodePrevious);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodePrevious", entityList));
				
			IDataReader reader = null;

			try
			{
				///	Using transacrionManager?
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodePrevious", entityList)); 
			}
			finally
			{
				if (reader != null) reader.Close();
				
				///	Free up resources
				commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdNodePrevious key.
		/// </summary>
		/// <param name="_idNodePrevious"></param>
		/// <returns>Returns an typed collection of <c>GPIncompatibilidad</c> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetByIdNodePrevious(System.Int32 _idNodePrevious)
		{
			// Passing null runs the query on a connection of its own, outside any transaction.
			return GetByIdNodePrevious(null, _idNodePrevious);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNodeNext">. Primary Key.</param>
		/// <returns>Returns a typed <see cref="TList`GPIncompatibilidad&#9001;"/> class that contains the current row.</returns>
		/// <remarks>Returns an open data reader to the caller. The caller is responsible for closing reader.
		///		The <see cref="TransactionManager"/> method must be either in an open state or set to nothing.
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetByIdNodeNext(TransactionManager transactionManager, System.Int32 _idNodeNext)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_GetByIdNodeNext");
			TList<Obvobex.Altrix.Model.GPIncompatibilidad> entityList = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
			
			database.AddInParameter(commandWrapper, "@IdNodeNext", System.Data.DbType.Int32, (object) _idNodeNext);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeNext", entityList));
				
			IDataReader reader = null;

			try
			{
				///	Using transacrionManager?
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeNext", entityList)); 
			}
			finally
			{
				if (reader != null) reader.Close();
				
				///	Free up resources
				commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdNodeNext key.
		/// </summary>
		/// <param name="_idNodeNext"></param>
		/// <returns>Returns an typed collection of <c>GPIncompatibilidad</c> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> GetByIdNodeNext(System.Int32 _idNodeNext)
		{
			// Passing null runs the query on a connection of its own, outside any transaction.
			return GetByIdNodeNext(null, _idNodeNext);
		}
		
		#endregion
		
		#region Get By Unique Functions
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
        ///		Gets the row based on the PrimaryKey Key structure provided in the <see cref="GPIncompatibilidadKey"/> key object</remarks>
        ///		<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the row to get.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public override Obvobex.Altrix.Model.GPIncompatibilidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPIncompatibilidadKey key)
		{
			// Only IdIncompatibilidad from the key is used; a null key throws before any database
			// call.
			return GetByIdIncompatibilidad(transactionManager, key.IdIncompatibilidad);
		}
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		///		The calling code should wrap the call to this method in a Try/Catch block.
		///		</remarks>
        ///		<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///		<param name="_idIncompatibilidad">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		///		<exception cref="ArgumentNullException">If no transaction exists</exception>
		///		<exception cref="ApplicationException">If transactionManager is not in an open state</exception>
		public Obvobex.Altrix.Model.GPIncompatibilidad GetByIdIncompatibilidad(TransactionManager transactionManager, System.Int32 _idIncompatibilidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_GetByIdIncompatibilidad");
			TList<Obvobex.Altrix.Model.GPIncompatibilidad> entityList = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
			
			database.AddInParameter(commandWrapper, "@IdIncompatibilidad", System.Data.DbType.Int32, (object) _idIncompatibilidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncompatibilidad", entityList));
				
			IDataReader reader = null;

			try
			{
				///	Using transacrionManager?
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncompatibilidad", entityList)); 
			}
			finally
			{
				if (reader != null) reader.Close();
				
				///	Free up resources
				commandWrapper = null;
			}

			// A primary key lookup should match at most one row; zero rows gives null, and more
			// than one is treated as a data error rather than quietly returning the first.
			if ( entityList.Count == 1 )
			{
				return entityList[0];
			}
			else if ( entityList.Count == 0 )
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Refreshes the <see cref="TList`GPIncompatibilidad&#9001;"/> object.
		/// </summary>
		/// <param name="reader">Reader.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <remarks>The very first resultset of the <see cref="DataReader"/> object must be for a <c>Obvobex.Altrix.Model.GPIncompatibilidad</c> row.</remarks>
		public static TList<Obvobex.Altrix.Model.GPIncompatibilidad> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPIncompatibilidad> rows)
		{			
			// get the custom field list
			TList<LineaTabla> fields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPIncompatibilidad));
			
			///	turn off notifications
			rows.RaiseListChangedEvents = false;
			
			while ( reader.Read() )
			{	
				Obvobex.Altrix.Model.GPIncompatibilidad c = new Obvobex.Altrix.Model.GPIncompatibilidad();
				(c as IEntity).SuppressEntityEvents = true;
				// Columns are read by position as 0 key, 1 IdNodePrevious, 2
				// IdTipoIncompatibilidad, 3 IdNodeNext, so every procedure read through Fill must
				// return them in that order; a null in any of them fails the Int32 cast.
				c.IdIncompatibilidad = (System.Int32)reader[0];
				// Remember the key as read, so a later Update can locate this row by the value it
				// had in the store even after the entity's key property is changed.
				c.OriginalIdIncompatibilidad = c.IdIncompatibilidad;	
				c.IdNodePrevious = (System.Int32)reader[1];
				c.IdTipoIncompatibilidad = (System.Int32)reader[2];
				c.IdNodeNext = (System.Int32)reader[3];
				if (fields != null)
				{
					foreach (LineaTabla field in fields)
					{
						// Each custom field is read by column name, so the result set must contain
						// a column for every configured custom field or GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so it is not seen as
				// needing a save merely because Fill set its properties.
				c.AcceptChanges();
				(c as IEntity).SuppressEntityEvents = false;
				// The list's change notifications are off during the loop, so adding rows one by
				// one raises no per-row events.
				rows.Add(c);
			}
					
			///	turn back on notifications and fire ListChanged event
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPIncompatibilidad"/> object.
		/// </summary>
		/// <remarks>This Refresh method will refresh all the properties of the Entity with 
		/// fresh data from the DataSource.</remarks>
		/// <param name="reader">An open and valid <see cref="DataReader"/>.</param>
		/// <param name="entity">The object to fill.</param>
		/// <remarks>The very first resultset of the <see cref="DataReader"/> object must be for a <c>Obvobex.Altrix.Model.GPIncompatibilidad</c> row.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPIncompatibilidad entity)
		{
			// With no row to read the entity is left as it was, without any error.
			if (!reader.Read()) return;
			
			entity.IdIncompatibilidad = (System.Int32)reader[0];
			// Unlike the positional reads, the original key is looked up by column name, so the
			// result must also carry a column named IdIncompatibilidad.
			entity.OriginalIdIncompatibilidad = (System.Int32)reader["IdIncompatibilidad"];
			entity.IdNodePrevious = (System.Int32)reader[1];
			entity.IdTipoIncompatibilidad = (System.Int32)reader[2];
			entity.IdNodeNext = (System.Int32)reader[3];
	
	  
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPIncompatibilidad"/> object.
		/// </summary>
		/// <remarks>This Refresh method will refresh all the properties of the Entity with 
		/// fresh data from the DataSource.</remarks>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data to fill the Entity with.</param>
		/// <param name="entity">The object to fill.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPIncompatibilidad entity)
		{
			// Only the first row of the first table is used; an empty table makes this indexing
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			///Refresh theGPIncompatibilidad Object
			entity.IdIncompatibilidad = (System.Int32)dataRow["IdIncompatibilidad"];
			entity.OriginalIdIncompatibilidad = (System.Int32)dataRow["IdIncompatibilidad"];
			entity.IdNodePrevious = (System.Int32)dataRow["IdNodePrevious"];
			entity.IdTipoIncompatibilidad = (System.Int32)dataRow["IdTipoIncompatibilidad"];
			entity.IdNodeNext = (System.Int32)dataRow["IdNodeNext"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>Use this method to load the child proeprties in this <see cref="IEntity"/> instance.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPIncompatibilidad"/> instance to load.</param>
		/// <param name="deep">Boolean value that indicates to do a complete load (true) or a shallow load (false).</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance representing the inner list used for multiple deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPIncompatibilidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass the result of a lookup that found
			// nothing.
			if ( entity == null )
			{
				return;
			}
			
			#region GPTipoIncompatibilidadSource	
			// The type is loaded only when it is not already present, so a repeat DeepLoad does
			// not reload or overwrite an attached object.
			if (CanDeepLoad(entity, "GPTipoIncompatibilidad|IdTipoIncompatibilidadSource", deepLoadType, innerList) 
				&& entity.IdTipoIncompatibilidadSource == null)
			{
				entity.IdTipoIncompatibilidadSource = DataRepository.GPTipoIncompatibilidadProvider.GetByIdTipoIncompatibilidad(transactionManager, entity.IdTipoIncompatibilidad);
				if (deep && entity.IdTipoIncompatibilidadSource != null)
				{
					// SkipChildren is set around the nested call and cleared after it; if the
					// nested DeepLoad throws, the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.GPTipoIncompatibilidadProvider.DeepLoad(transactionManager, entity.IdTipoIncompatibilidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			#region OrganizacionArticuloSource	
			if (CanDeepLoad(entity, "OrganizacionArticulo|IdNodePreviousSource", deepLoadType, innerList) 
				&& entity.IdNodePreviousSource == null)
			{
				// Both linked items are fetched by the same provider and method, one from
				// IdNodePrevious and one from IdNodeNext, each into its own property.
				entity.IdNodePreviousSource = DataRepository.OrganizacionArticuloProvider.GetByIdNode(transactionManager, entity.IdNodePrevious);
				if (deep && entity.IdNodePreviousSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionArticuloProvider.DeepLoad(transactionManager, entity.IdNodePreviousSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			#region OrganizacionArticuloSource	
			if (CanDeepLoad(entity, "OrganizacionArticulo|IdNodeNextSource", deepLoadType, innerList) 
				&& entity.IdNodeNextSource == null)
			{
				entity.IdNodeNextSource = DataRepository.OrganizacionArticuloProvider.GetByIdNode(transactionManager, entity.IdNodeNext);
				if (deep && entity.IdNodeNextSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionArticuloProvider.DeepLoad(transactionManager, entity.IdNodeNextSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Fire all DeepLoad Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles=null;
		}
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPIncompatibilidad object 
		/// using a collection of objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPIncompatibilidad object.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPIncompatibilidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			
			database.AddInParameter(commandWrapper, "@IdIncompatibilidad", System.Data.DbType.Int32, (object) entity.IdIncompatibilidad);
			database.AddInParameter(commandWrapper, "@IdNodePrevious", System.Data.DbType.Int32, (object) entity.IdNodePrevious);
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", System.Data.DbType.Int32, (object) entity.IdTipoIncompatibilidad);
			database.AddInParameter(commandWrapper, "@IdNodeNext", System.Data.DbType.Int32, (object) entity.IdNodeNext);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPIncompatibilidad));
			if (customFields != null)	
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is passed as a parameter named after its column, so the
					// procedure must declare a matching parameter for every configured custom
					// field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			///	Allow for use of transactionManager if necessary.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key is set from the key that was sent, since the procedure is given the
			// key explicitly rather than having it read back.
			entity.OriginalIdIncompatibilidad = entity.IdIncompatibilidad;
			
				entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity)); 

			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		///	Bulk inserts a <see cref="Obvobex.Altrix.Model.GPIncompatibilidad"/> object into the database
		/// </summary>
		/// <remarks>This uses the SqlClient.SqlBulkCopy class to insert the objects.</remarks>
		/// <param name="transactionManager">TransactionManager object</param> 
		/// <param name="entities">List of Obvobex.Altrix.Model.GPIncompatibilidad items to insert using bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad> entities)
		{			
			#region SqlClient
			
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open; otherwise it opens its own connection, and the rows are committed apart from
			// any transaction in progress.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				System.Data.SqlClient.SqlConnection con = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// rows that break one make the whole write fail.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(con,System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy that runs longer than six minutes is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPIncompatibilidad";
			DataTable dataTable = new DataTable();
			// The DataTable columns mirror the four entity keys and do not allow nulls; custom
			// fields are not copied by this path.
			DataColumn IdIncompatibilidadColumn = dataTable.Columns.Add("IdIncompatibilidad", typeof(System.Int32));
			IdIncompatibilidadColumn.AllowDBNull = false;
			DataColumn IdNodePreviousColumn = dataTable.Columns.Add("IdNodePrevious", typeof(System.Int32));
			IdNodePreviousColumn.AllowDBNull = false;
			DataColumn IdTipoIncompatibilidadColumn = dataTable.Columns.Add("IdTipoIncompatibilidad", typeof(System.Int32));
			IdTipoIncompatibilidadColumn.AllowDBNull = false;
			DataColumn IdNodeNextColumn = dataTable.Columns.Add("IdNodeNext", typeof(System.Int32));
			IdNodeNextColumn.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdIncompatibilidad", "IdIncompatibilidad");
			bulkCopy.ColumnMappings.Add("IdNodePrevious", "IdNodePrevious");
			bulkCopy.ColumnMappings.Add("IdTipoIncompatibilidad", "IdTipoIncompatibilidad");
			bulkCopy.ColumnMappings.Add("IdNodeNext", "IdNodeNext");
			
			foreach (Obvobex.Altrix.Model.GPIncompatibilidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Only entities in the Added state are copied into the table, so a list mixing
					// new, changed and unchanged items sends just the new ones; an empty or
					// all-unchanged list still runs WriteToServer with zero rows.
					DataRow row = dataTable.NewRow();
					
					row["IdIncompatibilidad"] = entity.IdIncompatibilidad;
					row["IdNodePrevious"] = entity.IdNodePrevious;
					row["IdTipoIncompatibilidad"] = entity.IdTipoIncompatibilidad;
					row["IdNodeNext"] = entity.IdNodeNext;
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.GPIncompatibilidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// AcceptChanges runs only after WriteToServer has returned, so if the copy
					// throws, every entity keeps its Added state and the same list can be sent
					// again.
					entity.OriginalIdIncompatibilidad = entity.IdIncompatibilidad;
					entity.AcceptChanges();
				}
			}
			
			#endregion
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the datasource with the one in the Obvobex.Altrix.Model.GPIncompatibilidad object.
		/// Use the composite key property in the object to identify this row.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GPIncompatibilidad object.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPIncompatibilidad entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity)); 
			
			database.AddInParameter(commandWrapper, "@IdIncompatibilidad", System.Data.DbType.Int32, (object) entity.IdIncompatibilidad);
			// The procedure receives both the current key and the key as last loaded or saved,
			// which lets a row whose key was edited still be matched by its old value.
			database.AddInParameter(commandWrapper, "@OriginalIdIncompatibilidad", System.Data.DbType.Int32, (object) entity.OriginalIdIncompatibilidad);
			database.AddInParameter(commandWrapper, "@IdNodePrevious", System.Data.DbType.Int32, (object) entity.IdNodePrevious);
			database.AddInParameter(commandWrapper, "@IdTipoIncompatibilidad", System.Data.DbType.Int32, (object) entity.IdTipoIncompatibilidad);
			database.AddInParameter(commandWrapper, "@IdNodeNext", System.Data.DbType.Int32, (object) entity.IdNodeNext);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPIncompatibilidad));
			if (customFields != null)	
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			///	Allow for use of transactionManager if necessary.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After the call the current key becomes the original key, so a second Update finds
			// the row under its new key; this happens even when no row was affected.
			entity.OriginalIdIncompatibilidad = entity.IdIncompatibilidad;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity)); 
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves all changes to this instance, including it's nested data.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> instance.</param>
		/// <param name="deepSaveType">Flag which indicates which properties of the child collection to save. </param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <param name="innerList">A session of objects already in the transaction.</param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		///	<seealso cref="DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPIncompatibilidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}
			
						
			#region GPTipoIncompatibilidadSource
			if (CanDeepSave(entity, "GPTipoIncompatibilidad|IdTipoIncompatibilidadSource", deepSaveType, innerList) 
				&& entity.IdTipoIncompatibilidadSource != null)
			{
				// Linked objects are saved before this entity and their ids copied back, so the
				// foreign key columns hold the values the linked rows have after their own save.
				DataRepository.GPTipoIncompatibilidadProvider.Save(transactionManager, entity.IdTipoIncompatibilidadSource);
				entity.IdTipoIncompatibilidad = entity.IdTipoIncompatibilidadSource.IdTipoIncompatibilidad;
			}
			#endregion 			
						
			#region OrganizacionArticuloSource
			if (CanDeepSave(entity, "OrganizacionArticulo|IdNodePreviousSource", deepSaveType, innerList) 
				&& entity.IdNodePreviousSource != null)
			{
				DataRepository.OrganizacionArticuloProvider.Save(transactionManager, entity.IdNodePreviousSource);
				// The two linked items are saved one after the other; if both properties point at
				// the same object it is saved twice.
				entity.IdNodePrevious = entity.IdNodePreviousSource.IdNode;
			}
			#endregion 			
						
			#region OrganizacionArticuloSource
			if (CanDeepSave(entity, "OrganizacionArticulo|IdNodeNextSource", deepSaveType, innerList) 
				&& entity.IdNodeNextSource != null)
			{
				DataRepository.OrganizacionArticuloProvider.Save(transactionManager, entity.IdNodeNextSource);
				entity.IdNodeNext = entity.IdNodeNextSource.IdNode;
			}
			#endregion 			
	
			
			// Save Root Entith through Provider, if not already saved in delete
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been save.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					
			// Fire all DeepSave Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// fire Items
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			
			// If Deleted, Save after Deeps.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles=null;
			return true;
		}
		#endregion	
		
		#region Custom Methods
		
		/// <summary>
		/// Find Rows using a call to a Dynamic Stored Procedure and the DynamicParameter objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query expression parameter collection.</param>
		/// <param name="orderBy">An expressions used to order the results by.</param>
		/// <returns>Returns an typed collection of GPIncompatibilidad objects.</returns>
		public override TList<Obvobex.Altrix.Model.GPIncompatibilidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// With no filter an empty collection is used, so the dynamic procedure runs with no
			// conditions and returns every row.
			SqlFilterParameterCollection sqlParams = null;
			
			// were any parameters passed in?
			if (parameters != null)
			{
				// convert the filter parameters to sql parameters
				sqlParams = parameters.GetParameters();
			}
			else
			{
				// create a filter parameter list
				sqlParams = new SqlFilterParameterCollection();				
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPIncompatibilidad_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPIncompatibilidadColumn), sqlParams, orderBy);
			
			// set the parameters values on the stored procecure
			SqlFilterParameter parameter;
			// Parameters are added in the order the collection holds them, and their names must
			// match the ones used when the command text was built.
			for( int idx = 0; idx < sqlParams.Count; idx++ )
			{
				parameter = sqlParams[idx];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.GPIncompatibilidad> entityList = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			///// Execute Query 
			IDataReader reader = null;	
			try
			{
				// Using Transaction Manager?
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill Collection
				GPIncompatibilidadProviderBaseCore.Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find",  entityList)); 
			}
			finally
			{
				if (reader != null) reader.Close();
				// Free up resources
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion Custom Methods
	} // end class
	
	#region GPIncompatibilidadFilterBuilder
	
	///	<summary>
	///	Used to create a collection of SqlFilterParameter objects
	///	</summary>
	/// <remarks>This class is used to create a collection of SqlFilterParameter objects. Add more SqlFilterParameter objects
	///		with...
	/// 	<code>Builder.Append(GPIncompatibilidadColumn.Id, x);</code>
	///	</remarks>
	///	<seealso cref="SqlFilterParameter"/>
	///	<seealso cref="SqlFilterParameterCollection"/>
	[System.CLSCompliant(true)]
	public class GPIncompatibilidadFilterBuilder : SqlFilterBuilder<GPIncompatibilidadColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <c>GPIncompatibilidadFilterBuilder</c> class. 
		/// </summary>
		public GPIncompatibilidadFilterBuilder() : base()
		{
		}

		/// <summary>
		///  Initializes a new instance of the <c>GPIncompatibilidadFilterBuilder</c> class.
		///		Uses supplied Ignore Case.
		/// </summary> 
		public GPIncompatibilidadFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		///  Initializes a new instance of the <c>GPIncompatibilidadFilterBuilder</c> class.
		///		Uses supplied Ignore Case and And setting.
		/// </summary>
		public GPIncompatibilidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd)
		{
		}


		#endregion
	} // End Class	
	
	#endregion 
	
} // end namespace
