#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAPedidoSalidaProviderBase"/> implementation.
	/// It exists to provide default implementations for the base class abstract methods.
	///</summary>
	public class SGAPedidoSalidaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAPedidoSalida, Obvobex.Altrix.Model.SGAPedidoSalidaKey>
	{
		#region Polymorphic support members
        private string _connectionString;
        #endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates the provider for the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string used for every command.</param>
		public SGAPedidoSalidaProviderBaseCore(string connectionString)
        {
			_connectionString = connectionString;
        }

		#endregion
		
		#region Convenience Properties
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing this affects only later calls, because each method reads the property again
			// when it creates its SqlDatabase.
			set { _connectionString = value; }
		}
		#endregion
			

		#region Get Methods
		
		/// <summary>
		///	Gets All <see cref="SGAPedidoSalida"/> instances
		/// </summary>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public override TList<SGAPedidoSalida> GetAll(TransactionManager transactionManager)
		{
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_Get_List");
    		IDataReader reader = null;
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			try
			{	
				// Listeners are notified before execution and get the same list that Fill then
				// populates.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				if (transactionManager != null) 
                {
					// With a transaction manager, the command runs on its connection and
					// transaction. Otherwise the database opens its own connection.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even if Fill throws. The list then holds only the rows read
				// before the failure.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="SGAPedidoSalidaKey"/> key overload for better performance.
		/// <para> 
		/// Deletes based on the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida.IdPedidoSalida"/> column of the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> table for all its records. 
		/// </para>
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoSalidaKey key)
		{
			// Same as deleting by the raw key value.
			return Delete(transactionManager, key.IdPedidoSalida);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="SGAPedidoSalidaKey"/> key overload for better performance.
		/// <para> 
		/// Deletes based on the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida.IdPedidoSalida"/> column of the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> table for all its records. 
		/// </para>
		/// </remarks>
		/// <param name="_idPedidoSalida">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idPedidoSalida)
		{
			// A null transaction manager runs the delete on its own connection.
			return Delete(null, _idPedidoSalida);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="SGAPedidoSalidaKey"/> key overload for better performance.
		/// <para> 
		/// Deletes based on the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida.IdPedidoSalida"/> column of the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> table for all its records. 
		/// </para>
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idPedidoSalida">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idPedidoSalida)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_Delete" );
			
			// The delete procedure takes only the primary key.
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, _idPedidoSalida);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means the key was not found, and false is returned. Any positive
			// count converts to true.
			if(results == 0) // no record found
				return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idSysAlmacen"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAlmacen"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32? _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdSysAlmacen" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			// A null id is passed as a null parameter value. What the procedure returns for it
			// depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idSysAlmacenDestino"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysAlmacenDestino(System.Int32? _idSysAlmacenDestino)
		{
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAlmacenDestino"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Int32? _idSysAlmacenDestino)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdSysAlmacenDestino" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idSysAlmacenTransito"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysAlmacenTransito(System.Int32? _idSysAlmacenTransito)
		{
			return GetByIdSysAlmacenTransito(null, _idSysAlmacenTransito);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAlmacenTransito"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysAlmacenTransito(TransactionManager transactionManager, System.Int32? _idSysAlmacenTransito)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdSysAlmacenTransito" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacenTransito", DbType.Int32, _idSysAlmacenTransito);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenTransito", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenTransito", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idCliente"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdCliente(System.String _idCliente)
		{
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idCliente"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdCliente" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			// Client ids are strings. A null id is passed unchanged.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idSysContenedor"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysContenedor(System.Int64? _idSysContenedor)
		{
			return GetByIdSysContenedor(null, _idSysContenedor);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idSysContenedor"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdSysContenedor(TransactionManager transactionManager, System.Int64? _idSysContenedor)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdSysContenedor" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idDepartamento"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idDepartamento"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdDepartamento" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
		/// <param name="_idTransportista"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the Index key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idTransportista"></param>
 		/// <returns>Returns a typed collection of SGAPedidoSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAPedidoSalida> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdTransportista" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> class.</returns>
		public override SGAPedidoSalida Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoSalidaKey key)
		{
			// The key object must not be null, because its IdPedidoSalida is read directly.
			return GetByIdPedidoSalida(transactionManager, key.IdPedidoSalida);
		}
		
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_SGAPedidoSalida index.
		/// </summary>
		/// <remarks>
		///	Retrieves rows from the datasource based on the PK_SGAPedidoSalida key passed.
		/// </remarks>
 		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idPedidoSalida"></param>
 		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> class.</returns>
		public Obvobex.Altrix.Model.SGAPedidoSalida GetByIdPedidoSalida(TransactionManager transactionManager, System.Int64 _idPedidoSalida)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_GetByIdPedidoSalida" );
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, _idPedidoSalida);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPedidoSalida", entityList));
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
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPedidoSalida", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The lookup is by primary key. One row returns the entity, no rows returns null, and
			// more than one row throws DataException instead of picking one.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill the <see cref="TList{T}"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object</param>
		/// <param name="rows">A <see cref="TList{T}"/> object</param>
 		/// <exception cref="System.ArgumentNullException"><paramref name="reader"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="rows"/> is <see langword="null"/>.</exception>
		public static TList<SGAPedidoSalida> Fill(IDataReader reader, TList<SGAPedidoSalida> rows)
		{
			// The custom field list is fetched once per Fill, not once per row. A null list means
			// only the fixed columns are read.
			TList<LineaTabla> customFields = (TList<LineaTabla>)EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAPedidoSalida));
			// List change notifications are turned off for the whole load and turned back on at
			// the end. If Read or a cast throws partway through, they stay off, and the list keeps
			// the rows added before the failure.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				SGAPedidoSalida entity = new SGAPedidoSalida();
				entity.SuppressEntityEvents = true;
			
				// Column ordinals are the SGAPedidoSalidaColumn value minus one, because the enum
				// starts at 1 and the reader starts at 0. For example, an enum value of 1 reads
				// ordinal 0. The stored procedure's column order must match the enum order, or
				// values land in the wrong properties or the casts fail.
				entity.IdPedidoSalida = (System.Int64)reader[((int)SGAPedidoSalidaColumn.IdPedidoSalida - 1)];
				// The original key is set to the loaded key so that a later Update can find the
				// row even if IdPedidoSalida is changed in memory.
				entity.OriginalIdPedidoSalida = entity.IdPedidoSalida;
				entity.IdDocumento = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdDocumento - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdDocumento - 1)];
				entity.TipoDocumento = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.TipoDocumento - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.TipoDocumento - 1)];
				entity.IdCliente = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdCliente - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdCliente - 1)];
				entity.RazonSocial = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.RazonSocial - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.RazonSocial - 1)];
				entity.IdPedidoDelCliente = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdPedidoDelCliente - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdPedidoDelCliente - 1)];
				entity.IdTransportista = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdTransportista - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdTransportista - 1)];
				entity.MatriculaVehiculo = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.MatriculaVehiculo - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.MatriculaVehiculo - 1)];
				entity.IdSysAlmacenTransito = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysAlmacenTransito - 1)))?null:(System.Int32?)reader[((int)SGAPedidoSalidaColumn.IdSysAlmacenTransito - 1)];
				// FechaSalida, IdDepartamento, EstadoPedidoSalida and EstadoSincronizacion are
				// cast without a DBNull check. A NULL in any of these columns throws
				// InvalidCastException and stops the whole Fill.
				entity.FechaSalida = (System.DateTime)reader[((int)SGAPedidoSalidaColumn.FechaSalida - 1)];
				entity.IdDepartamento = (System.String)reader[((int)SGAPedidoSalidaColumn.IdDepartamento - 1)];
				entity.IdSysContenedor = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysContenedor - 1)))?null:(System.Int64?)reader[((int)SGAPedidoSalidaColumn.IdSysContenedor - 1)];
				entity.CodigoContainer = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.CodigoContainer - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.CodigoContainer - 1)];
				entity.CodigoPrecintoContainer = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.CodigoPrecintoContainer - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.CodigoPrecintoContainer - 1)];
				entity.MuelleDescarga = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.MuelleDescarga - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.MuelleDescarga - 1)];
				entity.MuelleCargaDestino = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.MuelleCargaDestino - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.MuelleCargaDestino - 1)];
				entity.ObservacionesPedido = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.ObservacionesPedido - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.ObservacionesPedido - 1)];
				entity.EstadoPedidoSalida = (System.Int32)reader[((int)SGAPedidoSalidaColumn.EstadoPedidoSalida - 1)];
				entity.IdSysAlmacen = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)SGAPedidoSalidaColumn.IdSysAlmacen - 1)];
				entity.EstadoSincronizacion = (System.Int32)reader[((int)SGAPedidoSalidaColumn.EstadoSincronizacion - 1)];
				entity.IdSysAlmacenDestino = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysAlmacenDestino - 1)))?null:(System.Int32?)reader[((int)SGAPedidoSalidaColumn.IdSysAlmacenDestino - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, not by enum ordinal.
						// GetOrdinal throws IndexOutOfRangeException if the result set has no
						// column with that name, so every procedure whose output is passed to Fill
						// must return all configured custom columns.
						entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// AcceptChanges runs while events are still suppressed, so the new entity starts
				// out unmodified and raises no change events for the values just loaded.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="reader">A <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> object to refresh.</param>
		/// <remarks>After fill, the object is in an unmodified state.</remarks>
		public static void RefreshEntity(IDataReader reader, SGAPedidoSalida entity)
		{
			// If the reader has no row, the entity is left exactly as it was, including its change
			// state. AcceptChanges is not called.
			if (!reader.Read())
				return;
				
			entity.IdPedidoSalida = (System.Int64)reader[((int)SGAPedidoSalidaColumn.IdPedidoSalida - 1)];
			// The original key is read by column name here, while the current key is read by
			// ordinal. Both must point to the same value.
			entity.OriginalIdPedidoSalida = (System.Int64)reader["IdPedidoSalida"];
			entity.IdDocumento = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdDocumento - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdDocumento - 1)];
			entity.TipoDocumento = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.TipoDocumento - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.TipoDocumento - 1)];
			entity.IdCliente = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdCliente - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdCliente - 1)];
			entity.RazonSocial = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.RazonSocial - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.RazonSocial - 1)];
			entity.IdPedidoDelCliente = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdPedidoDelCliente - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdPedidoDelCliente - 1)];
			entity.IdTransportista = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdTransportista - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.IdTransportista - 1)];
			entity.MatriculaVehiculo = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.MatriculaVehiculo - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.MatriculaVehiculo - 1)];
			entity.IdSysAlmacenTransito = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysAlmacenTransito - 1)))?null:(System.Int32?)reader[((int)SGAPedidoSalidaColumn.IdSysAlmacenTransito - 1)];
			entity.FechaSalida = (System.DateTime)reader[((int)SGAPedidoSalidaColumn.FechaSalida - 1)];
			entity.IdDepartamento = (System.String)reader[((int)SGAPedidoSalidaColumn.IdDepartamento - 1)];
			entity.IdSysContenedor = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysContenedor - 1)))?null:(System.Int64?)reader[((int)SGAPedidoSalidaColumn.IdSysContenedor - 1)];
			entity.CodigoContainer = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.CodigoContainer - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.CodigoContainer - 1)];
			entity.CodigoPrecintoContainer = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.CodigoPrecintoContainer - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.CodigoPrecintoContainer - 1)];
			entity.MuelleDescarga = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.MuelleDescarga - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.MuelleDescarga - 1)];
			entity.MuelleCargaDestino = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.MuelleCargaDestino - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.MuelleCargaDestino - 1)];
			entity.ObservacionesPedido = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.ObservacionesPedido - 1)))?null:(System.String)reader[((int)SGAPedidoSalidaColumn.ObservacionesPedido - 1)];
			entity.EstadoPedidoSalida = (System.Int32)reader[((int)SGAPedidoSalidaColumn.EstadoPedidoSalida - 1)];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)SGAPedidoSalidaColumn.IdSysAlmacen - 1)];
			entity.EstadoSincronizacion = (System.Int32)reader[((int)SGAPedidoSalidaColumn.EstadoSincronizacion - 1)];
			entity.IdSysAlmacenDestino = (reader.IsDBNull(((int)SGAPedidoSalidaColumn.IdSysAlmacenDestino - 1)))?null:(System.Int32?)reader[((int)SGAPedidoSalidaColumn.IdSysAlmacenDestino - 1)];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="dataSet">A <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> object to refresh.</param>
		/// <remarks>After fill, the object is in an unmodified state.</remarks>
		public static void RefreshEntity(DataSet dataSet, SGAPedidoSalida entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws IndexOutOfRangeException before any property is set.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPedidoSalida = (System.Int64)dataRow["IdPedidoSalida"];
			entity.OriginalIdPedidoSalida = (System.Int64)dataRow["IdPedidoSalida"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (System.String)dataRow["TipoDocumento"];
			entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? null : (System.String)dataRow["IdCliente"];
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? null : (System.String)dataRow["RazonSocial"];
			entity.IdPedidoDelCliente = Convert.IsDBNull(dataRow["IdPedidoDelCliente"]) ? null : (System.String)dataRow["IdPedidoDelCliente"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String)dataRow["IdTransportista"];
			entity.MatriculaVehiculo = Convert.IsDBNull(dataRow["MatriculaVehiculo"]) ? null : (System.String)dataRow["MatriculaVehiculo"];
			entity.IdSysAlmacenTransito = Convert.IsDBNull(dataRow["IdSysAlmacenTransito"]) ? null : (System.Int32?)dataRow["IdSysAlmacenTransito"];
			// These four columns are cast directly, so a DBNull in any of them throws
			// InvalidCastException and leaves the entity partly updated.
			entity.FechaSalida = (System.DateTime)dataRow["FechaSalida"];
			entity.IdDepartamento = (System.String)dataRow["IdDepartamento"];
			entity.IdSysContenedor = Convert.IsDBNull(dataRow["IdSysContenedor"]) ? null : (System.Int64?)dataRow["IdSysContenedor"];
			entity.CodigoContainer = Convert.IsDBNull(dataRow["CodigoContainer"]) ? null : (System.String)dataRow["CodigoContainer"];
			entity.CodigoPrecintoContainer = Convert.IsDBNull(dataRow["CodigoPrecintoContainer"]) ? null : (System.String)dataRow["CodigoPrecintoContainer"];
			entity.MuelleDescarga = Convert.IsDBNull(dataRow["MuelleDescarga"]) ? null : (System.String)dataRow["MuelleDescarga"];
			entity.MuelleCargaDestino = Convert.IsDBNull(dataRow["MuelleCargaDestino"]) ? null : (System.String)dataRow["MuelleCargaDestino"];
			entity.ObservacionesPedido = Convert.IsDBNull(dataRow["ObservacionesPedido"]) ? null : (System.String)dataRow["ObservacionesPedido"];
			entity.EstadoPedidoSalida = (System.Int32)dataRow["EstadoPedidoSalida"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.EstadoSincronizacion = (System.Int32)dataRow["EstadoSincronizacion"];
			entity.IdSysAlmacenDestino = Convert.IsDBNull(dataRow["IdSysAlmacenDestino"]) ? null : (System.Int32?)dataRow["IdSysAlmacenDestino"];
			
			// After the refresh, the entity is reported as unmodified, matching the state Fill
			// leaves behind.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <c>IEntity</c> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the data in the child property collections in the object.
		/// 
		/// The Deep Load Method does not account for any <see cref="Type"/> of circular dependency
		/// and it does not go N levels Deep where N is a number.
		/// 
		/// Use the overloaded method if you have a need to do any of the two things stated above.
		/// 
		/// </remarks>
		/// <exception cref="System.ArgumentNullException">Entity is null</exception>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="SGAPedidoSalida"/> object.</param>
		/// <param name="deep">Boolean value, True if to be used for deep loads.</param>
		/// <param name="deepLoadType">Type of members to load.</param>
		/// <param name="childTypes">Type of child objects to load.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoSalida entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently, not treated as an error.
			if (entity == null)
				return;
			
			#region Almacen|IdSysAlmacenSource
			// A reference is fetched only when it has not been loaded yet and CanDeepLoad allows
			// it for this DeepSession. That prevents the same link from being reloaded when the
			// session reaches this entity again.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is replaced by 0, so the lookup runs with key 0. Whatever
				// that key returns becomes the source; null means there is no match.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);		
				
				#region Deep Load
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is on while the warehouse itself is deep-loaded and is reset
					// afterwards. If that nested call throws, the flag stays on for the rest of
					// the session.
					innerList.SkipChildren = true;
					
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			
			#region Almacen|IdSysAlmacenDestinoSource
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) && entity.IdSysAlmacenDestinoSource == null)
			{
				// As with IdSysAlmacen, a null destination id is looked up as 0.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? 0);		
				
				#region Deep Load
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			
			#region Almacen|IdSysAlmacenTransitoSource
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenTransitoSource", deepLoadType, innerList) && entity.IdSysAlmacenTransitoSource == null)
			{
				// A null transit warehouse id is looked up as 0 as well.
				entity.IdSysAlmacenTransitoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenTransito ?? 0);		
				
				#region Deep Load
				if (deep && entity.IdSysAlmacenTransitoSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenTransitoSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			
			#region Clientes|IdClienteSource
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				// A null client id is looked up as an empty string instead of null.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente ?? string.Empty);
				
				#region Deep Load
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			
			#region Contenedor|IdSysContenedorSource
			if (CanDeepLoad(entity, "Contenedor|IdSysContenedorSource", deepLoadType, innerList) && entity.IdSysContenedorSource == null)
			{
				// A null container id is looked up as 0L, which matches the Int64 key type.
				entity.IdSysContenedorSource = DataRepository.ContenedorProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor ?? 0L);		
				
				#region Deep Load
				if (deep && entity.IdSysContenedorSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.ContenedorProvider.DeepLoad(transactionManager, entity.IdSysContenedorSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			
			#region Departamentos|IdDepartamentoSource
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				// IdDepartamento is passed without a fallback. Fill never leaves it null when it
				// comes from the database, but an entity built in memory may carry null here.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);
				
				#region Deep Load
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			
			#region Transportistas|IdTransportistaSource
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) && entity.IdTransportistaSource == null)
			{
				// A null carrier id is looked up as an empty string.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
				
				#region Deep Load
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
				#endregion 
				
			}
			#endregion 
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,  KeyValuePair<Delegate, object>>();
			
			#region List<SGAExpedicionPedido>
			// Child collections are always reloaded when CanDeepLoad allows it, even if they are
			// already filled, because there is no null check as there is for the single
			// references.
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList))
			{
				// This replaces whatever collection the entity held, so unsaved changes in the old
				// collection are lost from the entity.
				entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdPedidoSalida(transactionManager, entity.IdPedidoSalida);

				// Deeper loading of the children is not done here. It is queued so that it runs
				// only after all of this entity's own references and collections are in place.
				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					// The dictionary key must be unique. Adding the same collection name twice
					// would throw ArgumentException, so each collection uses its own name.
					deepHandles.Add("SGAExpedicionPedidoCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAExpedicionPedido>) DataRepository.SGAExpedicionPedidoProvider.DeepLoad,	new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes, innerList }	));
				}
			}
			#endregion
			
			#region List<SGALineaPedidoSalida>
			if (CanDeepLoad(entity, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepLoadType, innerList))
			{
				entity.SGALineaPedidoSalidaCollection = DataRepository.SGALineaPedidoSalidaProvider.GetByIdPedidoSalida(transactionManager, entity.IdPedidoSalida);

				if (deep && entity.SGALineaPedidoSalidaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaPedidoSalida>) DataRepository.SGALineaPedidoSalidaProvider.DeepLoad,	new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }	));
				}
			}
			#endregion

			//process all the deep load delegates.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke wraps any exception from a child DeepLoad in a
				// TargetInvocationException, and queued loads after the failing one do not run.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			//Making sure local Dictionary is being cleared out.
			deepHandles = null;
			
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object containing the parameters to filter on.</param>
		/// <param name="orderBy">Contains the column names to sort by.</param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> class that is filtered based on a list of parameters.</returns>
		public override TList<SGAPedidoSalida> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty parameter collection, so the dynamic procedure is
			// called with no filter values.
			SqlFilterParameterCollection whereClauseparameters = null; 

			if (parameters == null)
			{
			    whereClauseparameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauseparameters = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The command text is built from the column enum, the filter and orderBy before the
			// parameter values are attached. The loop below must add a value for every parameter
			// name the filter produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_Find_Dynamic", typeof(SGAPedidoSalidaColumn), whereClauseparameters, orderBy);

			for (int i = 0; i < whereClauseparameters.Count; i++)
			{
				SqlFilterParameter parameter = whereClauseparameters[i];
				// Each filter contributes one input parameter, using its own name, DbType and
				// value.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<SGAPedidoSalida> entityList = new TList<SGAPedidoSalida>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null) 
                {
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Perform a SqlBulkInsert On Entire Table
		/// </summary>
		/// <param name="entities"><see cref="SGAPedidoSalida"/> List to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<SGAPedidoSalida> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection from the connection string, outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			else
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
				
			// The timeout is in seconds, so 360 gives six minutes before WriteToServer fails.
			bulkCopy.BulkCopyTimeout = 360;
			// The DataTable columns below, their names and their mappings must match the
			// SGAPedidoSalida table. A name that does not exist in the destination makes
			// WriteToServer throw.
			bulkCopy.DestinationTableName = "SGAPedidoSalida";
			DataTable dataTable = new DataTable();


			DataColumn col_IdPedidoSalida = dataTable.Columns.Add("IdPedidoSalida", typeof(System.Int64));
			// AllowDBNull false on the key, FechaSalida, IdDepartamento and both state columns
			// makes Rows.Add throw at once if a row has DBNull there, before anything is sent.
			col_IdPedidoSalida.AllowDBNull = false;
			DataColumn col_IdDocumento = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			col_IdDocumento.AllowDBNull = true;
			DataColumn col_TipoDocumento = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			col_TipoDocumento.AllowDBNull = true;
			DataColumn col_IdCliente = dataTable.Columns.Add("IdCliente", typeof(System.String));
			col_IdCliente.AllowDBNull = true;
			DataColumn col_RazonSocial = dataTable.Columns.Add("RazonSocial", typeof(System.String));
			col_RazonSocial.AllowDBNull = true;
			DataColumn col_IdPedidoDelCliente = dataTable.Columns.Add("IdPedidoDelCliente", typeof(System.String));
			col_IdPedidoDelCliente.AllowDBNull = true;
			DataColumn col_IdTransportista = dataTable.Columns.Add("IdTransportista", typeof(System.String));
			col_IdTransportista.AllowDBNull = true;
			DataColumn col_MatriculaVehiculo = dataTable.Columns.Add("MatriculaVehiculo", typeof(System.String));
			col_MatriculaVehiculo.AllowDBNull = true;
			DataColumn col_IdSysAlmacenTransito = dataTable.Columns.Add("IdSysAlmacenTransito", typeof(System.Int32));
			col_IdSysAlmacenTransito.AllowDBNull = true;
			DataColumn col_FechaSalida = dataTable.Columns.Add("FechaSalida", typeof(System.DateTime));
			col_FechaSalida.AllowDBNull = false;
			DataColumn col_IdDepartamento = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			col_IdDepartamento.AllowDBNull = false;
			DataColumn col_IdSysContenedor = dataTable.Columns.Add("IdSysContenedor", typeof(System.Int64));
			col_IdSysContenedor.AllowDBNull = true;
			DataColumn col_CodigoContainer = dataTable.Columns.Add("CodigoContainer", typeof(System.String));
			col_CodigoContainer.AllowDBNull = true;
			DataColumn col_CodigoPrecintoContainer = dataTable.Columns.Add("CodigoPrecintoContainer", typeof(System.String));
			col_CodigoPrecintoContainer.AllowDBNull = true;
			DataColumn col_MuelleDescarga = dataTable.Columns.Add("MuelleDescarga", typeof(System.String));
			col_MuelleDescarga.AllowDBNull = true;
			DataColumn col_MuelleCargaDestino = dataTable.Columns.Add("MuelleCargaDestino", typeof(System.String));
			col_MuelleCargaDestino.AllowDBNull = true;
			DataColumn col_ObservacionesPedido = dataTable.Columns.Add("ObservacionesPedido", typeof(System.String));
			col_ObservacionesPedido.AllowDBNull = true;
			DataColumn col_EstadoPedidoSalida = dataTable.Columns.Add("EstadoPedidoSalida", typeof(System.Int32));
			col_EstadoPedidoSalida.AllowDBNull = false;
			DataColumn col_IdSysAlmacen = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			col_IdSysAlmacen.AllowDBNull = true;
			DataColumn col_EstadoSincronizacion = dataTable.Columns.Add("EstadoSincronizacion", typeof(System.Int32));
			col_EstadoSincronizacion.AllowDBNull = false;
			DataColumn col_IdSysAlmacenDestino = dataTable.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			col_IdSysAlmacenDestino.AllowDBNull = true;

			// Create Column Map
			bulkCopy.ColumnMappings.Add("IdPedidoSalida", @"IdPedidoSalida");
			bulkCopy.ColumnMappings.Add("IdDocumento", @"IdDocumento");
			bulkCopy.ColumnMappings.Add("TipoDocumento", @"TipoDocumento");
			bulkCopy.ColumnMappings.Add("IdCliente", @"IdCliente");
			bulkCopy.ColumnMappings.Add("RazonSocial", @"RazonSocial");
			bulkCopy.ColumnMappings.Add("IdPedidoDelCliente", @"IdPedidoDelCliente");
			bulkCopy.ColumnMappings.Add("IdTransportista", @"IdTransportista");
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", @"MatriculaVehiculo");
			bulkCopy.ColumnMappings.Add("IdSysAlmacenTransito", @"IdSysAlmacenTransito");
			bulkCopy.ColumnMappings.Add("FechaSalida", @"FechaSalida");
			bulkCopy.ColumnMappings.Add("IdDepartamento", @"IdDepartamento");
			bulkCopy.ColumnMappings.Add("IdSysContenedor", @"IdSysContenedor");
			bulkCopy.ColumnMappings.Add("CodigoContainer", @"CodigoContainer");
			bulkCopy.ColumnMappings.Add("CodigoPrecintoContainer", @"CodigoPrecintoContainer");
			bulkCopy.ColumnMappings.Add("MuelleDescarga", @"MuelleDescarga");
			bulkCopy.ColumnMappings.Add("MuelleCargaDestino", @"MuelleCargaDestino");
			bulkCopy.ColumnMappings.Add("ObservacionesPedido", @"ObservacionesPedido");
			bulkCopy.ColumnMappings.Add("EstadoPedidoSalida", @"EstadoPedidoSalida");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", @"IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("EstadoSincronizacion", @"EstadoSincronizacion");
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", @"IdSysAlmacenDestino");


			foreach(SGAPedidoSalida entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
			
					// The key is sent as held by the entity, so each new entity must already have
					// its IdPedidoSalida set before the bulk insert.
					row["IdPedidoSalida"] = entity.IdPedidoSalida;
					row["IdDocumento"] = entity.IdDocumento;
					row["TipoDocumento"] = entity.TipoDocumento;
					row["IdCliente"] = entity.IdCliente;
					row["RazonSocial"] = entity.RazonSocial;
					row["IdPedidoDelCliente"] = entity.IdPedidoDelCliente;
					row["IdTransportista"] = entity.IdTransportista;
					row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
					// Nullable value types are turned into DBNull explicitly, because a boxed null
					// cannot be stored in a typed DataRow column.
					row["IdSysAlmacenTransito"] = entity.IdSysAlmacenTransito.HasValue ? (object) entity.IdSysAlmacenTransito : System.DBNull.Value;
					row["FechaSalida"] = entity.FechaSalida;
					row["IdDepartamento"] = entity.IdDepartamento;
					row["IdSysContenedor"] = entity.IdSysContenedor.HasValue ? (object) entity.IdSysContenedor : System.DBNull.Value;
					row["CodigoContainer"] = entity.CodigoContainer;
					row["CodigoPrecintoContainer"] = entity.CodigoPrecintoContainer;
					row["MuelleDescarga"] = entity.MuelleDescarga;
					row["MuelleCargaDestino"] = entity.MuelleCargaDestino;
					row["ObservacionesPedido"] = entity.ObservacionesPedido;
					row["EstadoPedidoSalida"] = entity.EstadoPedidoSalida;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value;
					row["EstadoSincronizacion"] = entity.EstadoSincronizacion;
					row["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}

			// With CheckConstraints, the server checks the table constraints during the copy. Any
			// violation makes the call throw, and the loop below does not run.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Fire Change Events 
			foreach(SGAPedidoSalida entity in entities)
			{
				// Only the entities that were copied are accepted. This runs only after
				// WriteToServer returns, so on failure every Added entity stays Added.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPedidoSalida = entity.IdPedidoSalida;
					entity.AcceptChanges();
				}
			}
		}
		#endregion BulkInsert	
		
		#region Helper Functions
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SGAPedidoSalida object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoSalida object</param>
		/// <remarks>After inserting into the datasource, the <c>SGAPedidoSalida</c> object will be updated from the datasource.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoSalida entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_Insert" );
	
			// Listeners see the command before any parameter has been added to it.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is an input parameter, so the caller sets IdPedidoSalida. The entity is not
			// refreshed from the database after the insert.
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, entity.IdPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@IdPedidoDelCliente", DbType.String, entity.IdPedidoDelCliente);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			// Nullable ids are sent as DBNull when they have no value. The string fields are
			// passed through as they are.
			database.AddInParameter(commandWrapper, "@IdSysAlmacenTransito", DbType.Int32, (entity.IdSysAlmacenTransito.HasValue ? (object) entity.IdSysAlmacenTransito  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaSalida", DbType.DateTime, entity.FechaSalida);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, (entity.IdSysContenedor.HasValue ? (object) entity.IdSysContenedor  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, entity.CodigoContainer);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, entity.CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@MuelleDescarga", DbType.String, entity.MuelleDescarga);
			database.AddInParameter(commandWrapper, "@MuelleCargaDestino", DbType.String, entity.MuelleCargaDestino);
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, entity.ObservacionesPedido);
			database.AddInParameter(commandWrapper, "@EstadoPedidoSalida", DbType.Int32, entity.EstadoPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@EstadoSincronizacion", DbType.Int32, entity.EstadoSincronizacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino  : System.DBNull.Value));
			TList<LineaTabla> customFields = (TList<LineaTabla>)EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAPedidoSalida));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, with a
					// DbType taken from IdCampoSource. The insert procedure must declare a
					// parameter with each of these names.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			
			// After the insert, the original key matches the current key, so a later Update
			// targets the row just written.
			entity.OriginalIdPedidoSalida = entity.IdPedidoSalida;


			// The entity is marked unmodified whatever the row count, even if the procedure
			// affected no rows.
			entity.AcceptChanges();


			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any nonzero count returns true. Zero returns false, but the entity has already been
			// accepted.
			return (System.Convert.ToBoolean(results));
		}
		
		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.SGAPedidoSalida object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAPedidoSalida object</param>
		/// <remarks>After being updated into the datasource, the <c>SGAPedidoSalida</c> object will be going to updated from the datasource.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoSalida entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAPedidoSalida_Update" );
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Both the new key and the original key are sent, so the procedure can find the row by
			// its old key while writing the new one.
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, entity.IdPedidoSalida);
			database.AddInParameter(commandWrapper, "@OriginalIdPedidoSalida", DbType.Int64, entity.OriginalIdPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@IdPedidoDelCliente", DbType.String, entity.IdPedidoDelCliente);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenTransito", DbType.Int32, (entity.IdSysAlmacenTransito.HasValue ? (object) entity.IdSysAlmacenTransito : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@FechaSalida", DbType.DateTime, entity.FechaSalida);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, (entity.IdSysContenedor.HasValue ? (object) entity.IdSysContenedor : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, entity.CodigoContainer);
			database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, entity.CodigoPrecintoContainer);
			database.AddInParameter(commandWrapper, "@MuelleDescarga", DbType.String, entity.MuelleDescarga);
			database.AddInParameter(commandWrapper, "@MuelleCargaDestino", DbType.String, entity.MuelleCargaDestino);
			database.AddInParameter(commandWrapper, "@ObservacionesPedido", DbType.String, entity.ObservacionesPedido);
			database.AddInParameter(commandWrapper, "@EstadoPedidoSalida", DbType.Int32, entity.EstadoPedidoSalida);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@EstadoSincronizacion", DbType.Int32, entity.EstadoSincronizacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value) );
			TList<LineaTabla> customFields = (TList<LineaTabla>)EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAPedidoSalida));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// As in Insert, every custom field needs a matching "@" parameter in the
					// update procedure.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
		
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			
			// The new key becomes the original key even when no row was updated.
			entity.OriginalIdPedidoSalida = entity.IdPedidoSalida;

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			

			// Here AcceptChanges runs after OnDataRequested, so listeners still see the entity in
			// its modified state. In Insert the order is the other way round.
			entity.AcceptChanges();


			// Zero rows affected returns false, but the entity is still marked unmodified.
			return (System.Convert.ToBoolean(results));
		}	
		#endregion
		#region DeepSave Methods
		/// <summary>
		/// Persists (<i>Inserts/Updates/Deletes</i>) all of the nested children referenced by this entity 
		/// using the <see cref="DataRepository"/>, except deeper levels that are controlled by the <c>deepSaveType</c>.
		/// </summary>
		/// <remarks>When doing the save action, the Save method of each related entity provider is used.</remarks>
		/// <exception cref="System.ArgumentNullException">Entity is null</exception>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="SGAPedidoSalida"/> object.</param>
		/// <param name="deepSaveType">Type of child members to save.</param>
		/// <param name="childTypes">Work on the specified Child Property Types</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAPedidoSalida entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		
			// A null entity returns false instead of throwing.
			if (entity == null)
			{
				return false;
			}
			
			#region Prepare the Saving
			
			#region Almacen
			// Referenced parents are saved first, and their key is copied into this entity's
			// foreign key. That way the row saved below points at the stored parent. For example,
			// a new warehouse saved here gives IdSysAlmacen its IdSysAlmacen.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// This overwrites whatever IdSysAlmacen held before, whenever a source object is
				// present and saving is allowed.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) && entity.IdSysAlmacenDestinoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
			}
			#endregion 
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenTransitoSource", deepSaveType, innerList) && entity.IdSysAlmacenTransitoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenTransitoSource);
				entity.IdSysAlmacenTransito = entity.IdSysAlmacenTransitoSource.IdSysAlmacen;
			}
			#endregion 
			#region Clientes
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			#region Contenedor
			if (CanDeepSave(entity, "Contenedor|IdSysContenedorSource", deepSaveType, innerList) && entity.IdSysContenedorSource != null)
			{
				DataRepository.ContenedorProvider.Save(transactionManager, entity.IdSysContenedorSource);
				entity.IdSysContenedor = entity.IdSysContenedorSource.IdSysContenedor;
			}
			#endregion 
			#region Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				// IdDepartamento must not end up null, because the insert and bulk paths treat it
				// as required.
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			#region Transportistas
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) && entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#endregion Prepare the Saving
			
			#region Save for Deletion
			// An entity that is not deleted is saved before its children, so the children's
			// foreign key points to an existing row.
			if (!entity.IsDeleted)
			{
				// 1. Save the Requested Object
				this.Save(transactionManager, entity);
			}
			#endregion
		
			#region Call Deep Save Method on Child Property
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,  KeyValuePair<Delegate, object>>();
			
			#region List<SGAExpedicionPedido>
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList))
			{
				foreach(SGAExpedicionPedido child in entity.SGAExpedicionPedidoCollection)
				{
					// A child keeps the key of its own parent reference if it has one. Otherwise
					// it takes this entity's key. The parent's key has to be final at this point,
					// which is why the entity is saved first.
					if(child.IdPedidoSalidaSource != null)
					{
						child.IdPedidoSalida = child.IdPedidoSalidaSource.IdPedidoSalida;
					}
					else
					{
						child.IdPedidoSalida = entity.IdPedidoSalida;
					}

				}
				
				// The child save is queued when there are items to save or items marked for
				// deletion. An empty collection with deletions still needs its delete calls.
				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					// As in DeepLoad, the child saves are collected under distinct keys and run
					// after every collection's foreign keys have been set.
					deepHandles.Add("SGAExpedicionPedidoCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoSalida>
			if (CanDeepSave(entity.SGALineaPedidoSalidaCollection, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepSaveType, innerList))
			{
				foreach(SGALineaPedidoSalida child in entity.SGALineaPedidoSalidaCollection)
				{
					if(child.IdPedidoSalidaSource != null)
					{
						child.IdPedidoSalida = child.IdPedidoSalidaSource.IdPedidoSalida;
					}
					else
					{
						child.IdPedidoSalida = entity.IdPedidoSalida;
					}

				}
				
				if (entity.SGALineaPedidoSalidaCollection.Count > 0 || entity.SGALineaPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					// Order lines are queued the same way as shipments, under their own key.
					deepHandles.Add("SGALineaPedidoSalidaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			//process all the deep save delegates.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke wraps exceptions from a child save in a TargetInvocationException.
				// If one fails, the later child saves and the delete below do not run.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion

			#region Save for Deletion
			// A deleted entity is saved only after its children, so dependent rows are handled
			// before the parent row is removed.
			if (entity.IsDeleted)
			{
				// 3. Save the Requested Object
				this.Save(transactionManager, entity);
			}
			#endregion

			//Making sure local Dictionary is being cleared out.
			deepHandles = null;

			// True is returned whenever the entity is not null. It does not reflect the row counts
			// of the individual saves.
			return true;
		}
		#endregion
		
	} // End Class
}
