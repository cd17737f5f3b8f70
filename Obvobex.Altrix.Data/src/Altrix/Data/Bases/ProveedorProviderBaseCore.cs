#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the Proveedor_Get_List stored procedure. 
	/// Use this class to retrieve data and map it to a new Proveedor instance.
	/// </summary>
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{		
	
		#region Constructors
		///<summary>
		/// Creates a new <see cref="ProveedorProviderBaseCore"/> instance.
		///</summary>
		public ProveedorProviderBaseCore(string connectionString)
		{
			// The connection string is only stored here; each call builds its own SqlDatabase from
			// it, so changing ConnectionString later affects every subsequent call.
			_connectionString = connectionString;
		}
		#endregion Constructors
		
		#region Properties
		
		private string _connectionString = null; 
		
		///<summary>
		///		Gets or sets the connectionString.
		///</summary>
		public string ConnectionString
		{
			get 
			{
				return _connectionString; 
			}
			
			set
			{
				_connectionString = value; 
			}
		}
		#endregion Properties
		
		#region Get All Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public override TList<Proveedor> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created per call from the current ConnectionString, so no
			// database object is shared between calls.
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_Get_List");
			IDataReader reader = null;
            TList<Proveedor> entityList = new TList<Proveedor>();
			
			try
			{
                // The requesting event receives the still-empty list, so listeners see the command
                // before any rows are read.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// A supplied transaction manager runs the command inside its transaction; without
				// one the command runs directly against a database built from ConnectionString.
				// The same choice is made in every method of this class.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// Fill maps every row of the reader into entityList; when the procedure returns no
				// rows the list is returned empty rather than null.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in finally so it is released even when Fill or an event
				// handler throws; the null check covers a failure before the reader was assigned.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return entityList;		
		}
		#endregion
		
		
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProveedorKey key)
		{
			// When the key carries no entity, an empty byte array is sent as the stamp instead of
			// null, so the stored procedure still receives a binary value; whether any row then
			// matches depends on the procedure's own comparison.
			return Delete(transactionManager, key.IdProveedor, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idProveedor">. Primary Key.</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idProveedor, byte[] _idSysStamp)
		{
			// Passing a null transaction manager makes the command run on its own, outside any
			// transaction.
			return Delete(null, _idProveedor, _idSysStamp);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProveedor">. Primary Key.</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idProveedor, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_Delete");
			
			// The id is sent as a string parameter; its length and format are left to the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			// The stamp travels with the key so the delete only succeeds against the version of
			// the row the caller last read.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);

			// Unlike the read methods, the delete has no try/finally, so if the execution throws,
			// OnDataRequested is never raised and the command reference is not cleared.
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
			// OnDataRequested is raised before the concurrency check, so listeners are notified
			// even for a delete that then throws.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows is read as a concurrency conflict: either the stamp no longer
			// matches or the row is gone. Callers cannot tell these two cases apart, and a missing
			// row raises DBConcurrencyException rather than returning false.
			if (results == 0)
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");

			commandWrapper = null;
			
			// This point is only reached with a non-zero count, so the method always returns true
			// here; a count above one, for example 2, also converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Banco key.
		/// </summary>
		/// <param name="_idBanco"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdBanco(string _idBanco)
		{
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Banco key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdBanco");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// A null id is passed through unchanged; which rows, if any, match a null value is
			// decided by the stored procedure.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// The result is returned empty when no supplier references the given bank id.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList));
		
			}
			finally
			{
			    // Closing in finally keeps the reader from staying open when mapping fails partway
			    // through.
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_ClasificacionProveedor key.
		/// </summary>
		/// <param name="_idClasificacionProveedor"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdClasificacionProveedor(string _idClasificacionProveedor)
		{
			return GetByIdClasificacionProveedor(null, _idClasificacionProveedor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_ClasificacionProveedor key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idClasificacionProveedor"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdClasificacionProveedor(TransactionManager transactionManager, string _idClasificacionProveedor)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdClasificacionProveedor");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, _idClasificacionProveedor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClasificacionProveedor", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClasificacionProveedor", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Continente key.
		/// </summary>
		/// <param name="_idContinente"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdContinente(System.Nullable<System.Int32> _idContinente)
		{
			return GetByIdContinente(null, _idContinente);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Continente key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContinente"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdContinente(TransactionManager transactionManager, System.Nullable<System.Int32> _idContinente)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdContinente");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// The parameter is nullable, so a null continent id is sent as an Int32 parameter with
			// no value; the procedure decides what matches.
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, _idContinente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContinente", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContinente", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Departamento key.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDepartamento(string _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Departamento key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdDepartamento");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Domicilio key.
		/// </summary>
		/// <param name="_idDomicilioFactura"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDomicilioFactura(System.Nullable<System.Int32> _idDomicilioFactura)
		{
			return GetByIdDomicilioFactura(null, _idDomicilioFactura);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Domicilio key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioFactura"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDomicilioFactura(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioFactura)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdDomicilioFactura");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// The invoice address id is nullable and is passed as Int32 without any check.
			database.AddInParameter(commandWrapper, "@IdDomicilioFactura", DbType.Int32, _idDomicilioFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioFactura", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioFactura", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Domicilio1 key.
		/// </summary>
		/// <param name="_idDomicilioEnvio"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Domicilio1 key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioEnvio"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDomicilioEnvio(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdDomicilioEnvio");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// This lookup uses the shipping address key, a different foreign key from the invoice
			// address lookup above, even though both point at the same address data.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Domicilio2 key.
		/// </summary>
		/// <param name="_idDomicilioProcedencia"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDomicilioProcedencia(System.Nullable<System.Int32> _idDomicilioProcedencia)
		{
			return GetByIdDomicilioProcedencia(null, _idDomicilioProcedencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Domicilio2 key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioProcedencia"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdDomicilioProcedencia(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioProcedencia)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdDomicilioProcedencia");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// The origin address is a third, separate foreign key to the address data, queried
			// through its own stored procedure.
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, _idDomicilioProcedencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_FormaPago key.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdFormaPago(string _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_FormaPago key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdFormaPago(TransactionManager transactionManager, string _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdFormaPago");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Grupo_Empresarial key.
		/// </summary>
		/// <param name="_idGrupoEmpresarial"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdGrupoEmpresarial(string _idGrupoEmpresarial)
		{
			return GetByIdGrupoEmpresarial(null, _idGrupoEmpresarial);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Grupo_Empresarial key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoEmpresarial"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdGrupoEmpresarial(TransactionManager transactionManager, string _idGrupoEmpresarial)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdGrupoEmpresarial");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, _idGrupoEmpresarial);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Idioma key.
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdIdioma(string _idIdioma)
		{
			return GetByIdIdioma(null, _idIdioma);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Idioma key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIdioma"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdIdioma(TransactionManager transactionManager, string _idIdioma)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdIdioma");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Imcoterm key.
		/// </summary>
		/// <param name="_idIncoterm"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdIncoterm(string _idIncoterm)
		{
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Imcoterm key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncoterm"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdIncoterm(TransactionManager transactionManager, string _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdIncoterm");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Moneda key.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdMoneda(string _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Moneda key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdMoneda");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_MonedaComision key.
		/// </summary>
		/// <param name="_idMonedaComision"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdMonedaComision(string _idMonedaComision)
		{
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_MonedaComision key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdMonedaComision(TransactionManager transactionManager, string _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdMonedaComision");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Pais key.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdPais(string _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Pais key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdPais");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Region key.
		/// </summary>
		/// <param name="_idRegion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdRegion(string _idRegion)
		{
			return GetByIdRegion(null, _idRegion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Region key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRegion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdRegion(TransactionManager transactionManager, string _idRegion)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdRegion");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, _idRegion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegion", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegion", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Representante key.
		/// </summary>
		/// <param name="_idRepresentante"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdRepresentante(string _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Representante key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRepresentante"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdRepresentante(TransactionManager transactionManager, string _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdRepresentante");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Sector key.
		/// </summary>
		/// <param name="_idSector"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdSector(string _idSector)
		{
			return GetByIdSector(null, _idSector);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Sector key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSector"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdSector(TransactionManager transactionManager, string _idSector)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdSector");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			database.AddInParameter(commandWrapper, "@IdSector", DbType.String, _idSector);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSector", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSector", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Tarifa key.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_Tarifa key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			// Like the other lookups, this builds its own database object, so running several
			// lookups does not share a connection unless a transaction manager is supplied.
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdTarifa");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// The rate id is a 64-bit value, so it is sent as Int64 rather than Int32 like the
			// other numeric keys.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			
			// Listeners are notified with the command and the empty list before execution and
			// again with the filled list afterwards; the paired events rely on this order.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
		
			}
			finally
			{
			    // The reader is closed even if an exception escapes, so the connection it holds is
			    // released.
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_TipoComision key.
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByTipoComision(System.Int32 _tipoComision)
		{
			// This lookup takes a non-nullable Int32, so unlike the other numeric keys it cannot
			// be called with a null value.
			return GetByTipoComision(null, _tipoComision);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_TipoComision key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoComision"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByTipoComision(TransactionManager transactionManager, System.Int32 _tipoComision)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByTipoComision");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// The commission type is always a concrete integer; zero is sent as zero, not as a
			// missing value.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_TipoTransaccion key.
		/// </summary>
		/// <param name="_idTipoTransaccion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proveedor_TipoTransaccion key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTransaccion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTransaccion)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdTipoTransaccion");
			TList<Proveedor> entityList = new TList<Proveedor>();
			
			// A null transaction type id is sent as an Int32 parameter with no value; any
			// filtering of nulls happens in the procedure.
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, _idTipoTransaccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", entityList));
		
			}
			finally
			{
			    if (reader != null) reader.Close();
                
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
	} // end class
} // end namespace
