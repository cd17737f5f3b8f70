/*
 * Reads and writes PropuestaMejora rows through stored procedures. It can list all rows, look one
 * up by primary key, look rows up by four foreign-key columns, run a dynamic find, and insert,
 * update, delete and bulk-insert rows. Each command method builds a new SqlDatabase from the
 * stored connection string, adds parameters and raises OnDataRequesting. It then runs the command
 * on the caller's TransactionManager when one is given, or directly on the database, and raises
 * OnDataRequested. Every read passes its reader to the static Fill, which maps eleven fixed
 * columns by position plus any registered custom fields. DeepLoad and DeepSave walk the four
 * parent references and the OTM child collection; DeepSave saves parents first, then the entity,
 * then its children, and saves a deleted entity only after its children.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PropuestaMejoraProviderBase"/> implementation. It exposes predefined CRUD methods (<code>GetByPrimaryKey</code>, <code>Insert</code>, 
	/// <code>Update</code> (Deep Update using Transactions included!), <code>Delete</code> and <code>GetAll</code>, Paging) as well.
	/// </summary>
	public class PropuestaMejoraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PropuestaMejora, Obvobex.Altrix.Model.PropuestaMejoraKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Worker variable that holds the connection string that will be used.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		///	<summary>
		///	Constructs the <see cref="PropuestaMejoraProviderBaseCore"/> instance that will use the given connectionString.
		///	</summary>
		///	<param name="connectionString">Connection string.</param>
		public PropuestaMejoraProviderBaseCore(string connectionString)
		{
			// The string is only stored here. Each data method builds a new SqlDatabase or
			// SqlBulkCopy from it on every call, so nothing is opened or checked at construction
			// time.
			_connectionString = connectionString;
		}
		
		///	<summary>
		///	Gets or sets the connection string that will be used.
		///	</summary>
		public string ConnectionString
		{
			// No database object is cached between calls, so a new value takes effect from the
			// next data method call onward.
			set { _connectionString = value; }
			get { return _connectionString; }
		}
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#region GetAll
		
		///<summary>
		/// Gets all rows from the data source.
		///</summary>
		///<returns>A <see cref="TList&lt;PropuestaMejora&gt;"/> class filled with all rows from the datasource.</returns>
		public override TList<PropuestaMejora> GetAll(TransactionManager transactionManager)
		{
			// The list procedure takes no parameters, so the command is run exactly as the wrapper
			// returns it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_Get_List");
			IDataReader reader = null;
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();
	
			try
			{
				// Handlers receive the still-empty rows list that Fill will populate, so they can
				// keep a reference to the final result.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

		        // Read all records
				if(transactionManager != null)
				{
					// With a transaction manager the command runs inside the caller's transaction;
					// with null it runs on the database built above. The same choice is made by
					// every command method in this class.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to rows. An empty result set leaves rows as an empty list rather
				// than null, and that empty list is what the caller gets.
				Fill(reader, rows);
				// Raised only after Fill succeeds, so handlers see the populated list; an
				// exception in Fill skips this event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				// close the reader
				if (reader != null)
				{ 
					// Closing in finally means the reader is released even when Fill throws on a
					// column cast or a handler throws.
					reader.Close(); 
				} 
	        
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region Delete Methods

		#region DeleteByIdPropuestaMejora
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		///<remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, PropuestaMejoraKey key)
		{
			// The key object carries a single field, which is unwrapped and passed to the long
			// overload that builds the command.
			return Delete(transactionManager, key.IdPropuestaMejora);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPropuestaMejora"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idPropuestaMejora)
		{
			// A null transaction manager makes the overload below run the delete directly against
			// the database, outside any transaction.
			return Delete(null, _idPropuestaMejora);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropuestaMejora"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idPropuestaMejora)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_Delete");
			
			// The only input is the primary key, sent as a 64-bit integer parameter to the delete
			// procedure.
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, _idPropuestaMejora);
				
			// Unlike the read methods, this is not inside a try block, because there is no reader
			// that would need closing on failure.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				
			// results holds the count that Utility.ExecuteNonQuery returns for the procedure; it
			// alone decides the boolean result below.
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A count of 0 returns false straight away. For example, deleting a key whose row is
			// already gone returns false if the procedure reports no affected rows.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Convert.ToBoolean turns any nonzero int into true, so a count of 1, a larger count
			// or a negative count all return true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#endregion

		#region Get By Foreign Key Functions

		#region GetByIdSysCentroProductivo
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdSysCentroProductivo column.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		public TList<PropuestaMejora> GetByIdSysCentroProductivo(Nullable<System.Int32> _idSysCentroProductivo)
		{
			// Passing null for the transaction manager makes the overload below run on its own
			// database connection.
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdSysCentroProductivo column.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo"></param>
		public TList<PropuestaMejora> GetByIdSysCentroProductivo(TransactionManager transactionManager, Nullable<System.Int32> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_GetByIdSysCentroProductivo");
			
			// The nullable value is handed to AddInParameter as is, whereas Insert and Update turn
			// a null column value into DBNull.Value themselves.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();
			
			// The event is raised before the try block, so a handler exception propagates before
			// any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));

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
				// Each matching row becomes one entity; rows is empty when no row has this
				// foreign-key value.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
			}
			finally 
			{
				// close the reader
				if (reader != null)
				{ 
					reader.Close(); 
				} 
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdResponsableSeguimiento
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdResponsableSeguimiento column.
		/// </summary>
		/// <param name="_idResponsableSeguimiento"></param>
		public TList<PropuestaMejora> GetByIdResponsableSeguimiento(System.String _idResponsableSeguimiento)
		{
			// Delegates with a null transaction manager so the lookup runs outside any
			// transaction.
			return GetByIdResponsableSeguimiento(null, _idResponsableSeguimiento);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdResponsableSeguimiento column.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableSeguimiento"></param>
		public TList<PropuestaMejora> GetByIdResponsableSeguimiento(TransactionManager transactionManager, System.String _idResponsableSeguimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_GetByIdResponsableSeguimiento");
			
			// The foreign key is a string column here, so it is sent as DbType.String rather than
			// an integer type.
			database.AddInParameter(commandWrapper, "@IdResponsableSeguimiento", DbType.String, _idResponsableSeguimiento);
			
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableSeguimiento", rows));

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
				// The procedure's result must use the same eleven-column layout Fill reads by
				// position.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableSeguimiento", rows));
			}
			finally 
			{
				// close the reader
				if (reader != null)
				{ 
					reader.Close(); 
				} 
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdIncidencia
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdIncidencia column.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		public TList<PropuestaMejora> GetByIdIncidencia(Nullable<System.Int64> _idIncidencia)
		{
			// Delegates with a null transaction manager so the lookup runs outside any
			// transaction.
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdIncidencia column.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"></param>
		public TList<PropuestaMejora> GetByIdIncidencia(TransactionManager transactionManager, Nullable<System.Int64> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_GetByIdIncidencia");
			
			// The nullable 64-bit key is passed through as is, in the same way as the other
			// nullable foreign-key lookups.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));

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
				// Fill maps the rows; an empty list is returned when nothing matches.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			}
			finally 
			{
				// close the reader
				if (reader != null)
				{ 
					reader.Close(); 
				} 
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdUsuario
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdUsuario column.
		/// </summary>
		/// <param name="_idUsuario"></param>
		public TList<PropuestaMejora> GetByIdUsuario(System.String _idUsuario)
		{
			// Delegates with a null transaction manager so the lookup runs outside any
			// transaction.
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdUsuario column.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario"></param>
		public TList<PropuestaMejora> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_GetByIdUsuario");
			
			// The user id is a string column and is sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));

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
				// Rows are mapped by Fill in the order the procedure returns them.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally 
			{
				// close the reader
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
		#region Find By PK

		
		#region GetByIdPropuestaMejora
		
		/// <summary>
		/// Gets rows from the datasource based on the unique key PK_PropuestaMejora index.
		/// </summary>
		/// <param name="key">The primary key of the row to get.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override PropuestaMejora Get(TransactionManager transactionManager, PropuestaMejoraKey key)
		{
			// Unwraps the single-field key and reuses the primary-key lookup, so both entry points
			// share one query path.
			return GetByIdPropuestaMejora(transactionManager, key.IdPropuestaMejora );
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the unique key PK_PropuestaMejora index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropuestaMejora"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public PropuestaMejora GetByIdPropuestaMejora(TransactionManager transactionManager, long _idPropuestaMejora)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The primary-key procedure is read through Fill like the list queries, and the row
			// count is checked only afterwards.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_GetByIdPropuestaMejora");
			
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, _idPropuestaMejora);
			
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropuestaMejora", rows));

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
				// The rows go into a list first so that the count can decide between one entity,
				// null and an error.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropuestaMejora", rows));
			}
			finally 
			{
				// close the reader
				if (reader != null)
				{ 
					reader.Close(); 
				} 
				
				commandWrapper = null;
			}
			
			// Exactly one row returns that entity, no rows returns null, and two or more rows
			// throw. For example, 0 rows gives null, 1 row gives rows[0], and 2 rows give a
			// DataException.
			if (rows.Count == 1) 
			{
				return rows[0];
			}
			
			if (rows.Count == 0) 
			{
				return null;
			}
			
			// Reached only when the primary-key procedure returns more than one row.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		///		Fills a <see cref="TList&lt;PropuestaMejora&gt;"/> From a <see cref="DbDataReader"/> 
		/// </summary>
		/// <param name="reader">The <see cref="DbDataReader"/> to be used as the source of the data.</param>
		/// <param name="rows">The <see cref="TList&lt;PropuestaMejora&gt;"/> to be used as the destination of the data.</param>
		/// <remarks>The caller is responsible to call <see cref="IDataReader.Close"/> when finished.</remarks>
		public static TList<PropuestaMejora> Fill(IDataReader reader, TList<PropuestaMejora> rows)
		{
			// Custom field definitions are fetched once per Fill call rather than once per row. A
			// null result means only the eleven fixed columns are mapped.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PropuestaMejora));
	        
			// List change notifications are turned off while rows are added one by one and are
			// turned back on after the loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.PropuestaMejora c = new Obvobex.Altrix.Model.PropuestaMejora();
				// Entity events are suppressed while the loaded values are assigned and turned
				// back on once the entity is complete.
				c.SuppressEntityEvents = true;
				// Columns 0 to 10 are read by position, so every procedure that feeds Fill must
				// return them in exactly this order.
				c.IdPropuestaMejora = (System.Int64)reader[0];
				// The original key starts equal to the loaded key. Update later sends it as
				// @OriginalIdPropuestaMejora so the row can be found even if the key property was
				// changed in between.
				c.OriginalIdPropuestaMejora = c.IdPropuestaMejora;
				c.FechaAlta = (System.DateTime)reader[1];
				c.IdUsuario = (System.String)reader[2];
				c.DescripcionPropuestaMejora = (System.String)reader[3];
				// Only columns 4, 9 and 10 are checked with IsDBNull. A DBNull in any other column
				// fails the direct cast with an InvalidCastException.
				c.IdIncidencia = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
				c.EstadoPropuestaMejora = (System.Int32)reader[5];
				c.MotivoEstado = (System.String)reader[6];
				c.TipoPropuestaMejora = (System.Int32)reader[7];
				c.ResumenPropuestaMejora = (System.String)reader[8];
				c.IdResponsableSeguimiento = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.IdSysCentroProductivo = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
				if (customFields != null)
				{
					foreach(LineaTabla customProperty in customFields)
					{ 						
						// Custom fields are read by name through GetOrdinal, so every registered
						// field must appear as a column in the result set, or GetOrdinal throws.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				
				// Called after all fixed and custom values are set, so the entity's baseline
				// includes the custom fields too.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// Entity events are re-enabled before the entity joins the list, so later edits by
				// callers raise events normally.
				rows.Add(c);
			}
			
			// Turned back on only after the loop completes, so one Fill call produces no per-row
			// list notifications.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion 
				
		#region Refresh Methods
		
		/// <summary> 
		///		Refreshes the <see cref="PropuestaMejora"/> object from the <see cref="DbDataReader"/>. 
		/// </summary>
		public static void RefreshEntity(IDataReader reader, PropuestaMejora entity)
		{
			// Only the first row is used. If the reader has no rows, the entity is left unchanged
			// and AcceptChanges is not called.
			if (!reader.Read()) return; 
			
			entity.IdPropuestaMejora = (System.Int64)reader[0];
			// The original key is read by column name while the other fields use positions, so the
			// result set must also expose a column named IdPropuestaMejora.
			entity.OriginalIdPropuestaMejora = (System.Int64)reader["IdPropuestaMejora"];
			entity.FechaAlta = (System.DateTime)reader[1];
			entity.IdUsuario = (System.String)reader[2];
			entity.DescripcionPropuestaMejora = (System.String)reader[3];
			entity.IdIncidencia = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
			entity.EstadoPropuestaMejora = (System.Int32)reader[5];
			entity.MotivoEstado = (System.String)reader[6];
			entity.TipoPropuestaMejora = (System.Int32)reader[7];
			entity.ResumenPropuestaMejora = (System.String)reader[8];
			entity.IdResponsableSeguimiento = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.IdSysCentroProductivo = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
			// Unlike Fill, this overload copies only the eleven fixed columns and no custom fields
			// before accepting the changes.
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="PropuestaMejora"/> object from the <see cref="DataSet"/>. 
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, PropuestaMejora entity)
		{
			// Uses the first row of the first table, so the DataSet must hold at least one table
			// with at least one row, or the indexer throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
     		// Columns are read by name here, so column order in the DataSet does not matter, only
     		// the names.
     		entity.IdPropuestaMejora = (System.Int64)dataRow["IdPropuestaMejora"];
     		entity.OriginalIdPropuestaMejora = (System.Int64)dataRow["IdPropuestaMejora"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.IdUsuario = (System.String)dataRow["IdUsuario"];
			entity.DescripcionPropuestaMejora = (System.String)dataRow["DescripcionPropuestaMejora"];
			// Convert.IsDBNull guards the three nullable columns; the remaining columns are cast
			// directly and must hold values.
			entity.IdIncidencia = Convert.IsDBNull(dataRow["IdIncidencia"]) ? null : (System.Int64?)dataRow["IdIncidencia"];
			entity.EstadoPropuestaMejora = (System.Int32)dataRow["EstadoPropuestaMejora"];
			entity.MotivoEstado = (System.String)dataRow["MotivoEstado"];
			entity.TipoPropuestaMejora = (System.Int32)dataRow["TipoPropuestaMejora"];
			entity.ResumenPropuestaMejora = (System.String)dataRow["ResumenPropuestaMejora"];
			entity.IdResponsableSeguimiento = Convert.IsDBNull(dataRow["IdResponsableSeguimiento"]) ? null : (System.String)dataRow["IdResponsableSeguimiento"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(dataRow["IdSysCentroProductivo"]) ? null : (System.Int32?)dataRow["IdSysCentroProductivo"];
			// Marks the refreshed values as the entity's accepted baseline, in the same way as the
			// reader overload.
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PropuestaMejora entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{ 					
			// A null entity is a no-op, which lets callers pass optional references without
			// checking them first.
			if (entity == null)
			{
				return;
			}
			
			#region CentrosProductivosSource	
			// The string names the related type and the property to fill, and CanDeepLoad decides
			// from it, the load type and the session. A parent reference that is already set is
			// never reloaded or replaced.
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
			{
				object[] pkItems = new object[1];
				// A null foreign key is replaced by 0 for the lookup, so a null
				// IdSysCentroProductivo is looked up with key 0.
				pkItems[0] = entity.IdSysCentroProductivo ?? ((int)0);
				// The entity manager is asked first for an already tracked instance with this key;
				// the provider query runs only when none is found.
				Obvobex.Altrix.Model.CentrosProductivos tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.CentrosProductivos>(pkItems, typeof(Obvobex.Altrix.Model.CentrosProductivos));
				
				if (tmpEntity != null)
				{
					entity.IdSysCentroProductivoSource = tmpEntity;
				}
				else
				{
					entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? ((int)0));	
				}
				
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// SkipChildren is raised only for the recursive call into the parent's
					// provider and lowered right after, so the flag does not carry into the
					// following sections.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EmpleadosSource	
			if (CanDeepLoad(entity, "Empleados|IdResponsableSeguimientoSource", deepLoadType, innerList) 
				&& entity.IdResponsableSeguimientoSource == null)
			{
				object[] pkItems = new object[1];
				// A null responsible id is replaced by an empty string for both the entity-manager
				// lookup and the provider query.
				pkItems[0] = entity.IdResponsableSeguimiento ?? String.Empty;
				Obvobex.Altrix.Model.Empleados tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Empleados>(pkItems, typeof(Obvobex.Altrix.Model.Empleados));
				
				if (tmpEntity != null)
				{
					entity.IdResponsableSeguimientoSource = tmpEntity;
				}
				else
				{
					// The Empleados lookup uses IdEmpleado, so IdResponsableSeguimiento holds an
					// Empleados key.
					entity.IdResponsableSeguimientoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableSeguimiento ?? String.Empty);	
				}
				
				if (deep && entity.IdResponsableSeguimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableSeguimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IncidenciaSource	
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				object[] pkItems = new object[1];
				// A null IdIncidencia is looked up as key 0, mirroring the substitution used for
				// the productive-centre reference.
				pkItems[0] = entity.IdIncidencia ?? ((long)0);
				Obvobex.Altrix.Model.Incidencia tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Incidencia>(pkItems, typeof(Obvobex.Altrix.Model.Incidencia));
				
				if (tmpEntity != null)
				{
					entity.IdIncidenciaSource = tmpEntity;
				}
				else
				{
					entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? ((long)0));	
				}
				
				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UsuariosSource	
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				object[] pkItems = new object[1];
				// IdUsuario is used without substitution, since it is read as a non-nullable
				// column everywhere in this class.
				pkItems[0] = entity.IdUsuario;
				Obvobex.Altrix.Model.Usuarios tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Usuarios>(pkItems, typeof(Obvobex.Altrix.Model.Usuarios));
				
				if (tmpEntity != null)
				{
					entity.IdUsuarioSource = tmpEntity;
				}
				else
				{
					// Falls back to the Usuarios provider only when the entity manager has no
					// tracked instance.
					entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);	
				}
				
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
				
			#region OTMCollection
			// Unlike the parent sections, there is no null check here, so an allowed load always
			// replaces OTMCollection with a fresh query result.
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdPropuestaMejora(transactionManager, entity.IdPropuestaMejora);

				// The recursive load of the children is not run here. It is stored with its
				// arguments and runs only after every section has been loaded.
				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Each stored delegate is cast back to the OTM handle type, and DynamicInvoke spreads
			// the saved object array into its six parameters.
			foreach(var kvp in deepHandles.Values) // if we need to process something we will do it after everything has been loaded
			{
				((DeepLoadHandle<Obvobex.Altrix.Model.OTM>)kvp.Key).DynamicInvoke((object[]) kvp.Value);
			}
			// Clearing the dictionary drops the references to the stored delegates and argument
			// arrays.
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Overloaded Method

		///<summary>
		/// Finds rows in the data source that satisfies the specified WHERE clause.
		///</summary>
		/// <param name="parameters">Collection of <see cref="IFilterParameter"/> object used to filter results.</param>
		/// <param name="orderBy">An expression that defines the sort order of the returned <see cref="IEntity">IEntity</see> objects.</param>
		/// <returns>A <see cref="TList&lt;PropuestaMejora&gt;"/> class filled with the rows that satisfies the specified WHERE clause.</returns>
		public override TList<PropuestaMejora> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, System.String orderBy)
		{
			// Create Instance of the Command Object
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The wrapper is built from the column enum type, the filters and the orderBy text. A
			// null parameters collection becomes an empty filter set, so the command carries no
			// filter values.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_Find_Dynamic", typeof(PropuestaMejoraColumn), filters, orderBy);
			
			TList<PropuestaMejora> rows = new TList<PropuestaMejora>();

			// Set up the parameters for SQL based on the WHERE clause and criteria
			foreach(SqlFilterParameter filter in filters)
			{
				// Each filter becomes an input parameter named by filter.Name, with the filter's
				// DbType and value.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			// The event is raised after all filter parameters are attached, so handlers see the
			// complete command.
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
				// Fill requires the dynamic query to return the same eleven columns in the same
				// order as the fixed procedures.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally 
			{
				// close the reader
				if (reader != null)
				{ 
					reader.Close(); 
				} 
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert Overloaded Method

        /// <summary>
        ///		Bulk insert collection of <see cref="PropuestaMejora"/> objects using the SqlBulkCopy class.
        /// </summary>
        /// <param name="entities">An instance of the Entity class containing the records to save.</param>
        /// <remarks>Only entities in the added state are inserted.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<PropuestaMejora> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// An open transaction manager lends its connection and transaction to the bulk copy. A
			// manager that exists but is not open falls back to a new connection from the
			// connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// The timeout is in seconds, so a single WriteToServer call may run for up to six
			// minutes.
			bulkCopy.BulkCopyTimeout = 360;
			// The DataTable built below must match this destination table's column names, because
			// the mappings are made by name.
			bulkCopy.DestinationTableName = "PropuestaMejora";
			
			// The staging table's columns mirror the entity's properties. AllowDBNull is true only
			// for the three columns that Fill also treats as nullable.
			DataTable dataTable = new DataTable();
			DataColumn IdPropuestaMejoraColumn = dataTable.Columns.Add( "IdPropuestaMejora", typeof(System.Int64) );
			IdPropuestaMejoraColumn.AllowDBNull = false;
			
			DataColumn FechaAltaColumn = dataTable.Columns.Add( "FechaAlta", typeof(System.DateTime) );
			FechaAltaColumn.AllowDBNull = false;
			
			DataColumn IdUsuarioColumn = dataTable.Columns.Add( "IdUsuario", typeof(System.String) );
			IdUsuarioColumn.AllowDBNull = false;
			
			DataColumn DescripcionPropuestaMejoraColumn = dataTable.Columns.Add( "DescripcionPropuestaMejora", typeof(System.String) );
			DescripcionPropuestaMejoraColumn.AllowDBNull = false;
			
			DataColumn IdIncidenciaColumn = dataTable.Columns.Add( "IdIncidencia", typeof(System.Int64) );
			// IdIncidencia, IdResponsableSeguimiento and IdSysCentroProductivo are the only
			// columns that accept DBNull in the staging table.
			IdIncidenciaColumn.AllowDBNull = true;
			
			DataColumn EstadoPropuestaMejoraColumn = dataTable.Columns.Add( "EstadoPropuestaMejora", typeof(System.Int32) );
			EstadoPropuestaMejoraColumn.AllowDBNull = false;
			
			DataColumn MotivoEstadoColumn = dataTable.Columns.Add( "MotivoEstado", typeof(System.String) );
			MotivoEstadoColumn.AllowDBNull = false;
			
			DataColumn TipoPropuestaMejoraColumn = dataTable.Columns.Add( "TipoPropuestaMejora", typeof(System.Int32) );
			TipoPropuestaMejoraColumn.AllowDBNull = false;
			
			DataColumn ResumenPropuestaMejoraColumn = dataTable.Columns.Add( "ResumenPropuestaMejora", typeof(System.String) );
			ResumenPropuestaMejoraColumn.AllowDBNull = false;
			
			DataColumn IdResponsableSeguimientoColumn = dataTable.Columns.Add( "IdResponsableSeguimiento", typeof(System.String) );
			IdResponsableSeguimientoColumn.AllowDBNull = true;
			
			DataColumn IdSysCentroProductivoColumn = dataTable.Columns.Add( "IdSysCentroProductivo", typeof(System.Int32) );
			IdSysCentroProductivoColumn.AllowDBNull = true;
			
			// Add column mappigs
			bulkCopy.ColumnMappings.Add("IdPropuestaMejora", "IdPropuestaMejora");				
			// Mapping by name makes the server table's physical column order irrelevant to the
			// copy.
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");				
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");				
			bulkCopy.ColumnMappings.Add("DescripcionPropuestaMejora", "DescripcionPropuestaMejora");				
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");				
			bulkCopy.ColumnMappings.Add("EstadoPropuestaMejora", "EstadoPropuestaMejora");				
			bulkCopy.ColumnMappings.Add("MotivoEstado", "MotivoEstado");				
			bulkCopy.ColumnMappings.Add("TipoPropuestaMejora", "TipoPropuestaMejora");				
			bulkCopy.ColumnMappings.Add("ResumenPropuestaMejora", "ResumenPropuestaMejora");				
			bulkCopy.ColumnMappings.Add("IdResponsableSeguimiento", "IdResponsableSeguimiento");				
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");				
			
			foreach(PropuestaMejora entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entries in the list are skipped silently.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdPropuestaMejora"] = entity.IdPropuestaMejora;
					row["FechaAlta"] = entity.FechaAlta;
					row["IdUsuario"] = entity.IdUsuario;
					row["DescripcionPropuestaMejora"] = entity.DescripcionPropuestaMejora;
					// A null nullable value is stored as DBNull.Value, because a DataRow cell
					// holds DBNull rather than a null reference.
					row["IdIncidencia"] = entity.IdIncidencia == null ? DBNull.Value : (System.Object)entity.IdIncidencia;
					row["EstadoPropuestaMejora"] = entity.EstadoPropuestaMejora;
					row["MotivoEstado"] = entity.MotivoEstado;
					row["TipoPropuestaMejora"] = entity.TipoPropuestaMejora;
					row["ResumenPropuestaMejora"] = entity.ResumenPropuestaMejora;
					row["IdResponsableSeguimiento"] = entity.IdResponsableSeguimiento;
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo == null ? DBNull.Value : (System.Object)entity.IdSysCentroProductivo;
					
					dataTable.Rows.Add( row );
				}
			}
			try
			{
				// All staged rows go to the server in one call, and constraints are checked
				// because of the CheckConstraints option chosen above.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The bulk copy is closed even when WriteToServer throws.
				bulkCopy.Close();
			}
			
			// This loop runs only after a successful write. On failure, the exception skips it and
			// the entities stay in the Added state.
			foreach(PropuestaMejora entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// The original key is synced to the inserted key before AcceptChanges,
					// matching what Insert does for a single row.
					entity.OriginalIdPropuestaMejora = entity.IdPropuestaMejora;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods

		///	<summary>
		///	Inserts a <see cref="PropuestaMejora"/> object.
		///	</summary>
		/// <param name="entity">The <see cref="PropuestaMejora"/> object to insert.</param>
		/// <remarks>After inserting the <see cref="PropuestaMejora"/> object, the <see cref="EntityBase.AcceptChanges"/> method 
		/// gets called.</remarks>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PropuestaMejora entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_Insert");
			// The event fires before any parameters are attached, so handlers see the command
			// without its values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, entity.IdPropuestaMejora);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@DescripcionPropuestaMejora", DbType.String, entity.DescripcionPropuestaMejora);
			// A null IdIncidencia is sent as DBNull.Value so the procedure receives a database
			// null.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia == null ? DBNull.Value : (System.Object) entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@EstadoPropuestaMejora", DbType.Int32, entity.EstadoPropuestaMejora);
			database.AddInParameter(commandWrapper, "@MotivoEstado", DbType.String, entity.MotivoEstado);
			database.AddInParameter(commandWrapper, "@TipoPropuestaMejora", DbType.Int32, entity.TipoPropuestaMejora);
			database.AddInParameter(commandWrapper, "@ResumenPropuestaMejora", DbType.String, entity.ResumenPropuestaMejora);
			database.AddInParameter(commandWrapper, "@IdResponsableSeguimiento", DbType.String, entity.IdResponsableSeguimiento);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo == null ? DBNull.Value : (System.Object) entity.IdSysCentroProductivo);
			
			// Each registered custom field is appended as an extra parameter named "@" plus the
			// field name, typed by Utility.GetDbType. The insert procedure must therefore accept
			// every such parameter.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PropuestaMejora));
			if (customFields != null)	
			{
				foreach(LineaTabla customproperty in customFields)
				{ 						
					database.AddInParameter(commandWrapper, "@" + customproperty.Campo, Utility.GetDbType(customproperty.IdCampoSource), entity.CustomFields[customproperty.Campo]);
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
			// This runs whatever count was returned, so the entity is accepted even when results
			// is 0.
			entity.OriginalIdPropuestaMejora = entity.IdPropuestaMejora;
			entity.AcceptChanges();
			
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A count of 1 returns true and a count of 0 returns false; any other nonzero count
			// also returns true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		///	<summary>
		///	Updates an existing <see cref="PropuestaMejora"/> object.
		///	</summary>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		/// <remarks>
		///		After calling this method, the original key is updated and <see cref="EntityBase.AcceptChanges"/> is called.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PropuestaMejora entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The event fires before any parameters are attached, as in Insert.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropuestaMejora_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, entity.IdPropuestaMejora);
			// Both keys are sent so that the procedure can find the row by the key it had when
			// loaded. For example, loaded 10 and changed to 12 gives @IdPropuestaMejora=12 and
			// @OriginalIdPropuestaMejora=10.
			database.AddInParameter(commandWrapper, "@OriginalIdPropuestaMejora", DbType.Int64, entity.OriginalIdPropuestaMejora);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@DescripcionPropuestaMejora", DbType.String, entity.DescripcionPropuestaMejora);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia == null ? DBNull.Value : (System.Object) entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@EstadoPropuestaMejora", DbType.Int32, entity.EstadoPropuestaMejora);
			database.AddInParameter(commandWrapper, "@MotivoEstado", DbType.String, entity.MotivoEstado);
			database.AddInParameter(commandWrapper, "@TipoPropuestaMejora", DbType.Int32, entity.TipoPropuestaMejora);
			database.AddInParameter(commandWrapper, "@ResumenPropuestaMejora", DbType.String, entity.ResumenPropuestaMejora);
			database.AddInParameter(commandWrapper, "@IdResponsableSeguimiento", DbType.String, entity.IdResponsableSeguimiento);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo == null ? DBNull.Value : (System.Object) entity.IdSysCentroProductivo);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PropuestaMejora));
			if (customFields != null)	
			{
				foreach(LineaTabla customproperty in customFields)
				{ 						
					// Custom fields are sent the same way as in Insert, so the update procedure
					// must accept the same extra parameters.
					database.AddInParameter(commandWrapper, "@" + customproperty.Campo, Utility.GetDbType(customproperty.IdCampoSource), entity.CustomFields[customproperty.Campo]);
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
			// After the update the original key follows the new one, so in the example above both
			// become 12 for the next update.
			entity.OriginalIdPropuestaMejora = entity.IdPropuestaMejora;
			// Here OnDataRequested is raised before AcceptChanges, while Insert accepts the
			// changes first and then raises the event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			// The boolean result comes only from the row count; the entity has already been
			// accepted either way.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="PropuestaMejora"/> object and its child collections.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PropuestaMejora entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				// A null entity returns false without touching the database.
				return false;
			}
			// Save Source 
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				// The parent is saved first and its key copied back, so the row saved below refers
				// to the parent's current key.
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			
			// Save Source 
			if (CanDeepSave(entity, "Empleados|IdResponsableSeguimientoSource", deepSaveType, innerList) && entity.IdResponsableSeguimientoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableSeguimientoSource);
				// The Empleados key IdEmpleado is what is stored in IdResponsableSeguimiento.
				entity.IdResponsableSeguimiento = entity.IdResponsableSeguimientoSource.IdEmpleado;
			}
			
			// Save Source 
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) && entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				// The Incidencia key is copied into the nullable IdIncidencia after the parent is
				// saved.
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			
			// Save Source 
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// The Usuarios key is copied into IdUsuario after the parent is saved.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			
			//Save Data
			if (!entity.IsDeleted)
			{
				// A live entity is saved before its OTM children, so the key handed to the
				// children below is the saved one.
				this.Save(transactionManager, entity);
			}
			
			//Deep Save List<OTM>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Here the collection itself is passed to CanDeepSave, not the parent entity.
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))	
			{
				foreach (Obvobex.Altrix.Model.OTM child in entity.OTMCollection)
				{
					// A child keeps the key of its own parent reference if it has one; otherwise
					// it takes this entity's key.
					if (child.IdPropuestaMejoraSource != null)
					{
						child.IdPropuestaMejora = child.IdPropuestaMejoraSource.IdPropuestaMejora;
					}
					else
					{
						child.IdPropuestaMejora = entity.IdPropuestaMejora;
					}
				}
	
				// Deleted items count as well, so a collection emptied by removals still has its
				// deletions saved.
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
	
			// The deferred child save runs with the saved argument array, after this entity has
			// been saved.
			foreach(var kvp in deepHandles.Values) // if we need to process something we will do it after everything has been loaded
			{
				((DeepSaveHandle<Obvobex.Altrix.Model.OTM>)kvp.Key).DynamicInvoke((object[]) kvp.Value);
			}
			
			//Save Data
			if (entity.IsDeleted)
			{
				// A deleted entity is saved only after its children have been processed, so child
				// rows are handled before the parent row is removed.
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			// Returns true for any non-null entity; the outcomes of the individual Save calls are
			// not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
