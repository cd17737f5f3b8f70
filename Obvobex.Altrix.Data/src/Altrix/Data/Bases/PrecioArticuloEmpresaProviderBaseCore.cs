using Obvobex.Altrix.Data.SqlClient;
using System; 
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PrecioArticuloEmpresaProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods that is common to all database versions.
	/// </summary>
	public class PrecioArticuloEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PrecioArticuloEmpresa, Obvobex.Altrix.Model.PrecioArticuloEmpresaKey>
	{	
		#region Class Members
		
		private string _connectionString = null;
		
		#endregion Class Members
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="PrecioArticuloEmpresaProviderBaseCore"/> instance.
		///</summary>
		public PrecioArticuloEmpresaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion Properties

		#region Methods
		
		#region GetAll
		
		///<summary>
		/// Returns all rows from the PrecioArticuloEmpresa table.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> of <see cref="PrecioArticuloEmpresa"/> Entity objects.</returns>
		public override TList<PrecioArticuloEmpresa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_Get_List");
			IDataReader reader = null;
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;	
		}
		
		#endregion
		
		#region KeysDelete
		
		///<summary>
		/// Deletes a row from the PrecioArticuloEmpresa table.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, PrecioArticuloEmpresaKey key)
		{
			// The key object carries only IdPrecioArticulo, and that value alone identifies the
			// row to delete.
			return Delete(transactionManager, key.IdPrecioArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the PrecioArticuloEmpresa table.
		/// </summary>
		/// <remarks>
		/// Deletes based on a primary key(s).
		/// </remarks>
		/// <param name="_idPrecioArticulo"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_Delete]		
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idPrecioArticulo)
		{
			return Delete(null, _idPrecioArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the PrecioArticuloEmpresa table.
		/// </summary>
		/// <param name="_idPrecioArticulo"></param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_Delete]		
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idPrecioArticulo)
		{
			
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_Delete");
			
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdPrecioArticulo", DbType.Int64, _idPrecioArticulo);
			
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int returnValue = 0;
			if (transactionManager != null)
				returnValue = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				returnValue = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Raise a	DataRequested Event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
				
			// Zero affected rows means no row had that id, so the method returns false and raises
			// no error. Any nonzero count returns true, which is what Convert.ToBoolean does with
			// a nonzero int. Reaching this point therefore means the delete procedure reported at
			// least one affected row.
			if (returnValue == 0)
				return false;

			commandWrapper = null;

			return Convert.ToBoolean(returnValue);
		}
		
		#endregion
		
		#region GetByIdSysArticuloEmpresa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_PrecioArticuloEmpresa_IdSysArticuloEmpresa index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdSysArticuloEmpresa]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>		
		public TList<PrecioArticuloEmpresa> GetByIdSysArticuloEmpresa(System.Int64? _idSysArticuloEmpresa)
		{
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_PrecioArticuloEmpresa_IdSysArticuloEmpresa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdSysArticuloEmpresa]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Int64? _idSysArticuloEmpresa)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdSysArticuloEmpresa");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region GetByIdArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_PrecioArticuloEmpresa_IdArticulo_FechaPrecio index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdArticulo]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>		
		public TList<PrecioArticuloEmpresa> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_PrecioArticuloEmpresa_IdArticulo_FechaPrecio index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdArticulo]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdArticulo");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region GetByIdSysEmpresa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_S_Empresa foreign key.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdSysEmpresa]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>		
		public TList<PrecioArticuloEmpresa> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_S_Empresa foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdSysEmpresa]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdSysEmpresa");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region GetByIdMoneda
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_Monedas foreign key.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdMoneda]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>		
		public TList<PrecioArticuloEmpresa> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_Monedas foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdMoneda]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdMoneda");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region GetByIdTarifa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_S_Tarifa foreign key.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdTarifa]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>		
		public TList<PrecioArticuloEmpresa> GetByIdTarifa(System.Int64? _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_S_Tarifa foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdTarifa]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdTarifa");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region GetByIdUnidadPrecio
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_Unidades_IdUnidadPrecio foreign key.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdUnidadPrecio]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>		
		public TList<PrecioArticuloEmpresa> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PrecioArticuloEmpresa_FK_Unidades_IdUnidadPrecio foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idUnidadPrecio"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdUnidadPrecio]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdUnidadPrecio");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region KeysGet

		///<summary>
		/// Returns a business object from row values on the PrecioArticuloEmpresa table.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of PrecioArticuloEmpresa class.</returns>
		public override PrecioArticuloEmpresa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PrecioArticuloEmpresaKey key)
		{
			// Resolves the key through the primary key lookup. A missing row returns null rather
			// than throwing.
			return GetByIdPrecioArticulo(transactionManager, key.IdPrecioArticulo);
		}
		
		#endregion

		#region GetByIdPrecioArticulo

		///<summary>
		///	Gets a row from the datasource based on its primary key. 		
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPrecioArticulo"></param>
		/// <remarks>
		/// Stored Procedure: [dbo].[PrecioArticuloEmpresa_GetByIdPrecioArticulo]
		/// </remarks>
		/// <returns> A <see cref="PrecioArticuloEmpresa"/> class object, null if not found.</returns>		
		public Obvobex.Altrix.Model.PrecioArticuloEmpresa GetByIdPrecioArticulo(TransactionManager transactionManager, System.Int64 _idPrecioArticulo)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdPrecioArticulo");
			
			TList<PrecioArticuloEmpresa> tmp = new TList<PrecioArticuloEmpresa>();
			
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdPrecioArticulo", DbType.Int64, _idPrecioArticulo);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrecioArticulo", tmp));				

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, tmp);
				
				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrecioArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The primary key procedure should yield at most one row. One row is returned as the
			// entity, no rows returns null so callers can test for "not found" without an
			// exception, and two or more rows throw, because picking one of them would hide a
			// duplicate key.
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
				// multiple records returned for a "single row" stored procedure
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

		#region GetByIdSysEmpresaFechaPrecio
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_PrecioArticuloEmpresa_IdSysEmpresa_FechaPrecio index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_fechaPrecio"></param>
		/// <remarks>
		/// Stored Procedure:		[dbo].[PrecioArticuloEmpresa_GetByIdSysEmpresaFechaPrecio]
		/// </remarks>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> class object.</returns>
		public TList<PrecioArticuloEmpresa> GetByIdSysEmpresaFechaPrecio(TransactionManager transactionManager, System.Int64? _idSysEmpresa, System.DateTime _fechaPrecio)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_GetByIdSysEmpresaFechaPrecio");
			
			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			// FechaPrecio is required here. A null IdSysEmpresa is passed as a null parameter
			// value.
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, _fechaPrecio);
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresaFechaPrecio", entityList));			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);

				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresaFechaPrecio", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion

		#region Fill

		/// <summary> 
		/// 	Fills a <see cref="PrecioArticuloEmpresa"/> Entity.
		/// </summary>
		/// <remarks>
		/// After fetching the results from a datasource, this method fills objects of a className with the data in the
		/// IDataReader.
		/// </remarks>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection of rows to fill.</param>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> object.</returns>
		public static TList<PrecioArticuloEmpresa> Fill(IDataReader reader, TList<PrecioArticuloEmpresa> rows)
		{
			// The custom field list is looked up once per call and not once per row. Each custom
			// field name must exist as a column in the result set, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PrecioArticuloEmpresa));
			// List change events are turned off while rows are added, so that bound listeners get
			// no notification per row. They are turned back on only after the loop ends, and if a
			// cast throws partway through they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				PrecioArticuloEmpresa c = new PrecioArticuloEmpresa();
				// Entity events are suppressed while the fields are assigned, so that filling the
				// object from the database does not raise change notifications.
				c.SuppressEntityEvents = true;
				// The columns are read by ordinal. The stored procedures must return the 18 base
				// columns in exactly this order, 0 to 17, with any custom fields after them. Only
				// the columns wrapped in IsDBNull checks may be null, and a DBNull in any other
				// column throws on the cast.
				c.IdPrecioArticulo = (System.Int64)reader[0];
				c.IdArticulo = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.FechaPrecio = (System.DateTime)reader[2];
				c.PrecioVenta = (System.Decimal)reader[3];
				c.MargenVentas = (System.Decimal)reader[4];
				c.PrecioCoste = (System.Decimal)reader[5];
				c.Observaciones = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdUnidadPrecio = (System.String)reader[7];
				c.DtoVentas = (System.Decimal)reader[8];
				c.IdMoneda = (System.String)reader[9];
				c.ObservacionesPrecio = (reader.IsDBNull(10))?null:(System.String)reader[10];
				c.IdTarifa = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
				c.IdSysEmpresa = (reader.IsDBNull(12))?null:(System.Int64?)reader[12];
				c.TipoDocumento = (reader.IsDBNull(13))?null:(System.String)reader[13];
				c.IdDocumento = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.IdLineaDocumento = (reader.IsDBNull(15))?null:(System.Int64?)reader[15];
				c.FactorCambioDivisas = (System.Decimal)reader[16];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(17))?null:(System.Int64?)reader[17];
				// fill custom properties
				if (customFields != null)
				{
					foreach (LineaTabla customProperty in customFields)
					{
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so that a later Save
				// does not write back values that came straight from the database.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		///<summary>
		/// Refreshes the <see cref="PrecioArticuloEmpresa"/> object from the <see cref="IDataReader"/>.
		///</summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="PrecioArticuloEmpresa"/> object.</param>
		public static void RefreshEntity(IDataReader reader, PrecioArticuloEmpresa entity)
		{
			// An empty reader leaves the entity untouched, with no error. Only the first row is
			// read.
			if (!reader.Read()) return;
			
			entity.IdPrecioArticulo = (System.Int64)reader[0];
			entity.IdArticulo = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.FechaPrecio = (System.DateTime)reader[2];
			entity.PrecioVenta = (System.Decimal)reader[3];
			entity.MargenVentas = (System.Decimal)reader[4];
			entity.PrecioCoste = (System.Decimal)reader[5];
			entity.Observaciones = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdUnidadPrecio = (System.String)reader[7];
			entity.DtoVentas = (System.Decimal)reader[8];
			entity.IdMoneda = (System.String)reader[9];
			entity.ObservacionesPrecio = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.IdTarifa = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
			entity.IdSysEmpresa = (reader.IsDBNull(12))?null:(System.Int64?)reader[12];
			entity.TipoDocumento = (reader.IsDBNull(13))?null:(System.String)reader[13];
			entity.IdDocumento = (reader.IsDBNull(14))?null:(System.String)reader[14];
			entity.IdLineaDocumento = (reader.IsDBNull(15))?null:(System.Int64?)reader[15];
			entity.FactorCambioDivisas = (System.Decimal)reader[16];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(17))?null:(System.Int64?)reader[17];
			entity.AcceptChanges();
		}

		///<summary>
		/// Refreshes the <see cref="PrecioArticuloEmpresa"/> object from the <see cref="DataSet"/>.
		///</summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="PrecioArticuloEmpresa"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, PrecioArticuloEmpresa entity)
		{
			// Only the first row of the first table is used, and an empty result throws at this
			// point. This overload matches columns by name, while the reader overload above
			// matches them by ordinal.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPrecioArticulo = (System.Int64)dataRow["IdPrecioArticulo"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.FechaPrecio = (System.DateTime)dataRow["FechaPrecio"];
			entity.PrecioVenta = (System.Decimal)dataRow["PrecioVenta"];
			entity.MargenVentas = (System.Decimal)dataRow["MargenVentas"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.DtoVentas = (System.Decimal)dataRow["DtoVentas"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.ObservacionesPrecio = Convert.IsDBNull(dataRow["ObservacionesPrecio"]) ? null : (System.String)dataRow["ObservacionesPrecio"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (System.String)dataRow["TipoDocumento"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdLineaDocumento = Convert.IsDBNull(dataRow["IdLineaDocumento"]) ? null : (System.Int64?)dataRow["IdLineaDocumento"];
			entity.FactorCambioDivisas = (System.Decimal)dataRow["FactorCambioDivisas"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Int64?)dataRow["IdSysArticuloEmpresa"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and all child property collections
		/// related to the object including the property collections of the properties that
		/// is a type of <see cref="IEntity"/> to N Levels Deep based on <see cref="DeepLoadType"/>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">A <see cref="PrecioArticuloEmpresa"/> object.</param>
		/// <param name="deep">Boolean. Set to <c>True</c>, to perform Deep Loading/</param>
		/// <param name="deepLoadType">Enumeration value of type <see cref="DeepLoadType"/> that 
		/// indicates include and exclude filter types.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of member property types to Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is to be used for tracking the related objects that
		/// has already been Loaded to avoid recurring.</param>
		public override void DeepLoad(TransactionManager transactionManager, PrecioArticuloEmpresa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region ArticuloEmpresa
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloEmpresaSource == null)
			{
				// A null IdSysArticuloEmpresa becomes 0 through GetValueOrDefault, so the lookup
				// still runs, with key 0. Whether that finds a row depends on the data.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa.GetValueOrDefault(0));

				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					// SkipChildren is set to true around the recursive call so that loading this
					// parent does not expand its own child collections. It is reset to false
					// afterwards. If the call throws, the reset is skipped and the flag stays true
					// on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			 
			#region Articulos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is passed as an empty string, because the lookup takes a
				// non-null string key.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);

				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			 
			#region Empresas
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// A null IdSysEmpresa becomes 0 through GetValueOrDefault, the same way as the
				// item key above.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa.GetValueOrDefault(0));

				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			 
			#region Monedas
			// RelationshipType.ManyToOne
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
			 
			#region Tarifa
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// A null IdTarifa becomes 0 through GetValueOrDefault, the same way as the other
				// nullable keys.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa.GetValueOrDefault(0));

				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			 
			#region Unidades
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// IdUnidadPrecio is matched against the Unidades key named IdUnidadBase.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);

				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// This dictionary is also never filled here, so the loop below does nothing for this
			// entity.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PrecioArticuloEmpresa object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Using this method will also Save the entire object graph. 
		/// <para>Delete is not supported using this method, but all INSERTS and UPDATES are supported.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">A <see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deepSaveType">Enumeration value of type <see cref="DeepSaveType"/> that 
		/// indicates include and exclude filter types.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of member property types to Include or Exclude from Save</param>
		public override bool DeepSave(TransactionManager transactionManager, PrecioArticuloEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region ArticuloEmpresa
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloEmpresaSource != null)
			{
				// Each parent is saved first and then its key is copied back into this entity's
				// foreign key field. That way a newly inserted parent's generated id is what gets
				// stored when the root is saved further down.
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}
			#endregion 
			
			#region Articulos
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Empresas
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Monedas
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Tarifa
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region Unidades
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The unit link is kept through IdUnidadBase on the Unidades entity, the same key
				// that DeepLoad uses to fetch it.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// This dictionary is never filled in this class, so the loop below runs zero times. It
			// is kept so the save sequence keeps the same shape as providers that do register
			// child handlers.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
			
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if it was deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion 

		#region Find

		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">A string that contains the ORDER BY SQL clause that applies to the select query.</param>
		/// <returns>A <see cref="PrecioArticuloEmpresa"/> instance</returns>
		public override TList<PrecioArticuloEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// conditions.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_Find_Dynamic", typeof(PrecioArticuloEmpresaColumn), sqlParams, orderBy);
			
			
			foreach (SqlFilterParameter parameter in sqlParams)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<PrecioArticuloEmpresa> entityList = new TList<PrecioArticuloEmpresa>();
			// Raise a	DataRequesting Event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, entityList);
				
				// Raise a	DataRequested Event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			

			return entityList;	
		}
		
		#endregion Find

		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a list of <see cref="PrecioArticuloEmpresa"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entities">List of <see cref="PrecioArticuloEmpresa"/> objects</param>	
		public override void BulkInsert (Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrecioArticuloEmpresa> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction exists, the bulk copy uses that transaction's connection
			// and SqlTransaction so it commits or rolls back with the rest of the work. Otherwise
			// SqlBulkCopy opens its own connection from the connection string and runs outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(
					conn,
					SqlBulkCopyOptions.CheckConstraints,
					tran
				);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360; //seconds
			bulkCopy.DestinationTableName = "PrecioArticuloEmpresa";
			
			// The columns of this DataTable mirror the table's column names and their nullability.
			// The AllowDBNull flags match the IsDBNull checks in Fill, so a null in a non-nullable
			// column is caught locally when the row is added, before anything is sent.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			dataColumn = dataTable.Columns.Add("IdPrecioArticulo", typeof(System.Int64));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("FechaPrecio", typeof(System.DateTime));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("PrecioVenta", typeof(System.Decimal));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("MargenVentas", typeof(System.Decimal));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("DtoVentas", typeof(System.Decimal));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("ObservacionesPrecio", typeof(System.String));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("IdLineaDocumento", typeof(System.Int64));
			dataColumn.AllowDBNull  = true;
			
			dataColumn = dataTable.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			dataColumn.AllowDBNull  = false;
			
			dataColumn = dataTable.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			dataColumn.AllowDBNull  = true;
			
			// Add Mapping
			bulkCopy.ColumnMappings.Add("IdPrecioArticulo", "IdPrecioArticulo");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("FechaPrecio", "FechaPrecio");
			bulkCopy.ColumnMappings.Add("PrecioVenta", "PrecioVenta");
			bulkCopy.ColumnMappings.Add("MargenVentas", "MargenVentas");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("DtoVentas", "DtoVentas");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("ObservacionesPrecio", "ObservacionesPrecio");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdLineaDocumento", "IdLineaDocumento");
			bulkCopy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas");
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa");
			
			foreach (PrecioArticuloEmpresa entity in entities)
			{
				// Only entities in the Added state are copied into the bulk table. Modified,
				// deleted and unchanged entities in the list are skipped, and they are not written
				// to the server by this method.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
				
					// The caller's IdPrecioArticulo is sent as it is, unlike Insert, which takes
					// the key back from the server. Entities that were never given a key all carry
					// the same default value here.
					dataRow["IdPrecioArticulo"] = entity.IdPrecioArticulo;
					// Null strings and nullable values are handled differently in this method.
					// Null strings are assigned directly, which a DataRow stores as DBNull, while
					// the nullable Int64 fields are mapped to DBNull.Value explicitly.
					dataRow["IdArticulo"] = entity.IdArticulo;
					dataRow["FechaPrecio"] = entity.FechaPrecio;
					dataRow["PrecioVenta"] = entity.PrecioVenta;
					dataRow["MargenVentas"] = entity.MargenVentas;
					dataRow["PrecioCoste"] = entity.PrecioCoste;
					dataRow["Observaciones"] = entity.Observaciones;
					dataRow["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					dataRow["DtoVentas"] = entity.DtoVentas;
					dataRow["IdMoneda"] = entity.IdMoneda;
					dataRow["ObservacionesPrecio"] = entity.ObservacionesPrecio;
					dataRow["IdTarifa"] = entity.IdTarifa.HasValue ? (object) entity.IdTarifa  : System.DBNull.Value;
					dataRow["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa  : System.DBNull.Value;
					dataRow["TipoDocumento"] = entity.TipoDocumento;
					dataRow["IdDocumento"] = entity.IdDocumento;
					dataRow["IdLineaDocumento"] = entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento  : System.DBNull.Value;
					dataRow["FactorCambioDivisas"] = entity.FactorCambioDivisas;
					dataRow["IdSysArticuloEmpresa"] = entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa  : System.DBNull.Value;
					
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// The whole table goes in one WriteToServer call, with the 360 second timeout set
			// above. CheckConstraints makes the server enforce check and foreign key constraints
			// during the copy, so a single bad row fails the call before any entity is accepted
			// below.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after WriteToServer returns without an exception. This runs
			// as a second pass over the same Added filter, so if the copy throws, every entity
			// keeps its Added state and can be retried.
			foreach (PrecioArticuloEmpresa entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="PrecioArticuloEmpresa"/> object.
		/// </summary>
		/// <remarks>
		/// Inserts the <see cref="PrecioArticuloEmpresa"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="PrecioArticuloEmpresa"/> object.</param>
		/// <remarks>
		/// Stored Procedure:
		/// 			[dbo].[PrecioArticuloEmpresa_Insert]
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, PrecioArticuloEmpresa entity)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Direct parameters
			database.AddOutParameter(commandWrapper, "@IdPrecioArticulo", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, entity.FechaPrecio);
			// PrecioVenta and PrecioCoste are sent as Currency, while the other amounts are sent
			// as Decimal. The scale of each type then applies to the value that is stored.
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@MargenVentas", DbType.Decimal, entity.MargenVentas);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@ObservacionesPrecio", DbType.String, entity.ObservacionesPrecio);
			// Nullable keys are sent as DBNull.Value when they have no value, while null strings
			// are passed through directly.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, (entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, (entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa  : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PrecioArticuloEmpresa));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					// Each custom field becomes a parameter named after its field, so the insert
					// procedure must declare a parameter with that same name.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo,  Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
				
			// The key is only known after the procedure has run, because it comes back through the
			// output parameter declared above as an 8 byte Int64. It must be read after
			// ExecuteNonQuery. The unboxing cast throws if the procedure leaves the output as
			// DBNull.
			entity.IdPrecioArticulo = (System.Int64)database.GetParameterValue(commandWrapper, "@IdPrecioArticulo");

			// AcceptChanges runs only after the generated key is copied in, so the entity is
			// marked unchanged with its real identity. A later Save then issues an update, not a
			// second insert.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is the affected row count turned into a bool. Zero becomes false and any
			// positive count becomes true. The entity has already been accepted at this point
			// whatever the count was.
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the PrecioArticuloEmpresa table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="PrecioArticuloEmpresa"/> object.</param>
		/// <remarks>
		/// Updates an existing row in the 'PrecioArticuloEmpresa' table.
		/// </remarks>
		/// <remarks>
		/// Stored Procedure:
		/// 			[dbo].[PrecioArticuloEmpresa_Update]
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, PrecioArticuloEmpresa entity)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Create Instance of the Command object using the StoredProcedureProvider
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrecioArticuloEmpresa_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Direct parameters
			database.AddInParameter(commandWrapper, "@IdPrecioArticulo", DbType.Int64, entity.IdPrecioArticulo);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, entity.FechaPrecio);
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@MargenVentas", DbType.Decimal, entity.MargenVentas);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@ObservacionesPrecio", DbType.String, entity.ObservacionesPrecio);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, (entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, (entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa : System.DBNull.Value) );
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PrecioArticuloEmpresa));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					// The update procedure must also declare a parameter for every custom field,
					// with the same name.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo,  Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

            // AcceptChanges runs even when zero rows were updated, for example when no row with
            // this IdPrecioArticulo exists. Callers must check the returned bool to tell a missing
            // row from a successful update.
            entity.AcceptChanges();
			// Returns false when the update procedure affected no rows. Any nonzero count returns
			// true.
			return (Convert.ToBoolean(results));
		}
				
		#endregion
		#endregion
	} // end class
} // end namespace
