using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the intelligent data provider for the SGAPedidoEntrada table.
	///</summary>
	public class SGAPedidoEntradaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAPedidoEntrada, Obvobex.Altrix.Model.SGAPedidoEntradaKey>
	{    
		#region Constructors
		/// <summary>
		/// 	Initializes the <see cref="SGAPedidoEntradaProviderBaseCore"/> class.
		/// </summary>
        public SGAPedidoEntradaProviderBaseCore(string connectionString)
        {
            // Every call creates a new SqlDatabase from this string, so changing ConnectionString
            // affects every call made afterwards.
            _connectionString = connectionString;
        }	
		#endregion Constructors
		
		#region Properties
		private string _connectionString;
		/// <summary>
		/// 	Get the current connectionstring
		/// </summary>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
	
		#endregion

        #region GetAll
		
		/// <summary> 
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">TransactionManager object.</param>
		/// <returns>TList of SGAPedidoEntrada objects.</returns>
        public override TList<SGAPedidoEntrada> GetAll(TransactionManager transactionManager)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_Get_List");
			IDataReader reader = null;
			
			TList<SGAPedidoEntrada> tmp = new TList<SGAPedidoEntrada>();
			try
			{
				// OnDataRequesting is raised inside the try block. In the keyed lookups further
				// down it is raised before the try.
				OnDataRequesting(new CommandEventArgs( commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{ 
					reader = Utility.ExecuteReader(transactionManager, commandWrapper); 
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper); 
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetAll", tmp));
			}	
			finally
			{
				// The reader is closed in finally, so the connection it holds is released even
				// when Fill throws.
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;		
        }
		
        #endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoEntradaKey key)
        {
            // Only IdPedidoEntrada is taken from the key, because it is the single primary key
            // column.
            return Delete(transactionManager, key.IdPedidoEntrada);
        }
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPedidoEntrada">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idPedidoEntrada)
		{
			return Delete(null, _idPedidoEntrada);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPedidoEntrada">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idPedidoEntrada)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_Delete");
				
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, _idPedidoEntrada);
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); 
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper); 
			}
				
			OnDataRequested(new CommandEventArgs( commandWrapper, "Delete"));
            // No affected rows returns false. Any other count becomes true, for example a result
            // of 2 gives true.
            if (results == 0)
			{
				return false;
			}

            commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		 #region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idSysAlmacen">. null.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen">. null.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSysAlmacen", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FkSGAPedidoEntradaContenedor key.
		/// </summary>
		/// <param name="_idSysContenedor">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysContenedor(System.Nullable<System.Int64> _idSysContenedor)
		{
			return GetByIdSysContenedor(null, _idSysContenedor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FkSGAPedidoEntradaContenedor key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContenedor">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysContenedor(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysContenedor)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdSysContenedor");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSysContenedor", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSysContenedor", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FkSGAPedidoEntradaDptos key.
		/// </summary>
		/// <param name="_idDepartamento">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FkSGAPedidoEntradaDptos key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdDepartamento");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdDepartamento", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdDepartamento", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idSysMuelleDescarga">. null.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysMuelleDescarga(System.Nullable<System.Int32> _idSysMuelleDescarga)
		{
			return GetByIdSysMuelleDescarga(null, _idSysMuelleDescarga);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysMuelleDescarga">. null.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysMuelleDescarga(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysMuelleDescarga)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdSysMuelleDescarga");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdSysMuelleDescarga", DbType.Int32, _idSysMuelleDescarga);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSysMuelleDescarga", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSysMuelleDescarga", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FKConJProveedor230598 key.
		/// </summary>
		/// <param name="_idProveedor">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdProveedor(System.String _idProveedor)
		{
			return GetByIdProveedor(null, _idProveedor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FKConJProveedor230598 key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProveedor">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdProveedor");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdProveedor", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdProveedor", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FKConJTransportista749830 key.
		/// </summary>
		/// <param name="_idTransportista">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FKConJTransportista749830 key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransportista">. null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdTransportista");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdTransportista", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdTransportista", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idSysAlmacenMuestreo">. null.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysAlmacenMuestreo(System.Nullable<System.Int32> _idSysAlmacenMuestreo)
		{
			return GetByIdSysAlmacenMuestreo(null, _idSysAlmacenMuestreo);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacenMuestreo">. null.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAPedidoEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoEntrada> GetByIdSysAlmacenMuestreo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenMuestreo)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdSysAlmacenMuestreo");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacenMuestreo", DbType.Int32, _idSysAlmacenMuestreo);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSysAlmacenMuestreo", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSysAlmacenMuestreo", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			return tmp;
		}
					
		#endregion
		
		#region Get By Primary Key Functions

		/// <summary> 
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SGAPedidoEntrada Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoEntradaKey key)
		{
			return GetByIdPedidoEntrada(transactionManager, key.IdPedidoEntrada );
		}
		
		/// <summary>
			/// 	Gets a row from the DataSource based on its primary key.
			/// </summary>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
			/// <param name="_idPedidoEntrada">. Primary Key.</param>
			/// <remarks></remarks>
			/// <returns>Returns an instance of the Entity class.</returns>		
		public Obvobex.Altrix.Model.SGAPedidoEntrada GetByIdPedidoEntrada(TransactionManager transactionManager, System.Int64 _idPedidoEntrada)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_GetByIdPedidoEntrada");
			
			Obvobex.Altrix.Model.TList<SGAPedidoEntrada> tmp = new Obvobex.Altrix.Model.TList<SGAPedidoEntrada>();
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, _idPedidoEntrada);
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdPedidoEntrada", tmp));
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdPedidoEntrada", tmp));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			// The key lookup expects at most one row. No rows returns null, and more than one row
			// throws DataException.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

        #endregion
        
        #region Fill Methods
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object from its <see cref="DataSet"/>. 
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> used to populate the <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object.</param>
		public static TList<SGAPedidoEntrada> Fill(IDataReader reader, TList<SGAPedidoEntrada> rows)
		{
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAPedidoEntrada));
			
			// List change events are turned off while rows are added and turned back on at the
			// end. If reading throws, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.SGAPedidoEntrada c = new Obvobex.Altrix.Model.SGAPedidoEntrada();
				// Entity events are suppressed while the fields are set, so that filling a row
				// raises no change notifications.
				c.SuppressEntityEvents = true;
				
        			// The columns are read by position 0 to 19, so the stored procedures must
        			// return them in exactly this order. Custom fields are read by name after
        			// these.
        			c.IdPedidoEntrada = (long)reader[0];
			c.OriginalIdPedidoEntrada = c.IdPedidoEntrada;
							c.IdDocumento = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
										c.TipoDocumento = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
										c.IdProveedor = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
										c.RazonSocial = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
										c.IdPedidoDelProveedor = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
										c.IdTransportista = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
										c.MatriculaVehiculo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
        			// FechaEntrada, IdDepartamento and EstadoPedidoEntrada are cast without a null
        			// check, so a DBNull in any of them throws InvalidCastException.
        			c.FechaEntrada = (System.DateTime)reader[8];
        			c.IdDepartamento = (System.String)reader[9];
									c.IdSysContenedor = (reader.IsDBNull(10)) ? null : (System.Int64?)reader[10];
										c.CodigoContainer = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
										c.CodigoPrecintoContainer = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
										c.MuelleCarga = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
										c.ObservacionesPedido = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
        			c.EstadoPedidoEntrada = (int)reader[15];
									c.IdSysAlmacen = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
										c.ObservacionesDescarga = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
									c.IdSysMuelleDescarga = (reader.IsDBNull(18)) ? null : (System.Int32?)reader[18];
									c.IdSysAlmacenMuestreo = (reader.IsDBNull(19)) ? null : (System.Int32?)reader[19];
					
					if (customs != null)
					{
						foreach (LineaTabla custom in customs)
						{						
							// Each custom field is read by its column name. A custom field with no
							// matching column makes GetOrdinal throw.
							c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
						}
					}
												
				// AcceptChanges marks the row as unchanged, so a freshly loaded order is not seen
				// as modified or added.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
			
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> used to refresh this instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			// An empty reader leaves the entity as it is, without calling AcceptChanges.
			if (!reader.Read()) return;
			
			
			
				entity.IdPedidoEntrada = (long)reader[0];
			// The original key is read by column name, while the current key is read at position
			// 0. Both must refer to the same column.
			entity.OriginalIdPedidoEntrada = (long)reader["IdPedidoEntrada"];
				entity.IdDocumento = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
						entity.TipoDocumento = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
						entity.IdProveedor = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
						entity.RazonSocial = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
						entity.IdPedidoDelProveedor = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
						entity.IdTransportista = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
						entity.MatriculaVehiculo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				entity.FechaEntrada = (System.DateTime)reader[8];
				entity.IdDepartamento = (System.String)reader[9];
						entity.IdSysContenedor = (reader.IsDBNull(10)) ? null : (System.Int64?)reader[10];
						entity.CodigoContainer = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
						entity.CodigoPrecintoContainer = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
						entity.MuelleCarga = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
						entity.ObservacionesPedido = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				entity.EstadoPedidoEntrada = (int)reader[15];
						entity.IdSysAlmacen = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
						entity.ObservacionesDescarga = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
						entity.IdSysMuelleDescarga = (reader.IsDBNull(18)) ? null : (System.Int32?)reader[18];
						entity.IdSysAlmacenMuestreo = (reader.IsDBNull(19)) ? null : (System.Int32?)reader[19];
				
			entity.AcceptChanges();
		}
        
        /// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> used to refresh this instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			
			
				entity.IdPedidoEntrada = (long)dataRow["IdPedidoEntrada"];
			entity.OriginalIdPedidoEntrada = (long)dataRow["IdPedidoEntrada"];
				entity.IdDocumento = (Convert.IsDBNull(dataRow["IdDocumento"])) ? null : (System.String)dataRow["IdDocumento"];
						entity.TipoDocumento = (Convert.IsDBNull(dataRow["TipoDocumento"])) ? null : (System.String)dataRow["TipoDocumento"];
						entity.IdProveedor = (Convert.IsDBNull(dataRow["IdProveedor"])) ? null : (System.String)dataRow["IdProveedor"];
						entity.RazonSocial = (Convert.IsDBNull(dataRow["RazonSocial"])) ? null : (System.String)dataRow["RazonSocial"];
						entity.IdPedidoDelProveedor = (Convert.IsDBNull(dataRow["IdPedidoDelProveedor"])) ? null : (System.String)dataRow["IdPedidoDelProveedor"];
						entity.IdTransportista = (Convert.IsDBNull(dataRow["IdTransportista"])) ? null : (System.String)dataRow["IdTransportista"];
						entity.MatriculaVehiculo = (Convert.IsDBNull(dataRow["MatriculaVehiculo"])) ? null : (System.String)dataRow["MatriculaVehiculo"];
				entity.FechaEntrada = (System.DateTime)dataRow["FechaEntrada"];
				entity.IdDepartamento = (System.String)dataRow["IdDepartamento"];
						entity.IdSysContenedor = (Convert.IsDBNull(dataRow["IdSysContenedor"])) ? null : (System.Int64?)dataRow["IdSysContenedor"];
						entity.CodigoContainer = (Convert.IsDBNull(dataRow["CodigoContainer"])) ? null : (System.String)dataRow["CodigoContainer"];
						entity.CodigoPrecintoContainer = (Convert.IsDBNull(dataRow["CodigoPrecintoContainer"])) ? null : (System.String)dataRow["CodigoPrecintoContainer"];
						entity.MuelleCarga = (Convert.IsDBNull(dataRow["MuelleCarga"])) ? null : (System.String)dataRow["MuelleCarga"];
						entity.ObservacionesPedido = (Convert.IsDBNull(dataRow["ObservacionesPedido"])) ? null : (System.String)dataRow["ObservacionesPedido"];
				entity.EstadoPedidoEntrada = (int)dataRow["EstadoPedidoEntrada"];
						entity.IdSysAlmacen = (Convert.IsDBNull(dataRow["IdSysAlmacen"])) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
						entity.ObservacionesDescarga = (Convert.IsDBNull(dataRow["ObservacionesDescarga"])) ? null : (System.String)dataRow["ObservacionesDescarga"];
						entity.IdSysMuelleDescarga = (Convert.IsDBNull(dataRow["IdSysMuelleDescarga"])) ? null : (System.Int32?)dataRow["IdSysMuelleDescarga"];
						entity.IdSysAlmacenMuestreo = (Convert.IsDBNull(dataRow["IdSysAlmacenMuestreo"])) ? null : (System.Int32?)dataRow["IdSysAlmacenMuestreo"];
				
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections provided in the <see cref="IEntity"/> to the level specified 
		/// using the provided instance of the <see cref="TransactionManager"/>.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to make the calls to the database in.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object to load.</param>
		/// <param name="deep">Boolean. If true, load all nested related children objects. If false, load only the first level.</param>
		/// <param name="deepLoadType">Includes all, Includes Childs, Includes first Generation Childs</param>
		/// <param name="childTypes">Type Array. The only types we want to deep load.</param>
		/// <param name="innerList">Internal List. Prevents Circular Data Loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoEntrada entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
			{
				return;
			}

			// Handle all Single Entity properties for this business object

				#region IdSysAlmacenSource

			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen.GetValueOrDefault());
				if (deep && entity.IdSysAlmacenSource != null) 
				{
					// SkipChildren is set only while the parent is deep loaded and is cleared
					// afterwards. An exception in that call leaves it set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

				#region IdSysContenedorSource

			if (CanDeepLoad(entity, "Contenedor|IdSysContenedorSource", deepLoadType, innerList) && entity.IdSysContenedorSource == null)
			{				entity.IdSysContenedorSource = DataRepository.ContenedorProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor.GetValueOrDefault());
				if (deep && entity.IdSysContenedorSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ContenedorProvider.DeepLoad(transactionManager, entity.IdSysContenedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

				#region IdDepartamentoSource	
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);
				if (deep && entity.IdDepartamentoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

				#region IdSysMuelleDescargaSource

			if (CanDeepLoad(entity, "Almacen|IdSysMuelleDescargaSource", deepLoadType, innerList) && entity.IdSysMuelleDescargaSource == null)
			{				entity.IdSysMuelleDescargaSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysMuelleDescarga.GetValueOrDefault());
				if (deep && entity.IdSysMuelleDescargaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysMuelleDescargaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

				#region IdProveedorSource	
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor ?? string.Empty);
				if (deep && entity.IdProveedorSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

				#region IdTransportistaSource	
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) && entity.IdTransportistaSource == null)
			{				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
				if (deep && entity.IdTransportistaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

				#region IdSysAlmacenMuestreoSource

			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenMuestreoSource", deepLoadType, innerList) && entity.IdSysAlmacenMuestreoSource == null)
			{				entity.IdSysAlmacenMuestreoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenMuestreo.GetValueOrDefault());
				if (deep && entity.IdSysAlmacenMuestreoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenMuestreoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			// Handle all Collection Property Deep Loads for this business object
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepLoadType, innerList)) 
			{				// deep load child collection 
				// Child collections are reloaded and replaced on every call, unlike the parent
				// references above, which are filled only when null.
				entity.SGALineaPedidoEntradaCollection = DataRepository.SGALineaPedidoEntradaProvider.GetByIdPedidoEntrada(transactionManager, entity.IdPedidoEntrada);
				// Nested loads are queued only for non-empty collections, and they all run after
				// both collections have been fetched.
				if (deep && entity.SGALineaPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<SGALineaPedidoEntrada>) DataRepository.SGALineaPedidoEntradaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}	
			if (CanDeepLoad(entity, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepLoadType, innerList)) 
			{				// deep load child collection 
				entity.SGARecepcionPedidoCollection = DataRepository.SGARecepcionPedidoProvider.GetByIdPedidoEntrada(transactionManager, entity.IdPedidoEntrada);
				if (deep && entity.SGARecepcionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGARecepcionPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<SGARecepcionPedido>) DataRepository.SGARecepcionPedidoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// Execute all DeepLoad Operations
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued value is the argument array for DeepLoad, in the order that
				// DeepLoadHandle expects.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}		
		#endregion 
		
		#region Find and Exists Methods
		#region Find
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The IFilterParameterCollection instance that holds the parameters.</param>
		/// <param name="orderBy">The order-by clause.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TList<SGAPedidoEntrada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection param = null;
			if (parameters != null) 
			{
			    param = parameters.GetParameters();
			}
			else
			{
			    param = new SqlFilterParameterCollection();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic find command is built from the column enum, the filter parameters and
			// orderBy. A null parameter collection means no filter at all.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_Find_Dynamic", typeof(SGAPedidoEntradaColumn), param, orderBy) ;
			TList<SGAPedidoEntrada> tmp = new TList<Obvobex.Altrix.Model.SGAPedidoEntrada>();
			IDataReader reader;
			
			// Each filter parameter is added by its own name and DbType, so the names must match
			// the ones used when the command was built.
			for (int idx = 0; idx < param.Count; idx++)
			{
			    SqlFilterParameter p = param[idx];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Find", tmp));
			reader = null;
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
				OnDataRequested(new CommandEventArgs( commandWrapper, "Find", tmp));
			}
			
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk Insert all TList<T> items.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entities">The TList<T> instance to insert.</param>
		/// <example>
		/// <code>
		/// SGAPedidoEntradaProviderBase provider = new SGAPedidoEntradaProviderBase();
		///	TList&lt;SGAPedidoEntrada&gt; list = new TList&lt;SGAPedidoEntrada&gt;();
		/// list.Add(entity);
		/// provider.BulkInsert(TransactionManager, list);
		/// </code>
		/// </example>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.SGAPedidoEntrada> entities)
		{
			// If we have an active transaction, we need to use it
			// If not, we use whatever connectionstring we got and create a transaction around it.
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager makes the bulk copy share its connection and transaction.
			// Otherwise SqlBulkCopy opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
	
			// BulkCopyTimeout is given in seconds, so 360 allows six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SGAPedidoEntrada";		
			
			// Create Datatable
			DataTable dt = new DataTable();
			
				// The column order and types here must match the mappings below and the target
				// table, and AllowDBNull matches the required columns of Fill.
				DataColumn IdPedidoEntrada = dt.Columns.Add("IdPedidoEntrada", typeof(System.Int64));
				dt.Columns[0].AllowDBNull = false;
			
				DataColumn IdDocumento = dt.Columns.Add("IdDocumento", typeof(System.String));
				dt.Columns[1].AllowDBNull = true;
			
				DataColumn TipoDocumento = dt.Columns.Add("TipoDocumento", typeof(System.String));
				dt.Columns[2].AllowDBNull = true;
			
				DataColumn IdProveedor = dt.Columns.Add("IdProveedor", typeof(System.String));
				dt.Columns[3].AllowDBNull = true;
			
				DataColumn RazonSocial = dt.Columns.Add("RazonSocial", typeof(System.String));
				dt.Columns[4].AllowDBNull = true;
			
				DataColumn IdPedidoDelProveedor = dt.Columns.Add("IdPedidoDelProveedor", typeof(System.String));
				dt.Columns[5].AllowDBNull = true;
			
				DataColumn IdTransportista = dt.Columns.Add("IdTransportista", typeof(System.String));
				dt.Columns[6].AllowDBNull = true;
			
				DataColumn MatriculaVehiculo = dt.Columns.Add("MatriculaVehiculo", typeof(System.String));
				dt.Columns[7].AllowDBNull = true;
			
				DataColumn FechaEntrada = dt.Columns.Add("FechaEntrada", typeof(System.DateTime));
				dt.Columns[8].AllowDBNull = false;
			
				DataColumn IdDepartamento = dt.Columns.Add("IdDepartamento", typeof(System.String));
				dt.Columns[9].AllowDBNull = false;
			
				DataColumn IdSysContenedor = dt.Columns.Add("IdSysContenedor", typeof(System.Int64));
				dt.Columns[10].AllowDBNull = true;
			
				DataColumn CodigoContainer = dt.Columns.Add("CodigoContainer", typeof(System.String));
				dt.Columns[11].AllowDBNull = true;
			
				DataColumn CodigoPrecintoContainer = dt.Columns.Add("CodigoPrecintoContainer", typeof(System.String));
				dt.Columns[12].AllowDBNull = true;
			
				DataColumn MuelleCarga = dt.Columns.Add("MuelleCarga", typeof(System.String));
				dt.Columns[13].AllowDBNull = true;
			
				DataColumn ObservacionesPedido = dt.Columns.Add("ObservacionesPedido", typeof(System.String));
				dt.Columns[14].AllowDBNull = true;
			
				DataColumn EstadoPedidoEntrada = dt.Columns.Add("EstadoPedidoEntrada", typeof(System.Int32));
				dt.Columns[15].AllowDBNull = false;
			
				DataColumn IdSysAlmacen = dt.Columns.Add("IdSysAlmacen", typeof(System.Int32));
				dt.Columns[16].AllowDBNull = true;
			
				DataColumn ObservacionesDescarga = dt.Columns.Add("ObservacionesDescarga", typeof(System.String));
				dt.Columns[17].AllowDBNull = true;
			
				DataColumn IdSysMuelleDescarga = dt.Columns.Add("IdSysMuelleDescarga", typeof(System.Int32));
				dt.Columns[18].AllowDBNull = true;
			
				DataColumn IdSysAlmacenMuestreo = dt.Columns.Add("IdSysAlmacenMuestreo", typeof(System.Int32));
				dt.Columns[19].AllowDBNull = true;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdPedidoEntrada", "IdPedidoEntrada");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("RazonSocial", "RazonSocial");
			bulkCopy.ColumnMappings.Add("IdPedidoDelProveedor", "IdPedidoDelProveedor");
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista");
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			bulkCopy.ColumnMappings.Add("FechaEntrada", "FechaEntrada");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("IdSysContenedor", "IdSysContenedor");
			bulkCopy.ColumnMappings.Add("CodigoContainer", "CodigoContainer");
			bulkCopy.ColumnMappings.Add("CodigoPrecintoContainer", "CodigoPrecintoContainer");
			bulkCopy.ColumnMappings.Add("MuelleCarga", "MuelleCarga");
			bulkCopy.ColumnMappings.Add("ObservacionesPedido", "ObservacionesPedido");
			bulkCopy.ColumnMappings.Add("EstadoPedidoEntrada", "EstadoPedidoEntrada");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("ObservacionesDescarga", "ObservacionesDescarga");
			bulkCopy.ColumnMappings.Add("IdSysMuelleDescarga", "IdSysMuelleDescarga");
			bulkCopy.ColumnMappings.Add("IdSysAlmacenMuestreo", "IdSysAlmacenMuestreo");
			
			foreach (Obvobex.Altrix.Model.SGAPedidoEntrada entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					
							row["IdPedidoEntrada"] = entity.IdPedidoEntrada;
									row["IdDocumento"] = entity.IdDocumento;
									row["TipoDocumento"] = entity.TipoDocumento;
									row["IdProveedor"] = entity.IdProveedor;
									row["RazonSocial"] = entity.RazonSocial;
									row["IdPedidoDelProveedor"] = entity.IdPedidoDelProveedor;
									row["IdTransportista"] = entity.IdTransportista;
									row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
							row["FechaEntrada"] = entity.FechaEntrada;
							row["IdDepartamento"] = entity.IdDepartamento;
									// Nullable keys are stored as DBNull when they have no value,
									// because a DataRow does not accept a null Nullable directly.
									row["IdSysContenedor"] = entity.IdSysContenedor.HasValue ? (object)entity.IdSysContenedor.Value : System.DBNull.Value;
									row["CodigoContainer"] = entity.CodigoContainer;
									row["CodigoPrecintoContainer"] = entity.CodigoPrecintoContainer;
									row["MuelleCarga"] = entity.MuelleCarga;
									row["ObservacionesPedido"] = entity.ObservacionesPedido;
							row["EstadoPedidoEntrada"] = entity.EstadoPedidoEntrada;
									row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen.Value : System.DBNull.Value;
									row["ObservacionesDescarga"] = entity.ObservacionesDescarga;
									row["IdSysMuelleDescarga"] = entity.IdSysMuelleDescarga.HasValue ? (object)entity.IdSysMuelleDescarga.Value : System.DBNull.Value;
									row["IdSysAlmacenMuestreo"] = entity.IdSysAlmacenMuestreo.HasValue ? (object)entity.IdSysAlmacenMuestreo.Value : System.DBNull.Value;
					dt.Rows.Add(row);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The entities are marked unchanged only after WriteToServer returns, so a failed copy
			// leaves them in the Added state.
			foreach (Obvobex.Altrix.Model.SGAPedidoEntrada entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPedidoEntrada = entity.IdPedidoEntrada;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		
		#region Insert Methods

        /// <summary> 
        /// Inserts a Obvobex.Altrix.Model.SGAPedidoEntrada object into the database using a transaction
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object to insert.</param>
        /// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.SGAPedidoEntrada object will be updated
        /// with any new values provided by the datasource, such as an Id or Guid that is automatically generated.</remarks>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_Insert");
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Insert", entity));
			// IdPedidoEntrada is sent by the caller, so the key must be set before Insert is
			// called.
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdPedidoEntrada);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdProveedor);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).RazonSocial);
			database.AddInParameter(commandWrapper, "@IdPedidoDelProveedor", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdPedidoDelProveedor);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdTransportista);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@FechaEntrada", DbType.DateTime, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).FechaEntrada);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysContenedor.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysContenedor.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).CodigoContainer);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@MuelleCarga", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).MuelleCarga);
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).ObservacionesPedido);
			database.AddInParameter(commandWrapper, "@EstadoPedidoEntrada", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).EstadoPedidoEntrada);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacen.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacen.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesDescarga", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).ObservacionesDescarga);
			database.AddInParameter(commandWrapper, "@IdSysMuelleDescarga", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysMuelleDescarga.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysMuelleDescarga.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenMuestreo", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacenMuestreo.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacenMuestreo.Value : System.DBNull.Value);
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAPedidoEntrada));
			if (customs != null) 
			{
				foreach (LineaTabla custom in customs)
				{
					// Custom fields become extra parameters named after their field, so the stored
					// procedure must declare a parameter for each of them.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);																			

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
						
			// After the insert the current key becomes the original key, which Update later sends
			// as @OriginalIdPedidoEntrada.
			entity.OriginalIdPedidoEntrada = entity.IdPedidoEntrada;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs( commandWrapper, "Insert", entity));
			// The row count is turned into a boolean, so 0 rows gives false and any other count
			// gives true.
			return System.Convert.ToBoolean(results);
		}

        #endregion 

        #region Update Methods
        /// <summary>
		///  Update an existing row in the datasource with an associated transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoEntrada object to update.</param>
		/// <remarks>
		/// 	After updating the datasource, the Obvobex.Altrix.Model.SGAPedidoEntrada object will be updated
		///  with any new values provided by the datasource.  If it is a newly added row containing an
		///  identity or autoincrement column, then UniqueID property will contain the latest identity.
		/// </remarks>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoEntrada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoEntrada_Update");
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdPedidoEntrada);
			// OriginalIdPedidoEntrada identifies the row to update, which lets the key itself be
			// changed by the update.
			database.AddInParameter(commandWrapper, "@OriginalIdPedidoEntrada", DbType.Int64, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).OriginalIdPedidoEntrada);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdProveedor);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).RazonSocial);
			database.AddInParameter(commandWrapper, "@IdPedidoDelProveedor", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdPedidoDelProveedor);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdTransportista);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@FechaEntrada", DbType.DateTime, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).FechaEntrada);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysContenedor.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysContenedor.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).CodigoContainer);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@MuelleCarga", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).MuelleCarga);
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).ObservacionesPedido);
			database.AddInParameter(commandWrapper, "@EstadoPedidoEntrada", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).EstadoPedidoEntrada);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacen.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacen.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesDescarga", DbType.String, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).ObservacionesDescarga);
			database.AddInParameter(commandWrapper, "@IdSysMuelleDescarga", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysMuelleDescarga.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysMuelleDescarga.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenMuestreo", DbType.Int32, ((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacenMuestreo.HasValue ? (object)((Obvobex.Altrix.Model.SGAPedidoEntradaBase)entity).IdSysAlmacenMuestreo.Value : System.DBNull.Value);
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAPedidoEntrada));
			if (customs != null) 
			{
				foreach (LineaTabla custom in customs)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);																			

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
			
			// The original key is reset to the new key, so that a later update finds the row under
			// its current key.
			entity.OriginalIdPedidoEntrada = entity.IdPedidoEntrada;

			
			OnDataRequested(new CommandEventArgs( commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		#endregion UpdateMethods
		
			#region DeepSave Method
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SGAPedidoEntrada object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Property collections and all it's hierarchy provided in the <see cref="IEntity"/>.
		/// Internally this will wrap all calls in a single transaction using the provided instance of the <see cref="TransactionManager"/>.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to make the calls to the database in.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAPedidoEntrada"/> object to save.</param>
		/// <param name="deepSaveType">Includes all, Includes Childs, Includes first Generation Childs</param>
		/// <param name="childTypes">Type Array. The only types we want to deep save.</param>
		/// <param name="innerList">Internal List. Prevents Circular Saves.</param>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoEntrada entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
			{
				return false;
			}
		
			#region Composite Parent Properties
				
			// Save Source.IdSysAlmacenSource using Source Property - IdSysAlmacenSource
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager,  entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
				
			// Save Source.IdSysContenedorSource using Source Property - IdSysContenedorSource
			if (CanDeepSave(entity, "Contenedor|IdSysContenedorSource", deepSaveType, innerList) && entity.IdSysContenedorSource != null)
			{
				DataRepository.ContenedorProvider.Save(transactionManager,  entity.IdSysContenedorSource);
				entity.IdSysContenedor = entity.IdSysContenedorSource.IdSysContenedor;
			}
				
			// Save Source.IdDepartamentoSource using Source Property - IdDepartamentoSource
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager,  entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
				
			// Save Source.IdSysMuelleDescargaSource using Source Property - IdSysMuelleDescargaSource
			if (CanDeepSave(entity, "Almacen|IdSysMuelleDescargaSource", deepSaveType, innerList) && entity.IdSysMuelleDescargaSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager,  entity.IdSysMuelleDescargaSource);
				// The unloading dock reference is an Almacen record, so its key comes from
				// IdSysAlmacen and not from a dock-named property.
				entity.IdSysMuelleDescarga = entity.IdSysMuelleDescargaSource.IdSysAlmacen;
			}
				
			// Save Source.IdProveedorSource using Source Property - IdProveedorSource
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager,  entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
				
			// Save Source.IdTransportistaSource using Source Property - IdTransportistaSource
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) && entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager,  entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
				
			// Save Source.IdSysAlmacenMuestreoSource using Source Property - IdSysAlmacenMuestreoSource
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenMuestreoSource", deepSaveType, innerList) && entity.IdSysAlmacenMuestreoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager,  entity.IdSysAlmacenMuestreoSource);
				// The sampling warehouse is also an Almacen record, and its key is taken from
				// IdSysAlmacen.
				entity.IdSysAlmacenMuestreo = entity.IdSysAlmacenMuestreoSource.IdSysAlmacen;
			}
				
			
			#endregion
			
			#region Save Entity
			
			// An order that is not deleted is saved before its children, so that its
			// IdPedidoEntrada is in the database before any child row that refers to it is
			// written.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			
			#region Collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region SGALineaPedidoEntradaCollection
			// CanDeepSave receives the collection here and not the order, unlike the parent checks
			// above.
			if (CanDeepSave(entity.SGALineaPedidoEntradaCollection, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepSaveType, innerList))
			{
				// Update Foreign Key Property
				foreach (Obvobex.Altrix.Model.SGALineaPedidoEntrada obj in entity.SGALineaPedidoEntradaCollection)
				{
					// A child that carries its own order reference keeps that order's key. Only
					// children without one take the key of the order being saved.
					if (obj.IdPedidoEntradaSource != null)
					{
						obj.IdPedidoEntrada = obj.IdPedidoEntradaSource.IdPedidoEntrada;
					}
					else
					{
						obj.IdPedidoEntrada = entity.IdPedidoEntrada;
					}
				}
				
				// A collection is queued when it still has items or holds deleted items, because
				// removals also have to reach the database. An empty collection with no deletions
				// is skipped.
				if (entity.SGALineaPedidoEntradaCollection.Count > 0 || entity.SGALineaPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepSave,
					new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			#region SGARecepcionPedidoCollection
			if (CanDeepSave(entity.SGARecepcionPedidoCollection, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepSaveType, innerList))
			{
				// Update Foreign Key Property
				foreach (Obvobex.Altrix.Model.SGARecepcionPedido obj in entity.SGARecepcionPedidoCollection)
				{
					if (obj.IdPedidoEntradaSource != null)
					{
						obj.IdPedidoEntrada = obj.IdPedidoEntradaSource.IdPedidoEntrada;
					}
					else
					{
						obj.IdPedidoEntrada = entity.IdPedidoEntrada;
					}
				}
				
				if (entity.SGARecepcionPedidoCollection.Count > 0 || entity.SGARecepcionPedidoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGARecepcionPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepSave,
					new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
						
			
			
			// Recursive Deep Saves
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion
			
			
			#region Save Back References
			if (entity.IsDeleted)
			{
				// A deleted order is saved only after its child collections, so the lines and
				// receptions that point to it are removed or re-pointed before the order row
				// itself is deleted.
				this.Save(transactionManager, entity);
			}
			#endregion	
		
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
}
