using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GastoEmpleadoProviderBase"/> implementation.
	/// It exposes methods that retrieve data and is usually coupled with the <see cref="GastoEmpleadoKey"/> class.
	///</summary>
	public class GastoEmpleadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GastoEmpleado, Obvobex.Altrix.Model.GastoEmpleadoKey>
	{		
		#region Private properties
		
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="GastoEmpleadoProviderBase"/> instance.
		///</summary>
		public GastoEmpleadoProviderBaseCore(string connectionString)
		{
			// Every method builds its own database object from this string, so changing
			// ConnectionString affects later calls only.
			this._connectionString = connectionString;
		}
		#endregion
		#region Properties
		
		public string ConnectionString
		{
			get {return this._connectionString; }
			set {this._connectionString = value; }
		}
		#endregion
		
		#region Get from Many To Many Relationship Functions
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// 	Returns all rows from the GastoEmpleado table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_Get_List'.		
		/// </remarks>
		public override TList<GastoEmpleado> GetAll(TransactionManager transactionManager)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);			
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_Get_List");
			IDataReader reader = null;
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			try
			{
				//Raise the GetAll method
				OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll",list));
				
				// If the transactionManager is not null
				if (transactionManager != null)
				{
					// Execute the stored procedure with  transaction
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
		
				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);
				
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll",list));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection behind it is released.
				if (reader != null) reader.Close()				;
				commandWrapper = null;
			}
	
			return list;
		}

		/// <summary>
		/// 	Deletes a row from the <see cref="GastoEmpleado"/> table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_Delete'.		
		/// </remarks>
		public override bool Delete (TransactionManager transactionManager, Obvobex.Altrix.Model.GastoEmpleadoKey key)
		{
			// The key object carries only IdGastoEmpleado; the delete goes through the integer
			// overload.
			return Delete(transactionManager, key.IdGastoEmpleado	);
		}
				
		/// <summary>
		/// 	Deletes a row from the <see cref="GastoEmpleado"/> table.
		/// </summary>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <param name="_idGastoEmpleado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///		Stored procedure used : 'GastoEmpleado_Delete'.		
		/// </remarks>
		public bool Delete(int _idGastoEmpleado)
		{
			return Delete(null, _idGastoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the <see cref="GastoEmpleado"/> table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idGastoEmpleado"> A <see cref="System.Int32"/> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		/// <remarks>
		///		Stored procedure used : 'GastoEmpleado_Delete'.		
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idGastoEmpleado)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_Delete");
			
			// Set all the input parameters
			database.AddInParameter(commandWrapper, "@IdGastoEmpleado", DbType.Int32, _idGastoEmpleado);

			// Raising the Delete method
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
			
			int retval = 0;
			// With a transaction manager, the command joins that transaction; without one, it runs
			// on its own connection.
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database,commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));
			
			// return the boolean result, the number of rows deleted when successful
			if(retval == 0)
			{
				return false;
			}

			// Release wrapper and database objects
			commandWrapper = null;
			return (System.Convert.ToBoolean(retval));
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdArticulo'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdArticulo'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdArticulo");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			// A null id is passed as given. The stored procedure decides how to treat it.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			// Raising a 'GetByIdArticulo' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdArticulo",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdArticulo' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdArticulo", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdSysEmpresa'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdSysEmpresa'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdSysEmpresa");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			// A null company id is passed as given to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			
			// Raising a 'GetByIdSysEmpresa' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdSysEmpresa",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdSysEmpresa' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdSysEmpresa", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdFormaPago'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdFormaPago(System.String _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdFormaPago'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdFormaPago");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			// Raising a 'GetByIdFormaPago' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdFormaPago",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdFormaPago' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdFormaPago", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdMoneda'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdMoneda'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdMoneda");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			// Raising a 'GetByIdMoneda' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdMoneda",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdMoneda' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdMoneda", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idParteOT"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdParteOT(TransactionManager transactionManager, System.Int64? _idParteOT)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdParteOT'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdParteOT(System.Int64? _idParteOT)
		{
			return GetByIdParteOT(null, _idParteOT);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idParteOT"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdParteOT'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdParteOT(TransactionManager transactionManager, System.Int64? _idParteOT)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdParteOT");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, _idParteOT);
			
			// Raising a 'GetByIdParteOT' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdParteOT",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdParteOT' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdParteOT", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdProyecto'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdProyecto'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdProyecto");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			// Raising a 'GetByIdProyecto' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdProyecto",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdProyecto' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdProyecto", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdUnidadBase'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdUnidadBase'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdUnidadBase");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			// Raising a 'GetByIdUnidadBase' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdUnidadBase",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdUnidadBase' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdUnidadBase", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <remarks>This version does not take a transaction as input parameter.</remarks>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)"/>
		///		Stored procedure used : 'GastoEmpleado_GetByIdUnidadPrecio'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdUnidadPrecio'.		
		/// </remarks>
		public TList<GastoEmpleado> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdUnidadPrecio");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			
			// Raising a 'GetByIdUnidadPrecio' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdUnidadPrecio",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdUnidadPrecio' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdUnidadPrecio", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		/// <summary>
		/// 	Gets a row from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the data for the specified <see cref="GastoEmpleado"/> row if found; otherwise <c>null</c>. </returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdGastoEmpleado(TransactionManager transactionManager, System.Int32 _idGastoEmpleado)"/>
		/// </remarks>
		public override GastoEmpleado Get(TransactionManager transactionManager, GastoEmpleadoKey key)
		{
			// A key lookup delegates to the primary key query, so it returns null when no row is
			// found.
			return GetByIdGastoEmpleado(transactionManager, key.IdGastoEmpleado	 );
		}
				
		/// <summary>
		/// 		Returns rows from the GastoEmpleado table that match the search criteria.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// 	<see cref="GastoEmpleadoProvider.GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)"/>
		///     Stored Procedure used: 'GastoEmpleado_GetByIdEmpleado'. 		
		/// </remarks>		
		public TList<GastoEmpleado> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdEmpleado");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			
			// Raising a 'GetByIdEmpleado' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdEmpleado",list));			
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdEmpleado' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdEmpleado", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		///<summary>
		/// 	Returns a row from the GastoEmpleado table that match the unique identifier.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="_idGastoEmpleado"></param>
		/// <returns>Returns a single <see cref="GastoEmpleado"/> object if found; otherwise <c>null</c> is returned</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_GetByIdGastoEmpleado'.		
		/// </remarks>
		public GastoEmpleado GetByIdGastoEmpleado(TransactionManager transactionManager, System.Int32 _idGastoEmpleado)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_GetByIdGastoEmpleado");
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
	
			database.AddInParameter(commandWrapper, "@IdGastoEmpleado", DbType.Int32, _idGastoEmpleado);
			
			// Raising a 'GetByIdGastoEmpleado' method event
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdGastoEmpleado",list));
		    IDataReader reader = null;	    
		    
		    try
		    {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);			
				// Raising a 'GetByIdGastoEmpleado' method event
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdGastoEmpleado", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return a strong typed collection of size 1 if found.
			if (list.Count == 1)
			{
				return list[0];
			}
			
			// if no data found, then return null
			if (list.Count == 0)
			{
				return null;
			}
			
			// throw exception if more than one row is found
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Delete Methods
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// 	Fill a TList&lt;GastoEmpleado&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"> A <see cref="IDataReader"/> object which represents a DataReader of GastoEmpleado instances.</param>
		/// <param name="rows"> The collection to fill.</param>
		/// <returns>Returns a typed collection of GastoEmpleado objects.</returns>
		public static TList<GastoEmpleado> Fill(IDataReader reader, TList<GastoEmpleado> rows)
		{
			// get the columns collection
			TList<LineaTabla> columnList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GastoEmpleado));

			// turn off constraint notification to avoid multiple events from firring
			rows.RaiseListChangedEvents = false;
			// An empty reader leaves the list untouched; rows are appended, so any items already
			// in the list are kept.
			while (reader.Read())
			{
				GastoEmpleado c = new GastoEmpleado();
				// Entity events stay off while the fields are filled, so building the object from
				// the reader does not count as a user change.
				c.SuppressEntityEvents = true;
				// Reader ordinals are the column enum value minus one, so the enum starts at 1
				// while reader columns start at 0. The stored procedure must return its columns in
				// the same order as the enum, or these casts read the wrong field.
				c.IdGastoEmpleado = (System.Int32)reader[((int)GastoEmpleadoColumn.IdGastoEmpleado - 1)];
				// The original key is kept so that Update can find the row even if the caller
				// later changes IdGastoEmpleado.
				c.OriginalIdGastoEmpleado = c.IdGastoEmpleado;
				c.Unidades = (System.Decimal)reader[((int)GastoEmpleadoColumn.Unidades - 1)];
				c.Precio = (System.Decimal)reader[((int)GastoEmpleadoColumn.Precio - 1)];
				c.EstadoGasto = (System.Int32)reader[((int)GastoEmpleadoColumn.EstadoGasto - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)GastoEmpleadoColumn.ImporteTotal - 1)];
				c.DescripcionGasto = (reader.IsDBNull(((int)GastoEmpleadoColumn.DescripcionGasto - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.DescripcionGasto - 1)];
				c.Observaciones = (reader.IsDBNull(((int)GastoEmpleadoColumn.Observaciones - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.Observaciones - 1)];
				c.FechaGasto = (System.DateTime)reader[((int)GastoEmpleadoColumn.FechaGasto - 1)];
				c.FechaLiquidacion = (reader.IsDBNull(((int)GastoEmpleadoColumn.FechaLiquidacion - 1)))?null:(System.DateTime?)reader[((int)GastoEmpleadoColumn.FechaLiquidacion - 1)];
				c.AnticipadoPorEmpleado = (System.Boolean)reader[((int)GastoEmpleadoColumn.AnticipadoPorEmpleado - 1)];
				c.IdEmpleado = (System.String)reader[((int)GastoEmpleadoColumn.IdEmpleado - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.IdFormaPago - 1)];
				c.IdProyecto = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdProyecto - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.IdProyecto - 1)];
				c.IdMoneda = (System.String)reader[((int)GastoEmpleadoColumn.IdMoneda - 1)];
				c.IdUnidadBase = (System.String)reader[((int)GastoEmpleadoColumn.IdUnidadBase - 1)];
				c.IdArticulo = (System.String)reader[((int)GastoEmpleadoColumn.IdArticulo - 1)];
				c.IdUnidadPrecio = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.IdUnidadPrecio - 1)];
				c.IdSysEmpresa = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdSysEmpresa - 1)))?null:(System.Int64?)reader[((int)GastoEmpleadoColumn.IdSysEmpresa - 1)];
				c.IdParteOT = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdParteOT - 1)))?null:(System.Int64?)reader[((int)GastoEmpleadoColumn.IdParteOT - 1)];
				c.ImputacionCoste = (System.Boolean)reader[((int)GastoEmpleadoColumn.ImputacionCoste - 1)];
				c.CosteImputado = (reader.IsDBNull(((int)GastoEmpleadoColumn.CosteImputado - 1)))?null:(System.Decimal?)reader[((int)GastoEmpleadoColumn.CosteImputado - 1)];
				c.ObservacionesImputacion = (reader.IsDBNull(((int)GastoEmpleadoColumn.ObservacionesImputacion - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.ObservacionesImputacion - 1)];
			    // fill custom properties
			    if (columnList != null)
			    {
					foreach (LineaTabla column in columnList)
					{
						// Each custom field is read by its column name, not by its position. The
						// reader must therefore contain a column named after every configured
						// field, or GetOrdinal throws.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo)); 
					}
			    }
				// Marks the freshly read values as the unchanged baseline. This must come after
				// all fields and custom fields are set, or the entity starts out looking modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}			
			
			// turn on the list changed events
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="GastoEmpleado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> A <see cref="IDataReader"/> object which represents a DataReader of GastoEmpleado instances.</param>
		/// <param name="entity">The Employee object to refresh.</param>
		/// <returns>Returns a typed GastoEmpleado object.</returns>
		public static void RefreshEntity(IDataReader reader, GastoEmpleado entity)
		{
			// When the reader has no row, the entity is left exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdGastoEmpleado = (System.Int32)reader[((int)GastoEmpleadoColumn.IdGastoEmpleado - 1)];
			// Here the original key is read by column name instead of by ordinal, so the result
			// set must expose a column called IdGastoEmpleado.
			entity.OriginalIdGastoEmpleado = (System.Int32)reader["IdGastoEmpleado"];
			entity.Unidades = (System.Decimal)reader[((int)GastoEmpleadoColumn.Unidades - 1)];
			entity.Precio = (System.Decimal)reader[((int)GastoEmpleadoColumn.Precio - 1)];
			entity.EstadoGasto = (System.Int32)reader[((int)GastoEmpleadoColumn.EstadoGasto - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)GastoEmpleadoColumn.ImporteTotal - 1)];
			entity.DescripcionGasto = (reader.IsDBNull(((int)GastoEmpleadoColumn.DescripcionGasto - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.DescripcionGasto - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)GastoEmpleadoColumn.Observaciones - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.Observaciones - 1)];
			entity.FechaGasto = (System.DateTime)reader[((int)GastoEmpleadoColumn.FechaGasto - 1)];
			entity.FechaLiquidacion = (reader.IsDBNull(((int)GastoEmpleadoColumn.FechaLiquidacion - 1)))?null:(System.DateTime?)reader[((int)GastoEmpleadoColumn.FechaLiquidacion - 1)];
			entity.AnticipadoPorEmpleado = (System.Boolean)reader[((int)GastoEmpleadoColumn.AnticipadoPorEmpleado - 1)];
			entity.IdEmpleado = (System.String)reader[((int)GastoEmpleadoColumn.IdEmpleado - 1)];
			entity.IdFormaPago = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.IdFormaPago - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdProyecto - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.IdProyecto - 1)];
			entity.IdMoneda = (System.String)reader[((int)GastoEmpleadoColumn.IdMoneda - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)GastoEmpleadoColumn.IdUnidadBase - 1)];
			entity.IdArticulo = (System.String)reader[((int)GastoEmpleadoColumn.IdArticulo - 1)];
			entity.IdUnidadPrecio = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.IdUnidadPrecio - 1)];
			entity.IdSysEmpresa = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdSysEmpresa - 1)))?null:(System.Int64?)reader[((int)GastoEmpleadoColumn.IdSysEmpresa - 1)];
			entity.IdParteOT = (reader.IsDBNull(((int)GastoEmpleadoColumn.IdParteOT - 1)))?null:(System.Int64?)reader[((int)GastoEmpleadoColumn.IdParteOT - 1)];
			entity.ImputacionCoste = (System.Boolean)reader[((int)GastoEmpleadoColumn.ImputacionCoste - 1)];
			entity.CosteImputado = (reader.IsDBNull(((int)GastoEmpleadoColumn.CosteImputado - 1)))?null:(System.Decimal?)reader[((int)GastoEmpleadoColumn.CosteImputado - 1)];
			entity.ObservacionesImputacion = (reader.IsDBNull(((int)GastoEmpleadoColumn.ObservacionesImputacion - 1)))?null:(System.String)reader[((int)GastoEmpleadoColumn.ObservacionesImputacion - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="GastoEmpleado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="DataSet"/> object which represents a DataSet of GastoEmpleado instances.</param>
		/// <param name="entity">The Employee object to refresh.</param>
		/// <returns>Returns a typed GastoEmpleado object.</returns>
		public static void RefreshEntity(DataSet dataSet, GastoEmpleado entity)
		{
			// Only the first row of the first table is used. An empty DataSet makes this line
			// throw, unlike the reader overload, which returns quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdGastoEmpleado = (int)dataRow["IdGastoEmpleado"];
			entity.OriginalIdGastoEmpleado = (int)dataRow["IdGastoEmpleado"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.Precio = (System.Decimal)dataRow["Precio"];
			entity.EstadoGasto = (System.Int32)dataRow["EstadoGasto"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.DescripcionGasto = Convert.IsDBNull(dataRow["DescripcionGasto"]) ? null : (System.String)dataRow["DescripcionGasto"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.FechaGasto = (System.DateTime)dataRow["FechaGasto"];
			entity.FechaLiquidacion = Convert.IsDBNull(dataRow["FechaLiquidacion"]) ? null : (System.DateTime?)dataRow["FechaLiquidacion"];
			entity.AnticipadoPorEmpleado = (System.Boolean)dataRow["AnticipadoPorEmpleado"];
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String)dataRow["IdFormaPago"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.IdParteOT = Convert.IsDBNull(dataRow["IdParteOT"]) ? null : (System.Int64?)dataRow["IdParteOT"];
			entity.ImputacionCoste = (System.Boolean)dataRow["ImputacionCoste"];
			entity.CosteImputado = Convert.IsDBNull(dataRow["CosteImputado"]) ? null : (System.Decimal?)dataRow["CosteImputado"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (System.String)dataRow["ObservacionesImputacion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GastoEmpleado"/> object</param>
		/// <param name="deep">Boolean flag to signify if we want walk up the hierachy</param>
		/// <param name="deepLoadType">DeepLoad Property Exclusion Type (Include/Exclude)</param>
		/// <param name="childTypes"><see cref="GastoEmpleado"/> Type Array To Include or Exclude from Load</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use only, pass null</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GastoEmpleado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if(entity == null)
				return;

			#region DeepLoad Article

			// Deep load property 'Article'
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The related item is fetched only when no source object is attached yet. An
				// object the caller set earlier is never replaced.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// Children are skipped while the related object is deep loaded, and then
					// re-enabled. The flag lives in the shared session, so it must be reset after
					// every nested call.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Employees

			// Deep load property 'Employees'
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// The employee is fetched by IdEmpleado, which Fill always reads as non-null.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Empresas

			// Deep load property 'Empresas'
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// A null company id is passed as 0, so the lookup runs with key 0 instead of being
				// skipped. Whatever row matches 0, if any, becomes the source.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (entity.IdSysEmpresa ?? (long)0));
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad FormaPagos

			// Deep load property 'FormaPagos'
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
			{
				// A null payment method is passed as an empty string, so the lookup still runs.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Monedas

			// Deep load property 'Monedas'
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad ParteOTM

			// Deep load property 'ParteOTM'
			if (CanDeepLoad(entity, "ParteOTM|IdParteOTSource", deepLoadType, innerList) 
				&& entity.IdParteOTSource == null)
			{
				// A null work order id is passed as 0, as with the company above.
				entity.IdParteOTSource = DataRepository.ParteOTMProvider.GetByIdParteOT(transactionManager, (entity.IdParteOT ?? (long)0));
				
				if (deep && entity.IdParteOTSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParteOTMProvider.DeepLoad(transactionManager, entity.IdParteOTSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Proyecto

			// Deep load property 'Proyecto'
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				// A null project id is passed as an empty string.
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);
				
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Unidades By IdUnidadBase

			// Deep load property 'Unidades'
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Unidades By IdUnidadPrecio

			// Deep load property 'Unidades'
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is resolved through the same units lookup as the base unit, keyed
				// by IdUnidadPrecio. A null value becomes an empty string.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
						
			//used to hold DeepLoad delegates 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);				
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region Find Functions

		/// <summary>
		/// 	Returns rows from the GastoEmpleado table that match the filter parameters.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="parameters">A collection of filter parameters; when null, no filter is applied.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection object.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_Find_Dynamic'.		
		/// </remarks>
		public override TList<GastoEmpleado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty filter, and the search returns all rows
			// in the requested order.
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			// Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_Find_Dynamic", typeof(GastoEmpleadoColumn), filter, orderBy);
			TList<GastoEmpleado> list = new TList<GastoEmpleado>();
			
			// Set all the filter parameters
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter parameter = filter[i];
				// Parameters are added in filter order, under the names the filter produced while
				// the command was built.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			// Raising a 'Find' method event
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
					// Execute the stored procedure
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data in the data reader to the TList<GastoEmpleado> collection
				Fill(reader, list);
				// Raising a 'Find' method event
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", list));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return collection of type TList<GastoEmpleado>
		    return list;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// 	Inserts the added <see cref="GastoEmpleado"/> entities of the collection in one bulk copy operation.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object which represents a Transaction to TransactionManager.</param>
		/// <param name="entities">The collection of entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GastoEmpleado> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// With an open transaction, the bulk copy runs on that transaction's own connection
			// and SqlTransaction, so the copied rows commit or roll back together with it.
			// Otherwise the bulk copy opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy; bulk copy skips them by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GastoEmpleado";
			
			// build the table layout
			DataTable dataTable = new DataTable();
			// The column names here must match the destination table exactly, because the mapping
			// below pairs each column with the table column of the same name.
			dataTable.Columns.Add("IdGastoEmpleado", typeof(System.Int32)).AllowDBNull = false;
			dataTable.Columns.Add("Unidades", typeof(System.Decimal)).AllowDBNull = false;
			dataTable.Columns.Add("Precio", typeof(System.Decimal)).AllowDBNull = false;
			dataTable.Columns.Add("EstadoGasto", typeof(System.Int32)).AllowDBNull = false;
			dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal)).AllowDBNull = false;
			dataTable.Columns.Add("DescripcionGasto", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("Observaciones", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("FechaGasto", typeof(System.DateTime)).AllowDBNull = false;
			dataTable.Columns.Add("FechaLiquidacion", typeof(System.DateTime)).AllowDBNull = true;
			dataTable.Columns.Add("AnticipadoPorEmpleado", typeof(System.Boolean)).AllowDBNull = false;
			dataTable.Columns.Add("IdEmpleado", typeof(System.String)).AllowDBNull = false;
			dataTable.Columns.Add("IdFormaPago", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("IdProyecto", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("IdMoneda", typeof(System.String)).AllowDBNull = false;
			dataTable.Columns.Add("IdUnidadBase", typeof(System.String)).AllowDBNull = false;
			dataTable.Columns.Add("IdArticulo", typeof(System.String)).AllowDBNull = false;
			dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64)).AllowDBNull = true;
			dataTable.Columns.Add("IdParteOT", typeof(System.Int64)).AllowDBNull = true;
			dataTable.Columns.Add("ImputacionCoste", typeof(System.Boolean)).AllowDBNull = false;
			dataTable.Columns.Add("CosteImputado", typeof(System.Decimal)).AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String)).AllowDBNull = true;
			
			// each column maps to the destination column of the same name
			foreach (DataColumn column in dataTable.Columns)
			{
				bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
			}
			
			foreach (GastoEmpleado entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// ones are ignored. An empty collection still sends an empty table.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["IdGastoEmpleado"] = entity.IdGastoEmpleado;
				row["Unidades"] = entity.Unidades;
				row["Precio"] = entity.Precio;
				row["EstadoGasto"] = entity.EstadoGasto;
				row["ImporteTotal"] = entity.ImporteTotal;
				// A null string assigned to a DataRow column is stored as DBNull.
				row["DescripcionGasto"] = entity.DescripcionGasto;
				row["Observaciones"] = entity.Observaciones;
				row["FechaGasto"] = entity.FechaGasto;
				// Nullable value types are turned into DBNull explicitly, because a boxed null
				// cannot be stored in a DataRow.
				row["FechaLiquidacion"] = entity.FechaLiquidacion.HasValue ? (object) entity.FechaLiquidacion : System.DBNull.Value;
				row["AnticipadoPorEmpleado"] = entity.AnticipadoPorEmpleado;
				row["IdEmpleado"] = entity.IdEmpleado;
				row["IdFormaPago"] = entity.IdFormaPago;
				row["IdProyecto"] = entity.IdProyecto;
				row["IdMoneda"] = entity.IdMoneda;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["IdArticulo"] = entity.IdArticulo;
				row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
				row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value;
				row["IdParteOT"] = entity.IdParteOT.HasValue ? (object) entity.IdParteOT : System.DBNull.Value;
				row["ImputacionCoste"] = entity.ImputacionCoste;
				row["CosteImputado"] = entity.CosteImputado.HasValue ? (object) entity.CosteImputado : System.DBNull.Value;
				row["ObservacionesImputacion"] = entity.ObservacionesImputacion;
				dataTable.Rows.Add(row);
			}
			
			// send the rows to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// mark the inserted entities as unchanged
			foreach (GastoEmpleado entity in entities)
			{
				// Accepting changes only after WriteToServer returns means a failed copy leaves
				// every entity still marked as Added, so the copy can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdGastoEmpleado = entity.IdGastoEmpleado;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the GastoEmpleado object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GastoEmpleado"/> instance</param>
		/// <param name="deepSaveType">Type of Deep Save (Inclusive,Exclusive)</param>
		/// <param name="childTypes"><see cref="GastoEmpleado"/> Array Types To Include or Exclude from Save</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use only, pass null</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GastoEmpleado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false. Any non-null entity reports true,
			// whatever the individual saves returned.
			if (entity == null)
			{
				return false;
			}
			
			#region Articles

			// Each related object is saved before the root, and its key is then copied back onto
			// the expense. Because of this order, the expense row is written with the keys the
			// parents have after their own save.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Employees

			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region Empresas

			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region FormaPagos

			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
				&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			#region Monedas

			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region ParteOTM

			if (CanDeepSave(entity, "ParteOTM|IdParteOTSource", deepSaveType, innerList) 
				&& entity.IdParteOTSource != null)
			{
				DataRepository.ParteOTMProvider.Save(transactionManager, entity.IdParteOTSource);
				entity.IdParteOT = entity.IdParteOTSource.IdParteOT;
			}
			#endregion 

			#region Proyecto

			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 

			#region Unidades

			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 

			#region Unidades

			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The unit saved as the price unit supplies its IdUnidadBase key, which becomes
				// this expense's IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 

			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave delegates 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);				
			}

			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			deepHandles = null;

			return true;
		}
		/// <summary>  Insert the current <see cref="GastoEmpleado"/> instance using the specified transaction. </summary>
		/// <param name="entity" > The entity to save.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_Insert'.
		/// </remarks>
		public override bool Insert (TransactionManager transactionManager, Obvobex.Altrix.Model.GastoEmpleado entity)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
	        // Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_Insert");
			// Raising a Inserting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Set all the input parameters
			database.AddInParameter(commandWrapper, "@IdGastoEmpleado", DbType.Int32, entity.IdGastoEmpleado);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// Precio, ImporteTotal and CosteImputado are sent as Currency, while Unidades is sent
			// as Decimal. The server parameter types must accept these.
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@EstadoGasto", DbType.Int32, entity.EstadoGasto);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@DescripcionGasto", DbType.String, entity.DescripcionGasto);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@FechaGasto", DbType.DateTime, entity.FechaGasto);
			// A DBNull is sent when there is no settlement date, so the column becomes NULL rather
			// than receiving a default date.
			database.AddInParameter(commandWrapper, "@FechaLiquidacion", DbType.DateTime, (entity.FechaLiquidacion.HasValue ? (object) entity.FechaLiquidacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AnticipadoPorEmpleado", DbType.Boolean, entity.AnticipadoPorEmpleado);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, (entity.IdParteOT.HasValue ? (object) entity.IdParteOT : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, (entity.CosteImputado.HasValue ? (object) entity.CosteImputado : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);


			// set custom properties
			TList<LineaTabla> columnList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GastoEmpleado));
			if (columnList != null)
			{
				foreach (LineaTabla column in columnList)
				{
					// Every custom field becomes a parameter named after the field, prefixed with
					// @. The stored procedure must declare a parameter of that name for each
					// configured field. The type comes from the field's definition.
					database.AddInParameter(commandWrapper, "@"+column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database,commandWrapper);
			}
			
			// After insert, the current key becomes the original key, so a later Update addresses
			// this row.
			entity.OriginalIdGastoEmpleado = entity.IdGastoEmpleado;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// return the boolean result, the number of rows affected when successful
			return (System.Convert.ToBoolean(results));
		}
				
		/// <summary>
		/// Update the  <see cref="GastoEmpleado"/> instance using the specified transaction.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// Stored procedure called: 'GastoEmpleado_Update'.
		/// </remarks>
		public override bool Update (TransactionManager transactionManager, Obvobex.Altrix.Model.GastoEmpleado entity)
		{
			// Create a new database object
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
	        // Create an instance of the stored procedure command wrapper class with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GastoEmpleado_Update");
			// Raising a Updating Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
	
			// Set all the input parameters
			database.AddInParameter(commandWrapper, "@IdGastoEmpleado", DbType.Int32, entity.IdGastoEmpleado);
			// The stored procedure receives both the old and the new key, so the primary key
			// itself can be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdGastoEmpleado", DbType.Int32, entity.OriginalIdGastoEmpleado);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@EstadoGasto", DbType.Int32, entity.EstadoGasto);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@DescripcionGasto", DbType.String, entity.DescripcionGasto);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@FechaGasto", DbType.DateTime, entity.FechaGasto);
			database.AddInParameter(commandWrapper, "@FechaLiquidacion", DbType.DateTime, (entity.FechaLiquidacion.HasValue ? (object) entity.FechaLiquidacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AnticipadoPorEmpleado", DbType.Boolean, entity.AnticipadoPorEmpleado);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, (entity.IdParteOT.HasValue ? (object) entity.IdParteOT : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, (entity.CosteImputado.HasValue ? (object) entity.CosteImputado : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);


			// set custom properties
			TList<LineaTabla> columnList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GastoEmpleado));
			if (columnList != null)
			{
				foreach (LineaTabla column in columnList)
				{
					database.AddInParameter(commandWrapper, "@"+column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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

			// The new key becomes the original one only after the command has run, so the WHERE
			// clause used the old value.
			entity.OriginalIdGastoEmpleado = entity.IdGastoEmpleado;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			// return the boolean result, the number of rows affected when successful
			return (System.Convert.ToBoolean(results));
		}
		#endregion
	} // end class
} // end namespace
