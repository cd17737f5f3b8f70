/*
 * Reads and writes LineaInventario rows in SQL Server through named stored procedures, turning
 * reader rows into LineaInventario entities and entities into command parameters. Each data method
 * builds a fresh SqlDatabase from the stored connection string, gets a command for its procedure,
 * adds parameters, raises OnDataRequesting, runs the command on the supplied TransactionManager or
 * directly on the database, and raises OnDataRequested. Query methods pass their reader to the
 * static Fill, which also copies any custom fields listed by EntityTypeDescriptorProvider; Insert
 * and Update send those same custom fields as extra parameters. DeepLoad and DeepSave walk the
 * seven parent references through the DataRepository providers, and BulkInsert copies new entities
 * with SqlBulkCopy.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaInventarioProviderBase"/> implementation.
	/// It exposes predefined data access methods, such as GetAll, Insert, Update and Delete methods.
	///</summary>
	public class LineaInventarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaInventario, Obvobex.Altrix.Model.LineaInventarioKey>
	{
		#region Private XML Config properties
		/// <summary>
		/// Read again by every data method when it builds its SqlDatabase, so a change through
		/// ConnectionString affects only calls made afterwards, never a command already running.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Only constructor that takes a connectionString. 
		/// Use this constructor when creating SqlClient Provider using a connectionString.
		/// </summary>
		/// <param name="connectionString"></param>
		public LineaInventarioProviderBaseCore(string connectionString)
		{
			// The string is stored as given; nothing checks it until a data method or BulkInsert
			// first uses it.
			_connectionString = connectionString;
		}	
		#endregion

		#region Connection properties
		/// <summary>
		/// Gets the database connection string.
		/// </summary>
		public string ConnectionString{
			get{return _connectionString;}
			// Setting this switches the target database for all later calls, including BulkInsert
			// when it gets no open transaction.
			set{_connectionString = value;}
		}
		#endregion
		
				
		#region Custom Methods
		///<summary>
		/// Retrieves all rows from the database using a Stored Procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase wrapper is built per call from the current connection string
			// instead of being kept in a field.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// LineaInventario_Get_List takes no parameters, so the command is executed as
			// GetCommandWrapper returns it.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_Get_List");			

			// Declared outside the try so the finally block can close it even when execution or
			// Fill throws.
			IDataReader reader = null;
            // The list is created before the requesting event so listeners get the same instance
            // that Fill later populates and the method returns.
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			try
			{
				// Listeners see the command and the still-empty list before anything is executed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager the command runs on its connection and transaction;
				// with null it runs through the SqlDatabase alone.
				if(transactionManager != null) 
                {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
                {           
					reader = Utility.ExecuteReader(database, commandWrapper);
                }
                // Fill appends one entity per returned row; zero rows leave tmp empty, so the
                // caller gets an empty list rather than null.
                Fill(reader, tmp);
				// Raised only after a successful fill; if execution or Fill throws, the exception
				// propagates and no completion event is raised.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// reader is still null when ExecuteReader itself threw, hence the check before
				// closing.
				if(reader != null)
				{
					reader.Close();
				}
				// Clearing commandWrapper only drops the local reference.
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaInventarioKey key)
		{
			// Splits the composite key into its two parts; both are passed on to the
			// three-argument overload.
			return Delete(transactionManager, key.IdInventario, key.IdLineaInventario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idInventario">. Primary Key.</param>
		/// <param name="_idLineaInventario">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(int _idInventario, long _idLineaInventario)
		{
			// Passing null makes the three-argument overload run without a transaction.
			return Delete(null, _idInventario, _idLineaInventario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idInventario">. Primary Key.</param>
		/// <param name="_idLineaInventario">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idInventario, long _idLineaInventario)
		{
			// Unlike the readers, Delete uses no try/finally because it opens no reader that would
			// need closing.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_Delete");
			
			// Parameter types mirror the key: Int32 for the inventory id, Int64 for the line id.
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, _idInventario);
			database.AddInParameter(commandWrapper, "@IdLineaInventario", DbType.Int64, _idLineaInventario);
			// The event carries only the command and operation name, no entity or list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Starts at 0 and is replaced by the count that ExecuteNonQuery returns.
			int results = 0;
			if(transactionManager != null) 
            {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
            {		
				// Without a transaction the delete runs through the SqlDatabase on its own.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			
			// A count of 0 gives false, e.g. deleting a line that no longer exists returns false;
			// the completion event has already been raised by then.
			if(results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any nonzero count converts to true, e.g. 1 deleted row gives true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Sys_Almacen key.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdSysAlmacen(Nullable<System.Int32> _idSysAlmacen)
		{
			// Passes null so the overload below runs without a transaction.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Sys_Almacen key.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdSysAlmacen(TransactionManager transactionManager, Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdSysAlmacen");
			// The result list exists before the event so listeners receive the instance that will
			// be filled.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// The nullable id goes through unchanged as the Int32 parameter.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// Raised before the try, so listeners are notified even if execution later fails.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null) 
                {
					// The reader shares the transaction's connection, so it is closed in finally
					// before the caller continues with that transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
                {
					reader = Utility.ExecuteReader(database, commandWrapper);
                }
                // Each matching row becomes one entity; no match leaves the list empty.
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Articulo key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdArticulo(System.String _idArticulo)
		{
			// Passes null for the transaction manager.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Articulo key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// IdArticulo is a string key, so it is bound as DbType.String and matches the
			// non-nullable string read from column 1 in Fill.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));			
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Mst_Formula key.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdSysFormula(Nullable<System.Int64> _idSysFormula)
		{
			// Passes null for the transaction manager.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Mst_Formula key.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdSysFormula(TransactionManager transactionManager, Nullable<System.Int64> _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdSysFormula");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// Formula ids are 64-bit, matching the nullable Int64 read from column 14 in Fill.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));			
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Inventario key.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdInventario(System.Int32 _idInventario)
		{
			// Passes null for the transaction manager.
			return GetByIdInventario(null, _idInventario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Inventario key.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdInventario(TransactionManager transactionManager, System.Int32 _idInventario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdInventario");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// IdInventario is a plain Int32 here, matching column 0, which Fill reads without a
			// null check.
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, _idInventario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdInventario", tmp));			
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdInventario", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Mst_Palet key.
		/// </summary>
		/// <param name="_idSysPalet"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdSysPalet(Nullable<System.Int64> _idSysPalet)
		{
			// Passes null for the transaction manager.
			return GetByIdSysPalet(null, _idSysPalet);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Mst_Palet key.
		/// </summary>
		/// <param name="_idSysPalet"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdSysPalet(TransactionManager transactionManager, Nullable<System.Int64> _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdSysPalet");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// Palet ids are nullable Int64, matching column 11 in Fill.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmp));			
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Unidades key.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Passes null for the transaction manager.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Unidades key.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// Matches the nullable string read from column 4 in Fill.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));			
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Unidades_Precio key.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Passes null for the transaction manager.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaInventario_Unidades_Precio key.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdUnidadPrecio");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// The price unit is the nullable string read from column 8 in Fill.
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));			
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
        /// <summary>
        ///		Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
        /// <param name="key">The unique identifer of the row to retrieve.</param>
        /// <returns>Returns an instance of Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaInventario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaInventarioKey key)
		{
			// Unpacks the key and delegates to the two-part lookup, which yields null when no row
			// exists.
			return GetByIdInventarioIdLineaInventario(transactionManager, key.IdInventario, key.IdLineaInventario);
		}
		
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <param name="_idLineaInventario"></param>
		/// <returns>Returns a typed Obvobex.Altrix.Model.LineaInventario object.</returns>
		public Obvobex.Altrix.Model.LineaInventario GetByIdInventarioIdLineaInventario(TransactionManager transactionManager, System.Int32 _idInventario, System.Int64 _idLineaInventario)
		{
			// Same reader pattern as the list methods; the single-row rule is applied after the
			// reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_GetByIdInventarioIdLineaInventario");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			
			// Both key parts are bound, Int32 for the inventory and Int64 for the line.
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, _idInventario);
			database.AddInParameter(commandWrapper, "@IdLineaInventario", DbType.Int64, _idLineaInventario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdInventarioIdLineaInventario", tmp));			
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
                // Fill collects every row returned so the count can be checked afterwards.
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdInventarioIdLineaInventario", tmp));
			}
			finally 
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The count decides the result: exactly one row is returned as the entity, e.g. a
			// lookup for an existing line returns that line.
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
			else if(tmp.Count == 0)
			{
			    // No row gives null rather than an exception, so callers must test for null.
			    return null;
			}
			else
			{
				// More than one row for the two key parts throws DataException instead of picking
				// one of them.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill the Collection using a Typed DataReader.
		/// </summary>
		/// <param name="reader">A Typed <see cref="IDataReader"/>.</param>
		/// <param name="rows">A <see cref="TList&lt; LineaInventario &gt;"/> instance.</param>
		/// <returns>Returns a <see cref="TList&lt; LineaInventario &gt;"/> instance.</returns>	
		public static TList<LineaInventario> Fill(IDataReader reader, TList<LineaInventario> rows)
		{
			// create a collection of types
			TList<LineaTabla> myTypes = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaInventario));
			
			// turn off ListChanged events on the collection until completed
			rows.RaiseListChangedEvents = false;
			// Columns are read by ordinal, so every result set handed to Fill must list them in
			// exactly this order, 0 IdInventario through 14 IdSysFormula.
			while (reader.Read())
			{
				// A new entity per row; nothing is reused between rows.
				LineaInventario c = new LineaInventario();
				// Entity events stay suppressed while properties are set, so loading does not
				// raise per-field notifications.
				c.SuppressEntityEvents = true;
				// Columns 0, 1, 3, 5, 6 and 7 are cast directly; a DBNull in any of them makes the
				// cast throw InvalidCastException.
				c.IdInventario = (System.Int32)reader[0];
				// The original key is seeded with the loaded value so a later Update can send it
				// as @OriginalIdInventario.
				c.OriginalIdInventario = c.IdInventario;
				c.IdArticulo = (System.String)reader[1];
				// Nullable columns are tested with IsDBNull first and mapped to null.
				c.IdLote = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				c.IdUnidadBase = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Precio = (System.Decimal)reader[5];
				// The line id is a 64-bit value, while the inventory id in column 0 is 32-bit.
				c.IdLineaInventario = (System.Int64)reader[6];
				c.Stock = (System.Decimal)reader[7];
				c.IdUnidadPrecio = (reader.IsDBNull(8))?null:(System.String)reader[8];
				// Value-type columns are cast to nullable types so a database null can be stored
				// as null.
				c.IdSysAlmacen = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
				c.IdAlmacen = (reader.IsDBNull(10))?null:(System.String)reader[10];
				c.IdSysPalet = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
				c.IdUsuario = (reader.IsDBNull(12))?null:(System.String)reader[12];
				// FechaAlta keeps the DateTime exactly as the reader returns it.
				c.FechaAlta = (reader.IsDBNull(13))?null:(System.DateTime?)reader[13];
				c.IdSysFormula = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
				// fill all custom properties (typenames) for member
				if (myTypes != null)
				{
					// Custom fields are looked up by column name, not ordinal; a listed field
					// missing from the result set makes GetOrdinal throw IndexOutOfRangeException.
					foreach (LineaTabla myType in myTypes)
					{
						// Values go in as the reader returns them, DBNull included, keyed by the
						// field name.
						c.CustomFields[myType.Campo] = reader.GetValue(reader.GetOrdinal(myType.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so it is not treated
				// as new or modified.
				c.AcceptChanges();
				
				// Events are re-enabled only after the entity has been marked unchanged.
				c.SuppressEntityEvents = false;

				// Rows are added while RaiseListChangedEvents is false, so bound consumers get no
				// per-row notifications.
				rows.Add(c);
			}

            // turn on ListChanged events on the collection after completed
            rows.RaiseListChangedEvents = true;
			
			// Returns the list it was given, with the new rows appended after any it already held.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the specified Obvobex.Altrix.Model.LineaInventario object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.LineaInventario object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaInventario entity)
		{
			// Advances the reader itself and uses only the first row; with no row the entity is
			// left as it was.
			if (!reader.Read())
				return;
			
			entity.IdInventario = (System.Int32)reader[0];
			// Reads the same column by name instead of ordinal, so the first column must be named
			// IdInventario for both reads to agree.
			entity.OriginalIdInventario = (System.Int32)reader["IdInventario"];
			entity.IdArticulo = (System.String)reader[1];
			// The same null checks and casts as Fill apply, column for column.
			entity.IdLote = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdUnidadBase = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Precio = (System.Decimal)reader[5];
			entity.IdLineaInventario = (System.Int64)reader[6];
			entity.Stock = (System.Decimal)reader[7];
			entity.IdUnidadPrecio = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdSysAlmacen = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
			entity.IdAlmacen = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.IdSysPalet = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
			entity.IdUsuario = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.FechaAlta = (reader.IsDBNull(13))?null:(System.DateTime?)reader[13];
			entity.IdSysFormula = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
			// Marks the refreshed values as the entity's unchanged state; custom fields are not
			// refreshed here.
			entity.AcceptChanges();
		}	

		/// <summary>
		/// Refreshes the specified Obvobex.Altrix.Model.LineaInventario object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.LineaInventario object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaInventario entity)
		{
			// Only the first row of the first table is read; an empty table makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			#region LineaInventario
			// Columns are read by name, so unlike the reader version their order in the table does
			// not matter.
			entity.IdInventario = (System.Int32)dataRow["IdInventario"];
			entity.OriginalIdInventario = (System.Int32)dataRow["IdInventario"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// Convert.IsDBNull guards each nullable column before the cast.
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.Precio = (System.Decimal)dataRow["Precio"];
			// Non-nullable columns are cast directly, so a DBNull there throws as in Fill.
			entity.IdLineaInventario = (System.Int64)dataRow["IdLineaInventario"];
			entity.Stock = (System.Decimal)dataRow["Stock"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdAlmacen = Convert.IsDBNull(dataRow["IdAlmacen"]) ? null : (System.String)dataRow["IdAlmacen"];
			entity.IdSysPalet = Convert.IsDBNull(dataRow["IdSysPalet"]) ? null : (System.Int64?)dataRow["IdSysPalet"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.FechaAlta = Convert.IsDBNull(dataRow["FechaAlta"]) ? null : (System.DateTime?)dataRow["FechaAlta"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			#endregion
			
			// After this the entity carries no pending changes.
			entity.AcceptChanges();
		}
		#endregion

        #region DeepLoad Methods

		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaInventario entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;
				
			#region Almacen
			// A parent is loaded only when CanDeepLoad allows this relation for the load type and
			// session and the source property is still empty, so an already set source is never
			// replaced.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// With IdSysAlmacen null the lookup falls back to 0 through default(Int32).
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? default(System.Int32)));
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set for the nested call and cleared afterwards, so the flag
					// applies only while the parent is loaded.
					innerList.SkipChildren = true;
					// The same transaction, load type, child types and session go down to the
					// parent provider.
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// IdArticulo is passed as is, without a fallback value.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// Same SkipChildren bracket as for Almacen, around the article's own deep
					// load.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Formula
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is looked up as 0.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormula ?? default(System.Int64)));
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Inventario
			if (CanDeepLoad(entity, "Inventario|IdInventarioSource", deepLoadType, innerList) && entity.IdInventarioSource == null)
			{
				// IdInventario is not nullable, so it needs no fallback.
				entity.IdInventarioSource = DataRepository.InventarioProvider.GetByIdInventario(transactionManager, entity.IdInventario);
				if (deep && entity.IdInventarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.InventarioProvider.DeepLoad(transactionManager, entity.IdInventarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Palet
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) && entity.IdSysPaletSource == null)
			{
				// A null IdSysPalet is looked up as 0.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, (entity.IdSysPalet ?? default(System.Int64)));
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase is looked up as the empty string.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) && entity.IdUnidadPrecioSource == null)
			{
				// The price unit uses the same Unidades lookup, GetByIdUnidadBase, with
				// IdUnidadPrecio as the value; null becomes the empty string.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					// Recurses into the price unit with the same SkipChildren bracket as the base
					// unit.
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep load child collections  
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
				
			deepHandles = null;
			
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds Rows in the DataSource. The result is returned as a <see cref="TList&lt;LineaInventario&gt;"/>
		/// class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters to use in a query.</param>
		/// <param name="orderBy">Specify the ORDER BY clause which indicate the sorting order.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaInventario objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilter = null;
			
			// A null parameter collection becomes an empty filter, so the loop below adds no
			// parameters.
			if (parameters == null)
				sqlFilter = new SqlFilterParameterCollection();
			else
				sqlFilter = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and orderBy all go to GetCommandWrapper, which
			// returns the command for LineaInventario_Find_Dynamic.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaInventarioColumn), sqlFilter, orderBy);			
			
			// Each filter is bound as an input parameter with its own name, DbType and value, e.g.
			// three filters add three parameters.
			for (int i = 0; i < sqlFilter.Count; i++)
			{
				SqlFilterParameter filter = sqlFilter[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>();
			// Raised after parameters are bound, so listeners see the complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));	
			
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

				// Results are mapped by the same fixed ordinals as every other query.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if(reader != null)
				{
					// Closed in finally whether or not the fill succeeded.
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region BulkInsert	
		#region SqlBulkCopy
		
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario> entities)
		{
			SqlBulkCopy sbc = null;
			// An open transaction manager makes the copy run on its connection and transaction;
			// otherwise SqlBulkCopy opens its own connection from the stored connection string.
			if(transactionManager != null && transactionManager.IsOpen) {
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy.
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			} else
            {                
				// Without an open transaction the copy runs apart from any transaction the caller
				// may hold elsewhere.
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);          
            }
			// The timeout is in seconds, so the copy may run for up to 360 seconds, i.e. six
			// minutes.
			sbc.BulkCopyTimeout = 360;
			// Rows go to the LineaInventario table by that name.
			sbc.DestinationTableName = "LineaInventario";
			
			// The in-memory table lists the destination columns; the AllowDBNull flags follow
			// which entity properties may be null.
			DataTable dataTable = new DataTable();
			
			DataColumn IdInventarioColumn = dataTable.Columns.Add("IdInventario", typeof(System.Int32));
			// IdInventario, IdArticulo, Unidades, Precio, IdLineaInventario and Stock are the
			// columns that reject nulls in this table.
			IdInventarioColumn.AllowDBNull = false;
			
			DataColumn IdArticuloColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			IdArticuloColumn.AllowDBNull = false;
			
			DataColumn IdLoteColumn = dataTable.Columns.Add("IdLote", typeof(System.String));
			IdLoteColumn.AllowDBNull = true;
			
			DataColumn UnidadesColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			UnidadesColumn.AllowDBNull = false;
			
			DataColumn IdUnidadBaseColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBaseColumn.AllowDBNull = true;
			
			DataColumn PrecioColumn = dataTable.Columns.Add("Precio", typeof(System.Decimal));
			PrecioColumn.AllowDBNull = false;
			
			DataColumn IdLineaInventarioColumn = dataTable.Columns.Add("IdLineaInventario", typeof(System.Int64));
			IdLineaInventarioColumn.AllowDBNull = false;
			
			DataColumn StockColumn = dataTable.Columns.Add("Stock", typeof(System.Decimal));
			StockColumn.AllowDBNull = false;
			
			DataColumn IdUnidadPrecioColumn = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdUnidadPrecioColumn.AllowDBNull = true;
			
			DataColumn IdSysAlmacenColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			IdSysAlmacenColumn.AllowDBNull = true;
			
			DataColumn IdAlmacenColumn = dataTable.Columns.Add("IdAlmacen", typeof(System.String));
			IdAlmacenColumn.AllowDBNull = true;
			
			DataColumn IdSysPaletColumn = dataTable.Columns.Add("IdSysPalet", typeof(System.Int64));
			IdSysPaletColumn.AllowDBNull = true;
			
			DataColumn IdUsuarioColumn = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			IdUsuarioColumn.AllowDBNull = true;
			
			DataColumn FechaAltaColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAltaColumn.AllowDBNull = true;
			
			DataColumn IdSysFormulaColumn = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			IdSysFormulaColumn.AllowDBNull = true;
					
			// Mappings use identical source and destination names, so the column names added above
			// must match the destination table's column names.
			sbc.ColumnMappings.Add("IdInventario", "IdInventario");
			sbc.ColumnMappings.Add("IdArticulo", "IdArticulo");
			sbc.ColumnMappings.Add("IdLote", "IdLote");
			sbc.ColumnMappings.Add("Unidades", "Unidades");
			sbc.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			sbc.ColumnMappings.Add("Precio", "Precio");
			sbc.ColumnMappings.Add("IdLineaInventario", "IdLineaInventario");
			sbc.ColumnMappings.Add("Stock", "Stock");
			sbc.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			sbc.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			sbc.ColumnMappings.Add("IdAlmacen", "IdAlmacen");
			sbc.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			sbc.ColumnMappings.Add("IdUsuario", "IdUsuario");
			sbc.ColumnMappings.Add("FechaAlta", "FechaAlta");
			sbc.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			
			// Only entities in the Added state are copied, e.g. a list of five with two Added
			// sends two rows.
			foreach(var entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// NewRow creates a row with this table's columns; it is added to the table
					// only after every value is set.
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdInventario"] = entity.IdInventario;
					dataRow["IdArticulo"] = entity.IdArticulo;
					dataRow["IdLote"] = entity.IdLote;
					dataRow["Unidades"] = entity.Unidades;
					dataRow["IdUnidadBase"] = entity.IdUnidadBase;
					dataRow["Precio"] = entity.Precio;
					dataRow["IdLineaInventario"] = entity.IdLineaInventario;
					dataRow["Stock"] = entity.Stock;
					dataRow["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					// Nullable value types are written as DBNull when they hold no value,
					// otherwise as the boxed value.
					dataRow["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.Convert.DBNull;
					dataRow["IdAlmacen"] = entity.IdAlmacen;
					dataRow["IdSysPalet"] = entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.Convert.DBNull;
					dataRow["IdUsuario"] = entity.IdUsuario;
					dataRow["FechaAlta"] = entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.Convert.DBNull;
					dataRow["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.Convert.DBNull;
					// Rows accumulate in memory until the single write below.
					dataTable.Rows.Add(dataRow);				
				}
			}
			
			try
			{
				// All collected rows go to the server in one WriteToServer call.
				sbc.WriteToServer(dataTable);
			}
			finally
			{
				// Closing in finally releases the bulk copy even when the write throws.
				sbc.Close();
			}
			
			// This loop is reached only after a successful write; SqlBulkCopy returns no generated
			// values, so IdLineaInventario keeps whatever each entity held.
			foreach(var entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// Seeds the original key so a later Update sends the current IdInventario as
					// the original.
					entity.OriginalIdInventario = entity.IdInventario;
					// Marks each copied entity unchanged, so a second BulkInsert over the same
					// list skips it.
					entity.AcceptChanges();				
				}
			}
		}
		#endregion

		#endregion	
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.LineaInventario object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaInventario instance.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.LineaInventario object will be updated with
		///		any Identity (AutoNumber) column values.
		///	</remarks>
		/// <remarks>After insert the LineaInventario object will be updated with auto-generated values, if any..</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaInventario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// LineaInventario_Insert receives one parameter per column plus one per custom field.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_Insert");
			
			// The requesting event fires before any parameter is added, so listeners see the
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, entity.IdInventario);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// Precio is bound as DbType.Currency, while Unidades and Stock use DbType.Decimal.
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			// IdLineaInventario is an output parameter of size 8, the width of an Int64; the
			// entity's own value is not sent.
			database.AddOutParameter(commandWrapper, "@IdLineaInventario", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@Stock", DbType.Decimal, entity.Stock);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			// Nullable value types are sent as DBNull when empty.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.Convert.DBNull);
			database.AddInParameter(commandWrapper, "@IdAlmacen", DbType.String, entity.IdAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.Convert.DBNull);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.Convert.DBNull);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.Convert.DBNull);
			
			// Custom fields are fetched again here; each one listed becomes an extra parameter
			// named "@" plus its field name.
			TList<LineaTabla> myTypes = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaInventario));
			if (myTypes != null)
			{
				foreach (LineaTabla myType in myTypes)
				{
					// The DbType comes from Utility.GetDbType on the field's IdCampoSource, and
					// the value from the entity's CustomFields entry.
					database.AddInParameter(commandWrapper, "@" + myType.Campo, Utility.GetDbType(myType.IdCampoSource), entity.CustomFields[myType.Campo]);
				}
			}
			
			int results = 0;
			
			if(transactionManager != null)
			{
				// Inside a transaction the insert uses that transaction's connection.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The output value is read after execution and cast to Int64 before being stored on
			// the entity.
			object _args = (object)database.GetParameterValue(commandWrapper, "@IdLineaInventario");
			entity.IdLineaInventario = (System.Int64)_args;
			// The original key is synced so a following Update sends the current IdInventario as
			// the original.
			entity.OriginalIdInventario = entity.IdInventario;
			// AcceptChanges runs before OnDataRequested, so listeners see an entity with no
			// pending changes.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero count converts to true and 0 to false.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///		Updates an existing row in the DataSource with the primary key. 
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaInventario object to update.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaInventario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaInventario_Update");	
			// Here too listeners see the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, entity.IdInventario);
			// Both the current and the original IdInventario are sent, so a changed inventory id
			// travels with the value the entity was loaded with.
			database.AddInParameter(commandWrapper, "@OriginalIdInventario", DbType.Int32, entity.OriginalIdInventario);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			// Unlike Insert, IdLineaInventario is an input here, taken from the entity.
			database.AddInParameter(commandWrapper, "@IdLineaInventario", DbType.Int64, entity.IdLineaInventario);
			database.AddInParameter(commandWrapper, "@Stock", DbType.Decimal, entity.Stock);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.Convert.DBNull);
			database.AddInParameter(commandWrapper, "@IdAlmacen", DbType.String, entity.IdAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.Convert.DBNull);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.Convert.DBNull);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.Convert.DBNull);
			
			// Custom fields are bound exactly as in Insert, one parameter per listed field.
			TList<LineaTabla> myTypes = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaInventario));
			if (myTypes != null)
			{
				foreach (LineaTabla myType in myTypes)
				{
					database.AddInParameter(commandWrapper, "@" + myType.Campo, Utility.GetDbType(myType.IdCampoSource), entity.CustomFields[myType.Campo]);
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
			// After the call the original key takes the current value, e.g. an entity moved from
			// inventory 5 to 7 reports 7 as original on its next update.
			entity.OriginalIdInventario = entity.IdInventario;
			// Raised before AcceptChanges, so listeners still see the entity's pending-change
			// state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Any nonzero count converts to true and 0 to false.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.LineaInventario object.
		/// </summary>
		/// <param name="transactionManager">transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaInventario object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies whether to Include or Exclude property type specified in childTypes.<br/>
		///		- Exclude (Default)<br/>
		///		- Include</param>
		/// <param name="childTypes">List of System.Type to either Exclude or Include to deep save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaInventario entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
			#region Almacen
			// Parents are saved before the entity so their keys can be copied into its foreign-key
			// fields first.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// Copies the saved parent's key back, so if saving changed that key the new value
				// reaches IdSysAlmacen.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The article's key overwrites IdArticulo in the same way.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// IdSysFormula takes the saved formula's key.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region Inventario
			if (CanDeepSave(entity, "Inventario|IdInventarioSource", deepSaveType, innerList) && entity.IdInventarioSource != null)
			{
				DataRepository.InventarioProvider.Save(transactionManager, entity.IdInventarioSource);
				// IdInventario takes the saved inventory's key; OriginalIdInventario is left as it
				// is until the entity itself is saved.
				entity.IdInventario = entity.IdInventarioSource.IdInventario;
			}
			#endregion 
			
			#region Palet
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) && entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				// IdSysPalet takes the saved pallet's key.
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// IdUnidadBase takes the saved unit's key.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) && entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit takes the saved unit's IdUnidadBase, since both unit references
				// point to Unidades entities.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			
			// Save: insert/update
			if (!entity.IsDeleted)
			{
				// An entity not marked deleted is inserted or updated here, after all its parents.
				Save(transactionManager, entity);
			}
			 Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
				
			deepHandles = null;
			
			if (entity.IsDeleted)
			{
				// A deleted entity is saved only at the end, after its parents have been handled.
				Save(transactionManager, entity);
			}
			
			// Returns true whenever entity is not null.
			return true;
		}
		#endregion

	} // end class
	
} // end namespace
