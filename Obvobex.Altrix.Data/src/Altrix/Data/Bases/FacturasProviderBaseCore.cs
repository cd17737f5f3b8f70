#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="FacturasProviderBase"/> implementation.
	///</summary>
	public class FacturasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Facturas, Obvobex.Altrix.Model.FacturasKey>
	{	
		#region Constructors

		/// <summary>
		/// Each instance keeps one connection string. Every call builds a new SqlDatabase from it.
		/// </summary>
		private string _connectionString;

		/// <summary>
		///  Creates a provider that works on the given connection string.
		/// </summary>
		public FacturasProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion
		
		
		
		public string ConnectionString
		{
		    get { return _connectionString; } 
		    // Changing the connection string affects only calls made after the change.
		    set { this._connectionString = value; }
		}
		
		#region Get Methods
		
		/// <summary>
		///	This method open connection and Select records in one go.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Facturas objects.</returns>
		public override TList<Facturas> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database=new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_Get_List");
			IDataReader reader = null;
			
			TList<Facturas> rows = new TList<Facturas>();
			
			try
			{
				// The requesting event fires before the query runs, with the empty list that Fill
				// will populate.
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));			
			}
			finally 
			{
				// The reader is closed in finally, so its connection is released even when Fill
				// throws.
				if (reader != null) reader.Close();    
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, FacturasKey key)
		{
			// When the key carries no entity, an empty byte array is sent as the stamp instead of
			// null. If no row is affected, the overload below throws DBConcurrencyException.
			return Delete(transactionManager, key.IdSysFactura, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		/// 	Deletes rows from the DataSource that have the specified primary key(s).
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idSysFactura, byte[] _idSysStamp)
		{
			return Delete(null, _idSysFactura, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes rows from the DataSource that have the specified primary key(s).
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <param name="_idSysStamp"></param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idSysFactura, byte[] _idSysStamp)
		{		
			// Creates a database object of the selected type, 
			// based on the connection string defined in the DataAccess element
			SqlDatabase database=new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_Delete");
			
			// Create the Parameters
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			// The stamp travels with the key, so the row's stamp has to be supplied along with its
			// id.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;

			if (transactionManager != null)
			{
    			//Execute using transaction manager
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
    			//Execute using standard database object
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that touches no row throws instead of returning false. A completed call
			// therefore always returns true.
			if (results == 0) {
				// The message assumes a concurrent change, but the same exception is raised
				// whenever the key and stamp pair matches no row.
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		
		
		
		#region GetByIdBanco
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdBanco(string _idBanco)
		{
			return GetByIdBanco(null, _idBanco);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdBanco");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			// The requesting event fires before the reader opens, so handlers can still inspect
			// the command parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdSysCentroProductivo
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdSysCentroProductivo");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdCuentaBancaria
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdCuentaBancaria(string _idCuentaBancaria)
		{
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdCuentaBancaria(TransactionManager transactionManager, string _idCuentaBancaria)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdCuentaBancaria");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdFormaPago
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdFormaPago(string _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdFormaPago(TransactionManager transactionManager, string _idFormaPago)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdFormaPago");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdMoneda
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdMoneda(string _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdMoneda");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdPaisFactura
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdPaisFactura(string _idPaisFactura)
		{
			return GetByIdPaisFactura(null, _idPaisFactura);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdPaisFactura(TransactionManager transactionManager, string _idPaisFactura)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdPaisFactura");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, _idPaisFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisFactura", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisFactura", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdPais
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdPais(string _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdPais");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdProyecto
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdProyecto(string _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdProyecto");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdSerieFacturacion
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdSerieFacturacion(string _idSerieFacturacion)
		{
			return GetByIdSerieFacturacion(null, _idSerieFacturacion);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdSerieFacturacion(TransactionManager transactionManager, string _idSerieFacturacion)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdSerieFacturacion");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdSerieFacturacion", DbType.String, _idSerieFacturacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacion", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacion", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdTipoTransaccion
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}
		
		///	<summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTransaccion)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdTipoTransaccion");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, _idTipoTransaccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">A <see cref="FacturasKey"/> instance that contains the primary key values of rows to retrieve.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.Facturas"/> object that contains the primary key values specified in the <see cref="CompositeKey"/> parameter.</returns>
		public override Facturas Get(TransactionManager transactionManager, FacturasKey key)
		{
			// Only IdSysFactura from the key is used for the lookup. The stamp is not compared
			// when reading.
			return GetByIdSysFactura(transactionManager, key.IdSysFactura);
		}
		
		
		
		#region GetByEjercicioFacturaIdFactura
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByEjercicioFacturaIdFactura(TransactionManager transactionManager, System.Int32 _ejercicioFactura, System.String _idFactura)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByEjercicioFacturaIdFactura");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, _ejercicioFactura);
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, _idFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioFacturaIdFactura", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioFacturaIdFactura", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		#region GetByIdCliente
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;Facturas&gt;"/> class.</returns>
		public TList<Facturas> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdCliente");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdSysFactura
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns the matching <see cref="Facturas"/>, or null when there is none.</returns>
		public Facturas GetByIdSysFactura(TransactionManager transactionManager, System.Int64 _idSysFactura)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdSysFactura");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			// Exactly one row returns that entity and no rows return null. More than one row
			// throws, because the key is expected to be unique.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");			
			}
		}
		#endregion
		
		#region GetByIdSerieFacturacionEjercicioFacturaIdFactura
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <returns>Returns the matching <see cref="Facturas"/>, or null when there is none.</returns>
		public Facturas GetByIdSerieFacturacionEjercicioFacturaIdFactura(TransactionManager transactionManager, System.String _idSerieFacturacion, System.Int32 _ejercicioFactura, System.String _idFactura)
		{
			// Create instance of the database class
			SqlDatabase database=new SqlDatabase(_connectionString);
			// Create command wrapper using the store procedure name and database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_GetByIdSerieFacturacionEjercicioFacturaIdFactura");
		
			TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			database.AddInParameter(commandWrapper, "@IdSerieFacturacion", DbType.String, _idSerieFacturacion);
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, _ejercicioFactura);
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, _idFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacionEjercicioFacturaIdFactura", rows));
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

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacionEjercicioFacturaIdFactura", rows));
				
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			// Same rule as GetByIdSysFactura, applied to the series, year and number combination:
			// a single row returns that entity, no rows return null, and more than one row throws.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");			
			}
		}
		#endregion
		
	    #region _Facturas_GetPayments
	    /// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="idSysFactura"> A <c>System.Int64?</c> instance.</param>
		/// <param name="idCliente"> A <c>System.String</c> instance.</param>
		/// <param name="pending"> A <c>System.Boolean?</c> instance.</param>
		/// <returns><see cref="System.Data.DataSet"/> object containing the fetched rows.</returns>
		public DataSet GetPayments(System.Nullable<System.Int64> idSysFactura, System.String idCliente, System.Nullable<System.Boolean> pending)
		{
			return GetPayments(null, idSysFactura, idCliente, pending);
		}
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="idSysFactura"> A <c>System.Int64?</c> instance.</param>
		/// <param name="idCliente"> A <c>System.String</c> instance.</param>
		/// <param name="pending"> A <c>System.Boolean?</c> instance.</param>
		/// <returns><see cref="System.Data.DataSet"/> object containing the fetched rows.</returns>
		public DataSet GetPayments(TransactionManager transactionManager, System.Nullable<System.Int64> idSysFactura, System.String idCliente, System.Nullable<System.Boolean> pending)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// These custom procedures build their command with GetStoredProcCommand, not the
			// command-wrapper helper used by the generated methods.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_GetPayments");

			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, idCliente);
			// A null value for any of these filters is passed through to the procedure. How it is
			// read is up to the procedure.
			database.AddInParameter(commandWrapper, "@Pending", DbType.Boolean, pending);

			// No entity goes with the event, so handlers get null as the entity.
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPayments", (IEntity)null));
			
			DataSet dataSet = null;

			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}

			base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPayments", (IEntity)null));

			return dataSet;
		}
		#endregion
		
		#region _Facturas_EstadisticasMensuales
	    /// <summary>
		///	This method open connection and executes a store procedure passing all input parameters.
		/// </summary>
		/// <remarks>This method allows to execute a stored procedure and is mainly automatically created.
		/// Do not use this method to retrieve records.</remarks>
		/// <param name="agrupacion"> A <c>System.String</c> instance.</param>
		/// <param name="joinAndWhere"> A <c>System.String</c> instance.</param>
		public void EstadisticasMensuales(System.String agrupacion, System.String joinAndWhere)
		{
			EstadisticasMensuales(null, agrupacion, joinAndWhere);
		}
		
		/// <summary>
		///	This method open connection and executes a store procedure passing all input parameters.
		/// </summary>
		/// <remarks>This method allows to execute a stored procedure and is mainly automatically created.
		/// Do not use this method to retrieve records.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="agrupacion"> A <c>System.String</c> instance.</param>
		/// <param name="joinAndWhere"> A <c>System.String</c> instance.</param>
		public void EstadisticasMensuales(TransactionManager transactionManager, System.String agrupacion, System.String joinAndWhere)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_EstadisticasMensuales");

			// Both values are sent as AnsiString, which is non-Unicode text.
			database.AddInParameter(commandWrapper, "@Agrupacion", DbType.AnsiString, agrupacion);
			database.AddInParameter(commandWrapper, "@JoinAndWhere", DbType.AnsiString, joinAndWhere);

			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "EstadisticasMensuales", (IEntity)null));
			
			// Any result the procedure produces is discarded. This method only executes it.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "EstadisticasMensuales", (IEntity)null));
		}
		#endregion
		
		#region _Facturas_GetByFacturaCompraVinculada
	    /// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="idSysFactura"> A <c>System.Int64?</c> instance.</param>
		/// <returns>Returns a typed collection of Facturas objects.</returns>
		public TList<Facturas> GetByFacturaCompraVinculada(System.Nullable<System.Int64> idSysFactura)
		{
			return GetByFacturaCompraVinculada(null, idSysFactura);
		}
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="idSysFactura"> A <c>System.Int64?</c> instance.</param>
		/// <returns>Returns a typed collection of Facturas objects.</returns>
		public TList<Facturas> GetByFacturaCompraVinculada(TransactionManager transactionManager, System.Nullable<System.Int64> idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_GetByFacturaCompraVinculada");

			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);

			Obvobex.Altrix.Model.TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByFacturaCompraVinculada", rows));
					
			IDataReader reader = null;
			
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}

			try
			{
                Fill(reader, rows);
			}
			finally 
			{
				if (reader != null) reader.Close();    
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByFacturaCompraVinculada", rows));

			return rows;
		}
		#endregion
		
		#region _Facturas_GetIntrastatLines
	    /// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="fechaExport"> A <c>System.DateTime?</c> instance.</param>
		/// <returns><see cref="System.Data.DataSet"/> object containing the fetched rows.</returns>
		public DataSet GetIntrastatLines(System.Nullable<System.DateTime> fechaExport)
		{
			return GetIntrastatLines(null, fechaExport);
		}
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="fechaExport"> A <c>System.DateTime?</c> instance.</param>
		/// <returns><see cref="System.Data.DataSet"/> object containing the fetched rows.</returns>
		public DataSet GetIntrastatLines(TransactionManager transactionManager, System.Nullable<System.DateTime> fechaExport)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_GetIntrastatLines");

			// The parameter name is lowercase here, and must match the procedure's declaration.
			database.AddInParameter(commandWrapper, "@fechaExport", DbType.DateTime, fechaExport);

			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetIntrastatLines", (IEntity)null));
			
			DataSet dataSet = null;

			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}

			base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetIntrastatLines", (IEntity)null));

			return dataSet;
		}
		#endregion
		
		#region _Facturas_GetByIdSysContrato
	    /// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="idSysContrato"> A <c>System.Int64?</c> instance.</param>
		/// <returns>Returns a typed collection of Facturas objects.</returns>
		public TList<Facturas> GetByIdSysContrato(System.Nullable<System.Int64> idSysContrato)
		{
			return GetByIdSysContrato(null, idSysContrato);
		}
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="idSysContrato"> A <c>System.Int64?</c> instance.</param>
		/// <returns>Returns a typed collection of Facturas objects.</returns>
		public TList<Facturas> GetByIdSysContrato(TransactionManager transactionManager, System.Nullable<System.Int64> idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_GetByIdSysContrato");

			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);

			Obvobex.Altrix.Model.TList<Facturas> rows = new Obvobex.Altrix.Model.TList<Facturas>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rows));
					
			IDataReader reader = null;
			
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}

			try
			{
                Fill(reader, rows);
			}
			finally 
			{
				if (reader != null) reader.Close();    
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rows));

			return rows;
		}
		#endregion
		
		#region _Facturas_FullDelete
	    /// <summary>
		///	This method open connection and executes a store procedure passing all input parameters.
		/// </summary>
		/// <remarks>This method allows to execute a stored procedure and is mainly automatically created.
		/// Do not use this method to retrieve records.</remarks>
		/// <param name="idSysFactura"> A <c>System.Int64?</c> instance.</param>
		public void FullDelete(System.Nullable<System.Int64> idSysFactura)
		{
			FullDelete(null, idSysFactura);
		}
		
		/// <summary>
		///	This method open connection and executes a store procedure passing all input parameters.
		/// </summary>
		/// <remarks>This method allows to execute a stored procedure and is mainly automatically created.
		/// Do not use this method to retrieve records.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="idSysFactura"> A <c>System.Int64?</c> instance.</param>
		public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int64> idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_FullDelete");

			// A single call removes the invoice through the full-delete procedure. No stamp is
			// sent, so no concurrency check is made here, and no row count is returned.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);

			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
		#endregion
		
		#region _Facturas_GetPrintData
	    /// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="filter"> A <c>System.String</c> instance.</param>
		/// <param name="numcopias"> A <c>System.Int32?</c> instance.</param>
		/// <param name="copias"> A <c>System.Boolean?</c> instance.</param>
		/// <param name="euro"> A <c>System.Boolean?</c> instance.</param>
		/// <returns><see cref="System.Data.DataSet"/> object containing the fetched rows.</returns>
		public DataSet GetPrintData(System.String filter, System.Nullable<System.Int32> numcopias, System.Nullable<System.Boolean> copias, System.Nullable<System.Boolean> euro)
		{
			return GetPrintData(null, filter, numcopias, copias, euro);
		}
		
		/// <summary>
		///	This method open connection and retrieve records passing all input parameters in one go.
		/// </summary>
		/// <remarks>This method allows to retrieve records that match the specified criteria.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that represents any transaction to be included.</param>
		/// <param name="filter"> A <c>System.String</c> instance.</param>
		/// <param name="numcopias"> A <c>System.Int32?</c> instance.</param>
		/// <param name="copias"> A <c>System.Boolean?</c> instance.</param>
		/// <param name="euro"> A <c>System.Boolean?</c> instance.</param>
		/// <returns><see cref="System.Data.DataSet"/> object containing the fetched rows.</returns>
		public DataSet GetPrintData(TransactionManager transactionManager, System.String filter, System.Nullable<System.Int32> numcopias, System.Nullable<System.Boolean> copias, System.Nullable<System.Boolean> euro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Facturas_GetPrintData");

			// The filter text is passed as is, and is used only by the procedure.
			database.AddInParameter(commandWrapper, "@filter", DbType.String, filter);
			database.AddInParameter(commandWrapper, "@numcopias", DbType.Int32, numcopias);
			database.AddInParameter(commandWrapper, "@copias", DbType.Boolean, copias);
			database.AddInParameter(commandWrapper, "@euro", DbType.Boolean, euro);

			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPrintData", (IEntity)null));
			
			DataSet dataSet = null;

			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}

			base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPrintData", (IEntity)null));

			return dataSet;
		}
		#endregion
		#endregion
		
		#region Fill Methods

        /// <summary>
        /// Fill the IList
        /// </summary>
        /// <param name="reader">Datasource to fill from.</param>
        /// <param name="rows">The collection to fill.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Facturas objects.</returns>
		public static TList<Facturas> Fill(IDataReader reader, TList<Facturas> rows)
		{	
            // The custom field list is read once per Fill call, not once per row. When it is null,
            // only the 65 fixed columns are read.
            TList<LineaTabla> customValues = EntityTypeDescriptorProvider.GetCustomFields(typeof(Facturas));
			// List change notifications are switched off while rows are added, so bound views are
			// not refreshed once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Facturas c = new Facturas();
				// Entity events stay suppressed while the properties are assigned, so loading a
				// row does not look like a user edit. AcceptChanges below then marks the entity as
				// unchanged.
				c.SuppressEntityEvents = true;
				
				c.EjercicioFactura = (int)reader[0];
				c.IdFactura = (string)reader[1];
				c.IdSysFactura = (long)reader[2];
				// OriginalIdSysFactura keeps the key as it was read. Update sends it as
				// @OriginalIdSysFactura, so the stored row can still be located after IdSysFactura
				// is changed in memory.
				c.OriginalIdSysFactura = c.IdSysFactura;
				c.FechaFactura = (System.DateTime)reader[3];
				c.EstadoFactura = (int)reader[4];
				c.IdCliente = (string)reader[5];
				c.ObservacionesFactura = (reader.IsDBNull(6))?null:(string)reader[6];
				c.BaseImponible = (decimal)reader[7];
				c.ImporteTotal = (decimal)reader[8];
				c.ImporteIVA = (decimal)reader[9];
				c.ImporteDtoProntoPago = (decimal)reader[10];
				c.IdMoneda = (string)reader[11];
				c.FactorCambioDivisas = (decimal)reader[12];
				c.TratamientoIVA = (int)reader[13];
				c.DtoProntoPago = (decimal)reader[14];
				// Ordinals 0 to 64 must follow the column order of every procedure whose rows
				// reach Fill. Inserting or reordering a column in one of those procedures shifts
				// every later cast, and a mismatch surfaces as an InvalidCastException.
				c.DireccionFactura = (reader.IsDBNull(15))?null:(string)reader[15];
				c.CodigoPostalFactura = (reader.IsDBNull(16))?null:(string)reader[16];
				c.ProvinciaFactura = (reader.IsDBNull(17))?null:(string)reader[17];
				c.MunicipioFactura = (reader.IsDBNull(18))?null:(string)reader[18];
				c.IdPaisFactura = (reader.IsDBNull(19))?null:(string)reader[19];
				c.IdFormaPago = (reader.IsDBNull(20))?null:(string)reader[20];
				c.FormaPago = (reader.IsDBNull(21))?null:(string)reader[21];
				c.NumeroPagos = (reader.IsDBNull(22))?null:(System.Int32?)reader[22];
				c.DiasPrimerPago = (reader.IsDBNull(23))?null:(System.Int32?)reader[23];
				c.DiasSiguientesPagos = (reader.IsDBNull(24))?null:(System.Int32?)reader[24];
				c.DiaPago1 = (reader.IsDBNull(25))?null:(System.Int32?)reader[25];
				c.DiaPago2 = (reader.IsDBNull(26))?null:(System.Int32?)reader[26];
				c.InicioNoPago = (reader.IsDBNull(27))?null:(System.DateTime?)reader[27];
				c.FinNoPago = (reader.IsDBNull(28))?null:(System.DateTime?)reader[28];
				c.VencimientoNatural = (bool)reader[29];
				c.ImporteTransporte = (decimal)reader[30];
				c.IdCuentaBancaria = (reader.IsDBNull(31))?null:(string)reader[31];
				c.IdBanco = (reader.IsDBNull(32))?null:(string)reader[32];
				c.IdOficinaBanco = (reader.IsDBNull(33))?null:(string)reader[33];
				c.DC = (reader.IsDBNull(34))?null:(string)reader[34];
				c.CCC = (reader.IsDBNull(35))?null:(string)reader[35];
				c.IBAN = (reader.IsDBNull(36))?null:(string)reader[36];
				c.ImporteBruto = (decimal)reader[37];
				c.CIFDNI = (reader.IsDBNull(38))?null:(string)reader[38];
				c.BaseImponibleEuro = (decimal)reader[39];
				c.ImporteIVAEuro = (decimal)reader[40];
				c.ImporteTotalEuro = (decimal)reader[41];
				c.IdProyecto = (reader.IsDBNull(42))?null:(string)reader[42];
				c.SujetoAtradius = (bool)reader[43];
				c.ContarPago = (int)reader[44];
				c.Direccion = (reader.IsDBNull(45))?null:(string)reader[45];
				c.CodigoPostal = (reader.IsDBNull(46))?null:(string)reader[46];
				c.Provincia = (reader.IsDBNull(47))?null:(string)reader[47];
				c.Municipio = (reader.IsDBNull(48))?null:(string)reader[48];
				c.IdPais = (reader.IsDBNull(49))?null:(string)reader[49];
				c.RazonSocialFactura = (reader.IsDBNull(50))?null:(string)reader[50];
				c.RazonSocial = (reader.IsDBNull(51))?null:(string)reader[51];
				c.IdTipoTransaccion = (reader.IsDBNull(52))?null:(System.Int32?)reader[52];
				c.IdSerieFacturacion = (string)reader[53];
				c.PorcentajeRetencion = (decimal)reader[54];
				c.BaseRetencion = (decimal)reader[55];
				c.BaseRetencionEuro = (decimal)reader[56];
				c.ImporteRetencion = (decimal)reader[57];
				c.ImporteRetencionEuro = (decimal)reader[58];
				c.IdSysStamp = (byte[])reader[59];
				c.IdSysFacturaAbona = (reader.IsDBNull(60))?null:(System.Int64?)reader[60];
				c.IdSysFacturaOriginal = (reader.IsDBNull(61))?null:(System.Int64?)reader[61];
				c.ClaseAbonoRectificativa = (int)reader[62];
				c.TipoRectificativa = (int)reader[63];
				c.IdSysCentroProductivo = (reader.IsDBNull(64))?null:(System.Int32?)reader[64];
				if (customValues != null)
				{
					foreach (var v in customValues)
					{
						// Custom columns are found by name, not by position, so they can sit
						// anywhere after the fixed ordinals. If a configured field is missing from
						// the result set, GetOrdinal throws an IndexOutOfRangeException.
						c.CustomFields[v.Campo] = reader.GetValue(reader.GetOrdinal(v.Campo));
					}
				}
				// After AcceptChanges the entity's state is no longer Added or modified.
				// BulkInsert and Save rely on that state to decide what to write.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Facturas"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from. Must be positioned on</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Facturas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Facturas entity)
		{
			// With no row to read, the entity is left exactly as it was, and no error is raised.
			if (!reader.Read()) return;
			
			entity.EjercicioFactura = (int)reader[0];
			entity.IdFactura = (string)reader[1];
			entity.IdSysFactura = (long)reader[2];
			// This overload reads the original key by column name while every other field is read
			// by position. The column has to be named IdSysFactura in the result set.
			entity.OriginalIdSysFactura = (long)reader["IdSysFactura"];
			entity.FechaFactura = (System.DateTime)reader[3];
			entity.EstadoFactura = (int)reader[4];
			entity.IdCliente = (string)reader[5];
			entity.ObservacionesFactura = (reader.IsDBNull(6))?null:(string)reader[6];
			entity.BaseImponible = (decimal)reader[7];
			entity.ImporteTotal = (decimal)reader[8];
			entity.ImporteIVA = (decimal)reader[9];
			entity.ImporteDtoProntoPago = (decimal)reader[10];
			entity.IdMoneda = (string)reader[11];
			entity.FactorCambioDivisas = (decimal)reader[12];
			entity.TratamientoIVA = (int)reader[13];
			entity.DtoProntoPago = (decimal)reader[14];
			entity.DireccionFactura = (reader.IsDBNull(15))?null:(string)reader[15];
			entity.CodigoPostalFactura = (reader.IsDBNull(16))?null:(string)reader[16];
			entity.ProvinciaFactura = (reader.IsDBNull(17))?null:(string)reader[17];
			entity.MunicipioFactura = (reader.IsDBNull(18))?null:(string)reader[18];
			entity.IdPaisFactura = (reader.IsDBNull(19))?null:(string)reader[19];
			entity.IdFormaPago = (reader.IsDBNull(20))?null:(string)reader[20];
			entity.FormaPago = (reader.IsDBNull(21))?null:(string)reader[21];
			entity.NumeroPagos = (reader.IsDBNull(22))?null:(System.Int32?)reader[22];
			entity.DiasPrimerPago = (reader.IsDBNull(23))?null:(System.Int32?)reader[23];
			entity.DiasSiguientesPagos = (reader.IsDBNull(24))?null:(System.Int32?)reader[24];
			entity.DiaPago1 = (reader.IsDBNull(25))?null:(System.Int32?)reader[25];
			entity.DiaPago2 = (reader.IsDBNull(26))?null:(System.Int32?)reader[26];
			entity.InicioNoPago = (reader.IsDBNull(27))?null:(System.DateTime?)reader[27];
			entity.FinNoPago = (reader.IsDBNull(28))?null:(System.DateTime?)reader[28];
			entity.VencimientoNatural = (bool)reader[29];
			entity.ImporteTransporte = (decimal)reader[30];
			entity.IdCuentaBancaria = (reader.IsDBNull(31))?null:(string)reader[31];
			entity.IdBanco = (reader.IsDBNull(32))?null:(string)reader[32];
			entity.IdOficinaBanco = (reader.IsDBNull(33))?null:(string)reader[33];
			entity.DC = (reader.IsDBNull(34))?null:(string)reader[34];
			entity.CCC = (reader.IsDBNull(35))?null:(string)reader[35];
			entity.IBAN = (reader.IsDBNull(36))?null:(string)reader[36];
			entity.ImporteBruto = (decimal)reader[37];
			entity.CIFDNI = (reader.IsDBNull(38))?null:(string)reader[38];
			entity.BaseImponibleEuro = (decimal)reader[39];
			entity.ImporteIVAEuro = (decimal)reader[40];
			entity.ImporteTotalEuro = (decimal)reader[41];
			entity.IdProyecto = (reader.IsDBNull(42))?null:(string)reader[42];
			entity.SujetoAtradius = (bool)reader[43];
			entity.ContarPago = (int)reader[44];
			entity.Direccion = (reader.IsDBNull(45))?null:(string)reader[45];
			entity.CodigoPostal = (reader.IsDBNull(46))?null:(string)reader[46];
			entity.Provincia = (reader.IsDBNull(47))?null:(string)reader[47];
			entity.Municipio = (reader.IsDBNull(48))?null:(string)reader[48];
			entity.IdPais = (reader.IsDBNull(49))?null:(string)reader[49];
			entity.RazonSocialFactura = (reader.IsDBNull(50))?null:(string)reader[50];
			entity.RazonSocial = (reader.IsDBNull(51))?null:(string)reader[51];
			entity.IdTipoTransaccion = (reader.IsDBNull(52))?null:(System.Int32?)reader[52];
			entity.IdSerieFacturacion = (string)reader[53];
			entity.PorcentajeRetencion = (decimal)reader[54];
			entity.BaseRetencion = (decimal)reader[55];
			entity.BaseRetencionEuro = (decimal)reader[56];
			entity.ImporteRetencion = (decimal)reader[57];
			entity.ImporteRetencionEuro = (decimal)reader[58];
			entity.IdSysStamp = (byte[])reader[59];
			entity.IdSysFacturaAbona = (reader.IsDBNull(60))?null:(System.Int64?)reader[60];
			entity.IdSysFacturaOriginal = (reader.IsDBNull(61))?null:(System.Int64?)reader[61];
			entity.ClaseAbonoRectificativa = (int)reader[62];
			entity.TipoRectificativa = (int)reader[63];
			entity.IdSysCentroProductivo = (reader.IsDBNull(64))?null:(System.Int32?)reader[64];
			// No custom fields are read here, unlike Fill, so CustomFields keeps whatever values
			// it had before the refresh.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Facturas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from. </param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Facturas"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Facturas entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws
			// IndexOutOfRangeException here, before anything is assigned.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so column order does not matter, but every name must
			// be present in the table.
			entity.EjercicioFactura = (int)dataRow["EjercicioFactura"];
			entity.IdFactura = (string)dataRow["IdFactura"];
			entity.IdSysFactura = (long)dataRow["IdSysFactura"];
			entity.OriginalIdSysFactura = (long)dataRow["IdSysFactura"];
			entity.FechaFactura = (System.DateTime)dataRow["FechaFactura"];
			entity.EstadoFactura = (int)dataRow["EstadoFactura"];
			entity.IdCliente = (string)dataRow["IdCliente"];
			entity.ObservacionesFactura = Convert.IsDBNull(dataRow["ObservacionesFactura"]) ? null : (string)dataRow["ObservacionesFactura"];
			entity.BaseImponible = (decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (decimal)dataRow["ImporteIVA"];
			entity.ImporteDtoProntoPago = (decimal)dataRow["ImporteDtoProntoPago"];
			entity.IdMoneda = (string)dataRow["IdMoneda"];
			entity.FactorCambioDivisas = (decimal)dataRow["FactorCambioDivisas"];
			entity.TratamientoIVA = (int)dataRow["TratamientoIVA"];
			entity.DtoProntoPago = (decimal)dataRow["DtoProntoPago"];
			entity.DireccionFactura = Convert.IsDBNull(dataRow["DireccionFactura"]) ? null : (string)dataRow["DireccionFactura"];
			entity.CodigoPostalFactura = Convert.IsDBNull(dataRow["CodigoPostalFactura"]) ? null : (string)dataRow["CodigoPostalFactura"];
			entity.ProvinciaFactura = Convert.IsDBNull(dataRow["ProvinciaFactura"]) ? null : (string)dataRow["ProvinciaFactura"];
			entity.MunicipioFactura = Convert.IsDBNull(dataRow["MunicipioFactura"]) ? null : (string)dataRow["MunicipioFactura"];
			entity.IdPaisFactura = Convert.IsDBNull(dataRow["IdPaisFactura"]) ? null : (string)dataRow["IdPaisFactura"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (string)dataRow["IdFormaPago"];
			entity.FormaPago = Convert.IsDBNull(dataRow["FormaPago"]) ? null : (string)dataRow["FormaPago"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? null : (System.Int32?)dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? null : (System.Int32?)dataRow["DiaPago2"];
			entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"]) ? null : (System.DateTime?)dataRow["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"]) ? null : (System.DateTime?)dataRow["FinNoPago"];
			entity.VencimientoNatural = (bool)dataRow["VencimientoNatural"];
			entity.ImporteTransporte = (decimal)dataRow["ImporteTransporte"];
			entity.IdCuentaBancaria = Convert.IsDBNull(dataRow["IdCuentaBancaria"]) ? null : (string)dataRow["IdCuentaBancaria"];
			entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"]) ? null : (string)dataRow["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"]) ? null : (string)dataRow["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(dataRow["DC"]) ? null : (string)dataRow["DC"];
			entity.CCC = Convert.IsDBNull(dataRow["CCC"]) ? null : (string)dataRow["CCC"];
			entity.IBAN = Convert.IsDBNull(dataRow["IBAN"]) ? null : (string)dataRow["IBAN"];
			entity.ImporteBruto = (decimal)dataRow["ImporteBruto"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? null : (string)dataRow["CIFDNI"];
			entity.BaseImponibleEuro = (decimal)dataRow["BaseImponibleEuro"];
			entity.ImporteIVAEuro = (decimal)dataRow["ImporteIVAEuro"];
			entity.ImporteTotalEuro = (decimal)dataRow["ImporteTotalEuro"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (string)dataRow["IdProyecto"];
			entity.SujetoAtradius = (bool)dataRow["SujetoAtradius"];
			entity.ContarPago = (int)dataRow["ContarPago"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (string)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (string)dataRow["CodigoPostal"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (string)dataRow["Provincia"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (string)dataRow["Municipio"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (string)dataRow["IdPais"];
			entity.RazonSocialFactura = Convert.IsDBNull(dataRow["RazonSocialFactura"]) ? null : (string)dataRow["RazonSocialFactura"];
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? null : (string)dataRow["RazonSocial"];
			entity.IdTipoTransaccion = Convert.IsDBNull(dataRow["IdTipoTransaccion"]) ? null : (System.Int32?)dataRow["IdTipoTransaccion"];
			entity.IdSerieFacturacion = (string)dataRow["IdSerieFacturacion"];
			entity.PorcentajeRetencion = (decimal)dataRow["PorcentajeRetencion"];
			entity.BaseRetencion = (decimal)dataRow["BaseRetencion"];
			entity.BaseRetencionEuro = (decimal)dataRow["BaseRetencionEuro"];
			entity.ImporteRetencion = (decimal)dataRow["ImporteRetencion"];
			entity.ImporteRetencionEuro = (decimal)dataRow["ImporteRetencionEuro"];
			entity.IdSysStamp = (byte[])dataRow["IdSysStamp"];
			entity.IdSysFacturaAbona = Convert.IsDBNull(dataRow["IdSysFacturaAbona"]) ? null : (System.Int64?)dataRow["IdSysFacturaAbona"];
			entity.IdSysFacturaOriginal = Convert.IsDBNull(dataRow["IdSysFacturaOriginal"]) ? null : (System.Int64?)dataRow["IdSysFacturaOriginal"];
			entity.ClaseAbonoRectificativa = (int)dataRow["ClaseAbonoRectificativa"];
			entity.TipoRectificativa = (int)dataRow["TipoRectificativa"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(dataRow["IdSysCentroProductivo"]) ? null : (System.Int32?)dataRow["IdSysCentroProductivo"];
			// This refresh sets no custom fields either. AcceptChanges marks the entity as
			// unchanged.
			entity.AcceptChanges();
		}	
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate association of child's (1:1 or 1:N), plus its parent's (N:1 or 1:1) data only. All deeper recursive calls with multiple SQL queries is based on the <see cref="DeepLoadType"></see> enum will be used for deep loading using a built-in available best technique.
		/// <para>
		/// For deep loads of TList of Entities rather than single entity, the DataAccess.DeepLoad method will internally use the best preferred type automatcally based on the above comparision.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity which will be updated with all composite relationships in its property</param>
		/// <param name="deep">
		/// <c>true</c> deep loads the object's hierarchy
		/// <c>false</c> only loads the object's primary and foriegn key
		/// </param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Which type to use to do a deep (recursive) loading.</param>
		/// <param name="childTypes">
		/// Composite Property Names (<see cref="Obvobex.Altrix.Model.FacturasColumn"/>) with comma separated to load. <br/>
		/// Example: "PropertyNameWithoutUnderscore1, PropertyNameWithoutUnderscore2, PropertyNameWithoutUnderscore3"
		/// This is used when <paramref name="deepLoadType"/> is <c>DeepLoadType.IncludeChildren</c>.
		/// </param>
		/// <param name="innerList"><see cref="DeepSession"/> object is Internal Use only. Useful for performance, to load with collection so that does not need to load again.</param>
		public override void DeepLoad(TransactionManager transactionManager, Facturas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{ 
			// A null entity is ignored silently.
			if (entity == null) 
				return;

			#region Bancos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) && entity.IdBancoSource == null)
			{
				// A null IdBanco is replaced with an empty string, so the provider call always
				// gets a non-null argument.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);
		
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is set only for the duration of the parent's own deep load, so
					// loading the bank does not also pull in the bank's child collections. It is
					// cleared again right after.
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region CentrosProductivos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// A null centre id becomes 0 before the lookup.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? 0);
		
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Clientes
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				// IdCliente and IdMoneda are passed without a null fallback. They come from
				// columns that Fill reads as non-null.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
		
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region CuentasBancarias
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) && entity.IdCuentaBancariaSource == null)
			{
				entity.IdCuentaBancariaSource = DataRepository.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria ?? string.Empty);
		
				if (deep && entity.IdCuentaBancariaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CuentasBancariasProvider.DeepLoad(transactionManager, entity.IdCuentaBancariaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region FormaPagos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) && entity.IdFormaPagoSource == null)
			{
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
		
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Monedas
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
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

			#region Paises
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Paises|IdPaisFacturaSource", deepLoadType, innerList) && entity.IdPaisFacturaSource == null)
			{
				// Two separate relations point at the Paises provider: IdPaisFactura and IdPais.
				// Each one has its own Source property and its own CanDeepLoad key.
				entity.IdPaisFacturaSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisFactura ?? string.Empty);
		
				if (deep && entity.IdPaisFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Paises
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
		
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Proyecto
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);
		
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Series
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Series|IdSerieFacturacionSource", deepLoadType, innerList) && entity.IdSerieFacturacionSource == null)
			{
				entity.IdSerieFacturacionSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieFacturacion);
		
				if (deep && entity.IdSerieFacturacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieFacturacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region TipoTransaccion
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) && entity.IdTipoTransaccionSource == null)
			{
				// A null transaction type becomes 0 before the lookup.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? 0);
		
				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region "List<T> Properties"

			// Child collections are all fetched first. Their recursive deep loads are queued here
			// and run only after every collection has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				// Collections are always re-queried when allowed, and replace any collection
				// already held. This differs from the parent relations above, which load only when
				// their Source is null.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				// A recursive load is queued only when deep is set and the collection has rows.
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					// The dictionary key is the collection name. Adding the same collection twice
					// in one call would throw ArgumentException.
					deepHandles.Add("AlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCollection
			if (CanDeepLoad(entity, "List<FacturacionContrato>|FacturacionContratoCollection", deepLoadType, innerList))
			{
				entity.FacturacionContratoCollection = DataRepository.FacturacionContratoProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.FacturacionContratoCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionContratoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region VencimientoCollection
			if (CanDeepLoad(entity, "List<Vencimiento>|VencimientoCollection", deepLoadType, innerList))
			{
				entity.VencimientoCollection = DataRepository.VencimientoProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.VencimientoCollection.Count > 0)
				{
					deepHandles.Add("VencimientoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Vencimiento >) DataRepository.VencimientoProvider.DeepLoad,
					new object[] { transactionManager, entity.VencimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionOfertaCollection
			if (CanDeepLoad(entity, "List<FacturacionOferta>|FacturacionOfertaCollection", deepLoadType, innerList))
			{
				entity.FacturacionOfertaCollection = DataRepository.FacturacionOfertaProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.FacturacionOfertaCollection.Count > 0)
				{
					deepHandles.Add("FacturacionOfertaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturacionOferta >) DataRepository.FacturacionOfertaProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionOfertaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region CobroCollection
			if (CanDeepLoad(entity, "List<Cobro>|CobroCollection", deepLoadType, innerList))
			{
				entity.CobroCollection = DataRepository.CobroProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.CobroCollection.Count > 0)
				{
					deepHandles.Add("CobroCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Cobro >) DataRepository.CobroProvider.DeepLoad,
					new object[] { transactionManager, entity.CobroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all collected DeepLoad calls
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke wraps any exception thrown by a child provider in a
				// TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			#endregion 
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		///	Find rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">SqlFilterParameterCollection Parameters.</param>
		/// <param name="orderBy">Sort Expression;</param>
		public override TList<Facturas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereCollection = null;
			
			// A null parameter collection becomes an empty one, which gives an unfiltered search.
			if(parameters == null)
				whereCollection = new SqlFilterParameterCollection();
			else
				whereCollection = parameters.GetParameters();
			
			SqlDatabase database=new SqlDatabase(_connectionString);
			// The command is built from the filter collection and orderBy. The parameters added
			// below must carry the same names the command builder used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Facturas_Find_Dynamic", typeof(FacturasColumn), whereCollection, orderBy);

			for(int i=0; i<whereCollection.Count; i++)
			{
				SqlFilterParameter wc = whereCollection[i];
				// Each filter value is added as an input parameter in collection order, using that
				// filter's own DbType.
				database.AddInParameter(commandWrapper, wc.Name, wc.DbType, wc.GetValue()); 
			}
			
			TList<Facturas> rows = new TList<Facturas>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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

				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));			
			}
			finally 
			{
				if (reader != null) reader.Close();    
				
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region BulkInsert
        /// <summary>
        ///     BulkInsert records into the underlying data source from a collection. 
        /// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Facturas> entities)
		{
			System.Data.SqlClient.SqlBulkCopy copyObject = null;
			
			// A transaction that is open makes the bulk copy use its connection and transaction,
			// so the rows commit or roll back with it. Otherwise the copy opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen){
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				copyObject = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);			
			}
			else{
				copyObject = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);			
			}			
			// BulkCopyTimeout is in seconds, so 360 gives 6 minutes.
			copyObject.BulkCopyTimeout = 360;
			copyObject.DestinationTableName = "Facturas";							
		
			// The in-memory table mirrors the 65 fixed columns with the same nullability as the
			// model. Custom fields are not included in a bulk copy.
			DataTable table = new DataTable();
			DataColumn c;	
			c = table.Columns.Add("EjercicioFactura", typeof(int));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdFactura", typeof(string));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdSysFactura", typeof(long));
			c.AllowDBNull = false;
			c = table.Columns.Add("FechaFactura", typeof(System.DateTime));
			c.AllowDBNull = false;
			c = table.Columns.Add("EstadoFactura", typeof(int));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdCliente", typeof(string));
			c.AllowDBNull = false;
			c = table.Columns.Add("ObservacionesFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("BaseImponible", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteTotal", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteIVA", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteDtoProntoPago", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdMoneda", typeof(string));
			c.AllowDBNull = false;
			c = table.Columns.Add("FactorCambioDivisas", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("TratamientoIVA", typeof(int));
			c.AllowDBNull = false;
			c = table.Columns.Add("DtoProntoPago", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("DireccionFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("CodigoPostalFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("ProvinciaFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("MunicipioFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdPaisFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdFormaPago", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("FormaPago", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("NumeroPagos", typeof(int));
			c.AllowDBNull = true;			
			c = table.Columns.Add("DiasPrimerPago", typeof(int));
			c.AllowDBNull = true;			
			c = table.Columns.Add("DiasSiguientesPagos", typeof(int));
			c.AllowDBNull = true;			
			c = table.Columns.Add("DiaPago1", typeof(int));
			c.AllowDBNull = true;			
			c = table.Columns.Add("DiaPago2", typeof(int));
			c.AllowDBNull = true;			
			c = table.Columns.Add("InicioNoPago", typeof(System.DateTime));
			c.AllowDBNull = true;			
			c = table.Columns.Add("FinNoPago", typeof(System.DateTime));
			c.AllowDBNull = true;			
			c = table.Columns.Add("VencimientoNatural", typeof(bool));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteTransporte", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdCuentaBancaria", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdBanco", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdOficinaBanco", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("DC", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("CCC", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IBAN", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("ImporteBruto", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("CIFDNI", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("BaseImponibleEuro", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteIVAEuro", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteTotalEuro", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdProyecto", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("SujetoAtradius", typeof(bool));
			c.AllowDBNull = false;
			c = table.Columns.Add("ContarPago", typeof(int));
			c.AllowDBNull = false;
			c = table.Columns.Add("Direccion", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("CodigoPostal", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("Provincia", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("Municipio", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdPais", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("RazonSocialFactura", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("RazonSocial", typeof(string));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdTipoTransaccion", typeof(int));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdSerieFacturacion", typeof(string));
			c.AllowDBNull = false;
			c = table.Columns.Add("PorcentajeRetencion", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("BaseRetencion", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("BaseRetencionEuro", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteRetencion", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteRetencionEuro", typeof(decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdSysStamp", typeof(byte[]));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdSysFacturaAbona", typeof(long));
			c.AllowDBNull = true;			
			c = table.Columns.Add("IdSysFacturaOriginal", typeof(long));
			c.AllowDBNull = true;			
			c = table.Columns.Add("ClaseAbonoRectificativa", typeof(int));
			c.AllowDBNull = false;
			c = table.Columns.Add("TipoRectificativa", typeof(int));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdSysCentroProductivo", typeof(int));
			c.AllowDBNull = true;			

			// Mappings are by name, so the order of the DataTable columns need not match the
			// destination table.
			copyObject.ColumnMappings.Add("EjercicioFactura", "EjercicioFactura" );
			copyObject.ColumnMappings.Add("IdFactura", "IdFactura" );
			copyObject.ColumnMappings.Add("IdSysFactura", "IdSysFactura" );
			copyObject.ColumnMappings.Add("FechaFactura", "FechaFactura" );
			copyObject.ColumnMappings.Add("EstadoFactura", "EstadoFactura" );
			copyObject.ColumnMappings.Add("IdCliente", "IdCliente" );
			copyObject.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura" );
			copyObject.ColumnMappings.Add("BaseImponible", "BaseImponible" );
			copyObject.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			copyObject.ColumnMappings.Add("ImporteIVA", "ImporteIVA" );
			copyObject.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago" );
			copyObject.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			copyObject.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas" );
			copyObject.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA" );
			copyObject.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago" );
			copyObject.ColumnMappings.Add("DireccionFactura", "DireccionFactura" );
			copyObject.ColumnMappings.Add("CodigoPostalFactura", "CodigoPostalFactura" );
			copyObject.ColumnMappings.Add("ProvinciaFactura", "ProvinciaFactura" );
			copyObject.ColumnMappings.Add("MunicipioFactura", "MunicipioFactura" );
			copyObject.ColumnMappings.Add("IdPaisFactura", "IdPaisFactura" );
			copyObject.ColumnMappings.Add("IdFormaPago", "IdFormaPago" );
			copyObject.ColumnMappings.Add("FormaPago", "FormaPago" );
			copyObject.ColumnMappings.Add("NumeroPagos", "NumeroPagos" );
			copyObject.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago" );
			copyObject.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos" );
			copyObject.ColumnMappings.Add("DiaPago1", "DiaPago1" );
			copyObject.ColumnMappings.Add("DiaPago2", "DiaPago2" );
			copyObject.ColumnMappings.Add("InicioNoPago", "InicioNoPago" );
			copyObject.ColumnMappings.Add("FinNoPago", "FinNoPago" );
			copyObject.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural" );
			copyObject.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte" );
			copyObject.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria" );
			copyObject.ColumnMappings.Add("IdBanco", "IdBanco" );
			copyObject.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco" );
			copyObject.ColumnMappings.Add("DC", "DC" );
			copyObject.ColumnMappings.Add("CCC", "CCC" );
			copyObject.ColumnMappings.Add("IBAN", "IBAN" );
			copyObject.ColumnMappings.Add("ImporteBruto", "ImporteBruto" );
			copyObject.ColumnMappings.Add("CIFDNI", "CIFDNI" );
			copyObject.ColumnMappings.Add("BaseImponibleEuro", "BaseImponibleEuro" );
			copyObject.ColumnMappings.Add("ImporteIVAEuro", "ImporteIVAEuro" );
			copyObject.ColumnMappings.Add("ImporteTotalEuro", "ImporteTotalEuro" );
			copyObject.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			copyObject.ColumnMappings.Add("SujetoAtradius", "SujetoAtradius" );
			copyObject.ColumnMappings.Add("ContarPago", "ContarPago" );
			copyObject.ColumnMappings.Add("Direccion", "Direccion" );
			copyObject.ColumnMappings.Add("CodigoPostal", "CodigoPostal" );
			copyObject.ColumnMappings.Add("Provincia", "Provincia" );
			copyObject.ColumnMappings.Add("Municipio", "Municipio" );
			copyObject.ColumnMappings.Add("IdPais", "IdPais" );
			copyObject.ColumnMappings.Add("RazonSocialFactura", "RazonSocialFactura" );
			copyObject.ColumnMappings.Add("RazonSocial", "RazonSocial" );
			copyObject.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion" );
			copyObject.ColumnMappings.Add("IdSerieFacturacion", "IdSerieFacturacion" );
			copyObject.ColumnMappings.Add("PorcentajeRetencion", "PorcentajeRetencion" );
			copyObject.ColumnMappings.Add("BaseRetencion", "BaseRetencion" );
			copyObject.ColumnMappings.Add("BaseRetencionEuro", "BaseRetencionEuro" );
			copyObject.ColumnMappings.Add("ImporteRetencion", "ImporteRetencion" );
			copyObject.ColumnMappings.Add("ImporteRetencionEuro", "ImporteRetencionEuro" );
			copyObject.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			copyObject.ColumnMappings.Add("IdSysFacturaAbona", "IdSysFacturaAbona" );
			copyObject.ColumnMappings.Add("IdSysFacturaOriginal", "IdSysFacturaOriginal" );
			copyObject.ColumnMappings.Add("ClaseAbonoRectificativa", "ClaseAbonoRectificativa" );
			copyObject.ColumnMappings.Add("TipoRectificativa", "TipoRectificativa" );
			copyObject.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo" );
			
			foreach (Facturas entity in entities)
			{	
				// Only entities in the Added state are copied. Rows already stored, or only
				// modified, are skipped without any error.
				if ( entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{		
                    DataRow row = table.NewRow();
					row["EjercicioFactura"] = entity.EjercicioFactura;
					row["IdFactura"] = entity.IdFactura;
					row["IdSysFactura"] = entity.IdSysFactura;
					row["FechaFactura"] = entity.FechaFactura;
					row["EstadoFactura"] = entity.EstadoFactura;
					row["IdCliente"] = entity.IdCliente;
					row["ObservacionesFactura"] = entity.ObservacionesFactura;
					row["BaseImponible"] = entity.BaseImponible;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["ImporteIVA"] = entity.ImporteIVA;
					row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
					row["IdMoneda"] = entity.IdMoneda;
					row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
					row["TratamientoIVA"] = entity.TratamientoIVA;
					row["DtoProntoPago"] = entity.DtoProntoPago;
					row["DireccionFactura"] = entity.DireccionFactura;
					row["CodigoPostalFactura"] = entity.CodigoPostalFactura;
					row["ProvinciaFactura"] = entity.ProvinciaFactura;
					row["MunicipioFactura"] = entity.MunicipioFactura;
					row["IdPaisFactura"] = entity.IdPaisFactura;
					row["IdFormaPago"] = entity.IdFormaPago;
					row["FormaPago"] = entity.FormaPago;
					// Nullable values are converted to DBNull explicitly, because a DataRow does
					// not accept a null Nullable as a database null.
					row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value;
					row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value;
					row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value;
					row["DiaPago1"] = entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value;
					row["DiaPago2"] = entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value;
					row["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value;
					row["FinNoPago"] = entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value;
					row["VencimientoNatural"] = entity.VencimientoNatural;
					row["ImporteTransporte"] = entity.ImporteTransporte;
					row["IdCuentaBancaria"] = entity.IdCuentaBancaria;
					row["IdBanco"] = entity.IdBanco;
					row["IdOficinaBanco"] = entity.IdOficinaBanco;
					row["DC"] = entity.DC;
					row["CCC"] = entity.CCC;
					row["IBAN"] = entity.IBAN;
					row["ImporteBruto"] = entity.ImporteBruto;
					row["CIFDNI"] = entity.CIFDNI;
					row["BaseImponibleEuro"] = entity.BaseImponibleEuro;
					row["ImporteIVAEuro"] = entity.ImporteIVAEuro;
					row["ImporteTotalEuro"] = entity.ImporteTotalEuro;
					row["IdProyecto"] = entity.IdProyecto;
					row["SujetoAtradius"] = entity.SujetoAtradius;
					row["ContarPago"] = entity.ContarPago;
					row["Direccion"] = entity.Direccion;
					row["CodigoPostal"] = entity.CodigoPostal;
					row["Provincia"] = entity.Provincia;
					row["Municipio"] = entity.Municipio;
					row["IdPais"] = entity.IdPais;
					row["RazonSocialFactura"] = entity.RazonSocialFactura;
					row["RazonSocial"] = entity.RazonSocial;
					row["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value;
					row["IdSerieFacturacion"] = entity.IdSerieFacturacion;
					row["PorcentajeRetencion"] = entity.PorcentajeRetencion;
					row["BaseRetencion"] = entity.BaseRetencion;
					row["BaseRetencionEuro"] = entity.BaseRetencionEuro;
					row["ImporteRetencion"] = entity.ImporteRetencion;
					row["ImporteRetencionEuro"] = entity.ImporteRetencionEuro;
					// The stamp is copied as the entity holds it. The column is declared non-null.
					row["IdSysStamp"] = entity.IdSysStamp;
					row["IdSysFacturaAbona"] = entity.IdSysFacturaAbona.HasValue ? (object)entity.IdSysFacturaAbona : System.DBNull.Value;
					row["IdSysFacturaOriginal"] = entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : System.DBNull.Value;
					row["ClaseAbonoRectificativa"] = entity.ClaseAbonoRectificativa;
					row["TipoRectificativa"] = entity.TipoRectificativa;
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value;
					table.Rows.Add(row);
				}
			}
			
			// If the table has no rows, nothing is written.
			try
			{
				copyObject.WriteToServer(table);
			}
			finally
			{
				copyObject.Close();
			}
			// Entities are accepted only after the whole copy succeeds. If WriteToServer throws,
			// every entity stays Added.
			foreach (Facturas entity in entities)
			{	
				// The same Added test is repeated, so only the entities that were actually copied
				// are marked unchanged.
				if ( entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{		
                    entity.OriginalIdSysFactura = entity.IdSysFactura;
                    entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.Facturas object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Facturas object to insert.</param>
		/// <remarks>After inserting, the row stamp returned by the database is stored in the entity.</remarks>
		public override bool Insert(TransactionManager transactionManager, Facturas entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Create the Parameters
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, entity.EjercicioFactura);			
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, entity.IdFactura);			
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);			
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);			
			database.AddInParameter(commandWrapper, "@EstadoFactura", DbType.Int32, entity.EstadoFactura);			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);			
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);			
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);			
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);			
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);			
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);			
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);			
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);			
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);			
			database.AddInParameter(commandWrapper, "@DireccionFactura", DbType.String, entity.DireccionFactura);			
			database.AddInParameter(commandWrapper, "@CodigoPostalFactura", DbType.String, entity.CodigoPostalFactura);			
			database.AddInParameter(commandWrapper, "@ProvinciaFactura", DbType.String, entity.ProvinciaFactura);			
			database.AddInParameter(commandWrapper, "@MunicipioFactura", DbType.String, entity.MunicipioFactura);			
			database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, entity.IdPaisFactura);			
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);			
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);			
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);			
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);			
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);			
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);			
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);			
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);			
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);			
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);			
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);			
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);			
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);			
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);			
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);			
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);			
			database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius);			
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);			
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);			
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);			
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);			
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);			
			database.AddInParameter(commandWrapper, "@RazonSocialFactura", DbType.String, entity.RazonSocialFactura);			
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);			
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@IdSerieFacturacion", DbType.String, entity.IdSerieFacturacion);			
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion);			
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);			
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);			
			database.AddInParameter(commandWrapper, "@ImporteRetencion", DbType.Currency, entity.ImporteRetencion);			
			database.AddInParameter(commandWrapper, "@ImporteRetencionEuro", DbType.Currency, entity.ImporteRetencionEuro);
			// On insert the row stamp is an 8-byte output parameter, not an input. The entity's
			// current IdSysStamp is ignored here and replaced with the value the procedure
			// returns.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);			
			database.AddInParameter(commandWrapper, "@IdSysFacturaAbona", DbType.Int64, entity.IdSysFacturaAbona.HasValue ? (object)entity.IdSysFacturaAbona : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@ClaseAbonoRectificativa", DbType.Int32, entity.ClaseAbonoRectificativa);			
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa);			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value);			TList<LineaTabla> customValues = EntityTypeDescriptorProvider.GetCustomFields(typeof(Facturas));
			// Same custom-field rule as in Update. Each configured field adds one parameter named
			// after the field, with the value taken from entity.CustomFields.
			if (customValues != null)
				foreach(var lt in customValues)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The stamp is read only after execution, because output parameter values exist only
			// once the command has run. Update and Delete later send this value back.
			object _IdSysStamp = (object)database.GetParameterValue(commandWrapper, "@IdSysStamp");
			entity.IdSysStamp = (byte[])_IdSysStamp;
			
			// The original key is synced to the key just inserted, so a following Update finds the
			// row by its current IdSysFactura.
			entity.OriginalIdSysFactura = entity.IdSysFactura;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Unlike Update and Delete, Insert does not throw when no row is affected. A result of
			// 0 is returned as false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		///		Updates a Obvobex.Altrix.Model.Facturas object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Facturas object to update.</param>
		/// <remarks>
		/// This method persists the <see cref="Obvobex.Altrix.Model.Facturas"/> object into the datasource.
		/// <br/><br/>
		/// Primary Key(s) are the ORIGINAL values! Primary Keys: IdSysFactura
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Facturas entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "Facturas_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			

			
									database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, entity.EjercicioFactura);
						
									database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, entity.IdFactura);
						
									database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);
						
									// Both the current key and the original key are sent, so the
									// procedure can change IdSysFactura on a row it still finds by
									// the old value.
									database.AddInParameter(commandWrapper, "@OriginalIdSysFactura", DbType.Int64, entity.OriginalIdSysFactura);
						
									database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
						
									database.AddInParameter(commandWrapper, "@EstadoFactura", DbType.Int32, entity.EstadoFactura);
						
									database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
						
									database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
						
									database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
						
									database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
						
									database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
						
									database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
						
									database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
						
									database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
						
									database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
						
									database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
						
									database.AddInParameter(commandWrapper, "@DireccionFactura", DbType.String, entity.DireccionFactura);
						
									database.AddInParameter(commandWrapper, "@CodigoPostalFactura", DbType.String, entity.CodigoPostalFactura);
						
									database.AddInParameter(commandWrapper, "@ProvinciaFactura", DbType.String, entity.ProvinciaFactura);
						
									database.AddInParameter(commandWrapper, "@MunicipioFactura", DbType.String, entity.MunicipioFactura);
						
									database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, entity.IdPaisFactura);
						
									database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
						
									database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
						
									database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, entity.InicioNoPago.HasValue ? (object)entity.InicioNoPago : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, entity.FinNoPago.HasValue ? (object)entity.FinNoPago : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
						
									database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
						
									database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
						
									database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
						
									database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
						
									database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
						
									database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
						
									database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
						
									database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
						
									database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
						
									database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
						
									database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
						
									database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
						
									database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
						
									database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, entity.SujetoAtradius);
						
									database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
						
									database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
						
									database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
						
									database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
						
									database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
						
									database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
						
									database.AddInParameter(commandWrapper, "@RazonSocialFactura", DbType.String, entity.RazonSocialFactura);
						
									database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
						
									database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion.HasValue ? (object)entity.IdTipoTransaccion : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@IdSerieFacturacion", DbType.String, entity.IdSerieFacturacion);
						
									database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion);
						
									database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
						
									database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
						
									database.AddInParameter(commandWrapper, "@ImporteRetencion", DbType.Currency, entity.ImporteRetencion);
						
									database.AddInParameter(commandWrapper, "@ImporteRetencionEuro", DbType.Currency, entity.ImporteRetencionEuro);
						
									// The stamp the entity was loaded with goes back as an input.
									// A zero row count is treated as a concurrency conflict below.
									database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
						
									database.AddInParameter(commandWrapper, "@IdSysFacturaAbona", DbType.Int64, entity.IdSysFacturaAbona.HasValue ? (object)entity.IdSysFacturaAbona : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, entity.IdSysFacturaOriginal.HasValue ? (object)entity.IdSysFacturaOriginal : System.DBNull.Value);
						
									database.AddInParameter(commandWrapper, "@ClaseAbonoRectificativa", DbType.Int32, entity.ClaseAbonoRectificativa);
						
									database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa);
						
									database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value);
						
			// The refreshed stamp comes back in a separate output parameter, because @IdSysStamp
			// is already taken by the incoming value.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			
			// Custom fields are added after the fixed parameters. Each one becomes "@" plus the
			// field name, with the type taken from IdCampoSource. The procedure must declare a
			// parameter of exactly that name for every configured field.
			TList<LineaTabla> customValues = EntityTypeDescriptorProvider.GetCustomFields(typeof(Facturas));
			if (customValues != null)
				foreach(var lt in customValues)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
			
			int results = 0;

			// Execute command
			if (transactionManager != null)
			{
    			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
    			results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Zero affected rows means the update matched nothing. It throws instead of returning
			// false, so callers never see a false result from a completed call.
			if (results == 0)
			{
				 throw new DBConcurrencyException("Concurrency exception");
			}

			object _IdSysStamp = (object)database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			entity.IdSysStamp = (byte[])_IdSysStamp;
			
			// The original key is reset to the current key, so a second Update on the same
			// instance targets the row as it now stands.
			entity.OriginalIdSysFactura = entity.IdSysFactura;
			// OnDataRequested runs before AcceptChanges here, the reverse of Insert. Handlers
			// therefore still see the entity in its changed state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Facturas object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.<br/>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Facturas"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Which type to use to do a deep (recursive) saving.</param>
		/// <param name="childTypes">
		/// Composite Property Names (<see cref="Obvobex.Altrix.Model.FacturasColumn"/>) with comma separated to load. <br/>
		/// Example: "PropertyNameWithoutUnderscore1, PropertyNameWithoutUnderscore2, PropertyNameWithoutUnderscore3"
		/// This is used when <paramref name="deepSaveType"/> is <c>DeepSaveType.IncludeChildren</c>.
		/// </param>
		/// <param name="innerList"><see cref="DeepSession"/> object is Internal Use only. Useful for performance, to load with collection based on the type requested so that does not need to load again.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Facturas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
			{
				return false;
			}

			#region Bancos
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList)) 
			{
				if (entity.IdBancoSource != null)
				{
					DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
					entity.IdBanco = entity.IdBancoSource.IdBanco;
				}
			}
			#endregion 
			
			#region CentrosProductivos
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList)) 
			{
				if (entity.IdSysCentroProductivoSource != null)
				{
					DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
					entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
				}
			}
			#endregion 
			
			#region Clientes
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList)) 
			{
				if (entity.IdClienteSource != null)
				{
					DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
					entity.IdCliente = entity.IdClienteSource.IdCliente;
				}
			}
			#endregion 
			
			#region CuentasBancarias
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList)) 
			{
				if (entity.IdCuentaBancariaSource != null)
				{
					DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
					entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
				}
			}
			#endregion 
			
			#region FormaPagos
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList)) 
			{
				if (entity.IdFormaPagoSource != null)
				{
					DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
					entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
				}
			}
			#endregion 
			
			#region Monedas
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList)) 
			{
				if (entity.IdMonedaSource != null)
				{
					DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
					entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
				}
			}
			#endregion 
			
			#region Paises
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Paises|IdPaisFacturaSource", deepSaveType, innerList)) 
			{
				if (entity.IdPaisFacturaSource != null)
				{
					DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisFacturaSource);
					// IdPaisFactura and IdPais both take their value from the Paises key IdPais.
					entity.IdPaisFactura = entity.IdPaisFacturaSource.IdPais;
				}
			}
			#endregion 
			
			#region Paises
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList)) 
			{
				if (entity.IdPaisSource != null)
				{
					DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
					entity.IdPais = entity.IdPaisSource.IdPais;
				}
			}
			#endregion 
			
			#region Proyecto
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList)) 
			{
				if (entity.IdProyectoSource != null)
				{
					DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
					entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
				}
			}
			#endregion 
			
			#region Series
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Series|IdSerieFacturacionSource", deepSaveType, innerList)) 
			{
				if (entity.IdSerieFacturacionSource != null)
				{
					DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieFacturacionSource);
					// The series key property is IdSerie, which is copied into IdSerieFacturacion.
					entity.IdSerieFacturacion = entity.IdSerieFacturacionSource.IdSerie;
				}
			}
			#endregion 
			
			#region TipoTransaccion
			// RelationshipType.OneToOne or RelationshipType.ManyToOne
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList)) 
			{
				if (entity.IdTipoTransaccionSource != null)
				{
					DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
					entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
				}
			}
			#endregion 
			
			#region Save Facturas
			// A live invoice is saved before its children, so that IdSysFactura is settled before
			// the children copy it.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			
			//
			// Begin Save Associations
			//
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region AlbaranesCollection
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				// The collection is processed even when it is empty, as long as it has deleted
				// items, so those deletions still reach the child provider.
				if( entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					foreach (Albaranes tmpItem in entity.AlbaranesCollection)
					{
						// A child linked to a parent invoice object takes that object's key.
						// Otherwise it takes this invoice's key.
						if (tmpItem.IdSysFacturaSource != null)
							tmpItem.IdSysFactura = tmpItem.IdSysFacturaSource.IdSysFactura;
						else
							tmpItem.IdSysFactura = entity.IdSysFactura;
					}
					
					// Child saves are queued and run together after every collection has had its
					// foreign keys set.
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FacturacionContratoCollection
			if (CanDeepSave(entity.FacturacionContratoCollection, "List<FacturacionContrato>|FacturacionContratoCollection", deepSaveType, innerList)) 
			{
				if( entity.FacturacionContratoCollection.Count > 0 || entity.FacturacionContratoCollection.DeletedItems.Count > 0)
				{
					foreach (FacturacionContrato tmpItem in entity.FacturacionContratoCollection)
					{
						if (tmpItem.IdSysFacturaSource != null)
							tmpItem.IdSysFactura = tmpItem.IdSysFacturaSource.IdSysFactura;
						else
							tmpItem.IdSysFactura = entity.IdSysFactura;
					}
					
					deepHandles.Add("FacturacionContratoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionContratoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region VencimientoCollection
			if (CanDeepSave(entity.VencimientoCollection, "List<Vencimiento>|VencimientoCollection", deepSaveType, innerList)) 
			{
				if( entity.VencimientoCollection.Count > 0 || entity.VencimientoCollection.DeletedItems.Count > 0)
				{
					foreach (Vencimiento tmpItem in entity.VencimientoCollection)
					{
						if (tmpItem.IdSysFacturaSource != null)
							tmpItem.IdSysFactura = tmpItem.IdSysFacturaSource.IdSysFactura;
						else
							tmpItem.IdSysFactura = entity.IdSysFactura;
					}
					
					deepHandles.Add("VencimientoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Vencimiento>) DataRepository.VencimientoProvider.DeepSave,
						new object[] { transactionManager, entity.VencimientoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FacturacionOfertaCollection
			if (CanDeepSave(entity.FacturacionOfertaCollection, "List<FacturacionOferta>|FacturacionOfertaCollection", deepSaveType, innerList)) 
			{
				if( entity.FacturacionOfertaCollection.Count > 0 || entity.FacturacionOfertaCollection.DeletedItems.Count > 0)
				{
					foreach (FacturacionOferta tmpItem in entity.FacturacionOfertaCollection)
					{
						if (tmpItem.IdSysFacturaSource != null)
							tmpItem.IdSysFactura = tmpItem.IdSysFacturaSource.IdSysFactura;
						else
							tmpItem.IdSysFactura = entity.IdSysFactura;
					}
					
					deepHandles.Add("FacturacionOfertaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturacionOferta >) DataRepository.FacturacionOfertaProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionOfertaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region CobroCollection
			if (CanDeepSave(entity.CobroCollection, "List<Cobro>|CobroCollection", deepSaveType, innerList)) 
			{
				if( entity.CobroCollection.Count > 0 || entity.CobroCollection.DeletedItems.Count > 0)
				{
					foreach (Cobro tmpItem in entity.CobroCollection)
					{
						if (tmpItem.IdSysFacturaSource != null)
							tmpItem.IdSysFactura = tmpItem.IdSysFacturaSource.IdSysFactura;
						else
							tmpItem.IdSysFactura = entity.IdSysFactura;
					}
					
					deepHandles.Add("CobroCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Cobro>) DataRepository.CobroProvider.DeepSave,
						new object[] { transactionManager, entity.CobroCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// Execute all collected DeepSave calls
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// As in DeepLoad, DynamicInvoke wraps exceptions from child providers in a
				// TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted invoice is saved only after its children have been processed. Child rows
			// that refer to it are handled before the invoice row itself is removed.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			deepHandles = null;
			// The method returns true whenever the entity is not null. Failures show up as
			// exceptions, never as a false result.
			return true;
		}
		#endregion
	} // End Class
} // End Namespace
