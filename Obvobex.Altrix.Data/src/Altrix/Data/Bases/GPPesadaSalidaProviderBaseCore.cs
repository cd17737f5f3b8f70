/*
 * Reads and writes GPPesadaSalida rows in SQL Server through named stored procedures, a dynamic
 * find command and SqlBulkCopy, and maps each result row onto an entity by fixed column position.
 * The query methods share one path: build a command against a new SqlDatabase made from the stored
 * connection string, add parameters, raise OnDataRequesting, execute on the caller's transaction
 * when a TransactionManager is given and on the database otherwise, hand the reader to Fill, raise
 * OnDataRequested and close the reader in finally. Overloads without a TransactionManager pass
 * null and so run outside any transaction. DeepLoad and DeepSave walk nine parent relations and
 * two child collections through DataRepository providers. DeepSave saves parents, then a live
 * entity, then children, and saves a deleted entity only after its children.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPPesadaSalidaProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the underlying data source and persist data 
	/// using the stored procedures for this type.
	///</summary>
	public class GPPesadaSalidaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPPesadaSalida, Obvobex.Altrix.Model.GPPesadaSalidaKey>
	{		
		#region Fields
		/// <summary>
		/// Holds the only state the provider keeps between calls. Each method builds a new
		/// SqlDatabase from it, and BulkInsert builds a standalone SqlBulkCopy from it when no open
		/// transaction is given. There is no cached connection or command, so a new value affects
		/// only calls made after it is set.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region  Constructors
		///<summary>
		/// Initializes a new instance of the <c>GPPesadaSalidaProviderBaseCore</c> class.
		///</summary>
		public GPPesadaSalidaProviderBaseCore(string connectionString)
		{
		    // The value is stored without any check. A null or malformed string goes unnoticed
		    // here and only comes into play when a later method builds a SqlDatabase or
		    // SqlBulkCopy from it.
		    _connectionString = connectionString;
	    }

	    /// <summary>
		/// Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
        {
		    get { return _connectionString; }
			// Setting a new value takes effect on the next call, because no method keeps a
			// database object from an earlier call.
			set { _connectionString = value; }
	    }		
	    #endregion
		
		#region Get - Find - Delete methods from Stored Procedures
		
		/// <summary>
		/// 	Returns all GPPesadaSalida objects.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built for each call from the current connection string, so
			// concurrent calls on one provider share no connection object created here.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure gets no parameters. Fill reads columns by ordinal, so its result set
			// must list the 41 fixed columns in exactly the order Fill expects, starting with
			// IdSysPesada at position 0.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_Get_List");
			IDataReader reader = null;
		
			// The list is created before the requesting event so that handlers get the same
			// instance Fill will later populate and the requested event will report.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
	
			try
			{
				// Here the requesting event is raised inside the try, unlike the filtered lookups.
				// If a handler throws, the finally block still runs with reader still null, so
				// nothing is closed and the exception propagates.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			
				// A non-null TransactionManager makes the command run through the manager, joining
				// its transaction. With null, the command is executed against the database object
				// built from _connectionString.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fill appends to entityList and returns it. A result with no rows leaves the list
				// empty rather than null, so callers can rely on Count instead of a null check.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in finally, so it is released even when Fill throws on a
				// bad cast. In that case the exception propagates and the partly filled list is
				// not returned.
				if (reader != null) reader.Close();
				commandWrapper = null;			
			}
			
			return entityList;
		}
		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaSalidaKey key)
		{
			// The key object holds only IdSysPesada as far as this method uses it, so deleting by
			// key is the same as deleting by that one long value.
			return Delete(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPesada">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysPesada)
		{
			// Passing null for the TransactionManager makes the delete run directly against the
			// database instead of inside a caller's transaction.
			return Delete(null, _idSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPesada">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_Delete");
			
			// IdSysPesada is the only parameter sent to the delete procedure. It is bound as
			// Int64, matching the required column 0 that Fill reads as System.Int64.
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);

			// No try/finally surrounds this execution. An exception from ExecuteNonQuery therefore
			// propagates before OnDataRequested is raised, so handlers see a requesting event
			// without a matching requested event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// results takes the count returned by Utility.ExecuteNonQuery and starts at 0, so the
			// later zero test and conversion work on that count.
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
			
			// A count of 0 returns false, for example when no row has the given key. Any other
			// count reaches Convert.ToBoolean below: 1 gives true, and a negative count such as
			// -1, which ADO.NET reports when row counting is switched off, also gives true.
			if (results == 0) {return false;}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysAlbaran">. Eq.of Albaranes.IdSysAlbaran column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysAlbaran(System.Nullable<long> _idSysAlbaran)
		{
			// Forwards with a null TransactionManager. The nullable key is passed on unchanged, so
			// a null _idSysAlbaran reaches the parameter as null.
			return GetByIdSysAlbaran(null, _idSysAlbaran);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlbaran">. Eq.of Albaranes.IdSysAlbaran column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<long> _idSysAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// The key is nullable because Fill reads IdSysAlbaran, column 27, with an IsDBNull
			// check. A null argument is handed to AddInParameter as is. Whether rows with a NULL
			// IdSysAlbaran match depends on how the procedure compares the parameter.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, _idSysAlbaran);

			// In this and the other filtered lookups the requesting event comes before the try
			// block. A handler exception therefore leaves the method before the reader is ever
			// opened.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", entityList));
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
				
				// Rows are appended in the order the procedure returns them. Fill applies no
				// sorting or de-duplication, so the procedure alone decides the order.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", entityList));
			}
			finally
			{
				// Closing here also happens when the executor call itself throws after assigning
				// nothing; the null check covers that case.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysCliente">. Eq.of Clientes.IdSysEmpresa column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysCliente(long _idSysCliente)
		{
			// Unlike the Albaran lookup, this overload takes a plain long. Fill reads
			// IdSysCliente, column 2, as a required Int64 with no null check.
			return GetByIdSysCliente(null, _idSysCliente);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCliente">. Eq.of Clientes.IdSysEmpresa column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysCliente(TransactionManager transactionManager, long _idSysCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysCliente");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// Bound as Int64. The doc comment ties this column to Clientes.IdSysEmpresa, and
			// DeepLoad and DeepSave use IdSysEmpresa as the client key too.
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, _idSysCliente);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", entityList));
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
				
				// Each entity added by Fill already has AcceptChanges applied and its events
				// switched back on before it reaches entityList.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysArticulo">. Eq.of GPArticulo.IdSysArticulo column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Takes a non-nullable long because IdSysArticulo, column 5, is a required Int64 in
			// Fill, in BulkInsert and in the Insert and Update parameters.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo">. Eq.of GPArticulo.IdSysArticulo column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// Bound as Int64, the same DbType used for IdSysArticulo in Insert and Update, so
			// lookups and writes agree on the parameter type.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysConductor">. Eq.of GPConductor.IdSysConductor column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysConductor(System.Nullable<long> _idSysConductor)
		{
			// Nullable because IdSysConductor, column 23, may be NULL. Fill, BulkInsert, Insert
			// and Update all treat it as an optional Int64.
			return GetByIdSysConductor(null, _idSysConductor);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysConductor">. Eq.of GPConductor.IdSysConductor column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysConductor(TransactionManager transactionManager, System.Nullable<long> _idSysConductor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysConductor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// A null _idSysConductor is passed through to AddInParameter, in the same way as the
			// nullable Albaran key.
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysGranja">. Eq.of GPGranja.IdSysGranja column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysGranja(System.Nullable<int> _idSysGranja)
		{
			// One of two lookups keyed by a 32-bit value; the other is the silo lookup.
			// IdSysGranja is read as Int32? from column 3.
			return GetByIdSysGranja(null, _idSysGranja);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysGranja">. Eq.of GPGranja.IdSysGranja column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysGranja(TransactionManager transactionManager, System.Nullable<int> _idSysGranja)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysGranja");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// Bound as DbType.Int32, matching the Int32 column in BulkInsert's DataTable and the
			// Int32 parameter in Insert and Update.
			database.AddInParameter(commandWrapper, "@IdSysGranja", DbType.Int32, _idSysGranja);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysGranja", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysGranja", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysSiloOrigen">. Eq.of GPSilo.IdSysSilo column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysSiloOrigen(int _idSysSiloOrigen)
		{
			// The silo key is a required int, read without a null check from column 9, so this
			// overload takes a plain int rather than a nullable one.
			return GetByIdSysSiloOrigen(null, _idSysSiloOrigen);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSiloOrigen">. Eq.of GPSilo.IdSysSilo column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysSiloOrigen(TransactionManager transactionManager, int _idSysSiloOrigen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysSiloOrigen");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// Bound as Int32. The doc comment relates this column to GPSilo.IdSysSilo, which is
			// the property DeepSave copies back into IdSysSiloOrigen.
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, _idSysSiloOrigen);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloOrigen", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloOrigen", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idLineaAlbaran">. Eq.of LineasAlbaranes.IdLineaAlbaran column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdLineaAlbaran(System.Nullable<long> _idLineaAlbaran)
		{
			// Nullable because IdLineaAlbaran, column 29, is read with an IsDBNull check.
			return GetByIdLineaAlbaran(null, _idLineaAlbaran);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAlbaran">. Eq.of LineasAlbaranes.IdLineaAlbaran column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdLineaAlbaran(TransactionManager transactionManager, System.Nullable<long> _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdLineaAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// A null value is passed as is, in the same way as the other nullable foreign-key
			// lookups in this class.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idLineaPedido">. Eq.of LineasPedidos.IdLineaPedido column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdLineaPedido(System.Nullable<long> _idLineaPedido)
		{
			// Nullable to match column 28, which Fill reads with an IsDBNull check and BulkInsert
			// marks AllowDBNull.
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido">. Eq.of LineasPedidos.IdLineaPedido column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdLineaPedido(TransactionManager transactionManager, System.Nullable<long> _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdLineaPedido");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// Bound as Int64, like every long-keyed lookup here.
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idSysPedido">. Eq.of Pedidos.IdSysPedido column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysPedido(System.Nullable<long> _idSysPedido)
		{
			// Nullable to match IdSysPedido, column 4, which may be NULL.
			return GetByIdSysPedido(null, _idSysPedido);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPedido">. Eq.of Pedidos.IdSysPedido column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdSysPedido(TransactionManager transactionManager, System.Nullable<long> _idSysPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysPedido");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// Same parameter handling as the other nullable keys: a null argument is handed on
			// without turning it into DBNull.Value here.
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, _idSysPedido);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="_idTransportista">. Eq.of Transportistas.IdTransportista column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdTransportista(string _idTransportista)
		{
			// The transporter key is a string, not a number. A null argument is forwarded
			// unchanged.
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransportista">. Eq.of Transportistas.IdTransportista column.</param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> GetByIdTransportista(TransactionManager transactionManager, string _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdTransportista");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			// DbType.String is the Unicode string type, so SqlClient sends the value as nvarchar.
			// All text parameters in this class use it except Observaciones, which is bound as
			// AnsiString.
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.GPPesadaSalida Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaSalidaKey key)
		{
			// The key contributes only IdSysPesada. The result follows GetByIdSysPesada's rule:
			// the entity for one match, null for none, and an exception for several.
			return GetByIdSysPesada(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPPesadaSalida_IdSysPesada index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPesada"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.GPPesadaSalida class.</returns>
		public Obvobex.Altrix.Model.GPPesadaSalida GetByIdSysPesada(TransactionManager transactionManager, long _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// A list is used even though at most one row is expected, so that the number of rows
			// returned can be checked after Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_GetByIdSysPesada");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns that entity. No rows returns null, for example for a key that was
			// deleted. Two or more rows fall through to the DataException below, so a result that
			// is not unique is reported instead of silently returning the first row.
			if (entityList.Count == 1)
			{	
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
        #endregion

		#region Helper Functions
		/// <summary>
		/// 	Fill a TList&lt;GPPesadaSalida&gt; From a DataReader Object.
		/// </summary>
		/// <param name="reader">DataReader Object to Get Data From.</param>
		/// <param name="rows">TList&lt;GPPesadaSalida&gt; to fill.</param>
		/// <returns>Returns a Filled TList&lt;GPPesadaSalida&gt;.</returns>
		public static TList<GPPesadaSalida> Fill(IDataReader reader, TList<GPPesadaSalida> rows)
		{
            // Custom fields are looked up once per call, before the loop, and every row reuses
            // that list. When the lookup returns null, only the 41 fixed columns are read.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaSalida));

			// List-changed notifications are switched off while rows are added, so binding
			// consumers are not notified once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;

			// Reads until the current result set is exhausted. A reader with no rows leaves rows
			// unchanged and returns it as given, so rows may already hold entries from the caller.
			while (reader.Read())
			{
				// Entity events stay suppressed while all properties are assigned, so loading
				// values does not raise the entity's change notifications one property at a time.
				GPPesadaSalida c = new GPPesadaSalida();
				c.SuppressEntityEvents = true;
				
				// Columns are read by ordinal, 0 to 40, so the column order of every procedure
				// that feeds Fill is part of the contract. The direct casts throw
				// InvalidCastException if a required column comes back NULL or with another CLR
				// type, for example an int where Int64 is expected.
				c.IdSysPesada = (System.Int64)reader[0];
				// Records the key as loaded. Update sends it as @OriginalIdSysPesada next to the
				// current IdSysPesada, so an in-memory key change still carries the key the row
				// was read with.
				c.OriginalIdSysPesada = c.IdSysPesada;
				c.MatriculaVehiculo = (System.String)reader[1];
				c.IdSysCliente = (System.Int64)reader[2];
				// Nullable columns are tested with IsDBNull first because unboxing DBNull.Value to
				// int? throws. For example, a NULL in column 3 yields IdSysGranja = null, while 12
				// yields 12.
				c.IdSysGranja = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
				c.IdSysPedido = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
				c.IdSysArticulo = (System.Int64)reader[5];
				// The three weight columns are nullable decimals copied as read. PesoNeto is not
				// derived here from PesoBruto and Tara, so any relation between them has to be
				// kept by whoever writes them.
				c.PesoBruto = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
				c.PesoNeto = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
				c.Tara = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
				c.IdSysSiloOrigen = (System.Int32)reader[9];
				c.PesadaCompleta = (System.Boolean)reader[10];
				c.Compart1 = (System.Boolean)reader[11];
				c.Compart2 = (System.Boolean)reader[12];
				c.Compart3 = (System.Boolean)reader[13];
				c.Compart4 = (System.Boolean)reader[14];
				c.Compart5 = (System.Boolean)reader[15];
				c.Compart6 = (System.Boolean)reader[16];
				c.Compart7 = (System.Boolean)reader[17];
				c.Compart8 = (System.Boolean)reader[18];
				c.Sacos = (System.Boolean)reader[19];
				// Nullable text columns also go through IsDBNull, because casting DBNull.Value to
				// string throws instead of giving null.
				c.SiloGranja = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
				c.Medicado = (System.Boolean)reader[21];
				c.IdTransportista = (reader.IsDBNull(22)) ? null : (System.String)reader[22];
				c.IdSysConductor = (reader.IsDBNull(23)) ? null : (System.Int64?)reader[23];
				// FechaHoraEntrada is required and cast directly, while FechaHoraSalida and
				// FechaProduccion at 25 and 26 may be NULL and become null DateTime values.
				c.FechaHoraEntrada = (System.DateTime)reader[24];
				c.FechaHoraSalida = (reader.IsDBNull(25)) ? null : (System.DateTime?)reader[25];
				c.FechaProduccion = (reader.IsDBNull(26)) ? null : (System.DateTime?)reader[26];
				c.IdSysAlbaran = (reader.IsDBNull(27)) ? null : (System.Int64?)reader[27];
				c.IdLineaPedido = (reader.IsDBNull(28)) ? null : (System.Int64?)reader[28];
				c.IdLineaAlbaran = (reader.IsDBNull(29)) ? null : (System.Int64?)reader[29];
				c.MatriculaRemolque = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
				c.ListaMedicacion = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
				// EstadoPesada is a required Int32 read without a null check. It is stored as the
				// raw number, with no mapping to any named state here.
				c.EstadoPesada = (System.Int32)reader[32];
				c.IdSysFormula = (reader.IsDBNull(33)) ? null : (System.Int64?)reader[33];
				// PesadaFinalizada is a nullable bool, unlike the other flags, so it can be true,
				// false or null.
				c.PesadaFinalizada = (reader.IsDBNull(34)) ? null : (System.Boolean?)reader[34];
				c.Observaciones = (reader.IsDBNull(35)) ? null : (System.String)reader[35];
				c.IdSysContrato = (reader.IsDBNull(36)) ? null : (System.Int64?)reader[36];
				c.IdLineaContrato = (reader.IsDBNull(37)) ? null : (System.Int64?)reader[37];
				c.Conductor = (reader.IsDBNull(38)) ? null : (System.String)reader[38];
				c.CIFDNI = (reader.IsDBNull(39)) ? null : (System.String)reader[39];
				c.Transportista = (reader.IsDBNull(40)) ? null : (System.String)reader[40];
                // Custom fields are read by column name rather than position, so they may sit
                // anywhere in the result set. A name missing from the result set makes GetOrdinal
                // throw IndexOutOfRangeException.
                if (customFields != null)
                {
                    foreach (LineaTabla f in customFields)
                    {
                        // GetValue returns DBNull.Value for a NULL column, so a custom field entry
                        // holds DBNull.Value rather than null in that case.
                        c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
                    }
                }
                // AcceptChanges runs only after every fixed column and custom field is set, so
                // whatever state it records covers the complete loaded row.
                c.AcceptChanges();
				
				// Events are switched back on after AcceptChanges and before the entity joins the
				// list.
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			// Notifications resume once all rows are in. The same list instance is returned, which
			// lets callers use the return value or the argument interchangeably.
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object we want to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPPesadaSalida entity)
		{
			// Only the first row is used. With no rows the entity is left as it was and no
			// exception is raised. Any further rows are not read.
			if (!reader.Read()) return;
			
			entity.IdSysPesada = (System.Int64)reader[0];
			// The original key is read by name here, while Fill reads it by ordinal. Both read the
			// IdSysPesada column, so that column must be named IdSysPesada and also sit at
			// position 0.
			entity.OriginalIdSysPesada = (System.Int64)reader["IdSysPesada"];
			entity.MatriculaVehiculo = (System.String)reader[1];
			entity.IdSysCliente = (System.Int64)reader[2];
			entity.IdSysGranja = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
			entity.IdSysPedido = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
			entity.IdSysArticulo = (System.Int64)reader[5];
			entity.PesoBruto = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
			entity.PesoNeto = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
			entity.Tara = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
			entity.IdSysSiloOrigen = (System.Int32)reader[9];
			entity.PesadaCompleta = (System.Boolean)reader[10];
			entity.Compart1 = (System.Boolean)reader[11];
			entity.Compart2 = (System.Boolean)reader[12];
			entity.Compart3 = (System.Boolean)reader[13];
			entity.Compart4 = (System.Boolean)reader[14];
			entity.Compart5 = (System.Boolean)reader[15];
			entity.Compart6 = (System.Boolean)reader[16];
			entity.Compart7 = (System.Boolean)reader[17];
			entity.Compart8 = (System.Boolean)reader[18];
			entity.Sacos = (System.Boolean)reader[19];
			entity.SiloGranja = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
			entity.Medicado = (System.Boolean)reader[21];
			entity.IdTransportista = (reader.IsDBNull(22)) ? null : (System.String)reader[22];
			entity.IdSysConductor = (reader.IsDBNull(23)) ? null : (System.Int64?)reader[23];
			entity.FechaHoraEntrada = (System.DateTime)reader[24];
			entity.FechaHoraSalida = (reader.IsDBNull(25)) ? null : (System.DateTime?)reader[25];
			entity.FechaProduccion = (reader.IsDBNull(26)) ? null : (System.DateTime?)reader[26];
			entity.IdSysAlbaran = (reader.IsDBNull(27)) ? null : (System.Int64?)reader[27];
			entity.IdLineaPedido = (reader.IsDBNull(28)) ? null : (System.Int64?)reader[28];
			entity.IdLineaAlbaran = (reader.IsDBNull(29)) ? null : (System.Int64?)reader[29];
			entity.MatriculaRemolque = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
			entity.ListaMedicacion = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
			entity.EstadoPesada = (System.Int32)reader[32];
			entity.IdSysFormula = (reader.IsDBNull(33)) ? null : (System.Int64?)reader[33];
			entity.PesadaFinalizada = (reader.IsDBNull(34)) ? null : (System.Boolean?)reader[34];
			entity.Observaciones = (reader.IsDBNull(35)) ? null : (System.String)reader[35];
			entity.IdSysContrato = (reader.IsDBNull(36)) ? null : (System.Int64?)reader[36];
			entity.IdLineaContrato = (reader.IsDBNull(37)) ? null : (System.Int64?)reader[37];
			entity.Conductor = (reader.IsDBNull(38)) ? null : (System.String)reader[38];
			entity.CIFDNI = (reader.IsDBNull(39)) ? null : (System.String)reader[39];
			entity.Transportista = (reader.IsDBNull(40)) ? null : (System.String)reader[40];
			// Unlike Fill, this overload does not set SuppressEntityEvents and does not refresh
			// custom fields. Only the 41 fixed columns are copied before AcceptChanges.
			entity.AcceptChanges();
			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object we want to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPPesadaSalida entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty first
			// table makes the indexers throw IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are found by name here, so their order in the table does not matter, but
			// each name must exist or the DataRow indexer throws ArgumentException.
			entity.IdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			entity.OriginalIdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			entity.MatriculaVehiculo = (System.String)dataRow["MatriculaVehiculo"];
			entity.IdSysCliente = (System.Int64)dataRow["IdSysCliente"];
			// A DataRow stores NULL as DBNull.Value, which Convert.IsDBNull detects before the
			// nullable cast. Without that test the cast would throw on a NULL value.
			entity.IdSysGranja = Convert.IsDBNull(dataRow["IdSysGranja"]) ? null : (System.Int32?)dataRow["IdSysGranja"];
			entity.IdSysPedido = Convert.IsDBNull(dataRow["IdSysPedido"]) ? null : (System.Int64?)dataRow["IdSysPedido"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.PesoBruto = Convert.IsDBNull(dataRow["PesoBruto"]) ? null : (System.Decimal?)dataRow["PesoBruto"];
			entity.PesoNeto = Convert.IsDBNull(dataRow["PesoNeto"]) ? null : (System.Decimal?)dataRow["PesoNeto"];
			entity.Tara = Convert.IsDBNull(dataRow["Tara"]) ? null : (System.Decimal?)dataRow["Tara"];
			entity.IdSysSiloOrigen = (System.Int32)dataRow["IdSysSiloOrigen"];
			entity.PesadaCompleta = (System.Boolean)dataRow["PesadaCompleta"];
			entity.Compart1 = (System.Boolean)dataRow["Compart1"];
			entity.Compart2 = (System.Boolean)dataRow["Compart2"];
			entity.Compart3 = (System.Boolean)dataRow["Compart3"];
			entity.Compart4 = (System.Boolean)dataRow["Compart4"];
			entity.Compart5 = (System.Boolean)dataRow["Compart5"];
			entity.Compart6 = (System.Boolean)dataRow["Compart6"];
			entity.Compart7 = (System.Boolean)dataRow["Compart7"];
			entity.Compart8 = (System.Boolean)dataRow["Compart8"];
			entity.Sacos = (System.Boolean)dataRow["Sacos"];
			entity.SiloGranja = Convert.IsDBNull(dataRow["SiloGranja"]) ? null : (System.String)dataRow["SiloGranja"];
			entity.Medicado = (System.Boolean)dataRow["Medicado"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String)dataRow["IdTransportista"];
			entity.IdSysConductor = Convert.IsDBNull(dataRow["IdSysConductor"]) ? null : (System.Int64?)dataRow["IdSysConductor"];
			entity.FechaHoraEntrada = (System.DateTime)dataRow["FechaHoraEntrada"];
			entity.FechaHoraSalida = Convert.IsDBNull(dataRow["FechaHoraSalida"]) ? null : (System.DateTime?)dataRow["FechaHoraSalida"];
			entity.FechaProduccion = Convert.IsDBNull(dataRow["FechaProduccion"]) ? null : (System.DateTime?)dataRow["FechaProduccion"];
			entity.IdSysAlbaran = Convert.IsDBNull(dataRow["IdSysAlbaran"]) ? null : (System.Int64?)dataRow["IdSysAlbaran"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Int64?)dataRow["IdLineaPedido"];
			entity.IdLineaAlbaran = Convert.IsDBNull(dataRow["IdLineaAlbaran"]) ? null : (System.Int64?)dataRow["IdLineaAlbaran"];
			entity.MatriculaRemolque = Convert.IsDBNull(dataRow["MatriculaRemolque"]) ? null : (System.String)dataRow["MatriculaRemolque"];
			entity.ListaMedicacion = Convert.IsDBNull(dataRow["ListaMedicacion"]) ? null : (System.String)dataRow["ListaMedicacion"];
			entity.EstadoPesada = (System.Int32)dataRow["EstadoPesada"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.PesadaFinalizada = Convert.IsDBNull(dataRow["PesadaFinalizada"]) ? null : (System.Boolean?)dataRow["PesadaFinalizada"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdSysContrato = Convert.IsDBNull(dataRow["IdSysContrato"]) ? null : (System.Int64?)dataRow["IdSysContrato"];
			entity.IdLineaContrato = Convert.IsDBNull(dataRow["IdLineaContrato"]) ? null : (System.Int64?)dataRow["IdLineaContrato"];
			entity.Conductor = Convert.IsDBNull(dataRow["Conductor"]) ? null : (System.String)dataRow["Conductor"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? null : (System.String)dataRow["CIFDNI"];
			entity.Transportista = Convert.IsDBNull(dataRow["Transportista"]) ? null : (System.String)dataRow["Transportista"];
			// As in the reader overload, custom fields are not copied, and entity events are not
			// suppressed while the values are assigned.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(Obvobex.Altrix.Model.GPPesadaSalida,bool,Obvobex.Altrix.Data.DeepLoadType,System.Type[])"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object.</param>
		/// <param name="deep">Boolean. True will recursively load all composite propertys of it's child
		///  objects. False will only load the object's first level.</param>
		/// <param name="deepLoadType">
		/// Type of <see cref="DeepLoadType"/> enumeration. Includes or excludes
		/// a specified list of object graph paths during a deep load.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types to include or exclude from load.
		/// </param>
		/// <param name="innerList">
		/// A collection of child types for easy access.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaSalida entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity makes the call a no-op, so callers can pass the result of a lookup
			// that found nothing.
			if (entity == null)
				return;

			#region Composite Parent Properties
		
			#region Albaranes	
			// CanDeepLoad receives the relation as a "Type|Property" path with deepLoadType and
			// innerList. The second condition keeps an IdSysAlbaranSource that is already set
			// rather than querying again, which also stops parents from being reloaded on repeated
			// calls.
			if (CanDeepLoad(entity, "Albaranes|IdSysAlbaranSource", deepLoadType, innerList) 
				&& entity.IdSysAlbaranSource == null)
			{
				// A null IdSysAlbaran becomes default(long), 0, so the lookup runs with key 0. The
				// source stays null unless a row with key 0 exists. The same substitution is used
				// for the other nullable numeric keys below.
				entity.IdSysAlbaranSource = DataRepository.AlbaranesProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran.HasValue ? entity.IdSysAlbaran.Value : default(System.Int64));
				
				if (deep && entity.IdSysAlbaranSource != null)
				{
					// SkipChildren on the shared DeepSession is true only while the parent's
					// DeepLoad runs, and is set back to false afterwards, so the flag does not
					// carry over to the relations handled after this one.
					innerList.SkipChildren = true;				
					DataRepository.AlbaranesProvider.DeepLoad(transactionManager, entity.IdSysAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region Clientes	
			if (CanDeepLoad(entity, "Clientes|IdSysClienteSource", deepLoadType, innerList) 
				&& entity.IdSysClienteSource == null)
			{
				// The client lookup calls GetByIdSysEmpresa with IdSysCliente. That column is
				// required, so its value is passed straight through with no default substitution.
				entity.IdSysClienteSource = DataRepository.ClientesProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysCliente);
				
				if (deep && entity.IdSysClienteSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdSysClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region GPArticuloSource	
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				// IdSysArticulo is a required long, so it is passed directly to GPArticuloProvider
				// without a HasValue check.
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region GPConductor	
			if (CanDeepLoad(entity, "GPConductor|IdSysConductorSource", deepLoadType, innerList) 
				&& entity.IdSysConductorSource == null)
			{
				// A missing conductor key becomes 0 in the same way as IdSysAlbaran.
				entity.IdSysConductorSource = DataRepository.GPConductorProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor.HasValue ? entity.IdSysConductor.Value : default(System.Int64));
				
				if (deep && entity.IdSysConductorSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.GPConductorProvider.DeepLoad(transactionManager, entity.IdSysConductorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region GPGranja	
			if (CanDeepLoad(entity, "GPGranja|IdSysGranjaSource", deepLoadType, innerList) 
				&& entity.IdSysGranjaSource == null)
			{
				// The farm key is an int, so its null fallback is default(int), 0, rather than a
				// long.
				entity.IdSysGranjaSource = DataRepository.GPGranjaProvider.GetByIdSysGranja(transactionManager, entity.IdSysGranja.HasValue ? entity.IdSysGranja.Value : default(System.Int32));
				
				if (deep && entity.IdSysGranjaSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.GPGranjaProvider.DeepLoad(transactionManager, entity.IdSysGranjaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region GPSiloOrigenSource	
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloOrigenSource", deepLoadType, innerList) 
				&& entity.IdSysSiloOrigenSource == null)
			{
				// IdSysSiloOrigen is a required int, passed as is to
				// GPSiloProvider.GetByIdSysSilo.
				entity.IdSysSiloOrigenSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloOrigen);
				
				if (deep && entity.IdSysSiloOrigenSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloOrigenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region LineasAlbaranesSource	
			if (CanDeepLoad(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepLoadType, innerList) 
				&& entity.IdLineaAlbaranSource == null)
			{
				// A null IdLineaAlbaran becomes 0 before the lookup.
				entity.IdLineaAlbaranSource = DataRepository.LineasAlbaranesProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran.HasValue ? entity.IdLineaAlbaran.Value : default(System.Int64));
				
				if (deep && entity.IdLineaAlbaranSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.LineasAlbaranesProvider.DeepLoad(transactionManager, entity.IdLineaAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region LineasPedidosSource	
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) 
				&& entity.IdLineaPedidoSource == null)
			{
				// A null IdLineaPedido becomes 0 before the lookup.
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido.HasValue ? entity.IdLineaPedido.Value : default(System.Int64));
				
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region PedidosSource	
			if (CanDeepLoad(entity, "Pedidos|IdSysPedidoSource", deepLoadType, innerList) 
				&& entity.IdSysPedidoSource == null)
			{
				// A null IdSysPedido becomes 0 before the lookup.
				entity.IdSysPedidoSource = DataRepository.PedidosProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido.HasValue ? entity.IdSysPedido.Value : default(System.Int64));
				
				if (deep && entity.IdSysPedidoSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.PedidosProvider.DeepLoad(transactionManager, entity.IdSysPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#region TransportistasSource	
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				// A null IdTransportista becomes string.Empty, the string counterpart of the 0
				// used for the numeric keys. The source then stays null unless a transporter with
				// an empty key exists.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, (entity.IdTransportista == null) ? string.Empty : entity.IdTransportista);
				
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
                
			}
			#endregion 
			
			#endregion	
			
			#region Composite Child Properties
			// Child loads are queued here and run only after both collections have been fetched
			// and assigned. Each string key is added at most once, since Dictionary.Add throws on
			// a duplicate key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region GPDetallePesadaSalidaCollection
			// Unlike the parent relations, there is no check that the collection is already
			// loaded. Whenever CanDeepLoad allows it, GPDetallePesadaSalidaCollection is replaced
			// by a fresh query for this IdSysPesada.
			if (CanDeepLoad(entity, "List<GPDetallePesadaSalida>|GPDetallePesadaSalidaCollection", deepLoadType, innerList))
			{
				entity.GPDetallePesadaSalidaCollection = DataRepository.GPDetallePesadaSalidaProvider.GetByIdSysPesada(transactionManager, entity.IdSysPesada);
				
				// Recursion is queued only when deep is true and the query returned rows. An empty
				// collection has nothing further to load.
				if (deep && entity.GPDetallePesadaSalidaCollection.Count > 0)
				{
					// The provider's DeepLoad is captured as a DeepLoadHandle delegate. Its
					// arguments are stored in an object array in the order of that DeepLoad
					// overload, with the collection in place of a single entity.
					deepHandles.Add("GPDetallePesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<GPDetallePesadaSalida>) DataRepository.GPDetallePesadaSalidaProvider.DeepLoad, new object[] { transactionManager, entity.GPDetallePesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			
			#region GPLineaOrdenCargaCollection
			if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepLoadType, innerList))
			{
				// GPLineaOrdenCargaCollection is also replaced by a fresh query keyed on
				// IdSysPesada, following the same rule as the detail collection.
				entity.GPLineaOrdenCargaCollection = DataRepository.GPLineaOrdenCargaProvider.GetByIdSysPesada(transactionManager, entity.IdSysPesada);
				
				if (deep && entity.GPLineaOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<GPLineaOrdenCarga>) DataRepository.GPLineaOrdenCargaProvider.DeepLoad, new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Dictionary enumeration order is not guaranteed, so the two queued child loads must
			// not depend on running in a particular order.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke binds the object array to the delegate parameters at run time. A
				// count or type mismatch throws here, and exceptions thrown inside the child
				// DeepLoad arrive wrapped in TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			#endregion 
		}
		
		
		#endregion
		
		#region Find By DynamicParameters Methods
		
		/// <summary>
		/// Finds a row in the database by DynamicParameters.
		///</summary>
		/// <remarks>
		/// Although it may be possible to add and operator and dynamically
		/// alter a SQL statement but the <see cref="TList{T}.Find(Predicate{T}"/> method 
		/// performs significantly better because it uses indexed searches.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">DynamicFilterParameterCollection object.</param>
		/// <param name="orderBy">A string value.</param>
		/// <returns>Returns a TList of rows matching the filter.</returns>
		public override TList<GPPesadaSalida> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		      // A null parameters collection becomes an empty SqlFilterParameterCollection, so the
		      // command is built with no filter terms and the binding loop below does nothing.
		      SqlFilterParameterCollection whereClauseParameters = null;
		      
		      if(parameters == null)
		      {
				whereClauseParameters = new SqlFilterParameterCollection();
		      }
			  else
			  {
				// GetParameters turns the caller's collection into the SqlFilterParameter list
				// that both the command builder and the binding loop read.
				whereClauseParameters = parameters.GetParameters();
			  }
			  
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the GPPesadaSalidaColumn type, the filter collection and
			// orderBy, which is handed over as given. The filter values themselves are bound as
			// parameters afterwards in the loop.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPPesadaSalidaColumn), whereClauseParameters, orderBy);
			
			// Both the command builder and this loop read the same whereClauseParameters in index
			// order. Each entry adds one parameter under its own name and DbType, with the value
			// from GetValue.
			for(int whereParameterCounter = 0; whereParameterCounter < whereClauseParameters.Count; whereParameterCounter++)
			{
				SqlFilterParameter whereClauseParameter = whereClauseParameters[whereParameterCounter];
				database.AddInParameter(commandWrapper, whereClauseParameter.Name, whereClauseParameter.DbType, whereClauseParameter.GetValue());
			}
		
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>();
			// Both events for this call carry the name "Find" and the same entityList instance.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				
				// Filtered results go through the same Fill as the procedure lookups, so the
				// dynamic command must return the same 41 columns in the same order.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk method to insert many records
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <example>
		/// <code>
		/// using(SqlBulkCopy bulkCopy = new SqlBulkCopy(_connectionString))
		///  {
		///    bulkCopy.DestinationTableName = "dbo.[GPPesadaSalida]";
		///    bulkCopy.WriteToServer(dataReader);
		///  }
		/// </code>
		/// </example>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPPesadaSalida> entities)
		{
			// SqlBulkCopy writes straight to the table. It does not use the Insert procedure, does
			// not raise OnDataRequesting or OnDataRequested, and does not copy custom fields.
			SqlBulkCopy bulkCopy = null;
			
			// An open TransactionManager lends its connection and transaction, so the copy is part
			// of that transaction. A non-null manager that is not open falls back to a separate
			// connection built from _connectionString.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Both as casts give null if the transaction object is not a SqlClient one, and
				// SqlBulkCopy's constructor then rejects the null connection.
				SqlConnection internalConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints during the copy. Triggers do
				// not fire, because FireTriggers is not among the options.
				bulkCopy = new SqlBulkCopy(internalConnection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is 360 seconds, six minutes, for the whole copy, in place of the
			// SqlBulkCopy default of 30 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the bare table name, so it is resolved against the connection's
			// default schema.
			bulkCopy.DestinationTableName = "GPPesadaSalida";

			//Create DataTable to handle write operations
			DataTable dt = new DataTable();
			// The DataTable mirrors the 41 fixed columns in Fill's order. AllowDBNull follows
			// which entity properties are nullable, so a null in a required column, for example a
			// null MatriculaVehiculo, throws NoNullAllowedException when the row is added, before
			// any data reaches the server.
			DataColumn c = null;
			c = dt.Columns.Add("IdSysPesada", typeof(Int64));
			c.AllowDBNull = false;
			c = dt.Columns.Add("MatriculaVehiculo", typeof(String));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdSysCliente", typeof(Int64));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdSysGranja", typeof(Int32));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdSysPedido", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdSysArticulo", typeof(Int64));
			c.AllowDBNull = false;
			c = dt.Columns.Add("PesoBruto", typeof(Decimal));
			c.AllowDBNull = true;
			c = dt.Columns.Add("PesoNeto", typeof(Decimal));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Tara", typeof(Decimal));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdSysSiloOrigen", typeof(Int32));
			c.AllowDBNull = false;
			c = dt.Columns.Add("PesadaCompleta", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart1", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart2", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart3", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart4", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart5", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart6", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart7", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Compart8", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Sacos", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("SiloGranja", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Medicado", typeof(Boolean));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdTransportista", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdSysConductor", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("FechaHoraEntrada", typeof(DateTime));
			c.AllowDBNull = false;
			c = dt.Columns.Add("FechaHoraSalida", typeof(DateTime));
			c.AllowDBNull = true;
			c = dt.Columns.Add("FechaProduccion", typeof(DateTime));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdSysAlbaran", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdLineaPedido", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdLineaAlbaran", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("MatriculaRemolque", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("ListaMedicacion", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("EstadoPesada", typeof(Int32));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdSysFormula", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("PesadaFinalizada", typeof(Boolean));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Observaciones", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdSysContrato", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("IdLineaContrato", typeof(Int64));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Conductor", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("CIFDNI", typeof(String));
			c.AllowDBNull = true;
			c = dt.Columns.Add("Transportista", typeof(String));
			c.AllowDBNull = true;

			// Mappings are by name, from DataTable column to table column, so the server table's
			// column order need not match. A destination name the table lacks makes WriteToServer
			// fail.
			bulkCopy.ColumnMappings.Add("IdSysPesada", "IdSysPesada");
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			bulkCopy.ColumnMappings.Add("IdSysCliente", "IdSysCliente");
			bulkCopy.ColumnMappings.Add("IdSysGranja", "IdSysGranja");
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("PesoBruto", "PesoBruto");
			bulkCopy.ColumnMappings.Add("PesoNeto", "PesoNeto");
			bulkCopy.ColumnMappings.Add("Tara", "Tara");
			bulkCopy.ColumnMappings.Add("IdSysSiloOrigen", "IdSysSiloOrigen");
			bulkCopy.ColumnMappings.Add("PesadaCompleta", "PesadaCompleta");
			bulkCopy.ColumnMappings.Add("Compart1", "Compart1");
			bulkCopy.ColumnMappings.Add("Compart2", "Compart2");
			bulkCopy.ColumnMappings.Add("Compart3", "Compart3");
			bulkCopy.ColumnMappings.Add("Compart4", "Compart4");
			bulkCopy.ColumnMappings.Add("Compart5", "Compart5");
			bulkCopy.ColumnMappings.Add("Compart6", "Compart6");
			bulkCopy.ColumnMappings.Add("Compart7", "Compart7");
			bulkCopy.ColumnMappings.Add("Compart8", "Compart8");
			bulkCopy.ColumnMappings.Add("Sacos", "Sacos");
			bulkCopy.ColumnMappings.Add("SiloGranja", "SiloGranja");
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista");
			bulkCopy.ColumnMappings.Add("IdSysConductor", "IdSysConductor");
			bulkCopy.ColumnMappings.Add("FechaHoraEntrada", "FechaHoraEntrada");
			bulkCopy.ColumnMappings.Add("FechaHoraSalida", "FechaHoraSalida");
			bulkCopy.ColumnMappings.Add("FechaProduccion", "FechaProduccion");
			bulkCopy.ColumnMappings.Add("IdSysAlbaran", "IdSysAlbaran");
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
			bulkCopy.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran");
			bulkCopy.ColumnMappings.Add("MatriculaRemolque", "MatriculaRemolque");
			bulkCopy.ColumnMappings.Add("ListaMedicacion", "ListaMedicacion");
			bulkCopy.ColumnMappings.Add("EstadoPesada", "EstadoPesada");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("PesadaFinalizada", "PesadaFinalizada");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
			bulkCopy.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato");
			bulkCopy.ColumnMappings.Add("Conductor", "Conductor");
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI");
			bulkCopy.ColumnMappings.Add("Transportista", "Transportista");

			// Only entities in the Added state are copied. Entities in any other state are skipped
			// without notice.
			foreach(Obvobex.Altrix.Model.GPPesadaSalida entity in entities)
			{
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow dr = dt.NewRow();

                    dr["IdSysPesada"] = entity.IdSysPesada;
                    dr["MatriculaVehiculo"] = entity.MatriculaVehiculo;
                    dr["IdSysCliente"] = entity.IdSysCliente;
                    // Nullable value properties are written as their boxed value or as
                    // DBNull.Value. For example, IdSysGranja = null writes DBNull, while
                    // IdSysGranja = 7 writes 7.
                    dr["IdSysGranja"] = entity.IdSysGranja.HasValue ? (object) entity.IdSysGranja : DBNull.Value;
                    dr["IdSysPedido"] = entity.IdSysPedido.HasValue ? (object) entity.IdSysPedido : DBNull.Value;
                    dr["IdSysArticulo"] = entity.IdSysArticulo;
                    dr["PesoBruto"] = entity.PesoBruto.HasValue ? (object) entity.PesoBruto : DBNull.Value;
                    dr["PesoNeto"] = entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value;
                    dr["Tara"] = entity.Tara.HasValue ? (object) entity.Tara : DBNull.Value;
                    dr["IdSysSiloOrigen"] = entity.IdSysSiloOrigen;
                    dr["PesadaCompleta"] = entity.PesadaCompleta;
                    dr["Compart1"] = entity.Compart1;
                    dr["Compart2"] = entity.Compart2;
                    dr["Compart3"] = entity.Compart3;
                    dr["Compart4"] = entity.Compart4;
                    dr["Compart5"] = entity.Compart5;
                    dr["Compart6"] = entity.Compart6;
                    dr["Compart7"] = entity.Compart7;
                    dr["Compart8"] = entity.Compart8;
                    dr["Sacos"] = entity.Sacos;
                    // Strings are assigned directly, with no DBNull substitution, unlike the
                    // nullable numbers and dates above.
                    dr["SiloGranja"] = entity.SiloGranja;
                    dr["Medicado"] = entity.Medicado;
                    dr["IdTransportista"] = entity.IdTransportista;
                    dr["IdSysConductor"] = entity.IdSysConductor.HasValue ? (object) entity.IdSysConductor : DBNull.Value;
                    dr["FechaHoraEntrada"] = entity.FechaHoraEntrada;
                    dr["FechaHoraSalida"] = entity.FechaHoraSalida.HasValue ? (object) entity.FechaHoraSalida : DBNull.Value;
                    dr["FechaProduccion"] = entity.FechaProduccion.HasValue ? (object) entity.FechaProduccion : DBNull.Value;
                    dr["IdSysAlbaran"] = entity.IdSysAlbaran.HasValue ? (object) entity.IdSysAlbaran : DBNull.Value;
                    dr["IdLineaPedido"] = entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : DBNull.Value;
                    dr["IdLineaAlbaran"] = entity.IdLineaAlbaran.HasValue ? (object) entity.IdLineaAlbaran : DBNull.Value;
                    dr["MatriculaRemolque"] = entity.MatriculaRemolque;
                    dr["ListaMedicacion"] = entity.ListaMedicacion;
                    dr["EstadoPesada"] = entity.EstadoPesada;
                    dr["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : DBNull.Value;
                    dr["PesadaFinalizada"] = entity.PesadaFinalizada.HasValue ? (object) entity.PesadaFinalizada : DBNull.Value;
                    dr["Observaciones"] = entity.Observaciones;
                    dr["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : DBNull.Value;
                    dr["IdLineaContrato"] = entity.IdLineaContrato.HasValue ? (object) entity.IdLineaContrato : DBNull.Value;
                    dr["Conductor"] = entity.Conductor;
                    dr["CIFDNI"] = entity.CIFDNI;
                    dr["Transportista"] = entity.Transportista;
					// Rows are added one at a time. A null in a column with AllowDBNull false
					// throws here and ends the method before WriteToServer runs.
					dt.Rows.Add(dr);
                }
			}
			
			try
			{
				// BatchSize is left at its default, so all collected rows go to the server in a
				// single batch. If no entity was in the Added state, the table is empty and no
				// rows are written.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				// Close runs in finally, so the bulk copy object is released even when
				// WriteToServer throws.
				bulkCopy.Close();
			}
			
			// Entities are marked as saved only after a successful write. If WriteToServer throws,
			// this loop is never reached and they stay in the Added state.
			foreach(Obvobex.Altrix.Model.GPPesadaSalida entity in entities)
			{
                if (entity.EntityState == EntityState.Added)
                {
                    // Setting the original key to the inserted key means a later Update sends this
                    // value as @OriginalIdSysPesada.
                    entity.OriginalIdSysPesada = entity.IdSysPesada;
                    entity.AcceptChanges();
                }
			}
		}
			
		#endregion	
		
		#region Custom Insert, Update and Delete Methods
		
		/// <summary>
		/// 	Inserts a GPPesadaSalida record using a SQL 'Insert' statement.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPPesadaSalida Object.</param>
		/// <returns>Returns <c>true</c> if the operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaSalida entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_Insert");
			
			// The requesting event fires before any parameter is added, so handlers see the
			// command without its parameters. Update follows the same order.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// IdSysPesada is supplied by the caller as an input parameter, and no generated key is
			// read back. The entity's key is therefore taken as final when the call is made.
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, entity.IdSysCliente);
			// Nullable properties go through HasValue and are sent as their value or as
			// DBNull.Value. For example, IdSysGranja = null sends DBNull for @IdSysGranja.
			database.AddInParameter(commandWrapper, "@IdSysGranja", DbType.Int32, entity.IdSysGranja.HasValue ? (object)entity.IdSysGranja : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal, entity.PesoBruto.HasValue ? (object)entity.PesoBruto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? (object)entity.PesoNeto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tara", DbType.Decimal, entity.Tara.HasValue ? (object)entity.Tara : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, entity.IdSysSiloOrigen);
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta);
			database.AddInParameter(commandWrapper, "@Compart1", DbType.Boolean, entity.Compart1);
			database.AddInParameter(commandWrapper, "@Compart2", DbType.Boolean, entity.Compart2);
			database.AddInParameter(commandWrapper, "@Compart3", DbType.Boolean, entity.Compart3);
			database.AddInParameter(commandWrapper, "@Compart4", DbType.Boolean, entity.Compart4);
			database.AddInParameter(commandWrapper, "@Compart5", DbType.Boolean, entity.Compart5);
			database.AddInParameter(commandWrapper, "@Compart6", DbType.Boolean, entity.Compart6);
			database.AddInParameter(commandWrapper, "@Compart7", DbType.Boolean, entity.Compart7);
			database.AddInParameter(commandWrapper, "@Compart8", DbType.Boolean, entity.Compart8);
			database.AddInParameter(commandWrapper, "@Sacos", DbType.Boolean, entity.Sacos);
			// String properties are passed as they are, with no DBNull substitution, so a null
			// string goes to AddInParameter as null.
			database.AddInParameter(commandWrapper, "@SiloGranja", DbType.String, entity.SiloGranja);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor.HasValue ? (object)entity.IdSysConductor : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, entity.FechaHoraSalida.HasValue ? (object)entity.FechaHoraSalida : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaProduccion", DbType.DateTime, entity.FechaProduccion.HasValue ? (object)entity.FechaProduccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran.HasValue ? (object)entity.IdSysAlbaran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);
			database.AddInParameter(commandWrapper, "@ListaMedicacion", DbType.String, entity.ListaMedicacion);
			database.AddInParameter(commandWrapper, "@EstadoPesada", DbType.Int32, entity.EstadoPesada);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesadaFinalizada", DbType.Boolean, entity.PesadaFinalizada.HasValue ? (object)entity.PesadaFinalizada : System.DBNull.Value);
			// Observaciones is the only parameter bound as DbType.AnsiString, which is
			// non-Unicode, while every other text parameter uses DbType.String.
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.AnsiString, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Transportista", DbType.String, entity.Transportista);

            // Custom fields are looked up again and each one adds an extra parameter named "@"
            // plus its Campo, typed by Utility.GetDbType from IdCampoSource. A field whose Campo
            // is X adds @X, so the procedure must accept one parameter per field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaSalida));
            
            if (customFields != null)
            {
                foreach (LineaTabla f in customFields)
                {
                    // The value comes from entity.CustomFields under the field's own name, so
                    // every listed custom field needs an entry on the entity.
                    database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
                }
            }
            
			// results starts at 0 and takes the count returned by Utility.ExecuteNonQuery.
			int results = 0;
			if (transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			
            // The original key and AcceptChanges are applied whatever results is. A zero count
            // therefore still leaves the entity marked as saved while the method returns false.
            entity.OriginalIdSysPesada = entity.IdSysPesada;
            entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero count converts to true: 1 gives true, 0 gives false and -1 gives true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Updates an existing <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object using a SQL 'UPDATE' statement.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object.</param>
		/// <returns>Returns <c>true</c> if the operation was successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaSalida entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaSalida_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			// Both the current key and the key as loaded are sent, so a changed IdSysPesada
			// reaches the procedure together with the value the row was read with.
			database.AddInParameter(commandWrapper, "@OriginalIdSysPesada", DbType.Int64, entity.OriginalIdSysPesada);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, entity.IdSysCliente);
			database.AddInParameter(commandWrapper, "@IdSysGranja", DbType.Int32, entity.IdSysGranja.HasValue ? (object)entity.IdSysGranja : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal, entity.PesoBruto.HasValue ? (object)entity.PesoBruto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? (object)entity.PesoNeto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tara", DbType.Decimal, entity.Tara.HasValue ? (object)entity.Tara : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, entity.IdSysSiloOrigen);
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta);
			database.AddInParameter(commandWrapper, "@Compart1", DbType.Boolean, entity.Compart1);
			database.AddInParameter(commandWrapper, "@Compart2", DbType.Boolean, entity.Compart2);
			database.AddInParameter(commandWrapper, "@Compart3", DbType.Boolean, entity.Compart3);
			database.AddInParameter(commandWrapper, "@Compart4", DbType.Boolean, entity.Compart4);
			database.AddInParameter(commandWrapper, "@Compart5", DbType.Boolean, entity.Compart5);
			database.AddInParameter(commandWrapper, "@Compart6", DbType.Boolean, entity.Compart6);
			database.AddInParameter(commandWrapper, "@Compart7", DbType.Boolean, entity.Compart7);
			database.AddInParameter(commandWrapper, "@Compart8", DbType.Boolean, entity.Compart8);
			database.AddInParameter(commandWrapper, "@Sacos", DbType.Boolean, entity.Sacos);
			database.AddInParameter(commandWrapper, "@SiloGranja", DbType.String, entity.SiloGranja);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor.HasValue ? (object)entity.IdSysConductor : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, entity.FechaHoraSalida.HasValue ? (object)entity.FechaHoraSalida : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaProduccion", DbType.DateTime, entity.FechaProduccion.HasValue ? (object)entity.FechaProduccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran.HasValue ? (object)entity.IdSysAlbaran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);
			database.AddInParameter(commandWrapper, "@ListaMedicacion", DbType.String, entity.ListaMedicacion);
			database.AddInParameter(commandWrapper, "@EstadoPesada", DbType.Int32, entity.EstadoPesada);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesadaFinalizada", DbType.Boolean, entity.PesadaFinalizada.HasValue ? (object)entity.PesadaFinalizada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.AnsiString, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Transportista", DbType.String, entity.Transportista);
			
            // As in Insert, every custom field adds one "@"-prefixed parameter, so Insert and
            // Update expect the same extra parameters.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaSalida));
            
            if (customFields != null)
            {
                foreach (LineaTabla f in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
                }
            }

			int results = 0;
			if (transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			
            // After the update the loaded key is set to the current key, so the next Update sends
            // the new value as @OriginalIdSysPesada.
            entity.OriginalIdSysPesada = entity.IdSysPesada;
			
			// Here OnDataRequested fires before AcceptChanges, the reverse of Insert, so handlers
			// run before the entity's changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
			// As in Insert, any non-zero count gives true and a count of 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepSave(TransactionManager,Obvobex.Altrix.Model.GPPesadaSalida,DeepSaveType,System.Type[])"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> object.</param>
		/// <param name="deepSaveType">
		/// Type of <see cref="DeepSaveType"/> enumeration. Includes or excludes
		/// a specified list of object graph paths during a deep save.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types to include or exclude from save.
		/// </param>
		/// <param name="innerList">
		/// A collection of child types for easy access.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaSalida entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{					
		    // A null entity returns false. Every other path ends at the final return true,
		    // whatever the individual Save calls report.
		    if (entity == null)
		        return false;
		        
			#region Composite Parent Properties
			// Parents are saved before the entity so their keys can be copied into this entity's
			// foreign-key properties before the entity itself is written.
			AlbaranesProviderBase AlbaranesProvider = DataRepository.AlbaranesProvider;
			// Unlike DeepLoad, a parent is saved only when its source object is set. A null source
			// leaves IdSysAlbaran untouched.
			if (CanDeepSave(entity, "Albaranes|IdSysAlbaranSource", deepSaveType, innerList) 
				&& entity.IdSysAlbaranSource != null)
			{
				AlbaranesProvider.Save(transactionManager, entity.IdSysAlbaranSource);
				// The key is copied after Save, so a key set while saving the parent reaches this
				// entity. For example, if a new Albaranes source has IdSysAlbaran 15 after saving,
				// this entity's IdSysAlbaran becomes 15.
				entity.IdSysAlbaran = entity.IdSysAlbaranSource.IdSysAlbaran;
			}
			ClientesProviderBase ClientesProvider = DataRepository.ClientesProvider;
			if (CanDeepSave(entity, "Clientes|IdSysClienteSource", deepSaveType, innerList) 
				&& entity.IdSysClienteSource != null)
			{
				ClientesProvider.Save(transactionManager, entity.IdSysClienteSource);
				// The client key is taken from IdSysEmpresa, matching the GetByIdSysEmpresa lookup
				// DeepLoad uses for the same relation.
				entity.IdSysCliente = entity.IdSysClienteSource.IdSysEmpresa;
			}
			GPArticuloProviderBase GPArticuloProvider = DataRepository.GPArticuloProvider;
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// IdSysArticulo is copied from the saved GPArticulo source.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			GPConductorProviderBase GPConductorProvider = DataRepository.GPConductorProvider;
			if (CanDeepSave(entity, "GPConductor|IdSysConductorSource", deepSaveType, innerList) 
				&& entity.IdSysConductorSource != null)
			{
				GPConductorProvider.Save(transactionManager, entity.IdSysConductorSource);
				// The conductor key is copied from the saved source, turning a null IdSysConductor
				// into that source's value.
				entity.IdSysConductor = entity.IdSysConductorSource.IdSysConductor;
			}
			GPGranjaProviderBase GPGranjaProvider = DataRepository.GPGranjaProvider;
			if (CanDeepSave(entity, "GPGranja|IdSysGranjaSource", deepSaveType, innerList) 
				&& entity.IdSysGranjaSource != null)
			{
				GPGranjaProvider.Save(transactionManager, entity.IdSysGranjaSource);
				// The farm key is copied from the saved GPGranja source into the nullable
				// IdSysGranja.
				entity.IdSysGranja = entity.IdSysGranjaSource.IdSysGranja;
			}
			GPSiloProviderBase GPSiloProvider = DataRepository.GPSiloProvider;
			if (CanDeepSave(entity, "GPSilo|IdSysSiloOrigenSource", deepSaveType, innerList) 
				&& entity.IdSysSiloOrigenSource != null)
			{
				GPSiloProvider.Save(transactionManager, entity.IdSysSiloOrigenSource);
				// The silo source's IdSysSilo goes into IdSysSiloOrigen. The property names
				// differ, but it is the same relation DeepLoad resolves with GetByIdSysSilo.
				entity.IdSysSiloOrigen = entity.IdSysSiloOrigenSource.IdSysSilo;
			}
			LineasAlbaranesProviderBase LineasAlbaranesProvider = DataRepository.LineasAlbaranesProvider;
			if (CanDeepSave(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepSaveType, innerList) 
				&& entity.IdLineaAlbaranSource != null)
			{
				LineasAlbaranesProvider.Save(transactionManager, entity.IdLineaAlbaranSource);
				// IdLineaAlbaran is taken from the saved LineasAlbaranes source.
				entity.IdLineaAlbaran = entity.IdLineaAlbaranSource.IdLineaAlbaran;
			}
			LineasPedidosProviderBase LineasPedidosProvider = DataRepository.LineasPedidosProvider;
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) 
				&& entity.IdLineaPedidoSource != null)
			{
				LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				// IdLineaPedido is taken from the saved LineasPedidos source.
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			PedidosProviderBase PedidosProvider = DataRepository.PedidosProvider;
			if (CanDeepSave(entity, "Pedidos|IdSysPedidoSource", deepSaveType, innerList) 
				&& entity.IdSysPedidoSource != null)
			{
				PedidosProvider.Save(transactionManager, entity.IdSysPedidoSource);
				// IdSysPedido is taken from the saved Pedidos source.
				entity.IdSysPedido = entity.IdSysPedidoSource.IdSysPedido;
			}
			TransportistasProviderBase TransportistasProvider = DataRepository.TransportistasProvider;
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				// The transporter key is a string, copied from the saved source.
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#region Save Entity
			
			// A live entity is saved before its children, so its IdSysPesada is final when it is
			// copied into them. A deleted entity is held back until after the children's DeepSave
			// calls at the end of the method.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			#endregion 
			
			#region Composite Children Properties
	
			#region List<GPDetallePesadaSalida>
			// Child saves are queued here and run only after both collections have had their
			// parent key updated.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			// CanDeepSave receives the collection itself, not the entity, with the
			// "List<Type>|Property" path.
			if (CanDeepSave(entity.GPDetallePesadaSalidaCollection, "List<GPDetallePesadaSalida>|GPDetallePesadaSalidaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.GPDetallePesadaSalida child in entity.GPDetallePesadaSalidaCollection)
				{
					if(child.IdSysPesadaSource != null)
					{
						// A child whose IdSysPesadaSource is set takes the key from that object.
						// Otherwise it takes this entity's IdSysPesada, which links children of a
						// newly inserted entity to it.
						child.IdSysPesada = child.IdSysPesadaSource.IdSysPesada;
					}
					else
					{
						child.IdSysPesada = entity.IdSysPesada;
					}

				}
				// Deleted items count too, so a collection emptied by removals alone still gets
				// its DeepSave call. A collection with no items and no deletions is skipped.
				if (entity.GPDetallePesadaSalidaCollection.Count > 0 || entity.GPDetallePesadaSalidaCollection.DeletedItems.Count > 0)
				{
					// The provider's DeepSave is captured as a DeepSaveHandle delegate, with its
					// arguments in the order of that overload and the collection in place of a
					// single entity.
					deepHandles.Add("GPDetallePesadaSalidaCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetallePesadaSalida >) DataRepository.GPDetallePesadaSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetallePesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region List<GPLineaOrdenCarga>
			if (CanDeepSave(entity.GPLineaOrdenCargaCollection, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)

				foreach (Obvobex.Altrix.Model.GPLineaOrdenCarga child in entity.GPLineaOrdenCargaCollection)
				{
					// Same key rule as the detail collection: use the child's own source when it
					// is set, otherwise this entity's IdSysPesada.
					if(child.IdSysPesadaSource != null)
					{
						child.IdSysPesada = child.IdSysPesadaSource.IdSysPesada;
					}
					else
					{
						child.IdSysPesada = entity.IdSysPesada;
					}

				}

				// As above, pending deletions alone are enough to queue the save for
				// GPLineaOrdenCargaCollection.
				if (entity.GPLineaOrdenCargaCollection.Count > 0 || entity.GPLineaOrdenCargaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepSave,
						new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Dictionary order is not guaranteed, so the two child saves must not depend on which
			// one runs first.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Exceptions thrown inside a child DeepSave arrive wrapped in
				// TargetInvocationException, and an argument mismatch throws here.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		
			#endregion	

			#region Save Entity
			
			// A deleted entity's own Save runs last, after the DeepSave calls for its children, so
			// the child rows are handled before the entity row.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			#endregion
			
			// True means the sequence of saves completed. It does not reflect the boolean results
			// of the individual Save calls.
			return true;
		}
		#endregion
	} // end class
	
} // end namespace
