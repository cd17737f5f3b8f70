/*
 * Maps rows of the Representantes table to Representantes entities and back, using named stored
 * procedures run either inside a TransactionManager or directly on a SqlDatabase built from the
 * stored connection string. Every read follows one path: bind parameters, raise OnDataRequesting,
 * execute, let Fill turn each row into an entity by column position plus any configured custom
 * fields, raise OnDataRequested, then close the reader. Writes send the same 27 fixed columns and
 * then set OriginalIdRepresentante and call AcceptChanges; Update later sends that original key
 * alongside the current one. DeepLoad and DeepSave handle parent references first and queue
 * child-collection work as delegates that run after the direct relations are done.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

using System.Collections.Generic;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="RepresentantesProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage items based on the structure defined in Obvobex.Altrix.Model.Representantes.
	/// </summary>
	public class RepresentantesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Representantes, Obvobex.Altrix.Model.RepresentantesKey>
	{	
		#region Variables
		// Variable for the connection string
		private string _connectionString = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Only stores the connection string. Nothing is opened here; each data method creates its
		/// own SqlDatabase from whatever value the field holds when that method is called.
		/// </summary>
		public RepresentantesProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Changing the connection string affects later calls only. Each method reads the field
		/// once, when it builds its SqlDatabase (or, in BulkInsert, its SqlBulkCopy), so a call
		/// already running keeps the value it started with.
		/// </summary>
		public string ConnectionString
        {
            get {return _connectionString;}
            set {_connectionString = value;}
        }
		#endregion
		
		#region Get Methods
		
		/// <summary>
		///     Returns all rows from the Representantes table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public override TList<Representantes> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is built on every call. The "Representantes_Get_List" command
			// gets no parameters, so nothing filters the rows on this side.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_Get_List");
			IDataReader reader = null;
			TList<Representantes> list = new TList<Representantes>();
			
			try
			{
				// Raised inside the try block with the still-empty list, so listeners can inspect
				// the command before it runs. If a listener throws, the finally block still runs;
				// reader is null at that point and nothing is closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", list));
				// A non-null TransactionManager runs the command on its connection and
				// transaction. With null, the command runs directly against the database built
				// above, outside any transaction. Every read and write method here makes the same
				// choice.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to the list passed in, so OnDataRequested below sees the filled
				// list. An empty table leaves the list empty, and GetAll returns an empty list
				// rather than null.
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", list));
			}
			finally
			{
				// The finally block closes the reader whether Fill succeeds or throws, for example
				// on a DBNull in a column read without a null check. If ExecuteReader itself
				// failed, reader is still null and is skipped.
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
				
			return list;
		} 
		#endregion
		
		#region Find Methods
		#region Delete Methods

		/// <summary>
		///     Deletes a row from the Representantes table.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, RepresentantesKey key)
		{
			// Only IdRepresentante is taken from the key, so the key object must not be null. A
			// null key throws NullReferenceException before any command is built.
			return Delete(transactionManager, key.IdRepresentante);
		}
		
		/// <summary>
		///     Deletes a row from the Representantes table.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idRepresentante">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		
		public bool Delete(string _idRepresentante)
		{
            // Passes a null TransactionManager, so the delete runs outside any transaction the
            // caller might hold.
            return Delete(null, _idRepresentante);
		}
		
		/// <summary>
		///     Deletes a row from the Representantes table.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idRepresentante">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_Delete");
			
			// The primary key is the only parameter. Which rows are removed is decided by the
			// "Representantes_Delete" procedure.
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			// Raised after the key is bound, so listeners can see the parameter. For a delete, no
			// list or entity is passed in the event arguments.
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
			
			// Zero affected rows gives false, for instance for an IdRepresentante that is not
			// present in the table.
			if (results == 0) return false;
			commandWrapper = null;
			// Convert.ToBoolean maps any non-zero count to true. One affected row gives true, and
			// so would two, or a negative count returned by ExecuteNonQuery.
			return (Convert.ToBoolean(results));
		}
		
		#endregion
		
        
		
		/// <summary>
		///  	Gets rows from the datasource based on the IX_Representantes_1 index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdEmpleado(string _idEmpleado)
		{
			 // Convenience overload that passes null as the TransactionManager, so the lookup runs
			 // without a transaction.
			 return GetByIdEmpleado(null,_idEmpleado);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the IX_Representantes_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdEmpleado(TransactionManager transactionManager, string _idEmpleado)
		{
			// Returns every row whose IdEmpleado equals the argument. Unlike GetByIdRepresentante,
			// any number of matches is accepted, and none yields an empty list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdEmpleado");
			TList<Representantes> list = new TList<Representantes>();
			
			// The parameter is bound before OnDataRequesting is raised, so listeners can read the
			// filter value from the command.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", list));
			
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
				// Rows come back through Fill, which also reads every custom field registered for
				// Representantes by name. The procedure's result set must therefore contain those
				// columns, or GetOrdinal throws.
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", list));
			}
			finally
			{
				// Closing in finally releases the reader even when a DataRequested listener throws
				// after Fill has completed.
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdIdioma index.
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdIdioma(string _idIdioma)
		{
			 // Passes a null TransactionManager, so the IdIdioma lookup runs outside any
			 // transaction.
			 return GetByIdIdioma(null,_idIdioma);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdIdioma index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdIdioma(TransactionManager transactionManager, string _idIdioma)
		{
			// Follows the same read path as GetByIdEmpleado. Only the procedure
			// "Representantes_GetByIdIdioma" and its @IdIdioma parameter differ.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdIdioma");
			TList<Representantes> list = new TList<Representantes>();
			
			// IdIdioma is a nullable column (Fill maps its DBNull to null). The argument is bound
			// exactly as given, with DbType.String.
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", list));
			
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
				// Entities come from the shared Fill, so each returned item starts with
				// OriginalIdRepresentante equal to its loaded key.
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdMonedaComision index.
		/// </summary>
		/// <param name="_idMonedaComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdMonedaComision(string _idMonedaComision)
		{
			 // Overload without a transaction. The result may hold many rows that share one
			 // IdMonedaComision.
			 return GetByIdMonedaComision(null,_idMonedaComision);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdMonedaComision index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idMonedaComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdMonedaComision(TransactionManager transactionManager, string _idMonedaComision)
		{
			// Filters on IdMonedaComision. In DeepLoad the related Monedas entity for this column
			// is reached through MonedasProvider.GetByIdMoneda, so the column name and the target
			// key name differ.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdMonedaComision");
			TList<Representantes> list = new TList<Representantes>();
			
			// The code is bound as DbType.String, matching the nullable string column that Fill
			// reads at ordinal 6.
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", list));
			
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
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdPais index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdPais(string _idPais)
		{
			 // Overload without a transaction for the IdPais lookup.
			 return GetByIdPais(null,_idPais);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdPais index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			// Lists rows by IdPais through "Representantes_GetByIdPais". A value with no matching
			// rows returns an empty list, not null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdPais");
			TList<Representantes> list = new TList<Representantes>();
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", list));
			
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
				Fill(reader, list);
				// OnDataRequested fires only after Fill completes. If Fill throws on a bad row,
				// listeners get no completion event, and the exception propagates after the reader
				// is closed.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdProveedor index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdProveedor(string _idProveedor)
		{
			 // Overload without a transaction for the IdProveedor lookup.
			 return GetByIdProveedor(null,_idProveedor);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdProveedor index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdProveedor(TransactionManager transactionManager, string _idProveedor)
		{
			// Returns rows whose IdProveedor column matches. DeepSave and DeepLoad also walk the
			// opposite relation, Proveedor rows that point at a representative, through
			// ProveedorCollection.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdProveedor");
			TList<Representantes> list = new TList<Representantes>();
			
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", list));
			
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
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxRepresentantes_TipoComision index.
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByTipoComision(int _tipoComision)
		{
			 // Overload without a transaction. TipoComision is an int key, not a string like the
			 // other lookups.
			 return GetByTipoComision(null,_tipoComision);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxRepresentantes_TipoComision index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByTipoComision(TransactionManager transactionManager, int _tipoComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByTipoComision");
			TList<Representantes> list = new TList<Representantes>();
			
			// This is the only lookup bound as DbType.Int32. That matches the non-nullable int
			// TipoComision column, which Fill unboxes with (int).
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", list));
			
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
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdUsuario index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdUsuario(string _idUsuario)
		{
			 // Overload without a transaction for the IdUsuario lookup.
			 return GetByIdUsuario(null,_idUsuario);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the ndxIdUsuario index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public TList<Representantes> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			// Lists rows linked through IdUsuario, a nullable column. The same value later
			// resolves IdUsuarioSource in DeepLoad through UsuariosProvider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdUsuario");
			TList<Representantes> list = new TList<Representantes>();
			
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", list));
			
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
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		
		
		
		/// <summary>
		///  	Gets rows from the datasource based on the PK_Representantes index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">RepresentantesKey key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Representantes class.</returns>
		public override Representantes Get(TransactionManager transactionManager, RepresentantesKey key)
		{
			// Get is the base-class entry point and simply forwards the key's IdRepresentante. It
			// therefore inherits GetByIdRepresentante's rule of returning null for an unknown key.
			// A null key throws NullReferenceException here.
			return GetByIdRepresentante(transactionManager, key.IdRepresentante );
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the PK_Representantes index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idRepresentante"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Representantes class.</returns>
		public Representantes GetByIdRepresentante(TransactionManager transactionManager, string _idRepresentante)
		{
			// Uses the same read path as the list lookups, but the list is only a staging buffer.
			// The method hands back a single entity or null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_GetByIdRepresentante");
			TList<Representantes> list = new TList<Representantes>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", list));
			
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
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			// Chooses the result by count. One row, e.g. id "R01" matching a single stored row,
			// returns that entity. Zero rows returns null. Two or more rows fall through to the
			// DataException below, because a primary-key lookup must not be ambiguous.
			if (list.Count == 1)
			{
				return list[0];
			}
			else if (list.Count == 0)
			{
				return null;
			}
			
			// Reached only when Count is two or more. By then the finally block has already closed
			// the reader.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Custom Methods
				
		/// <summary>
		/// Fill a TList&lt;Representantes&gt; From a DataReader that contains the all columns of the table.
		/// To be used primarly by the datalayer itself.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList`Representantes`"/> instance.</returns>
		public static TList<Representantes> Fill(IDataReader reader, TList<Representantes> rows)
		{
			// Custom field definitions are fetched once per call, not once per row. A null result
			// means no extra columns are read.
			TList<LineaTabla> tmpcols = EntityTypeDescriptorProvider.GetCustomFields(typeof( Representantes));
			// List change notifications are switched off while rows are appended and switched back
			// on after the loop. This avoids raising a notification for every row during a load.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				#region CustomFields
			    // One new entity is created per row. SuppressEntityEvents stays true while its
			    // fields are assigned and is cleared just before the entity is added.
			    Representantes c = new Representantes();
				c.SuppressEntityEvents = true;
				
				// Fixed columns are read by ordinal. Every procedure feeding Fill must therefore
				// return exactly this order, from IdRepresentante at 0 to IdEmpleado at 26, which
				// is also the column order of the DataTable built in BulkInsert.
				c.IdRepresentante = (string)reader[0];
				// The loaded key is kept as OriginalIdRepresentante. Update sends it as
				// @OriginalIdRepresentante, so a later edit of IdRepresentante still carries the
				// key the row was read with.
				c.OriginalIdRepresentante = c.IdRepresentante;
				c.Representante = (reader.IsDBNull(1)) ? null : (string)reader[1];
				// Columns read with a plain cast (the key, IdSysEmpresa, FactorComision,
				// TipoComision, Bloqueado, Pertenece) are treated as non-null, and a DBNull there
				// throws InvalidCastException and aborts the whole Fill. These casts are
				// unboxings, so the stored type must match exactly; (long) fails if IdSysEmpresa
				// arrives as a boxed int.
				c.IdSysEmpresa = (long)reader[2];
				c.RazonSocial = (reader.IsDBNull(3)) ? null : (string)reader[3];
				c.CIFDNI = (reader.IsDBNull(4)) ? null : (string)reader[4];
				c.IdIdioma = (reader.IsDBNull(5)) ? null : (string)reader[5];
				c.IdMonedaComision = (reader.IsDBNull(6)) ? null : (string)reader[6];
				// The nullable percentage becomes null on DBNull. Otherwise the boxed decimal is
				// unboxed straight into decimal?.
				c.PorcentajeRetencion = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
				// FactorComision is unboxed as decimal with no null check. SqlClient returns both
				// money and decimal columns as System.Decimal, but any other CLR type would fail
				// this exact-type unbox.
				c.FactorComision = (decimal)reader[8];
				c.TipoComision = (int)reader[9];
				c.Observaciones = (reader.IsDBNull(10)) ? null : (string)reader[10];
				c.Bloqueado = (bool)reader[11];
				c.Direccion = (reader.IsDBNull(12)) ? null : (string)reader[12];
				c.CodigoPostal = (reader.IsDBNull(13)) ? null : (string)reader[13];
				c.Municipio = (reader.IsDBNull(14)) ? null : (string)reader[14];
				c.Provincia = (reader.IsDBNull(15)) ? null : (string)reader[15];
				c.IdPais = (reader.IsDBNull(16)) ? null : (string)reader[16];
				c.Telefono = (reader.IsDBNull(17)) ? null : (string)reader[17];
				c.FAX = (reader.IsDBNull(18)) ? null : (string)reader[18];
				c.EMail = (reader.IsDBNull(19)) ? null : (string)reader[19];
				c.Telefono2 = (reader.IsDBNull(20)) ? null : (string)reader[20];
				c.Firma = (reader.IsDBNull(21)) ? null : (string)reader[21];
				// The ImagenFirma column arrives as a byte array, or as null when the column is
				// DBNull.
				c.ImagenFirma = (reader.IsDBNull(22)) ? null : (byte[])reader[22];
				c.IdUsuario = (reader.IsDBNull(23)) ? null : (string)reader[23];
				c.Pertenece = (int)reader[24];
				c.IdProveedor = (reader.IsDBNull(25)) ? null : (string)reader[25];
				c.IdEmpleado = (reader.IsDBNull(26)) ? null : (string)reader[26];
				// Custom fields are optional. When none are registered, only the 27 fixed columns
				// are read.
				if (tmpcols != null)
				{
					foreach(LineaTabla col in tmpcols)
					{
						// Custom columns are located by name, so their position in the result set
						// does not matter, but GetOrdinal throws if a named column is missing. The
						// raw value is stored in CustomFields under the field name, and
						// DBNull.Value is stored as is.
						c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					}
				}
				
				// AcceptChanges runs while events are still suppressed, after the original key and
				// all fields are set. The values just read therefore become the entity's accepted
				// state.
				c.AcceptChanges();
				
			    c.SuppressEntityEvents = false;
				
				// The entity is added only after its events are re-enabled, so it enters the list
				// fully populated.
				rows.Add(c);
				#endregion
			}
            // Restores list notifications once all rows are in.
            rows.RaiseListChangedEvents = true;
			// Returns the same list instance it was given, now extended. Any earlier contents are
			// kept, not cleared.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Representantes"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Representantes"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Representantes entity)
		{
			// Reads at most one row. When the reader has none, the entity is left exactly as it
			// was and no exception is raised.
			if (!reader.Read()) return;
			
			// Uses the same ordinal layout as Fill. Unlike Fill, it does not switch on event
			// suppression and does not refresh custom fields.
			entity.IdRepresentante = (string)reader[0];
			// The original key is read by column name rather than ordinal 0. With the column
			// layout Fill expects, this is the same value, so OriginalIdRepresentante ends equal
			// to IdRepresentante.
			entity.OriginalIdRepresentante = (string)reader["IdRepresentante"];
			entity.Representante = (reader.IsDBNull(1)) ? null : (string)reader[1];
			entity.IdSysEmpresa = (long)reader[2];
			entity.RazonSocial = (reader.IsDBNull(3)) ? null : (string)reader[3];
			entity.CIFDNI = (reader.IsDBNull(4)) ? null : (string)reader[4];
			entity.IdIdioma = (reader.IsDBNull(5)) ? null : (string)reader[5];
			entity.IdMonedaComision = (reader.IsDBNull(6)) ? null : (string)reader[6];
			entity.PorcentajeRetencion = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
			entity.FactorComision = (decimal)reader[8];
			entity.TipoComision = (int)reader[9];
			entity.Observaciones = (reader.IsDBNull(10)) ? null : (string)reader[10];
			entity.Bloqueado = (bool)reader[11];
			entity.Direccion = (reader.IsDBNull(12)) ? null : (string)reader[12];
			entity.CodigoPostal = (reader.IsDBNull(13)) ? null : (string)reader[13];
			entity.Municipio = (reader.IsDBNull(14)) ? null : (string)reader[14];
			entity.Provincia = (reader.IsDBNull(15)) ? null : (string)reader[15];
			entity.IdPais = (reader.IsDBNull(16)) ? null : (string)reader[16];
			entity.Telefono = (reader.IsDBNull(17)) ? null : (string)reader[17];
			entity.FAX = (reader.IsDBNull(18)) ? null : (string)reader[18];
			entity.EMail = (reader.IsDBNull(19)) ? null : (string)reader[19];
			entity.Telefono2 = (reader.IsDBNull(20)) ? null : (string)reader[20];
			entity.Firma = (reader.IsDBNull(21)) ? null : (string)reader[21];
			entity.ImagenFirma = (reader.IsDBNull(22)) ? null : (byte[])reader[22];
			entity.IdUsuario = (reader.IsDBNull(23)) ? null : (string)reader[23];
			entity.Pertenece = (int)reader[24];
			entity.IdProveedor = (reader.IsDBNull(25)) ? null : (string)reader[25];
			entity.IdEmpleado = (reader.IsDBNull(26)) ? null : (string)reader[26];
			// As in Fill, the refreshed values are accepted as the entity's state once all fields
			// are set.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Representantes"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.Representantes object.</param>
		public static void RefreshEntity(DataSet dataSet, Representantes entity)
		{
			// Only the first row of the first table is used, and extra rows are ignored. An empty
			// table makes Rows[0] throw IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so the DataSet's column order does not matter, but
			// every fixed column name must exist in that table.
			entity.IdRepresentante = (string)dataRow["IdRepresentante"];
			entity.OriginalIdRepresentante = (string)dataRow["IdRepresentante"];
			entity.Representante = (Convert.IsDBNull(dataRow["Representante"])) ? null : (string)dataRow["Representante"];
			entity.IdSysEmpresa = (long)dataRow["IdSysEmpresa"];
			entity.RazonSocial = (Convert.IsDBNull(dataRow["RazonSocial"])) ? null : (string)dataRow["RazonSocial"];
			entity.CIFDNI = (Convert.IsDBNull(dataRow["CIFDNI"])) ? null : (string)dataRow["CIFDNI"];
			entity.IdIdioma = (Convert.IsDBNull(dataRow["IdIdioma"])) ? null : (string)dataRow["IdIdioma"];
			entity.IdMonedaComision = (Convert.IsDBNull(dataRow["IdMonedaComision"])) ? null : (string)dataRow["IdMonedaComision"];
			// Convert.IsDBNull is tested before each nullable column is cast. The non-nullable
			// columns are cast directly and throw InvalidCastException on DBNull.
			entity.PorcentajeRetencion = (Convert.IsDBNull(dataRow["PorcentajeRetencion"])) ? null : (System.Decimal?)dataRow["PorcentajeRetencion"];
			entity.FactorComision = (decimal)dataRow["FactorComision"];
			entity.TipoComision = (int)dataRow["TipoComision"];
			entity.Observaciones = (Convert.IsDBNull(dataRow["Observaciones"])) ? null : (string)dataRow["Observaciones"];
			entity.Bloqueado = (bool)dataRow["Bloqueado"];
			entity.Direccion = (Convert.IsDBNull(dataRow["Direccion"])) ? null : (string)dataRow["Direccion"];
			entity.CodigoPostal = (Convert.IsDBNull(dataRow["CodigoPostal"])) ? null : (string)dataRow["CodigoPostal"];
			entity.Municipio = (Convert.IsDBNull(dataRow["Municipio"])) ? null : (string)dataRow["Municipio"];
			entity.Provincia = (Convert.IsDBNull(dataRow["Provincia"])) ? null : (string)dataRow["Provincia"];
			entity.IdPais = (Convert.IsDBNull(dataRow["IdPais"])) ? null : (string)dataRow["IdPais"];
			entity.Telefono = (Convert.IsDBNull(dataRow["Telefono"])) ? null : (string)dataRow["Telefono"];
			entity.FAX = (Convert.IsDBNull(dataRow["FAX"])) ? null : (string)dataRow["FAX"];
			entity.EMail = (Convert.IsDBNull(dataRow["EMail"])) ? null : (string)dataRow["EMail"];
			entity.Telefono2 = (Convert.IsDBNull(dataRow["Telefono2"])) ? null : (string)dataRow["Telefono2"];
			entity.Firma = (Convert.IsDBNull(dataRow["Firma"])) ? null : (string)dataRow["Firma"];
			entity.ImagenFirma = (Convert.IsDBNull(dataRow["ImagenFirma"])) ? null : (byte[])dataRow["ImagenFirma"];
			entity.IdUsuario = (Convert.IsDBNull(dataRow["IdUsuario"])) ? null : (string)dataRow["IdUsuario"];
			entity.Pertenece = (int)dataRow["Pertenece"];
			entity.IdProveedor = (Convert.IsDBNull(dataRow["IdProveedor"])) ? null : (string)dataRow["IdProveedor"];
			entity.IdEmpleado = (Convert.IsDBNull(dataRow["IdEmpleado"])) ? null : (string)dataRow["IdEmpleado"];
			// Ends like the reader-based overload by accepting the refreshed values. CustomFields
			// are not touched.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collection based on the relationships defined on the table.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Representantes"/> object to load.</param>
		/// <param name="deep">Indicates if any child objects are loaded as well.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">A <see cref="Type"/> array that indicates what child properties should be loaded. Set to null for all.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used for tracking already loaded child collections.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Representantes entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a silent no-op, so callers can pass an unresolved reference without
			// checking it first.
			if (entity == null)
			{
				return;
			}
			
			#region IdEmpleadoSource
			// A parent reference is fetched only when two conditions hold: CanDeepLoad allows the
			// relation named by the "Type|Property" string, and the property is still null. A
			// reference already present is never reloaded or overwritten.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// The entity's own IdEmpleado is the lookup value, and whatever the provider
				// returns, null included, is stored in IdEmpleadoSource.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
		
				// The code recurses into the parent only for a deep load and only when a parent
				// was actually found.
				if (deep && entity.IdEmpleadoSource != null)
				{
					// SkipChildren is set for the duration of the parent's own DeepLoad and
					// cleared afterwards, so the shared DeepSession carries the flag only while
					// that nested call runs.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdIdiomaSource
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) 
				&& entity.IdIdiomaSource == null)
			{
				// The Idiomas reference follows the same pattern: a lookup by IdIdioma, then an
				// optional nested DeepLoad with SkipChildren raised around it.
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
		
				if (deep && entity.IdIdiomaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdMonedaComisionSource
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) 
				&& entity.IdMonedaComisionSource == null)
			{
				// The Monedas reference is resolved with GetByIdMoneda. The value comes from the
				// IdMonedaComision column, while the target key is named IdMoneda.
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision);
		
				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPaisSource
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				// The Paises reference is loaded by IdPais under the same conditions as the other
				// parent references.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais);
		
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdProveedorSource
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) 
				&& entity.IdProveedorSource == null)
			{
				// The Proveedor reference is loaded through IdProveedor. It is separate from
				// ProveedorCollection further down, which holds Proveedor rows that point back at
				// this entity.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
		
				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoComisionSource
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) 
				&& entity.TipoComisionSource == null)
			{
				// TipoComision is a non-nullable int, so this lookup always receives a number, 0
				// included, rather than null.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);
		
				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUsuarioSource
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// Usuarios is the last parent reference. After it, the method moves from parent
				// references to child collections.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
		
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
			
			
			#region PedidosCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// Child collections differ from parent references because the property has no null
			// check. An allowed relation is queried again and replaces any collection the entity
			// already held. Each query filters on this entity's IdRepresentante.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdRepresentante2", deepLoadType, innerList))
			{
				entity.PedidosCollectionGetByIdRepresentante2 = DataRepository.PedidosProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				// Further work is queued only for a deep load with at least one child. An empty
				// collection is still assigned but is not recursed into.
				if (deep && entity.PedidosCollectionGetByIdRepresentante2.Count > 0)
				{
					// The children's DeepLoad is not called here. It is stored as a delegate plus
					// its argument array under the property name, to run after every collection of
					// this entity has been fetched. Dictionary.Add throws on a repeated name, so
					// each relation uses its own key.
					deepHandles.Add("PedidosCollectionGetByIdRepresentante2", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Pedidos>)DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdRepresentante2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region PedidosCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Two relations link Pedidos to a representative, through IdRepresentante and through
			// IdRepresentante2. This one queries GetByIdRepresentante and the previous one
			// GetByIdRepresentante2, both with the same key value.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdRepresentante", deepLoadType, innerList))
			{
				entity.PedidosCollectionGetByIdRepresentante = DataRepository.PedidosProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.PedidosCollectionGetByIdRepresentante.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdRepresentante", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Pedidos>)DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdRepresentante, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region OfertasCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads Ofertas through IdRepresentante. The IdRepresentante2 relation to Ofertas is
			// loaded in its own section with a different dictionary key.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdRepresentante", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByIdRepresentante = DataRepository.OfertasProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.OfertasCollectionGetByIdRepresentante.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdRepresentante", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Ofertas>)DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdRepresentante, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region ClientesCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// Loads Clientes through IdRepresentante2. The relation name
			// ClientesCollectionGetByIdRepresentante2 also serves as the dictionary key.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdRepresentante2", deepLoadType, innerList))
			{
				entity.ClientesCollectionGetByIdRepresentante2 = DataRepository.ClientesProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.ClientesCollectionGetByIdRepresentante2.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdRepresentante2", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Clientes>)DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdRepresentante2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region GrupoComercialCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// For GrupoComercial the property name has no GetBy suffix, but the query still
			// filters on IdRepresentante2.
			if (CanDeepLoad(entity, "List<GrupoComercial>|GrupoComercialCollection", deepLoadType, innerList))
			{
				entity.GrupoComercialCollection = DataRepository.GrupoComercialProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.GrupoComercialCollection.Count > 0)
				{
					deepHandles.Add("GrupoComercialCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<GrupoComercial>)DataRepository.GrupoComercialProvider.DeepLoad,
					new object[] { transactionManager, entity.GrupoComercialCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region MuestraCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// Loads Muestra rows linked through IdRepresentante2 and queues their DeepLoad in the
			// same way.
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList))
			{
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.MuestraCollection.Count > 0)
				{
					deepHandles.Add("MuestraCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Muestra>)DataRepository.MuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region OfertasCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// This is the second Ofertas relation. Both Ofertas sections queue
			// OfertasProvider.DeepLoad, each under its own key.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdRepresentante2", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByIdRepresentante2 = DataRepository.OfertasProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.OfertasCollectionGetByIdRepresentante2.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdRepresentante2", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Ofertas>)DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdRepresentante2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region AlbaranCompraCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads AlbaranCompra rows filtered by IdRepresentante.
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<AlbaranCompra>)DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region AlbaranesCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// This is the first of two Albaranes relations and filters on IdRepresentante.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdRepresentante", deepLoadType, innerList))
			{
				entity.AlbaranesCollectionGetByIdRepresentante = DataRepository.AlbaranesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.AlbaranesCollectionGetByIdRepresentante.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdRepresentante", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Albaranes>)DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdRepresentante, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region PedidosCompraCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads PedidosCompra through IdRepresentante. Without deep, the collection is fetched
			// one level only and nothing is queued.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<PedidosCompra>)DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region SeguimientoComercialCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads SeguimientoComercial rows through IdRepresentante.
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepLoadType, innerList))
			{
				entity.SeguimientoComercialCollection = DataRepository.SeguimientoComercialProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.SeguimientoComercialCollection.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<SeguimientoComercial>)DataRepository.SeguimientoComercialProvider.DeepLoad,
					new object[] { transactionManager, entity.SeguimientoComercialCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region AlbaranesCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// This is the second Albaranes relation, queried with GetByIdRepresentante2.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdRepresentante2", deepLoadType, innerList))
			{
				entity.AlbaranesCollectionGetByIdRepresentante2 = DataRepository.AlbaranesProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.AlbaranesCollectionGetByIdRepresentante2.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdRepresentante2", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Albaranes>)DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdRepresentante2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region ContratosCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// Loads Contratos through IdRepresentante2. The IdRepresentante relation to Contratos
			// is handled last.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdRepresentante2", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByIdRepresentante2 = DataRepository.ContratosProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.ContratosCollectionGetByIdRepresentante2.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdRepresentante2", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Contratos>)DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdRepresentante2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region ContratosCompraCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads ContratosCompra through IdRepresentante.
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<ContratosCompra>)DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region ProveedorCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// ProveedorCollection holds Proveedor rows whose IdRepresentante is this entity,
			// unlike the single IdProveedorSource loaded earlier. A deep load can therefore reach
			// ProveedorProvider by two routes, each receiving the same DeepSession.
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Proveedor>)DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region ClientesCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads Clientes through IdRepresentante, the counterpart of the IdRepresentante2
			// section above.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdRepresentante", deepLoadType, innerList))
			{
				entity.ClientesCollectionGetByIdRepresentante = DataRepository.ClientesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.ClientesCollectionGetByIdRepresentante.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdRepresentante", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Clientes>)DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdRepresentante, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region GrupoEmpresarialCollection_From_IdRepresentante2 - One To Many - Or 1:N
						
			// Loads GrupoEmpresarial through IdRepresentante2.
			if (CanDeepLoad(entity, "List<GrupoEmpresarial>|GrupoEmpresarialCollection", deepLoadType, innerList))
			{
				entity.GrupoEmpresarialCollection = DataRepository.GrupoEmpresarialProvider.GetByIdRepresentante2(transactionManager, entity.IdRepresentante);

				if (deep && entity.GrupoEmpresarialCollection.Count > 0)
				{
					deepHandles.Add("GrupoEmpresarialCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<GrupoEmpresarial>)DataRepository.GrupoEmpresarialProvider.DeepLoad,
					new object[] { transactionManager, entity.GrupoEmpresarialCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region RepresentanteDocumentoCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads RepresentanteDocumento through IdRepresentante.
			if (CanDeepLoad(entity, "List<RepresentanteDocumento>|RepresentanteDocumentoCollection", deepLoadType, innerList))
			{
				entity.RepresentanteDocumentoCollection = DataRepository.RepresentanteDocumentoProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.RepresentanteDocumentoCollection.Count > 0)
				{
					deepHandles.Add("RepresentanteDocumentoCollection", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<RepresentanteDocumento>)DataRepository.RepresentanteDocumentoProvider.DeepLoad,
					new object[] { transactionManager, entity.RepresentanteDocumentoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region ContratosCollection_From_IdRepresentante - One To Many - Or 1:N
						
			// Loads Contratos through IdRepresentante. This is the last relation that may be
			// queued.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdRepresentante", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByIdRepresentante = DataRepository.ContratosProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				if (deep && entity.ContratosCollectionGetByIdRepresentante.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdRepresentante", 
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Contratos>)DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdRepresentante, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
    
			
			// Queued child loads run only at this point, each through DynamicInvoke with its
			// stored argument array. An exception inside one surfaces wrapped in a
			// TargetInvocationException and stops the remaining ones.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
	
			deepHandles = null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Returns rows from the Representantes table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Representantes objects.</returns>
		public override TList<Representantes> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter. The binding loop below then
			// runs zero times, and the command is built from the column type and orderBy alone.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The "Representantes_Find_Dynamic" command is requested with the RepresentantesColumn
			// type, the filter and the orderBy text, through a different GetCommandWrapper
			// overload than the fixed lookups use.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_Find_Dynamic", typeof(RepresentantesColumn), filter, orderBy);
			TList<Representantes> list = new TList<Representantes>();
			
			// Each filter entry becomes one input parameter with its own name, DbType and value.
			// For example, three filter conditions give three parameters, added in filter order.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", list));
			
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
				// Results are mapped by the same Fill as the fixed lookups, so the dynamic
				// procedure must return the standard column order.
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", list));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return list;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts the new entities of the collection into the Representantes table in a single bulk operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entities">The collection of Obvobex.Altrix.Model.Representantes objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Representantes> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the caller's transaction only when a TransactionManager is given
			// and is open. Otherwise SqlBulkCopy is created from the connection string and works
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The connection and transaction are taken with as casts. They must be SqlClient
				// types for SqlBulkCopy to use them.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// SqlBulkCopyOptions.CheckConstraints makes SQL Server check the destination
				// table's constraints while the rows are inserted.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Allows 360 seconds for the bulk copy operation before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Representantes";
			
			// The in-memory table mirrors the 27 fixed columns in Fill's order. Its AllowDBNull
			// flags match which columns Fill treats as nullable.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("IdRepresentante", typeof(string)).AllowDBNull = false;
			dataTable.Columns.Add("Representante", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("IdSysEmpresa", typeof(long)).AllowDBNull = false;
			dataTable.Columns.Add("RazonSocial", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("CIFDNI", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("IdIdioma", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("IdMonedaComision", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("PorcentajeRetencion", typeof(decimal)).AllowDBNull = true;
			dataTable.Columns.Add("FactorComision", typeof(decimal)).AllowDBNull = false;
			dataTable.Columns.Add("TipoComision", typeof(int)).AllowDBNull = false;
			dataTable.Columns.Add("Observaciones", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Bloqueado", typeof(bool)).AllowDBNull = false;
			dataTable.Columns.Add("Direccion", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("CodigoPostal", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Municipio", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Provincia", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("IdPais", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Telefono", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("FAX", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("EMail", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Telefono2", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Firma", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("ImagenFirma", typeof(byte[])).AllowDBNull = true;
			dataTable.Columns.Add("IdUsuario", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("Pertenece", typeof(int)).AllowDBNull = false;
			dataTable.Columns.Add("IdProveedor", typeof(string)).AllowDBNull = true;
			dataTable.Columns.Add("IdEmpleado", typeof(string)).AllowDBNull = true;
			
			// every column of the table maps onto the column of the same name
			foreach (DataColumn column in dataTable.Columns)
			{
				// Mapping each column to a destination column of the same name makes the copy
				// match columns by name, not by position.
				bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
			}
			
			foreach (Representantes entity in entities)
			{
				// Only entities in the Added state are copied; all others are skipped. For a list
				// of five where two are Added, two rows are sent.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["IdRepresentante"] = entity.IdRepresentante;
				row["Representante"] = entity.Representante;
				row["IdSysEmpresa"] = entity.IdSysEmpresa;
				row["RazonSocial"] = entity.RazonSocial;
				row["CIFDNI"] = entity.CIFDNI;
				row["IdIdioma"] = entity.IdIdioma;
				row["IdMonedaComision"] = entity.IdMonedaComision;
				// The nullable decimal is passed as the boxed value or replaced explicitly by
				// DBNull.Value.
				row["PorcentajeRetencion"] = entity.PorcentajeRetencion.HasValue ? (object)entity.PorcentajeRetencion : DBNull.Value;
				row["FactorComision"] = entity.FactorComision;
				row["TipoComision"] = entity.TipoComision;
				row["Observaciones"] = entity.Observaciones;
				row["Bloqueado"] = entity.Bloqueado;
				row["Direccion"] = entity.Direccion;
				row["CodigoPostal"] = entity.CodigoPostal;
				row["Municipio"] = entity.Municipio;
				row["Provincia"] = entity.Provincia;
				row["IdPais"] = entity.IdPais;
				row["Telefono"] = entity.Telefono;
				row["FAX"] = entity.FAX;
				row["EMail"] = entity.EMail;
				row["Telefono2"] = entity.Telefono2;
				row["Firma"] = entity.Firma;
				row["ImagenFirma"] = entity.ImagenFirma;
				row["IdUsuario"] = entity.IdUsuario;
				row["Pertenece"] = entity.Pertenece;
				row["IdProveedor"] = entity.IdProveedor;
				row["IdEmpleado"] = entity.IdEmpleado;
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// All collected rows are sent in one WriteToServer call. An empty table still
				// makes the call.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even when the write throws, releasing the bulk copy and any
				// connection it opened itself.
				bulkCopy.Close();
			}
			
			// This second pass runs only after a successful write. If WriteToServer throws, every
			// entity stays Added, and a later call would copy them again.
			foreach (Representantes entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// As in Insert, the original key is set to the current key before
					// AcceptChanges.
					entity.OriginalIdRepresentante = entity.IdRepresentante;
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Representantes object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Representantes object to insert.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Representantes entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_Insert");
			
			// OnDataRequesting is raised before any parameter is bound. Unlike in the read
			// methods, listeners see a command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The 27 named parameters cover every fixed column, and the procedure's parameter
			// names must match these strings.
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@Representante", DbType.String, entity.Representante);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			// HasValue chooses between the boxed decimal and DBNull.Value.
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion.HasValue ? (object)entity.PorcentajeRetencion : DBNull.Value);
			// FactorComision is sent as DbType.Currency, the money type on SQL Server, while
			// PorcentajeRetencion is sent as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, entity.Telefono2);
			database.AddInParameter(commandWrapper, "@Firma", DbType.String, entity.Firma);
			// ImagenFirma is bound as DbType.Binary and may be null.
			database.AddInParameter(commandWrapper, "@ImagenFirma", DbType.Binary, entity.ImagenFirma);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Pertenece", DbType.Int32, entity.Pertenece);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			
			// Custom fields become extra parameters named "@" plus the field name. Each is typed
			// by Utility.GetDbType from IdCampoSource and takes its value from the entity's
			// CustomFields.
			TList<LineaTabla> tmpcols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Representantes));
			if (tmpcols != null)
			{
				foreach (LineaTabla col in tmpcols)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
			}
			
			// The insert runs on the caller's transaction when one is given, otherwise directly
			// against the database.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The key is recorded as the original key whatever the affected count was. A later
			// Update of this entity therefore sends the same value for both key parameters.
			entity.OriginalIdRepresentante = entity.IdRepresentante;
			// AcceptChanges runs before OnDataRequested, so listeners already see the entity in
			// its accepted state.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero affected count gives true and 0 gives false, although the entity was
			// accepted above in both cases.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Representantes object to update.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Representantes entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Representantes_Update");
			
			// As in Insert, raised before the parameters are bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Both the current key and the loaded key are sent. After a row is renamed from "R01"
			// to "R02", @IdRepresentante carries "R02" while @OriginalIdRepresentante still
			// carries "R01", the value set by Fill or by the last Insert or Update.
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@OriginalIdRepresentante", DbType.String, entity.OriginalIdRepresentante);
			database.AddInParameter(commandWrapper, "@Representante", DbType.String, entity.Representante);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion.HasValue ? (object)entity.PorcentajeRetencion : DBNull.Value);
			// Uses the same parameter types as Insert, including Currency for FactorComision.
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, entity.Telefono2);
			database.AddInParameter(commandWrapper, "@Firma", DbType.String, entity.Firma);
			database.AddInParameter(commandWrapper, "@ImagenFirma", DbType.Binary, entity.ImagenFirma);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Pertenece", DbType.Int32, entity.Pertenece);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			
			// Custom fields are appended the same way as in Insert, after the fixed parameters.
			TList<LineaTabla> tmpcols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Representantes));
			if (tmpcols != null)
			{
				foreach (LineaTabla col in tmpcols)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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
			
			// After the write, the original key is brought up to the current key, so the next
			// Update of the same entity sends matching keys.
			entity.OriginalIdRepresentante = entity.IdRepresentante;
			
			// OnDataRequested fires before AcceptChanges here, the reverse of Insert, so listeners
			// still see the entity's pre-accept state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Zero affected rows returns false, e.g. when no row has the original key. The
			// original key and accepted state were still updated above.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Representantes object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Representantes instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">A <see cref="Type"/> array that indicates what child properties should be saved. Set to null for all.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used for tracking already loaded and saved types.</param>
		/// <returns>Returns false if the entity is null, otherwise true.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Representantes entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity returns false without saving anything. Otherwise the method returns
			// true whatever the individual saves reported.
			if (entity == null)
			{
				return false;
			}
				
						
			#region IdEmpleadoSource
			// A parent reference is saved first, provided CanDeepSave allows the relation and the
			// reference is set, so it is written before this entity's own row.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				// After the parent's Save, its key is copied into this entity's foreign-key field,
				// so a key assigned or changed while saving the parent is picked up.
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region IdIdiomaSource
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) 
				&& entity.IdIdiomaSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				// The Idiomas parent is saved, then IdIdioma is copied from it.
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion 
			
			#region IdMonedaComisionSource
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) 
				&& entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				// The Monedas key is named IdMoneda and is copied into IdMonedaComision.
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			#endregion 
			
			#region IdPaisSource
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// The Paises parent is saved, then IdPais is copied back.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			#region IdProveedorSource
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				// The Proveedor parent is saved, then IdProveedor is copied back.
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			#region TipoComisionSource
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) 
				&& entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				// The int TipoComision is copied back from the saved TipoComision entity.
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			#endregion 
			
			#region IdUsuarioSource
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// Usuarios is the last parent reference. Once all foreign keys are refreshed, the
				// root itself is saved.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			#region Save Root Entity through Provider
			// The root row is saved here only when it is not being deleted. A deleted root is
			// saved at the end, after its child collections have been processed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Pedidos>PedidosCollectionGetByIdRepresentante2
			// For child collections, CanDeepSave receives the collection itself rather than the
			// root entity.
			if (CanDeepSave(entity.PedidosCollectionGetByIdRepresentante2, "List<Pedidos>|PedidosCollectionGetByIdRepresentante2", deepSaveType, innerList))
			{
				foreach(Pedidos item in entity.PedidosCollectionGetByIdRepresentante2)
				{
					// A child that references a Representantes object through
					// IdRepresentante2Source keeps that object's key, and a child without such a
					// reference receives the root's IdRepresentante. For example, a Pedidos item
					// whose IdRepresentante2Source has key "R05" keeps "R05" even inside this
					// root's collection.
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				// The collection is queued when it still has items or has removed items. Deletions
				// alone are therefore enough to trigger the child DeepSave.
				if (entity.PedidosCollectionGetByIdRepresentante2.Count > 0 || entity.PedidosCollectionGetByIdRepresentante2.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdRepresentante2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Pedidos>)DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdRepresentante2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Pedidos>PedidosCollectionGetByIdRepresentante
			// For this Pedidos relation the foreign key written is IdRepresentante, not
			// IdRepresentante2, following the same Source-or-root rule.
			if (CanDeepSave(entity.PedidosCollectionGetByIdRepresentante, "List<Pedidos>|PedidosCollectionGetByIdRepresentante", deepSaveType, innerList))
			{
				foreach(Pedidos item in entity.PedidosCollectionGetByIdRepresentante)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.PedidosCollectionGetByIdRepresentante.Count > 0 || entity.PedidosCollectionGetByIdRepresentante.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdRepresentante",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Pedidos>)DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdRepresentante, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Ofertas>OfertasCollectionGetByIdRepresentante
			// Each Ofertas item in the IdRepresentante relation gets IdRepresentante from its own
			// Source when set, otherwise from the root.
			if (CanDeepSave(entity.OfertasCollectionGetByIdRepresentante, "List<Ofertas>|OfertasCollectionGetByIdRepresentante", deepSaveType, innerList))
			{
				foreach(Ofertas item in entity.OfertasCollectionGetByIdRepresentante)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.OfertasCollectionGetByIdRepresentante.Count > 0 || entity.OfertasCollectionGetByIdRepresentante.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdRepresentante",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Ofertas>)DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByIdRepresentante, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Clientes>ClientesCollectionGetByIdRepresentante2
			// For Clientes through IdRepresentante2, the key comes from IdRepresentante2Source or
			// from the root before the DeepSave is queued.
			if (CanDeepSave(entity.ClientesCollectionGetByIdRepresentante2, "List<Clientes>|ClientesCollectionGetByIdRepresentante2", deepSaveType, innerList))
			{
				foreach(Clientes item in entity.ClientesCollectionGetByIdRepresentante2)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.ClientesCollectionGetByIdRepresentante2.Count > 0 || entity.ClientesCollectionGetByIdRepresentante2.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdRepresentante2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Clientes>)DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdRepresentante2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region GrupoComercial>GrupoComercialCollection
			// GrupoComercial items have IdRepresentante2 refreshed, and the collection is queued
			// even when only DeletedItems is non-empty.
			if (CanDeepSave(entity.GrupoComercialCollection, "List<GrupoComercial>|GrupoComercialCollection", deepSaveType, innerList))
			{
				foreach(GrupoComercial item in entity.GrupoComercialCollection)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.GrupoComercialCollection.Count > 0 || entity.GrupoComercialCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GrupoComercialCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<GrupoComercial>)DataRepository.GrupoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.GrupoComercialCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Muestra>MuestraCollection
			// Muestra items are linked through IdRepresentante2 by the same Source-or-root rule.
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList))
			{
				foreach(Muestra item in entity.MuestraCollection)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Muestra>)DataRepository.MuestraProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Ofertas>OfertasCollectionGetByIdRepresentante2
			// For the second Ofertas relation, the key is written to IdRepresentante2. Both
			// Ofertas collections queue OfertasProvider.DeepSave under different keys.
			if (CanDeepSave(entity.OfertasCollectionGetByIdRepresentante2, "List<Ofertas>|OfertasCollectionGetByIdRepresentante2", deepSaveType, innerList))
			{
				foreach(Ofertas item in entity.OfertasCollectionGetByIdRepresentante2)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.OfertasCollectionGetByIdRepresentante2.Count > 0 || entity.OfertasCollectionGetByIdRepresentante2.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdRepresentante2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Ofertas>)DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByIdRepresentante2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region AlbaranCompra>AlbaranCompraCollection
			// AlbaranCompra items receive IdRepresentante from their Source or from the root.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(AlbaranCompra item in entity.AlbaranCompraCollection)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<AlbaranCompra>)DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Albaranes>AlbaranesCollectionGetByIdRepresentante
			// For the first Albaranes relation, IdRepresentante is refreshed on every item before
			// the save is queued.
			if (CanDeepSave(entity.AlbaranesCollectionGetByIdRepresentante, "List<Albaranes>|AlbaranesCollectionGetByIdRepresentante", deepSaveType, innerList))
			{
				foreach(Albaranes item in entity.AlbaranesCollectionGetByIdRepresentante)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.AlbaranesCollectionGetByIdRepresentante.Count > 0 || entity.AlbaranesCollectionGetByIdRepresentante.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdRepresentante",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Albaranes>)DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollectionGetByIdRepresentante, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PedidosCompra>PedidosCompraCollection
			// PedidosCompra items follow the IdRepresentante rule.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(PedidosCompra item in entity.PedidosCompraCollection)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<PedidosCompra>)DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region SeguimientoComercial>SeguimientoComercialCollection
			// SeguimientoComercial items follow the IdRepresentante rule.
			if (CanDeepSave(entity.SeguimientoComercialCollection, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepSaveType, innerList))
			{
				foreach(SeguimientoComercial item in entity.SeguimientoComercialCollection)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.SeguimientoComercialCollection.Count > 0 || entity.SeguimientoComercialCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<SeguimientoComercial>)DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Albaranes>AlbaranesCollectionGetByIdRepresentante2
			// For the second Albaranes relation, IdRepresentante2 is written, so one Albaranes row
			// can be touched through both collections.
			if (CanDeepSave(entity.AlbaranesCollectionGetByIdRepresentante2, "List<Albaranes>|AlbaranesCollectionGetByIdRepresentante2", deepSaveType, innerList))
			{
				foreach(Albaranes item in entity.AlbaranesCollectionGetByIdRepresentante2)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.AlbaranesCollectionGetByIdRepresentante2.Count > 0 || entity.AlbaranesCollectionGetByIdRepresentante2.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdRepresentante2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Albaranes>)DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollectionGetByIdRepresentante2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Contratos>ContratosCollectionGetByIdRepresentante2
			// Contratos linked through IdRepresentante2 have that key refreshed before saving.
			if (CanDeepSave(entity.ContratosCollectionGetByIdRepresentante2, "List<Contratos>|ContratosCollectionGetByIdRepresentante2", deepSaveType, innerList))
			{
				foreach(Contratos item in entity.ContratosCollectionGetByIdRepresentante2)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.ContratosCollectionGetByIdRepresentante2.Count > 0 || entity.ContratosCollectionGetByIdRepresentante2.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdRepresentante2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Contratos>)DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdRepresentante2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ContratosCompra>ContratosCompraCollection
			// ContratosCompra items receive IdRepresentante from their Source or from the root.
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				foreach(ContratosCompra item in entity.ContratosCompraCollection)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<ContratosCompra>)DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Proveedor>ProveedorCollection
			// ProveedorCollection items are children here, and their IdRepresentante is set. This
			// is independent of the IdProveedorSource parent saved earlier.
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach(Proveedor item in entity.ProveedorCollection)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Proveedor>)DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Clientes>ClientesCollectionGetByIdRepresentante
			// Clientes through IdRepresentante follow the IdRepresentante rule, the counterpart of
			// the IdRepresentante2 section.
			if (CanDeepSave(entity.ClientesCollectionGetByIdRepresentante, "List<Clientes>|ClientesCollectionGetByIdRepresentante", deepSaveType, innerList))
			{
				foreach(Clientes item in entity.ClientesCollectionGetByIdRepresentante)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.ClientesCollectionGetByIdRepresentante.Count > 0 || entity.ClientesCollectionGetByIdRepresentante.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdRepresentante",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Clientes>)DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdRepresentante, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region GrupoEmpresarial>GrupoEmpresarialCollection
			// GrupoEmpresarial items are linked through IdRepresentante2.
			if (CanDeepSave(entity.GrupoEmpresarialCollection, "List<GrupoEmpresarial>|GrupoEmpresarialCollection", deepSaveType, innerList))
			{
				foreach(GrupoEmpresarial item in entity.GrupoEmpresarialCollection)
				{
					if(item.IdRepresentante2Source != null)
					{
						item.IdRepresentante2 = item.IdRepresentante2Source.IdRepresentante;
					}
					else
					{
						item.IdRepresentante2 = entity.IdRepresentante;
					}
					
				}
				
				if (entity.GrupoEmpresarialCollection.Count > 0 || entity.GrupoEmpresarialCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GrupoEmpresarialCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<GrupoEmpresarial>)DataRepository.GrupoEmpresarialProvider.DeepSave,
						new object[] { transactionManager, entity.GrupoEmpresarialCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region RepresentanteDocumento>RepresentanteDocumentoCollection
			// RepresentanteDocumento items receive IdRepresentante from their Source or from the
			// root.
			if (CanDeepSave(entity.RepresentanteDocumentoCollection, "List<RepresentanteDocumento>|RepresentanteDocumentoCollection", deepSaveType, innerList))
			{
				foreach(RepresentanteDocumento item in entity.RepresentanteDocumentoCollection)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.RepresentanteDocumentoCollection.Count > 0 || entity.RepresentanteDocumentoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RepresentanteDocumentoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<RepresentanteDocumento>)DataRepository.RepresentanteDocumentoProvider.DeepSave,
						new object[] { transactionManager, entity.RepresentanteDocumentoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region Contratos>ContratosCollectionGetByIdRepresentante
			// Contratos through IdRepresentante is the last collection queued.
			if (CanDeepSave(entity.ContratosCollectionGetByIdRepresentante, "List<Contratos>|ContratosCollectionGetByIdRepresentante", deepSaveType, innerList))
			{
				foreach(Contratos item in entity.ContratosCollectionGetByIdRepresentante)
				{
					if(item.IdRepresentanteSource != null)
					{
						item.IdRepresentante = item.IdRepresentanteSource.IdRepresentante;
					}
					else
					{
						item.IdRepresentante = entity.IdRepresentante;
					}
					
				}
				
				if (entity.ContratosCollectionGetByIdRepresentante.Count > 0 || entity.ContratosCollectionGetByIdRepresentante.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdRepresentante",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Contratos>)DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdRepresentante, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
    
			
			
			// Queued child saves run only after the root's own Save, so each child carries the
			// root key already written. Exceptions surface wrapped in TargetInvocationException
			// and stop the remaining delegates.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted root is passed to Save only after every queued child DeepSave has run.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			// Returns true regardless of what the Save and DeepSave calls above reported.
			return true;
		}
		#endregion	
	} // end class
}
