using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.XPath;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransporteProviderBase"/> implementation.
	/// It exposes methods to retrieve typed data from a TList&lt;T&gt; (one record) or TransporteCollection (multiple records) using
	/// query and stored procedures.
	///</summary>
	/// <remarks>
	/// The TransporteProviderBaseCore should not be used from application code because it returns a reference to 
	/// the original data source; i.e: Being able to add a typed object to it which will then impact the original source.  If this happens it will
	/// potentially result in the query namespace to break the original source and can lead to unpredictable
	/// results.  Instead you should use the deep cloned version of this class which is <see cref="TransporteProviderBase"/>.
	/// </remarks>
	public class TransporteProviderBaseCore : EntityProviderBase<Transporte, TransporteKey>
	{	
		#region Variables
		private string _connectionString = null;
		#endregion
		
		#region constructors
		/// <summary>
		/// The connection string is stored as given. It is not checked until a method opens a
		/// connection.
		/// </summary>
		public TransporteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		///		Returns the connection string to use.
		/// </summary>
		public string ConnectionString 
		{
			get	{ return _connectionString; }
			set	{ _connectionString = value; }
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_Get_List"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public override TList<Transporte> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created from the current connection string on every call, so
			// changing ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_Get_List");
			
			IDataReader reader = null;
			TList<Transporte> tmpList = new TList<Transporte>();
			try
			{ 
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				// execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
			}
			finally
			{
				// The reader is closed even when Fill throws, so its connection is not held open.
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
		#endregion
		
		#region Delete Functions
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, TransporteKey key)
		{
			// Only IdTransporte from the key is used for the delete.
			return Delete(transactionManager, key.IdTransporte);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTransporte">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTransporte)
		{
			return Delete(null, _idTransporte);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTransporte">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idTransporte)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_Delete");
			database.AddInParameter(commandWrapper, "@IdTransporte", DbType.String, _idTransporte);
			// Execute command based on Transaction Manager being present or not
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
			
			// Zero affected rows, for example when the key is not found, return false.
			if(results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count becomes true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region GetByIdSysAlmacen
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysAlmacen index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysAlmacen"
		///</remarks>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysAlmacen index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysAlmacen"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdSysAlmacen");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdSysAlmacenDestino
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysAlmacenDestino index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysAlmacenDestino"
		///</remarks>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysAlmacenDestino index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysAlmacenDestino"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdSysAlmacenDestino");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdSysContenedor
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysContenedor index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysContenedor"
		///</remarks>
		/// <param name="_idSysContenedor"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysContenedor(System.Nullable<System.Int64> _idSysContenedor)
		{
			return GetByIdSysContenedor(null, _idSysContenedor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysContenedor index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysContenedor"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysContenedor"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysContenedor(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysContenedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdSysContenedor");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdDomicilioOrigen
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdDomicilioOrigen index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdDomicilioOrigen"
		///</remarks>
		/// <param name="_idDomicilioOrigen"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdDomicilioOrigen(System.Nullable<System.Int32> _idDomicilioOrigen)
		{
			return GetByIdDomicilioOrigen(null, _idDomicilioOrigen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdDomicilioOrigen index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdDomicilioOrigen"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDomicilioOrigen"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdDomicilioOrigen(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioOrigen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdDomicilioOrigen");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdDomicilioOrigen", DbType.Int32, _idDomicilioOrigen);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioOrigen", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioOrigen", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdDomicilioDestino
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdDomicilioDestino index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdDomicilioDestino"
		///</remarks>
		/// <param name="_idDomicilioDestino"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdDomicilioDestino(System.Nullable<System.Int32> _idDomicilioDestino)
		{
			return GetByIdDomicilioDestino(null, _idDomicilioDestino);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdDomicilioDestino index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdDomicilioDestino"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDomicilioDestino"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdDomicilioDestino(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdDomicilioDestino");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdDomicilioDestino", DbType.Int32, _idDomicilioDestino);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioDestino", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioDestino", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdSysDUA
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysDUA index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysDUA"
		///</remarks>
		/// <param name="_idSysDUA"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysDUA(System.Nullable<System.Int64> _idSysDUA)
		{
			return GetByIdSysDUA(null, _idSysDUA);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysDUA index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysDUA"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysDUA"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysDUA(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysDUA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdSysDUA");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, _idSysDUA);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDUA", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDUA", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdResponsableCarga
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdResponsableCarga index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdResponsableCarga"
		///</remarks>
		/// <param name="_idResponsableCarga"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdResponsableCarga(System.String _idResponsableCarga)
		{
			return GetByIdResponsableCarga(null, _idResponsableCarga);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdResponsableCarga index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdResponsableCarga"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idResponsableCarga"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdResponsableCarga(TransactionManager transactionManager, System.String _idResponsableCarga)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdResponsableCarga");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdResponsableCarga", DbType.String, _idResponsableCarga);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableCarga", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableCarga", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdResponsableDescarga
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdResponsableDescarga index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdResponsableDescarga"
		///</remarks>
		/// <param name="_idResponsableDescarga"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdResponsableDescarga(System.String _idResponsableDescarga)
		{
			return GetByIdResponsableDescarga(null, _idResponsableDescarga);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdResponsableDescarga index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdResponsableDescarga"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idResponsableDescarga"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdResponsableDescarga(TransactionManager transactionManager, System.String _idResponsableDescarga)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdResponsableDescarga");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdResponsableDescarga", DbType.String, _idResponsableDescarga);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableDescarga", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableDescarga", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdSysImportacion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysImportacion index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysImportacion"
		///</remarks>
		/// <param name="_idSysImportacion"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysImportacion(System.Nullable<System.Int64> _idSysImportacion)
		{
			return GetByIdSysImportacion(null, _idSysImportacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdSysImportacion index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdSysImportacion"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysImportacion"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdSysImportacion(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysImportacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdSysImportacion");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, _idSysImportacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdPais
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdPais index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdPais"
		///</remarks>
		/// <param name="_idPais"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdPais index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdPais"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idPais"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdPais");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdPaisEnvio
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdPaisEnvio index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdPaisEnvio"
		///</remarks>
		/// <param name="_idPaisEnvio"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdPaisEnvio index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdPaisEnvio"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idPaisEnvio"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdPaisEnvio(TransactionManager transactionManager, System.String _idPaisEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdPaisEnvio");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdTransportista
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdTransportista index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdTransportista"
		///</remarks>
		/// <param name="_idTransportista"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdTransportista index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdTransportista"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTransportista"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdTransportista");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region GetByIdUsuarioSolicita
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdUsuarioSolicita index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdUsuarioSolicita"
		///</remarks>
		/// <param name="_idUsuarioSolicita"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			return GetByIdUsuarioSolicita(null, _idUsuarioSolicita);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Transporte_IdUsuarioSolicita index.
		/// </summary>
		/// <remarks>
		///This Method uses the stored procedure, "Transporte_GetByIdUsuarioSolicita"
		///</remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idUsuarioSolicita"></param>
		/// <returns>A <see cref="TList&lt;Transporte&gt;"/> class that contains all the retrieved <see cref="TList&lt;Transporte&gt;"/> items.</returns>
		public TList<Transporte> GetByIdUsuarioSolicita(TransactionManager transactionManager, System.String _idUsuarioSolicita)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdUsuarioSolicita");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, _idUsuarioSolicita);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}
			return tmpList;
		}
				
		#endregion
		
		#region Get By Primary Key

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a single Transporte object.</returns>
		public override Transporte Get(TransactionManager transactionManager, TransporteKey key)
		{
			// A lookup by key goes to GetByIdTransporte, so null and duplicate rows are handled
			// there.
			return GetByIdTransporte(transactionManager, key.IdTransporte);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransporte"></param>
		/// <returns>Returns a single Transporte object.</returns>
		public Transporte GetByIdTransporte(TransactionManager transactionManager, System.String _idTransporte)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_GetByIdTransporte");
			TList<Transporte> tmpList = new TList<Transporte>();
			database.AddInParameter(commandWrapper, "@IdTransporte", DbType.String, _idTransporte);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransporte", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransporte", tmpList));
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
				commandWrapper = null;
			}

			// Exactly one row returns the entity and zero rows return null. Two or more rows with
			// the same key throw DataException instead of picking one.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion

		#region GetAllSameIMPByIdSysContenedorIdDomicilioDestino

		/// <summary>
		///     This method wrap the '_Transporte_GetAllSameIMPByIdSysContenedorIdDomicilioDestino' stored procedure. 
		/// </summary>
		/// <param name="idDomicilio"> A <c>System.Nullable&lt;int&gt;</c> instance. </param>
		/// <param name="idSysContenedor"> A <c>System.Nullable&lt;long&gt;</c> instance. </param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList`1"/> instance. </returns>
		public TList<Transporte> GetAllSameIMPByIdSysContenedorIdDomicilioDestino(System.Nullable<System.Int32> idDomicilio, System.Nullable<System.Int64> idSysContenedor)
		{
			// Passing null runs without a transaction manager.
			return GetAllSameIMPByIdSysContenedorIdDomicilioDestino(null, idDomicilio, idSysContenedor);
		}

		/// <summary>
		///     This method wrap the '_Transporte_GetAllSameIMPByIdSysContenedorIdDomicilioDestino' stored procedure. 
		/// </summary>
		/// <param name="idDomicilio"> A <c>System.Nullable&lt;int&gt;</c> instance. </param>
		/// <param name="idSysContenedor"> A <c>System.Nullable&lt;long&gt;</c> instance. </param>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance. </param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.TList`1"/> instance. </returns>
		public TList<Transporte> GetAllSameIMPByIdSysContenedorIdDomicilioDestino(TransactionManager transactionManager, System.Nullable<System.Int32> idDomicilio, System.Nullable<System.Int64> idSysContenedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			// This method and the GetLineaRecepcion methods name their procedures directly instead
			// of going through StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Transporte_GetAllSameIMPByIdSysContenedorIdDomicilioDestino");
			database.AddInParameter(commandWrapper, "@IdDomicilio", DbType.Int32, idDomicilio); 
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, idSysContenedor); 

			TList<Transporte> tmpList = new TList<Transporte>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAllSameIMPByIdSysContenedorIdDomicilioDestino", tmpList));
			IDataReader reader = null;
			if (transactionManager != null)
			{
				// Here the reader is opened before the try block, so only Fill is covered by the
				// finally that closes it.
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, tmpList);
			}
			finally
			{
				if (reader != null) 
                { 
                    reader.Close(); 
                }
			}
			// The completion event fires after the reader has closed, so handlers can inspect the
			// filled list but not the reader.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAllSameIMPByIdSysContenedorIdDomicilioDestino", tmpList));
			return tmpList;
		}

		#endregion
		
		#region GetLineaRecepcion

		/// <summary>
		///     This method wrap the '_Transporte_GetLineaRecepcion' stored procedure. 
		/// </summary>
		/// <param name="idTransporte"> A <c>System.String</c> instance. </param>
		/// <returns> A <c>DataSet</c> instance. </returns>
		public DataSet GetLineaRecepcion(System.String idTransporte)
		{
			return GetLineaRecepcion(null, idTransporte);
		}

		/// <summary>
		///     This method wrap the '_Transporte_GetLineaRecepcion' stored procedure. 
		/// </summary>
		/// <param name="idTransporte"> A <c>System.String</c> instance. </param>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance. </param>
		/// <returns> A <c>DataSet</c> instance. </returns>
		public DataSet GetLineaRecepcion(TransactionManager transactionManager, System.String idTransporte)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_Transporte_GetLineaRecepcion");
			database.AddInParameter(commandWrapper, "@IdTransporte", DbType.String, idTransporte); 

			// No entity belongs to this call, so the event arguments carry a null entity. The
			// DataSet is returned as the procedure produced it, without being mapped to entities.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetLineaRecepcion", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetLineaRecepcion", (IEntity)null));

			return dataSet;
		}

		#endregion

		#region GetLineaRecepcionByIdSysContenedor

		/// <summary>
		///     This method wrap the '_Transporte_GetLineaRecepcionByIdSysContenedor' stored procedure. 
		/// </summary>
		/// <param name="idSysContenedor"> A <c>System.Nullable&lt;long&gt;</c> instance. </param>
		/// <returns> A <c>DataSet</c> instance. </returns>
		public DataSet GetLineaRecepcionByIdSysContenedor(System.Nullable<System.Int64> idSysContenedor)
		{
			return GetLineaRecepcionByIdSysContenedor(null, idSysContenedor);
		}

		/// <summary>
		///     This method wrap the '_Transporte_GetLineaRecepcionByIdSysContenedor' stored procedure. 
		/// </summary>
		/// <param name="idSysContenedor"> A <c>System.Nullable&lt;long&gt;</c> instance. </param>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance. </param>
		/// <returns> A <c>DataSet</c> instance. </returns>
		public DataSet GetLineaRecepcionByIdSysContenedor(TransactionManager transactionManager, System.Nullable<System.Int64> idSysContenedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_Transporte_GetLineaRecepcionByIdSysContenedor");
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, idSysContenedor); 

			// As in GetLineaRecepcion, the event carries a null entity and the raw DataSet is
			// returned.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetLineaRecepcionByIdSysContenedor", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetLineaRecepcionByIdSysContenedor", (IEntity)null));

			return dataSet;
		}

		#endregion
		
		#region Helper Functions

		/// <summary>
		/// 	Fills a TList&lt;Transporte&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Specified IDataReader.</param>
		/// <param name="rows">TList&lt;Transporte&gt;.</param>
		public static TList<Transporte> Fill(IDataReader reader, TList<Transporte> rows)
		{
			#region Dynamic
			// The custom field set is looked up once per fill, not once per row. Every row in one
			// call gets the same extra columns.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Transporte));
			#endregion
			
			// List notifications are switched off while rows are added and switched back on only
			// after the loop. If the loop throws, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Transporte c = new Transporte();
				// Entity events stay off while the fields are filled, so loading a row never
				// counts as a change.
				c.SuppressEntityEvents = true;
				// The columns are read by position (0 to 39). The stored procedure must return
				// them in exactly this order, or the casts fail or land in the wrong property.
				c.IdTransporte = (System.String)reader[0];
				c.OriginalIdTransporte = c.IdTransporte;
				// Columns 1, 21, 22 and 29, like column 0, are cast without a DBNull check. A NULL
				// in any of them throws InvalidCastException and stops the whole fill.
				c.FechaOrden = (System.DateTime)reader[1];
				c.IdTransportista = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.FechaHoraCarga = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
				c.FechaHoraCargaEstimada = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
				c.FechaHoraDescarga = (reader.IsDBNull(5)) ? null : (System.DateTime?)reader[5];
				c.FechaHoraDescargaEstimada = (reader.IsDBNull(6)) ? null : (System.DateTime?)reader[6];
				c.IdAlbaran = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.MatriculaVehiculo = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.Direccion = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.CodigoPostal = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.Municipio = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
				c.Provincia = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				c.IdPais = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.DireccionEnvio = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				c.CodigoPostalEnvio = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				c.MunicipioEnvio = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				c.ProvinciaEnvio = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.IdPaisEnvio = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.EstadoTransporte = (reader.IsDBNull(19)) ? null : (System.Int32?)reader[19];
				c.ObservacionesExpedicion = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
				c.EstibadoresOrigen = (System.Int32)reader[21];
				c.EstibadoresDestino = (System.Int32)reader[22];
				c.IdResponsableCarga = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
				c.IdResponsableDescarga = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
				c.IdDomicilioOrigen = (reader.IsDBNull(25)) ? null : (System.Int32?)reader[25];
				c.IdDomicilioDestino = (reader.IsDBNull(26)) ? null : (System.Int32?)reader[26];
				c.IdSysDUA = (reader.IsDBNull(27)) ? null : (System.Int64?)reader[27];
				c.IdSysContenedor = (reader.IsDBNull(28)) ? null : (System.Int64?)reader[28];
				c.TipoExpedicion = (System.String)reader[29];
				c.ObservacionesCarga = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
				c.ObservacionesDescarga = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
				c.MuelleCarga = (reader.IsDBNull(32)) ? null : (System.String)reader[32];
				c.MuelleDescarga = (reader.IsDBNull(33)) ? null : (System.String)reader[33];
				c.IdSysImportacion = (reader.IsDBNull(34)) ? null : (System.Int64?)reader[34];
				c.HoraLlegadaVehiculo = (reader.IsDBNull(35)) ? null : (System.DateTime?)reader[35];
				c.IdUsuarioSolicita = (reader.IsDBNull(36)) ? null : (System.String)reader[36];
				c.IdSysAlmacen = (reader.IsDBNull(37)) ? null : (System.Int32?)reader[37];
				c.IdSysAlmacenDestino = (reader.IsDBNull(38)) ? null : (System.Int32?)reader[38];
				c.Conductor = (reader.IsDBNull(39)) ? null : (System.String)reader[39];
        
				#region Dynamic
				// Custom fields are read by column name, so the result set must also contain a
				// column named after each configured field. If it does not, GetOrdinal throws.
				if(customFields != null)
				{
					foreach(LineaTabla field in customFields)
					{	
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				#endregion
				
				// AcceptChanges runs before events are turned back on, so each loaded entity
				// starts out unchanged and raises no change notifications for its own load.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Transporte"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="Transporte"/> object to refresh.</param>
		/// <remarks>
		/// After being called the properties of the object are refreshed from the database.
		/// If the data reader does not return any rows, the method returns without refreshing.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, Transporte entity)
		{
			// If there is no row, the method returns and the entity keeps its current values and
			// change state.
			if (!reader.Read())
		    {
				return;
			}

		    entity.IdTransporte = (System.String)reader[0];
		    // The key comes from ordinal 0 above and by column name here. Both must refer to the
		    // IdTransporte column.
		    entity.OriginalIdTransporte = (System.String)reader["IdTransporte"];
		    entity.FechaOrden = (System.DateTime)reader[1];
		    entity.IdTransportista = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
		    entity.FechaHoraCarga = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
		    entity.FechaHoraCargaEstimada = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
		    entity.FechaHoraDescarga = (reader.IsDBNull(5)) ? null : (System.DateTime?)reader[5];
		    entity.FechaHoraDescargaEstimada = (reader.IsDBNull(6)) ? null : (System.DateTime?)reader[6];
		    entity.IdAlbaran = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
		    entity.MatriculaVehiculo = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
		    entity.Direccion = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
		    entity.CodigoPostal = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
		    entity.Municipio = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
		    entity.Provincia = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
		    entity.IdPais = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
		    entity.DireccionEnvio = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
		    entity.CodigoPostalEnvio = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
		    entity.MunicipioEnvio = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
		    entity.ProvinciaEnvio = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
		    entity.IdPaisEnvio = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
		    entity.EstadoTransporte = (reader.IsDBNull(19)) ? null : (System.Int32?)reader[19];
		    entity.ObservacionesExpedicion = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
		    entity.EstibadoresOrigen = (System.Int32)reader[21];
		    entity.EstibadoresDestino = (System.Int32)reader[22];
		    entity.IdResponsableCarga = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
		    entity.IdResponsableDescarga = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
		    entity.IdDomicilioOrigen = (reader.IsDBNull(25)) ? null : (System.Int32?)reader[25];
		    entity.IdDomicilioDestino = (reader.IsDBNull(26)) ? null : (System.Int32?)reader[26];
		    entity.IdSysDUA = (reader.IsDBNull(27)) ? null : (System.Int64?)reader[27];
		    entity.IdSysContenedor = (reader.IsDBNull(28)) ? null : (System.Int64?)reader[28];
		    entity.TipoExpedicion = (System.String)reader[29];
		    entity.ObservacionesCarga = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
		    entity.ObservacionesDescarga = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
		    entity.MuelleCarga = (reader.IsDBNull(32)) ? null : (System.String)reader[32];
		    entity.MuelleDescarga = (reader.IsDBNull(33)) ? null : (System.String)reader[33];
		    entity.IdSysImportacion = (reader.IsDBNull(34)) ? null : (System.Int64?)reader[34];
		    entity.HoraLlegadaVehiculo = (reader.IsDBNull(35)) ? null : (System.DateTime?)reader[35];
		    entity.IdUsuarioSolicita = (reader.IsDBNull(36)) ? null : (System.String)reader[36];
		    entity.IdSysAlmacen = (reader.IsDBNull(37)) ? null : (System.Int32?)reader[37];
		    entity.IdSysAlmacenDestino = (reader.IsDBNull(38)) ? null : (System.Int32?)reader[38];
		    entity.Conductor = (reader.IsDBNull(39)) ? null : (System.String)reader[39];
			// The refreshed values are accepted as the new baseline, so the entity no longer
			// reports pending changes.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Transporte"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="Transporte"/> object to refresh.</param>
		/// <remarks>
		/// After being called the properties of the object are refreshed from the database.
		/// </remarks>
		public static void RefreshEntity(DataSet dataSet, Transporte entity)
		{
			// This reads only the first row of the first table. An empty table throws
			// IndexOutOfRangeException, unlike the reader overload, which returns quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdTransporte = (System.String)dataRow["IdTransporte"];
			entity.OriginalIdTransporte = (System.String)dataRow["IdTransporte"];
			entity.FechaOrden = (System.DateTime)dataRow["FechaOrden"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String)dataRow["IdTransportista"];
			entity.FechaHoraCarga = Convert.IsDBNull(dataRow["FechaHoraCarga"]) ? null : (System.DateTime?)dataRow["FechaHoraCarga"];
			entity.FechaHoraCargaEstimada = Convert.IsDBNull(dataRow["FechaHoraCargaEstimada"]) ? null : (System.DateTime?)dataRow["FechaHoraCargaEstimada"];
			entity.FechaHoraDescarga = Convert.IsDBNull(dataRow["FechaHoraDescarga"]) ? null : (System.DateTime?)dataRow["FechaHoraDescarga"];
			entity.FechaHoraDescargaEstimada = Convert.IsDBNull(dataRow["FechaHoraDescargaEstimada"]) ? null : (System.DateTime?)dataRow["FechaHoraDescargaEstimada"];
			entity.IdAlbaran = Convert.IsDBNull(dataRow["IdAlbaran"]) ? null : (System.String)dataRow["IdAlbaran"];
			entity.MatriculaVehiculo = Convert.IsDBNull(dataRow["MatriculaVehiculo"]) ? null : (System.String)dataRow["MatriculaVehiculo"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String)dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String)dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.DireccionEnvio = Convert.IsDBNull(dataRow["DireccionEnvio"]) ? null : (System.String)dataRow["DireccionEnvio"];
			entity.CodigoPostalEnvio = Convert.IsDBNull(dataRow["CodigoPostalEnvio"]) ? null : (System.String)dataRow["CodigoPostalEnvio"];
			entity.MunicipioEnvio = Convert.IsDBNull(dataRow["MunicipioEnvio"]) ? null : (System.String)dataRow["MunicipioEnvio"];
			entity.ProvinciaEnvio = Convert.IsDBNull(dataRow["ProvinciaEnvio"]) ? null : (System.String)dataRow["ProvinciaEnvio"];
			entity.IdPaisEnvio = Convert.IsDBNull(dataRow["IdPaisEnvio"]) ? null : (System.String)dataRow["IdPaisEnvio"];
			entity.EstadoTransporte = Convert.IsDBNull(dataRow["EstadoTransporte"]) ? null : (System.Int32?)dataRow["EstadoTransporte"];
			entity.ObservacionesExpedicion = Convert.IsDBNull(dataRow["ObservacionesExpedicion"]) ? null : (System.String)dataRow["ObservacionesExpedicion"];
			// These non-nullable columns are cast directly, so DBNull here throws
			// InvalidCastException.
			entity.EstibadoresOrigen = (System.Int32)dataRow["EstibadoresOrigen"];
			entity.EstibadoresDestino = (System.Int32)dataRow["EstibadoresDestino"];
			entity.IdResponsableCarga = Convert.IsDBNull(dataRow["IdResponsableCarga"]) ? null : (System.String)dataRow["IdResponsableCarga"];
			entity.IdResponsableDescarga = Convert.IsDBNull(dataRow["IdResponsableDescarga"]) ? null : (System.String)dataRow["IdResponsableDescarga"];
			entity.IdDomicilioOrigen = Convert.IsDBNull(dataRow["IdDomicilioOrigen"]) ? null : (System.Int32?)dataRow["IdDomicilioOrigen"];
			entity.IdDomicilioDestino = Convert.IsDBNull(dataRow["IdDomicilioDestino"]) ? null : (System.Int32?)dataRow["IdDomicilioDestino"];
			entity.IdSysDUA = Convert.IsDBNull(dataRow["IdSysDUA"]) ? null : (System.Int64?)dataRow["IdSysDUA"];
			entity.IdSysContenedor = Convert.IsDBNull(dataRow["IdSysContenedor"]) ? null : (System.Int64?)dataRow["IdSysContenedor"];
			entity.TipoExpedicion = (System.String)dataRow["TipoExpedicion"];
			entity.ObservacionesCarga = Convert.IsDBNull(dataRow["ObservacionesCarga"]) ? null : (System.String)dataRow["ObservacionesCarga"];
			entity.ObservacionesDescarga = Convert.IsDBNull(dataRow["ObservacionesDescarga"]) ? null : (System.String)dataRow["ObservacionesDescarga"];
			entity.MuelleCarga = Convert.IsDBNull(dataRow["MuelleCarga"]) ? null : (System.String)dataRow["MuelleCarga"];
			entity.MuelleDescarga = Convert.IsDBNull(dataRow["MuelleDescarga"]) ? null : (System.String)dataRow["MuelleDescarga"];
			entity.IdSysImportacion = Convert.IsDBNull(dataRow["IdSysImportacion"]) ? null : (System.Int64?)dataRow["IdSysImportacion"];
			entity.HoraLlegadaVehiculo = Convert.IsDBNull(dataRow["HoraLlegadaVehiculo"]) ? null : (System.DateTime?)dataRow["HoraLlegadaVehiculo"];
			entity.IdUsuarioSolicita = Convert.IsDBNull(dataRow["IdUsuarioSolicita"]) ? null : (System.String)dataRow["IdUsuarioSolicita"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdSysAlmacenDestino = Convert.IsDBNull(dataRow["IdSysAlmacenDestino"]) ? null : (System.Int32?)dataRow["IdSysAlmacenDestino"];
			entity.Conductor = Convert.IsDBNull(dataRow["Conductor"]) ? null : (System.String)dataRow["Conductor"];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the entity and all it's property collections, to the specified level.
		/// Deep Loading is useful when you need to fetch an entity and all it's associated data in one
		/// method call. For example you might want to fetch a Customer and all the 
		/// Orders with that Customer and all the OrderDetails for each Order. 
		/// Method DeepLoad Should be called in this scenario for only parent entity
		/// like Customertype to load object with full hierarchy.
		/// NOTE: Deep Loading enables multi-level deep load of entities with support for circular references.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that is being used for all data access.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Transporte"/> instance.</param>
		/// <param name="deep">Boolean. True to deep load child property collections, false otherwise.</param> 
		/// <param name="deepLoadType">Type of deepload method like DeepLoad, ShallowLoad, IncludeChildren, ExcludeChildren.</param>
		/// <param name="childTypes">.NET Type Array of the child property collections to include in the deep load. Only valid with the INCLUDE DeepLoad Type.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Transporte entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Almacen|IdSysAlmacenSource
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null foreign key is replaced with 0, so the lookup still runs with key 0
				// rather than being skipped. The same happens with 0L and string.Empty below.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? (int)0));
				
				if (deep && entity.IdSysAlmacenSource != null)
				{	
					// SkipChildren is set only while the related parent is deep-loaded, so that
					// load does not pull in the parent's own child collections. It is reset right
					// after so the remaining branches are unaffected.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Almacen|IdSysAlmacenDestinoSource
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenDestinoSource == null)
			{
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacenDestino ?? (int)0));
				
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Contenedor|IdSysContenedorSource
			if (CanDeepLoad(entity, "Contenedor|IdSysContenedorSource", deepLoadType, innerList) 
				&& entity.IdSysContenedorSource == null)
			{
				entity.IdSysContenedorSource = DataRepository.ContenedorProvider.GetByIdSysContenedor(transactionManager, (entity.IdSysContenedor ?? (long)0));
				
				if (deep && entity.IdSysContenedorSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.ContenedorProvider.DeepLoad(transactionManager, entity.IdSysContenedorSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios|IdDomicilioOrigenSource
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioOrigenSource", deepLoadType, innerList) 
				&& entity.IdDomicilioOrigenSource == null)
			{
				entity.IdDomicilioOrigenSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, (entity.IdDomicilioOrigen ?? (int)0));
				
				if (deep && entity.IdDomicilioOrigenSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioOrigenSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios|IdDomicilioDestinoSource
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioDestinoSource", deepLoadType, innerList) 
				&& entity.IdDomicilioDestinoSource == null)
			{
				entity.IdDomicilioDestinoSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, (entity.IdDomicilioDestino ?? (int)0));
				
				if (deep && entity.IdDomicilioDestinoSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioDestinoSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DUA|IdSysDUASource
			if (CanDeepLoad(entity, "DUA|IdSysDUASource", deepLoadType, innerList) 
				&& entity.IdSysDUASource == null)
			{
				entity.IdSysDUASource = DataRepository.DUAProvider.GetByIdSysDUA(transactionManager, (entity.IdSysDUA ?? (long)0));
				
				if (deep && entity.IdSysDUASource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.DUAProvider.DeepLoad(transactionManager, entity.IdSysDUASource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados|IdResponsableCargaSource
			if (CanDeepLoad(entity, "Empleados|IdResponsableCargaSource", deepLoadType, innerList) 
				&& entity.IdResponsableCargaSource == null)
			{
				// A null employee id becomes string.Empty, so the query runs with an empty key
				// instead of being skipped.
				entity.IdResponsableCargaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdResponsableCarga ?? string.Empty));
				
				if (deep && entity.IdResponsableCargaSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableCargaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados|IdResponsableDescargaSource
			if (CanDeepLoad(entity, "Empleados|IdResponsableDescargaSource", deepLoadType, innerList) 
				&& entity.IdResponsableDescargaSource == null)
			{
				entity.IdResponsableDescargaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdResponsableDescarga ?? string.Empty));
				
				if (deep && entity.IdResponsableDescargaSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableDescargaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Importacion|IdSysImportacionSource
			if (CanDeepLoad(entity, "Importacion|IdSysImportacionSource", deepLoadType, innerList) 
				&& entity.IdSysImportacionSource == null)
			{
				entity.IdSysImportacionSource = DataRepository.ImportacionProvider.GetByIdSysImportacion(transactionManager, (entity.IdSysImportacion ?? (long)0));
				
				if (deep && entity.IdSysImportacionSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.ImportacionProvider.DeepLoad(transactionManager, entity.IdSysImportacionSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises|IdPaisSource
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPais ?? string.Empty));
				
				if (deep && entity.IdPaisSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises|IdPaisEnvioSource
			if (CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) 
				&& entity.IdPaisEnvioSource == null)
			{
				entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPaisEnvio ?? string.Empty));
				
				if (deep && entity.IdPaisEnvioSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Transportistas|IdTransportistaSource
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, (entity.IdTransportista ?? string.Empty));
				
				if (deep && entity.IdTransportistaSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios|IdUsuarioSolicitaSource
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSolicitaSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSolicitaSource == null)
			{
				entity.IdUsuarioSolicitaSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, (entity.IdUsuarioSolicita ?? string.Empty));
				
				if (deep && entity.IdUsuarioSolicitaSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSolicitaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collection loads are queued here and run only after every parent reference has
			// been resolved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineaTransporte>
			if (CanDeepLoad(entity, "List<LineaTransporte>|LineaTransporteCollection", deepLoadType, innerList))
			{
				// The child lines are always fetched again and replace any collection already on
				// the entity. Parent references, by contrast, load only when still null.
				entity.LineaTransporteCollection = DataRepository.LineaTransporteProvider.GetByIdTransporte(transactionManager, entity.IdTransporte);

				// Deep loading of the lines is queued only when at least one line exists.
				if (deep && entity.LineaTransporteCollection.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollection", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaTransporteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handler gets its arguments as an object array whose order must match
				// the DeepLoadHandle signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// Finds rows in the DataSource that match the criteria of the specified SqlFilterParameterCollection (Obsolete, use alternate Find methods).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains the parameters and filter operations to execute.</param>
		/// <param name="orderBy">A string that contains the SQL order by statement.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public override TList<Transporte> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			//check if user supplied parameters or not to support calls from object like ObjectDataSource
			SqlFilterParameterCollection filters = null;
			// A null filter is replaced by an empty collection, so callers that pass no parameters
			// still build a valid command.
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}	
			else
			{
				filters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_Find_Dynamic", typeof(TransporteColumn), filters, orderBy);
			foreach(SqlFilterParameter filter in filters)
			{
				// Each filter becomes a parameter under its own name. The names have to match the
				// ones used when the dynamic command was built from the same filters.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			TList<Transporte> tmpList = new TList<Transporte>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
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
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}

			return tmpList;
		}
		#endregion

		#region BulkInsert

		/// <summary>
		/// 	Bulk insert all <see cref="Transporte"/> records.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object. </param>
		/// <param name="entities">List of <see cref="Transporte"/> instances.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Transporte> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When a transaction is open, the bulk copy uses its connection and transaction, so
			// the inserted rows commit or roll back with it. Otherwise a separate connection is
			// opened from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection innerConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction innerTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(innerConnection, SqlBulkCopyOptions.CheckConstraints, innerTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 seconds is 6 minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Transporte";
			// Columns are mapped by name below, so the order in this table does not have to match
			// the table's column order.
			DataTable dataTable = new DataTable();

			dataTable.Columns.Add("IdTransporte", typeof(System.String));
			dataTable.Columns["IdTransporte"].AllowDBNull = false;
			dataTable.Columns.Add("FechaOrden", typeof(System.DateTime));
			dataTable.Columns["FechaOrden"].AllowDBNull = false;
			dataTable.Columns.Add("IdTransportista", typeof(System.String));
			dataTable.Columns["IdTransportista"].AllowDBNull = true;
			dataTable.Columns.Add("FechaHoraCarga", typeof(System.DateTime));
			dataTable.Columns["FechaHoraCarga"].AllowDBNull = true;
			dataTable.Columns.Add("FechaHoraCargaEstimada", typeof(System.DateTime));
			dataTable.Columns["FechaHoraCargaEstimada"].AllowDBNull = true;
			dataTable.Columns.Add("FechaHoraDescarga", typeof(System.DateTime));
			dataTable.Columns["FechaHoraDescarga"].AllowDBNull = true;
			dataTable.Columns.Add("FechaHoraDescargaEstimada", typeof(System.DateTime));
			dataTable.Columns["FechaHoraDescargaEstimada"].AllowDBNull = true;
			dataTable.Columns.Add("IdAlbaran", typeof(System.String));
			dataTable.Columns["IdAlbaran"].AllowDBNull = true;
			dataTable.Columns.Add("MatriculaVehiculo", typeof(System.String));
			dataTable.Columns["MatriculaVehiculo"].AllowDBNull = true;
			dataTable.Columns.Add("Direccion", typeof(System.String));
			dataTable.Columns["Direccion"].AllowDBNull = true;
			dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			dataTable.Columns["CodigoPostal"].AllowDBNull = true;
			dataTable.Columns.Add("Municipio", typeof(System.String));
			dataTable.Columns["Municipio"].AllowDBNull = true;
			dataTable.Columns.Add("Provincia", typeof(System.String));
			dataTable.Columns["Provincia"].AllowDBNull = true;
			dataTable.Columns.Add("IdPais", typeof(System.String));
			dataTable.Columns["IdPais"].AllowDBNull = true;
			dataTable.Columns.Add("DireccionEnvio", typeof(System.String));
			dataTable.Columns["DireccionEnvio"].AllowDBNull = true;
			dataTable.Columns.Add("CodigoPostalEnvio", typeof(System.String));
			dataTable.Columns["CodigoPostalEnvio"].AllowDBNull = true;
			dataTable.Columns.Add("MunicipioEnvio", typeof(System.String));
			dataTable.Columns["MunicipioEnvio"].AllowDBNull = true;
			dataTable.Columns.Add("ProvinciaEnvio", typeof(System.String));
			dataTable.Columns["ProvinciaEnvio"].AllowDBNull = true;
			dataTable.Columns.Add("IdPaisEnvio", typeof(System.String));
			dataTable.Columns["IdPaisEnvio"].AllowDBNull = true;
			dataTable.Columns.Add("EstadoTransporte", typeof(System.Int32));
			dataTable.Columns["EstadoTransporte"].AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesExpedicion", typeof(System.String));
			dataTable.Columns["ObservacionesExpedicion"].AllowDBNull = true;
			dataTable.Columns.Add("EstibadoresOrigen", typeof(System.Int32));
			dataTable.Columns["EstibadoresOrigen"].AllowDBNull = false;
			dataTable.Columns.Add("EstibadoresDestino", typeof(System.Int32));
			dataTable.Columns["EstibadoresDestino"].AllowDBNull = false;
			dataTable.Columns.Add("IdResponsableCarga", typeof(System.String));
			dataTable.Columns["IdResponsableCarga"].AllowDBNull = true;
			dataTable.Columns.Add("IdResponsableDescarga", typeof(System.String));
			dataTable.Columns["IdResponsableDescarga"].AllowDBNull = true;
			dataTable.Columns.Add("IdDomicilioOrigen", typeof(System.Int32));
			dataTable.Columns["IdDomicilioOrigen"].AllowDBNull = true;
			dataTable.Columns.Add("IdDomicilioDestino", typeof(System.Int32));
			dataTable.Columns["IdDomicilioDestino"].AllowDBNull = true;
			dataTable.Columns.Add("IdSysDUA", typeof(System.Int64));
			dataTable.Columns["IdSysDUA"].AllowDBNull = true;
			dataTable.Columns.Add("IdSysContenedor", typeof(System.Int64));
			dataTable.Columns["IdSysContenedor"].AllowDBNull = true;
			dataTable.Columns.Add("TipoExpedicion", typeof(System.String));
			dataTable.Columns["TipoExpedicion"].AllowDBNull = false;
			dataTable.Columns.Add("ObservacionesCarga", typeof(System.String));
			dataTable.Columns["ObservacionesCarga"].AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesDescarga", typeof(System.String));
			dataTable.Columns["ObservacionesDescarga"].AllowDBNull = true;
			dataTable.Columns.Add("MuelleCarga", typeof(System.String));
			dataTable.Columns["MuelleCarga"].AllowDBNull = true;
			dataTable.Columns.Add("MuelleDescarga", typeof(System.String));
			dataTable.Columns["MuelleDescarga"].AllowDBNull = true;
			dataTable.Columns.Add("IdSysImportacion", typeof(System.Int64));
			dataTable.Columns["IdSysImportacion"].AllowDBNull = true;
			dataTable.Columns.Add("HoraLlegadaVehiculo", typeof(System.DateTime));
			dataTable.Columns["HoraLlegadaVehiculo"].AllowDBNull = true;
			dataTable.Columns.Add("IdUsuarioSolicita", typeof(System.String));
			dataTable.Columns["IdUsuarioSolicita"].AllowDBNull = true;
			dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataTable.Columns["IdSysAlmacen"].AllowDBNull = true;
			dataTable.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			dataTable.Columns["IdSysAlmacenDestino"].AllowDBNull = true;
			dataTable.Columns.Add("Conductor", typeof(System.String));
			dataTable.Columns["Conductor"].AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdTransporte", "IdTransporte" );
			bulkCopy.ColumnMappings.Add("FechaOrden", "FechaOrden" );
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista" );
			bulkCopy.ColumnMappings.Add("FechaHoraCarga", "FechaHoraCarga" );
			bulkCopy.ColumnMappings.Add("FechaHoraCargaEstimada", "FechaHoraCargaEstimada" );
			bulkCopy.ColumnMappings.Add("FechaHoraDescarga", "FechaHoraDescarga" );
			bulkCopy.ColumnMappings.Add("FechaHoraDescargaEstimada", "FechaHoraDescargaEstimada" );
			bulkCopy.ColumnMappings.Add("IdAlbaran", "IdAlbaran" );
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo" );
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion" );
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal" );
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio" );
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia" );
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais" );
			bulkCopy.ColumnMappings.Add("DireccionEnvio", "DireccionEnvio" );
			bulkCopy.ColumnMappings.Add("CodigoPostalEnvio", "CodigoPostalEnvio" );
			bulkCopy.ColumnMappings.Add("MunicipioEnvio", "MunicipioEnvio" );
			bulkCopy.ColumnMappings.Add("ProvinciaEnvio", "ProvinciaEnvio" );
			bulkCopy.ColumnMappings.Add("IdPaisEnvio", "IdPaisEnvio" );
			bulkCopy.ColumnMappings.Add("EstadoTransporte", "EstadoTransporte" );
			bulkCopy.ColumnMappings.Add("ObservacionesExpedicion", "ObservacionesExpedicion" );
			bulkCopy.ColumnMappings.Add("EstibadoresOrigen", "EstibadoresOrigen" );
			bulkCopy.ColumnMappings.Add("EstibadoresDestino", "EstibadoresDestino" );
			bulkCopy.ColumnMappings.Add("IdResponsableCarga", "IdResponsableCarga" );
			bulkCopy.ColumnMappings.Add("IdResponsableDescarga", "IdResponsableDescarga" );
			bulkCopy.ColumnMappings.Add("IdDomicilioOrigen", "IdDomicilioOrigen" );
			bulkCopy.ColumnMappings.Add("IdDomicilioDestino", "IdDomicilioDestino" );
			bulkCopy.ColumnMappings.Add("IdSysDUA", "IdSysDUA" );
			bulkCopy.ColumnMappings.Add("IdSysContenedor", "IdSysContenedor" );
			bulkCopy.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion" );
			bulkCopy.ColumnMappings.Add("ObservacionesCarga", "ObservacionesCarga" );
			bulkCopy.ColumnMappings.Add("ObservacionesDescarga", "ObservacionesDescarga" );
			bulkCopy.ColumnMappings.Add("MuelleCarga", "MuelleCarga" );
			bulkCopy.ColumnMappings.Add("MuelleDescarga", "MuelleDescarga" );
			bulkCopy.ColumnMappings.Add("IdSysImportacion", "IdSysImportacion" );
			bulkCopy.ColumnMappings.Add("HoraLlegadaVehiculo", "HoraLlegadaVehiculo" );
			bulkCopy.ColumnMappings.Add("IdUsuarioSolicita", "IdUsuarioSolicita" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino" );
			bulkCopy.ColumnMappings.Add("Conductor", "Conductor" );

			foreach (Transporte entity in entities)
			{
				// Insert "Added" entity
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdTransporte"] = entity.IdTransporte;
					row["FechaOrden"] = entity.FechaOrden;
					row["IdTransportista"] = entity.IdTransportista;
					// Nullable values that have no value are written as DBNull.
					row["FechaHoraCarga"] = entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : System.DBNull.Value;
					row["FechaHoraCargaEstimada"] = entity.FechaHoraCargaEstimada.HasValue ? (object)entity.FechaHoraCargaEstimada : System.DBNull.Value;
					row["FechaHoraDescarga"] = entity.FechaHoraDescarga.HasValue ? (object)entity.FechaHoraDescarga : System.DBNull.Value;
					row["FechaHoraDescargaEstimada"] = entity.FechaHoraDescargaEstimada.HasValue ? (object)entity.FechaHoraDescargaEstimada : System.DBNull.Value;
					row["IdAlbaran"] = entity.IdAlbaran;
					row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
					row["Direccion"] = entity.Direccion;
					row["CodigoPostal"] = entity.CodigoPostal;
					row["Municipio"] = entity.Municipio;
					row["Provincia"] = entity.Provincia;
					row["IdPais"] = entity.IdPais;
					row["DireccionEnvio"] = entity.DireccionEnvio;
					row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
					row["MunicipioEnvio"] = entity.MunicipioEnvio;
					row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
					row["IdPaisEnvio"] = entity.IdPaisEnvio;
					row["EstadoTransporte"] = entity.EstadoTransporte.HasValue ? (object)entity.EstadoTransporte : System.DBNull.Value;
					row["ObservacionesExpedicion"] = entity.ObservacionesExpedicion;
					row["EstibadoresOrigen"] = entity.EstibadoresOrigen;
					row["EstibadoresDestino"] = entity.EstibadoresDestino;
					row["IdResponsableCarga"] = entity.IdResponsableCarga;
					row["IdResponsableDescarga"] = entity.IdResponsableDescarga;
					row["IdDomicilioOrigen"] = entity.IdDomicilioOrigen.HasValue ? (object)entity.IdDomicilioOrigen : System.DBNull.Value;
					row["IdDomicilioDestino"] = entity.IdDomicilioDestino.HasValue ? (object)entity.IdDomicilioDestino : System.DBNull.Value;
					row["IdSysDUA"] = entity.IdSysDUA.HasValue ? (object)entity.IdSysDUA : System.DBNull.Value;
					row["IdSysContenedor"] = entity.IdSysContenedor.HasValue ? (object)entity.IdSysContenedor : System.DBNull.Value;
					row["TipoExpedicion"] = entity.TipoExpedicion;
					row["ObservacionesCarga"] = entity.ObservacionesCarga;
					row["ObservacionesDescarga"] = entity.ObservacionesDescarga;
					row["MuelleCarga"] = entity.MuelleCarga;
					row["MuelleDescarga"] = entity.MuelleDescarga;
					row["IdSysImportacion"] = entity.IdSysImportacion.HasValue ? (object)entity.IdSysImportacion : System.DBNull.Value;
					row["HoraLlegadaVehiculo"] = entity.HoraLlegadaVehiculo.HasValue ? (object)entity.HoraLlegadaVehiculo : System.DBNull.Value;
					row["IdUsuarioSolicita"] = entity.IdUsuarioSolicita;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
					row["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value;
					row["Conductor"] = entity.Conductor;
					dataTable.Rows.Add(row);
				}
			}

			// The whole table is sent in one call. If it throws, the loop below never runs and
			// every entity stays in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Transporte entity in entities)
			{
				// AcceptChanges runs only after the server write succeeds. Only the entities that
				// were copied get marked as saved.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTransporte = entity.IdTransporte;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#region Insert Methods

		/// <summary>
		///     Inserts a <see cref="Transporte"/> instance into the database.
		/// </summary>
		/// <param name="entity"> A <see cref="Transporte"/> instance. </param>
		/// <returns> A <see cref="System.Boolean"/> instance. </returns>
		/// <remarks> Typical Usage: 
		/// <code>
		///		Transporte entity = new Transporte();
		///		entity.IdTransporte = ???; // char(10)
		///		entity.FechaOrden = ???; // datetime
		///		entity.IdTransportista = ???; // char(10)
		///		entity.FechaHoraCarga = ???; // datetime
		///		entity.FechaHoraCargaEstimada = ???; // datetime
		///		entity.FechaHoraDescarga = ???; // datetime
		///		entity.FechaHoraDescargaEstimada = ???; // datetime
		///		entity.IdAlbaran = ???; // char(10)
		///		entity.MatriculaVehiculo = ???; // char(10)
		///		entity.Direccion = ???; // char(10)
		///		entity.CodigoPostal = ???; // char(10)
		///		entity.Municipio = ???; // char(10)
		///		entity.Provincia = ???; // char(10)
		///		entity.IdPais = ???; // char(10)
		///		entity.DireccionEnvio = ???; // char(10)
		///		entity.CodigoPostalEnvio = ???; // char(10)
		///		entity.MunicipioEnvio = ???; // char(10)
		///		entity.ProvinciaEnvio = ???; // char(10)
		///		entity.IdPaisEnvio = ???; // char(10)
		///		entity.EstadoTransporte = ???; // int
		///		entity.ObservacionesExpedicion = ???; // char(10)
		///		entity.EstibadoresOrigen = ???; // int
		///		entity.EstibadoresDestino = ???; // int
		///		entity.IdResponsableCarga = ???; // char(10)
		///		entity.IdResponsableDescarga = ???; // char(10)
		///		entity.IdDomicilioOrigen = ???; // int
		///		entity.IdDomicilioDestino = ???; // int
		///		entity.IdSysDUA = ???; // bigint
		///		entity.IdSysContenedor = ???; // bigint
		///		entity.TipoExpedicion = ???; // char(10)
		///		entity.ObservacionesCarga = ???; // char(10)
		///		entity.ObservacionesDescarga = ???; // char(10)
		///		entity.MuelleCarga = ???; // char(10)
		///		entity.MuelleDescarga = ???; // char(10)
		///		entity.IdSysImportacion = ???; // bigint
		///		entity.HoraLlegadaVehiculo = ???; // datetime
		///		entity.IdUsuarioSolicita = ???; // char(10)
		///		entity.IdSysAlmacen = ???; // int
		///		entity.IdSysAlmacenDestino = ???; // int
		///		entity.Conductor = ???; // char(10)
		///		Transporte.Save(entity);
		/// </code>
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Transporte entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			database.AddInParameter(commandWrapper, "@IdTransporte", DbType.String, entity.IdTransporte);
			database.AddInParameter(commandWrapper, "@FechaOrden", DbType.DateTime, entity.FechaOrden);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaHoraCarga", DbType.DateTime, entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraCargaEstimada", DbType.DateTime, entity.FechaHoraCargaEstimada.HasValue ? (object)entity.FechaHoraCargaEstimada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraDescarga", DbType.DateTime, entity.FechaHoraDescarga.HasValue ? (object)entity.FechaHoraDescarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraDescargaEstimada", DbType.DateTime, entity.FechaHoraDescargaEstimada.HasValue ? (object)entity.FechaHoraDescargaEstimada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@EstadoTransporte", DbType.Int32, entity.EstadoTransporte.HasValue ? (object)entity.EstadoTransporte : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@EstibadoresOrigen", DbType.Int32, entity.EstibadoresOrigen);
			database.AddInParameter(commandWrapper, "@EstibadoresDestino", DbType.Int32, entity.EstibadoresDestino);
			database.AddInParameter(commandWrapper, "@IdResponsableCarga", DbType.String, entity.IdResponsableCarga);
			database.AddInParameter(commandWrapper, "@IdResponsableDescarga", DbType.String, entity.IdResponsableDescarga);
			database.AddInParameter(commandWrapper, "@IdDomicilioOrigen", DbType.Int32, entity.IdDomicilioOrigen.HasValue ? (object)entity.IdDomicilioOrigen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDomicilioDestino", DbType.Int32, entity.IdDomicilioDestino.HasValue ? (object)entity.IdDomicilioDestino : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, entity.IdSysDUA.HasValue ? (object)entity.IdSysDUA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, entity.IdSysContenedor.HasValue ? (object)entity.IdSysContenedor : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@ObservacionesCarga", DbType.String, entity.ObservacionesCarga);
			database.AddInParameter(commandWrapper, "@ObservacionesDescarga", DbType.String, entity.ObservacionesDescarga);
			database.AddInParameter(commandWrapper, "@MuelleCarga", DbType.String, entity.MuelleCarga);
			database.AddInParameter(commandWrapper, "@MuelleDescarga", DbType.String, entity.MuelleDescarga);
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, entity.IdSysImportacion.HasValue ? (object)entity.IdSysImportacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HoraLlegadaVehiculo", DbType.DateTime, entity.HoraLlegadaVehiculo.HasValue ? (object)entity.HoraLlegadaVehiculo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, entity.IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);

			
			#region Dynamic
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Transporte));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					// Custom fields go in as extra parameters named "@" plus the field name. The
					// insert procedure must declare a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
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
			
			// The original key is set only after the insert has run, so a later Update finds the
			// row under the key that was just inserted.
			entity.OriginalIdTransporte = entity.IdTransporte;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count gives true. For example, 1 row gives true and 0 rows
			// gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		/// <summary>
		///     Updates an existing <see cref="Transporte"/> instance in the database using its key.
		/// </summary>
		/// <param name="entity"> A <see cref="Transporte"/> instance. </param>
		/// <remarks> Typical Usage: 
		/// <code>
		///		Transporte entity = new Transporte();
		///		// Make changes ...
		///		Transporte.Save(entity);
		/// </code>
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Transporte entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Transporte_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			database.AddInParameter(commandWrapper, "@IdTransporte", DbType.String, entity.IdTransporte);
			// Both the current key and the original key are sent, so the procedure can find the
			// row by its old key when IdTransporte has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTransporte", DbType.String, entity.OriginalIdTransporte);
			database.AddInParameter(commandWrapper, "@FechaOrden", DbType.DateTime, entity.FechaOrden);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaHoraCarga", DbType.DateTime, entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraCargaEstimada", DbType.DateTime, entity.FechaHoraCargaEstimada.HasValue ? (object)entity.FechaHoraCargaEstimada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraDescarga", DbType.DateTime, entity.FechaHoraDescarga.HasValue ? (object)entity.FechaHoraDescarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraDescargaEstimada", DbType.DateTime, entity.FechaHoraDescargaEstimada.HasValue ? (object)entity.FechaHoraDescargaEstimada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@EstadoTransporte", DbType.Int32, entity.EstadoTransporte.HasValue ? (object)entity.EstadoTransporte : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@EstibadoresOrigen", DbType.Int32, entity.EstibadoresOrigen);
			database.AddInParameter(commandWrapper, "@EstibadoresDestino", DbType.Int32, entity.EstibadoresDestino);
			database.AddInParameter(commandWrapper, "@IdResponsableCarga", DbType.String, entity.IdResponsableCarga);
			database.AddInParameter(commandWrapper, "@IdResponsableDescarga", DbType.String, entity.IdResponsableDescarga);
			database.AddInParameter(commandWrapper, "@IdDomicilioOrigen", DbType.Int32, entity.IdDomicilioOrigen.HasValue ? (object)entity.IdDomicilioOrigen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDomicilioDestino", DbType.Int32, entity.IdDomicilioDestino.HasValue ? (object)entity.IdDomicilioDestino : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, entity.IdSysDUA.HasValue ? (object)entity.IdSysDUA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, entity.IdSysContenedor.HasValue ? (object)entity.IdSysContenedor : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@ObservacionesCarga", DbType.String, entity.ObservacionesCarga);
			database.AddInParameter(commandWrapper, "@ObservacionesDescarga", DbType.String, entity.ObservacionesDescarga);
			database.AddInParameter(commandWrapper, "@MuelleCarga", DbType.String, entity.MuelleCarga);
			database.AddInParameter(commandWrapper, "@MuelleDescarga", DbType.String, entity.MuelleDescarga);
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, entity.IdSysImportacion.HasValue ? (object)entity.IdSysImportacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HoraLlegadaVehiculo", DbType.DateTime, entity.HoraLlegadaVehiculo.HasValue ? (object)entity.HoraLlegadaVehiculo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String, entity.IdUsuarioSolicita);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			
			#region Dynamic
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Transporte));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					// Custom field parameters are added the same way as in Insert, and the update
					// procedure must accept each of them.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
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
            
			// After the update, the new key becomes the original key, so the next update looks the
			// row up by the key now stored.
			entity.OriginalIdTransporte = entity.IdTransporte;
			// The completion event fires before AcceptChanges, so handlers still see the entity in
			// its pre-save state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Deep Save

		/// <summary>
		///     Saves all <see cref="Transporte"/> records and all it's property collections from the database.
		/// </summary>
		/// <param name="entity"> A <see cref="Transporte"/> instance. </param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">.NET Type Array of the child property collections to include in the deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>
		///		Call this method to save the object and all the modified items in all collections domain tree.
		///		using (TransactionScope txScope = new TransactionScope())
		///		{<br/>
		///			// Setting Inner Child Collection
		///			Almacen entity.IdSysAlmacenSource = new Almacen();<br/>
		///			entity.IdSysAlmacenSource.Propert1 = "Change Value";<br/>
		///			entity.IdSysAlmacenSource.Propert2 = 456;<br/>
		///			// Adding to Child Collection<br/>
		///			// This would be added to DomainModel.Contact ContactCollection property in domain object tree.<br/>
		///			entity.ContactCollection.Add(new Contact());<br/>
		///			// Applying Changes to source<br/>
		///			entity.ApplyChanges();<br/>
		///			// Save Back the DomainModel object to database<br/>
		///			<br/>
		///			DataRepository.TransporteProvider.<see cref="Save(Transporte, DeepSaveType)"/>(entity, DeepSaveType.IncludeChildren | DeepSaveType.PrimaryKeyProperty);<br/>
		///			txScope.Complete();<br/>
		///		}<br/>
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Transporte entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Almacen
			// Each related parent is saved before the transport itself, so its key can be copied
			// into the foreign key column before Transporte is written.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// The key is read back after Save, so a key assigned while the parent is being
				// saved reaches this entity.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen; 
			}
			#endregion 
			
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenDestinoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen; 
			}
			#endregion 
			
			#region Contenedor
			if (CanDeepSave(entity, "Contenedor|IdSysContenedorSource", deepSaveType, innerList) 
				&& entity.IdSysContenedorSource != null)
			{
				DataRepository.ContenedorProvider.Save(transactionManager, entity.IdSysContenedorSource);
				entity.IdSysContenedor = entity.IdSysContenedorSource.IdSysContenedor; 
			}
			#endregion 
			
			#region Domicilios
			if (CanDeepSave(entity, "Domicilios|IdDomicilioOrigenSource", deepSaveType, innerList) 
				&& entity.IdDomicilioOrigenSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioOrigenSource);
				entity.IdDomicilioOrigen = entity.IdDomicilioOrigenSource.IdDomicilio; 
			}
			#endregion 
			
			#region Domicilios
			if (CanDeepSave(entity, "Domicilios|IdDomicilioDestinoSource", deepSaveType, innerList) 
				&& entity.IdDomicilioDestinoSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioDestinoSource);
				entity.IdDomicilioDestino = entity.IdDomicilioDestinoSource.IdDomicilio; 
			}
			#endregion 
			
			#region DUA
			if (CanDeepSave(entity, "DUA|IdSysDUASource", deepSaveType, innerList) 
				&& entity.IdSysDUASource != null)
			{
				DataRepository.DUAProvider.Save(transactionManager, entity.IdSysDUASource);
				entity.IdSysDUA = entity.IdSysDUASource.IdSysDUA; 
			}
			#endregion 
			
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdResponsableCargaSource", deepSaveType, innerList) 
				&& entity.IdResponsableCargaSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableCargaSource);
				entity.IdResponsableCarga = entity.IdResponsableCargaSource.IdEmpleado; 
			}
			#endregion 
			
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdResponsableDescargaSource", deepSaveType, innerList) 
				&& entity.IdResponsableDescargaSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableDescargaSource);
				entity.IdResponsableDescarga = entity.IdResponsableDescargaSource.IdEmpleado; 
			}
			#endregion 
			
			#region Importacion
			if (CanDeepSave(entity, "Importacion|IdSysImportacionSource", deepSaveType, innerList) 
				&& entity.IdSysImportacionSource != null)
			{
				DataRepository.ImportacionProvider.Save(transactionManager, entity.IdSysImportacionSource);
				entity.IdSysImportacion = entity.IdSysImportacionSource.IdSysImportacion; 
			}
			#endregion 
			
			#region Paises
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais; 
			}
			#endregion 
			
			#region Paises
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) 
				&& entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais; 
			}
			#endregion 
			
			#region Transportistas
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista; 
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSolicitaSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSolicitaSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSolicitaSource);
				entity.IdUsuarioSolicita = entity.IdUsuarioSolicitaSource.IdUsuario; 
			}
			#endregion 
			
			// Save the entity
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<LineaTransporte>
			// Every line gets its IdTransporte after the transport is saved, so a line without its
			// own parent reference follows this entity's current key.
			if (CanDeepSave(entity.LineaTransporteCollection, "List<LineaTransporte>|LineaTransporteCollection", deepSaveType, innerList))
			{
				foreach (LineaTransporte tmpItem in entity.LineaTransporteCollection)
				{
					// A line that carries its own parent reference keeps that parent's key instead
					// of this entity's key.
					if (tmpItem.IdTransporteSource != null)
					{
						tmpItem.IdTransporte = tmpItem.IdTransporteSource.IdTransporte; 
					}
					else
					{
						tmpItem.IdTransporte = entity.IdTransporte; 
					}
					
				}

				// The collection is still saved when it is empty but has deleted items, so
				// removals reach the database.
				if (entity.LineaTransporteCollection.Count > 0 || entity.LineaTransporteCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("LineaTransporteCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepSave,
				new object[] { transactionManager, entity.LineaTransporteCollection, deepSaveType, childTypes, innerList }
				));
				}	
			}
			#endregion 

			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The DeepSave handlers run in the order they were queued. Their argument arrays
				// must match the DeepSaveHandle signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Save Back the entity if it is not Deleted
			if (entity.IsDeleted)
			{
				// The deferred delete of the transport runs here, after its lines have been saved
				// or removed.
				Save(transactionManager, entity);
			}
			deepHandles = null;
			// The result is true whenever the entity is not null. It does not reflect whether any
			// individual save changed a row.
			return true;
		}
		#endregion
	} // end class
} // end namespace
