#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPLineaOrdenCargaProviderBase"/> implementation.
	/// It exposes methods to Select/Insert/Update/Delete/Search GPLineaOrdenCarga objects
	/// from a SQL database.
	/// </summary>
	/// <remarks>
	/// useful if you need to call your methods within a transaction.
	/// </remarks>	
	public class GPLineaOrdenCargaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPLineaOrdenCarga, Obvobex.Altrix.Model.GPLineaOrdenCargaKey>
	{
		#region Private readonly fields
		/// <summary>
		/// The connection string is read each time a command is built, so changing ConnectionString
		/// affects only the calls that start after the change.
		/// </summary>
		string _connectionString;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPLineaOrdenCargaProviderBaseCore class.
		/// </summary>
		/// <param name="connectionString">The database connection string</param>
		public GPLineaOrdenCargaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties Methods
		
		/// <summary>
		///	The connection string to connect to the database
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}//End Property

		#endregion
	
		#region Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPLineaOrdenCargaKey key, int start, int pageLength)
		
		/// <summary>
		/// 	Returns all rows from the <i>GPLineaOrdenCarga</i> table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override TList<GPLineaOrdenCarga> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_Get_List");
			
			IDataReader reader = null;
			TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
		
			try
			{
                // Every read method raises OnDataRequesting before it executes and OnDataRequested
                // only after Fill has succeeded. Handlers therefore receive the filled list only
                // on success.
                this.OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// A non-null transaction manager runs the command on its connection and
				// transaction. Otherwise the command runs on a connection from this provider's
				// connection string.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws. Fill itself leaves closing the
				// reader to the caller.
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}	
	#endregion

	#region Procedures method
	 #region GetByIdRecetaFromPackMedicadoLineaOrdenCarga

	/// <summary>
	///	This method wrap the 'GPLineaOrdenCarga_GetByIdRecetaFromPackMedicadoLineaOrdenCarga' stored procedure.
	/// </summary>
	/// <param name="_idReceta"> A <c>System.Int32</c> instance.</param>
	/// <returns>A <see cref="TList&lt;GPLineaOrdenCarga&gt;"/> instance.</returns>
	public TList<GPLineaOrdenCarga> GetByIdRecetaFromPackMedicadoLineaOrdenCarga(System.Int32 _idReceta)
	{
		return GetByIdRecetaFromPackMedicadoLineaOrdenCarga(null,_idReceta);
	}

	/// <summary>
	///	This method wrap the 'GPLineaOrdenCarga_GetByIdRecetaFromPackMedicadoLineaOrdenCarga' stored procedure.
	/// </summary>
	/// <param name="_idReceta"> A <c>System.Int32</c> instance.</param>
	/// <returns>A <see cref="TList&lt;GPLineaOrdenCarga&gt;"/> instance.</returns>
	public TList<GPLineaOrdenCarga> GetByIdRecetaFromPackMedicadoLineaOrdenCarga(TransactionManager transactionManager, System.Int32 _idReceta)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdRecetaFromPackMedicadoLineaOrdenCarga");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
		
		database.AddInParameter(cmd, "@IdReceta", DbType.Int32, _idReceta);
	
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdRecetaFromPackMedicadoLineaOrdenCarga", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdRecetaFromPackMedicadoLineaOrdenCarga", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}

	#endregion
			
	#endregion
	
	#region Delete Methods

	#region Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPLineaOrdenCargaKey key)
	/// <summary>
	///		Deletes a <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object from the database using a <see cref="Obvobex.Altrix.Model.GPLineaOrdenCargaKey"/> object.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
	/// <param name="key">The unique identifier of the row to delete.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	/// <remarks>Deletes based on primary key(s).</remarks>
	public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPLineaOrdenCargaKey key)
	{
		// The composite key wrapper holds only IdLineaOrdenCarga, which is the key used for the
		// delete.
		return Delete(transactionManager, key.IdLineaOrdenCarga);
	}
	
	#endregion
	
	#region DeleteByIdLineaOrdenCarga
	
	/// <summary>
	/// 	Deletes a row from the <c cref="GPLineaOrdenCarga"/> table through the "GPLineaOrdenCarga_Delete" stored procedure.
	/// </summary>
	/// <param name="_idLineaOrdenCarga">A <c>System.Int64</c> instance.</param>
	/// <returns>Returns true if operation succeeded.</returns>
	/// <remarks>Deletes based on primary key(s).</remarks>
	public bool Delete(System.Int64 _idLineaOrdenCarga)
	{
		return Delete(null, _idLineaOrdenCarga);
	}
	
	/// <summary>
	/// 	Deletes a row from the <c cref="GPLineaOrdenCarga"/> table through the "GPLineaOrdenCarga_Delete" stored procedure.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
	/// <param name="_idLineaOrdenCarga">A <c>System.Int64</c> instance.</param>
	/// <returns>Returns true if operation succeeded.</returns>
	/// <remarks>Deletes based on primary key(s).</remarks>
	public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaOrdenCarga)
	{
		int results = 0;	
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_Delete");
		
		database.AddInParameter(cmd, "@IdLineaOrdenCarga", DbType.Int64, _idLineaOrdenCarga);
		this.OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
		
		if(transactionManager != null)
		{
			results = Utility.ExecuteNonQuery(transactionManager, cmd);
		}
		else
		{
			results = Utility.ExecuteNonQuery(database, cmd);
		}
		
		this.OnDataRequested(new CommandEventArgs(cmd, "Delete"));		
		// Zero affected rows, for example when the key does not exist, returns false instead of
		// throwing.
		if(results == 0) { return false; }
		cmd = null;
		
		return Convert.ToBoolean(results);
	}		
	
	#endregion
	#endregion

	#region Get By Index Functions
	
	#region GetByIdDomicilio
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPDomicil index.
	/// </summary>
	/// <param name="_idDomicilio">A <c>System.Nullable`1[System.Int32]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdDomicilio(System.Nullable<System.Int32> _idDomicilio)
	{
		return GetByIdDomicilio(null, _idDomicilio);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPDomicil index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idDomicilio">A <c>System.Nullable`1[System.Int32]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdDomicilio(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilio)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdDomicilio");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		// A null Nullable value is passed as the parameter value. Whether this matches rows with
		// NULL depends on the stored procedure.
		database.AddInParameter(cmd, "@IdDomicilio", DbType.Int32, _idDomicilio);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdDomicilio", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdDomicilio", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#region GetByIdSysArticulo
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPArticul index.
	/// </summary>
	/// <param name="_idSysArticulo">A <c>System.Int64</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdSysArticulo(System.Int64 _idSysArticulo)
	{
		return GetByIdSysArticulo(null, _idSysArticulo);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPArticul index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idSysArticulo">A <c>System.Int64</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdSysArticulo");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysArticulo", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysArticulo", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#region GetByIdOrdenCarga
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPOrdenCa index.
	/// </summary>
	/// <param name="_idOrdenCarga">A <c>System.Int64</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdOrdenCarga(System.Int64 _idOrdenCarga)
	{
		return GetByIdOrdenCarga(null, _idOrdenCarga);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPOrdenCa index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idOrdenCarga">A <c>System.Int64</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdOrdenCarga(TransactionManager transactionManager, System.Int64 _idOrdenCarga)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdOrdenCarga");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		database.AddInParameter(cmd, "@IdOrdenCarga", DbType.Int64, _idOrdenCarga);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOrdenCarga", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdOrdenCarga", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#region GetByIdSysPesada
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPPesadaS index.
	/// </summary>
	/// <param name="_idSysPesada">A <c>System.Nullable`1[System.Int64]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdSysPesada(System.Nullable<System.Int64> _idSysPesada)
	{
		return GetByIdSysPesada(null, _idSysPesada);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPPesadaS index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idSysPesada">A <c>System.Nullable`1[System.Int64]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdSysPesada(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysPesada)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdSysPesada");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, _idSysPesada);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysPesada", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysPesada", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#region GetByIdSysSilo
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPSilo index.
	/// </summary>
	/// <param name="_idSysSilo">A <c>System.Nullable`1[System.Int32]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdSysSilo(System.Nullable<System.Int32> _idSysSilo)
	{
		return GetByIdSysSilo(null, _idSysSilo);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPSilo index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idSysSilo">A <c>System.Nullable`1[System.Int32]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdSysSilo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysSilo)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdSysSilo");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		database.AddInParameter(cmd, "@IdSysSilo", DbType.Int32, _idSysSilo);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysSilo", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysSilo", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#region GetByIdLineaOrdenCargaPadre
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPLineaOr index.
	/// </summary>
	/// <param name="_idLineaOrdenCargaPadre">A <c>System.Nullable`1[System.Int64]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdLineaOrdenCargaPadre(System.Nullable<System.Int64> _idLineaOrdenCargaPadre)
	{
		return GetByIdLineaOrdenCargaPadre(null, _idLineaOrdenCargaPadre);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPLineaOr index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idLineaOrdenCargaPadre">A <c>System.Nullable`1[System.Int64]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdLineaOrdenCargaPadre(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaOrdenCargaPadre)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdLineaOrdenCargaPadre");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		database.AddInParameter(cmd, "@IdLineaOrdenCargaPadre", DbType.Int64, _idLineaOrdenCargaPadre);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaOrdenCargaPadre", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaOrdenCargaPadre", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#region GetByIdLineaPedido
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPLineasP index.
	/// </summary>
	/// <param name="_idLineaPedido">A <c>System.Nullable`1[System.Int64]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdLineaPedido(System.Nullable<System.Int64> _idLineaPedido)
	{
		return GetByIdLineaPedido(null, _idLineaPedido);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDx_GPLineaOrdenCarga_GPLineasP index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idLineaPedido">A <c>System.Nullable`1[System.Int64]</c> instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public TList<GPLineaOrdenCarga> GetByIdLineaPedido(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaPedido)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdLineaPedido");
		TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();
				
		database.AddInParameter(cmd, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaPedido", rows));
		IDataReader reader = null;
		try 
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaPedido", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;
	}
	
	#endregion
	
	#endregion

    #region _GPLineaOrdenCarga_GetByIdLineaOrdenCarga

    /// <summary>
    ///		Returns a Obvobex.Altrix.Model.GPLineaOrdenCarga object using the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCargaKey"/> object.
    /// </summary>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="key">The unique identifier of the row to retrieve.</param>
    /// <returns>Returns the row corresponding to the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCargaKey"/> object passed.</returns>
    /// <remarks>Gets the row using the primary key.</remarks>
    public override Obvobex.Altrix.Model.GPLineaOrdenCarga Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPLineaOrdenCargaKey key)
    {
        // Like GetByIdLineaOrdenCarga, this returns null when no row matches the key.
        return GetByIdLineaOrdenCarga(transactionManager, key.IdLineaOrdenCarga);
    }

    /// <summary>
    /// 	Refreshes the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object from the database.
    /// </summary>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="_idLineaOrdenCarga">A <c>System.Int64</c> instance.</param>
    /// <returns>Returns the row corresponding to the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object passed.</returns>
    /// <remarks>Gets the row using the primary key.</remarks>		
    public Obvobex.Altrix.Model.GPLineaOrdenCarga GetByIdLineaOrdenCarga(TransactionManager transactionManager, System.Int64 _idLineaOrdenCarga)
    {
        // Create a new SqlDatabase
        SqlDatabase database = new SqlDatabase(_connectionString);

       	// Create the wrapper command
        DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_GetByIdLineaOrdenCarga");

        // Creates the 'Database Record Holder'
        TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();

        // Set the parameters on the command
        database.AddInParameter(cmd, "@IdLineaOrdenCarga", DbType.Int64, _idLineaOrdenCarga);

        this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaOrdenCarga", rows));
        // Get the data and put it into the 'Record Holder'
        IDataReader reader = null;

        try
        {
            if (transactionManager != null)
            {
                reader = Utility.ExecuteReader(transactionManager, cmd);
            }
            else
            {
                reader = Utility.ExecuteReader(database, cmd);
            }
            Fill(reader, rows);
            this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaOrdenCarga", rows));
        }
        finally
        {
            if (reader != null) reader.Close();
            cmd = null;
        }

        // Return the recordholder
        switch (rows.Count)
        {
            case 0:
                return null;
            case 1:
                return rows[0];
            default:
                throw new DataException("Cannot find the unique instance of the class.");
        }
    }

    #endregion

    #region Fill Methods
    /// <summary>
    ///		Fills a TList&lt;GPLineaOrdenCarga&gt; From a DataReader.
    /// </summary>
    /// <param name="reader">A <see cref="IDataReader"/> instance.</param>
    /// <param name="rows">A TList&lt;GPLineaOrdenCarga&gt; instance.</param>
    /// <remarks>
    /// You must close the DataReader yourself.
    /// </remarks>
    public static TList<GPLineaOrdenCarga> Fill(IDataReader reader, TList<GPLineaOrdenCarga> rows)
    {
        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPLineaOrdenCarga));

        // bind the datareader to the list
        rows.RaiseListChangedEvents = false;

        // Columns are read by position 0 to 13, so the stored procedure's select list must keep
        // exactly this column order. Custom fields, by contrast, are read by name.
        while (reader.Read())
        {
            GPLineaOrdenCarga c = new GPLineaOrdenCarga();
            // Entity events are suppressed while the fields are set, so that loading a row does
            // not look like a user edit. AcceptChanges then marks the row as unchanged.
            c.SuppressEntityEvents = true;
            c.IdLineaOrdenCarga = (System.Int64)reader[0];
            // OriginalIdLineaOrdenCarga records the key as read from the database. Update sends it
            // so that a row whose key was changed can still be located.
            c.OriginalIdLineaOrdenCarga = c.IdLineaOrdenCarga;
            c.IdOrdenCarga = (System.Int64)reader[1];
            c.EstadoLineaOrdenCarga = (System.Int32)reader[2];
            c.IdLineaPedido = (reader.IsDBNull(3)) ? null : (System.Int64?)reader[3];
            c.IdSysPesada = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
            c.IdSysSilo = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
            c.IdSysArticulo = (System.Int64)reader[6];
            c.FechaInicio = (reader.IsDBNull(7)) ? null : (System.DateTime?)reader[7];
            c.FechaFin = (reader.IsDBNull(8)) ? null : (System.DateTime?)reader[8];
            c.IdSysCliente = (System.Int64)reader[9];
            c.IdDomicilio = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
            c.Unidades = (System.Decimal)reader[11];
            c.IdLineaOrdenCargaPadre = (reader.IsDBNull(12)) ? null : (System.Int64?)reader[12];
            c.IdLote = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
            // Custom field columns must also be present in the reader. GetOrdinal throws when one
            // is missing.
            if (customFields != null)
            {
                foreach (LineaTabla f in customFields)
                {
                    ((System.Collections.Hashtable)((EntityBase)c).CustomFields)[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));	
                }
            }
            c.AcceptChanges();
            c.SuppressEntityEvents = false;
            rows.Add(c);
        }
        rows.RaiseListChangedEvents = true;
        return rows;
    }
		
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object from the <see cref="IDataReader"/>.
    /// </summary>
    /// <param name="reader">A <see cref="IDataReader"/> instance.</param>
	/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object.</param>
    public static void RefreshEntity(IDataReader reader, GPLineaOrdenCarga entity)
    {
        // An empty reader leaves the entity untouched, with no error.
        if (!reader.Read()) return;
        entity.IdLineaOrdenCarga = (System.Int64)reader[0];
        entity.OriginalIdLineaOrdenCarga = (System.Int64)reader["IdLineaOrdenCarga"];
        entity.IdOrdenCarga = (System.Int64)reader[1];
        entity.EstadoLineaOrdenCarga = (System.Int32)reader[2];
        entity.IdLineaPedido = (reader.IsDBNull(3)) ? null : (System.Int64?)reader[3];
        entity.IdSysPesada = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
        entity.IdSysSilo = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
        entity.IdSysArticulo = (System.Int64)reader[6];
        entity.FechaInicio = (reader.IsDBNull(7)) ? null : (System.DateTime?)reader[7];
        entity.FechaFin = (reader.IsDBNull(8)) ? null : (System.DateTime?)reader[8];
        entity.IdSysCliente = (System.Int64)reader[9];
        entity.IdDomicilio = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
        entity.Unidades = (System.Decimal)reader[11];
        entity.IdLineaOrdenCargaPadre = (reader.IsDBNull(12)) ? null : (System.Int64?)reader[12];
        entity.IdLote = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
        entity.AcceptChanges();
    }
		
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object from the <see cref="DataSet"/>.
    /// </summary>
    /// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
	/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object.</param>
    public static void RefreshEntity(DataSet dataSet, GPLineaOrdenCarga entity)
    {
        // Only the first row of the first table is used, so an empty result throws here instead of
        // being ignored.
        DataRow dataRow = dataSet.Tables[0].Rows[0];
        entity.IdLineaOrdenCarga = (System.Int64)dataRow["IdLineaOrdenCarga"];
        entity.OriginalIdLineaOrdenCarga = (System.Int64)dataRow["IdLineaOrdenCarga"];
        entity.IdOrdenCarga = (System.Int64)dataRow["IdOrdenCarga"];
        entity.EstadoLineaOrdenCarga = (System.Int32)dataRow["EstadoLineaOrdenCarga"];
        entity.IdLineaPedido = (Convert.IsDBNull(dataRow["IdLineaPedido"])) ? null : (System.Int64?)dataRow["IdLineaPedido"];
        entity.IdSysPesada = (Convert.IsDBNull(dataRow["IdSysPesada"])) ? null : (System.Int64?)dataRow["IdSysPesada"];
        entity.IdSysSilo = (Convert.IsDBNull(dataRow["IdSysSilo"])) ? null : (System.Int32?)dataRow["IdSysSilo"];
        entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
        entity.FechaInicio = (Convert.IsDBNull(dataRow["FechaInicio"])) ? null : (System.DateTime?)dataRow["FechaInicio"];
        entity.FechaFin = (Convert.IsDBNull(dataRow["FechaFin"])) ? null : (System.DateTime?)dataRow["FechaFin"];
        entity.IdSysCliente = (System.Int64)dataRow["IdSysCliente"];
        entity.IdDomicilio = (Convert.IsDBNull(dataRow["IdDomicilio"])) ? null : (System.Int32?)dataRow["IdDomicilio"];
        entity.Unidades = (System.Decimal)dataRow["Unidades"];
        entity.IdLineaOrdenCargaPadre = (Convert.IsDBNull(dataRow["IdLineaOrdenCargaPadre"])) ? null : (System.Int64?)dataRow["IdLineaOrdenCargaPadre"];
        entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"])) ? null : (System.String)dataRow["IdLote"];
        entity.AcceptChanges();
    }		
    #endregion 
    
    #region DeepLoad Methods

	#region DeepLoad
	
	/// <summary>
    /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
	/// </summary>
	/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object to load.</param>
	/// <param name="deep">Loads the complete object hierarchy including all the child collections based on <see cref="DeepLoadType"/></param>
	/// <param name="deepLoadType">Type of deep load method to use</param>
	/// <param name="childTypes">Type collection of the child property you want to load in N-Level deep</param>
	/// <param name="innerList">A strongly typed <see cref="ArrayList"/> that contains types.</param>
	/// <remarks>
	/// Use this method with caution as it is possible to load the entire database if the entity has many relationships
	/// and the relationships have relationships and so forth.
	/// DeepLoad will call (recursively) itself for all properties that are of type TList&lt;entity&gt;.
	/// </remarks>
	public override void DeepLoad(TransactionManager transactionManager, GPLineaOrdenCarga entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{
		if (entity == null)
			return;
		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		#region Domicilios
		if (CanDeepLoad(entity, "Domicilios|IdDomicilioSource", deepLoadType, innerList) 
					&& entity.IdDomicilioSource == null)
		{
			// A null IdDomicilio is turned into 0 and looked up with that key, rather than the
			// lookup being skipped. The same pattern is used for the other nullable keys below.
			entity.IdDomicilioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilio ?? default(System.Int32));

			if (deep && entity.IdDomicilioSource != null)
			{
				// SkipChildren is set for the nested DeepLoad of a parent-side object and reset
				// afterwards. If an exception escapes the nested call, the flag stays set on the
				// shared session.
				innerList.SkipChildren = true;
				DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region GPArticulo
		if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
					&& entity.IdSysArticuloSource == null)
		{
			entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

			if (deep && entity.IdSysArticuloSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region GPOrdenCarga
		if (CanDeepLoad(entity, "GPOrdenCarga|IdOrdenCargaSource", deepLoadType, innerList) 
					&& entity.IdOrdenCargaSource == null)
		{
			entity.IdOrdenCargaSource = DataRepository.GPOrdenCargaProvider.GetByIdOrdenCarga(transactionManager, entity.IdOrdenCarga);

			if (deep && entity.IdOrdenCargaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.GPOrdenCargaProvider.DeepLoad(transactionManager, entity.IdOrdenCargaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region GPPesadaSalida
		if (CanDeepLoad(entity, "GPPesadaSalida|IdSysPesadaSource", deepLoadType, innerList) 
					&& entity.IdSysPesadaSource == null)
		{
			entity.IdSysPesadaSource = DataRepository.GPPesadaSalidaProvider.GetByIdSysPesada(transactionManager, entity.IdSysPesada ?? default(System.Int64));

			if (deep && entity.IdSysPesadaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.GPPesadaSalidaProvider.DeepLoad(transactionManager, entity.IdSysPesadaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region GPSilo
		if (CanDeepLoad(entity, "GPSilo|IdSysSiloSource", deepLoadType, innerList) 
					&& entity.IdSysSiloSource == null)
		{
			entity.IdSysSiloSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo ?? default(System.Int32));

			if (deep && entity.IdSysSiloSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region GPLineaOrdenCarga
		if (CanDeepLoad(entity, "GPLineaOrdenCarga|IdLineaOrdenCargaPadreSource", deepLoadType, innerList) 
					&& entity.IdLineaOrdenCargaPadreSource == null)
		{
			// The parent line is loaded through the same provider. With deep set, this can walk up
			// the chain of parents, bounded by the DeepSession checks.
			entity.IdLineaOrdenCargaPadreSource = DataRepository.GPLineaOrdenCargaProvider.GetByIdLineaOrdenCarga(transactionManager, entity.IdLineaOrdenCargaPadre ?? default(System.Int64));

			if (deep && entity.IdLineaOrdenCargaPadreSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.GPLineaOrdenCargaProvider.DeepLoad(transactionManager, entity.IdLineaOrdenCargaPadreSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region LineasPedidos
		if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) 
					&& entity.IdLineaPedidoSource == null)
		{
			entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido ?? default(System.Int64));

			if (deep && entity.IdLineaPedidoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region GPLineaOrdenCargaCollection
		// RelationshipType.OneToMany
		if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepLoadType, innerList))
		{
			#region List<GPLineaOrdenCarga>
			entity.GPLineaOrdenCargaCollection = DataRepository.GPLineaOrdenCargaProvider.GetByIdLineaOrdenCargaPadre(transactionManager, entity.IdLineaOrdenCarga);

			// Only non-empty child lists are queued for a recursive DeepLoad, which avoids
			// pointless calls for leaf lines.
			if (deep && entity.GPLineaOrdenCargaCollection.Count > 0)
			{
				deepHandles.Add("GPLineaOrdenCargaCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< GPLineaOrdenCarga>) DataRepository.GPLineaOrdenCargaProvider.DeepLoad,
				new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
			#endregion 
		}
		#endregion 
		
		#region PackMedicadoLineaOrdenCargaCollection
		// RelationshipType.OneToMany
		if (CanDeepLoad(entity, "List<PackMedicadoLineaOrdenCarga>|PackMedicadoLineaOrdenCargaCollection", deepLoadType, innerList))
		{
			#region List<PackMedicadoLineaOrdenCarga>
			entity.PackMedicadoLineaOrdenCargaCollection = DataRepository.PackMedicadoLineaOrdenCargaProvider.GetByIdLineaOrdenCarga(transactionManager, entity.IdLineaOrdenCarga);

			if (deep && entity.PackMedicadoLineaOrdenCargaCollection.Count > 0)
			{
				deepHandles.Add("PackMedicadoLineaOrdenCargaCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< PackMedicadoLineaOrdenCarga>) DataRepository.PackMedicadoLineaOrdenCargaProvider.DeepLoad,
				new object[] { transactionManager, entity.PackMedicadoLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
			#endregion 
		}
		#endregion 
		
		#region IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga
		// RelationshipType.ManyToMany
		if (CanDeepLoad(entity, "List<GPReceta>|IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga", deepLoadType, innerList)) 
		{
			#region IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga
			// The many-to-many recipes are reached through PackMedicadoLineaOrdenCarga by this
			// line's key. The link rows themselves are loaded separately just above.
			entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga = DataRepository.GPRecetaProvider.GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga(transactionManager, entity.IdLineaOrdenCarga);

			if (deep && entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga.Count > 0)
			{
				deepHandles.Add("IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< GPReceta>) DataRepository.GPRecetaProvider.DeepLoad,
				new object[] { transactionManager, entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga, deep, deepLoadType, childTypes, innerList }
				));
			}
			#endregion 
		}
		#endregion 
		
		
		// Child collections are deep-loaded only after all single-reference sources have been
		// assigned. The handles are invoked with the exact argument arrays built above, so their
		// order must match the DeepLoad signature.
		foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke((object[])pair.Value);
		}
		deepHandles = null;
	}
	#endregion 
	
    #endregion 
    	
	#region Find

	// Find by DynamicSql.
	// Based on the clause provided in the passed FilterParameterCollection and the OrderBy statement,
	// Builds a SQL statement and attach each columns to the parameters and clauses.
	// Each clause are derived by setting the SqlFilterParameter. The OrderBy are derived from a string Order clause.
	/// <summary>
	/// 	Gets rows from the datasource.
	/// </summary>
	/// <remarks>
	/// All column values are retrieved from the database. 
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
	/// <param name="orderBy">A <c>System.String</c> Instance.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</returns>
	public override TList<GPLineaOrdenCarga> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{
		// Create a new SqlDatabase
		SqlDatabase database = new SqlDatabase(_connectionString);
		SqlFilterParameterCollection whereParams;
		
       	// A null filter collection becomes an empty one, which returns all rows.
       	if(parameters == null) 
       	{
			whereParams = new SqlFilterParameterCollection();
       	}
       	else 
       	{
			whereParams = parameters.GetParameters();
        }
       	// Create the wrapper command
       	DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPLineaOrdenCargaColumn), whereParams, orderBy);

		IDataReader reader = null;

        TList<GPLineaOrdenCarga> rows = new TList<GPLineaOrdenCarga>();

		// Build the SQL Parameters.
		foreach (SqlFilterParameter whereParam in whereParams)
		{
			// Every filter parameter is bound as a typed parameter. The command text is built from
			// the column enum, the filter collection and orderBy.
			database.AddInParameter(cmd, whereParam.Name, whereParam.DbType, whereParam.GetValue());
		}
		
		this.OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
		try
		{
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				reader = Utility.ExecuteReader(database, cmd);
			}
			
			Fill(reader, rows);
			this.OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			cmd = null;			
		}
		
		return rows;			
	}
	
	#endregion

	#region Insert Methods

	#region Bulk Insert

	/// <summary>
	/// Bulk inserts a list of 'Obvobex.Altrix.Model.GPLineaOrdenCarga' objects.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object or null.</param>
	/// <param name="entities">A list of Obvobex.Altrix.Model.GPLineaOrdenCarga objects.</param>
	public override void BulkInsert(TransactionManager transactionManager, TList<GPLineaOrdenCarga> entities) 
	{
		SqlBulkCopy bulkCopy = null;
		
		// An open transaction manager makes the bulk copy join its connection and transaction, so
		// the copy commits or rolls back with the rest of the work. Otherwise the copy opens its
		// own connection.
		if (transactionManager != null && transactionManager.IsOpen)
		{
			SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
			SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
			
			// CheckConstraints makes the server enforce table constraints during the copy, which a
			// bulk copy does not do by default.
			bulkCopy = new SqlBulkCopy(
			   	conn, SqlBulkCopyOptions.CheckConstraints, trans);
		}
		else
		{
			bulkCopy = new SqlBulkCopy(
				_connectionString, SqlBulkCopyOptions.CheckConstraints);	
			}

		// set the destination table name
		bulkCopy.BulkCopyTimeout = 360;
		// Destination and mapping names must match the physical table and column names exactly,
		// because the copy bypasses the stored procedures.
		bulkCopy.DestinationTableName = "GPLineaOrdenCarga";
		DataTable table = new DataTable();
				
		// create the columns for the DataTable 
		DataColumn colIdLineaOrdenCarga = table.Columns.Add("IdLineaOrdenCarga", typeof(System.Int64));
		colIdLineaOrdenCarga.AllowDBNull = false;
		DataColumn colIdOrdenCarga = table.Columns.Add("IdOrdenCarga", typeof(System.Int64));
		colIdOrdenCarga.AllowDBNull = false;
		DataColumn colEstadoLineaOrdenCarga = table.Columns.Add("EstadoLineaOrdenCarga", typeof(System.Int32));
		colEstadoLineaOrdenCarga.AllowDBNull = false;
		DataColumn colIdLineaPedido = table.Columns.Add("IdLineaPedido", typeof(System.Int64));
		colIdLineaPedido.AllowDBNull = true;
		DataColumn colIdSysPesada = table.Columns.Add("IdSysPesada", typeof(System.Int64));
		colIdSysPesada.AllowDBNull = true;
		DataColumn colIdSysSilo = table.Columns.Add("IdSysSilo", typeof(System.Int32));
		colIdSysSilo.AllowDBNull = true;
		DataColumn colIdSysArticulo = table.Columns.Add("IdSysArticulo", typeof(System.Int64));
		colIdSysArticulo.AllowDBNull = false;
		DataColumn colFechaInicio = table.Columns.Add("FechaInicio", typeof(System.DateTime));
		colFechaInicio.AllowDBNull = true;
		DataColumn colFechaFin = table.Columns.Add("FechaFin", typeof(System.DateTime));
		colFechaFin.AllowDBNull = true;
		DataColumn colIdSysCliente = table.Columns.Add("IdSysCliente", typeof(System.Int64));
		colIdSysCliente.AllowDBNull = false;
		DataColumn colIdDomicilio = table.Columns.Add("IdDomicilio", typeof(System.Int32));
		colIdDomicilio.AllowDBNull = true;
		DataColumn colUnidades = table.Columns.Add("Unidades", typeof(System.Decimal));
		colUnidades.AllowDBNull = false;
		DataColumn colIdLineaOrdenCargaPadre = table.Columns.Add("IdLineaOrdenCargaPadre", typeof(System.Int64));
		colIdLineaOrdenCargaPadre.AllowDBNull = true;
		DataColumn colIdLote = table.Columns.Add("IdLote", typeof(System.String));
		colIdLote.AllowDBNull = true;		
		
		bulkCopy.ColumnMappings.Add("IdLineaOrdenCarga", "IdLineaOrdenCarga");
		bulkCopy.ColumnMappings.Add("IdOrdenCarga", "IdOrdenCarga");
		bulkCopy.ColumnMappings.Add("EstadoLineaOrdenCarga", "EstadoLineaOrdenCarga");
		bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
		bulkCopy.ColumnMappings.Add("IdSysPesada", "IdSysPesada");
		bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo");
		bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
		bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
		bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
		bulkCopy.ColumnMappings.Add("IdSysCliente", "IdSysCliente");
		bulkCopy.ColumnMappings.Add("IdDomicilio", "IdDomicilio");
		bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
		bulkCopy.ColumnMappings.Add("IdLineaOrdenCargaPadre", "IdLineaOrdenCargaPadre");
		bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			
		// Sets up a row for each GPLineaOrdenCarga in the list
		foreach(GPLineaOrdenCarga entity in entities)
		{
			// Only entities in the Added state are copied. Modified or unchanged entities in the
			// same list are ignored by this method.
			if(((IEntity)entity).EntityState == EntityState.Added)
			{
				DataRow dataRow = table.NewRow();
				
				// The key is written from the entity as it is, so callers must assign
				// IdLineaOrdenCarga themselves before a bulk insert.
				dataRow["IdLineaOrdenCarga"] = entity.IdLineaOrdenCarga;
				dataRow["IdOrdenCarga"] = entity.IdOrdenCarga;
				dataRow["EstadoLineaOrdenCarga"] = entity.EstadoLineaOrdenCarga;
				dataRow["IdLineaPedido"] = entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value;
				dataRow["IdSysPesada"] = entity.IdSysPesada.HasValue ? (object)entity.IdSysPesada : System.DBNull.Value;
				dataRow["IdSysSilo"] = entity.IdSysSilo.HasValue ? (object)entity.IdSysSilo : System.DBNull.Value;
				dataRow["IdSysArticulo"] = entity.IdSysArticulo;
				dataRow["FechaInicio"] = entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value;
				dataRow["FechaFin"] = entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value;
				dataRow["IdSysCliente"] = entity.IdSysCliente;
				dataRow["IdDomicilio"] = entity.IdDomicilio.HasValue ? (object)entity.IdDomicilio : System.DBNull.Value;
				dataRow["Unidades"] = entity.Unidades;
				dataRow["IdLineaOrdenCargaPadre"] = entity.IdLineaOrdenCargaPadre.HasValue ? (object)entity.IdLineaOrdenCargaPadre : System.DBNull.Value;
				dataRow["IdLote"] = entity.IdLote;
				table.Rows.Add(dataRow);
			}
		}
		
		// AcceptChanges runs only after WriteToServer has returned without an exception. If the
		// copy fails, the entities stay in the Added state and can be retried.
		try
		{
			bulkCopy.WriteToServer(table);
		}
		finally
		{
			bulkCopy.Close();
		}
		foreach(GPLineaOrdenCarga entity in entities)
		{
			if(((IEntity)entity).EntityState == EntityState.Added)
			{
				entity.OriginalIdLineaOrdenCarga = entity.IdLineaOrdenCarga;
				((IEntity)entity).AcceptChanges();
			}
		}
	}

	#endregion

	#region Insert

	/// <summary>
	///	Inserts a Obvobex.Altrix.Model.GPLineaOrdenCarga object into the database using a transaction.
    /// </summary>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object.</param>
    public override bool Insert(TransactionManager transactionManager, GPLineaOrdenCarga entity)
    {
        //Get the database from the connection string
        SqlDatabase database = new SqlDatabase(_connectionString);
       	
        // Create the wrapper command
        DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_Insert");
        this.OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
        // Set up the parameter list
        database.AddInParameter(cmd, "@IdLineaOrdenCarga", DbType.Int64, entity.IdLineaOrdenCarga);
        database.AddInParameter(cmd, "@IdOrdenCarga", DbType.Int64, entity.IdOrdenCarga);
        database.AddInParameter(cmd, "@EstadoLineaOrdenCarga", DbType.Int32, entity.EstadoLineaOrdenCarga);
        database.AddInParameter(cmd, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, entity.IdSysPesada.HasValue ? (object) entity.IdSysPesada : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysSilo", DbType.Int32, entity.IdSysSilo.HasValue ? (object) entity.IdSysSilo : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
        database.AddInParameter(cmd, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value);
        database.AddInParameter(cmd, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysCliente", DbType.Int64, entity.IdSysCliente);
        database.AddInParameter(cmd, "@IdDomicilio", DbType.Int32, entity.IdDomicilio.HasValue ? (object) entity.IdDomicilio : System.DBNull.Value);
        database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
        database.AddInParameter(cmd, "@IdLineaOrdenCargaPadre", DbType.Int64, entity.IdLineaOrdenCargaPadre.HasValue ? (object) entity.IdLineaOrdenCargaPadre : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdLote", DbType.AnsiString, entity.IdLote);
        // Custom fields are sent as extra parameters named "@" plus the field name. The stored
        // procedure must declare a parameter for each one, or the call fails.
        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPLineaOrdenCarga));
		if (customFields != null)
		{
			foreach (LineaTabla field in customFields)
			{
				database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), ((Hashtable)((EntityBase)entity).CustomFields)[field.Campo]);
			}
		}
        
        int results = 0;

        if (transactionManager != null)
        {
            results = Utility.ExecuteNonQuery(transactionManager, cmd);
        }
        else
        {
            results = Utility.ExecuteNonQuery(database, cmd);
        }
        // The key is supplied by the caller rather than returned by the procedure, so the original
        // key is simply synced to the inserted value.
        entity.OriginalIdLineaOrdenCarga = entity.IdLineaOrdenCarga;
        entity.AcceptChanges();
        this.OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
        // The result is true whenever at least one row was affected, according to the count from
        // ExecuteNonQuery.
        return Convert.ToBoolean(results);	
    }

	#endregion
	
	#endregion 
	
	#region Update Methods
	
	#region UpdateByUniqueId
	
	/// <summary>
	///	Updates a Obvobex.Altrix.Model.GPLineaOrdenCarga object using transaction.
    /// </summary>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object.</param>
    public override bool Update(TransactionManager transactionManager, GPLineaOrdenCarga entity)
    {
        // Create a new SqlDatabase
        SqlDatabase database = new SqlDatabase(_connectionString);
        
        // Create the wrapper command
        DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPLineaOrdenCarga_Update");
        this.OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
        // Set the parameters on the wrapper command
        database.AddInParameter(cmd, "@IdLineaOrdenCarga", DbType.Int64, entity.IdLineaOrdenCarga);
        // The original key is sent beside the current one, so the procedure can find the row even
        // when IdLineaOrdenCarga itself was changed.
        database.AddInParameter(cmd, "@OriginalIdLineaOrdenCarga", DbType.Int64, entity.OriginalIdLineaOrdenCarga);
        database.AddInParameter(cmd, "@IdOrdenCarga", DbType.Int64, entity.IdOrdenCarga);
        database.AddInParameter(cmd, "@EstadoLineaOrdenCarga", DbType.Int32, entity.EstadoLineaOrdenCarga);
        database.AddInParameter(cmd, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, entity.IdSysPesada.HasValue ? (object) entity.IdSysPesada : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysSilo", DbType.Int32, entity.IdSysSilo.HasValue ? (object) entity.IdSysSilo : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
        database.AddInParameter(cmd, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value);
        database.AddInParameter(cmd, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdSysCliente", DbType.Int64, entity.IdSysCliente);
        database.AddInParameter(cmd, "@IdDomicilio", DbType.Int32, entity.IdDomicilio.HasValue ? (object) entity.IdDomicilio : System.DBNull.Value);
        database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
        database.AddInParameter(cmd, "@IdLineaOrdenCargaPadre", DbType.Int64, entity.IdLineaOrdenCargaPadre.HasValue ? (object) entity.IdLineaOrdenCargaPadre : System.DBNull.Value);
        database.AddInParameter(cmd, "@IdLote", DbType.AnsiString, entity.IdLote);
        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPLineaOrdenCarga));
		if (customFields != null)
		{
			foreach (LineaTabla field in customFields)
			{
				database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), ((Hashtable)((EntityBase)entity).CustomFields)[field.Campo]);
			}
		}
			
        int results = 0;
				
        if (transactionManager != null)
        {
            results = Utility.ExecuteNonQuery(transactionManager, cmd);
        }
        else
        {
            results = Utility.ExecuteNonQuery(database, cmd);			
        }
        
		// After the update, the current key becomes the original key for the next Update call.
		entity.OriginalIdLineaOrdenCarga = entity.IdLineaOrdenCarga;
      this.OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
		entity.AcceptChanges();
        return Convert.ToBoolean(results);
    }
    #endregion
	
	#region DeepSave Methods

	/// <summary>
	/// Deep Save the entire object graph of the GPLineaOrdenCarga object with criteria based of the child 
	/// Type property array. (Depth of 1)
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance</param>
	/// <param name="deepSaveType">Type of deep save method to use</param>
	/// <param name="childTypes">Type array of the child property you want to save</param>
	/// <param name="innerList">A strongly typed <see cref="ArrayList"/> that contains types.</param>
	public override bool DeepSave(TransactionManager transactionManager, GPLineaOrdenCarga entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity is not an error here; it is reported as nothing saved.
		if (entity == null)
		{
			return false;
		}
		

		#region Domicilios
		// Each parent-side source object is saved before this row, and its key is copied back into
		// the foreign key column. A parent that is inserted here therefore gives its new key to
		// this line before the line itself is written.
		if (CanDeepSave(entity, "Domicilios|IdDomicilioSource", deepSaveType, innerList) 
			&& entity.IdDomicilioSource != null)
		{
			DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioSource);
			entity.IdDomicilio = entity.IdDomicilioSource.IdDomicilio;
		}
		#endregion 
		
		#region GPArticulo
		if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
			&& entity.IdSysArticuloSource != null)
		{
			DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
			entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
		}
		#endregion 
		
		#region GPOrdenCarga
		if (CanDeepSave(entity, "GPOrdenCarga|IdOrdenCargaSource", deepSaveType, innerList) 
			&& entity.IdOrdenCargaSource != null)
		{
			DataRepository.GPOrdenCargaProvider.Save(transactionManager, entity.IdOrdenCargaSource);
			entity.IdOrdenCarga = entity.IdOrdenCargaSource.IdOrdenCarga;
		}
		#endregion 
		
		#region GPPesadaSalida
		if (CanDeepSave(entity, "GPPesadaSalida|IdSysPesadaSource", deepSaveType, innerList) 
			&& entity.IdSysPesadaSource != null)
		{
			DataRepository.GPPesadaSalidaProvider.Save(transactionManager, entity.IdSysPesadaSource);
			entity.IdSysPesada = entity.IdSysPesadaSource.IdSysPesada;
		}
		#endregion 
		
		#region GPSilo
		if (CanDeepSave(entity, "GPSilo|IdSysSiloSource", deepSaveType, innerList) 
			&& entity.IdSysSiloSource != null)
		{
			DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloSource);
			entity.IdSysSilo = entity.IdSysSiloSource.IdSysSilo;
		}
		#endregion 
		
		#region GPLineaOrdenCarga
		// A self-referencing parent line is saved through the same provider, which can recurse.
		// CanDeepSave with the DeepSession is what limits that recursion.
		if (CanDeepSave(entity, "GPLineaOrdenCarga|IdLineaOrdenCargaPadreSource", deepSaveType, innerList) 
			&& entity.IdLineaOrdenCargaPadreSource != null)
		{
			DataRepository.GPLineaOrdenCargaProvider.Save(transactionManager, entity.IdLineaOrdenCargaPadreSource);
			entity.IdLineaOrdenCargaPadre = entity.IdLineaOrdenCargaPadreSource.IdLineaOrdenCarga;
		}
		#endregion 
		
		#region LineasPedidos
		if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) 
			&& entity.IdLineaPedidoSource != null)
		{
			DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
			entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
		}
		#endregion 
		
		// A line that is not deleted is saved before its collections. This way a newly inserted
		// parent already has its IdLineaOrdenCarga when the children below copy it into their
		// foreign keys.
		if (!entity.IsDeleted)
			this.Save(transactionManager, entity);
		
		#region Collection of GPLineaOrdenCarga

		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		#region IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga
		// RelationshipType.ManyToMany
		if (CanDeepSave(entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga, "List<GPReceta>|IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga", deepSaveType, innerList))
		{
			// The save is also needed when the collection is empty but has deleted items, so that
			// removals reach the database.
			if (entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga.Count > 0 || entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga.DeletedItems.Count > 0)
			{
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga);
				deepHandles.Add("IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<GPReceta>)DataRepository.GPRecetaProvider.DeepSave,
					new object[] { transactionManager, entity.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga, deepSaveType, childTypes, innerList }
				));
			}
		}
		#endregion 
		
		#region GPLineaOrdenCargaCollection
		// RelationshipType.OneToMany
		if (CanDeepSave(entity.GPLineaOrdenCargaCollection, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepSaveType, innerList))
		{
			// update each child parent id with the real parent id (mostly from newly inserted parent records)
			foreach (GPLineaOrdenCarga child in entity.GPLineaOrdenCargaCollection)
			{
				// A child that carries its own parent source object takes that parent's key.
				// Otherwise it takes this entity's key, so every child in the collection ends up
				// pointing at a parent after this loop.
				if(child.IdLineaOrdenCargaPadreSource != null)
				{
					child.IdLineaOrdenCargaPadre = child.IdLineaOrdenCargaPadreSource.IdLineaOrdenCarga;
				}
				else
				{
					// This runs after this.Save, so IdLineaOrdenCarga already holds the value that
					// was written for the parent.
					child.IdLineaOrdenCargaPadre = entity.IdLineaOrdenCarga;
				}
			}

			// Only non-empty collections, or collections with deleted items, are queued, so no
			// DeepSave call is made for a list with nothing to do.
			if (entity.GPLineaOrdenCargaCollection.Count > 0 || entity.GPLineaOrdenCargaCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("GPLineaOrdenCargaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<GPLineaOrdenCarga>)DataRepository.GPLineaOrdenCargaProvider.DeepSave,
					new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
				));
			}
		}
		#endregion 
		
		#region PackMedicadoLineaOrdenCargaCollection
		// RelationshipType.OneToMany
		if (CanDeepSave(entity.PackMedicadoLineaOrdenCargaCollection, "List<PackMedicadoLineaOrdenCarga>|PackMedicadoLineaOrdenCargaCollection", deepSaveType, innerList))
		{
			// update each child parent id with the real parent id (mostly from newly inserted parent records)
			foreach (PackMedicadoLineaOrdenCarga child in entity.PackMedicadoLineaOrdenCargaCollection)
			{
				if(child.IdLineaOrdenCargaSource != null)
				{
					child.IdLineaOrdenCarga = child.IdLineaOrdenCargaSource.IdLineaOrdenCarga;
				}
				else
				{
					child.IdLineaOrdenCarga = entity.IdLineaOrdenCarga;
				}
				if(child.IdRecetaSource != null)
				{
					child.IdReceta = child.IdRecetaSource.IdReceta;
				}
			}

			if (entity.PackMedicadoLineaOrdenCargaCollection.Count > 0 || entity.PackMedicadoLineaOrdenCargaCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("PackMedicadoLineaOrdenCargaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<PackMedicadoLineaOrdenCarga>)DataRepository.PackMedicadoLineaOrdenCargaProvider.DeepSave,
					new object[] { transactionManager, entity.PackMedicadoLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
				));
			}
		}
		#endregion 
		

		// The queued child saves run only after the parent row has been saved or queued for
		// deletion, and after all foreign keys have been copied. Dictionary order is not
		// guaranteed, so nothing here should depend on which collection is saved first.
		foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke((object[])pair.Value);
		}
		#endregion 

		// The row itself is deleted only after the child collections have been saved, so rows that
		// reference this line by IdLineaOrdenCargaPadre or through PackMedicadoLineaOrdenCarga are
		// handled before their parent goes. Moving this delete above the deep handles could break
		// those references.
		if (entity.IsDeleted)
			this.Save(transactionManager, entity);
		
		deepHandles = null;
		return true;
	}
	#endregion 

	#endregion
	} // end class
} // end namespace
