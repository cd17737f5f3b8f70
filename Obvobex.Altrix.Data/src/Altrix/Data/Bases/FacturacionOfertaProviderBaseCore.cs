/*
 * Maps rows of the FacturacionOferta table to FacturacionOferta entities and back. Each read,
 * insert, update and delete calls a named stored procedure, and the class adds a dynamic Find, a
 * SqlBulkCopy insert, and deep load and save across five parent relations. Every call builds a new
 * SqlDatabase from the stored connection string. Each command then runs through the given
 * TransactionManager, or directly against the database when none is passed. All reads go through
 * the static Fill, which needs reader columns in FacturacionOfertaColumn order. Writes copy the
 * current key into OriginalIdFacturacionContrato after executing, so the next Update finds the
 * row.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using DataRepository=Obvobex.Altrix.Data;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="FacturacionOfertaProviderBase"/> implementation.
	/// It exposes predefined Insert, Update, Delete and Get methods that wraps the call to the stored procs.
	///</summary>
	public class FacturacionOfertaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FacturacionOferta, Obvobex.Altrix.Model.FacturacionOfertaKey>
	{
	
		/// <summary>
		/// Shared by every method. Each call reads it once when it builds its own SqlDatabase, and
		/// BulkInsert reads it when no open transaction is supplied. A change made through
		/// ConnectionString therefore affects only calls that start afterwards.
		/// </summary>
		private string _connectionString ;
		
		/// <summary>
		/// The connection string is stored exactly as given; nothing here checks it or opens a
		/// connection.
		/// </summary>
		public FacturacionOfertaProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the ConnectionString used to access the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Commands already running keep the database object they built from the old value.
			set { _connectionString = value; }
		}
	
		#region Get By Index Functions
						
		/// <summary>
		///  	Gets all Obvobex.Altrix.Model.FacturacionOferta objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public override TList<FacturacionOferta> GetAll(TransactionManager transactionManager)
		{
		
			#region Variable Declarations

			// A new SqlDatabase is created for this call alone. It builds the command in both
			// branches below, but executes it only when no transaction manager is given.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// FacturacionOferta_Get_List takes no parameters, so the empty parameter regions below
			// leave the command as built.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"FacturacionOferta_Get_List");
			
			// Declared outside the try so the finally block can close it when execution or Fill
			// throws. It stays null if ExecuteReader itself fails, which the null check below
			// allows for.
			IDataReader reader = null;
			TList<FacturacionOferta> rows = new TList<FacturacionOferta>();
			#endregion "Variable Declarations"

			#region Create Parameters

			#endregion "Create Parameters"
			
			#region Create Command Wrapper String
		
			
			#endregion

			#region Execute Reader
			try
			{
			// The requesting event fires before execution and receives the still-empty list, so
			// handlers can inspect or change the command first.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll", rows));
			// A non-null transaction manager runs the reader through that manager. With null, it
			// runs against the database built above.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			// Fill appends every returned row. The requested event on the next line fires only
			// when Fill finishes without throwing.
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				// The reader is closed here because it never leaves this method. The command
				// reference is only dropped.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion
						
			// No matching rows gives an empty list, never null.
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary> 
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///	The primary keys are Int64.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionOfertaKey key)
		{
			// Delegates to the Int64 overload, using only the key's IdFacturacionContrato.
			return Delete(transactionManager, key.IdFacturacionContrato);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idFacturacionContrato)
		{
			// Passes a null transaction manager, so the delete runs directly on the database
			// outside any transaction.
			return Delete(null, _idFacturacionContrato);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idFacturacionContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// FacturacionOferta_Delete receives a single input parameter and nothing else from the
			// entity.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_Delete");

			// The row to remove is identified only by this Int64 value.
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, _idFacturacionContrato);

			// Unlike the read methods, there is no try/finally here. If the command throws, the
			// requested event is skipped and the exception reaches the caller.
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


			// results holds the count returned by ExecuteNonQuery. Zero returns false. Any other
			// value, negative ones included, converts to true below: for example 1 gives true and
			// -1 also gives true.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion	

		#region Get By Foreign Key Functions
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaArticulos foreign key.
		/// </summary>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdArticuloFacturaEstimada(System.String _idArticuloFacturaEstimada)
		{
			// Passes a null transaction manager, so the lookup runs directly on the database.
			return GetByIdArticuloFacturaEstimada(null, _idArticuloFacturaEstimada);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaArticulos foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdArticuloFacturaEstimada(TransactionManager transactionManager, System.String _idArticuloFacturaEstimada)
		{
            // Same shape as GetAll, with one input parameter carrying the foreign key value.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_GetByIdArticuloFacturaEstimada");
			
					
			// The list is created before the event so handlers receive the same instance that Fill
			// will populate.
			TList<FacturacionOferta> tmp = new TList<FacturacionOferta>();
			// The string is passed to AddInParameter as given. A null argument is not turned into
			// DBNull here.
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, _idArticuloFacturaEstimada);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdArticuloFacturaEstimada",tmp));
			IDataReader reader = null;
			try
			{
				// Same routing as the other readers: through the transaction manager when one
				// exists, otherwise straight to the database.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows from the procedure are appended in the order the reader returns them.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdArticuloFacturaEstimada",tmp));
			}
			finally
			{
				// Runs whether Fill succeeds or throws, so the reader is always released when it
				// was opened.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// No match gives an empty list rather than null.
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaCondicionFactura foreign key.
		/// </summary>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdCondicionFactura(System.Nullable<System.Int32> _idCondicionFactura)
		{
			// Passes a null transaction manager; the nullable value is forwarded unchanged.
			return GetByIdCondicionFactura(null, _idCondicionFactura);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaCondicionFactura foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdCondicionFactura(TransactionManager transactionManager, System.Nullable<System.Int32> _idCondicionFactura)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Uses FacturacionOferta_GetByIdCondicionFactura with a single Int32 parameter.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_GetByIdCondicionFactura");
			
					
			TList<FacturacionOferta> tmp = new TList<FacturacionOferta>();
			// The nullable Int32 goes to AddInParameter without a HasValue check. How a null value
			// matches rows is up to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, _idCondicionFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdCondicionFactura",tmp));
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
				// Fill needs the procedure's columns in FacturacionOfertaColumn order, like every
				// other reader here.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdCondicionFactura",tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// The caller gets every row linked to the condition value, possibly none.
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaFacturas foreign key.
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdSysFactura(System.Nullable<System.Int64> _idSysFactura)
		{
			// Passes a null transaction manager; the nullable value is forwarded unchanged.
			return GetByIdSysFactura(null, _idSysFactura);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaFacturas foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdSysFactura(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysFactura)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_GetByIdSysFactura");
			
					
			TList<FacturacionOferta> tmp = new TList<FacturacionOferta>();
			// The nullable Int64 is passed without conversion to DBNull, unlike Insert and Update,
			// which convert empty nullables explicitly.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdSysFactura",tmp));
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
				// Loaded rows keep their own IdSysFactura values, read back from the reader.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdSysFactura",tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaFormaPagos foreign key.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdFormaPago(System.String _idFormaPago)
		{
			// Passes a null transaction manager, so no transaction is joined.
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaFormaPagos foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_GetByIdFormaPago");
			
					
			TList<FacturacionOferta> tmp = new TList<FacturacionOferta>();
			// The payment-form key is a string, so it is passed as DbType.String.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdFormaPago",tmp));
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
				// Fill is reused unchanged; only the procedure name and parameter differ from the
				// other foreign-key readers.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdFormaPago",tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaOfertas foreign key.
		/// </summary>
		/// <param name="_idSysOferta"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdSysOferta(System.Int64 _idSysOferta)
		{
			// Passes a null transaction manager, so no transaction is joined.
			return GetByIdSysOferta(null, _idSysOferta);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_FacturacionOfertaOfertas foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysOferta"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionOferta objects.</returns>
		public Obvobex.Altrix.Model.TList<FacturacionOferta> GetByIdSysOferta(TransactionManager transactionManager, System.Int64 _idSysOferta)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_GetByIdSysOferta");
			
					
			TList<FacturacionOferta> tmp = new TList<FacturacionOferta>();
			// IdSysOferta is a non-nullable Int64, so a concrete value is always sent.
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, _idSysOferta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdSysOferta",tmp));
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
				// Each entity returned here carries the IdSysOferta that was asked for, read back
				// from the row.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdSysOferta",tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion 	
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_FacturacionOferta index.
		/// </summary>
		/// <param name="key">Unique identifier of the item.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.FacturacionOferta Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionOfertaKey key)
		{
			// Delegates to the primary-key lookup, so a missing row gives null rather than an
			// exception.
			return GetByIdFacturacionContrato(transactionManager, key.IdFacturacionContrato);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_FacturacionOferta index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.FacturacionOferta, or null if no row is found.</returns>
		public Obvobex.Altrix.Model.FacturacionOferta GetByIdFacturacionContrato(TransactionManager transactionManager, System.Int64 _idFacturacionContrato)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_GetByIdFacturacionContrato");
			
			// A list is used even for a single-row lookup so that Fill and the events can be
			// shared with the other readers. The count is checked after loading.
			TList<FacturacionOferta> rows = new TList<FacturacionOferta>();
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, _idFacturacionContrato);
			
			// Handlers get the list before it is filled, the same as every other reader here.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdFacturacionContrato",rows));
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
				// Any number of rows is loaded first; uniqueness is enforced only after the reader
				// is closed.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdFacturacionContrato",rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// The row count decides the result: 1 row returns that entity, 0 rows return null, and
			// 2 or more throw DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion	

		#region Helper Functions
        
		/// <summary>
		/// Static, so it needs no provider instance. For each remaining reader row it creates a new
		/// entity and reads columns by position. The position is the FacturacionOfertaColumn value
		/// minus one: a member whose value is 1 reads column 0. The result set must therefore list
		/// the columns in the enum's order.
		/// </summary>
		public static TList<FacturacionOferta> Fill(IDataReader reader, TList<FacturacionOferta> rows)
		{
			// Custom fields are looked up once per call, not once per row. Each one is read from
			// the reader by name inside the loop.
			TList<LineaTabla> tableLines = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionOferta));
			// List change notifications are switched off while rows are appended and switched back
			// on after the loop, so listeners are not called once per added row.
			rows.RaiseListChangedEvents = false;
			// Create New Object
			while (reader.Read())
			{
				// Each row gets a new entity; existing entities are never reused or merged.
				FacturacionOferta c = new FacturacionOferta();
				// Suppressing entity events keeps the property setters below from raising change
				// events while the entity is populated from storage.
				c.SuppressEntityEvents = true;
				// Non-nullable columns are cast directly, so a DBNull in one of them makes the
				// unboxing cast throw InvalidCastException.
				c.IdFacturacionContrato = (System.Int64)reader[((int)FacturacionOfertaColumn.IdFacturacionContrato - 1)];
				// Recording the loaded key as the original lets a later Update find this row even
				// after IdFacturacionContrato is changed in memory.
				c.OriginalIdFacturacionContrato = c.IdFacturacionContrato;
				// Nullable columns check IsDBNull first and map a database null to a C# null.
				c.IdCondicionFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdCondicionFactura - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.IdCondicionFactura - 1)];
				c.CondicionFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.CondicionFactura - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.CondicionFactura - 1)];
				// FechaFactura, ImporteTotal, IdSysOferta and PorcentajeFactura have no null check
				// and must never be null in the result.
				c.FechaFactura = (System.DateTime)reader[((int)FacturacionOfertaColumn.FechaFactura - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)FacturacionOfertaColumn.ImporteTotal - 1)];
				c.ObservacionesFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.ObservacionesFactura - 1)];
				c.IdSysOferta = (System.Int64)reader[((int)FacturacionOfertaColumn.IdSysOferta - 1)];
				c.PorcentajeFactura = (System.Decimal)reader[((int)FacturacionOfertaColumn.PorcentajeFactura - 1)];
				c.IdSysFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdSysFactura - 1)))?null:(System.Int64?)reader[((int)FacturacionOfertaColumn.IdSysFactura - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.IdFormaPago - 1)];
				c.NumeroPagos = (reader.IsDBNull(((int)FacturacionOfertaColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.NumeroPagos - 1)];
				c.DiasPrimerPago = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiasPrimerPago - 1)];
				c.DiasSiguientesPagos = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiasSiguientesPagos - 1)];
				c.DiaPago1 = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiaPago1 - 1)];
				c.DiaPago2 = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiaPago2 - 1)];
				c.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdArticuloFacturaEstimada - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.IdArticuloFacturaEstimada - 1)];
				// Every custom field must exist as a named column in the result set, because
				// GetOrdinal is asked for it by name. Values are stored raw through GetValue, so a
				// null arrives as DBNull.Value, not null.
				if (tableLines != null)
				{
					foreach (LineaTabla tableLine in tableLines)
					{
						c.CustomFields[tableLine.Campo] = reader.GetValue(reader.GetOrdinal(tableLine.Campo));
					}
				}
				// Change tracking is reset only after all columns and custom fields are set, and
				// entity events are enabled again only after that.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// The entity is added while list notifications are still off.
				rows.Add(c);
			}
			// Notifications are restored only after the last row has been read.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list it was given, with the new rows appended after any it already
			// held.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the entity from the next row of the reader.
		/// </summary>
		/// <param name="reader">The reader to load data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FacturacionOferta entity)
		{
			// Reads only the next row. If no row is left, the entity stays untouched and no error
			// is raised.
			if (!reader.Read()) return;
            
			entity.IdFacturacionContrato = (System.Int64)reader[((int)FacturacionOfertaColumn.IdFacturacionContrato - 1)];
			// The original key is read by column name, not by position, so the result needs a
			// column named exactly IdFacturacionContrato.
			entity.OriginalIdFacturacionContrato = (System.Int64)reader["IdFacturacionContrato"];
			// The remaining columns use the same ordinal mapping and DBNull checks as Fill.
			entity.IdCondicionFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdCondicionFactura - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.IdCondicionFactura - 1)];
			entity.CondicionFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.CondicionFactura - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.CondicionFactura - 1)];
			entity.FechaFactura = (System.DateTime)reader[((int)FacturacionOfertaColumn.FechaFactura - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)FacturacionOfertaColumn.ImporteTotal - 1)];
			entity.ObservacionesFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.ObservacionesFactura - 1)];
			entity.IdSysOferta = (System.Int64)reader[((int)FacturacionOfertaColumn.IdSysOferta - 1)];
			entity.PorcentajeFactura = (System.Decimal)reader[((int)FacturacionOfertaColumn.PorcentajeFactura - 1)];
			entity.IdSysFactura = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdSysFactura - 1)))?null:(System.Int64?)reader[((int)FacturacionOfertaColumn.IdSysFactura - 1)];
			entity.IdFormaPago = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.IdFormaPago - 1)];
			entity.NumeroPagos = (reader.IsDBNull(((int)FacturacionOfertaColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.NumeroPagos - 1)];
			entity.DiasPrimerPago = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiasPrimerPago - 1)];
			entity.DiasSiguientesPagos = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiasSiguientesPagos - 1)];
			entity.DiaPago1 = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiaPago1 - 1)];
			entity.DiaPago2 = (reader.IsDBNull(((int)FacturacionOfertaColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)FacturacionOfertaColumn.DiaPago2 - 1)];
			entity.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)FacturacionOfertaColumn.IdArticuloFacturaEstimada - 1)))?null:(System.String)reader[((int)FacturacionOfertaColumn.IdArticuloFacturaEstimada - 1)];
			// Unlike Fill, this overload neither loads custom fields nor suppresses entity events
			// around the assignments.
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the entity from the first row of the first table of the <see cref="DataSet"/>.
        /// </summary>
		/// <param name="dataSet">The rows object to load data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FacturacionOferta entity)
		{
			// Always uses the first row of the first table. A DataSet with no tables, or a first
			// table with no rows, makes this indexer throw before any property changes.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter, unlike
			// in the reader overloads.
			entity.IdFacturacionContrato = (System.Int64)dataRow["IdFacturacionContrato"];
			entity.OriginalIdFacturacionContrato = (System.Int64)dataRow["IdFacturacionContrato"];
			// Convert.IsDBNull guards each nullable column. The non-nullable columns are cast
			// directly and throw on DBNull.
			entity.IdCondicionFactura = Convert.IsDBNull(dataRow["IdCondicionFactura"]) ? null : (System.Int32?)dataRow["IdCondicionFactura"];
			entity.CondicionFactura = Convert.IsDBNull(dataRow["CondicionFactura"]) ? null : (System.String)dataRow["CondicionFactura"];
			entity.FechaFactura = (System.DateTime)dataRow["FechaFactura"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ObservacionesFactura = Convert.IsDBNull(dataRow["ObservacionesFactura"]) ? null : (System.String)dataRow["ObservacionesFactura"];
			entity.IdSysOferta = (System.Int64)dataRow["IdSysOferta"];
			entity.PorcentajeFactura = (System.Decimal)dataRow["PorcentajeFactura"];
			entity.IdSysFactura = Convert.IsDBNull(dataRow["IdSysFactura"]) ? null : (System.Int64?)dataRow["IdSysFactura"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String)dataRow["IdFormaPago"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? null : (System.Int32?)dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? null : (System.Int32?)dataRow["DiaPago2"];
			entity.IdArticuloFacturaEstimada = Convert.IsDBNull(dataRow["IdArticuloFacturaEstimada"]) ? null : (System.String)dataRow["IdArticuloFacturaEstimada"];
			// Custom fields are not refreshed from the DataSet either.
			entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionOferta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error, and no parent is loaded.
			if (entity == null)
				return;
				
			#region Articulos
			// Each parent is loaded only when CanDeepLoad allows this "Type|Property" pair for the
			// load type and session. It is also loaded only while the source property is still
			// null, so a parent that is already attached is never fetched again.
			if (CanDeepLoad(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepLoadType, innerList) 
				&& entity.IdArticuloFacturaEstimadaSource == null)
			{
				// A null IdArticuloFacturaEstimada is replaced by string.Empty. The lookup still
				// runs, with an empty key, instead of being skipped.
				entity.IdArticuloFacturaEstimadaSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloFacturaEstimada ?? string.Empty);
				
				// The parent is recursed into only for a deep load and only when the lookup found
				// something.
				if (deep && entity.IdArticuloFacturaEstimadaSource != null)
				{
					// SkipChildren is set for the parent's own DeepLoad call and cleared once that
					// call returns normally.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloFacturaEstimadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region CondicionFactura
			if (CanDeepLoad(entity, "CondicionFactura|IdCondicionFacturaSource", deepLoadType, innerList) 
				&& entity.IdCondicionFacturaSource == null)
			{
				// A null IdCondicionFactura becomes 0, so the lookup runs as
				// GetByIdCondicionFactura(transactionManager, 0).
				entity.IdCondicionFacturaSource = DataRepository.CondicionFacturaProvider.GetByIdCondicionFactura(transactionManager, entity.IdCondicionFactura ?? 0);
				
				if (deep && entity.IdCondicionFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CondicionFacturaProvider.DeepLoad(transactionManager, entity.IdCondicionFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Facturas
			if (CanDeepLoad(entity, "Facturas|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
			{
				// A null IdSysFactura becomes 0, so the lookup runs as
				// GetByIdSysFactura(transactionManager, 0).
				entity.IdSysFacturaSource = DataRepository.FacturasProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura ?? 0);
				
				if (deep && entity.IdSysFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturasProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region FormaPagos
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
			{
				// A null IdFormaPago becomes string.Empty before the lookup.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Ofertas
			if (CanDeepLoad(entity, "Ofertas|IdSysOfertaSource", deepLoadType, innerList) 
				&& entity.IdSysOfertaSource == null)
			{
				// IdSysOferta is non-nullable, so it is passed directly with no substitute value.
				entity.IdSysOfertaSource = DataRepository.OfertasProvider.GetByIdSysOferta(transactionManager, entity.IdSysOferta);
				
				if (deep && entity.IdSysOfertaSource != null)
				{
					innerList.SkipChildren = true;
					// Receives the same childTypes and session as this call, so the recursion
					// shares one DeepSession.
					DataRepository.OfertasProvider.DeepLoad(transactionManager, entity.IdSysOfertaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (var prop in props.Values)
			{
				prop.Key.DynamicInvoke((object[])prop.Value);
			}
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows from the datasource with a dynamic filters and orderby 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A query such as WHERE clause.</param>
		/// <param name="orderBy">A sql order by clause.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.FacturacionOferta"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<FacturacionOferta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Wrapper Filter Parameters

			// A null filter collection becomes an empty one. The loop below then adds nothing, and
			// the dynamic query runs without filters.
			SqlFilterParameterCollection whereParameters = null;
			
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();

			#endregion
		
			#region Variable Declarations

			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds the command from the column enum, the filter collection and the
			// orderBy text. orderBy is passed on exactly as received.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"FacturacionOferta_Find_Dynamic", typeof(FacturacionOfertaColumn), whereParameters, orderBy);

			Obvobex.Altrix.Model.TList<FacturacionOferta> rows = new Obvobex.Altrix.Model.TList<FacturacionOferta>();
			#endregion
			
			#region Create Parameters

			
			// Runs once per filter, in collection order.
			for (int i=0; i<whereParameters.Count; i++)
			{
				// Each filter becomes a named input parameter carrying its own DbType and value.
				SqlFilterParameter param = ((SqlFilterParameter)whereParameters[i]);
			
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			#endregion
			
			#region Create Command Wrapper String
			
			#endregion

			#region Execute Reader
			IDataReader reader = null;		
			try
			{
			// As in GetAll, handlers see the command, now with its filter parameters, before it
			// runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Find", rows));
			if (transactionManager != null) 
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			// Rows are loaded through the same positional Fill, so the dynamic query must return
			// the columns in enum order.
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}			
			#endregion
			
			// No match gives an empty list.
			return rows;
		}
		#endregion
	 
		#region BulkInsert

		/// <summary>
		/// Inserts the objects into the repository.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="Obvobex.Altrix.Model.FacturacionOferta"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<FacturacionOferta> entities)
		{
			#region Create Connection String
			
			// Bulk copy writes rows straight into the table and does not call
			// FacturacionOferta_Insert. Custom fields, which are not mapped below, are therefore
			// not written.
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager is joined through its own SqlConnection and
			// SqlTransaction. A manager that is null or not open falls through to a separate
			// connection built from the connection string.
			if( transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// SqlBulkCopyOptions.CheckConstraints makes the server enforce check constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(conn, (SqlBulkCopyOptions.CheckConstraints), sqlTransaction);		
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, (SqlBulkCopyOptions.CheckConstraints));		
			}
			
			// BulkCopyTimeout is in seconds: 360 lets the copy run for six minutes before it times
			// out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go into the table named FacturacionOferta.
			bulkCopy.DestinationTableName = "FacturacionOferta";
			#endregion
			
			#region DataTable Construction
			
			// The in-memory table mirrors the entity's columns and their nullability. AllowDBNull
			// false makes a row with DBNull in such a column fail when it is added, before
			// anything is sent.
			DataTable table = new DataTable();
			
			DataColumn IdFacturacionContratoColumn = table.Columns.Add("IdFacturacionContrato", typeof(System.Int64));
			IdFacturacionContratoColumn.AllowDBNull = false;
			DataColumn IdCondicionFacturaColumn = table.Columns.Add("IdCondicionFactura", typeof(System.Int32));
			IdCondicionFacturaColumn.AllowDBNull = true;
			DataColumn CondicionFacturaColumn = table.Columns.Add("CondicionFactura", typeof(System.String));
			CondicionFacturaColumn.AllowDBNull = true;
			DataColumn FechaFacturaColumn = table.Columns.Add("FechaFactura", typeof(System.DateTime));
			FechaFacturaColumn.AllowDBNull = false;
			DataColumn ImporteTotalColumn = table.Columns.Add("ImporteTotal", typeof(System.Decimal));
			ImporteTotalColumn.AllowDBNull = false;
			DataColumn ObservacionesFacturaColumn = table.Columns.Add("ObservacionesFactura", typeof(System.String));
			ObservacionesFacturaColumn.AllowDBNull = true;
			DataColumn IdSysOfertaColumn = table.Columns.Add("IdSysOferta", typeof(System.Int64));
			IdSysOfertaColumn.AllowDBNull = false;
			DataColumn PorcentajeFacturaColumn = table.Columns.Add("PorcentajeFactura", typeof(System.Decimal));
			PorcentajeFacturaColumn.AllowDBNull = false;
			DataColumn IdSysFacturaColumn = table.Columns.Add("IdSysFactura", typeof(System.Int64));
			IdSysFacturaColumn.AllowDBNull = true;
			DataColumn IdFormaPagoColumn = table.Columns.Add("IdFormaPago", typeof(System.String));
			IdFormaPagoColumn.AllowDBNull = true;
			DataColumn NumeroPagosColumn = table.Columns.Add("NumeroPagos", typeof(System.Int32));
			NumeroPagosColumn.AllowDBNull = true;
			DataColumn DiasPrimerPagoColumn = table.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			DiasPrimerPagoColumn.AllowDBNull = true;
			DataColumn DiasSiguientesPagosColumn = table.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			DiasSiguientesPagosColumn.AllowDBNull = true;
			DataColumn DiaPago1Column = table.Columns.Add("DiaPago1", typeof(System.Int32));
			DiaPago1Column.AllowDBNull = true;
			DataColumn DiaPago2Column = table.Columns.Add("DiaPago2", typeof(System.Int32));
			DiaPago2Column.AllowDBNull = true;
			DataColumn IdArticuloFacturaEstimadaColumn = table.Columns.Add("IdArticuloFacturaEstimada", typeof(System.String));
			IdArticuloFacturaEstimadaColumn.AllowDBNull = true;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdFacturacionContrato", "IdFacturacionContrato");
			// Each mapping pairs a source and a destination column by name, so the destination
			// table's column order does not matter.
			bulkCopy.ColumnMappings.Add("IdCondicionFactura", "IdCondicionFactura");
			bulkCopy.ColumnMappings.Add("CondicionFactura", "CondicionFactura");
			bulkCopy.ColumnMappings.Add("FechaFactura", "FechaFactura");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura");
			bulkCopy.ColumnMappings.Add("IdSysOferta", "IdSysOferta");
			bulkCopy.ColumnMappings.Add("PorcentajeFactura", "PorcentajeFactura");
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura");
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago");
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos");
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos");
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1");
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2");
			bulkCopy.ColumnMappings.Add("IdArticuloFacturaEstimada", "IdArticuloFacturaEstimada");
			
			// Only entities in the Added state are copied; every other state is skipped. A list
			// with no Added entities sends an empty table.
			foreach (FacturacionOferta entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdFacturacionContrato"] = entity.IdFacturacionContrato;
					// An empty nullable value type is written as DBNull.Value explicitly;
					// otherwise its boxed value is stored.
					row["IdCondicionFactura"] = entity.IdCondicionFactura.HasValue ? (object)entity.IdCondicionFactura : System.DBNull.Value;
					// String columns are assigned as they are, with no explicit DBNull conversion.
					row["CondicionFactura"] = entity.CondicionFactura;
					row["FechaFactura"] = entity.FechaFactura;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["ObservacionesFactura"] = entity.ObservacionesFactura;
					row["IdSysOferta"] = entity.IdSysOferta;
					row["PorcentajeFactura"] = entity.PorcentajeFactura;
					row["IdSysFactura"] = entity.IdSysFactura.HasValue ? (object)entity.IdSysFactura : System.DBNull.Value;
					row["IdFormaPago"] = entity.IdFormaPago;
					row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value;
					row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value;
					row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value;
					row["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value;
					row["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value;
					row["IdArticuloFacturaEstimada"] = entity.IdArticuloFacturaEstimada;
					// Rows are only collected here; nothing reaches the server until
					// WriteToServer.
					table.Rows.Add(row);
				}
			}

			#endregion	
		
			try
			{
				// Sends every collected row in one operation. If it throws, the finally block
				// still closes the bulk copy and the loop below never runs, so no entity is marked
				// as saved.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Closing runs on both success and failure.
				bulkCopy.Close();
			}

			// A second pass over the same Added entities after a successful copy. It syncs the
			// original key and accepts changes, as Insert does for a single entity.
			foreach (FacturacionOferta entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
					entity.AcceptChanges();
				}
			}
		}		
		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.FacturacionOferta object to a datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FacturacionOferta object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionOferta entity)
		{
			#region Variable Declarations

			SqlDatabase database = new SqlDatabase(_connectionString);
			// FacturacionOferta_Insert receives one parameter per entity column, plus any custom
			// fields.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_Insert");
			#endregion
			
			#region Create Parameters
			// The requesting event fires before any parameter is added, so handlers see the
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Insert", entity));
				
			
			// The key value comes from the entity, so the caller must set IdFacturacionContrato
			// before inserting. Nothing here reads a generated key back.
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, entity.IdFacturacionContrato);
				
			// An empty nullable value type is sent as DBNull.Value; a set one is sent as its boxed
			// value.
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, (entity.IdCondicionFactura.HasValue)?(object)entity.IdCondicionFactura:System.DBNull.Value);
				
			// String values, null included, are passed to AddInParameter as they are.
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
				
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
				
			// ImporteTotal is sent as DbType.Currency, while PorcentajeFactura, also a decimal, is
			// sent as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
				
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
				
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, entity.IdSysOferta);
				
			database.AddInParameter(commandWrapper, "@PorcentajeFactura", DbType.Decimal, entity.PorcentajeFactura);
				
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, (entity.IdSysFactura.HasValue)?(object)entity.IdSysFactura:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
				
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue)?(object)entity.NumeroPagos:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue)?(object)entity.DiasPrimerPago:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue)?(object)entity.DiasSiguientesPagos:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue)?(object)entity.DiaPago1:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue)?(object)entity.DiaPago2:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			// Each custom field becomes an extra parameter named "@" plus its Campo value, so a
			// field named Ref gives @Ref. Its type comes from Utility.GetDbType on IdCampoSource.
			// The stored procedure must accept every such parameter.
			TList<LineaTabla> tableLines = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionOferta));
			if (tableLines != null)
			{
				foreach (LineaTabla tableLine in tableLines)
				{
					database.AddInParameter(commandWrapper, "@" + tableLine.Campo, 
					Utility.GetDbType(tableLine.IdCampoSource), entity.CustomFields[tableLine.Campo]);
				}
			}
			
			#endregion
			
			#region Execute Non Query
			
			// results keeps the count returned by ExecuteNonQuery. An exception from execution
			// reaches the caller and skips the state updates below.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			#endregion
			
			// The original key is synced and changes are accepted only after execution, so a later
			// Update targets the inserted row.
			entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
			entity.AcceptChanges();
			// Handlers are told after the entity is accepted, so they see it in its saved state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A nonzero count returns true and zero returns false; for example 1 gives true.
			return (Convert.ToBoolean(results));
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates changes made to the Obvobex.Altrix.Model.FacturacionOferta object to the datasource.
		/// </summary>
		/// <remarks>Uses the original primary key value found in the <see cref="Entity"/> object
		///		 to query the datasource.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FacturacionOferta object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionOferta entity)
		{
	
			#region Variable Declarations

			SqlDatabase database = new SqlDatabase(_connectionString);
			// FacturacionOferta_Update receives the same columns as the insert, plus the original
			// key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionOferta_Update");
			#endregion

			#region Create Parameters
			// As in Insert, handlers are notified before the parameters exist.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Update", entity));
				
			
			// Both keys are passed. Per the remarks above, the original value locates the row:
			// with original 10 and current 12, the row stored under 10 is the one targeted.
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, entity.IdFacturacionContrato);
				
			database.AddInParameter(commandWrapper, "@OriginalIdFacturacionContrato", DbType.Int64, entity.OriginalIdFacturacionContrato);
				
			// Nullable value types are converted to DBNull.Value when empty, matching Insert.
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, (entity.IdCondicionFactura.HasValue)?(object)entity.IdCondicionFactura:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
				
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
				
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
				
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
				
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, entity.IdSysOferta);
				
			database.AddInParameter(commandWrapper, "@PorcentajeFactura", DbType.Decimal, entity.PorcentajeFactura);
				
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, (entity.IdSysFactura.HasValue)?(object)entity.IdSysFactura:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
				
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue)?(object)entity.NumeroPagos:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue)?(object)entity.DiasPrimerPago:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue)?(object)entity.DiasSiguientesPagos:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue)?(object)entity.DiaPago1:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue)?(object)entity.DiaPago2:System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			// Adds the same custom-field parameters as Insert, so the update procedure must accept
			// the same set.
			TList<LineaTabla> tableLines = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionOferta));
			if (tableLines != null)
			{
				foreach (LineaTabla tableLine in tableLines)
				{
					database.AddInParameter(commandWrapper, "@" + tableLine.Campo, 
					Utility.GetDbType(tableLine.IdCampoSource), entity.CustomFields[tableLine.Campo]);
				}
			}
			
			#endregion
			
			#region Execute Non Query
			
			// results holds the count from ExecuteNonQuery. An exception stops the method before
			// the entity's state is touched.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			#endregion
			
			// The original key is synced to the current one, so after a key change from 10 to 12 a
			// further Update looks for 12.
			entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
			// Here the requested event fires before AcceptChanges, the reverse of Insert. Handlers
			// therefore see the entity before its changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// A nonzero count returns true, and zero returns false. In both cases the entity has
			// already been accepted and its original key overwritten.
			return (Convert.ToBoolean(results));			
		}
				
		#endregion UpdateMethods

		#region Custom Methods
      
		/// <summary>
		///	Save changes made to the Entity object and all of it's child
		///		objects.
		///	<br/>The property must already be set that links the object to 
		///		it's parent bindingList.  This is usually set when executing
		///		a DeepLoad or a call to a GetBy_n or Find function.  Other
		///		option is manually set the property for the object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The object to update.</param>
		/// <param name="deepSaveType">An enum to indicate loading behaviour for child objects.</param>
		/// <param name="childTypes">Collection of all the child object types that need
        ///     to be saved in the search tree.</param>
		/// <param name="innerList">A collection of objects that have already
        ///     been saved to avoid infinite loops in the search tree.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionOferta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
			
			#region Articulos
			// Parents are saved before the root so their keys exist when the root row is written.
			// After each save, the parent's key is copied into the matching foreign key: a saved
			// Articulos with IdArticulo A1 sets IdArticuloFacturaEstimada to A1.
			if (CanDeepSave(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepSaveType, innerList) 
				&& entity.IdArticuloFacturaEstimadaSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloFacturaEstimadaSource);
				// Copying happens after Save, so a key assigned during that save is the one stored
				// on this entity.
				entity.IdArticuloFacturaEstimada = entity.IdArticuloFacturaEstimadaSource.IdArticulo;
			}
			#endregion 
			
			#region CondicionFactura
			if (CanDeepSave(entity, "CondicionFactura|IdCondicionFacturaSource", deepSaveType, innerList) 
				&& entity.IdCondicionFacturaSource != null)
			{
				DataRepository.CondicionFacturaProvider.Save(transactionManager, entity.IdCondicionFacturaSource);
				// Whatever IdCondicionFactura held before is replaced by the saved parent's key.
				entity.IdCondicionFactura = entity.IdCondicionFacturaSource.IdCondicionFactura;
			}
			#endregion 
			
			#region Facturas
			if (CanDeepSave(entity, "Facturas|IdSysFacturaSource", deepSaveType, innerList) 
				&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturasProvider.Save(transactionManager, entity.IdSysFacturaSource);
				// IdSysFactura takes the saved invoice's key, replacing any value set directly on
				// the entity.
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region FormaPagos
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
				&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				// IdFormaPago takes the saved payment form's key.
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			#region Ofertas
			if (CanDeepSave(entity, "Ofertas|IdSysOfertaSource", deepSaveType, innerList) 
				&& entity.IdSysOfertaSource != null)
			{
				DataRepository.OfertasProvider.Save(transactionManager, entity.IdSysOfertaSource);
				// IdSysOferta is overwritten with the saved offer's key, so an attached source
				// object takes precedence over a value set directly on the entity.
				entity.IdSysOferta = entity.IdSysOfertaSource.IdSysOferta;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
        
			// Save Deep Properties through Provider
			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (var prop in props.Values)
			{
				prop.Key.DynamicInvoke((object[])prop.Value);
			}
			
			// Save Root Entity through Provider, if it was deleted
			// because it was a aprt of a relationship that was being deleted.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			// Returns true whenever the entity is non-null; the results of the individual Save
			// calls are not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
