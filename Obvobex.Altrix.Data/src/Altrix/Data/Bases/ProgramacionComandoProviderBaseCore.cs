using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient; 
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Obvobex.Altrix.Data.SqlClient.ProgramacionComandoProviderBase
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProgramacionComandoProviderBase"/> implementation.
	/// It exposes methods used to manage the data in the associated table in the underlying database.
	///</summary>
		
	public class ProgramacionComandoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ProgramacionComando, Obvobex.Altrix.Model.ProgramacionComandoKey>
	{
		#region Custom Members
		
		/// <summary>
		/// Every data call builds a new SqlDatabase from this value, so a change to
		/// ConnectionString takes effect on the next call.
		/// </summary>
		private string _connectionString = string.Empty;
		
		/// <summary>
		/// 	Create an ProgramacionComandoProviderBaseCore object using the specified connection string.
		/// </summary>
		public ProgramacionComandoProviderBaseCore(string connectionString)
		{
			// The value is stored as given, with no check for null or empty, so a bad string only
			// fails when a command runs.
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Represent the connection string.
		/// </summary>
		public string ConnectionString
		{
		  get {return _connectionString;}
		  // Calls already running keep the database object they built, so this setter only affects
		  // calls that start after it.
		  set {_connectionString = value;}
		}
		
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProgramacionComando objects.</returns>
		public override Obvobex.Altrix.Model.TList<ProgramacionComando> GetAll(TransactionManager transactionManager)
		{
			// With no transaction manager the query runs on its own connection. With one, the
			// command runs inside that transaction and sees its uncommitted changes.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_Get_List");
			
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<ProgramacionComando> returnList = new Obvobex.Altrix.Model.TList<ProgramacionComando>();
			
			try
			{
				// OnDataRequesting receives the empty list, and OnDataRequested receives the same
				// list after it has been filled.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", returnList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, returnList);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", returnList));
			}
			finally
			{
				if (reader != null)
				{
					// The reader is closed even when Fill throws, so the connection is never left
					// holding an open result set.
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return returnList;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> which the command will execute within.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionComandoKey key)
		{
			// The key's parts are passed in the order the overload expects: the long
			// IdComandoProgramado first, then the int IdProgramacion.
			return Delete(transactionManager, key.IdComandoProgramado, key.IdProgramacion);
		}

		#region DeleteByIdComandoProgramadoIdProgramacion

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.ProgramacionComando object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idComandoProgramado"></param>
		/// <param name="_idProgramacion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idComandoProgramado, int _idProgramacion)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idComandoProgramado, _idProgramacion);
		}
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.ProgramacionComando object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> which the command will execute within.</param>
		/// <param name="_idComandoProgramado"></param>
		/// <param name="_idProgramacion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idComandoProgramado, int _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_Delete");
			
			// The Int64 and Int32 types here must match the stored procedure's parameters.
			database.AddInParameter(commandWrapper, "@IdComandoProgramado", DbType.Int64, (object)_idComandoProgramado);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, (object)_idProgramacion);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// OnDataRequested fires whether or not a row was removed.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			
			
			// START NEW VALUE DATABASE LAYER TEMPLATE MOD
			if (results == 0)
				return false;
			
			commandWrapper = null;
			// Here results is non-zero, so this returns true. A key that matches no row returns
			// false and does not throw.
			return Convert.ToBoolean(results);
			// END NEW VALUE DATABASE LAYER TEMPLATE MOD		
		}

		#endregion DeleteByIdComandoProgramadoIdProgramacion
		
		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdComandoProgramado

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProgramacionComando_IdComandoProgramado index.
		/// </summary>
		/// <param name="_idComandoProgramado"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionComando> GetByIdComandoProgramado(long _idComandoProgramado)
		{
			// A null transaction manager makes the query run on its own connection.
			return GetByIdComandoProgramado(null, _idComandoProgramado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProgramacionComando_IdComandoProgramado index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idComandoProgramado"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionComando> GetByIdComandoProgramado(TransactionManager transactionManager, long _idComandoProgramado)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// When no row has this IdComandoProgramado, the method returns an empty list, never
			// null.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_GetByIdComandoProgramado");
			Obvobex.Altrix.Model.TList<ProgramacionComando> returnList = new Obvobex.Altrix.Model.TList<ProgramacionComando>();
			
			database.AddInParameter(commandWrapper, "@IdComandoProgramado", DbType.Int64, (object)_idComandoProgramado);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdComandoProgramado", returnList));
			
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
				
				Fill(reader, returnList);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdComandoProgramado", returnList));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return returnList;
		}

		#endregion GetByIdComandoProgramado
		
		#region GetByIdProgramacion

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProgramacionComando_IdProgramacion index.
		/// </summary>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionComando> GetByIdProgramacion(int _idProgramacion)
		{
			// A null transaction manager makes the query run on its own connection.
			return GetByIdProgramacion(null, _idProgramacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProgramacionComando_IdProgramacion index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionComando> GetByIdProgramacion(TransactionManager transactionManager, int _idProgramacion)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// When no row has this IdProgramacion, the method returns an empty list, never null.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_GetByIdProgramacion");
			Obvobex.Altrix.Model.TList<ProgramacionComando> returnList = new Obvobex.Altrix.Model.TList<ProgramacionComando>();
			
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, (object)_idProgramacion);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProgramacion", returnList));
			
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
				
				Fill(reader, returnList);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProgramacion", returnList));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return returnList;
		}

		#endregion GetByIdProgramacion
		
		#endregion
		
		#region Get By Primary Key Functions
		
		#region GetByIdComandoProgramadoIdProgramacion

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row to get.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ProgramacionComando"/> class.</returns>
		public override Obvobex.Altrix.Model.ProgramacionComando Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionComandoKey key)
		{
			// The composite key is split into its two parts; a missing row gives null.
			return GetByIdComandoProgramadoIdProgramacion(transactionManager, key.IdComandoProgramado, key.IdProgramacion );
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key using transaction.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idComandoProgramado"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ProgramacionComando"/> class.</returns>
		public Obvobex.Altrix.Model.ProgramacionComando GetByIdComandoProgramadoIdProgramacion(TransactionManager transactionManager, long _idComandoProgramado, int _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure fills a list and only then is the count checked, so duplicate rows for
			// one key can be detected.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_GetByIdComandoProgramadoIdProgramacion");
			TList<ProgramacionComando> returnList = new Obvobex.Altrix.Model.TList<ProgramacionComando>();
			database.AddInParameter(commandWrapper, "@IdComandoProgramado", DbType.Int64, (object)_idComandoProgramado);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, (object)_idProgramacion);
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdComandoProgramadoIdProgramacion", returnList));
			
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
				
				Fill(reader, returnList);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdComandoProgramadoIdProgramacion", returnList));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// One row returns that entity and no rows return null. Two or more rows throw a
			// DataException, because the pair is treated as a unique key.
			if (returnList.Count == 1)
			{
				return returnList[0];
			}
			else if (returnList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class." );
			}		
		}
		
		#endregion GetByIdComandoProgramadoIdProgramacion
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill an <see cref="TList{ProgramacionComando}"/>
		/// from a SqlDataReader object.
		/// </summary>
		/// <param name="reader">SqlDataReader object.</param>
		/// <param name="rows">List of Obvobex.Altrix.Model.ProgramacionComando objects.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public static Obvobex.Altrix.Model.TList<ProgramacionComando> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ProgramacionComando> rows)
		{	
			// The user-defined extra fields are looked up once per call, not once per row. When
			// this returns null, only the two key columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ProgramacionComando));
			
			// List-changed events are switched off so that adding many rows does not raise one
			// notification per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ProgramacionComando c = new Obvobex.Altrix.Model.ProgramacionComando();
				// Entity events are suppressed while the fields are set, so loading a row does not
				// look like user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position. The result set must return IdComandoProgramado as
				// bigint first and IdProgramacion as int second. A NULL or a different type in
				// either column throws an InvalidCastException.
				c.IdComandoProgramado = (System.Int64)reader[0];
				// The Original values record the key as it is stored in the database. Update later
				// uses them to find the row even after the key has been changed.
				c.OriginalIdComandoProgramado = c.IdComandoProgramado;
				c.IdProgramacion = (System.Int32)reader[1];
				c.OriginalIdProgramacion = c.IdProgramacion;
				
				// ## BEGIN: CUSTOM FILLER ##
					if (customFields != null)
					{
						// Each extra field is read by its column name, so every procedure that
						// feeds Fill must return those columns. A missing name makes GetOrdinal
						// throw. A DBNull value is stored as DBNull, not null.
						foreach(LineaTabla lineaTabla in customFields)
							c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				// ## END: CUSTOM FILLER ##
				c.AcceptChanges();
				// AcceptChanges runs first, so the loaded entity starts unchanged before its
				// events are switched back on.
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// Events are switched back on only after a normal end of the loop.
			rows.RaiseListChangedEvents = true;
			
			// The caller's list is filled and returned, so rows already in it stay in front of the
			// new ones.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ProgramacionComando"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object that provides the data.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ProgramacionComando object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ProgramacionComando entity)
		{			
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read()) return;
			
			entity.IdComandoProgramado = (System.Int64)reader[0];
			// The current values are read by position and the Original values by column name, so
			// both must refer to the same columns.
			entity.OriginalIdComandoProgramado = (System.Int64)reader["IdComandoProgramado"];
			entity.IdProgramacion = (System.Int32)reader[1];
			entity.OriginalIdProgramacion = (System.Int32)reader["IdProgramacion"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ProgramacionComando"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object that provides the data.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ProgramacionComando object.</param>
		public static void RefreshEntity(DataSet dataSet, ProgramacionComando entity)
		{
			// Only the first row of the first table is used. An empty table throws an
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdComandoProgramado = (System.Int64)dataRow["IdComandoProgramado"];
			entity.OriginalIdComandoProgramado = (System.Int64)dataRow["IdComandoProgramado"];
			entity.IdProgramacion = (System.Int32)dataRow["IdProgramacion"];
			entity.OriginalIdProgramacion = (System.Int32)dataRow["IdProgramacion"];
			entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="System.Type"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ProgramacionComando object.</param>
		/// <param name="deep">Boolean. True: Deep Load the object. False: Shallow Load the Object.</param>
		/// <param name="deepLoadType">Type of deep load. Either includes or excludes the child types.</param>
		/// <param name="childTypes">Type of child objects that needs to be included or excluded.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionComando entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, not reported as an error.
			if (entity == null)
				return;
				
			#region ComandoProgramadoIdComandoProgramadoSource	
			// A parent that is already loaded is never fetched again, so the object already in
			// memory, with any unsaved edits, is kept.
			if (CanDeepLoad(entity, "ComandoProgramado|IdComandoProgramadoSource", deepLoadType, innerList) && entity.IdComandoProgramadoSource == null)
			{
				entity.IdComandoProgramadoSource = DataRepository.ComandoProgramadoProvider.GetByIdComandoProgramado(transactionManager, entity.IdComandoProgramado);
				
				if (deep && entity.IdComandoProgramadoSource != null)
				{
					// SkipChildren is set while the parent is deep loaded and cleared afterwards.
					// If the nested load throws, it is not reset.
					innerList.SkipChildren = true;
                    	
					DataRepository.ComandoProgramadoProvider.DeepLoad(transactionManager, entity.IdComandoProgramadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion ComandoProgramadoIdComandoProgramadoSource
			#region ProgramacionIdProgramacionSource	
			if (CanDeepLoad(entity, "Programacion|IdProgramacionSource", deepLoadType, innerList) && entity.IdProgramacionSource == null)
			{
				// A null result, meaning no schedule has this id, leaves the property null and no
				// deeper load happens.
				entity.IdProgramacionSource = DataRepository.ProgramacionProvider.GetByIdProgramacion(transactionManager, entity.IdProgramacion);
				
				if (deep && entity.IdProgramacionSource != null)
				{
					innerList.SkipChildren = true;
                    	
					DataRepository.ProgramacionProvider.DeepLoad(transactionManager, entity.IdProgramacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion ProgramacionIdProgramacionSource
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			// Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}	
		#endregion
				
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ProgramacionComando object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Deep Save will first Save the entity, then all it's related child entities will be saved. It also save the grand child entites.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ProgramacionComando Object</param>
		/// <param name="deepSaveType">Type of deep save. Either includes or excludes the child types.</param>
		/// <param name="childTypes">Type of child objects that needs to be included or excluded.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save is successful, false if entity is null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionComando entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; every other path returns true.
			if (entity == null)
				return false;
			
					
			#region ComandoProgramadoIdComandoProgramadoSource
			// Deep Save ONE To MANY - Save Parent Properties (Those marked with tags such as <Relationship Type="ManyToOne" Parent="false">)
			if (CanDeepSave(entity, "ComandoProgramado|IdComandoProgramadoSource", deepSaveType, innerList))
			{		
				if (entity.IdComandoProgramadoSource != null)
				{
					// The parent is saved before the link so that any key it receives is copied
					// into the link before the link itself is written.
					DataRepository.ComandoProgramadoProvider.Save(transactionManager, entity.IdComandoProgramadoSource);
					entity.IdComandoProgramado = entity.IdComandoProgramadoSource.IdComandoProgramado;
				}
			}
			#endregion ComandoProgramadoIdComandoProgramadoSource
			
			#region ProgramacionIdProgramacionSource
			// Deep Save ONE To MANY - Save Parent Properties (Those marked with tags such as <Relationship Type="ManyToOne" Parent="false">)
			if (CanDeepSave(entity, "Programacion|IdProgramacionSource", deepSaveType, innerList))
			{		
				if (entity.IdProgramacionSource != null)
				{
					// The same rule applies to the schedule: it is saved first, then its
					// IdProgramacion is copied into this link.
					DataRepository.ProgramacionProvider.Save(transactionManager, entity.IdProgramacionSource);
					entity.IdProgramacion = entity.IdProgramacionSource.IdProgramacion;
				}
			}
			#endregion ProgramacionIdProgramacionSource
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
 
			
			// Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Save Root Entity through Provider, if its deleted.
			if (entity.IsDeleted)
					this.Save(transactionManager, entity);
					
			deepHandles = null;
			
			// True means the save path finished. It does not report how many rows changed.
			return true;
		}
		#endregion	
		
		#region CustomFilters
		#endregion

		#region Find By Dynamic Sql
		
		/// <summary>
		/// Returns all rows from the DataSource based on Dynamic Where and Order By parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic where clause parameters.</param>
		/// <param name="orderBy">Dynamic order by parameters.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProgramacionComando objects.</returns>
		public override Obvobex.Altrix.Model.TList<ProgramacionComando> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Wrap the parameters
			// A null parameters collection becomes an empty filter set, so Find(null) returns
			// every row in the order given by orderBy.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			#endregion
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the same filters whose values are added below, so
			// their names and order must stay matched.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_Find_Dynamic", typeof(Obvobex.Altrix.Model.ProgramacionComandoColumn), filters, orderBy);
			
			for (int filterIndex = 0; filterIndex < filters.Count; filterIndex++)
			{
				SqlFilterParameter filter = filters[filterIndex];
				// Each filter's value goes in as a parameter named by that filter, not as text
				// joined into the SQL.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<ProgramacionComando> returnList = new Obvobex.Altrix.Model.TList<ProgramacionComando>();
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnList));
			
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
				
				Fill(reader, returnList);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", returnList));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return returnList;
		}

		#endregion
		
		#region Bulk Operation Methods
		
		/// <summary>
		/// Inserts a list of Obvobex.Altrix.Model.ProgramacionComando objects using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="ProgramacionComando"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<ProgramacionComando> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When a transaction is open, the copy uses that transaction's connection and takes
			// part in its commit or rollback. Otherwise it opens its own connection and commits on
			// its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, as
				// ordinary inserts would.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Setting BulkCopyTimeout so that WriteToServer does not time out in case the bulk copy takes a long time
			bulkCopy.BulkCopyTimeout = 360;
			// The copy writes straight to the table and bypasses the insert procedure, so custom
			// fields are not copied.
			bulkCopy.DestinationTableName = "ProgramacionComando";
			
			DataTable row = new DataTable();
			
			// ## BEGIN: BULK INSERT ##
				DataColumn dataColumn0 = row.Columns.Add("IdComandoProgramado", typeof(System.Int64));
				// Both key columns reject DBNull, so the DataTable itself refuses a row with a
				// missing key before anything is sent.
				dataColumn0.AllowDBNull = false;
				DataColumn dataColumn1 = row.Columns.Add("IdProgramacion", typeof(System.Int32));
				dataColumn1.AllowDBNull = false;
				
				// Columns are mapped by name, so the order of the DataTable columns does not
				// matter.
				bulkCopy.ColumnMappings.Add("IdComandoProgramado", "IdComandoProgramado");
				bulkCopy.ColumnMappings.Add("IdProgramacion", "IdProgramacion");
			// ## END: BULK INSERT ##
			
			foreach (Obvobex.Altrix.Model.ProgramacionComando entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					// Create a new row
					DataRow dataRow = row.NewRow();
					
					dataRow["IdComandoProgramado"] = entity.IdComandoProgramado;
					dataRow["IdProgramacion"] = entity.IdProgramacion;
					
					// Add the row to the rows collection
					row.Rows.Add(dataRow);
				}
			}
			
			// Insert the rows as a batch into the database via the SqlBulkCopy object
			try
			{
				bulkCopy.WriteToServer(row);
			}
			finally
			{
				bulkCopy.Close();
			}

			// States are accepted only after WriteToServer returns. If it throws, the entities
			// stay in the Added state and can be inserted again.
			foreach (Obvobex.Altrix.Model.ProgramacionComando entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// The entity's state is recorded after the rows are written, so the same
					// entity is not copied a second time.
					entity.OriginalIdComandoProgramado = entity.IdComandoProgramado;
					entity.OriginalIdProgramacion = entity.IdProgramacion;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		#region Custom Insert Method

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ProgramacionComando object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> which the command will execute within.</param>
		/// <param name="entity"> Obvobex.Altrix.Model.ProgramacionComando object to insert into the datasource.</param>
		/// <returns>Returns true if any row was affected.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionComando entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// OnDataRequesting fires before the parameters are added, so a handler sees the
			// command without them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_Insert");
						
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdComandoProgramado", DbType.Int64, (object)entity.IdComandoProgramado);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, (object)entity.IdProgramacion);
					
			#region Create Dyanmic Command
			// ## BEGIN: DYNAMIC CODE ##
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ProgramacionComando));
			
			// add the custom fields to the insert command
			if (customFields != null)
			{
				// Each extra field becomes a parameter named "@" plus the field name, so the
				// insert procedure must declare a parameter with each of those names. The DbType
				// comes from the field's IdCampoSource.
				foreach(LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo , Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
			}
			// ## END: DYNAMIC CODE ##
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
			
			// After the insert, the Original values are set to the new key, so a later Update
			// finds the row by the key that was stored.
			entity.OriginalIdComandoProgramado = entity.IdComandoProgramado;
			entity.OriginalIdProgramacion = entity.IdProgramacion;
			// The entity is marked unchanged even when no row was affected. The return value is
			// the only sign of that.
			entity.AcceptChanges();
			
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A zero row count returns false; nothing is thrown.
			return (results != 0);
		}
		
		#endregion
		
		#region Custom Update Method
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.ProgramacionComando object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> which the command will execute within.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ProgramacionComando object to update.</param>
		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionComando entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionComando_Update");
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The new key and the Original key are both sent, so the procedure can find the row by
			// its old key and change it to the new one.
			database.AddInParameter(commandWrapper, "@IdComandoProgramado", DbType.Int64, (object)entity.IdComandoProgramado);
			// An entity that never went through Fill, Insert or RefreshEntity carries default
			// Original values, which may match no row.
			database.AddInParameter(commandWrapper, "@OriginalIdComandoProgramado", DbType.Int64, (object)entity.OriginalIdComandoProgramado);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, (object)entity.IdProgramacion);
			database.AddInParameter(commandWrapper, "@OriginalIdProgramacion", DbType.Int32, (object)entity.OriginalIdProgramacion);
			
			#region Create Dyanmic Command
			// ## BEGIN: DYNAMIC CODE ##
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ProgramacionComando));
			
			// add the custom fields to the update command
			if (customFields != null)
			{
				// The extra fields are sent in the same way as for Insert, so the update procedure
				// must accept the same set of parameter names.
				foreach(LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo , Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
			}
			// ## END: DYNAMIC CODE ##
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
			
			// These statements can go into the providers if it's not needed to return updated entity values to
			// the business layer:
			entity.OriginalIdComandoProgramado = entity.IdComandoProgramado;
			// The Original values are moved to the new key only after the command runs, so the
			// next Update finds the row under its new key.
			entity.OriginalIdProgramacion = entity.IdProgramacion;
			
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged even when no row matched. Callers must check the
			// return value.
			entity.AcceptChanges();
			return (results != 0);
		}
		#endregion
		
	} // end class
} // end namespace

#endregion ProgramacionComandoProviderBase
