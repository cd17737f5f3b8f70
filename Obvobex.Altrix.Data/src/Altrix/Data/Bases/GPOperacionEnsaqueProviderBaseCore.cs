/*
 * Maps rows of the GPOperacionEnsaque table to GPOperacionEnsaque entities and back, using named
 * stored procedures, a dynamic find procedure and a SqlBulkCopy load. Each query builds a fresh
 * SqlDatabase from the stored connection string and adds input parameters to a command. The
 * command runs either through the caller's TransactionManager or directly on the database, and
 * result rows pass through Fill into a TList. Insert and Update send every column plus any
 * configured custom fields, then sync OriginalIdEnsaque and accept changes. DeepLoad and DeepSave
 * work through nine parent references via other DataRepository providers, and defer the
 * GPDetalleOperacionEnsaque child collection until those parents are done.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
			
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data.SqlClient;
	
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPOperacionEnsaqueProviderBase"/> implementation.
	/// It exposes methods to select, update, insert, delete GPOperacionEnsaque records from the GPOperacionEnsaque table of a Sql database.
	///</summary>
	/// <remarks>
	/// <para>
	/// The following Sql stored procedures are required for this class:
	/// <list type="table">
	/// <listheader><term>Procedure Name</term><term>Procedure Type </term></listheader>
	/// <item><term>[dbo].[GPOperacionEnsaque_Delete]</term><term>Delete</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdSysFormula]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdSysFormulaAEnsacar]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdSysArticulo]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdSysArticuloAEnsacar]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdSysSiloOrigen]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdSysSiloDestino]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdOF]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdNode]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdUnidadCaducidad]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_GetByIdEnsaque]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_Get_List]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_Find_Dynamic]</term><term>Select</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_Insert]</term><term>Insert</term></item>
	/// <item><term>[dbo].[GPOperacionEnsaque_Update]</term><term>Update</term></item>
	/// </list></para>
	/// </remarks>
	/// <seealso cref="GPOperacionEnsaqueProviderBase"/>
	/// <seealso cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/>
	/// <seealso cref="Obvobex.Altrix.Model.GPOperacionEnsaqueKey"/>
	public class GPOperacionEnsaqueProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPOperacionEnsaque, Obvobex.Altrix.Model.GPOperacionEnsaqueKey>
	{		
		#region Declarations	
		
		/// <summary>
		/// Connection string that every method reads at the moment it starts. Each call builds its
		/// own SqlDatabase, or its own SqlBulkCopy, from it, so no connection object is kept
		/// between calls.
		/// </summary>
		private string _connectionString = null;
		
		#endregion
		
		#region Construct

		/// <summary>
		/// Create a new instance of <see cref='GPOperacionEnsaqueProviderBase'/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public GPOperacionEnsaqueProviderBaseCore(string connectionString)
        {
			// The value is stored as given and nothing is checked here. A null or malformed string
			// first fails when a method builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
        
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString for this Provider.
		/// </summary>
		/// <remarks>
		/// Use this method when you have more than one datasource.
		/// </remarks>
		public string ConnectionString
		{
			get {return _connectionString;}
			// Changing this between calls redirects only calls that start afterwards, since each
			// method reads the field once at its start. BulkInsert reads it only when no open
			// transaction is supplied.
			set {_connectionString = value;}
		}
		#endregion
		
		#region Methods
		#region Custom Methods
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>
		/// Select records from the GPOperacionEnsaque table through the "GPOperacionEnsaque_Get_List" stored procedure.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPOperacionEnsaque&gt;"/> instance that contains all records from the GPOperacionEnsaque table.</returns>
		public override TList<Obvobex.Altrix.Model.GPOperacionEnsaque> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means no connection state is shared between calls,
			// including calls running at the same time on one provider instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Get_List takes no parameters, so the wrapper is sent as built, with nothing added
			// before it executes.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_Get_List" );
			IDataReader reader = null;
			
            // The list is created before the try so that DataRequesting handlers receive the same
            // instance that Fill appends to and that is finally returned.
            TList<Obvobex.Altrix.Model.GPOperacionEnsaque> tmp = new TList<Obvobex.Altrix.Model.GPOperacionEnsaque>();
            try
            {
			// DataRequesting runs inside the try here. If a handler throws, the finally block
			// still runs, and because reader is still null nothing is closed.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

			// With a TransactionManager the command runs through it, so it joins the caller's open
			// transaction and sees that transaction's uncommitted writes. With null it runs on the
			// database created above.
			if (transactionManager != null)
			{
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			// Fill appends every returned row. An empty table leaves tmp empty, so callers get an
			// empty list rather than null.
			Fill(reader, tmp);
			// DataRequested fires only after a successful fill. If executing or reading throws, it
			// is skipped and the exception leaves the method after the finally block.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
            }
            finally
            {
                // The reader is closed whether the fill succeeded or not. The null check covers a
                // failure that happened before ExecuteReader returned a reader.
                if (reader != null)
                    reader.Close();

                commandWrapper = null;
            }

			return tmp;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes a record from the GPOperacionEnsaque table through the "GPOperacionEnsaque_Delete" stored procedure. 
		/// </remarks>		
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionEnsaqueKey key)
		{
			// Only the IdEnsaque part of the key is used. A null key throws NullReferenceException
			// here, before any database work starts.
			return Delete(transactionManager, key.IdEnsaque);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes a record from the GPOperacionEnsaque table through the "GPOperacionEnsaque_Delete" stored procedure. 
		/// </remarks>		
		/// <param name="_idEnsaque"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idEnsaque)
		{
			// Passing null makes the two-argument overload run the delete outside any transaction,
			// directly on the database built from the connection string.
			return Delete(null, _idEnsaque);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes a record from the GPOperacionEnsaque table through the "GPOperacionEnsaque_Delete" stored procedure. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEnsaque"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idEnsaque)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_Delete" );
			
			// IdEnsaque is the only parameter and is sent as Int64 to match the long key that Fill
			// reads at ordinal 0.
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, _idEnsaque);
			
			// Unlike the select methods, Delete has no try/finally. An exception from
			// ExecuteNonQuery propagates directly and DataRequested is not raised.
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
			// A count of zero means the procedure affected no row, so false is returned.
			// DataRequested has already fired by this point even in that case.
			if(results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Convert.ToBoolean maps any nonzero count to true. For example, 1 gives true, and a
			// negative count also gives true.
			return (System.Convert.ToBoolean(results));
		}
		

		#endregion "Custom Methods"
		#region GetByIdSysFormula
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysFormula' stored procedure.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysFormula(long _idSysFormula)
		{
			// Convenience overload that runs the lookup without a transaction by passing null for
			// the manager.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysFormula' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysFormula(TransactionManager transactionManager, long _idSysFormula)
		{
			// Returns every operation whose IdSysFormula matches, with the filtering done by the
			// stored procedure. No match gives an empty list, never null.
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdSysFormula" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// The parameter is attached before DataRequesting fires, so handlers can inspect or
			// change its value before the query runs.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			
			IDataReader reader = null;
			try
			{			
				// The transaction choice is made per call. The same provider instance can serve
				// both transactional and non-transactional callers.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill receives the list that was already shared with the DataRequesting handlers,
				// so anything a handler put into it stays ahead of the database rows.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// Clearing the local reference only drops this method's hold on the command. The
				// command is not disposed here.
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdSysFormulaAEnsacar
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysFormulaAEnsacar' stored procedure.
		/// </summary>
		/// <param name="_idSysFormulaAEnsacar"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysFormulaAEnsacar(System.Nullable<long> _idSysFormulaAEnsacar)
		{
			// The nullable argument passes through unchanged, so a null reaches the two-argument
			// overload as null.
			return GetByIdSysFormulaAEnsacar(null, _idSysFormulaAEnsacar);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysFormulaAEnsacar' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormulaAEnsacar"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysFormulaAEnsacar(TransactionManager transactionManager, System.Nullable<long> _idSysFormulaAEnsacar)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdSysFormulaAEnsacar" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// The Nullable<long> is boxed when passed as an object. A present value boxes as a
			// long, and null boxes to a null reference, which AddInParameter then receives as the
			// value.
			database.AddInParameter(commandWrapper, "@IdSysFormulaAEnsacar", DbType.Int64, _idSysFormulaAEnsacar);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaAEnsacar", tmp));
			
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
				// Rows come back through the same positional Fill as every other lookup, so this
				// procedure must return the same 24 columns in the same order.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaAEnsacar", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdSysArticulo
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysArticulo' stored procedure.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Non-transactional shortcut for the article lookup.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysArticulo' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdSysArticulo" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// Sent as Int64 to match the long column that Fill reads at ordinal 1.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmp));
			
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
				// An article with no operations gives an empty list. The count is not checked,
				// because many rows per article are expected here.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdSysArticuloAEnsacar
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysArticuloAEnsacar' stored procedure.
		/// </summary>
		/// <param name="_idSysArticuloAEnsacar"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysArticuloAEnsacar(System.Nullable<long> _idSysArticuloAEnsacar)
		{
			// The nullable key is forwarded as is, so callers may pass null.
			return GetByIdSysArticuloAEnsacar(null, _idSysArticuloAEnsacar);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysArticuloAEnsacar' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloAEnsacar"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysArticuloAEnsacar(TransactionManager transactionManager, System.Nullable<long> _idSysArticuloAEnsacar)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdSysArticuloAEnsacar" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// This is the nullable article key, like IdSysFormulaAEnsacar. Fill reads the matching
			// column at ordinal 12 and turns DBNull into null.
			database.AddInParameter(commandWrapper, "@IdSysArticuloAEnsacar", DbType.Int64, _idSysArticuloAEnsacar);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloAEnsacar", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloAEnsacar", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdSysSiloOrigen
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysSiloOrigen' stored procedure.
		/// </summary>
		/// <param name="_idSysSiloOrigen"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysSiloOrigen(int _idSysSiloOrigen)
		{
			// Silo keys are int rather than long, so this overload takes an int.
			return GetByIdSysSiloOrigen(null, _idSysSiloOrigen);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysSiloOrigen' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSiloOrigen"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysSiloOrigen(TransactionManager transactionManager, int _idSysSiloOrigen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdSysSiloOrigen" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// The silo keys are 32-bit, unlike the formula and article keys, so the parameter is
			// declared Int32. Fill reads this column at ordinal 4 with an int cast.
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, _idSysSiloOrigen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloOrigen", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloOrigen", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdSysSiloDestino
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysSiloDestino' stored procedure.
		/// </summary>
		/// <param name="_idSysSiloDestino"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysSiloDestino(int _idSysSiloDestino)
		{
			// Non-transactional shortcut for the destination silo lookup.
			return GetByIdSysSiloDestino(null, _idSysSiloDestino);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdSysSiloDestino' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSiloDestino"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdSysSiloDestino(TransactionManager transactionManager, int _idSysSiloDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdSysSiloDestino" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// The destination silo has the same Int32 type as the origin silo, and Fill reads it
			// at ordinal 16.
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, _idSysSiloDestino);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdOF
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdOF' stored procedure.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdOF(long _idOF)
		{
			// Non-transactional shortcut for the lookup by IdOF.
			return GetByIdOF(null, _idOF);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdOF' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdOF(TransactionManager transactionManager, long _idOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdOF" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// IdOF is a non-nullable long, read by Fill at ordinal 13.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdNode
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdNode' stored procedure.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdNode(System.Nullable<int> _idNode)
		{
			// The nullable node key is forwarded as is.
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdNode' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdNode(TransactionManager transactionManager, System.Nullable<int> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdNode" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// IdNode is a nullable int. Fill reads it at ordinal 19 and turns DBNull into null.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdUnidadCaducidad
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdUnidadCaducidad' stored procedure.
		/// </summary>
		/// <param name="_idUnidadCaducidad"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdUnidadCaducidad(string _idUnidadCaducidad)
		{
			// A null string is forwarded unchanged to the two-argument overload.
			return GetByIdUnidadCaducidad(null, _idUnidadCaducidad);
		}
		
		/// <summary>
		///	This method wrap the 'GPOperacionEnsaque_GetByIdUnidadCaducidad' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadCaducidad"></param>
		/// <returns>A <see cref="TList{GPOperacionEnsaque}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GPOperacionEnsaque> GetByIdUnidadCaducidad(TransactionManager transactionManager, string _idUnidadCaducidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdUnidadCaducidad" );
			
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			// This is the only string-keyed lookup. DbType.String sends the value as Unicode text,
			// and Fill reads the column at ordinal 9 with a direct string cast.
			database.AddInParameter(commandWrapper, "@IdUnidadCaducidad", DbType.String, _idUnidadCaducidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadCaducidad", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadCaducidad", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdEnsaque
		
		/// <summary>
		/// 	Get row from the database through a unique key.
		/// </summary>
		/// <remarks>
		///	Return rows from the data source by calling the "GPOperacionEnsaque_GetByIdEnsaque" stored procedure.
		/// </remarks>
		/// <param name="key"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/> corresponding to the primary key provided or a null reference if no row exists for <see cref="Obvobex.Altrix.Model.GPOperacionEnsaqueKey"/> primary key.</returns>
		public override Obvobex.Altrix.Model.GPOperacionEnsaque Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionEnsaqueKey key)
		{
			// Get delegates to GetByIdEnsaque, so it follows the same rules: null when no row
			// matches and DataException when more than one row does.
			return GetByIdEnsaque(transactionManager, key.IdEnsaque);			
		}
		
		
		/// <summary>
		///		Table "GPOperacionEnsaque" stored proc.
		/// </summary>
		/// <remarks>
		///	Select records from the GPOperacionEnsaque table through the "GPOperacionEnsaque_GetByIdEnsaque" stored procedure.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/> instance.</returns>
		
		public Obvobex.Altrix.Model.GPOperacionEnsaque GetByIdEnsaque(TransactionManager transactionManager, long _idEnsaque)
		{
			// Single-row lookup by the primary key, built on the same list-filling path as the
			// multi-row lookups.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_GetByIdEnsaque" );
			
			// A list is used even though at most one row is wanted, so the shared Fill can be
			// reused. The row count is checked after the reader is closed.
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, _idEnsaque);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEnsaque", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEnsaque", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			// Exactly one row returns that entity. For example, a key that matches one row yields
			// tmp[0].
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				// Finding no row is not an error here. Callers such as Get and DeepLoad receive
				// null and must check for it.
				return null;
			}
			else
			{
				// Two or more rows for one key throw DataException. By then the reader has been
				// closed and DataRequested has already fired.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill
		
		///<summary>
		/// Fill a TList&lt;GPOperacionEnsaque&gt; object from a data reader.
		///</summary>
		///<param name="reader">The <see cref="IDataReader"/> to read the rows from.</param>
		///<param name="rows"> A <see cref="TList&lt;GPOperacionEnsaque&gt;"/> instance that receives the rows.</param>
		public static TList<Obvobex.Altrix.Model.GPOperacionEnsaque> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPOperacionEnsaque> rows)
		{
			// The custom field definitions for the entity type are fetched once per call rather
			// than once per row. A null result means no custom columns are read.
			TList<Obvobex.Altrix.Model.LineaTabla> fieldCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOperacionEnsaque));
			
			// List change notifications are turned off while rows are appended, so listeners are
			// not notified once per added row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			// Rows are read in order until the reader is exhausted. An empty result skips the loop
			// and leaves the list as it was.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPOperacionEnsaque entity = new Obvobex.Altrix.Model.GPOperacionEnsaque();
				// Entity events are suppressed while the properties are assigned, so the setters
				// raise no change notifications during the load.
				entity.SuppressEntityEvents = true;
							
				// Columns are read by position, so the procedure's select list must keep exactly
				// this order of 24 columns. Each cast unboxes, so a column of another type, or a
				// DBNull in a non-nullable column, throws InvalidCastException.
				entity.IdEnsaque = (long)reader[0];
				// OriginalIdEnsaque records the key as it was loaded. Update later sends this
				// value alongside the current IdEnsaque.
				entity.OriginalIdEnsaque = entity.IdEnsaque;
				entity.IdSysArticulo = (long)reader[1];
				entity.Unidades = (decimal)reader[2];
				entity.NumEtiquetas = (int)reader[3];
				entity.IdSysSiloOrigen = (int)reader[4];
				entity.FechaInicio = (DateTime)reader[5];
				// Nullable columns are tested with IsDBNull first, because DBNull cannot be
				// unboxed into DateTime?. For example, DBNull at ordinal 6 sets FechaFin to null.
				entity.FechaFin = reader.IsDBNull(6)?(DateTime?)null:(DateTime?)reader[6];
				entity.EnsaqueCompleto = (bool)reader[7];
				entity.Caducidad = (int)reader[8];
				// IdUnidadCaducidad is cast with no DBNull test. BulkInsert also declares this
				// column as not allowing nulls.
				entity.IdUnidadCaducidad = (string)reader[9];
				entity.Retirada = (int)reader[10];
				entity.PesoSaco = (decimal)reader[11];
				entity.IdSysArticuloAEnsacar = reader.IsDBNull(12)?(long?)null:(long?)reader[12];
				entity.IdOF = (long)reader[13];
				entity.IdGPArticulo = reader.IsDBNull(14)?(long?)null:(long?)reader[14];
				entity.IdGPArticuloAEnsacar = reader.IsDBNull(15)?(long?)null:(long?)reader[15];
				entity.IdSysSiloDestino = (int)reader[16];
				entity.IdSysFormula = (long)reader[17];
				entity.IdSysFormulaAEnsacar = reader.IsDBNull(18)?(long?)null:(long?)reader[18];
				entity.IdNode = reader.IsDBNull(19)?(int?)null:(int?)reader[19];
				// PackMedicado is the only nullable string column. It gets an IsDBNull test and
				// becomes a plain null string.
				entity.PackMedicado = reader.IsDBNull(20)?null:(string)reader[20];
				entity.IdSysArticuloSacos = reader.IsDBNull(21)?(long?)null:(long?)reader[21];
				entity.IdSysPedido = reader.IsDBNull(22)?(long?)null:(long?)reader[22];
				entity.IdLineaPedido = reader.IsDBNull(23)?(long?)null:(long?)reader[23];
				
				if (fieldCollection != null)
				{				
					foreach (Obvobex.Altrix.Model.LineaTabla field in fieldCollection)
					{
						// Custom columns are found by name rather than position, so they may
						// appear anywhere in the result, but every listed field must be present or
						// GetOrdinal fails. A null cell is stored as DBNull.Value, not as null.
						entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks each freshly loaded entity as unchanged, so it starts with
				// no pending edits before its events are turned back on.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				// Rows are appended and the list is not cleared first, so anything already in it
				// stays in front of the new rows.
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, now holding the appended rows.
			return rows;
		}

        /// <summary>
        /// Overwrites an existing entity from the next row of a reader, finding each column through
        /// its GPOperacionEnsaqueColumn value rather than a fixed number. If the reader has no
        /// further row, the entity is left untouched. The reader advances by one row, and custom
        /// fields are not refreshed.
        /// </summary>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPOperacionEnsaque entity)
        {


            /// <summary>
            /// refresh an instance of 'Obvobex.Altrix.Model.GPOperacionEnsaque' from the DB.
            /// </summary>
            /// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/> object to refresh.</param>
            if (!reader.Read()) return;
            
		    // Each GPOperacionEnsaqueColumn value is used as a one-based position, so one is
		    // subtracted. A member whose value is 1 reads ordinal 0, which means the enum order
		    // must match the result's column order.
		    entity.IdEnsaque = (long)reader[((int)GPOperacionEnsaqueColumn.IdEnsaque - 1)];
			// OriginalIdEnsaque is read by column name instead of position, so it takes its value
			// from whichever column is named IdEnsaque.
			entity.OriginalIdEnsaque = (long)reader["IdEnsaque"];
		    entity.IdSysArticulo = (long)reader[((int)GPOperacionEnsaqueColumn.IdSysArticulo - 1)];
		    entity.Unidades = (decimal)reader[((int)GPOperacionEnsaqueColumn.Unidades - 1)];
		    entity.NumEtiquetas = (int)reader[((int)GPOperacionEnsaqueColumn.NumEtiquetas - 1)];
		    entity.IdSysSiloOrigen = (int)reader[((int)GPOperacionEnsaqueColumn.IdSysSiloOrigen - 1)];
		    entity.FechaInicio = (DateTime)reader[((int)GPOperacionEnsaqueColumn.FechaInicio - 1)];
		    // Nullable columns get an IsDBNull test on the same computed ordinal before the cast,
		    // as in Fill.
		    entity.FechaFin = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.FechaFin - 1)))?null:(DateTime?)reader[((int)GPOperacionEnsaqueColumn.FechaFin - 1)];
		    entity.EnsaqueCompleto = (bool)reader[((int)GPOperacionEnsaqueColumn.EnsaqueCompleto - 1)];
		    entity.Caducidad = (int)reader[((int)GPOperacionEnsaqueColumn.Caducidad - 1)];
		    entity.IdUnidadCaducidad = (string)reader[((int)GPOperacionEnsaqueColumn.IdUnidadCaducidad - 1)];
		    entity.Retirada = (int)reader[((int)GPOperacionEnsaqueColumn.Retirada - 1)];
		    entity.PesoSaco = (decimal)reader[((int)GPOperacionEnsaqueColumn.PesoSaco - 1)];
		    entity.IdSysArticuloAEnsacar = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdSysArticuloAEnsacar - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdSysArticuloAEnsacar - 1)];
		    entity.IdOF = (long)reader[((int)GPOperacionEnsaqueColumn.IdOF - 1)];
		    entity.IdGPArticulo = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdGPArticulo - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdGPArticulo - 1)];
		    entity.IdGPArticuloAEnsacar = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdGPArticuloAEnsacar - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdGPArticuloAEnsacar - 1)];
		    entity.IdSysSiloDestino = (int)reader[((int)GPOperacionEnsaqueColumn.IdSysSiloDestino - 1)];
		    entity.IdSysFormula = (long)reader[((int)GPOperacionEnsaqueColumn.IdSysFormula - 1)];
		    entity.IdSysFormulaAEnsacar = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdSysFormulaAEnsacar - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdSysFormulaAEnsacar - 1)];
		    entity.IdNode = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdNode - 1)))?null:(int?)reader[((int)GPOperacionEnsaqueColumn.IdNode - 1)];
		    entity.PackMedicado = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.PackMedicado - 1)))?null:(string)reader[((int)GPOperacionEnsaqueColumn.PackMedicado - 1)];
		    entity.IdSysArticuloSacos = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdSysArticuloSacos - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdSysArticuloSacos - 1)];
		    entity.IdSysPedido = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdSysPedido - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdSysPedido - 1)];
		    entity.IdLineaPedido = (reader.IsDBNull(((int)GPOperacionEnsaqueColumn.IdLineaPedido - 1)))?null:(long?)reader[((int)GPOperacionEnsaqueColumn.IdLineaPedido - 1)];
            // Accepting changes after the overwrite makes the refreshed values the entity's new
            // unchanged baseline.
            entity.AcceptChanges();
        }

        /// <summary>
        /// Refreshes an entity from the first row of the first table in a DataSet, reading columns
        /// by name. An empty table makes Rows[0] throw, and any further rows are ignored.
        /// </summary>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPOperacionEnsaque entity)
        {

            /// <summary>
            /// refresh an instance of 'Obvobex.Altrix.Model.GPOperacionEnsaque' from the DB.
            /// </summary>
            /// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/> object to refresh.</param>
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            
            // Name-based access makes this version independent of column order, but every named
            // column must exist in the table.
            entity.IdEnsaque = (long)dataRow["IdEnsaque"];
			entity.OriginalIdEnsaque = (long)dataRow["IdEnsaque"];
            entity.IdSysArticulo = (long)dataRow["IdSysArticulo"];
            entity.Unidades = (decimal)dataRow["Unidades"];
            entity.NumEtiquetas = (int)dataRow["NumEtiquetas"];
            entity.IdSysSiloOrigen = (int)dataRow["IdSysSiloOrigen"];
            entity.FechaInicio = (DateTime)dataRow["FechaInicio"];
            // Convert.IsDBNull checks for DBNull.Value, which is what a DataRow returns for a null
            // cell.
            entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"])?(DateTime?)null:(DateTime?)dataRow["FechaFin"];
            entity.EnsaqueCompleto = (bool)dataRow["EnsaqueCompleto"];
            entity.Caducidad = (int)dataRow["Caducidad"];
            entity.IdUnidadCaducidad = (string)dataRow["IdUnidadCaducidad"];
            entity.Retirada = (int)dataRow["Retirada"];
            entity.PesoSaco = (decimal)dataRow["PesoSaco"];
            entity.IdSysArticuloAEnsacar = Convert.IsDBNull(dataRow["IdSysArticuloAEnsacar"])?(long?)null:(long?)dataRow["IdSysArticuloAEnsacar"];
            entity.IdOF = (long)dataRow["IdOF"];
            entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"])?(long?)null:(long?)dataRow["IdGPArticulo"];
            entity.IdGPArticuloAEnsacar = Convert.IsDBNull(dataRow["IdGPArticuloAEnsacar"])?(long?)null:(long?)dataRow["IdGPArticuloAEnsacar"];
            entity.IdSysSiloDestino = (int)dataRow["IdSysSiloDestino"];
            entity.IdSysFormula = (long)dataRow["IdSysFormula"];
            entity.IdSysFormulaAEnsacar = Convert.IsDBNull(dataRow["IdSysFormulaAEnsacar"])?(long?)null:(long?)dataRow["IdSysFormulaAEnsacar"];
            entity.IdNode = Convert.IsDBNull(dataRow["IdNode"])?(int?)null:(int?)dataRow["IdNode"];
            entity.PackMedicado = Convert.IsDBNull(dataRow["PackMedicado"])?null:(string)dataRow["PackMedicado"];
            entity.IdSysArticuloSacos = Convert.IsDBNull(dataRow["IdSysArticuloSacos"])?(long?)null:(long?)dataRow["IdSysArticuloSacos"];
            entity.IdSysPedido = Convert.IsDBNull(dataRow["IdSysPedido"])?(long?)null:(long?)dataRow["IdSysPedido"];
            entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"])?(long?)null:(long?)dataRow["IdLineaPedido"];
            // As in the reader version, custom fields are left unchanged, and the entity is marked
            // unchanged afterwards.
            entity.AcceptChanges();
        }
		
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <c>IEntity</c> object based off the value of <paramref name="deepLoadType"/>.
		///	If Shallow is selected then all the immediate child collections are loaded as per the <paramref name="childTypes"/> 
		/// Type array. If Deep is selected then all the child objects are loaded everything
		/// that is reachable from this object. If Excludes is selected then all the child
		/// collections of type <paramref name="childTypes"/> are excluded from the load.
		/// When you select <c>DeepLoad</c>, be aware that you could potentially load a large amount 
		/// of the database.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="deep">Boolean Flag used for Deep Saving of <paramref name="innerList"/></param>
		/// <param name="entity">Target <see cref="IEntity"/> object.</param>
		/// <param name="deepLoadType">We want to Exclude or go Deep or just get Shallow IList Properties for <paramref name="innerList"/> of the IEntity.</param>
		/// <param name="childTypes">Type Array of Child Properties we want to Load or Exclude from loading.</param>
		/// <param name="innerList">Collection of all List Property Types to Include or Exclude from Loading.</param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionEnsaque entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error, so callers can pass the result of a lookup
			// that found nothing.
			if (entity == null)
			{
				return;
			}
			
			#region GPOperacionEnsaqueIdSysFormulaSource	- (Formula.FK_GPOperacionEnsaque_Formula)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// Each parent reference is fetched only when CanDeepLoad allows its
				// "Type|Property" name for this load type and session, and only while the
				// reference is still null. A reference that is already set is never replaced.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set on the shared session only while the parent's own
					// DeepLoad runs, then cleared right after. Later steps in this method
					// therefore run with it off.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdSysFormulaAEnsacarSource	- (Formula.FK_GPOperacionEnsaque_Formula1)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "Formula|IdSysFormulaAEnsacarSource", deepLoadType, innerList) && entity.IdSysFormulaAEnsacarSource == null)
			{
				// The nullable key goes through Convert.ToInt64. A null IdSysFormulaAEnsacar boxes
				// to a null reference, which Convert.ToInt64 turns into 0, so the lookup then runs
				// with key 0.
				entity.IdSysFormulaAEnsacarSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, Convert.ToInt64(entity.IdSysFormulaAEnsacar));

				if (deep && entity.IdSysFormulaAEnsacarSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaAEnsacarSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdSysArticuloSource	- (GPArticulo.FK_GPOperacionEnsaque_GPArticulo)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				// Non-nullable keys such as IdSysArticulo are passed straight to the parent
				// provider's lookup.
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdSysArticuloAEnsacarSource	- (GPArticulo.FK_GPOperacionEnsaque_GPArticulo1)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloAEnsacarSource", deepLoadType, innerList) && entity.IdSysArticuloAEnsacarSource == null)
			{
				// This uses the same conversion as the nullable formula key, so a null
				// IdSysArticuloAEnsacar is looked up as 0.
				entity.IdSysArticuloAEnsacarSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, Convert.ToInt64(entity.IdSysArticuloAEnsacar));

				if (deep && entity.IdSysArticuloAEnsacarSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloAEnsacarSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdSysSiloOrigenSource	- (GPSilo.FK_GPOperacionEnsaque_GPSilo)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "GPSilo|IdSysSiloOrigenSource", deepLoadType, innerList) && entity.IdSysSiloOrigenSource == null)
			{
				// The origin and destination silos both resolve through
				// GPSiloProvider.GetByIdSysSilo. Each is checked and loaded separately, even when
				// the two keys are equal.
				entity.IdSysSiloOrigenSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloOrigen);

				if (deep && entity.IdSysSiloOrigenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloOrigenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdSysSiloDestinoSource	- (GPSilo.FK_GPOperacionEnsaque_GPSilo1)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "GPSilo|IdSysSiloDestinoSource", deepLoadType, innerList) && entity.IdSysSiloDestinoSource == null)
			{
				// A second call with the destination key produces a separate parent object from
				// the origin one.
				entity.IdSysSiloDestinoSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloDestino);

				if (deep && entity.IdSysSiloDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdOFSource	- (OF.FK_GPOperacionEnsaque_OF)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) && entity.IdOFSource == null)
			{
				// The order reference is loaded through the OF provider using the non-nullable
				// IdOF.
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdNodeSource	- (OrganizacionActivo.FK_GPOperacionEnsaque_OrganizacionActivo)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// IdNode is a nullable int converted with Convert.ToInt32, so a null node is
				// looked up as 0.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, Convert.ToInt32(entity.IdNode));

				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueIdUnidadCaducidadSource	- (Unidades.FK_GPOperacionEnsaque_Unidades)
			
			// Deep load child property 
			// Load key properties if still at default values

			if (CanDeepLoad(entity, "Unidades|IdUnidadCaducidadSource", deepLoadType, innerList) && entity.IdUnidadCaducidadSource == null)
			{
				// The unit is resolved with GetByIdUnidadBase, so the string in IdUnidadCaducidad
				// is matched against the unit's IdUnidadBase.
				entity.IdUnidadCaducidadSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadCaducidad);

				if (deep && entity.IdUnidadCaducidadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadCaducidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<GPDetalleOperacionEnsaque>
			// The child collection has no null test. Whenever CanDeepLoad allows it, the
			// collection is reloaded and replaces whatever collection the entity held.
			if (CanDeepLoad(entity, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepLoadType, innerList))
			{
				entity.GPDetalleOperacionEnsaqueCollection = DataRepository.GPDetalleOperacionEnsaqueProvider.GetByIdEnsaque(transactionManager, entity.IdEnsaque);

				// Deep loading of the children is queued rather than run now, and only when the
				// fetched collection has at least one item.
				if (deep && entity.GPDetalleOperacionEnsaqueCollection.Count > 0)
				{
					// The delegate and its argument array are stored under the property name.
					// DynamicInvoke later spreads the array into the six parameters, so their
					// order must match DeepLoadHandle.
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPDetalleOperacionEnsaque >) DataRepository.GPDetalleOperacionEnsaqueProvider.DeepLoad,  new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 


            // Queued child loads run only after every parent reference above has been handled.
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                // The stored value is cast back to object[] so DynamicInvoke receives the
                // arguments as separate parameters rather than as one array argument.
                pair.Key.DynamicInvoke(pair.Value as object[]);
            }

			deepHandles = null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <remarks>
		///	Select records from the GPOperacionEnsaque table through the "GPOperacionEnsaque_Find_Dynamic" stored procedure.
		/// </remarks>
		/// <param name="parameters">Search parameters.</param>
		/// <param name="orderBy">Output Parameter sent to the database telling it how to sort the results.</param>
		/// <returns>A <see cref="TList&lt;GPOperacionEnsaque&gt;"/> instance.</returns>
		public override TList<Obvobex.Altrix.Model.GPOperacionEnsaque> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParameters = null;
			// A null filter becomes an empty parameter collection, so the dynamic procedure runs
			// with no conditions.
			if(parameters == null)
			{
				sqlParameters = new SqlFilterParameterCollection();
			} 
			else {
				// Otherwise the caller's collection supplies the SQL-specific filter parameters,
				// each carrying its name, DbType and value.
				sqlParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            // The command builder receives the column enum, the filters and the order text to
            // shape the dynamic call. orderBy is passed on exactly as given.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPOperacionEnsaqueColumn), sqlParameters, orderBy);
			
			foreach(SqlFilterParameter sqlParam in sqlParameters)
			{
				// Each filter is also added as an input parameter under its own name, DbType and
				// value, so these names must match the ones the builder used.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			// The result list is created only after the command is fully built, so DataRequesting
			// handlers see the finished command.
			Obvobex.Altrix.Model.TList<GPOperacionEnsaque> tmp = new Obvobex.Altrix.Model.TList<GPOperacionEnsaque>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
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
				// Find relies on the same positional Fill, so the dynamic procedure must also
				// return the 24 fixed columns in order.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Inserts the rows in bulk.
		/// </summary>
		/// <param name="entities">List of <see cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/> instances.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPOperacionEnsaque> entities)
		{
			// Copies new entities straight into the table with SqlBulkCopy instead of the Insert
			// procedure. No custom fields are written and no DataRequesting or DataRequested
			// events fire on this path.
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager supplies both the connection and the transaction, so the
			// copy commits or rolls back with the caller's work. A closed or null manager falls
			// back to a separate connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				// The as casts yield null when the manager's objects are not SqlConnection and
				// SqlTransaction instances.
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which SqlBulkCopy otherwise skips.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// Without a transaction, SqlBulkCopy opens its own connection from the connection
				// string, so the rows commit independently of any other work.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run for up to six minutes before it
			// fails.
			bulkCopy.BulkCopyTimeout = 360;			
			// The destination is named directly rather than through a stored procedure.
			bulkCopy.DestinationTableName = "GPOperacionEnsaque";
			// The in-memory table mirrors all 24 columns with their .NET types and nullability, in
			// the same order that Fill reads them.
			DataTable table = new DataTable();
			table.Columns.Add("IdEnsaque", typeof(long));
			// AllowDBNull false makes the DataTable reject a null in that column when a row is
			// added, before anything reaches the server.
			table.Columns["IdEnsaque"].AllowDBNull = false;
			table.Columns.Add("IdSysArticulo", typeof(long));
			table.Columns["IdSysArticulo"].AllowDBNull = false;
			table.Columns.Add("Unidades", typeof(decimal));
			table.Columns["Unidades"].AllowDBNull = false;
			table.Columns.Add("NumEtiquetas", typeof(int));
			table.Columns["NumEtiquetas"].AllowDBNull = false;
			table.Columns.Add("IdSysSiloOrigen", typeof(int));
			table.Columns["IdSysSiloOrigen"].AllowDBNull = false;
			table.Columns.Add("FechaInicio", typeof(DateTime));
			table.Columns["FechaInicio"].AllowDBNull = false;
			table.Columns.Add("FechaFin", typeof(DateTime));
			table.Columns["FechaFin"].AllowDBNull = true;
			table.Columns.Add("EnsaqueCompleto", typeof(bool));
			table.Columns["EnsaqueCompleto"].AllowDBNull = false;
			table.Columns.Add("Caducidad", typeof(int));
			table.Columns["Caducidad"].AllowDBNull = false;
			table.Columns.Add("IdUnidadCaducidad", typeof(string));
			table.Columns["IdUnidadCaducidad"].AllowDBNull = false;
			table.Columns.Add("Retirada", typeof(int));
			table.Columns["Retirada"].AllowDBNull = false;
			table.Columns.Add("PesoSaco", typeof(decimal));
			table.Columns["PesoSaco"].AllowDBNull = false;
			table.Columns.Add("IdSysArticuloAEnsacar", typeof(long));
			table.Columns["IdSysArticuloAEnsacar"].AllowDBNull = true;
			table.Columns.Add("IdOF", typeof(long));
			table.Columns["IdOF"].AllowDBNull = false;
			table.Columns.Add("IdGPArticulo", typeof(long));
			table.Columns["IdGPArticulo"].AllowDBNull = true;
			table.Columns.Add("IdGPArticuloAEnsacar", typeof(long));
			table.Columns["IdGPArticuloAEnsacar"].AllowDBNull = true;
			table.Columns.Add("IdSysSiloDestino", typeof(int));
			table.Columns["IdSysSiloDestino"].AllowDBNull = false;
			table.Columns.Add("IdSysFormula", typeof(long));
			table.Columns["IdSysFormula"].AllowDBNull = false;
			table.Columns.Add("IdSysFormulaAEnsacar", typeof(long));
			table.Columns["IdSysFormulaAEnsacar"].AllowDBNull = true;
			table.Columns.Add("IdNode", typeof(int));
			table.Columns["IdNode"].AllowDBNull = true;
			table.Columns.Add("PackMedicado", typeof(string));
			table.Columns["PackMedicado"].AllowDBNull = true;
			table.Columns.Add("IdSysArticuloSacos", typeof(long));
			table.Columns["IdSysArticuloSacos"].AllowDBNull = true;
			table.Columns.Add("IdSysPedido", typeof(long));
			table.Columns["IdSysPedido"].AllowDBNull = true;
			table.Columns.Add("IdLineaPedido", typeof(long));
			table.Columns["IdLineaPedido"].AllowDBNull = true;
			// Mappings go by name from source to destination, so the destination's column order
			// does not matter, but every name must exist in the destination table.
			bulkCopy.ColumnMappings.Add("IdEnsaque", "IdEnsaque" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("NumEtiquetas", "NumEtiquetas" );
			bulkCopy.ColumnMappings.Add("IdSysSiloOrigen", "IdSysSiloOrigen" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("EnsaqueCompleto", "EnsaqueCompleto" );
			bulkCopy.ColumnMappings.Add("Caducidad", "Caducidad" );
			bulkCopy.ColumnMappings.Add("IdUnidadCaducidad", "IdUnidadCaducidad" );
			bulkCopy.ColumnMappings.Add("Retirada", "Retirada" );
			bulkCopy.ColumnMappings.Add("PesoSaco", "PesoSaco" );
			bulkCopy.ColumnMappings.Add("IdSysArticuloAEnsacar", "IdSysArticuloAEnsacar" );
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF" );
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
			bulkCopy.ColumnMappings.Add("IdGPArticuloAEnsacar", "IdGPArticuloAEnsacar" );
			bulkCopy.ColumnMappings.Add("IdSysSiloDestino", "IdSysSiloDestino" );
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula" );
			bulkCopy.ColumnMappings.Add("IdSysFormulaAEnsacar", "IdSysFormulaAEnsacar" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("PackMedicado", "PackMedicado" );
			bulkCopy.ColumnMappings.Add("IdSysArticuloSacos", "IdSysArticuloSacos" );
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido" );
			foreach (Obvobex.Altrix.Model.GPOperacionEnsaque entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// entities are skipped, so a mixed list can be passed.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
				{
					continue;
				}
				// NewRow gives a row with this table's schema. It joins the table only at Rows.Add
				// below.
				DataRow row = table.NewRow();
				row["IdEnsaque"] = entity.IdEnsaque;
				row["IdSysArticulo"] = entity.IdSysArticulo;
				row["Unidades"] = entity.Unidades;
				row["NumEtiquetas"] = entity.NumEtiquetas;
				row["IdSysSiloOrigen"] = entity.IdSysSiloOrigen;
				row["FechaInicio"] = entity.FechaInicio;
				// Nullable properties are turned into DBNull.Value explicitly, and the boxed value
				// is used when one is present.
				row["FechaFin"] = entity.FechaFin == null ? DBNull.Value : (object)entity.FechaFin;
				row["EnsaqueCompleto"] = entity.EnsaqueCompleto;
				row["Caducidad"] = entity.Caducidad;
				row["IdUnidadCaducidad"] = entity.IdUnidadCaducidad;
				row["Retirada"] = entity.Retirada;
				row["PesoSaco"] = entity.PesoSaco;
				row["IdSysArticuloAEnsacar"] = entity.IdSysArticuloAEnsacar == null ? DBNull.Value : (object)entity.IdSysArticuloAEnsacar;
				row["IdOF"] = entity.IdOF;
				row["IdGPArticulo"] = entity.IdGPArticulo == null ? DBNull.Value : (object)entity.IdGPArticulo;
				row["IdGPArticuloAEnsacar"] = entity.IdGPArticuloAEnsacar == null ? DBNull.Value : (object)entity.IdGPArticuloAEnsacar;
				row["IdSysSiloDestino"] = entity.IdSysSiloDestino;
				row["IdSysFormula"] = entity.IdSysFormula;
				row["IdSysFormulaAEnsacar"] = entity.IdSysFormulaAEnsacar == null ? DBNull.Value : (object)entity.IdSysFormulaAEnsacar;
				row["IdNode"] = entity.IdNode == null ? DBNull.Value : (object)entity.IdNode;
				row["PackMedicado"] = entity.PackMedicado;
				row["IdSysArticuloSacos"] = entity.IdSysArticuloSacos == null ? DBNull.Value : (object)entity.IdSysArticuloSacos;
				row["IdSysPedido"] = entity.IdSysPedido == null ? DBNull.Value : (object)entity.IdSysPedido;
				row["IdLineaPedido"] = entity.IdLineaPedido == null ? DBNull.Value : (object)entity.IdLineaPedido;
				table.Rows.Add(row);
			}
			try
			{
				// All rows are sent in a single WriteToServer call. If no entities are Added, the
				// table is empty.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// The bulk copy is closed even when the write fails. The exception then propagates
				// and the loop below is not reached, so the entities stay Added.
				bulkCopy.Close();
			}
			
			// After a successful copy, each Added entity records its key as loaded and accepts its
			// changes, so it leaves the Added state.
			foreach (Obvobex.Altrix.Model.GPOperacionEnsaque entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdEnsaque = entity.IdEnsaque;
					entity.AcceptChanges();
				}
			}
		}

		#endregion BulkInsert

		#region Insert Methods

		/// <summary>
		/// Inserts a GPOperacionEnsaque record.
		/// </summary>
		/// <param name="entity">GPOperacionEnsaque Entity</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>After inserting the entity, the EntityState will be set to UnChanged.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionEnsaque entity)
		{
			// IdEnsaque is sent as an input like every other column, and nothing is read back, so
			// the caller must set the key before inserting.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_Insert" );
			// DataRequesting fires before any parameter is attached, so handlers see the bare
			// command together with the entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, entity.IdEnsaque);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@NumEtiquetas", DbType.Int32, entity.NumEtiquetas);
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, entity.IdSysSiloOrigen);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			// Nullable properties are sent as DBNull.Value when empty. The HasValue test chooses
			// between the boxed value and DBNull.
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EnsaqueCompleto", DbType.Boolean, entity.EnsaqueCompleto);
			database.AddInParameter(commandWrapper, "@Caducidad", DbType.Int32, entity.Caducidad);
			database.AddInParameter(commandWrapper, "@IdUnidadCaducidad", DbType.String, entity.IdUnidadCaducidad);
			database.AddInParameter(commandWrapper, "@Retirada", DbType.Int32, entity.Retirada);
			database.AddInParameter(commandWrapper, "@PesoSaco", DbType.Decimal, entity.PesoSaco);
			database.AddInParameter(commandWrapper, "@IdSysArticuloAEnsacar", DbType.Int64, entity.IdSysArticuloAEnsacar.HasValue ? (object)entity.IdSysArticuloAEnsacar : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdGPArticuloAEnsacar", DbType.Int64, entity.IdGPArticuloAEnsacar.HasValue ? (object)entity.IdGPArticuloAEnsacar : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormulaAEnsacar", DbType.Int64, entity.IdSysFormulaAEnsacar.HasValue ? (object)entity.IdSysFormulaAEnsacar : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			// PackMedicado and IdUnidadCaducidad are strings, passed as they are with no DBNull
			// conversion here.
			database.AddInParameter(commandWrapper, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(commandWrapper, "@IdSysArticuloSacos", DbType.Int64, entity.IdSysArticuloSacos.HasValue ? (object)entity.IdSysArticuloSacos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : DBNull.Value);
			
			// Each custom field adds one parameter, named "@" plus its Campo and typed from
			// IdCampoSource through Utility.GetDbType. The procedure must accept every one of
			// them.
			TList<LineaTabla> fieldCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOperacionEnsaque));
			if ( fieldCollection != null )
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in fieldCollection)
				{
					// The value comes from the entity's CustomFields under the same name that Fill
					// used to store it.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			// The insert runs inside the caller's transaction when one is given, and directly on
			// the database otherwise.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The key is copied into OriginalIdEnsaque, so a later Update sends the inserted key
			// as the original one.
			entity.OriginalIdEnsaque = entity.IdEnsaque;
			
			// Changes are accepted whatever the row count, so the entity is marked unchanged even
			// when results is zero.
			entity.AcceptChanges();
			
			// DataRequested fires after AcceptChanges here, so handlers see the entity already in
			// its accepted state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero count returns true and zero returns false, although the entity was
			// already accepted above.
			return (System.Convert.ToBoolean(results) );
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// Updates the specified GPOperacionEnsaque record.
		/// </summary>
		/// <param name="entity">GPOperacionEnsaque Entity</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionEnsaque entity)
		{			
			// Sends every column plus the custom fields through the Update procedure, using the
			// same nullable handling as Insert.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database,  "GPOperacionEnsaque_Update" );
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, entity.IdEnsaque);
			// Both the current key and the key as loaded are sent, so the procedure receives the
			// stored key even after IdEnsaque has been changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalIdEnsaque", DbType.Int64, entity.OriginalIdEnsaque);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@NumEtiquetas", DbType.Int32, entity.NumEtiquetas);
			database.AddInParameter(commandWrapper, "@IdSysSiloOrigen", DbType.Int32, entity.IdSysSiloOrigen);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EnsaqueCompleto", DbType.Boolean, entity.EnsaqueCompleto);
			database.AddInParameter(commandWrapper, "@Caducidad", DbType.Int32, entity.Caducidad);
			database.AddInParameter(commandWrapper, "@IdUnidadCaducidad", DbType.String, entity.IdUnidadCaducidad);
			database.AddInParameter(commandWrapper, "@Retirada", DbType.Int32, entity.Retirada);
			database.AddInParameter(commandWrapper, "@PesoSaco", DbType.Decimal, entity.PesoSaco);
			database.AddInParameter(commandWrapper, "@IdSysArticuloAEnsacar", DbType.Int64, entity.IdSysArticuloAEnsacar.HasValue ? (object)entity.IdSysArticuloAEnsacar : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdGPArticuloAEnsacar", DbType.Int64, entity.IdGPArticuloAEnsacar.HasValue ? (object)entity.IdGPArticuloAEnsacar : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormulaAEnsacar", DbType.Int64, entity.IdSysFormulaAEnsacar.HasValue ? (object)entity.IdSysFormulaAEnsacar : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(commandWrapper, "@IdSysArticuloSacos", DbType.Int64, entity.IdSysArticuloSacos.HasValue ? (object)entity.IdSysArticuloSacos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : DBNull.Value);
			
			TList<LineaTabla> fieldCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOperacionEnsaque));
			if ( fieldCollection != null )
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in fieldCollection)
				{
					// Custom fields are sent on update exactly as on insert, so the procedure must
					// accept the same extra parameters.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// After the call, the original key is moved up to the current one, so a second Update
			// sends the new key as the original.
			entity.OriginalIdEnsaque = entity.IdEnsaque;
			
			// DataRequested fires before AcceptChanges here, so handlers still see the entity's
			// pending state. Insert does these two steps in the reverse order.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Zero affected rows returns false. The entity has been accepted and its original key
			// moved in either case.
			return (System.Convert.ToBoolean(results) );
		}		
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the composite object into database ('Insert' or 'Update').
		/// </summary>
		/// <remarks>
		/// Using this method, you can update an entity with no child associations or
		/// update the entity and all the associations.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object to save.</param>
		/// <param name="deepSaveType">Which DeepSaveType do we want to do?</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects .</param>
		/// <param name="innerList">A list of already saved object nodes to dismiss already saved nodes.</param>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOperacionEnsaque entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Otherwise the method returns true
			// whenever it runs to the end.
			if (entity == null)
			{
				return false;
			}
			
			
			#region FormulaIdSysFormulaSource	- (FK_GPOperacionEnsaque_Formula)
			// Parents are saved before the entity so that their rows exist first. The saved
			// parent's key is then copied into the foreign key, which covers a parent that was
			// just inserted.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// For example, a parent Formula with IdSysFormula 42 sets entity.IdSysFormula to
				// 42 before the entity itself is written.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region FormulaIdSysFormulaAEnsacarSource	- (FK_GPOperacionEnsaque_Formula1)
			if (CanDeepSave(entity, "Formula|IdSysFormulaAEnsacarSource", deepSaveType, innerList) && entity.IdSysFormulaAEnsacarSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaAEnsacarSource);
				// The second formula reference fills IdSysFormulaAEnsacar from the same parent
				// property, IdSysFormula.
				entity.IdSysFormulaAEnsacar = entity.IdSysFormulaAEnsacarSource.IdSysFormula;
			}
			#endregion 
			
			#region GPArticuloIdSysArticuloSource	- (FK_GPOperacionEnsaque_GPArticulo)
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// Both article references copy GPArticulo.IdSysArticulo, into IdSysArticulo here
				// and into IdSysArticuloAEnsacar below.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPArticuloIdSysArticuloAEnsacarSource	- (FK_GPOperacionEnsaque_GPArticulo1)
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloAEnsacarSource", deepSaveType, innerList) && entity.IdSysArticuloAEnsacarSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloAEnsacarSource);
				entity.IdSysArticuloAEnsacar = entity.IdSysArticuloAEnsacarSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPSiloIdSysSiloOrigenSource	- (FK_GPOperacionEnsaque_GPSilo)
			if (CanDeepSave(entity, "GPSilo|IdSysSiloOrigenSource", deepSaveType, innerList) && entity.IdSysSiloOrigenSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloOrigenSource);
				// Both silo references take their parent's IdSysSilo, here into the origin key and
				// below into the destination key.
				entity.IdSysSiloOrigen = entity.IdSysSiloOrigenSource.IdSysSilo;
			}
			#endregion 
			
			#region GPSiloIdSysSiloDestinoSource	- (FK_GPOperacionEnsaque_GPSilo1)
			if (CanDeepSave(entity, "GPSilo|IdSysSiloDestinoSource", deepSaveType, innerList) && entity.IdSysSiloDestinoSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloDestinoSource);
				entity.IdSysSiloDestino = entity.IdSysSiloDestinoSource.IdSysSilo;
			}
			#endregion 
			
			#region OFIdOFSource	- (FK_GPOperacionEnsaque_OF)
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) && entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				// The order parent's IdOF replaces this entity's IdOF after the order is saved.
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region OrganizacionActivoIdNodeSource	- (FK_GPOperacionEnsaque_OrganizacionActivo)
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// The node parent's IdNode is assigned to the nullable IdNode, which gives it a
				// value.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region UnidadesIdUnidadCaducidadSource	- (FK_GPOperacionEnsaque_Unidades)
			if (CanDeepSave(entity, "Unidades|IdUnidadCaducidadSource", deepSaveType, innerList) && entity.IdUnidadCaducidadSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadCaducidadSource);
				// The unit's IdUnidadBase becomes this entity's IdUnidadCaducidad, the same string
				// key that DeepLoad uses for its lookup.
				entity.IdUnidadCaducidad = entity.IdUnidadCaducidadSource.IdUnidadBase;
			}
			#endregion 
			
			if (!entity.IsDeleted)
			{
				// A live entity is saved after its parents and before its children, so the
				// children can take its key.
				Save(transactionManager, entity);
			}
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GPDetalleOperacionEnsaque>
			// Unlike DeepLoad, the permission check here is made on the collection itself rather
			// than on the entity.
			if (CanDeepSave(entity.GPDetalleOperacionEnsaqueCollection, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepSaveType, innerList))
			{

				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.GPDetalleOperacionEnsaque child in entity.GPDetalleOperacionEnsaqueCollection)
				{
					// Each child takes its parent key either from its own IdEnsaqueSource
					// reference or from this entity, so newly created children point at this row.
					if(child.IdEnsaqueSource != null)
					{
						child.IdEnsaque = child.IdEnsaqueSource.IdEnsaque;
					}
					else
					{
						child.IdEnsaque = entity.IdEnsaque;
					}

				}

				// The child save is queued when there are current children or removed ones waiting
				// in DeletedItems, so removals also reach the database.
				if (entity.GPDetalleOperacionEnsaqueCollection.Count > 0 || entity.GPDetalleOperacionEnsaqueCollection.DeletedItems.Count > 0)
				{
					// The queued arguments must match DeepSaveHandle's parameter order, because
					// DynamicInvoke spreads the array into them.
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetalleOperacionEnsaque >) DataRepository.GPDetalleOperacionEnsaqueProvider.DeepSave,  new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Children are saved only after this entity and all its parents, for both live and
				// deleted entities.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			if (entity.IsDeleted)
			{
				// A deleted entity goes to Save only now, after its child collection has been
				// processed, while a live one was saved before its children.
				Save(transactionManager, entity);
			}
			deepHandles = null;
			return true;
		}
		#endregion
		#endregion
	} // end class
} // end namespace
