using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#region Using Directives
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// LineaCosteIncidencia_ProviderBaseCore castom mainpulation class 
	///</summary>
	///<remarks>
	///</remarks>
	public class LineaCosteIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaCosteIncidencia, Obvobex.Altrix.Model.LineaCosteIncidenciaKey>
	{	
		#region "Helper methods"
		///<summary>
		/// 	Definimos la conexión con la base de datos
		///</summary>
		private string _connectionString;

		///<summary>
		/// 	Definimos la conexión con la base de datos
		///</summary>
		public LineaCosteIncidenciaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
        
		///<summary>
		/// Propiedad ConnectionString
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		#endregion "Helper methods"



		#region GetAll methods
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetAll(TransactionManager transactionManager)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new  Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				 	
				// A null transaction manager runs the command on its own connection, outside any
				// transaction.
				if (transactionManager != null)
				{
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or the events throw, so the connection is
				// released.
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		#region Delete methods

			
	
		///	<summary>
		///		This method deletes a record from the 'LineaCosteIncidencia' table that matches the specified criteria.
		/// </summary>	
		/// <param name="key">The unique identifier of the record to delete.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCosteIncidenciaKey key)
		{
			// The composite key contributes only IdLineaCosteIncidencia.
			return Delete(transactionManager, key.IdLineaCosteIncidencia);
		}
		
		
		/// <summary>
		/// 	This methods deletes a record from the 'LineaCosteIncidencia' table that matches the specified criteria.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia">. Primary Key.</param>
		public bool Delete(long _idLineaCosteIncidencia)
		{
			return Delete(null, _idLineaCosteIncidencia);
		}
		/// <summary>
		/// 	This methods deletes a record from the 'LineaCosteIncidencia' table that matches the specified criteria.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, long _idLineaCosteIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaCosteIncidencia", DbType.Int64, _idLineaCosteIncidencia);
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
			
			// A result of zero means no row matched the key, and false is returned. Any non-zero
			// count converts to true.
			if (results == 0) { return false; } 
			commandWrapper = null;
			return Convert.ToBoolean(results);
		} 
		#endregion
		
		
		#region GetByIdSysArticuloEmpresa methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdSysArticuloEmpresa. 
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"> Characteristic System.Nullable<System.Int64>, corresponds to the IdSysArticuloEmpresa field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdSysArticuloEmpresa. 
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"> Characteristic System.Nullable<System.Int64>, corresponds to the IdSysArticuloEmpresa field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdSysArticuloEmpresa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", tmp));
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
		
		#region GetByIdArticulo methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdArticulo. 
		/// </summary>
		/// <param name="_idArticulo"> Characteristic System.String, corresponds to the IdArticulo field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdArticulo. 
		/// </summary>
		/// <param name="_idArticulo"> Characteristic System.String, corresponds to the IdArticulo field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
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
		
		#region GetByIdLineaIncidencia methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdLineaIncidencia. 
		/// </summary>
		/// <param name="_idLineaIncidencia"> Characteristic System.Nullable<System.Int64>, corresponds to the IdLineaIncidencia field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdLineaIncidencia(System.Nullable<System.Int64> _idLineaIncidencia)
		{
			return GetByIdLineaIncidencia(null, _idLineaIncidencia);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdLineaIncidencia. 
		/// </summary>
		/// <param name="_idLineaIncidencia"> Characteristic System.Nullable<System.Int64>, corresponds to the IdLineaIncidencia field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdLineaIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdLineaIncidencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", DbType.Int64, _idLineaIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaIncidencia", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaIncidencia", tmp));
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
		
		#region GetByIdMoneda methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdMoneda. 
		/// </summary>
		/// <param name="_idMoneda"> Characteristic System.String, corresponds to the IdMoneda field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdMoneda(string _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdMoneda. 
		/// </summary>
		/// <param name="_idMoneda"> Characteristic System.String, corresponds to the IdMoneda field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdMoneda");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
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
		
		#region GetByIdTabla methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdTabla. 
		/// </summary>
		/// <param name="_idTabla"> Characteristic System.Nullable<System.Int32>, corresponds to the IdTabla field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdTabla. 
		/// </summary>
		/// <param name="_idTabla"> Characteristic System.Nullable<System.Int32>, corresponds to the IdTabla field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdTabla(TransactionManager transactionManager, System.Nullable<System.Int32> _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdTabla");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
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
		
		#region GetByIdTipoTratamiento methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdTipoTratamiento. 
		/// </summary>
		/// <param name="_idTipoTratamiento"> Characteristic System.Nullable<System.Int32>, corresponds to the IdTipoTratamiento field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdTipoTratamiento. 
		/// </summary>
		/// <param name="_idTipoTratamiento"> Characteristic System.Nullable<System.Int32>, corresponds to the IdTipoTratamiento field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdTipoTratamiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdTipoTratamiento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, _idTipoTratamiento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tmp));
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
		
		#region GetByIdUnidadBase methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdUnidadBase. 
		/// </summary>
		/// <param name="_idUnidadBase"> Characteristic System.String, corresponds to the IdUnidadBase field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdUnidadBase(string _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdUnidadBase. 
		/// </summary>
		/// <param name="_idUnidadBase"> Characteristic System.String, corresponds to the IdUnidadBase field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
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
		
		#region GetByIdUnidadPrecio methods
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdUnidadPrecio. 
		/// </summary>
		/// <param name="_idUnidadPrecio"> Characteristic System.String, corresponds to the IdUnidadPrecio field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		/// <summary>
		/// 	This method select records in the 'LineaCosteIncidencia' table by IdUnidadPrecio. 
		/// </summary>
		/// <param name="_idUnidadPrecio"> Characteristic System.String, corresponds to the IdUnidadPrecio field in LineaCosteIncidencia. </param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdUnidadPrecio(TransactionManager transactionManager, string _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdUnidadPrecio");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));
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

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// 	Returns an instance of the Entity class.
		///		If a match is not found, returns a null reference(Nothing in Visual Basic).
		///	</returns>
		public override Obvobex.Altrix.Model.LineaCosteIncidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCosteIncidenciaKey key)
		{
			// This returns null when no row matches the key.
			return GetByIdLineaCosteIncidencia(transactionManager, key.IdLineaCosteIncidencia);
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the 'IX_LINEACOSTEINCIDENCIA_IdIncidencia' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"> Characteristic corresponds to the IdIncidencia field in LineaCosteIncidencia. </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaCosteIncidencia instances.
		///		Returns an empty collection if there are no results.
		///	</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetByIdIncidencia(TransactionManager transactionManager, System.Int64 _idIncidencia)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdIncidencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK__LineaCos__D6291C8B23E28D8B' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaCosteIncidencia"> Characteristic corresponds to the IdLineaCosteIncidencia field in LineaCosteIncidencia. </param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.LineaCosteIncidencia GetByIdLineaCosteIncidencia(TransactionManager transactionManager, System.Int64 _idLineaCosteIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_GetByIdLineaCosteIncidencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdLineaCosteIncidencia", DbType.Int64, _idLineaCosteIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaCosteIncidencia", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaCosteIncidencia", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			// The key lookup is expected to match at most one row. Zero rows returns null, and
			// more than one throws a DataException instead of picking a row arbitrarily.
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
		
		#endregion Get By Index Functions
		
	#region Custom Methods

		///<summary>
		/// 	Gets rows from the custom procedure 'LineaCosteIncidencia_GetFullCostesByIdIncidencia'.
		///</summary>
		///<param name="idIncidencia"> Characteristic corresponds to the IdIncidencia field in LineaCosteIncidencia. </param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.LineaCosteIncidencia instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetFullCostesByIdIncidencia(System.Nullable<System.Int64> idIncidencia)
		{
			return GetFullCostesByIdIncidencia(null, idIncidencia);
		}
		
		///<summary>
		/// 	Gets rows from the custom procedure 'LineaCosteIncidencia_GetFullCostesByIdIncidencia'.
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.LineaCosteIncidencia instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> GetFullCostesByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure is requested by name directly, not through StoredProcedureProvider,
			// so the leading underscore is part of the name the database must expose.
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_LineaCosteIncidencia_GetFullCostesByIdIncidencia");
			
			database.AddInParameter(commandWrapper, "@IdIncidencia", System.Data.DbType.Int64, idIncidencia);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullCostesByIdIncidencia", tmp));
			
			IDataReader reader = null;
			
			// The reader is created outside the try block. If execution throws, nothing is left
			// open here. If Fill throws, the finally block still closes the reader.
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
				Fill(reader, tmp);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			// OnDataRequested runs after the reader is closed, unlike the other queries, which
			// raise it before closing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullCostesByIdIncidencia", tmp));
			
			return tmp;
		}
		
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// 	Fill a TList&lt;LineaCosteIncidencia&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static TList<LineaCosteIncidencia> Fill(IDataReader reader, TList<LineaCosteIncidencia> rows)
		{
			
			// get the custom fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCosteIncidencia));
			
			// List change notifications are suspended while rows are added, so listeners get no
			// event per row. They are restored only if reading completes.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaCosteIncidencia c = new LineaCosteIncidencia();
				// Entity events are suppressed while the fields are set, so loading from the
				// database does not count as user edits.
				c.SuppressEntityEvents = true;
				// Fill reads every column by ordinal, taking the enum value minus one, so the enum
				// is treated as 1-based. The stored procedures must therefore return the columns
				// in exactly the order of LineaCosteIncidenciaColumn. Reordering a SELECT list
				// shifts every value and breaks the casts.
				c.IdLineaCosteIncidencia = (System.Int64)reader[((int)LineaCosteIncidenciaColumn.IdLineaCosteIncidencia - 1)];
				c.OriginalIdLineaCosteIncidencia = c.IdLineaCosteIncidencia;
				c.IdIncidencia = (System.Int64)reader[((int)LineaCosteIncidenciaColumn.IdIncidencia - 1)];
				// Columns that allow null are checked first. The required columns are cast
				// directly and throw on DBNull.
				c.IdArticulo = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdArticulo - 1)) ? null : (System.String)reader[((int)LineaCosteIncidenciaColumn.IdArticulo - 1)]);
				c.Unidades = (System.Decimal)reader[((int)LineaCosteIncidenciaColumn.Unidades - 1)];
				c.IdUnidadBase = (System.String)reader[((int)LineaCosteIncidenciaColumn.IdUnidadBase - 1)];
				c.PrecioCoste = (System.Decimal)reader[((int)LineaCosteIncidenciaColumn.PrecioCoste - 1)];
				c.IdUnidadPrecio = (System.String)reader[((int)LineaCosteIncidenciaColumn.IdUnidadPrecio - 1)];
				c.IdMoneda = (System.String)reader[((int)LineaCosteIncidenciaColumn.IdMoneda - 1)];
				c.Descripcion = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.Descripcion - 1)) ? null : (System.String)reader[((int)LineaCosteIncidenciaColumn.Descripcion - 1)]);
				c.ImporteTotal = (System.Decimal)reader[((int)LineaCosteIncidenciaColumn.ImporteTotal - 1)];
				c.IdLineaIncidencia = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdLineaIncidencia - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaCosteIncidenciaColumn.IdLineaIncidencia - 1)];
				c.IdTipoTratamiento = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdTipoTratamiento - 1)))?null:(System.Nullable<System.Int32>)reader[((int)LineaCosteIncidenciaColumn.IdTipoTratamiento - 1)];
				c.IdTabla = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdTabla - 1)))?null:(System.Nullable<System.Int32>)reader[((int)LineaCosteIncidenciaColumn.IdTabla - 1)];
				c.IdSysInternal = (System.Boolean)reader[((int)LineaCosteIncidenciaColumn.IdSysInternal - 1)];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdSysArticuloEmpresa - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaCosteIncidenciaColumn.IdSysArticuloEmpresa - 1)];
				c.ObservacionesImputacion = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.ObservacionesImputacion - 1)) ? null : (System.String)reader[((int)LineaCosteIncidenciaColumn.ObservacionesImputacion - 1)]);
				
				// fill the custom fields if any
				if (customFields != null)
				{
					// Custom fields are looked up by name rather than ordinal. Every row source
					// passed to Fill must include each custom field column, otherwise GetOrdinal
					// throws and the whole read fails.
					foreach (LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				
				// The entity is marked unchanged so that a freshly loaded line is not treated as
				// modified on the next save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaCosteIncidencia entity)
		{
			// Only the first row is read. If the reader is empty, the entity is left untouched.
			if (reader.Read())
			{
				entity.IdLineaCosteIncidencia = (System.Int64)reader[((int)LineaCosteIncidenciaColumn.IdLineaCosteIncidencia - 1)];
				// The original key is read by column name, while the other columns are read by
				// ordinal. A result set must therefore also expose a column named
				// IdLineaCosteIncidencia.
				entity.OriginalIdLineaCosteIncidencia = (System.Int64)reader["IdLineaCosteIncidencia"];
				entity.IdIncidencia = (System.Int64)reader[((int)LineaCosteIncidenciaColumn.IdIncidencia - 1)];
				entity.IdArticulo = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdArticulo - 1)))?null:(System.String)reader[((int)LineaCosteIncidenciaColumn.IdArticulo - 1)];
				entity.Unidades = (System.Decimal)reader[((int)LineaCosteIncidenciaColumn.Unidades - 1)];
				entity.IdUnidadBase = (System.String)reader[((int)LineaCosteIncidenciaColumn.IdUnidadBase - 1)];
				entity.PrecioCoste = (System.Decimal)reader[((int)LineaCosteIncidenciaColumn.PrecioCoste - 1)];
				entity.IdUnidadPrecio = (System.String)reader[((int)LineaCosteIncidenciaColumn.IdUnidadPrecio - 1)];
				entity.IdMoneda = (System.String)reader[((int)LineaCosteIncidenciaColumn.IdMoneda - 1)];
				entity.Descripcion = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.Descripcion - 1)))?null:(System.String)reader[((int)LineaCosteIncidenciaColumn.Descripcion - 1)];
				entity.ImporteTotal = (System.Decimal)reader[((int)LineaCosteIncidenciaColumn.ImporteTotal - 1)];
				entity.IdLineaIncidencia = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdLineaIncidencia - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaCosteIncidenciaColumn.IdLineaIncidencia - 1)];
				entity.IdTipoTratamiento = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdTipoTratamiento - 1)))?null:(System.Nullable<System.Int32>)reader[((int)LineaCosteIncidenciaColumn.IdTipoTratamiento - 1)];
				entity.IdTabla = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdTabla - 1)))?null:(System.Nullable<System.Int32>)reader[((int)LineaCosteIncidenciaColumn.IdTabla - 1)];
				entity.IdSysInternal = (System.Boolean)reader[((int)LineaCosteIncidenciaColumn.IdSysInternal - 1)];
				entity.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.IdSysArticuloEmpresa - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaCosteIncidenciaColumn.IdSysArticuloEmpresa - 1)];
				entity.ObservacionesImputacion = (reader.IsDBNull(((int)LineaCosteIncidenciaColumn.ObservacionesImputacion - 1)))?null:(System.String)reader[((int)LineaCosteIncidenciaColumn.ObservacionesImputacion - 1)];
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaCosteIncidencia entity)
		{
			// Only the first row of the first table is used, and an empty result throws on the
			// index.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaCosteIncidencia = (System.Int64)dataRow["IdLineaCosteIncidencia"];
			entity.OriginalIdLineaCosteIncidencia = (System.Int64)dataRow["IdLineaCosteIncidencia"];
			entity.IdIncidencia = (System.Int64)dataRow["IdIncidencia"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.IdLineaIncidencia = Convert.IsDBNull(dataRow["IdLineaIncidencia"]) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaIncidencia"];
			entity.IdTipoTratamiento = Convert.IsDBNull(dataRow["IdTipoTratamiento"]) ? null : (System.Nullable<System.Int32>)dataRow["IdTipoTratamiento"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Nullable<System.Int32>)dataRow["IdTabla"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysArticuloEmpresa"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (System.String)dataRow["ObservacionesImputacion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deeply loads the specified <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object to load.</param>
		/// <param name="deep">Contains a collection of child types that are not to be loaded</param>
		/// <param name="deepLoadType">The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> method option.</param>
		/// <param name="childTypes">The <see cref="Obvobex.Altrix.Data.DeepLoad"/> property type collection.</param>
		/// <param name="innerList">A collection of child types and there respective parent objects hash table.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCosteIncidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			
			#region ArticuloEmpresaSource	- Exhaustive
			// A source that is already set is never reloaded. To refresh it, it must be cleared
			// first.
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloEmpresaSource == null)
			{
				// A null IdSysArticuloEmpresa is looked up as 0. No related item is expected for
				// that key, so the source normally stays null and the deep load below is skipped.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa ?? 0L);
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					// SkipChildren is raised around the nested deep load and cleared afterwards.
					// If the nested call throws, the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion ArticuloEmpresaSource
			
			#region IdArticuloSource	- Exhaustive
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is looked up as an empty string, so that the lookup runs with
				// a non-null argument.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdArticuloSource
			
			#region IdIncidenciaSource	- Exhaustive
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);
				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdIncidenciaSource
			
			#region IdLineaIncidenciaSource	- Exhaustive
			if (CanDeepLoad(entity, "LineaIncidencia|IdLineaIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdLineaIncidenciaSource == null)
			{
				// A null IdLineaIncidencia is looked up as 0, in the same way as the other
				// nullable keys.
				entity.IdLineaIncidenciaSource = DataRepository.LineaIncidenciaProvider.GetByIdLineaIncidencia(transactionManager, entity.IdLineaIncidencia ?? 0L);
				if (deep && entity.IdLineaIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaIncidenciaProvider.DeepLoad(transactionManager, entity.IdLineaIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdLineaIncidenciaSource
			
			#region IdMonedaSource	- Exhaustive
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
			#endregion IdMonedaSource
			
			#region IdTablaSource	- Exhaustive
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				// A null IdTabla is looked up as 0, so no table is expected to be found for that
				// key.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? 0);
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdTablaSource
			
			#region IdTipoTratamientoSource	- Exhaustive
			if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTipoTratamientoSource == null)
			{
				// A null IdTipoTratamiento is looked up as 0, so no treatment type is expected to
				// be found for that key.
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento ?? 0);
				if (deep && entity.IdTipoTratamientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdTipoTratamientoSource
			
			#region IdUnidadBaseSource	- Exhaustive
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
			#endregion IdUnidadBaseSource
			
			#region IdUnidadPrecioSource	- Exhaustive
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is loaded through the same Unidades lookup as the base unit. Both
				// keys refer to the units table and differ only in which column holds them.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdUnidadPrecioSource

			// Call the customeizable swap method
			Dictionary<string, KeyValuePair<Delegate, object>> args = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is empty, so no delegate runs here.
			foreach (KeyValuePair<Delegate, object> de in args.Values)
				de.Key.DynamicInvoke((object[])de.Value);
			args = null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows in the datasource that match the specified where clause.
		/// </summary>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> with a collection of parameters to filter the results on. If <c>null</c> is specified, all rows will be returned.</param>
		/// <param name="orderBy">A SQL order by clause (i.e. <c>"UserName ASC, Price DESC"</c>) to sort the results with. May not be <c>null</c>. To skip sorting, specify an empty string.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaCosteIncidencia objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Pass the filter parameters as an SqlFilterParameterCollection	
			SqlFilterParameterCollection innerList = null;
			// A null filter becomes an empty collection, so no parameters are added and every row
			// is returned.
			if (parameters == null)
			{
				innerList = new SqlFilterParameterCollection();
			}
			else
			{
				innerList = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filter and the orderBy text. orderBy must not be null;
			// an empty string skips sorting.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaCosteIncidenciaColumn), innerList, orderBy);
			
			SqlFilterParameter parameter;
			for (int i = 0; i < innerList.Count; i++)
			{
				parameter = innerList[i];
				// Each filter value is added under its own parameter name. The names must match
				// the ones the dynamic command refers to.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>();
			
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
		/// Bulk inserts a 'LineaCosteIncidencia' object.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		If the <see cref="Obvobex.Altrix.Model.IEntity.EntityState"/> property is set to <see cref="Obvobex.Altrix.Model.EntityState.Added"/> the <i>Insert</i> method will be called; if set to 
		///		<see cref="Obvobex.Altrix.Model.EntityState.Changed"/> the <i>Update</i> method will be called; if set to 
		///		<see cref="Obvobex.Altrix.Model.EntityState.Deleted"/> the <i>Delete</i> method will be called.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia> entities)
		{
			// define the bulk statement copy
			SqlBulkCopy bulkStatementCopy = null;

			// check if we already have an open transaction
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// When the transaction is open, the bulk copy joins its connection and
				// transaction, so the copy commits or rolls back with the other work. Otherwise it
				// opens its own connection and is committed independently.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// get an instance of SqlBulkCopy
				bulkStatementCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				// get an instance of SqlBulkCopy
				bulkStatementCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkStatementCopy.BulkCopyTimeout = 360;
			bulkStatementCopy.DestinationTableName = "LineaCosteIncidencia";
	
			DataTable dataTable = new DataTable();
			
			DataColumn col;
			col = dataTable.Columns.Add("IdLineaCosteIncidencia", typeof(System.Int64));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("Descripcion", typeof(System.String));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdLineaIncidencia", typeof(System.Int64));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String));
			col.AllowDBNull = true;

			bulkStatementCopy.ColumnMappings.Add("IdLineaCosteIncidencia", "IdLineaCosteIncidencia" );
			bulkStatementCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia" );
			bulkStatementCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkStatementCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkStatementCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkStatementCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
			bulkStatementCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkStatementCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			bulkStatementCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkStatementCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkStatementCopy.ColumnMappings.Add("IdLineaIncidencia", "IdLineaIncidencia" );
			bulkStatementCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento" );
			bulkStatementCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkStatementCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			bulkStatementCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa" );
			bulkStatementCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion" );

			foreach (Obvobex.Altrix.Model.LineaCosteIncidencia entity in entities)
			{
				// Only entities in the Added state are copied. Changed and Deleted entities in the
				// list are ignored here and keep their state, despite what the remarks above say.
				if ( entity.EntityState == EntityState.Added )
				{
					DataRow row = dataTable.NewRow();
					// The key column is copied from the entity, so each added entity must already
					// carry a unique IdLineaCosteIncidencia. Duplicates within the list or against
					// existing rows make the copy fail.
					row["IdLineaCosteIncidencia"] = entity.IdLineaCosteIncidencia;
					row["IdIncidencia"] = entity.IdIncidencia;
					row["IdArticulo"] = entity.IdArticulo;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["IdMoneda"] = entity.IdMoneda;
					row["Descripcion"] = entity.Descripcion;
					row["ImporteTotal"] = entity.ImporteTotal;
					// Nullable value types need an explicit DBNull, because the DataRow does not
					// accept a null nullable for a typed column. The string columns receive null
					// directly and are stored as DBNull by the row.
					row["IdLineaIncidencia"] = entity.IdLineaIncidencia ?? (object)DBNull.Value;
					row["IdTipoTratamiento"] = entity.IdTipoTratamiento ?? (object)DBNull.Value;
					row["IdTabla"] = entity.IdTabla ?? (object)DBNull.Value;
					row["IdSysInternal"] = entity.IdSysInternal;
					row["IdSysArticuloEmpresa"] = entity.IdSysArticuloEmpresa ?? (object)DBNull.Value;
					row["ObservacionesImputacion"] = entity.ObservacionesImputacion;
					dataTable.Rows.Add(row);
				}
			}

			// Rows are written with CheckConstraints on, so foreign key and check constraints are
			// enforced during the copy. A single violating row fails the whole write before any
			// entity is marked accepted.
			try
			{
				bulkStatementCopy.WriteToServer(dataTable);	
			}
			finally
			{
				bulkStatementCopy.Close();
			}
			
			// accept the changes
			foreach (Obvobex.Altrix.Model.LineaCosteIncidencia entity in entities)
			{
				// AcceptChanges runs only after WriteToServer returns. If the copy throws, every
				// added entity stays Added, so a retry sends the same rows again.
				if ( entity.EntityState == EntityState.Added )
				{
					entity.OriginalIdLineaCosteIncidencia = entity.IdLineaCosteIncidencia;
					entity.AcceptChanges();
				}
			}
		}
		#endregion BulkInsert

		#region Insert Methods
		/// <summary>
		///     Inserts a <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object into the database using a stored procedure.
		/// </summary>
		/// <remarks>
		///	After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object.will be updated 
		///	with any identity (AutoNumber) values.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object to insert.</param>
		/// <returns>An <see cref="System.Int32"/>.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCosteIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaCosteIncidencia", System.Data.DbType.Int64, entity.IdLineaCosteIncidencia);
			database.AddInParameter(commandWrapper, "@IdIncidencia", System.Data.DbType.Int64, entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			// PrecioCoste and ImporteTotal are bound as Currency, while Unidades is bound as
			// Decimal. Currency keeps four decimal places, so these amounts follow that scale
			// rather than full decimal precision.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@ImporteTotal", System.Data.DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", System.Data.DbType.Int64, ((entity.IdLineaIncidencia==null))?System.DBNull.Value:(object)entity.IdLineaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", System.Data.DbType.Int32, ((entity.IdTipoTratamiento==null))?System.DBNull.Value:(object)entity.IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, ((entity.IdTabla==null))?System.DBNull.Value:(object)entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdSysInternal", System.Data.DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", System.Data.DbType.Int64, ((entity.IdSysArticuloEmpresa==null))?System.DBNull.Value:(object)entity.IdSysArticuloEmpresa);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", System.Data.DbType.String, entity.ObservacionesImputacion);
			
			// (if TList<> one property is a forgien key then a custom selection query was used)
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaCosteIncidencia));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is bound as a parameter named after its field. The
					// procedure must declare a parameter with that exact name, and the value is
					// taken from the entity's CustomFields.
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
			// The identifier supplied by the caller is sent as an input parameter and never read
			// back. The entity therefore keeps the key it already had, and the original key is
			// simply aligned with it.
			entity.OriginalIdLineaCosteIncidencia = entity.IdLineaCosteIncidencia;
			
		
			// The entity is marked unchanged even when results is zero. A failed insert therefore
			// still looks saved.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The affected-row count converts to true for any non-zero value. The count can
			// include rows touched by the procedure beyond this line.
			return Convert.ToBoolean(results);
		}				
		
		#endregion
	
		#region Update Methods
		
		/// <summary>
		///     Updates an existing <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object into the database with optional optimistic concurrency control.
		/// </summary>
		/// <remarks>
		/// Please enable concurrency in the _xecgenDataAccessRules.config for the Table to generate a concurrency enabled procedure.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object to update.</param>
		/// <returns>An <see cref="System.Int32"/>.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCosteIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCosteIncidencia_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaCosteIncidencia", System.Data.DbType.Int64, entity.IdLineaCosteIncidencia);
			// Both the current key and the original key are passed to the update procedure. A row
			// whose key was changed in memory can still be located by the key it had when it was
			// loaded. The original is reset only after the command runs.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaCosteIncidencia", System.Data.DbType.Int64, entity.OriginalIdLineaCosteIncidencia);
			database.AddInParameter(commandWrapper, "@IdIncidencia", System.Data.DbType.Int64, entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@ImporteTotal", System.Data.DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", System.Data.DbType.Int64, ((entity.IdLineaIncidencia==null))?System.DBNull.Value:(object)entity.IdLineaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", System.Data.DbType.Int32, ((entity.IdTipoTratamiento==null))?System.DBNull.Value:(object)entity.IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, ((entity.IdTabla==null))?System.DBNull.Value:(object)entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdSysInternal", System.Data.DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", System.Data.DbType.Int64, ((entity.IdSysArticuloEmpresa==null))?System.DBNull.Value:(object)entity.IdSysArticuloEmpresa);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", System.Data.DbType.String, entity.ObservacionesImputacion);
			
			// (if TList<> one property is a forgien key then a custom selection query was used)
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaCosteIncidencia));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// The same custom-field parameters as in Insert are added here. The update
					// procedure must accept every one of them.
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

			// The original key is synced to the current key only after execution. If it were set
			// first, a changed key would make the procedure look for the new key and update
			// nothing.
			entity.OriginalIdLineaCosteIncidencia = entity.IdLineaCosteIncidencia;
			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs regardless of the row count. An update that matched nothing still
			// clears the entity's changed state.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);

		}
		
		#endregion	
		
		#region Save

		#region DeepSave Methods
		/// <summary>
		/// Deep saves the <see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaCosteIncidencia"/> object.</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> method option.</param>
		/// <param name="childTypes">The <see cref="Obvobex.Altrix.Data.DeepSave"/> property type collection.</param>
		/// <param name="innerList">A collection of child types and there respective parent objects hash table.</param>
		/// <returns>Success or failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCosteIncidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			// Save dependent parent objects before its children (needed for foreign key constraints)
			
			#region ArticuloEmpresaSource
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloEmpresaSource != null)
			{
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Incidencia
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region LineaIncidencia
			if (CanDeepSave(entity, "LineaIncidencia|IdLineaIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdLineaIncidenciaSource != null)
			{
				DataRepository.LineaIncidenciaProvider.Save(transactionManager, entity.IdLineaIncidenciaSource);
				entity.IdLineaIncidencia = entity.IdLineaIncidenciaSource.IdLineaIncidencia;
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
			
			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region TipoTratamiento
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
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
				// The price unit key is taken from the unit's IdUnidadBase, which is that unit's
				// own key, not the base unit of the line.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			// Call the customeizable swap method
			Dictionary<string, KeyValuePair<Delegate, object>> args = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty just above, so this loop never invokes anything as
			// written.
			foreach (KeyValuePair<Delegate, object> de in args.Values)
				de.Key.DynamicInvoke((object[])de.Value);	
			
			// Save Root Entity through Provider in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			args = null;

			// The method always reports success; the return values of the individual saves are not
			// consulted.
			return true;
		}
		#endregion
		
	#endregion
	}
}
