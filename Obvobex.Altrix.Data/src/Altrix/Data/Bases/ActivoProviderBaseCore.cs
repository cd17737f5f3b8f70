using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, delete <see cref="Obvobex.Altrix.Model.Activo"/> instances that
	/// can leverage any existing DataAccess Technology (ADO, O/R Mapper, etc)
	///</summary>
	public class ActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Activo, Obvobex.Altrix.Model.ActivoKey>
	{	
		#region Private Members
		
		/// <summary>
		/// The connection string is used for each command unless a transaction manager supplies the
		/// connection.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref=" ActivoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public ActivoProviderBaseCore(string connectionString)
		{
			// The string is stored as given. It is first used when a command or bulk copy is
			// created.
			_connectionString = connectionString;
		}
		#endregion "Constructor"
		
		#region String Property
		
		/// <summary>
		///		Specifies the sqlconnectionstring of the database
		/// </summary>
		public string ConnectionString 
		{ 
			get { return _connectionString; } 
			// Changing the connection string affects later calls only. Commands are built per
			// call.
			set { _connectionString = value; } 
		} 
		#endregion "String Property"
		
	#region Applied
			
		#region GetAll
		
		/// <summary>
		///		Provides access to the entire collection that is wrapped by the Repository;
		///		with no filtering and no table joins.
		/// </summary>
		/// <returns>Returns a typesafe collection of <c>Activo</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Activo> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_Get_List");
			
			// The reader is closed in the finally block so the connection is released even when
			// Fill or an event handler throws.
			IDataReader reader = null;
			TList<Activo> entityList = new TList<Activo>();
			
			try
			{
				// The requesting event fires inside the try block here, unlike the keyed lookups,
				// where it fires before the try.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				// Execute command wrapper and read the returned data...
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill raises no list change notifications per row. Listeners see the finished
				// list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}
			
			// An empty list, never null, is returned when no rows match.
			return entityList;
		}
		#endregion
		
		#region GetByIdNodeFromActivoNodo
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database using the DataAccess <see cref="ActivoNodoProviderBase"/>
		///		class.
		///		Table "Activo" has a foreign key relationship defined to Table "ActivoNodo" that is mapped with a
		///		table which defines a many to many relationship.  For Example if Table A has a foreign key relationship to Table B
		///		and Table A and Table B has a Many to Many Relationship via Table "AB" then this method would
		///		return a collection of TableB objects and Table AB object would not be returned.
		/// </summary>
		/// <remarks>
		/// This methods is useful to save an extra relational metadata that is embedded in the Many to Many Table
		/// 
		/// This method assumes that the valid IDbTransaction object is passed in as an argument if one is expected to
		/// participate in a transaction.
		/// </remarks>
		/// <param name="_idNode">Id Nodo.<br/>
		///		<br/></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdNodeFromActivoNodo(System.Int32 _idNode)
		{
			// A null transaction manager makes the call run on its own connection.
			return GetByIdNodeFromActivoNodo(null, _idNode); 
		}
		
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database using the DataAccess <see cref="ActivoNodoProviderBase"/>
		///		class.
		///		Table "Activo" has a foreign key relationship defined to Table "ActivoNodo" that is mapped with a
		///		table which defines a many to many relationship.  For Example if Table A has a foreign key relationship to Table B
		///		and Table A and Table B has a Many to Many Relationship via Table "AB" then this method would
		///		return a collection of TableB objects and Table AB object would not be returned.
		/// </summary>
		/// <remarks>
		/// This methods is useful to save an extra relational metadata that is embedded in the Many to Many Table
		/// 
		/// This method wraps the logic in a <see cref="IDbTransaction"/>. The transaction is controlled by the caller.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">Id Nodo.<br/>
		///		<br/></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdNodeFromActivoNodo(TransactionManager transactionManager, System.Int32 _idNode)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdNodeFromActivoNodo");
			
			Obvobex.Altrix.Model.TList<Activo> entityList = new Obvobex.Altrix.Model.TList<Activo>();
			// The node id is the only filter, so an asset linked to several nodes appears once per
			// matching link row as returned by the procedure.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeFromActivoNodo", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeFromActivoNodo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}
			
			// An empty list is returned when the node has no assets.
			return entityList;
		}
		#endregion
		
		#region GetByIdArchivoFromArchivosActivos
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database using the DataAccess <see cref="ArchivosActivosProviderBase"/>
		///		class.
		///		Table "Activo" has a foreign key relationship defined to Table "ArchivosActivos" that is mapped with a
		///		table which defines a many to many relationship.  For Example if Table A has a foreign key relationship to Table B
		///		and Table A and Table B has a Many to Many Relationship via Table "AB" then this method would
		///		return a collection of TableB objects and Table AB object would not be returned.
		/// </summary>
		/// <remarks>
		/// This methods is useful to save an extra relational metadata that is embedded in the Many to Many Table
		/// 
		/// This method assumes that the valid IDbTransaction object is passed in as an argument if one is expected to
		/// participate in a transaction.
		/// </remarks>
		/// <param name="_idArchivo">Id Archivo.<br/>
		///		<br/></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdArchivoFromArchivosActivos(System.Int64 _idArchivo)
		{
			// A null transaction manager makes the call run on its own connection.
			return GetByIdArchivoFromArchivosActivos(null, _idArchivo); 
		}
		
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database using the DataAccess <see cref="ArchivosActivosProviderBase"/>
		///		class.
		///		Table "Activo" has a foreign key relationship defined to Table "ArchivosActivos" that is mapped with a
		///		table which defines a many to many relationship.  For Example if Table A has a foreign key relationship to Table B
		///		and Table A and Table B has a Many to Many Relationship via Table "AB" then this method would
		///		return a collection of TableB objects and Table AB object would not be returned.
		/// </summary>
		/// <remarks>
		/// This methods is useful to save an extra relational metadata that is embedded in the Many to Many Table
		/// 
		/// This method wraps the logic in a <see cref="IDbTransaction"/>. The transaction is controlled by the caller.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArchivo">Id Archivo.<br/>
		///		<br/></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdArchivoFromArchivosActivos(TransactionManager transactionManager, System.Int64 _idArchivo)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdArchivoFromArchivosActivos");
			
			Obvobex.Altrix.Model.TList<Activo> entityList = new Obvobex.Altrix.Model.TList<Activo>();
			// The file id is bound as Int64, which matches the wider key of the file table.
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArchivoFromArchivosActivos", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArchivoFromArchivosActivos", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}
			
			// An empty list is returned when the file links to no assets.
			return entityList;
		}
		#endregion
	#endregion
	
		#region Delete Methods

		#region Delete - By PK - IdActivo
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoKey key)
		{
			// Only IdActivo from the key is used for the delete.
			return Delete(transactionManager, key.IdActivo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idActivo">Id.</param>
		/// <remarks>Deletes based on primary key(s) fields</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int32 _idActivo)
		{
			// Without a transaction manager, the delete runs on its own connection and commits on
			// its own.
			return Delete(null, _idActivo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivo">Id.</param>
		/// <remarks>Deletes based on primary key(s) fields</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idActivo)
		{		
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			
			// The requesting event fires before execution. The requested event fires only if the
			// command does not throw.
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
		
			// A delete that affected no rows reports false. Any positive count converts to true.
			if (results == 0)
				return false;
			
			// explicitly set the commandWrapper to null to remove it from memory
			// as it won't go out of scope due to the garbage collector being non-deterministic
			commandWrapper = null;
			// Convert.ToBoolean maps any non-zero affected-row count to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion	
			
		#region Find By FK Methods
		
		#region GetByIdActivoModelo
		
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_Activo
		/// foreign key.
		/// </summary>
		/// <param name="_idActivoModelo"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdActivoModelo(System.Nullable<System.Int32> _idActivoModelo)
		{
			// Without a transaction manager, the lookup runs on its own connection.
			return GetByIdActivoModelo(null, _idActivoModelo);
		}
		
		/// <summary>
		/// 	Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_Activo foreign key.
		/// </summary>
		/// <remarks>
		/// This method wraps the logic in a <see cref="IDbTransaction"/>. The transaction is controlled by the caller.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivoModelo"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdActivoModelo(TransactionManager transactionManager, System.Nullable<System.Int32> _idActivoModelo)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdActivoModelo");
			
			Obvobex.Altrix.Model.TList<Activo> entityList = new Obvobex.Altrix.Model.TList<Activo>();
			// A null model id is passed through to the procedure, which decides how a null
			// parameter is matched.
			database.AddInParameter(commandWrapper, "@IdActivoModelo", DbType.Int32, _idActivoModelo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivoModelo", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivoModelo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}			
			
			// An empty list is returned when no asset uses this model.
			return entityList;
		}
		
		#endregion
			
		#region GetByIdSysAlmacen
		
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_SysAlmacen
		/// foreign key.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_SysAlmacen foreign key.
		/// </summary>
		/// <remarks>
		/// This method wraps the logic in a <see cref="IDbTransaction"/>. The transaction is controlled by the caller.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<Activo> entityList = new Obvobex.Altrix.Model.TList<Activo>();
			// A null warehouse id is passed through to the procedure in the same way.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}			
			
			// An empty list is returned when the warehouse holds no assets.
			return entityList;
		}
		
		#endregion
			
		#region GetByIdArticulo
		
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_Articulo
		/// foreign key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_Articulo foreign key.
		/// </summary>
		/// <remarks>
		/// This method wraps the logic in a <see cref="IDbTransaction"/>. The transaction is controlled by the caller.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Activo> entityList = new Obvobex.Altrix.Model.TList<Activo>();
			// The article id is a string key and is bound as String.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}			
			
			// An empty list is returned when no asset references the article.
			return entityList;
		}
		
		#endregion
			
		#region GetByIdTipoActivo
		
		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_TipoActivo
		/// foreign key.
		/// </summary>
		/// <param name="_idTipoActivo"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdTipoActivo(System.Int32 _idTipoActivo)
		{
			return GetByIdTipoActivo(null, _idTipoActivo);
		}
		
		/// <summary>
		/// 	Gets <see cref="Obvobex.Altrix.Model.Activo"/> objects from the database via a FK_Activo_TipoActivo foreign key.
		/// </summary>
		/// <remarks>
		/// This method wraps the logic in a <see cref="IDbTransaction"/>. The transaction is controlled by the caller.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoActivo"></param>
		/// <returns>Returns a typesafe <see cref="Obvobex.Altrix.Model.TList"/>&lt;Activo&gt;.</returns>
		public Obvobex.Altrix.Model.TList<Activo> GetByIdTipoActivo(TransactionManager transactionManager, System.Int32 _idTipoActivo)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdTipoActivo");
			
			Obvobex.Altrix.Model.TList<Activo> entityList = new Obvobex.Altrix.Model.TList<Activo>();
			// The asset type is non-nullable, so every asset matches exactly one type.
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, _idTipoActivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoActivo", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoActivo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}			
			
			// An empty list is returned when no asset has this type.
			return entityList;
		}
		
		#endregion
		#endregion

		#region Get By Index Methods
				
		#region GetByIdActivo
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="ActivoKey"/> object that represents the primary key to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Activo"/> object.</returns>
		public override Activo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ActivoKey key)
		{
			// The key object is reduced to its IdActivo. Other members of ActivoKey are not
			// consulted.
			return GetByIdActivo(transactionManager, key.IdActivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Activo_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivo"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Activo"/> object.</returns>
		public Obvobex.Altrix.Model.Activo GetByIdActivo(TransactionManager transactionManager, System.Int32 _idActivo)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_GetByIdActivo");
			
			// Create Collection
			TList<Activo> entityList = new TList<Activo>();		
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
			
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
				
				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}
			
			// Return unique item
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			// Two or more rows for a primary key indicate an inconsistent result and are reported
			// as an exception rather than picking one.
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion GetByIdActivo
		#endregion

		#region Fill
		///<summary>
		///	Fills a <see cref="Obvobex.Altrix.Model.TList&lt;Activo&gt;"/> with values from a <see cref="IDataReader"/>.
		///</summary>
		/// <param name="reader">The IDataReader to read values from.</param>
		/// <param name="rows">The collection to fill with records from <paramref name="reader"/>.</param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<Activo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Activo> rows)
		{
			// Custom field definitions are read once per fill, not once per row. Each defined
			// field must exist as a column in the reader, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Activo));
			
			// List change notifications are paused while rows are added and restored after the
			// loop. If a row throws, they stay off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Activo c = new Activo();
				// Entity events are suppressed while columns are copied so that loading does not
				// mark the entity as modified. AcceptChanges then sets it to unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's result set must keep this exact
				// column order, from 0 to 27.
				c.IdActivo = (System.Int32)reader[0];
				// OriginalIdActivo records the key as loaded. Update sends it so the stored row
				// can be found even if IdActivo is changed.
				c.OriginalIdActivo = c.IdActivo;
				c.IdActivoModelo = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
				c.Activo = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.DescripcionActivo = (reader.IsDBNull(3))?null:(System.String)reader[3];
				// Columns cast without an IsDBNull check are required. A NULL there makes the cast
				// throw.
				c.IdTipoActivo = (System.Int32)reader[4];
				c.Marca = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.Modelo = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Referencia = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.FechaAlta = (System.DateTime)reader[8];
				c.FechaBaja = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
				c.EsModelo = (System.Boolean)reader[10];
				c.IdSysObject = (System.Int64)reader[11];
				c.CosteAmortizacion = (System.Decimal)reader[12];
				c.FechaAmortizacion = (reader.IsDBNull(13))?null:(System.DateTime?)reader[13];
				c.PeriodoGarantia = (System.Int32)reader[14];
				c.FechaFinGarantia = (reader.IsDBNull(15))?null:(System.DateTime?)reader[15];
				c.DescripcionGarantia = (reader.IsDBNull(16))?null:(System.String)reader[16];
				c.IdArticulo = (reader.IsDBNull(17))?null:(System.String)reader[17];
				c.NodePath = (reader.IsDBNull(18))?null:(System.String)reader[18];
				c.NodeDepth = (System.Int32)reader[19];
				c.NodosConectado = (reader.IsDBNull(20))?null:(System.String)reader[20];
				c.FechaInicioMantenimiento = (reader.IsDBNull(21))?null:(System.DateTime?)reader[21];
				c.FechaFinMantenimiento = (reader.IsDBNull(22))?null:(System.DateTime?)reader[22];
				c.CuentaMantenimiento = (reader.IsDBNull(23))?null:(System.Int64?)reader[23];
				c.SituacionActivo = (System.Int32)reader[24];
				c.Orden = (System.Int32)reader[25];
				c.IdSysAlmacen = (reader.IsDBNull(26))?null:(System.Int32?)reader[26];
				c.Bloqueado = (reader.IsDBNull(27))?null:(System.Boolean?)reader[27];
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Entities are added only after AcceptChanges, so every row enters the list in its
				// unchanged state.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Activo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> object whose property values will be changes.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Activo entity)
		{
			// With no row to read, the entity is left as it was and its pending changes are not
			// accepted.
			if (!reader.Read()) return;
			
			entity.IdActivo = (System.Int32)reader[0];
			// The original key is read by column name here, while every other value is read by
			// position.
			entity.OriginalIdActivo = (System.Int32)reader["IdActivo"];
			entity.IdActivoModelo = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
			entity.Activo = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.DescripcionActivo = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdTipoActivo = (System.Int32)reader[4];
			entity.Marca = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Modelo = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Referencia = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.FechaAlta = (System.DateTime)reader[8];
			entity.FechaBaja = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
			entity.EsModelo = (System.Boolean)reader[10];
			entity.IdSysObject = (System.Int64)reader[11];
			entity.CosteAmortizacion = (System.Decimal)reader[12];
			entity.FechaAmortizacion = (reader.IsDBNull(13))?null:(System.DateTime?)reader[13];
			entity.PeriodoGarantia = (System.Int32)reader[14];
			entity.FechaFinGarantia = (reader.IsDBNull(15))?null:(System.DateTime?)reader[15];
			entity.DescripcionGarantia = (reader.IsDBNull(16))?null:(System.String)reader[16];
			entity.IdArticulo = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.NodePath = (reader.IsDBNull(18))?null:(System.String)reader[18];
			entity.NodeDepth = (System.Int32)reader[19];
			entity.NodosConectado = (reader.IsDBNull(20))?null:(System.String)reader[20];
			entity.FechaInicioMantenimiento = (reader.IsDBNull(21))?null:(System.DateTime?)reader[21];
			entity.FechaFinMantenimiento = (reader.IsDBNull(22))?null:(System.DateTime?)reader[22];
			entity.CuentaMantenimiento = (reader.IsDBNull(23))?null:(System.Int64?)reader[23];
			entity.SituacionActivo = (System.Int32)reader[24];
			entity.Orden = (System.Int32)reader[25];
			entity.IdSysAlmacen = (reader.IsDBNull(26))?null:(System.Int32?)reader[26];
			entity.Bloqueado = (reader.IsDBNull(27))?null:(System.Boolean?)reader[27];
			// The refreshed values become the baseline, and the entity is no longer marked as
			// changed.
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Activo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read values from.</param>
		/// <param name="entity">The <see cref="Activo"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Activo entity)
		{
			// Only the first row of the first table is used. An empty table throws rather than
			// leaving the entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdActivo = (System.Int32)dataRow["IdActivo"];
			entity.OriginalIdActivo = (System.Int32)dataRow["IdActivo"];
			// Columns are read by name here, so this overload does not depend on column order.
			entity.IdActivoModelo = Convert.IsDBNull(dataRow["IdActivoModelo"]) ? null : (System.Int32?)dataRow["IdActivoModelo"];
			entity.Activo = Convert.IsDBNull(dataRow["Activo"]) ? null : (System.String)dataRow["Activo"];
			entity.DescripcionActivo = Convert.IsDBNull(dataRow["DescripcionActivo"]) ? null : (System.String)dataRow["DescripcionActivo"];
			entity.IdTipoActivo = (System.Int32)dataRow["IdTipoActivo"];
			entity.Marca = Convert.IsDBNull(dataRow["Marca"]) ? null : (System.String)dataRow["Marca"];
			entity.Modelo = Convert.IsDBNull(dataRow["Modelo"]) ? null : (System.String)dataRow["Modelo"];
			entity.Referencia = Convert.IsDBNull(dataRow["Referencia"]) ? null : (System.String)dataRow["Referencia"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.FechaBaja = Convert.IsDBNull(dataRow["FechaBaja"]) ? null : (System.DateTime?)dataRow["FechaBaja"];
			entity.EsModelo = (System.Boolean)dataRow["EsModelo"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.CosteAmortizacion = (System.Decimal)dataRow["CosteAmortizacion"];
			entity.FechaAmortizacion = Convert.IsDBNull(dataRow["FechaAmortizacion"]) ? null : (System.DateTime?)dataRow["FechaAmortizacion"];
			entity.PeriodoGarantia = (System.Int32)dataRow["PeriodoGarantia"];
			entity.FechaFinGarantia = Convert.IsDBNull(dataRow["FechaFinGarantia"]) ? null : (System.DateTime?)dataRow["FechaFinGarantia"];
			entity.DescripcionGarantia = Convert.IsDBNull(dataRow["DescripcionGarantia"]) ? null : (System.String)dataRow["DescripcionGarantia"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.NodePath = Convert.IsDBNull(dataRow["NodePath"]) ? null : (System.String)dataRow["NodePath"];
			entity.NodeDepth = (System.Int32)dataRow["NodeDepth"];
			entity.NodosConectado = Convert.IsDBNull(dataRow["NodosConectado"]) ? null : (System.String)dataRow["NodosConectado"];
			entity.FechaInicioMantenimiento = Convert.IsDBNull(dataRow["FechaInicioMantenimiento"]) ? null : (System.DateTime?)dataRow["FechaInicioMantenimiento"];
			entity.FechaFinMantenimiento = Convert.IsDBNull(dataRow["FechaFinMantenimiento"]) ? null : (System.DateTime?)dataRow["FechaFinMantenimiento"];
			entity.CuentaMantenimiento = Convert.IsDBNull(dataRow["CuentaMantenimiento"]) ? null : (System.Int64?)dataRow["CuentaMantenimiento"];
			entity.SituacionActivo = (System.Int32)dataRow["SituacionActivo"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.Bloqueado = Convert.IsDBNull(dataRow["Bloqueado"]) ? null : (System.Boolean?)dataRow["Bloqueado"];
			// Custom fields are not refreshed by either overload of RefreshEntity.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object model. 
		/// Use the overload to specify the <see cref="Type"/> array to include or exclude from support deep loading
		/// 
		/// <remarks>
		/// Deep load child property <see cref="Obvobex.Altrix.Model.IEntity"/> objects 
		/// as <see cref="System.Collections.Generic.IList&lt;Obvobex.Altrix.Model.Activo&gt;"/> instances.
		/// Note: Objects of the same Type are only loaded once. If you need to reload a property with a more
		/// complete object, you must retrieve that object individually through it's Provider.
		/// </remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Activo"/> instance to load.</param>
		/// <param name="deep">Boolean value, if true loads the <see cref="System.Collections.Generic.IList&lt;Obvobex.Altrix.Model.Activo&gt;"/> instance,
		/// if false does nothing and returns.</param>
		/// <param name="deepLoadType">
		/// Type that defines the how the load will function. <seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// </param>
		/// <param name="childTypes"> 
		/// <see cref="System.Type"/> Array of Types that are allowed during the Deep Loading, this
		/// this is only used in the <seealso cref="DataRepository.DeepLoad(TransactionManager, IEntity, int, DeepLoadType, Type[])"/>
		/// method
		/// </param>
		/// <param name="innerList">
		/// A collection of all of the <see cref="Obvobex.Altrix.Model.IEntity"/> objects that have been previously
		/// visited during a deep load it is used against a case of circular references.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Activo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored so callers can deep load optional references without
			// checking them first.
			if (entity == null)
				return;
			
			// Load the hierarchy of child IEntity objects for the specified property name(s)
			#region IdActivoModeloSource
			if (CanDeepLoad(entity, "Activo|IdActivoModeloSource", deepLoadType, innerList) && entity.IdActivoModeloSource == null)
			{
				// A null IdActivoModelo is passed as 0, so the model lookup runs for id 0.
				// GetByIdActivo returns null when no row matches, leaving the source unset.
				entity.IdActivoModeloSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivoModelo ?? 0);
				
				if (deep && entity.IdActivoModeloSource != null)
				{
					// SkipChildren is raised only for the nested deep load of a single referenced
					// entity and is cleared right after. The parent's own collections are then
					// still loaded.
					innerList.SkipChildren = true;
					// The model is itself an Activo, so this recurses into this same DeepLoad with
					// the shared innerList.
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoModeloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}				
			#endregion

			#region IdSysAlmacenSource
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is passed as 0 to the warehouse lookup.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}				
			#endregion

			#region IdArticuloSource
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// A null IdArticulo is replaced by a non-null string before the article lookup.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}				
			#endregion

			#region IdTipoActivoSource
			if (CanDeepLoad(entity, "TipoActivo|IdTipoActivoSource", deepLoadType, innerList) && entity.IdTipoActivoSource == null)
			{
				entity.IdTipoActivoSource = DataRepository.TipoActivoProvider.GetByIdTipoActivo(transactionManager, entity.IdTipoActivo);
				
				if (deep && entity.IdTipoActivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoActivoProvider.DeepLoad(transactionManager, entity.IdTipoActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}				
			#endregion

			// Collection deep loads are queued and run after every collection on this entity has
			// been fetched. The first level is complete before any grandchildren are loaded.
			Dictionary <string, KeyValuePair <Delegate, Object>> deferredDeepCalls = new Dictionary <string, KeyValuePair <Delegate, Object>>();
			#region ParametroMantenimientoCollection
			if (CanDeepLoad(entity, "List<ParametroMantenimiento>|ParametroMantenimientoCollection", deepLoadType, innerList)) 
			{
				// The child collection is always reassigned here, replacing any items already
				// attached to the entity.
				entity.ParametroMantenimientoCollection = DataRepository.ParametroMantenimientoProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				// Nested loading is queued only when the fetched collection has items. Empty
				// collections are assigned but not descended into.
				if (deep && entity.ParametroMantenimientoCollection.Count > 0)
				{
					deferredDeepCalls.Add("ParametroMantenimientoCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroMantenimiento >) DataRepository.ParametroMantenimientoProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroMantenimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdArchivoArchivoCollection_From_ArchivosActivos
			if (CanDeepLoad(entity, "List<Archivo>|IdArchivoArchivoCollection_From_ArchivosActivos", deepLoadType, innerList)) 
			{
				entity.IdArchivoArchivoCollection_From_ArchivosActivos = DataRepository.ArchivoProvider.GetByIdActivoFromArchivosActivos(transactionManager, entity.IdActivo);

				// This branch tests for null rather than Count, so an empty many-to-many result is
				// still queued for its deep load.
				if (deep && entity.IdArchivoArchivoCollection_From_ArchivosActivos != null)
				{
					deferredDeepCalls.Add("IdArchivoArchivoCollection_From_ArchivosActivos", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.Archivo >) DataRepository.ArchivoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdArchivoArchivoCollection_From_ArchivosActivos, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OrganizacionActivoCollection
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|OrganizacionActivoCollection", deepLoadType, innerList)) 
			{
				// The organization assignments are replaced by fresh database rows.
				entity.OrganizacionActivoCollection = DataRepository.OrganizacionActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.OrganizacionActivoCollection.Count > 0)
				{
					deferredDeepCalls.Add("OrganizacionActivoCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.OrganizacionActivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdNodeOrganizacionActivoCollection_From_ActivoNodo
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_ActivoNodo", deepLoadType, innerList)) 
			{
				entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo = DataRepository.OrganizacionActivoProvider.GetByIdActivoFromActivoNodo(transactionManager, entity.IdActivo);

				// This branch also tests for null rather than Count, so an empty result is still
				// queued.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo != null)
				{
					deferredDeepCalls.Add("IdNodeOrganizacionActivoCollection_From_ActivoNodo", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.OTMCollection.Count > 0)
				{
					deferredDeepCalls.Add("OTMCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ActivoCollection
			if (CanDeepLoad(entity, "List<Activo>|ActivoCollection", deepLoadType, innerList)) 
			{
				// The child assets are those whose IdActivoModelo equals this asset's IdActivo.
				entity.ActivoCollection = DataRepository.ActivoProvider.GetByIdActivoModelo(transactionManager, entity.IdActivo);

				if (deep && entity.ActivoCollection.Count > 0)
				{
					// Queuing the child assets makes DeepLoad recurse over Activo collections. The
					// innerList decides whether a child already visited is loaded again.
					deferredDeepCalls.Add("ActivoCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.Activo >) DataRepository.ActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.ActivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region HistoricoActivoNodoCollection
			if (CanDeepLoad(entity, "List<HistoricoActivoNodo>|HistoricoActivoNodoCollection", deepLoadType, innerList)) 
			{
				entity.HistoricoActivoNodoCollection = DataRepository.HistoricoActivoNodoProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.HistoricoActivoNodoCollection.Count > 0)
				{
					deferredDeepCalls.Add("HistoricoActivoNodoCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.HistoricoActivoNodo >) DataRepository.HistoricoActivoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoActivoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deferredDeepCalls.Add("LineaOTMCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TagActivoCollection
			if (CanDeepLoad(entity, "List<TagActivo>|TagActivoCollection", deepLoadType, innerList)) 
			{
				// The tags are replaced by the rows stored for this asset.
				entity.TagActivoCollection = DataRepository.TagActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.TagActivoCollection.Count > 0)
				{
					deferredDeepCalls.Add("TagActivoCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.TagActivo >) DataRepository.TagActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.TagActivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deferredDeepCalls.Add("LineaParteOTMCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ArchivosActivosCollection
			if (CanDeepLoad(entity, "List<ArchivosActivos>|ArchivosActivosCollection", deepLoadType, innerList)) 
			{
				entity.ArchivosActivosCollection = DataRepository.ArchivosActivosProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.ArchivosActivosCollection.Count > 0)
				{
					deferredDeepCalls.Add("ArchivosActivosCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.ArchivosActivos >) DataRepository.ArchivosActivosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArchivosActivosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deferredDeepCalls.Add("ParteOTMCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ActivoNodoCollection
			if (CanDeepLoad(entity, "List<ActivoNodo>|ActivoNodoCollection", deepLoadType, innerList)) 
			{
				// The node links are replaced by the stored ActivoNodo rows for this asset.
				entity.ActivoNodoCollection = DataRepository.ActivoNodoProvider.GetByIdActivo(transactionManager, entity.IdActivo);

				if (deep && entity.ActivoNodoCollection.Count > 0)
				{
					deferredDeepCalls.Add("ActivoNodoCollection", new KeyValuePair <Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.ActivoNodo >) DataRepository.ActivoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.ActivoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// DynamicInvoke passes the object array as the positional arguments. The array order
			// must match the DeepLoadHandle signature.
			foreach (KeyValuePair<Delegate, Object> pair in deferredDeepCalls.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			// The dictionary keys are property names, so each collection can be queued at most
			// once per call. Adding the same key twice would throw.
			deferredDeepCalls = null;
		}	
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Gets a row from the DataSource based on a WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A VarChar(4096) unqualified column name with either ASC\DESC qualifier.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of rows to retrieved from DataSource.</returns>
		/// <remarks>All column names must be passed unqualified.  eg, "Date", not "mytablename"."Date"</remarks>
		/// <exception cref="System.ArgumentNullException">If the parameter name matches no operators, not even the
		/// Unkown.</exception>
		/// <exception cref="System.ArgumentException">If the value is null, although value can be null this values
		/// should never be so.</exception>
		/// <exception cref="System.ArgumentException">If the operand is in and the value is a zero length array.</exception>
		/// <exception cref="System.ArgumentException">If the value is not either a single item or an IEnumerable.</exception>
		/// <exception cref="System.ArgumentException">If the value is an empty list or contains all nulls.</exception>
		public override TList<Activo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region parameter handling
			// A null parameter collection is replaced by an empty one, so the dynamic find runs
			// unfiltered.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();	
			}
			else
			{
				// The caller's collection is converted into SQL filter parameters used both for
				// command text and for parameter values.
				filters = parameters.GetParameters();
			}
			#endregion
			
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_Find_Dynamic", typeof(Obvobex.Altrix.Model.ActivoColumn), filters, orderBy );
			// The list is created before execution so that event handlers receive the same
			// instance that is returned.
			TList<Activo> entityList = new TList<Activo>();

			foreach (SqlFilterParameter filter in filters)
			{
				// Each filter is bound as a parameter under its own name, with its value from
				// GetValue.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			// Execute command wrapper and retrieve reader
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

				// Fill the collection using the supplied ADO.NET Data Reader
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// explicitly set the commandWrapper to null to remove it from memory
				// as it won't go out of scope due to the garbage collector being non-deterministic
				commandWrapper = null;
			}			

			// Return collection
			return entityList;
		}					
		#endregion Find

		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.Activo"/> object using a SQL BulkCopy operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="Obvobex.Altrix.Model.TList&lt;Activo&gt;"/> object.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.Activo"/> object will be updated
		/// to reflect any new values such as an Identity value.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Activo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Bulk copy joins the caller's transaction only when it is open. Otherwise it uses its
			// own connection from the connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Create SqlBulkcopy connection
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				
				SqlTransaction transaction = (transactionManager.TransactionObject as SqlTransaction);
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Create SqlBulkcopy connection
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Activo";
			
			//This DataTable is used as the data source for SqlBulkCopy
			DataTable dataTable = new DataTable();
			DataColumn workColumn;
			
			// Create Column Mappings			
			workColumn = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("IdActivoModelo", typeof(System.Int32));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("Activo", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("DescripcionActivo", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("IdTipoActivo", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("Marca", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("Modelo", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("Referencia", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("FechaBaja", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("EsModelo", typeof(System.Boolean));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("CosteAmortizacion", typeof(System.Decimal));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("FechaAmortizacion", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("PeriodoGarantia", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("FechaFinGarantia", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("DescripcionGarantia", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("NodePath", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("NodeDepth", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("NodosConectado", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("FechaInicioMantenimiento", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("FechaFinMantenimiento", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("CuentaMantenimiento", typeof(System.Int64));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("SituacionActivo", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			workColumn.AllowDBNull = true;
			workColumn = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			workColumn.AllowDBNull = true;
			// Mappings are by name. A renamed destination column must be changed both here and in
			// the DataTable definition.
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			bulkCopy.ColumnMappings.Add("IdActivoModelo", "IdActivoModelo");
			bulkCopy.ColumnMappings.Add("Activo", "Activo");
			bulkCopy.ColumnMappings.Add("DescripcionActivo", "DescripcionActivo");
			bulkCopy.ColumnMappings.Add("IdTipoActivo", "IdTipoActivo");
			bulkCopy.ColumnMappings.Add("Marca", "Marca");
			bulkCopy.ColumnMappings.Add("Modelo", "Modelo");
			bulkCopy.ColumnMappings.Add("Referencia", "Referencia");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("FechaBaja", "FechaBaja");
			bulkCopy.ColumnMappings.Add("EsModelo", "EsModelo");
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			bulkCopy.ColumnMappings.Add("CosteAmortizacion", "CosteAmortizacion");
			bulkCopy.ColumnMappings.Add("FechaAmortizacion", "FechaAmortizacion");
			bulkCopy.ColumnMappings.Add("PeriodoGarantia", "PeriodoGarantia");
			bulkCopy.ColumnMappings.Add("FechaFinGarantia", "FechaFinGarantia");
			bulkCopy.ColumnMappings.Add("DescripcionGarantia", "DescripcionGarantia");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("NodePath", "NodePath");
			bulkCopy.ColumnMappings.Add("NodeDepth", "NodeDepth");
			bulkCopy.ColumnMappings.Add("NodosConectado", "NodosConectado");
			bulkCopy.ColumnMappings.Add("FechaInicioMantenimiento", "FechaInicioMantenimiento");
			bulkCopy.ColumnMappings.Add("FechaFinMantenimiento", "FechaFinMantenimiento");
			bulkCopy.ColumnMappings.Add("CuentaMantenimiento", "CuentaMantenimiento");
			bulkCopy.ColumnMappings.Add("SituacionActivo", "SituacionActivo");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			
			// Custom fields are not part of the bulk copy. Only the fixed columns defined above
			// are written.
			foreach (Obvobex.Altrix.Model.Activo entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the list are skipped, not updated.
				if (entity.EntityState != EntityState.Added) continue;
				
				DataRow row = dataTable.NewRow();
				row["IdActivo"] = entity.IdActivo;
				row["IdActivoModelo"] = entity.IdActivoModelo.HasValue ? (object)entity.IdActivoModelo : System.DBNull.Value;
				// String values are assigned as they are. A null string is stored as null in a
				// column that allows DBNull.
				row["Activo"] = entity.Activo;
				row["DescripcionActivo"] = entity.DescripcionActivo;
				row["IdTipoActivo"] = entity.IdTipoActivo;
				row["Marca"] = entity.Marca;
				row["Modelo"] = entity.Modelo;
				row["Referencia"] = entity.Referencia;
				row["FechaAlta"] = entity.FechaAlta;
				row["FechaBaja"] = entity.FechaBaja.HasValue ? (object)entity.FechaBaja : System.DBNull.Value;
				row["EsModelo"] = entity.EsModelo;
				row["IdSysObject"] = entity.IdSysObject;
				row["CosteAmortizacion"] = entity.CosteAmortizacion;
				row["FechaAmortizacion"] = entity.FechaAmortizacion.HasValue ? (object)entity.FechaAmortizacion : System.DBNull.Value;
				row["PeriodoGarantia"] = entity.PeriodoGarantia;
				row["FechaFinGarantia"] = entity.FechaFinGarantia.HasValue ? (object)entity.FechaFinGarantia : System.DBNull.Value;
				row["DescripcionGarantia"] = entity.DescripcionGarantia;
				row["IdArticulo"] = entity.IdArticulo;
				row["NodePath"] = entity.NodePath;
				row["NodeDepth"] = entity.NodeDepth;
				row["NodosConectado"] = entity.NodosConectado;
				row["FechaInicioMantenimiento"] = entity.FechaInicioMantenimiento.HasValue ? (object)entity.FechaInicioMantenimiento : System.DBNull.Value;
				row["FechaFinMantenimiento"] = entity.FechaFinMantenimiento.HasValue ? (object)entity.FechaFinMantenimiento : System.DBNull.Value;
				row["CuentaMantenimiento"] = entity.CuentaMantenimiento.HasValue ? (object)entity.CuentaMantenimiento : System.DBNull.Value;
				row["SituacionActivo"] = entity.SituacionActivo;
				row["Orden"] = entity.Orden;
				row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
				row["Bloqueado"] = entity.Bloqueado.HasValue ? (object)entity.Bloqueado : System.DBNull.Value;
				dataTable.Rows.Add(row);
			}
			
			// All selected rows go to the server in one WriteToServer call. If it throws, no
			// entity has been marked as accepted yet.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Update the changed
			foreach (Obvobex.Altrix.Model.Activo entity in entities)
			{
				// Only after a successful copy are the added entities reset to unchanged. This
				// pass relies on their state not having changed since the first loop.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdActivo = entity.IdActivo;
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Activo"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Activo"/> object.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.Activo"/> object will be updated
		/// to reflect any new values such as an Identity value.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Activo entity)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_Insert");
			
			// In Insert, the requesting event fires before any parameters are added, so handlers
			// see a command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// IdActivo is sent as an input value. The insert does not read back a generated key.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			database.AddInParameter(commandWrapper, "@IdActivoModelo", DbType.Int32, entity.IdActivoModelo.HasValue ? (object)entity.IdActivoModelo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Activo", DbType.String, entity.Activo);
			database.AddInParameter(commandWrapper, "@DescripcionActivo", DbType.String, entity.DescripcionActivo);
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, entity.IdTipoActivo);
			database.AddInParameter(commandWrapper, "@Marca", DbType.String, entity.Marca);
			database.AddInParameter(commandWrapper, "@Modelo", DbType.String, entity.Modelo);
			database.AddInParameter(commandWrapper, "@Referencia", DbType.String, entity.Referencia);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaBaja", DbType.DateTime, entity.FechaBaja.HasValue ? (object)entity.FechaBaja : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			// CosteAmortizacion is sent as Currency, which limits the decimal to four fractional
			// digits on the server side.
			database.AddInParameter(commandWrapper, "@CosteAmortizacion", DbType.Currency, entity.CosteAmortizacion);
			database.AddInParameter(commandWrapper, "@FechaAmortizacion", DbType.DateTime, entity.FechaAmortizacion.HasValue ? (object)entity.FechaAmortizacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia);
			database.AddInParameter(commandWrapper, "@FechaFinGarantia", DbType.DateTime, entity.FechaFinGarantia.HasValue ? (object)entity.FechaFinGarantia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", DbType.String, entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@NodosConectado", DbType.String, entity.NodosConectado);
			database.AddInParameter(commandWrapper, "@FechaInicioMantenimiento", DbType.DateTime, entity.FechaInicioMantenimiento.HasValue ? (object)entity.FechaInicioMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFinMantenimiento", DbType.DateTime, entity.FechaFinMantenimiento.HasValue ? (object)entity.FechaFinMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaMantenimiento", DbType.Int64, entity.CuentaMantenimiento.HasValue ? (object)entity.CuentaMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SituacionActivo", DbType.Int32, entity.SituacionActivo);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado.HasValue ? (object)entity.Bloqueado : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Activo));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named after its Campo, typed from
					// IdCampoSource. The stored procedure must declare a matching parameter for
					// every defined field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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

			// After inserting, the current key becomes the original key, so a later update finds
			// the row by it.
			entity.OriginalIdActivo = entity.IdActivo;
			
			// AcceptChanges runs here even if the procedure affected no rows. The entity is then
			// treated as saved either way.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value is true when at least one row was affected.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Activo"/> object.</param>
		/// <remarks>After updating the datasource, the <see cref="Obvobex.Altrix.Model.Activo"/> object will be updated
		/// to reflect any new values such as an Identity value.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Activo entity)
		{
			// Create instance of the database wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper with the stored procedure name
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Activo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			// Both the current and the original key are sent so that the procedure can change the
			// primary key. It locates the row by the original key.
			database.AddInParameter(commandWrapper, "@OriginalIdActivo", DbType.Int32, entity.OriginalIdActivo);
			database.AddInParameter(commandWrapper, "@IdActivoModelo", DbType.Int32, entity.IdActivoModelo.HasValue ? (object)entity.IdActivoModelo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Activo", DbType.String, entity.Activo);
			database.AddInParameter(commandWrapper, "@DescripcionActivo", DbType.String, entity.DescripcionActivo);
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, entity.IdTipoActivo);
			database.AddInParameter(commandWrapper, "@Marca", DbType.String, entity.Marca);
			database.AddInParameter(commandWrapper, "@Modelo", DbType.String, entity.Modelo);
			database.AddInParameter(commandWrapper, "@Referencia", DbType.String, entity.Referencia);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaBaja", DbType.DateTime, entity.FechaBaja.HasValue ? (object)entity.FechaBaja : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@CosteAmortizacion", DbType.Currency, entity.CosteAmortizacion);
			database.AddInParameter(commandWrapper, "@FechaAmortizacion", DbType.DateTime, entity.FechaAmortizacion.HasValue ? (object)entity.FechaAmortizacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia);
			database.AddInParameter(commandWrapper, "@FechaFinGarantia", DbType.DateTime, entity.FechaFinGarantia.HasValue ? (object)entity.FechaFinGarantia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", DbType.String, entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@NodosConectado", DbType.String, entity.NodosConectado);
			database.AddInParameter(commandWrapper, "@FechaInicioMantenimiento", DbType.DateTime, entity.FechaInicioMantenimiento.HasValue ? (object)entity.FechaInicioMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFinMantenimiento", DbType.DateTime, entity.FechaFinMantenimiento.HasValue ? (object)entity.FechaFinMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CuentaMantenimiento", DbType.Int64, entity.CuentaMantenimiento.HasValue ? (object)entity.CuentaMantenimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SituacionActivo", DbType.Int32, entity.SituacionActivo);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado.HasValue ? (object)entity.Bloqueado : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Activo));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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

			// Once updated, the new key becomes the original for subsequent updates.
			entity.OriginalIdActivo = entity.IdActivo;
			
			// In Update, the requested event fires before AcceptChanges, so handlers still see the
			// entity's changed state. Insert does the reverse.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// This is false when no row matched OriginalIdActivo. The entity has still been
			// accepted at that point.
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods

		#region DeepSave Methods
		///<summary>
		/// Deep Save <see cref="Activo"/> children.
		/// The method is used the save the hierarchy of the object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Activo"/> instance.</param>
		/// <param name="deepSaveType">Type that defines the how the load will function. enumarated from Obvobex.Altrix.Data.DeepLoadType</param>
		/// <param name="childTypes">Type Array that defines what child Types will be Deep Loaded during Load</param>
		/// <param name="innerList">Internal list used to specify what has been visited for Deep Loading</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Activo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity yields false without touching the database.
			if (entity == null)
				return false;
			
			// save the hierarchy of child IEntity objects for the specified property name(s)			
			#region IdActivoModeloSource			
			if (CanDeepSave(entity, "Activo|IdActivoModeloSource", deepSaveType, innerList) && entity.IdActivoModeloSource != null)
			{
				// Referenced sources are saved first so that the foreign key copied back onto this
				// entity holds the source's stored key.
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoModeloSource);
				// This overwrites IdActivoModelo with the saved model's key, replacing any value
				// set directly on the entity.
				entity.IdActivoModelo = entity.IdActivoModeloSource.IdActivo;
			}	
			#endregion 
			
			#region IdSysAlmacenSource			
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// IdSysAlmacen follows the saved warehouse source, as with the model reference
				// above.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}	
			#endregion 
			
			#region IdArticuloSource			
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// IdArticulo follows the saved article source.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}	
			#endregion 
			
			#region IdTipoActivoSource			
			if (CanDeepSave(entity, "TipoActivo|IdTipoActivoSource", deepSaveType, innerList) && entity.IdTipoActivoSource != null)
			{
				DataRepository.TipoActivoProvider.Save(transactionManager, entity.IdTipoActivoSource);
				// IdTipoActivo follows the saved type source. It is non-nullable, so a type source
				// always yields a value here.
				entity.IdTipoActivo = entity.IdTipoActivoSource.IdTipoActivo;
			}	
			#endregion 
			
			// The asset row is written after its referenced sources and before its child
			// collections. The children copy entity.IdActivo, so it must be final before they are
			// saved.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Deep Save <c>Activo</c> children. (<c>ArchivosActivos</c>)
			#region List<Archivo>			
			if (CanDeepSave(entity.IdArchivoArchivoCollection_From_ArchivosActivos, "List<Archivo>|IdArchivoArchivoCollection_From_ArchivosActivos", deepSaveType, innerList) && (entity.IdArchivoArchivoCollection_From_ArchivosActivos.Count > 0 || entity.IdArchivoArchivoCollection_From_ArchivosActivos.DeletedItems.Count > 0))
			{
				// Many-to-many targets are saved immediately, before the link collection
				// ArchivosActivosCollection is processed further down. Their deep save is deferred
				// with the other handles.
				DataRepository.ArchivoProvider.Save(transactionManager, entity.IdArchivoArchivoCollection_From_ArchivosActivos); 
				deepHandles.Add("IdArchivoArchivoCollection_From_ArchivosActivos",
					new KeyValuePair <Delegate, object>((DeepSaveHandle< Archivo >) DataRepository.ArchivoProvider.DeepSave,
					new object[] { transactionManager, entity.IdArchivoArchivoCollection_From_ArchivosActivos, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			// Deep Save <c>Activo</c> children. (<c>ActivoNodo</c>)
			#region List<OrganizacionActivo>			
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_ActivoNodo", deepSaveType, innerList) && (entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo.DeletedItems.Count > 0))
			{
				// The node-side targets of the ActivoNodo many-to-many are saved now. The
				// ActivoNodoCollection links further down can then reference them.
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo); 
				deepHandles.Add("IdNodeOrganizacionActivoCollection_From_ActivoNodo",
					new KeyValuePair <Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_ActivoNodo, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			#region ParametroMantenimientoCollection

			if (CanDeepSave(entity.ParametroMantenimientoCollection, "List<ParametroMantenimiento>|ParametroMantenimientoCollection", deepSaveType, innerList)) 
			{
				// The collection is processed when it has live items or pending deletions. A list
				// emptied only by removals still gets its deletions saved.
				if (entity.ParametroMantenimientoCollection.Count > 0 || entity.ParametroMantenimientoCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.ParametroMantenimiento obj in entity.ParametroMantenimientoCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("ParametroMantenimientoCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< ParametroMantenimiento >) DataRepository.ParametroMantenimientoProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroMantenimientoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region OrganizacionActivoCollection

			// Organization rows with no IdActivoSource are re-pointed at this asset before their
			// deep save is queued.
			if (CanDeepSave(entity.OrganizacionActivoCollection, "List<OrganizacionActivo>|OrganizacionActivoCollection", deepSaveType, innerList)) 
			{
				if (entity.OrganizacionActivoCollection.Count > 0 || entity.OrganizacionActivoCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.OrganizacionActivo obj in entity.OrganizacionActivoCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("OrganizacionActivoCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
						new object[] { transactionManager, entity.OrganizacionActivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region OTMCollection

			// Work orders are re-pointed at this asset unless they carry their own source.
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.OTM obj in entity.OTMCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("OTMCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region ActivoCollection

			if (CanDeepSave(entity.ActivoCollection, "List<Activo>|ActivoCollection", deepSaveType, innerList)) 
			{
				if (entity.ActivoCollection.Count > 0 || entity.ActivoCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.Activo obj in entity.ActivoCollection)
					{
						if(obj.IdActivoModeloSource != null)
						{
							// For child assets, the link is IdActivoModelo rather than IdActivo.
							// Each child asset points to this asset as its model unless it carries
							// its own IdActivoModeloSource.
							obj.IdActivoModelo = obj.IdActivoModeloSource.IdActivo;
						}
						else
						{
							// Child assets with no model source are attached to this asset as
							// their model.
							obj.IdActivoModelo = entity.IdActivo;
						}
					}
					// This recurses into DeepSave for the child assets, with the same innerList
					// guarding against revisiting entities.
					deepHandles.Add("ActivoCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< Activo >) DataRepository.ActivoProvider.DeepSave,
						new object[] { transactionManager, entity.ActivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region HistoricoActivoNodoCollection

			if (CanDeepSave(entity.HistoricoActivoNodoCollection, "List<HistoricoActivoNodo>|HistoricoActivoNodoCollection", deepSaveType, innerList)) 
			{
				if (entity.HistoricoActivoNodoCollection.Count > 0 || entity.HistoricoActivoNodoCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.HistoricoActivoNodo obj in entity.HistoricoActivoNodoCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							// Rows with no IdActivoSource take the parent's IdActivo. DeepSave has
							// already saved the parent above, so its key is final here.
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("HistoricoActivoNodoCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< HistoricoActivoNodo >) DataRepository.HistoricoActivoNodoProvider.DeepSave,
						new object[] { transactionManager, entity.HistoricoActivoNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region LineaOTMCollection

			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList)) 
			{
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.LineaOTM obj in entity.LineaOTMCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region TagActivoCollection

			// Tags without a loaded asset source inherit this asset's key.
			if (CanDeepSave(entity.TagActivoCollection, "List<TagActivo>|TagActivoCollection", deepSaveType, innerList)) 
			{
				if (entity.TagActivoCollection.Count > 0 || entity.TagActivoCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.TagActivo obj in entity.TagActivoCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("TagActivoCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< TagActivo >) DataRepository.TagActivoProvider.DeepSave,
						new object[] { transactionManager, entity.TagActivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region LineaParteOTMCollection

			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.LineaParteOTM obj in entity.LineaParteOTMCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region ArchivosActivosCollection

			if (CanDeepSave(entity.ArchivosActivosCollection, "List<ArchivosActivos>|ArchivosActivosCollection", deepSaveType, innerList)) 
			{
				if (entity.ArchivosActivosCollection.Count > 0 || entity.ArchivosActivosCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.ArchivosActivos obj in entity.ArchivosActivosCollection)
					{
						// Link rows get both keys from their loaded sources. A row with no IdActivoSource
						// is given this parent's IdActivo, as in the other collections.
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
						if(obj.IdArchivoSource != null)
						{
							obj.IdArchivo = obj.IdArchivoSource.IdArchivo;
						}
					}
					deepHandles.Add("ArchivosActivosCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< ArchivosActivos >) DataRepository.ArchivosActivosProvider.DeepSave,
						new object[] { transactionManager, entity.ArchivosActivosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region ParteOTMCollection

			// Work-order parts without a source inherit this asset's key.
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.ParteOTM obj in entity.ParteOTMCollection)
					{
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
					}
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			#region ActivoNodoCollection

			if (CanDeepSave(entity.ActivoNodoCollection, "List<ActivoNodo>|ActivoNodoCollection", deepSaveType, innerList)) 
			{
				if (entity.ActivoNodoCollection.Count > 0 || entity.ActivoNodoCollection.DeletedItems.Count > 0)
				{		
					foreach(Obvobex.Altrix.Model.ActivoNodo obj in entity.ActivoNodoCollection)
					{
						// Link rows get IdActivo and IdNode from their loaded sources; without
						// IdActivoSource a row is given this parent's IdActivo.
						if(obj.IdActivoSource != null)
						{
							obj.IdActivo = obj.IdActivoSource.IdActivo;
						}
						else
						{
							obj.IdActivo = entity.IdActivo;
						}
						if(obj.IdNodeSource != null)
						{
							obj.IdNode = obj.IdNodeSource.IdNode;
						}
					}
					deepHandles.Add("ActivoNodoCollection",
						new KeyValuePair <Delegate, object>((DeepSaveHandle< ActivoNodo >) DataRepository.ActivoNodoProvider.DeepSave,
						new object[] { transactionManager, entity.ActivoNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			// All child deep saves run here, after every collection has had its foreign keys
			// rewritten. They run in dictionary enumeration order.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]); 

			// A deleted asset is saved only after every child collection has been processed. This
			// lets dependent rows be removed before the parent row disappears.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			// This returns true whenever entity is non-null. The result does not reflect whether
			// the individual saves affected rows.
			return true;	
		}
		#endregion
	} // end class	
} // end namespace
