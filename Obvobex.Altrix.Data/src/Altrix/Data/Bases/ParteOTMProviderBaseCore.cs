#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

using System.Data.Common;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParteOTMProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="Obvobex.Altrix.Model.ParteOTM"/> entities
	///	to and from the underlying data store/source.
	///</summary>
	public class ParteOTMProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParteOTM, Obvobex.Altrix.Model.ParteOTMKey>
	{	
		#region Variables and Properties
		private string _connectionString; 
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParteOTMProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the underlying data store.</param>
		public ParteOTMProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// The connection string to the underlying data store.
		/// </summary>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Custom Methods

		///<summary>
		///	Returns all rows from the ParteOTM table.
		///</summary>
		///<param name="transactionManager">
		///	<see cref="TransactionManager"/> object that contains a <see cref="SqlTransaction"/> object. 
		///</param>
		///<remarks>
		/// Custom Procedure
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public override TList<ParteOTM> GetAll(TransactionManager transactionManager)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_Get_List");
			
			IDataReader reader = null;
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
	
			try
			{				
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				// A non-null transaction manager runs the command on its connection and
				// transaction; otherwise a new connection is used per call.
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
			}
			finally
			{
				// Closing the reader in finally frees the connection even when Fill throws; the
				// event after Fill is skipped in that case.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}

		///<summary>
		///	Deletes a row from the ParteOTM table using the ParteOTMKey primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">ParteOTMKey key.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOTMKey key)
		{
			// The composite key type carries a single column, so it is unpacked to the long
			// overload.
			return Delete(transactionManager, key.IdParteOT);
		}

		///<summary>
		///	Deletes a row from the ParteOTM table.
		///</summary>
		///<param name="_idParteOT">Primary Key.</param>
		public bool Delete(long _idParteOT)
		{
			return Delete(null, _idParteOT);
		}	
			
		///<summary>
		///	Deletes a row from the ParteOTM table.
		///</summary>
		///<param name="_idParteOT">Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>This method overloads the Delete method. 
		/// It is a good idea to utilize a transaction object whenever possible 
		/// so updates can be rolled back if there's an error.</remarks> 
		public bool Delete(TransactionManager transactionManager, long _idParteOT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_Delete");
			
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, _idParteOT);
			
			// The Requesting event fires before the command runs, so handlers can still inspect or
			// change the parameters.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
			results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A row count of zero means no row matched the key, so false is returned; in that case
			// commandWrapper is not cleared, unlike the path below.
			if ( results == 0 ) {return false;}
			commandWrapper = null;
			
			// Convert.ToBoolean treats any non-zero count as true; the count may include rows
			// changed by triggers.
			return System.Convert.ToBoolean(results);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Activo index.
		///</summary>
		///<param name="_idActivo"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Activo index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdActivo(System.Nullable<Int32> _idActivo)
		{
			return GetByIdActivo(null, _idActivo);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Activo index.
		///</summary>
		///<param name="_idActivo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Activo index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdActivo(TransactionManager transactionManager, System.Nullable<Int32> _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdActivo");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Articulos index.
		///</summary>
		///<param name="_idArticulo"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Articulos index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Articulos index.
		///</summary>
		///<param name="_idArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Articulos index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdArticulo");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Cargos index.
		///</summary>
		///<param name="_idCargo"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Cargos index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCargo(System.String _idCargo)
		{
			return GetByIdCargo(null, _idCargo);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Cargos index.
		///</summary>
		///<param name="_idCargo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Cargos index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdCargo");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_CategoriasProfesionales index.
		///</summary>
		///<param name="_idCategoriaProfesional"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_CategoriasProfesionales index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			return GetByIdCategoriaProfesional(null, _idCategoriaProfesional);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_CategoriasProfesionales index.
		///</summary>
		///<param name="_idCategoriaProfesional"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_CategoriasProfesionales index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCategoriaProfesional(TransactionManager transactionManager, System.String _idCategoriaProfesional)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdCategoriaProfesional");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, _idCategoriaProfesional);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_CentroCoste index.
		///</summary>
		///<param name="_idCentroCoste"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_CentroCoste index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCentroCoste(System.Nullable<Int32> _idCentroCoste)
		{
			return GetByIdCentroCoste(null, _idCentroCoste);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_CentroCoste index.
		///</summary>
		///<param name="_idCentroCoste"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_CentroCoste index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCentroCoste(TransactionManager transactionManager, System.Nullable<Int32> _idCentroCoste)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdCentroCoste");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_CentroTrabajo index.
		///</summary>
		///<param name="_idCentroTrabajo"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_CentroTrabajo index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCentroTrabajo(System.Nullable<Int32> _idCentroTrabajo)
		{
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_CentroTrabajo index.
		///</summary>
		///<param name="_idCentroTrabajo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_CentroTrabajo index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Nullable<Int32> _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdCentroTrabajo");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Departamentos index.
		///</summary>
		///<param name="_idDepartamento"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Departamentos index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Departamentos index.
		///</summary>
		///<param name="_idDepartamento"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Departamentos index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdDepartamento");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Empleados index.
		///</summary>
		///<param name="_idEmpleado"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Empleados index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Empleados index.
		///</summary>
		///<param name="_idEmpleado"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Empleados index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdEmpleado");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Empresas index.
		///</summary>
		///<param name="_idSysEmpresa"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Empresas index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdSysEmpresa(System.Nullable<Int64> _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Empresas index.
		///</summary>
		///<param name="_idSysEmpresa"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Empresas index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdSysEmpresa(TransactionManager transactionManager, System.Nullable<Int64> _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdSysEmpresa");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_AlbaranCompra index.
		///</summary>
		///<param name="_idSysAlbaranCompra"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_AlbaranCompra index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdSysAlbaranCompra(System.Nullable<Int64> _idSysAlbaranCompra)
		{
			return GetByIdSysAlbaranCompra(null, _idSysAlbaranCompra);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_AlbaranCompra index.
		///</summary>
		///<param name="_idSysAlbaranCompra"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_AlbaranCompra index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdSysAlbaranCompra(TransactionManager transactionManager, System.Nullable<Int64> _idSysAlbaranCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdSysAlbaranCompra");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, _idSysAlbaranCompra);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompra", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompra", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Albaranes index.
		///</summary>
		///<param name="_idSysAlbaranVenta"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Albaranes index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdSysAlbaranVenta(System.Nullable<Int64> _idSysAlbaranVenta)
		{
			return GetByIdSysAlbaranVenta(null, _idSysAlbaranVenta);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Albaranes index.
		///</summary>
		///<param name="_idSysAlbaranVenta"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Albaranes index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdSysAlbaranVenta(TransactionManager transactionManager, System.Nullable<Int64> _idSysAlbaranVenta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdSysAlbaranVenta");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, _idSysAlbaranVenta);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranVenta", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranVenta", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Incidencia index.
		///</summary>
		///<param name="_idIncidencia"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Incidencia index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdIncidencia(System.Nullable<Int64> _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Incidencia index.
		///</summary>
		///<param name="_idIncidencia"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Incidencia index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<Int64> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdIncidencia");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_LineaOTM index.
		///</summary>
		///<param name="_idLineaOTM"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_LineaOTM index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdLineaOTM(System.Nullable<Int64> _idLineaOTM)
		{
			return GetByIdLineaOTM(null, _idLineaOTM);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_LineaOTM index.
		///</summary>
		///<param name="_idLineaOTM"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_LineaOTM index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdLineaOTM(TransactionManager transactionManager, System.Nullable<Int64> _idLineaOTM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdLineaOTM");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, _idLineaOTM);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOTM", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOTM", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Monedas index.
		///</summary>
		///<param name="_idMoneda"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Monedas index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Monedas index.
		///</summary>
		///<param name="_idMoneda"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Monedas index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdMoneda");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Operacion index.
		///</summary>
		///<param name="_idOperacion"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Operacion index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdOperacion(System.Nullable<Int32> _idOperacion)
		{
			return GetByIdOperacion(null, _idOperacion);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Operacion index.
		///</summary>
		///<param name="_idOperacion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Operacion index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdOperacion(TransactionManager transactionManager, System.Nullable<Int32> _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdOperacion");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_OrganizacionActivo index.
		///</summary>
		///<param name="_idNode"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_OrganizacionActivo index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdNode(System.Nullable<Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_OrganizacionActivo index.
		///</summary>
		///<param name="_idNode"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_OrganizacionActivo index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdNode(TransactionManager transactionManager, System.Nullable<Int32> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdNode");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_ParametroMantenimiento index.
		///</summary>
		///<param name="_idParametroMantenimiento"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_ParametroMantenimiento index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdParametroMantenimiento(System.Nullable<Int32> _idParametroMantenimiento)
		{
			return GetByIdParametroMantenimiento(null, _idParametroMantenimiento);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_ParametroMantenimiento index.
		///</summary>
		///<param name="_idParametroMantenimiento"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_ParametroMantenimiento index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdParametroMantenimiento(TransactionManager transactionManager, System.Nullable<Int32> _idParametroMantenimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdParametroMantenimiento");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Plan index.
		///</summary>
		///<param name="_idPlan"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Plan index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdPlan(System.Nullable<Int32> _idPlan)
		{
			return GetByIdPlan(null, _idPlan);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Plan index.
		///</summary>
		///<param name="_idPlan"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Plan index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdPlan(TransactionManager transactionManager, System.Nullable<Int32> _idPlan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdPlan");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, _idPlan);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlan", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlan", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Proyecto index.
		///</summary>
		///<param name="_idProyecto"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Proyecto index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Proyecto index.
		///</summary>
		///<param name="_idProyecto"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Proyecto index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdProyecto");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Tarifa index.
		///</summary>
		///<param name="_idTarifa"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Tarifa index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTarifa(System.Nullable<Int64> _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Tarifa index.
		///</summary>
		///<param name="_idTarifa"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Tarifa index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<Int64> _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdTarifa");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_TipoTarea index.
		///</summary>
		///<param name="_idTipoTarea"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_TipoTarea index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTipoTarea(System.Nullable<Int32> _idTipoTarea)
		{
			return GetByIdTipoTarea(null, _idTipoTarea);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_TipoTarea index.
		///</summary>
		///<param name="_idTipoTarea"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_TipoTarea index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTipoTarea(TransactionManager transactionManager, System.Nullable<Int32> _idTipoTarea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdTipoTarea");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, _idTipoTarea);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTarea", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTarea", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_TipoTratamiento index.
		///</summary>
		///<param name="_idTipoTratamiento"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_TipoTratamiento index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTipoTratamiento(System.Nullable<Int32> _idTipoTratamiento)
		{
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_TipoTratamiento index.
		///</summary>
		///<param name="_idTipoTratamiento"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_TipoTratamiento index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTipoTratamiento(TransactionManager transactionManager, System.Nullable<Int32> _idTipoTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdTipoTratamiento");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, _idTipoTratamiento);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Turno index.
		///</summary>
		///<param name="_idTurno"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_Turno index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTurno(System.Nullable<Int32> _idTurno)
		{
			return GetByIdTurno(null, _idTurno);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_Turno index.
		///</summary>
		///<param name="_idTurno"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_Turno index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdTurno(TransactionManager transactionManager, System.Nullable<Int32> _idTurno)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdTurno");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTurno", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_UnidadesByIdUnidadBase index.
		///</summary>
		///<param name="_idUnidadBase"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_UnidadesByIdUnidadBase index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_UnidadesByIdUnidadBase index.
		///</summary>
		///<param name="_idUnidadBase"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_UnidadesByIdUnidadBase index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdUnidadBase");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_UnidadesByIdUnidadPrecio index.
		///</summary>
		///<param name="_idUnidadPrecio"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_UnidadesByIdUnidadPrecio index
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_UnidadesByIdUnidadPrecio index.
		///</summary>
		///<param name="_idUnidadPrecio"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks>
		/// Based on the FK_ParteOTM_UnidadesByIdUnidadPrecio index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdUnidadPrecio");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));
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
		
		///<summary>
		/// Gets a row from the ParteOTM table using the ParteOTMKey primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">ParteOTMKey key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ParteOTM Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOTMKey key)
		{
			// Get by key goes through the primary key lookup, which returns null when no row
			// exists.
			return GetByIdParteOT(transactionManager, key.IdParteOT );
		}
		
		///<summary>
		///	Gets rows from the ParteOTM table based on the FechaInicio column.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_fechaInicio"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByFechaInicio(TransactionManager transactionManager, System.DateTime _fechaInicio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByFechaInicio");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, _fechaInicio);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByFechaInicio", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByFechaInicio", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
			
		///<summary>
		///	Gets rows from the ParteOTM table based on the Foreign Key FK_ParteOTM_OTM index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idOTM"></param>
		///<remarks>
		/// Based on the FK_ParteOTM_OTM index	
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public TList<ParteOTM> GetByIdOTM(TransactionManager transactionManager, System.Nullable<Int64> _idOTM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdOTM");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTM", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTM", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		


		///<summary>
		/// Gets rows from the datasource based on the PK_ParteOTM index.
		///</summary>
		/// <param name="_idParteOT"></param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to make all database calls within one transaction</param>
		/// <returns>Returns an instance of the Entity class.</returns>		
		public Obvobex.Altrix.Model.ParteOTM GetByIdParteOT(TransactionManager transactionManager, long _idParteOT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_GetByIdParteOT");
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, _idParteOT);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOT", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOT", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The primary key lookup should return at most one row; no row gives null, and more
			// than one throws DataException rather than picking one.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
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
		/// Fills a TList&lt;ParteOTM&gt; from an IDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the rows from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns></returns>
		public static TList<ParteOTM> Fill(IDataReader reader, TList<ParteOTM> rows)
		{	
			// Custom fields are registered per entity type outside this class; each one must come
			// back as a column of the same name in every result set, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParteOTM));
	
			// List change notifications are turned off during the fill so that bound consumers are
			// not notified once per row; they are turned back on at the end, but not if a read
			// throws part way through.
			rows.RaiseListChangedEvents = false;
			while ( reader.Read() )
			{
				ParteOTM c = new ParteOTM();
				// Entity events are suppressed while the properties are assigned, so loading a row
				// is not reported as user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in
				// exactly this order; a reordered select casts the wrong value or throws
				// InvalidCastException.
				c.IdParteOT = (System.Int64)reader[0];
				// The original key is recorded so that Update can find the row by its stored key
				// even if IdParteOT is changed later.
				c.OriginalIdParteOT = c.IdParteOT;
				c.IdOTM = (reader.IsDBNull(1))?null:(System.Nullable<System.Int64>)reader[1];
				// Non-nullable columns are cast directly, so a DBNull in any of them throws
				// InvalidCastException rather than giving a default value.
				c.FechaInicio = (System.DateTime)reader[2];
				c.FechaFin = (System.DateTime)reader[3];
				c.IdActivo = (reader.IsDBNull(4))?null:(System.Nullable<System.Int32>)reader[4];
				c.IdOperacion = (reader.IsDBNull(5))?null:(System.Nullable<System.Int32>)reader[5];
				c.CuentaMantenimiento = (reader.IsDBNull(6))?null:(System.Nullable<System.Int64>)reader[6];
				c.ObservacionesParte = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.IdProyecto = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.ImporteBruto = (System.Decimal)reader[9];
				c.IdOTProveedor = (reader.IsDBNull(10))?null:(System.String)reader[10];
				c.IdIncidencia = (reader.IsDBNull(11))?null:(System.Nullable<System.Int64>)reader[11];
				c.IdNode = (reader.IsDBNull(12))?null:(System.Nullable<System.Int32>)reader[12];
				c.IdSysEmpresa = (reader.IsDBNull(13))?null:(System.Nullable<System.Int64>)reader[13];
				c.IdSysAlbaranCompra = (reader.IsDBNull(14))?null:(System.Nullable<System.Int64>)reader[14];
				c.IdSysAlbaranVenta = (reader.IsDBNull(15))?null:(System.Nullable<System.Int64>)reader[15];
				c.IdTipoTarea = (reader.IsDBNull(16))?null:(System.Nullable<System.Int32>)reader[16];
				c.IdTipoTratamiento = (reader.IsDBNull(17))?null:(System.Nullable<System.Int32>)reader[17];
				c.Tarea = (reader.IsDBNull(18))?null:(System.String)reader[18];
				c.IdDepartamento = (reader.IsDBNull(19))?null:(System.String)reader[19];
				c.IdEmpleado = (reader.IsDBNull(20))?null:(System.String)reader[20];
				c.IdCargo = (reader.IsDBNull(21))?null:(System.String)reader[21];
				c.IdCategoriaProfesional = (reader.IsDBNull(22))?null:(System.String)reader[22];
				c.IdCentroTrabajo = (reader.IsDBNull(23))?null:(System.Nullable<System.Int32>)reader[23];
				c.IdTurno = (reader.IsDBNull(24))?null:(System.Nullable<System.Int32>)reader[24];
				c.Recurso = (reader.IsDBNull(25))?null:(System.String)reader[25];
				c.Unidades = (System.Decimal)reader[26];
				c.IdUnidadBase = (System.String)reader[27];
				c.UnidadesPendientes = (System.Decimal)reader[28];
				c.IdTarifa = (reader.IsDBNull(29))?null:(System.Nullable<System.Int64>)reader[29];
				c.PrecioCoste = (System.Decimal)reader[30];
				c.IdMoneda = (System.String)reader[31];
				c.ImporteBrutoTrabajo = (System.Decimal)reader[32];
				c.IdUnidadPrecio = (System.String)reader[33];
				c.ResultadoParte = (System.Int32)reader[34];
				c.LOTFinalizada = (System.Boolean)reader[35];
				c.RequiereRevision = (System.Boolean)reader[36];
				c.IdParametroMantenimiento = (reader.IsDBNull(37))?null:(System.Nullable<System.Int32>)reader[37];
				c.Lectura = (reader.IsDBNull(38))?null:(System.String)reader[38];
				c.EnGarantia = (System.Boolean)reader[39];
				c.PeriodoGarantia = (reader.IsDBNull(40))?null:(System.Nullable<System.Int32>)reader[40];
				c.DescripcionGarantia = (reader.IsDBNull(41))?null:(System.String)reader[41];
				c.CosteImputado = (reader.IsDBNull(42))?null:(System.Nullable<System.Decimal>)reader[42];
				c.ImputacionCoste = (System.Boolean)reader[43];
				c.ObservacionesImputacion = (reader.IsDBNull(44))?null:(System.String)reader[44];
				c.IdLineaOTM = (reader.IsDBNull(45))?null:(System.Nullable<System.Int64>)reader[45];
				c.IdArticulo = (reader.IsDBNull(46))?null:(System.String)reader[46];
				c.IdCentroCoste = (reader.IsDBNull(47))?null:(System.Nullable<System.Int32>)reader[47];
				c.IdPlan = (reader.IsDBNull(48))?null:(System.Nullable<System.Int32>)reader[48];
				c.Pernocta = (System.Boolean)reader[49];
				if ( customFields != null )
				{
					foreach ( LineaTabla customField in customFields )
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back unless it is edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
		
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParteOTM"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to use to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOTM"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParteOTM entity)
		{
			// If the reader has no row, the entity is left untouched and no error is raised.
			if ( !reader.Read() ) return;
			
			entity.IdParteOT = (System.Int64)reader[0];
			// This is the only column read by name in this method; the rest rely on position, as
			// in Fill.
			entity.OriginalIdParteOT = (System.Int64)reader["IdParteOT"];
			entity.IdOTM = (reader.IsDBNull(1))?null:(System.Nullable<System.Int64>)reader[1];
			entity.FechaInicio = (System.DateTime)reader[2];
			entity.FechaFin = (System.DateTime)reader[3];
			entity.IdActivo = (reader.IsDBNull(4))?null:(System.Nullable<System.Int32>)reader[4];
			entity.IdOperacion = (reader.IsDBNull(5))?null:(System.Nullable<System.Int32>)reader[5];
			entity.CuentaMantenimiento = (reader.IsDBNull(6))?null:(System.Nullable<System.Int64>)reader[6];
			entity.ObservacionesParte = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdProyecto = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.ImporteBruto = (System.Decimal)reader[9];
			entity.IdOTProveedor = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.IdIncidencia = (reader.IsDBNull(11))?null:(System.Nullable<System.Int64>)reader[11];
			entity.IdNode = (reader.IsDBNull(12))?null:(System.Nullable<System.Int32>)reader[12];
			entity.IdSysEmpresa = (reader.IsDBNull(13))?null:(System.Nullable<System.Int64>)reader[13];
			entity.IdSysAlbaranCompra = (reader.IsDBNull(14))?null:(System.Nullable<System.Int64>)reader[14];
			entity.IdSysAlbaranVenta = (reader.IsDBNull(15))?null:(System.Nullable<System.Int64>)reader[15];
			entity.IdTipoTarea = (reader.IsDBNull(16))?null:(System.Nullable<System.Int32>)reader[16];
			entity.IdTipoTratamiento = (reader.IsDBNull(17))?null:(System.Nullable<System.Int32>)reader[17];
			entity.Tarea = (reader.IsDBNull(18))?null:(System.String)reader[18];
			entity.IdDepartamento = (reader.IsDBNull(19))?null:(System.String)reader[19];
			entity.IdEmpleado = (reader.IsDBNull(20))?null:(System.String)reader[20];
			entity.IdCargo = (reader.IsDBNull(21))?null:(System.String)reader[21];
			entity.IdCategoriaProfesional = (reader.IsDBNull(22))?null:(System.String)reader[22];
			entity.IdCentroTrabajo = (reader.IsDBNull(23))?null:(System.Nullable<System.Int32>)reader[23];
			entity.IdTurno = (reader.IsDBNull(24))?null:(System.Nullable<System.Int32>)reader[24];
			entity.Recurso = (reader.IsDBNull(25))?null:(System.String)reader[25];
			entity.Unidades = (System.Decimal)reader[26];
			entity.IdUnidadBase = (System.String)reader[27];
			entity.UnidadesPendientes = (System.Decimal)reader[28];
			entity.IdTarifa = (reader.IsDBNull(29))?null:(System.Nullable<System.Int64>)reader[29];
			entity.PrecioCoste = (System.Decimal)reader[30];
			entity.IdMoneda = (System.String)reader[31];
			entity.ImporteBrutoTrabajo = (System.Decimal)reader[32];
			entity.IdUnidadPrecio = (System.String)reader[33];
			entity.ResultadoParte = (System.Int32)reader[34];
			entity.LOTFinalizada = (System.Boolean)reader[35];
			entity.RequiereRevision = (System.Boolean)reader[36];
			entity.IdParametroMantenimiento = (reader.IsDBNull(37))?null:(System.Nullable<System.Int32>)reader[37];
			entity.Lectura = (reader.IsDBNull(38))?null:(System.String)reader[38];
			entity.EnGarantia = (System.Boolean)reader[39];
			entity.PeriodoGarantia = (reader.IsDBNull(40))?null:(System.Nullable<System.Int32>)reader[40];
			entity.DescripcionGarantia = (reader.IsDBNull(41))?null:(System.String)reader[41];
			entity.CosteImputado = (reader.IsDBNull(42))?null:(System.Nullable<System.Decimal>)reader[42];
			entity.ImputacionCoste = (System.Boolean)reader[43];
			entity.ObservacionesImputacion = (reader.IsDBNull(44))?null:(System.String)reader[44];
			entity.IdLineaOTM = (reader.IsDBNull(45))?null:(System.Nullable<System.Int64>)reader[45];
			entity.IdArticulo = (reader.IsDBNull(46))?null:(System.String)reader[46];
			entity.IdCentroCoste = (reader.IsDBNull(47))?null:(System.Nullable<System.Int32>)reader[47];
			entity.IdPlan = (reader.IsDBNull(48))?null:(System.Nullable<System.Int32>)reader[48];
			entity.Pernocta = (System.Boolean)reader[49];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParteOTM"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to use to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOTM"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParteOTM entity)
		{
			// Only the first row of the first table is used, and an empty result throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParteOT = (System.Int64)dataRow["IdParteOT"];
			entity.OriginalIdParteOT = (System.Int64)dataRow["IdParteOT"];
			entity.IdOTM = (Convert.IsDBNull(dataRow["IdOTM"]))?null:(System.Nullable<System.Int64>)dataRow["IdOTM"];
			entity.FechaInicio = (System.DateTime)dataRow["FechaInicio"];
			entity.FechaFin = (System.DateTime)dataRow["FechaFin"];
			entity.IdActivo = (Convert.IsDBNull(dataRow["IdActivo"]))?null:(System.Nullable<System.Int32>)dataRow["IdActivo"];
			entity.IdOperacion = (Convert.IsDBNull(dataRow["IdOperacion"]))?null:(System.Nullable<System.Int32>)dataRow["IdOperacion"];
			entity.CuentaMantenimiento = (Convert.IsDBNull(dataRow["CuentaMantenimiento"]))?null:(System.Nullable<System.Int64>)dataRow["CuentaMantenimiento"];
			entity.ObservacionesParte = (Convert.IsDBNull(dataRow["ObservacionesParte"]))?null:(System.String)dataRow["ObservacionesParte"];
			entity.IdProyecto = (Convert.IsDBNull(dataRow["IdProyecto"]))?null:(System.String)dataRow["IdProyecto"];
			entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
			entity.IdOTProveedor = (Convert.IsDBNull(dataRow["IdOTProveedor"]))?null:(System.String)dataRow["IdOTProveedor"];
			entity.IdIncidencia = (Convert.IsDBNull(dataRow["IdIncidencia"]))?null:(System.Nullable<System.Int64>)dataRow["IdIncidencia"];
			entity.IdNode = (Convert.IsDBNull(dataRow["IdNode"]))?null:(System.Nullable<System.Int32>)dataRow["IdNode"];
			entity.IdSysEmpresa = (Convert.IsDBNull(dataRow["IdSysEmpresa"]))?null:(System.Nullable<System.Int64>)dataRow["IdSysEmpresa"];
			entity.IdSysAlbaranCompra = (Convert.IsDBNull(dataRow["IdSysAlbaranCompra"]))?null:(System.Nullable<System.Int64>)dataRow["IdSysAlbaranCompra"];
			entity.IdSysAlbaranVenta = (Convert.IsDBNull(dataRow["IdSysAlbaranVenta"]))?null:(System.Nullable<System.Int64>)dataRow["IdSysAlbaranVenta"];
			entity.IdTipoTarea = (Convert.IsDBNull(dataRow["IdTipoTarea"]))?null:(System.Nullable<System.Int32>)dataRow["IdTipoTarea"];
			entity.IdTipoTratamiento = (Convert.IsDBNull(dataRow["IdTipoTratamiento"]))?null:(System.Nullable<System.Int32>)dataRow["IdTipoTratamiento"];
			entity.Tarea = (Convert.IsDBNull(dataRow["Tarea"]))?null:(System.String)dataRow["Tarea"];
			entity.IdDepartamento = (Convert.IsDBNull(dataRow["IdDepartamento"]))?null:(System.String)dataRow["IdDepartamento"];
			entity.IdEmpleado = (Convert.IsDBNull(dataRow["IdEmpleado"]))?null:(System.String)dataRow["IdEmpleado"];
			entity.IdCargo = (Convert.IsDBNull(dataRow["IdCargo"]))?null:(System.String)dataRow["IdCargo"];
			entity.IdCategoriaProfesional = (Convert.IsDBNull(dataRow["IdCategoriaProfesional"]))?null:(System.String)dataRow["IdCategoriaProfesional"];
			entity.IdCentroTrabajo = (Convert.IsDBNull(dataRow["IdCentroTrabajo"]))?null:(System.Nullable<System.Int32>)dataRow["IdCentroTrabajo"];
			entity.IdTurno = (Convert.IsDBNull(dataRow["IdTurno"]))?null:(System.Nullable<System.Int32>)dataRow["IdTurno"];
			entity.Recurso = (Convert.IsDBNull(dataRow["Recurso"]))?null:(System.String)dataRow["Recurso"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.UnidadesPendientes = (System.Decimal)dataRow["UnidadesPendientes"];
			entity.IdTarifa = (Convert.IsDBNull(dataRow["IdTarifa"]))?null:(System.Nullable<System.Int64>)dataRow["IdTarifa"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.ImporteBrutoTrabajo = (System.Decimal)dataRow["ImporteBrutoTrabajo"];
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.ResultadoParte = (System.Int32)dataRow["ResultadoParte"];
			entity.LOTFinalizada = (System.Boolean)dataRow["LOTFinalizada"];
			entity.RequiereRevision = (System.Boolean)dataRow["RequiereRevision"];
			entity.IdParametroMantenimiento = (Convert.IsDBNull(dataRow["IdParametroMantenimiento"]))?null:(System.Nullable<System.Int32>)dataRow["IdParametroMantenimiento"];
			entity.Lectura = (Convert.IsDBNull(dataRow["Lectura"]))?null:(System.String)dataRow["Lectura"];
			entity.EnGarantia = (System.Boolean)dataRow["EnGarantia"];
			entity.PeriodoGarantia = (Convert.IsDBNull(dataRow["PeriodoGarantia"]))?null:(System.Nullable<System.Int32>)dataRow["PeriodoGarantia"];
			entity.DescripcionGarantia = (Convert.IsDBNull(dataRow["DescripcionGarantia"]))?null:(System.String)dataRow["DescripcionGarantia"];
			entity.CosteImputado = (Convert.IsDBNull(dataRow["CosteImputado"]))?null:(System.Nullable<System.Decimal>)dataRow["CosteImputado"];
			entity.ImputacionCoste = (System.Boolean)dataRow["ImputacionCoste"];
			entity.ObservacionesImputacion = (Convert.IsDBNull(dataRow["ObservacionesImputacion"]))?null:(System.String)dataRow["ObservacionesImputacion"];
			entity.IdLineaOTM = (Convert.IsDBNull(dataRow["IdLineaOTM"]))?null:(System.Nullable<System.Int64>)dataRow["IdLineaOTM"];
			entity.IdArticulo = (Convert.IsDBNull(dataRow["IdArticulo"]))?null:(System.String)dataRow["IdArticulo"];
			entity.IdCentroCoste = (Convert.IsDBNull(dataRow["IdCentroCoste"]))?null:(System.Nullable<System.Int32>)dataRow["IdCentroCoste"];
			entity.IdPlan = (Convert.IsDBNull(dataRow["IdPlan"]))?null:(System.Nullable<System.Int32>)dataRow["IdPlan"];
			entity.Pernocta = (System.Boolean)dataRow["Pernocta"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/>, that are NOT loaded already.
		/// If the child property collections, of the child objects are already loaded, they will NOT be refreshed.
		/// 
		/// Deep Load recursively loads this <see cref="IEntity"/> Entity. In other words, all first level child properties and it's all 
		/// second level(child of child) properties according to <see cref="DeepLoadType"/> are then Deep Loaded.
		/// Use this method which ever loads only the needed property collections instead of Load/DeepLoad methods which end up loading
		/// all the property collections for all nested child objects.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOTM"/> object to load.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that contains SqlTransaction object to execute command within transaction.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Type of child property collections to include or exclude in the DeepLoad</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOTM entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region IdActivoSource	
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) && entity.IdActivoSource == null)
			{
				// A null IdActivo is sent as 0, so an unset link still costs one lookup, and the
				// source stays null unless a row with key 0 exists.
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo ?? (int)0);
				
				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren is set only for the nested deep load and cleared afterwards, so
					// the related record's own child collections are not pulled in through this
					// path.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdArticuloSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// A null IdArticulo is looked up as an empty string rather than skipped, so the
				// source is filled only if a row has an empty key.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdCargoSource	
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) && entity.IdCargoSource == null)
			{
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo ?? string.Empty);
				
				if (deep && entity.IdCargoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdCategoriaProfesionalSource	
			if (CanDeepLoad(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepLoadType, innerList) && entity.IdCategoriaProfesionalSource == null)
			{
				entity.IdCategoriaProfesionalSource = DataRepository.CategoriasProfesionalesProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional ?? string.Empty);
				
				if (deep && entity.IdCategoriaProfesionalSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entity.IdCategoriaProfesionalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdCentroCosteSource	
			if (CanDeepLoad(entity, "CentroCoste|IdCentroCosteSource", deepLoadType, innerList) && entity.IdCentroCosteSource == null)
			{
				entity.IdCentroCosteSource = DataRepository.CentroCosteProvider.GetByIdCentroCoste(transactionManager, entity.IdCentroCoste ?? (int)0);
				
				if (deep && entity.IdCentroCosteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentroCosteProvider.DeepLoad(transactionManager, entity.IdCentroCosteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdCentroTrabajoSource	
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) && entity.IdCentroTrabajoSource == null)
			{
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo ?? (int)0);
				
				if (deep && entity.IdCentroTrabajoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdDepartamentoSource	
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
				
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdEmpleadoSource	
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? string.Empty);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysEmpresaSource	
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) && entity.IdSysEmpresaSource == null)
			{
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? (long)0);
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysAlbaranCompraSource	
			if (CanDeepLoad(entity, "AlbaranCompra|IdSysAlbaranCompraSource", deepLoadType, innerList) && entity.IdSysAlbaranCompraSource == null)
			{
				entity.IdSysAlbaranCompraSource = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaranCompra ?? (long)0);
				
				if (deep && entity.IdSysAlbaranCompraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlbaranCompraProvider.DeepLoad(transactionManager, entity.IdSysAlbaranCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysAlbaranVentaSource	
			if (CanDeepLoad(entity, "Albaranes|IdSysAlbaranVentaSource", deepLoadType, innerList) && entity.IdSysAlbaranVentaSource == null)
			{
				entity.IdSysAlbaranVentaSource = DataRepository.AlbaranesProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaranVenta ?? (long)0);
				
				if (deep && entity.IdSysAlbaranVentaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlbaranesProvider.DeepLoad(transactionManager, entity.IdSysAlbaranVentaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdIncidenciaSource	
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) && entity.IdIncidenciaSource == null)
			{
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? (long)0);
				
				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaOTMSource	
			if (CanDeepLoad(entity, "LineaOTM|IdLineaOTMSource", deepLoadType, innerList) && entity.IdLineaOTMSource == null)
			{
				entity.IdLineaOTMSource = DataRepository.LineaOTMProvider.GetByIdLineaOTM(transactionManager, entity.IdLineaOTM ?? (long)0);
				
				if (deep && entity.IdLineaOTMSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaOTMProvider.DeepLoad(transactionManager, entity.IdLineaOTMSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdMonedaSource	
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				// IdMoneda is read as non-null in Fill, so it is passed as it stands with no
				// fallback value.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOperacionSource	
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion ?? (int)0);
				
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource	
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? (int)0);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOTMSource	
			if (CanDeepLoad(entity, "OTM|IdOTMSource", deepLoadType, innerList) && entity.IdOTMSource == null)
			{
				entity.IdOTMSource = DataRepository.OTMProvider.GetByIdOTM(transactionManager, entity.IdOTM ?? (long)0);
				
				if (deep && entity.IdOTMSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OTMProvider.DeepLoad(transactionManager, entity.IdOTMSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParametroMantenimientoSource	
			if (CanDeepLoad(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepLoadType, innerList) && entity.IdParametroMantenimientoSource == null)
			{
				entity.IdParametroMantenimientoSource = DataRepository.ParametroMantenimientoProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento ?? (int)0);
				
				if (deep && entity.IdParametroMantenimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroMantenimientoProvider.DeepLoad(transactionManager, entity.IdParametroMantenimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPlanSource	
			if (CanDeepLoad(entity, "Plan|IdPlanSource", deepLoadType, innerList) && entity.IdPlanSource == null)
			{
				entity.IdPlanSource = DataRepository.PlanProvider.GetByIdPlan(transactionManager, entity.IdPlan ?? (int)0);
				
				if (deep && entity.IdPlanSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PlanProvider.DeepLoad(transactionManager, entity.IdPlanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdProyectoSource	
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
			
			#region IdTarifaSource	
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? (long)0);
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTipoTareaSource	
			if (CanDeepLoad(entity, "TipoTarea|IdTipoTareaSource", deepLoadType, innerList) && entity.IdTipoTareaSource == null)
			{
				entity.IdTipoTareaSource = DataRepository.TipoTareaProvider.GetByIdTipoTarea(transactionManager, entity.IdTipoTarea ?? (int)0);
				
				if (deep && entity.IdTipoTareaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTareaProvider.DeepLoad(transactionManager, entity.IdTipoTareaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTipoTratamientoSource	
			if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) && entity.IdTipoTratamientoSource == null)
			{
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento ?? (int)0);
				
				if (deep && entity.IdTipoTratamientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTurnoSource	
			if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) && entity.IdTurnoSource == null)
			{
				entity.IdTurnoSource = DataRepository.TurnoProvider.GetByIdTurno(transactionManager, entity.IdTurno ?? (int)0);
				
				if (deep && entity.IdTurnoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TurnoProvider.DeepLoad(transactionManager, entity.IdTurnoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is non-null in the table, so it is passed without a fallback.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadPrecioSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) && entity.IdUnidadPrecioSource == null)
			{
				// The price unit is another row of the same Unidades table, so it is fetched
				// through the base-unit lookup with IdUnidadPrecio as the key.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GastoEmpleado> _gastoEmpleadoCollection
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList))
			{
				// This replaces the collection outright, unlike the parent references above, which
				// are fetched only when still null; any unsaved changes in the current collection
				// are lost.
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdParteOT(transactionManager, entity.IdParteOT);

				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,
					new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaParteOTM> _lineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdParteOT(transactionManager, entity.IdParteOT);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			
			#region Post DeepLoad Events
			// Child collections are loaded only after every parent reference above is resolved, so
			// each child provider runs its own deep load with the parent's related records already
			// in place; the dictionary keys keep each collection to one queued call.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// after all the local child async property's are finished, launch the tasks by the main EntityLocator thread
				// this allows the child data to load using it's own Provider.

				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion
		}
		
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Returns rows meeting the whereclause condition from the ParteOTM table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to make all database calls within one transaction</param>
		/// <param name="parameters">Items of <see cref="SqlFilterParameter"/> class to filter records from table.</param>
		/// <param name="orderBy">Items of <see cref="SqlSortParameter"/> class to order by records from table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParteOTM objects.</returns>
		public override TList<ParteOTM> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterCollection = null;

			// A null filter collection becomes an empty one, which gives an unfiltered search.
			if (parameters == null)
			{
				filterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				filterCollection = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParteOTMColumn), filterCollection, orderBy);
			
			// Each filter becomes a named parameter on the dynamic procedure command, so filter
			// values never go into the SQL text; orderBy is passed as given.
			for ( int i = 0; i < filterCollection.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter )filterCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<ParteOTM> tmp = new TList<ParteOTM>();

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
				reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		#endregion
		
		#region Custom Insert, Update Methods

		/// <summary>
		///		Performs a BulkInsert of all added items in the collection
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to make all database calls within one transaction</param>
		/// <param name="entities">ParteOTM collection to bulk insert.</param> 
		public override void BulkInsert(TransactionManager transactionManager, TList<ParteOTM> entities)
		{
		    // To improve performance when inserting many rows, 
		    // you can use the SqlBulkCopy class to insert the rows as a batch
		    SqlBulkCopy sqlCopy = null;
			
			// An open transaction supplies both the connection and the transaction so that the
			// bulk copy joins it; otherwise SqlBulkCopy opens its own connection and is not rolled
			// back with other work.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which bulk copy otherwise skips.
				sqlCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				 sqlCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
		    // The timeout is 360 seconds, that is 6 minutes, for the whole WriteToServer call, not
		    // for each row.
		    sqlCopy.BulkCopyTimeout = 360;
		    sqlCopy.DestinationTableName = "ParteOTM";
		    
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			DataRow dataRow;
			
			#region CreateSchema
			dataColumn = dataTable.Columns.Add("IdParteOT", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdOTM", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CuentaMantenimiento", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ObservacionesParte", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdOTProveedor", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysAlbaranCompra", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysAlbaranVenta", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoTarea", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Tarea", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdCargo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdCategoriaProfesional", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTurno", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Recurso", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("UnidadesPendientes", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ImporteBrutoTrabajo", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ResultadoParte", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("LOTFinalizada", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("RequiereRevision", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdParametroMantenimiento", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Lectura", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EnGarantia", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("PeriodoGarantia", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("DescripcionGarantia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CosteImputado", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImputacionCoste", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdLineaOTM", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdCentroCoste", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdPlan", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Pernocta", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			#endregion
			
			#region Create Column Mappings
			// Mappings are by name, so the DataTable column names must match the ParteOTM table's
			// column names exactly; custom fields have no column here and are not bulk-inserted.
			sqlCopy.ColumnMappings.Add("IdParteOT", "IdParteOT");
			sqlCopy.ColumnMappings.Add("IdOTM", "IdOTM");
			sqlCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			sqlCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			sqlCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			sqlCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			sqlCopy.ColumnMappings.Add("CuentaMantenimiento", "CuentaMantenimiento");
			sqlCopy.ColumnMappings.Add("ObservacionesParte", "ObservacionesParte");
			sqlCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			sqlCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
			sqlCopy.ColumnMappings.Add("IdOTProveedor", "IdOTProveedor");
			sqlCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");
			sqlCopy.ColumnMappings.Add("IdNode", "IdNode");
			sqlCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			sqlCopy.ColumnMappings.Add("IdSysAlbaranCompra", "IdSysAlbaranCompra");
			sqlCopy.ColumnMappings.Add("IdSysAlbaranVenta", "IdSysAlbaranVenta");
			sqlCopy.ColumnMappings.Add("IdTipoTarea", "IdTipoTarea");
			sqlCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento");
			sqlCopy.ColumnMappings.Add("Tarea", "Tarea");
			sqlCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			sqlCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			sqlCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			sqlCopy.ColumnMappings.Add("IdCategoriaProfesional", "IdCategoriaProfesional");
			sqlCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			sqlCopy.ColumnMappings.Add("IdTurno", "IdTurno");
			sqlCopy.ColumnMappings.Add("Recurso", "Recurso");
			sqlCopy.ColumnMappings.Add("Unidades", "Unidades");
			sqlCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			sqlCopy.ColumnMappings.Add("UnidadesPendientes", "UnidadesPendientes");
			sqlCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			sqlCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			sqlCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			sqlCopy.ColumnMappings.Add("ImporteBrutoTrabajo", "ImporteBrutoTrabajo");
			sqlCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			sqlCopy.ColumnMappings.Add("ResultadoParte", "ResultadoParte");
			sqlCopy.ColumnMappings.Add("LOTFinalizada", "LOTFinalizada");
			sqlCopy.ColumnMappings.Add("RequiereRevision", "RequiereRevision");
			sqlCopy.ColumnMappings.Add("IdParametroMantenimiento", "IdParametroMantenimiento");
			sqlCopy.ColumnMappings.Add("Lectura", "Lectura");
			sqlCopy.ColumnMappings.Add("EnGarantia", "EnGarantia");
			sqlCopy.ColumnMappings.Add("PeriodoGarantia", "PeriodoGarantia");
			sqlCopy.ColumnMappings.Add("DescripcionGarantia", "DescripcionGarantia");
			sqlCopy.ColumnMappings.Add("CosteImputado", "CosteImputado");
			sqlCopy.ColumnMappings.Add("ImputacionCoste", "ImputacionCoste");
			sqlCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion");
			sqlCopy.ColumnMappings.Add("IdLineaOTM", "IdLineaOTM");
			sqlCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			sqlCopy.ColumnMappings.Add("IdCentroCoste", "IdCentroCoste");
			sqlCopy.ColumnMappings.Add("IdPlan", "IdPlan");
			sqlCopy.ColumnMappings.Add("Pernocta", "Pernocta");
			#endregion
			
			#region Append Rows to Schema
			foreach (ParteOTM entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{ 
				    dataRow = dataTable.NewRow();
				    
					dataRow["IdParteOT"] = entity.IdParteOT;
					// Nullable values are stored as DBNull explicitly because a DataRow does not
					// accept a null Nullable<T> where AllowDBNull is set.
					dataRow["IdOTM"] = entity.IdOTM.HasValue ? entity.IdOTM : (object) DBNull.Value;
					dataRow["FechaInicio"] = entity.FechaInicio;
					dataRow["FechaFin"] = entity.FechaFin;
					dataRow["IdActivo"] = entity.IdActivo.HasValue ? entity.IdActivo : (object) DBNull.Value;
					dataRow["IdOperacion"] = entity.IdOperacion.HasValue ? entity.IdOperacion : (object) DBNull.Value;
					dataRow["CuentaMantenimiento"] = entity.CuentaMantenimiento.HasValue ? entity.CuentaMantenimiento : (object) DBNull.Value;
					// Reference-type strings are assigned as they are, so a null reaches the
					// DataRow as null for the nullable string columns.
					dataRow["ObservacionesParte"] = entity.ObservacionesParte;
					dataRow["IdProyecto"] = entity.IdProyecto;
					dataRow["ImporteBruto"] = entity.ImporteBruto;
					dataRow["IdOTProveedor"] = entity.IdOTProveedor;
					dataRow["IdIncidencia"] = entity.IdIncidencia.HasValue ? entity.IdIncidencia : (object) DBNull.Value;
					dataRow["IdNode"] = entity.IdNode.HasValue ? entity.IdNode : (object) DBNull.Value;
					dataRow["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? entity.IdSysEmpresa : (object) DBNull.Value;
					dataRow["IdSysAlbaranCompra"] = entity.IdSysAlbaranCompra.HasValue ? entity.IdSysAlbaranCompra : (object) DBNull.Value;
					dataRow["IdSysAlbaranVenta"] = entity.IdSysAlbaranVenta.HasValue ? entity.IdSysAlbaranVenta : (object) DBNull.Value;
					dataRow["IdTipoTarea"] = entity.IdTipoTarea.HasValue ? entity.IdTipoTarea : (object) DBNull.Value;
					dataRow["IdTipoTratamiento"] = entity.IdTipoTratamiento.HasValue ? entity.IdTipoTratamiento : (object) DBNull.Value;
					dataRow["Tarea"] = entity.Tarea;
					dataRow["IdDepartamento"] = entity.IdDepartamento;
					dataRow["IdEmpleado"] = entity.IdEmpleado;
					dataRow["IdCargo"] = entity.IdCargo;
					dataRow["IdCategoriaProfesional"] = entity.IdCategoriaProfesional;
					dataRow["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? entity.IdCentroTrabajo : (object) DBNull.Value;
					dataRow["IdTurno"] = entity.IdTurno.HasValue ? entity.IdTurno : (object) DBNull.Value;
					dataRow["Recurso"] = entity.Recurso;
					dataRow["Unidades"] = entity.Unidades;
					dataRow["IdUnidadBase"] = entity.IdUnidadBase;
					dataRow["UnidadesPendientes"] = entity.UnidadesPendientes;
					dataRow["IdTarifa"] = entity.IdTarifa.HasValue ? entity.IdTarifa : (object) DBNull.Value;
					dataRow["PrecioCoste"] = entity.PrecioCoste;
					dataRow["IdMoneda"] = entity.IdMoneda;
					dataRow["ImporteBrutoTrabajo"] = entity.ImporteBrutoTrabajo;
					dataRow["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					dataRow["ResultadoParte"] = entity.ResultadoParte;
					dataRow["LOTFinalizada"] = entity.LOTFinalizada;
					dataRow["RequiereRevision"] = entity.RequiereRevision;
					dataRow["IdParametroMantenimiento"] = entity.IdParametroMantenimiento.HasValue ? entity.IdParametroMantenimiento : (object) DBNull.Value;
					dataRow["Lectura"] = entity.Lectura;
					dataRow["EnGarantia"] = entity.EnGarantia;
					dataRow["PeriodoGarantia"] = entity.PeriodoGarantia.HasValue ? entity.PeriodoGarantia : (object) DBNull.Value;
					dataRow["DescripcionGarantia"] = entity.DescripcionGarantia;
					dataRow["CosteImputado"] = entity.CosteImputado.HasValue ? entity.CosteImputado : (object) DBNull.Value;
					dataRow["ImputacionCoste"] = entity.ImputacionCoste;
					dataRow["ObservacionesImputacion"] = entity.ObservacionesImputacion;
					dataRow["IdLineaOTM"] = entity.IdLineaOTM.HasValue ? entity.IdLineaOTM : (object) DBNull.Value;
					dataRow["IdArticulo"] = entity.IdArticulo;
					dataRow["IdCentroCoste"] = entity.IdCentroCoste.HasValue ? entity.IdCentroCoste : (object) DBNull.Value;
					dataRow["IdPlan"] = entity.IdPlan.HasValue ? entity.IdPlan : (object) DBNull.Value;
					dataRow["Pernocta"] = entity.Pernocta;
					dataTable.Rows.Add(dataRow);
				}
			}
			#endregion
			
			#region Perform BulkCopy
			try
			{
				sqlCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlCopy.Close();
			}
			// State is accepted only after the whole batch is written; if WriteToServer throws,
			// every entity stays Added and can be retried.
			foreach (ParteOTM entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{ 
					entity.OriginalIdParteOT = entity.IdParteOT;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
	
	
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.ParteOTM object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to make all database calls within one transaction</param>
		/// <param name="entity">ParteOTM object to insert.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOTM entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is sent by the caller, so IdParteOT must be set before insert; nothing here
			// reads back a value generated by the database.
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, (long)entity.IdParteOT);
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM.HasValue ? (object)entity.IdOTM : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (System.DateTime)entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (System.DateTime)entity.FechaFin);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaMantenimiento", DbType.Int64, entity.CuentaMantenimiento.HasValue ? (object)entity.CuentaMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesParte", DbType.String, (System.String)entity.ObservacionesParte);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, (System.String)entity.IdProyecto);
			// Money amounts go as DbType.Currency, which holds four decimal places, while
			// quantities such as Unidades go as Decimal.
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, (System.Decimal)entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdOTProveedor", DbType.String, (System.String)entity.IdOTProveedor);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, entity.IdSysAlbaranCompra.HasValue ? (object)entity.IdSysAlbaranCompra : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, entity.IdSysAlbaranVenta.HasValue ? (object)entity.IdSysAlbaranVenta : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea.HasValue ? (object)entity.IdTipoTarea : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tarea", DbType.String, (System.String)entity.Tarea);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, (System.String)entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, (System.String)entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, (System.String)entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, (System.String)entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, entity.IdTurno.HasValue ? (object)entity.IdTurno : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Recurso", DbType.String, (System.String)entity.Recurso);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (System.Decimal)entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, (System.String)entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", DbType.Decimal, (System.Decimal)entity.UnidadesPendientes);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, (System.Decimal)entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, (System.String)entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@ImporteBrutoTrabajo", DbType.Currency, (System.Decimal)entity.ImporteBrutoTrabajo);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, (System.String)entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ResultadoParte", DbType.Int32, (System.Int32)entity.ResultadoParte);
			database.AddInParameter(commandWrapper, "@LOTFinalizada", DbType.Boolean, (System.Boolean)entity.LOTFinalizada);
			database.AddInParameter(commandWrapper, "@RequiereRevision", DbType.Boolean, (System.Boolean)entity.RequiereRevision);
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento.HasValue ? (object)entity.IdParametroMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Lectura", DbType.String, (System.String)entity.Lectura);
			database.AddInParameter(commandWrapper, "@EnGarantia", DbType.Boolean, (System.Boolean)entity.EnGarantia);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia.HasValue ? (object)entity.PeriodoGarantia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", DbType.String, (System.String)entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object)entity.CosteImputado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, (System.Boolean)entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, (System.String)entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, entity.IdLineaOTM.HasValue ? (object)entity.IdLineaOTM : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, (System.String)entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste.HasValue ? (object)entity.IdCentroCoste : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan.HasValue ? (object)entity.IdPlan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pernocta", DbType.Boolean, (System.Boolean)entity.Pernocta);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParteOTM));
			if ( customFields != null )
			{
				foreach ( LineaTabla customField in customFields )
				{
					// Each custom field is sent as a parameter named after its column, so the
					// insert procedure must declare a matching parameter for every registered
					// field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
				
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			// The original key is synchronized after the insert so that a later Update finds the
			// row by the key that was just written.
			entity.OriginalIdParteOT = entity.IdParteOT;

			// AcceptChanges runs whatever the row count, so the entity is marked saved even when
			// no row was inserted.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.ParteOTM object in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used to make all database calls within one transaction</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParteOTM object to update.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOTM entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParteOTM_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, (long)entity.IdParteOT);
			// Both the new and the original key are sent, so the procedure can change the primary
			// key of the row that is found by OriginalIdParteOT.
			database.AddInParameter(commandWrapper, "@OriginalIdParteOT", DbType.Int64, (long)entity.OriginalIdParteOT);
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM.HasValue ? (object)entity.IdOTM : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (System.DateTime)entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (System.DateTime)entity.FechaFin);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaMantenimiento", DbType.Int64, entity.CuentaMantenimiento.HasValue ? (object)entity.CuentaMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesParte", DbType.String, (System.String)entity.ObservacionesParte);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, (System.String)entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, (System.Decimal)entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdOTProveedor", DbType.String, (System.String)entity.IdOTProveedor);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, entity.IdSysAlbaranCompra.HasValue ? (object)entity.IdSysAlbaranCompra : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, entity.IdSysAlbaranVenta.HasValue ? (object)entity.IdSysAlbaranVenta : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea.HasValue ? (object)entity.IdTipoTarea : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento.HasValue ? (object)entity.IdTipoTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tarea", DbType.String, (System.String)entity.Tarea);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, (System.String)entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, (System.String)entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, (System.String)entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, (System.String)entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, entity.IdTurno.HasValue ? (object)entity.IdTurno : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Recurso", DbType.String, (System.String)entity.Recurso);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (System.Decimal)entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, (System.String)entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", DbType.Decimal, (System.Decimal)entity.UnidadesPendientes);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, (System.Decimal)entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, (System.String)entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@ImporteBrutoTrabajo", DbType.Currency, (System.Decimal)entity.ImporteBrutoTrabajo);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, (System.String)entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ResultadoParte", DbType.Int32, (System.Int32)entity.ResultadoParte);
			database.AddInParameter(commandWrapper, "@LOTFinalizada", DbType.Boolean, (System.Boolean)entity.LOTFinalizada);
			database.AddInParameter(commandWrapper, "@RequiereRevision", DbType.Boolean, (System.Boolean)entity.RequiereRevision);
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento.HasValue ? (object)entity.IdParametroMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Lectura", DbType.String, (System.String)entity.Lectura);
			database.AddInParameter(commandWrapper, "@EnGarantia", DbType.Boolean, (System.Boolean)entity.EnGarantia);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia.HasValue ? (object)entity.PeriodoGarantia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", DbType.String, (System.String)entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object)entity.CosteImputado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, (System.Boolean)entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, (System.String)entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, entity.IdLineaOTM.HasValue ? (object)entity.IdLineaOTM : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, (System.String)entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste.HasValue ? (object)entity.IdCentroCoste : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan.HasValue ? (object)entity.IdPlan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pernocta", DbType.Boolean, (System.Boolean)entity.Pernocta);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParteOTM));
			if ( customFields != null )
			{
				foreach ( LineaTabla customField in customFields )
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
				
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			// Once the command has run, the current key becomes the original key for the next
			// update.
			entity.OriginalIdParteOT = entity.IdParteOT;

			// Unlike Insert, the Requested event fires before AcceptChanges, so handlers still see
			// the entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			
			return System.Convert.ToBoolean(results);
		}
		#endregion
	
		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object to the data source a collection at a time based on the <see cref="DeepSaveType"/>
		/// </summary>
		/// <remarks>
		/// Deep Save recursively saves this <see cref="IEntity"/> Entity. In other words, all first level child properties and it's all 
		/// second level(child of child) properties according to <see cref="DeepSaveType"/> are then Deep Saved.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that contains SqlTransaction object to execute command within transaction.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOTM"/> object to save.</param>
		/// <param name="deepSaveType">Type of DeepSave method to use.</param>
		/// <param name="childTypes">Type of child property collections to include or exclude in the DeepSave</param>
		/// <returns>True if deep save was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOTM entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Recursive Deep Save for Hierarchical Structures.
			
			if (entity == null)
				return false;
			
			#region Activo
			// Save: Activo
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				// Each related record is saved before this entity so that its key, which may only
				// be known after saving, is copied back into the foreign key column below.
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}
			#endregion 
			
			#region Articulos
			// Save: Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Cargos
			// Save: Cargos
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) && entity.IdCargoSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			}
			#endregion 
			
			#region CategoriasProfesionales
			// Save: CategoriasProfesionales
			if (CanDeepSave(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepSaveType, innerList) && entity.IdCategoriaProfesionalSource != null)
			{
				DataRepository.CategoriasProfesionalesProvider.Save(transactionManager, entity.IdCategoriaProfesionalSource);
				entity.IdCategoriaProfesional = entity.IdCategoriaProfesionalSource.IdCategoriaProfesional;
			}
			#endregion 
			
			#region CentroCoste
			// Save: CentroCoste
			if (CanDeepSave(entity, "CentroCoste|IdCentroCosteSource", deepSaveType, innerList) && entity.IdCentroCosteSource != null)
			{
				DataRepository.CentroCosteProvider.Save(transactionManager, entity.IdCentroCosteSource);
				entity.IdCentroCoste = entity.IdCentroCosteSource.IdCentroCoste;
			}
			#endregion 
			
			#region CentroTrabajo
			// Save: CentroTrabajo
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) && entity.IdCentroTrabajoSource != null)
			{
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region Departamentos
			// Save: Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			
			#region Empleados
			// Save: Empleados
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region Empresas
			// Save: Empresas
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) && entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region AlbaranCompra
			// Save: AlbaranCompra
			if (CanDeepSave(entity, "AlbaranCompra|IdSysAlbaranCompraSource", deepSaveType, innerList) && entity.IdSysAlbaranCompraSource != null)
			{
				DataRepository.AlbaranCompraProvider.Save(transactionManager, entity.IdSysAlbaranCompraSource);
				entity.IdSysAlbaranCompra = entity.IdSysAlbaranCompraSource.IdSysAlbaran;
			}
			#endregion 
			
			#region Albaranes
			// Save: Albaranes
			if (CanDeepSave(entity, "Albaranes|IdSysAlbaranVentaSource", deepSaveType, innerList) && entity.IdSysAlbaranVentaSource != null)
			{
				DataRepository.AlbaranesProvider.Save(transactionManager, entity.IdSysAlbaranVentaSource);
				entity.IdSysAlbaranVenta = entity.IdSysAlbaranVentaSource.IdSysAlbaran;
			}
			#endregion 
			
			#region Incidencia
			// Save: Incidencia
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) && entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region LineaOTM
			// Save: LineaOTM
			if (CanDeepSave(entity, "LineaOTM|IdLineaOTMSource", deepSaveType, innerList) && entity.IdLineaOTMSource != null)
			{
				DataRepository.LineaOTMProvider.Save(transactionManager, entity.IdLineaOTMSource);
				entity.IdLineaOTM = entity.IdLineaOTMSource.IdLineaOTM;
			}
			#endregion 
			
			#region Monedas
			// Save: Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Operacion
			// Save: Operacion
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) && entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region OrganizacionActivo
			// Save: OrganizacionActivo
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region OTM
			// Save: OTM
			if (CanDeepSave(entity, "OTM|IdOTMSource", deepSaveType, innerList) && entity.IdOTMSource != null)
			{
				DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMSource);
				entity.IdOTM = entity.IdOTMSource.IdOTM;
			}
			#endregion 
			
			#region ParametroMantenimiento
			// Save: ParametroMantenimiento
			if (CanDeepSave(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepSaveType, innerList) && entity.IdParametroMantenimientoSource != null)
			{
				DataRepository.ParametroMantenimientoProvider.Save(transactionManager, entity.IdParametroMantenimientoSource);
				entity.IdParametroMantenimiento = entity.IdParametroMantenimientoSource.IdParametroMantenimiento;
			}
			#endregion 
			
			#region Plan
			// Save: Plan
			if (CanDeepSave(entity, "Plan|IdPlanSource", deepSaveType, innerList) && entity.IdPlanSource != null)
			{
				DataRepository.PlanProvider.Save(transactionManager, entity.IdPlanSource);
				entity.IdPlan = entity.IdPlanSource.IdPlan;
			}
			#endregion 
			
			#region Proyecto
			// Save: Proyecto
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region Tarifa
			// Save: Tarifa
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region TipoTarea
			// Save: TipoTarea
			if (CanDeepSave(entity, "TipoTarea|IdTipoTareaSource", deepSaveType, innerList) && entity.IdTipoTareaSource != null)
			{
				DataRepository.TipoTareaProvider.Save(transactionManager, entity.IdTipoTareaSource);
				entity.IdTipoTarea = entity.IdTipoTareaSource.IdTipoTarea;
			}
			#endregion 
			
			#region TipoTratamiento
			// Save: TipoTratamiento
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) && entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			#endregion 
			
			#region Turno
			// Save: Turno
			if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) && entity.IdTurnoSource != null)
			{
				DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
				entity.IdTurno = entity.IdTurnoSource.IdTurno;
			}
			#endregion 
			
			#region Unidades
			// Save: Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Unidades
			// Save: Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) && entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit's key is read from IdUnidadBase because both references point at
				// Unidades rows, whose key property has that name.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			//Save top level
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all items in the chain To be Deep Saved,
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GastoEmpleado>
			// Every child's IdParteOT is set before the deferred save so that children of a newly
			// inserted part carry its key; a child that already points at a source part takes that
			// part's key instead.
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.GastoEmpleado child in entity.GastoEmpleadoCollection)
				{
					if(child.IdParteOTSource != null)
					{
						child.IdParteOT = child.IdParteOTSource.IdParteOT;
					}
					else
					{
						child.IdParteOT = entity.IdParteOT;
					}
				}
				// The collection is queued even when it is empty, as long as it has deleted items,
				// so that those deletions still reach the database.
				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}				
			}
			#endregion 

			#region List<LineaParteOTM>

			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					if(child.IdParteOTSource != null)
					{
						child.IdParteOT = child.IdParteOTSource.IdParteOT;
					}
					else
					{
						child.IdParteOT = entity.IdParteOT;
					}
				}
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}				
			}			
			#endregion 
			
			
			
			#region Post Save Events

			// Children are saved after the top-level save above, so their foreign keys refer to a
			// row that already exists; a deleted parent is saved only after this loop, so its
			// children are handled first.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
					// fire the events
				pair.Key.DynamicInvoke((object[])pair.Value);
				
			}
			deepHandles = null;
			
			#endregion
			
			//Save top level
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	} // end class
}
