/*
 * Maps rows of the Tarifa table to Tarifa entities through named stored procedures, one dynamic
 * find procedure and SqlBulkCopy. Every read builds a SqlDatabase from the stored connection
 * string, wraps a procedure command and raises OnDataRequesting. It then runs the command on the
 * caller's TransactionManager or directly on the database, turns the rows into entities with Fill,
 * raises OnDataRequested and closes the reader. Keyed deletes and the keyed Get funnel into
 * Delete(transactionManager, id) and GetByIdTarifa. DeepLoad and DeepSave handle the parent
 * references inline, then queue the child collections as delegates that run after the root is
 * dealt with.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TarifaProviderBase"/> implementation.
	/// It exposes predefined CRUD methods based on Microsoft.Practices.EnterpriseLibrary.Data and stored procedures.
	///</summary>
	public class TarifaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Tarifa, Obvobex.Altrix.Model.TarifaKey>
	{
		#region Declarations

		/// <summary>
		/// Connection string for every SqlDatabase built here, and for SqlBulkCopy when no open
		/// transaction is supplied. It starts empty and is replaced by the constructor or the
		/// ConnectionString setter. Each method reads it once, when it builds its own SqlDatabase,
		/// so a change only affects calls made afterwards.
		/// </summary>
		private string _connectionString = "";
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TarifaProviderBaseCore"/> instance.
		///</summary>
		public TarifaProviderBaseCore(string connectionString)
		{
			// Stored as given, without any check. No database is touched until one of the data
			// methods runs.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		///		Gets the database connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			// Replacing the value does not affect a call already in progress, because that call
			// has already built its SqlDatabase from the old string.
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get Methods
		/// <summary>
		///	Returns all rows from the Tarifa table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of  <see cref="Tarifa"/> objects.</returns>
		public override TList<Tarifa> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created for each call. Even when a transaction manager is
			// passed, this object still builds the command wrapper; only execution moves onto the
			// transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Tarifa_Get_List takes no parameters. Its result set must follow the fixed column
			// order that Fill reads by ordinal.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_Get_List" );

		
			// Declared before the try so the finally block can close it. It stays null if
			// execution throws before a reader is obtained, and the null check there skips Close.
			IDataReader reader = null;
			
			// The list is created before the command runs and the same instance goes to both
			// events and to Fill. Handlers of either event therefore hold a reference to the list
			// that is finally returned.
			TList<Tarifa> tarifa = new TList<Tarifa>();
			
			try
			{
				// Here the requesting event is raised inside the try. The filtered getters below
				// raise it just before their try instead.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", ((System.Collections.IList)(tarifa))));
				
				// A non-null transaction manager runs the reader within the caller's transaction.
				// Null runs it through the SqlDatabase built above, outside any caller
				// transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);

				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill only appends to the list and returns the same instance, so an empty table
				// leaves an empty list rather than null.
				Fill(reader, tarifa);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", ((System.Collections.IList)(tarifa))));
			}
			finally
			{
				// Close is reached on success and on any exception thrown after the reader was
				// obtained, including one thrown by Fill on an unexpected column type.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// Never null: an empty table yields the empty list created above.
			return tarifa;
		}

		/// <summary>
		///	Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> class with accessor property to the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> class by calling GetByIdArticuloFromTarifaArticulo(System.String _idArticulo)
		///</summary>
		/// <remarks>
		/// <code> 
		/// <name="Obvobex.Altrix.Data.SqlClient.TarifaProvider.ITarifaProvider.GetByIdArticuloFromTarifaArticulo"/>
		/// </code>
		/// </remarks>
		/// <returns>Returns a generic list of Tarifa instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdArticuloFromTarifaArticulo(System.String _idArticulo)
		{
			// Passing null as the transaction manager makes the lookup run directly on the
			// database instead of inside a caller's transaction.
			return GetByIdArticuloFromTarifaArticulo(null,_idArticulo);
		}

		/// <summary>
		///	Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> class with accessor property to the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> class by calling GetByIdArticuloFromTarifaArticulo(System.String _idArticulo)
		///</summary>
		/// <remarks>
		/// <code> 
		/// <name="Obvobex.Altrix.Data.SqlClient.TarifaProvider.ITarifaProvider.GetByIdArticuloFromTarifaArticulo"/>
		/// </code>
		/// </remarks>
		/// <returns>Returns a generic list of Tarifa instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdArticuloFromTarifaArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure named after the TarifaArticulo relation receives only @IdArticulo.
			// Which tariff rows it returns is decided in the database, not here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdArticuloFromTarifaArticulo" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// The article key is bound as DbType.String. A null _idArticulo is passed on
			// unchanged, and what it matches is then up to the procedure.
			database.AddInParameter( commandWrapper, "@IdArticulo", DbType.String	, _idArticulo );
				
			// This event fires before the try, so if a handler throws, no reader has been opened
			// and nothing needs closing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromTarifaArticulo", ((System.Collections.IList)(tarifaList))));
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
				
				// Fill adds one entity per returned row without removing duplicates. If the
				// procedure returns the same tariff twice, the list holds two entities for it.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromTarifaArticulo", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An article with no related tariffs yields an empty list, not null.
			return tarifaList;
		}
			
		/// <summary>
		/// 	Deletes a row from the Tarifa table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key type.</param>
		/// <returns>Returns true if the row was deleted from the data store, otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TarifaKey key)
		{
			// Unpacks the key object into its single IdTarifa value. A null key throws
			// NullReferenceException here, before any database work.
			return Delete(transactionManager, key.IdTarifa);
		}
		
		/// <summary>
		/// 	Deletes a row from the Tarifa table.
		/// </summary>
		/// <param name="_idTarifa">A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns true if the row was deleted from the data store, otherwise false.</returns>
		public bool Delete(System.Int64 _idTarifa)
		{
			// A null transaction manager makes the delete run directly on the database rather than
			// within a caller's transaction.
			return Delete(null, _idTarifa);
		}



		/// <summary>
		/// 	Deletes a row from the Tarifa table.
		/// </summary>
		/// <param name="_idTarifa">A <see cref="System.Int64"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if the row was deleted from the data store, otherwise false.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_Delete" );
			
			
			// The key is the only parameter, so the row is chosen purely by IdTarifa.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa );
			
			
			// No list is attached to these events because a delete produces only an affected-row
			// count.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Receives the affected-row count from ExecuteNonQuery and keeps the initial 0 only if
			// execution reports none.
			int results = 0;
			
			// Same routing as the readers: the caller's transaction when one is supplied,
			// otherwise the SqlDatabase built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OnDataRequested fires before the count is examined, so handlers run whether or not a
			// row was actually deleted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row matched the key; this is reported as false rather
			// than as an exception. Example: deleting id 42 when no such row exists gives results
			// 0, so the method returns false.
			if(results == 0)
			{
			 	return false;
			}
			else
			{
				commandWrapper = null;
				// Convert.ToBoolean maps any nonzero count to true. A count of 1 returns true, and
				// so would 2 or a negative count.
				return System.Convert.ToBoolean(results);
			}
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.ArticuloProperties"/> properties.
		/// </summary>
		/// <param name="_idArticulo">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.ArticuloProperties"/> properties  "IdArticulo"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdArticulo(System.String _idArticulo)
		{
			// A null transaction manager, so the lookup runs directly on the database.
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdArticulo" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// Differs from GetByIdArticuloFromTarifaArticulo only in the procedure it calls. Both
			// bind the same @IdArticulo string parameter.
			database.AddInParameter( commandWrapper, "@IdArticulo", DbType.String	, _idArticulo );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", ((System.Collections.IList)(tarifaList))));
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
				
				// Fill calls AcceptChanges on each entity once its values are set, so loaded rows
				// start with no pending changes.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when no row matches the article key.
			return tarifaList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.CategoriasProfesionalesProperties"/> properties.
		/// </summary>
		/// <param name="_idCategoriaProfesional">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.CategoriasProfesionalesProperties"/> properties  "IdCategoriaProfesional"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			// A null transaction manager, so the call is not enlisted in any caller transaction.
			return GetByIdCategoriaProfesional(null, _idCategoriaProfesional);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCategoriaProfesional">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdCategoriaProfesional(TransactionManager transactionManager, System.String _idCategoriaProfesional)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdCategoriaProfesional" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// The category key is bound as a string, matching the nullable string column that Fill
			// reads at ordinal 11.
			database.AddInParameter( commandWrapper, "@IdCategoriaProfesional", DbType.String	, _idCategoriaProfesional );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", ((System.Collections.IList)(tarifaList))));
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
				
				// Entities are appended in the order the procedure returns its rows; nothing here
				// sorts them.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when no tariff row carries this category.
			return tarifaList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.EmpleadosProperties"/> properties.
		/// </summary>
		/// <param name="_idEmpleado">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.EmpleadosProperties"/> properties  "IdEmpleado"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdEmpleado(System.String _idEmpleado)
		{
			// A null transaction manager, so the query runs directly on the database.
			return GetByIdEmpleado(null, _idEmpleado);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdEmpleado" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// The employee key is bound as a string; Fill reads the same column at ordinal 13.
			database.AddInParameter( commandWrapper, "@IdEmpleado", DbType.String	, _idEmpleado );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", ((System.Collections.IList)(tarifaList))));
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
				
				// Same fill and reader cleanup as the other filtered getters.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when the employee has no tariff rows.
			return tarifaList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.EmpresasProperties"/> properties.
		/// </summary>
		/// <param name="_idSysEmpresa">A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.EmpresasProperties"/> properties  "IdSysEmpresa"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			// The nullable Int64 is forwarded unchanged, so a null company id reaches the
			// parameter as null.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa">A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdSysEmpresa" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// The nullable value is handed to AddInParameter as it is. Insert and Update, by
			// contrast, replace an empty value with DBNull.Value themselves.
			database.AddInParameter( commandWrapper, "@IdSysEmpresa", DbType.Int64	, _idSysEmpresa );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", ((System.Collections.IList)(tarifaList))));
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
				
				// Rows are filled in the order returned; the company column itself is read at
				// ordinal 15.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when nothing matches the company key.
			return tarifaList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.MonedasProperties"/> properties.
		/// </summary>
		/// <param name="_idMoneda">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.MonedasProperties"/> properties  "IdMoneda"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdMoneda(System.String _idMoneda)
		{
			// A null transaction manager, so the lookup runs outside any caller transaction.
			return GetByIdMoneda(null, _idMoneda);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdMoneda" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// The currency key is bound as a string; Fill reads the currency column at ordinal 5.
			database.AddInParameter( commandWrapper, "@IdMoneda", DbType.String	, _idMoneda );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", ((System.Collections.IList)(tarifaList))));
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
				
				// Same fill, event and cleanup sequence as the other getters.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when no tariff uses this currency key.
			return tarifaList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.TipoTarifaProperties"/> properties.
		/// </summary>
		/// <param name="_idTipoTarifa">A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.TipoTarifaProperties"/> properties  "IdTipoTarifa"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdTipoTarifa(System.Int32? _idTipoTarifa)
		{
			// A null transaction manager, so the call runs directly on the database.
			return GetByIdTipoTarifa(null, _idTipoTarifa);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTarifa">A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdTipoTarifa(TransactionManager transactionManager, System.Int32? _idTipoTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdTipoTarifa" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// A nullable Int32 bound as DbType.Int32; ordinal 10 in Fill carries the same column.
			database.AddInParameter( commandWrapper, "@IdTipoTarifa", DbType.Int32	, _idTipoTarifa );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTarifa", ((System.Collections.IList)(tarifaList))));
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
				
				// A null type key is sent as is, so whether any rows come back depends on the
				// procedure.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTarifa", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when the type key matches nothing.
			return tarifaList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition and the current <see cref="Obvobex.Altrix.Model.UnidadesProperties"/> properties.
		/// </summary>
		/// <param name="_idUnidadPrecio">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>
		/// Gets rows using the following <see cref="Obvobex.Altrix.Model.UnidadesProperties"/> properties  "IdUnidadBase"    
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// A null transaction manager, so the lookup is not part of a caller transaction.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}

		/// <summary>
		/// Gets rows from the datasource based on the Proc method definition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadPrecio">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdUnidadPrecio" );
			
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// DeepLoad resolves this same value through UnidadesProvider.GetByIdUnidadBase. The
			// tariff's IdUnidadPrecio is therefore matched against the unit's IdUnidadBase key.
			database.AddInParameter( commandWrapper, "@IdUnidadPrecio", DbType.String	, _idUnidadPrecio );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", ((System.Collections.IList)(tarifaList))));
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
				
				// The price-unit column is read at ordinal 6 with no null check, so every row
				// returned must carry a value there.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list when no tariff row uses this unit.
			return tarifaList;
		}
		
			
		/// <summary>
		///	Returns an instance of the <see cref="Obvobex.Altrix.Model.Tarifa"/> class.
		/// </summary>
		/// <param name="key">The unique identifier of the row.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Tarifa"/> class.</returns>
		public override Obvobex.Altrix.Model.Tarifa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TarifaKey key)
		{
			// Overrides the base keyed Get by unpacking IdTarifa and delegating. It therefore
			// follows GetByIdTarifa's rule of returning one entity, returning null, or throwing.
			return GetByIdTarifa(transactionManager, key.IdTarifa);
		}
		
		
		/// <summary>
		/// 	Gets a row from the Tarifa table using the Proc method definition.
		/// </summary>
		/// <param name="_idTarifa">A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Tarifa"/> class.</returns>
		public Obvobex.Altrix.Model.Tarifa GetByIdTarifa(TransactionManager transactionManager, System.Int64 _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_GetByIdTarifa" );
			
			// Rows are collected into a list even though at most one is expected, so the count can
			// be checked after the reader is closed.
			TList<Tarifa> tarifaList = new TList<Tarifa>();
			
			// The key is bound as a non-nullable Int64, the same type that Fill reads at ordinal
			// 0.
			database.AddInParameter( commandWrapper, "@IdTarifa", DbType.Int64	, _idTarifa );
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", ((System.Collections.IList)(tarifaList))));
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
				
				// Fill consumes the whole result, so every row the procedure returns is counted,
				// including any extra ones.
				Fill(reader, tarifaList);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", ((System.Collections.IList)(tarifaList))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// Result rule: exactly one row returns that entity, no rows returns null, and more
			// than one throws. Example: a result with two rows gives Count 2, skips both branches
			// and reaches the exception.
			if (tarifaList.Count == 1)
			{
				return tarifaList[0];
			}
			else if (tarifaList.Count == 0)
			{
				// A missing tariff is not an error here, so callers must check the result for null
				// before using it.
				return null;
			}
			
			// Reached only when Count is 2 or more. The finally block has already closed the
			// reader by this point.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods
		
		/// <summary> 
		/// 	Fill a TList&lt;Tarifa&gt; From a DataReader.
		/// </summary>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Tarifa"/> class.</returns>
		public static TList<Tarifa> Fill(IDataReader reader, TList<Tarifa> rows)
		{
			#region EntityTracker
			// Custom-field definitions for Tarifa are looked up once per Fill call, not once per
			// row. Each entry's Campo names an extra column that the reader must also contain.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Tarifa));
			// List-changed notifications are switched off while rows are appended and switched
			// back on after the loop, so listeners are not notified for each added row.
			rows.RaiseListChangedEvents = false;
			#endregion
			// Reads until the reader is exhausted. An empty result adds nothing, and entities
			// already in the list stay there because Fill only appends.
			while (reader.Read())
			{
				Tarifa c = new Tarifa();
				// Entity events stay suppressed for the whole population of this entity and are
				// re-enabled only after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by fixed ordinal from 0 to 16, so every procedure that feeds
				// Fill must return them in this order: IdTarifa, Tarifa, FechaInicio, FechaFin,
				// Observaciones, IdMoneda, IdUnidadPrecio, IdArticulo, Precio, Escalado,
				// IdTipoTarifa, IdCategoriaProfesional, FechaPrecio, IdEmpleado, EsTarifa,
				// IdSysEmpresa, Bloqueado.
				c.IdTarifa = (System.Int64)reader.GetInt64(0);
				// The loaded key is kept as the original key. Update sends it as @OriginalIdTarifa
				// next to the current IdTarifa.
				c.OriginalIdTarifa = c.IdTarifa;
				// Nullable columns are tested with IsDBNull first because the typed getters throw
				// on a database null. A database null becomes a C# null on the entity.
				c.Tarifa = (reader.IsDBNull(1)) ? null : (System.String)reader.GetString(1);
				c.FechaInicio = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader.GetDateTime(2);
				c.FechaFin = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader.GetDateTime(3);
				c.Observaciones = (reader.IsDBNull(4)) ? null : (System.String)reader.GetString(4);
				c.IdMoneda = (reader.IsDBNull(5)) ? null : (System.String)reader.GetString(5);
				// Read without a null check, matching BulkInsert's table where this column does
				// not allow DBNull. A database null here would make GetString throw.
				c.IdUnidadPrecio = (System.String)reader.GetString(6);
				c.IdArticulo = (reader.IsDBNull(7)) ? null : (System.String)reader.GetString(7);
				// Precio is read as decimal here, while Insert and Update bind it with
				// DbType.Currency.
				c.Precio = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader.GetDecimal(8);
				c.Escalado = (reader.IsDBNull(9)) ? null : (System.Boolean?)reader.GetBoolean(9);
				c.IdTipoTarifa = (reader.IsDBNull(10)) ? null : (System.Int32?)reader.GetInt32(10);
				c.IdCategoriaProfesional = (reader.IsDBNull(11)) ? null : (System.String)reader.GetString(11);
				c.FechaPrecio = (reader.IsDBNull(12)) ? null : (System.DateTime?)reader.GetDateTime(12);
				c.IdEmpleado = (reader.IsDBNull(13)) ? null : (System.String)reader.GetString(13);
				c.EsTarifa = (reader.IsDBNull(14)) ? null : (System.Int32?)reader.GetInt32(14);
				c.IdSysEmpresa = (reader.IsDBNull(15)) ? null : (System.Int64?)reader.GetInt64(15);
				// Bloqueado is the other non-null column besides the key and the price unit, and
				// it is read directly as a bool.
				c.Bloqueado = (System.Boolean)reader.GetBoolean(16);
				#region EntityTracker
				// Null customFields means there are no extra columns. Otherwise each column is
				// located with GetOrdinal, which throws when the result set lacks a column of that
				// name.
				if(customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla column in customFields)
					{
						// Values are stored exactly as GetValue returns them, so a database null
						// arrives as DBNull.Value rather than a C# null.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				#endregion
				// AcceptChanges runs only after every value, including custom fields, has been
				// set, so the entity's accepted state covers the whole row.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// An entity is added only once it is complete. A row whose read throws is
				// therefore never added to the list.
				rows.Add(c);
			}
			#region EntityTracker
			rows.RaiseListChangedEvents = true;
			#endregion
			// Returns the list that was passed in, so callers can either use the return value or
			// keep their own reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Tarifa"/> object from the <see cref="IDataReader"/>.
		/// </summary>	
		public static void RefreshEntity(IDataReader reader, Tarifa entity)
		{
			// At most one row is read. If the reader has no row, the entity is left untouched and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdTarifa = (System.Int64)reader.GetInt64(0);
			// The original key is read by column name while IdTarifa is read by ordinal, so the
			// result set needs ordinal 0 and also a column named IdTarifa.
			entity.OriginalIdTarifa = (System.Int64)reader["IdTarifa"];
			// Same ordinal layout and null handling as Fill, but custom fields are not read and
			// entity events are not suppressed.
			entity.Tarifa = (reader.IsDBNull(1)) ? null : (System.String)reader.GetString(1);
			entity.FechaInicio = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader.GetDateTime(2);
			entity.FechaFin = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader.GetDateTime(3);
			entity.Observaciones = (reader.IsDBNull(4)) ? null : (System.String)reader.GetString(4);
			entity.IdMoneda = (reader.IsDBNull(5)) ? null : (System.String)reader.GetString(5);
			entity.IdUnidadPrecio = (System.String)reader.GetString(6);
			entity.IdArticulo = (reader.IsDBNull(7)) ? null : (System.String)reader.GetString(7);
			entity.Precio = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader.GetDecimal(8);
			entity.Escalado = (reader.IsDBNull(9)) ? null : (System.Boolean?)reader.GetBoolean(9);
			entity.IdTipoTarifa = (reader.IsDBNull(10)) ? null : (System.Int32?)reader.GetInt32(10);
			entity.IdCategoriaProfesional = (reader.IsDBNull(11)) ? null : (System.String)reader.GetString(11);
			entity.FechaPrecio = (reader.IsDBNull(12)) ? null : (System.DateTime?)reader.GetDateTime(12);
			entity.IdEmpleado = (reader.IsDBNull(13)) ? null : (System.String)reader.GetString(13);
			entity.EsTarifa = (reader.IsDBNull(14)) ? null : (System.Int32?)reader.GetInt32(14);
			entity.IdSysEmpresa = (reader.IsDBNull(15)) ? null : (System.Int64?)reader.GetInt64(15);
			entity.Bloqueado = (System.Boolean)reader.GetBoolean(16);
			// Accepting after the overwrite makes the refreshed values the entity's new baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Tarifa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Tarifa entity)
		{
			// Uses only the first row of the first table. A DataSet with no tables or no rows
			// throws here, before any property is changed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Values are looked up by column name, so column order in the DataSet does not matter,
			// only the names. The casts are unboxing conversions, so a column stored with a
			// different type, such as Int32 for IdTarifa, throws InvalidCastException.
			entity.IdTarifa = (System.Int64)dataRow["IdTarifa"];
			entity.OriginalIdTarifa = (System.Int64)dataRow["IdTarifa"];
			// Each nullable column is tested with Convert.IsDBNull before the cast, and a DBNull
			// becomes a C# null.
			entity.Tarifa = Convert.IsDBNull(dataRow["Tarifa"]) ? null : (System.String)dataRow["Tarifa"];
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			// IdUnidadPrecio and Bloqueado are cast without a DBNull test, as in the reader
			// overload.
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.Precio = Convert.IsDBNull(dataRow["Precio"]) ? null : (System.Decimal?)dataRow["Precio"];
			entity.Escalado = Convert.IsDBNull(dataRow["Escalado"]) ? null : (System.Boolean?)dataRow["Escalado"];
			entity.IdTipoTarifa = Convert.IsDBNull(dataRow["IdTipoTarifa"]) ? null : (System.Int32?)dataRow["IdTipoTarifa"];
			entity.IdCategoriaProfesional = Convert.IsDBNull(dataRow["IdCategoriaProfesional"]) ? null : (System.String)dataRow["IdCategoriaProfesional"];
			entity.FechaPrecio = Convert.IsDBNull(dataRow["FechaPrecio"]) ? null : (System.DateTime?)dataRow["FechaPrecio"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			entity.EsTarifa = Convert.IsDBNull(dataRow["EsTarifa"]) ? null : (System.Int32?)dataRow["EsTarifa"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			// Marks the values copied from the DataSet as the entity's accepted state.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child's of this object automatically from the database.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Tarifa object for which to load all its child collections.</param>
		/// <param name="deep">A Boolean value that indicates whether the child collections should be loaded recursively.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">The Obvobex.Altrix.Model.Tarifa child Types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Tarifa entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass an optional reference without checking
			// it first.
			if (entity == null)
				return;
			
			#region Articulos	
			// A parent reference is loaded only when CanDeepLoad allows that property and its
			// Source is still null. A parent that is already attached is kept and not reloaded.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
			// A null IdArticulo is replaced by an empty string, so the lookup still runs with an
			// empty key and its result is assigned whatever it is.
			entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				// Recursion into the parent happens only when deep is set and a parent was
				// actually found.
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is raised on the shared innerList for the nested DeepLoad and
					// lowered afterwards, so it applies only to that call and is cleared before
					// the next section.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CategoriasProfesionales	
			if (CanDeepLoad(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepLoadType, innerList) 
				&& entity.IdCategoriaProfesionalSource == null)
			{
			// Same pattern for the professional category; a null key becomes an empty string.
			entity.IdCategoriaProfesionalSource = DataRepository.CategoriasProfesionalesProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional ?? string.Empty);
				
				if (deep && entity.IdCategoriaProfesionalSource != null)
				{
					innerList.SkipChildren = true;
					// The nested category load receives the same childTypes and innerList as this
					// call.
					DataRepository.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entity.IdCategoriaProfesionalSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados	
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
			// The single employee parent, loaded with an empty string when IdEmpleado is null.
			entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? string.Empty);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empresas	
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
			// A null IdSysEmpresa is sent as 0, so the company lookup runs with key 0 instead of
			// being skipped.
			entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? (long)0);
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas	
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
			// The currency parent, with an empty string standing in for a null IdMoneda.
			entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoTarifa	
			if (CanDeepLoad(entity, "TipoTarifa|IdTipoTarifaSource", deepLoadType, innerList) 
				&& entity.IdTipoTarifaSource == null)
			{
			// A null IdTipoTarifa becomes 0 for the lookup, so the type provider is still queried.
			entity.IdTipoTarifaSource = DataRepository.TipoTarifaProvider.GetByIdTipoTarifa(transactionManager, entity.IdTipoTarifa ?? 0);
				
				if (deep && entity.IdTipoTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTarifaProvider.DeepLoad(transactionManager, entity.IdTipoTarifaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades	
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
					// IdUnidadPrecio gets no null fallback, being a column that Fill never leaves
					// null. It is matched against the unit's IdUnidadBase.
					entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			// Deep load child collections  - Call GetByIdTarifa methods taking 2 params
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region PedidosCompraCollection
			// Child collections, unlike parents, are fetched whenever CanDeepLoad allows them,
			// replacing any collection the entity already holds.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				// Each child provider's GetByIdTarifa is called with the root's IdTarifa, and the
				// returned list is assigned even when it is empty.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				// Recursive loading is not done inline. A delegate and its argument array are
				// queued in deepHandles and invoked only after every collection has been fetched.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// The dictionary key is the property name, so each collection is queued at
					// most once per call.
					deepHandles.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,	new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PrecioArticuloEmpresaCollection
			if (CanDeepLoad(entity, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepLoadType, innerList))
			{
				// Price rows tied to this tariff, fetched by the same IdTarifa and queued for
				// recursion only when the list is non-empty.
				entity.PrecioArticuloEmpresaCollection = DataRepository.PrecioArticuloEmpresaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.PrecioArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepLoad,	new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasPedidosCollection
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList))
			{
				// Order lines for this tariff, following the same fetch-then-queue pattern.
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,	new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IdArticuloArticulosCollection_From_TarifaArticulo
			if (CanDeepLoad(entity, "List<Articulos>|IdArticuloArticulosCollection_From_TarifaArticulo", deepLoadType, innerList))
			{			
				// Fetched through ArticulosProvider.GetByIdTarifaFromTarifaArticulo, the article
				// side of the TarifaArticulo relation, instead of through a plain GetByIdTarifa.
				entity.IdArticuloArticulosCollection_From_TarifaArticulo = DataRepository.ArticulosProvider.GetByIdTarifaFromTarifaArticulo(transactionManager, entity.IdTarifa);

									
				// Queued whenever the collection is non-null, even if it is empty, whereas the
				// other collections require Count > 0.
				if (deep && entity.IdArticuloArticulosCollection_From_TarifaArticulo != null)
				{
					deepHandles.Add("IdArticuloArticulosCollection_From_TarifaArticulo", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad, new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_TarifaArticulo, deep, deepLoadType, childTypes, innerList }));
				}
			}			
			#endregion 

			
			#region PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				// Orders for this tariff; the recursive load is queued only when at least one was
				// found.
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,	new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region OfertasCollection
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList))
			{
				// Offers for this tariff, following the same pattern.
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.OfertasCollection.Count > 0)
				{
					deepHandles.Add("OfertasCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Ofertas >) DataRepository.OfertasProvider.DeepLoad,	new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasPedidosCompraCollection
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList))
			{
				// Purchase order lines for this tariff, following the same pattern.
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepLoad,	new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region TarifaArticuloCollection
			if (CanDeepLoad(entity, "List<TarifaArticulo>|TarifaArticuloCollection", deepLoadType, innerList))
			{
				// TarifaArticulo link rows are loaded here as entities of their own, separate from
				// the Articulos reached through the same relation above.
				entity.TarifaArticuloCollection = DataRepository.TarifaArticuloProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.TarifaArticuloCollection.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepLoad,	new object[] { transactionManager, entity.TarifaArticuloCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				// ParteOTM rows fetched by the tariff key and queued when present.
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,	new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				// Suppliers fetched by the tariff key and queued when present.
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad,	new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasContratosCollection
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollection", deepLoadType, innerList))
			{
				// Contract lines fetched by the tariff key and queued when present.
				entity.LineasContratosCollection = DataRepository.LineasContratosProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineasContratosCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasContratos >) DataRepository.LineasContratosProvider.DeepLoad,	new object[] { transactionManager, entity.LineasContratosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasOfertasCollection
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList))
			{
				// Offer lines fetched by the tariff key and queued when present.
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasOfertas >) DataRepository.LineasOfertasProvider.DeepLoad,	new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				// Purchase delivery notes fetched by the tariff key and queued when present.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,	new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				// Delivery notes fetched by the tariff key and queued when present.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,	new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasAlbaranesCollection
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList))
			{
				// Delivery note lines fetched by the tariff key and queued when present.
				entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineasAlbaranesCollection.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepLoad,	new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticulosCollection
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				// ArticulosProvider serves both this direct GetByIdTarifa collection and the
				// TarifaArticulo-based one above. The two are stored in different properties and
				// queued under different keys.
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,	new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				// LineaOTM rows fetched by the tariff key and queued when present.
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,	new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				// LineaParteOTM rows fetched by the tariff key and queued when present.
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,	new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
				// Purchase contracts fetched by the tariff key and queued when present.
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,	new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticuloEmpresaCollection
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepLoadType, innerList))
			{
				// ArticuloEmpresa rows fetched by the tariff key and queued when present.
				entity.ArticuloEmpresaCollection = DataRepository.ArticuloEmpresaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepLoad,	new object[] { transactionManager, entity.ArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ClientesCollection
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				// Customers fetched by the tariff key and queued when present.
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad,	new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region EmpleadosCollection
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList))
			{
				// EmpleadosProvider is used twice: above for the single IdEmpleadoSource parent,
				// and here for the collection fetched by this tariff's key.
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Empleados >) DataRepository.EmpleadosProvider.DeepLoad,	new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaAlbaranCompraCollection
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList))
			{
				// Purchase delivery note lines fetched by the tariff key and queued when present.
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepLoad,	new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaTarifaCollection
			if (CanDeepLoad(entity, "List<LineaTarifa>|LineaTarifaCollection", deepLoadType, innerList))
			{
				// LineaTarifa rows fetched by the tariff key and queued when present.
				entity.LineaTarifaCollection = DataRepository.LineaTarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineaTarifaCollection.Count > 0)
				{
					deepHandles.Add("LineaTarifaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTarifa >) DataRepository.LineaTarifaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaTarifaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasContratosCompraCollection
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList))
			{
				// Purchase contract lines fetched by the tariff key and queued when present.
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepLoad,	new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ContratosCollection
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList))
			{
				// Contracts fetched by the tariff key; this is the last collection queued before
				// the handles run.
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);

				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,	new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			

			// Execute all DeepLoad Children Methods
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke spreads the stored object array as positional arguments, so the
				// array must match the DeepLoadHandle signature. An exception thrown by a child
				// DeepLoad arrives wrapped in TargetInvocationException.
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			deepHandles = null;
		
		}
		#endregion 
		
		#region GetByFilter

		/// <summary>
		///	Returns rows from the DataSource that meets the filter condition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> objects.</returns>
		/// <remarks>The SQL filter string parameter value is escaped.</remarks>
		public override TList<Tarifa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			// A null parameter collection becomes an empty SqlFilterParameterCollection. Find with
			// no filters therefore binds no parameters and returns whatever Tarifa_Find_Dynamic
			// yields without conditions.
			SqlFilterParameterCollection coll = null;
			if (parameters == null)
				coll = new SqlFilterParameterCollection();
			else
				coll = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// GetCommandWrapper receives the TarifaColumn type, the filters and orderBy; the
			// filter values themselves are bound in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_Find_Dynamic", typeof(TarifaColumn), coll, orderBy);
			SqlFilterParameter param;

			// Each filter adds one input parameter with its own name and DbType, in collection
			// order. Example: two filters produce two AddInParameter calls.
			for ( int i = 0; i < coll.Count; i++ )
			{
				param = ( SqlFilterParameter )coll[i];		
				database.AddInParameter( commandWrapper, param.Name, param.DbType, param.GetValue() );				
			}
			
			TList<Tarifa> tarifaCollection = new TList<Tarifa>();
			
			// The requesting event sees the command with all filter parameters already bound,
			// because the loop above runs first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", ((System.Collections.IList)(tarifaCollection))));
			IDataReader reader = null;
		
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Results are filled by the same ordinal layout as every other read, so the
				// dynamic procedure must return the standard column order.
				Fill(reader, tarifaCollection);
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", ((System.Collections.IList)(tarifaCollection))));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// An empty list, not null, when no row satisfies the filters.
			return tarifaCollection;
		}
		#endregion
		
		#region BulkInsert

		/// <summary> 
		///  BulkInserts a collection of <see cref="Obvobex.Altrix.Model.Tarifa"/> 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list you want to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager,TList<Tarifa> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The caller's connection and transaction are reused only when a manager exists and is
			// open. Otherwise SqlBulkCopy gets its own connection from the connection string,
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				// The as casts yield null when the transaction object is not a SqlTransaction on a
				// SqlConnection.
				SqlConnection nativeConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction nativeTransaction  = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check the table's constraints while rows are
				// copied.
				bulkCopy = new SqlBulkCopy(nativeConnection, SqlBulkCopyOptions.CheckConstraints, nativeTransaction);				
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);		
			}
			// BulkCopyTimeout is in seconds, so the copy may run for up to 360 seconds, six
			// minutes, before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Tarifa";
			// The in-memory table mirrors the entity's seventeen columns. AllowDBNull is false for
			// IdTarifa, IdUnidadPrecio and Bloqueado and true for the rest.
			DataTable dataTable = new DataTable();
			DataColumn column;
			
			column = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("Tarifa", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Precio", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Escalado", typeof(System.Boolean));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdTipoTarifa", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdCategoriaProfesional", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("FechaPrecio", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("EsTarifa", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			// Mappings pair columns by name on both sides, so each DataTable column name must
			// equal the destination column name. Custom fields are neither added nor mapped here.
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa" );
			bulkCopy.ColumnMappings.Add("Tarifa", "Tarifa" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("Precio", "Precio" );
			bulkCopy.ColumnMappings.Add("Escalado", "Escalado" );
			bulkCopy.ColumnMappings.Add("IdTipoTarifa", "IdTipoTarifa" );
			bulkCopy.ColumnMappings.Add("IdCategoriaProfesional", "IdCategoriaProfesional" );
			bulkCopy.ColumnMappings.Add("FechaPrecio", "FechaPrecio" );
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado" );
			bulkCopy.ColumnMappings.Add("EsTarifa", "EsTarifa" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );

			// Only entities in the Added state are copied and every other state is skipped.
			// Example: with three entities of which two are Added, the table gets two rows.
			foreach (Tarifa entity in entities)
			{	
				if (entity.EntityState != EntityState.Added) continue;
	
				DataRow row = dataTable.NewRow();
			
				// IdTarifa is written from the entity, so every new entity must already have its
				// key set before the copy.
				row["IdTarifa"] = entity.IdTarifa;
				row["Tarifa"] = entity.Tarifa;
				// Nullable value types are either boxed or replaced by DBNull.Value explicitly;
				// string properties are assigned as they are.
				row["FechaInicio"] = entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value;
				row["Observaciones"] = entity.Observaciones;
				row["IdMoneda"] = entity.IdMoneda;
				row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
				row["IdArticulo"] = entity.IdArticulo;
				row["Precio"] = entity.Precio.HasValue ? (object) entity.Precio : System.DBNull.Value;
				row["Escalado"] = entity.Escalado.HasValue ? (object) entity.Escalado : System.DBNull.Value;
				row["IdTipoTarifa"] = entity.IdTipoTarifa.HasValue ? (object) entity.IdTipoTarifa : System.DBNull.Value;
				row["IdCategoriaProfesional"] = entity.IdCategoriaProfesional;
				row["FechaPrecio"] = entity.FechaPrecio.HasValue ? (object) entity.FechaPrecio : System.DBNull.Value;
				row["IdEmpleado"] = entity.IdEmpleado;
				row["EsTarifa"] = entity.EsTarifa.HasValue ? (object) entity.EsTarifa : System.DBNull.Value;
				row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value;
				row["Bloqueado"] = entity.Bloqueado;
				
				
				// Rows are buffered in memory until the single write below, so the whole batch is
				// held at once.
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// All rows go to the server in one WriteToServer call. If it throws, the exception
				// leaves the method, the acceptance loop below never runs, and the entities stay
				// Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs whether or not the write succeeded.
				bulkCopy.Close();
			}
			
			// A second pass uses the same Added test to pick out exactly the entities that were
			// copied, so nothing may change their state between the two loops.
			foreach (Tarifa entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				
				// Records the written key so a later Update sends it as @OriginalIdTarifa, then
				// accepts the entity's changes.
				entity.OriginalIdTarifa = entity.IdTarifa;
				entity.AcceptChanges();
			}
		}
		#endregion
	
		#region Custom Insert, Update, Delete Methods
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Tarifa"/> object with the original parameterized ADO.NET Provider have been replaced and persist the <see cref="Obvobex.Altrix.Model.Tarifa"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Tarifa"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Tarifa entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Tarifa_Insert receives every column including IdTarifa, so the key comes from the
			// caller and nothing is read back from the database.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_Insert" );
		
			// The requesting event fires before any parameter is bound, so a handler sees the
			// command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa);
			database.AddInParameter(commandWrapper, "@Tarifa", DbType.String, entity.Tarifa);
			// Nullable values become DBNull.Value when empty; string properties are handed to
			// AddInParameter as they are, null included.
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio.HasValue ? (object) entity.Precio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Escalado", DbType.Boolean, entity.Escalado.HasValue ? (object) entity.Escalado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTarifa", DbType.Int32, entity.IdTipoTarifa.HasValue ? (object) entity.IdTipoTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, entity.FechaPrecio.HasValue ? (object) entity.FechaPrecio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@EsTarifa", DbType.Int32, entity.EsTarifa.HasValue ? (object) entity.EsTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			#region EntityTracker
			// Custom fields are looked up again on each call. Each one adds a parameter named "@"
			// plus its Campo, typed from IdCampoSource, so the procedure must accept one parameter
			// per custom field. Example: a field whose Campo is Color becomes @Color.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Tarifa));
			if(customFields != null)
			{
				foreach(LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			#endregion
			
			// Receives the affected-row count and stays 0 when nothing was inserted.
			int results = 0;
			
			// The caller's transaction is used when supplied, otherwise the SqlDatabase built
			// above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			//Prepare after save operation
			entity.OriginalIdTarifa = entity.IdTarifa;
			// The key and accepted state are updated before OnDataRequested, so handlers see the
			// entity already marked as saved.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero count returns true and 0 returns false. Example: a procedure that
			// reports one inserted row gives true.
			return (results == 0) ? false : true;
		}
		#endregion
		
		
		#region Update Methods

		/// <summary>
		/// 	Updates an existing <see cref="Obvobex.Altrix.Model.Tarifa"/> object using the original parameterized ADO.NET Provider and persist the <see cref="Obvobex.Altrix.Model.Tarifa"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Tarifa"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Tarifa entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Tarifa_Update receives the full column set plus the original key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database , "Tarifa_Update" );
			
			// As in Insert, handlers see the command before any parameter is added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa);
			// @OriginalIdTarifa carries the key as it was last loaded or saved, alongside the
			// current IdTarifa. Fill, BulkInsert, Insert and Update all refresh OriginalIdTarifa
			// after each load or save.
			database.AddInParameter(commandWrapper, "@OriginalIdTarifa", DbType.Int64, entity.OriginalIdTarifa);
			database.AddInParameter(commandWrapper, "@Tarifa", DbType.String, entity.Tarifa);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio.HasValue ? (object) entity.Precio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Escalado", DbType.Boolean, entity.Escalado.HasValue ? (object) entity.Escalado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoTarifa", DbType.Int32, entity.IdTipoTarifa.HasValue ? (object) entity.IdTipoTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, entity.FechaPrecio.HasValue ? (object) entity.FechaPrecio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@EsTarifa", DbType.Int32, entity.EsTarifa.HasValue ? (object) entity.EsTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			#region EntityTracker
			// Custom fields are bound exactly as in Insert, one "@" plus Campo parameter per
			// field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Tarifa));
			if(customFields != null)
			{
				foreach(LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			#endregion
			
			// Receives the affected-row count and stays 0 when nothing was updated.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// The original key moves to the current key after execution, so a subsequent Update
			// matches on the new value.
			entity.OriginalIdTarifa = entity.IdTarifa;
			
			
			
			// Unlike Insert, OnDataRequested fires here before AcceptChanges, so handlers still
			// see the entity's pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			//Commit changes before returning
			entity.AcceptChanges();
			// True for any nonzero affected-row count, false for 0.
			return (results == 0) ? false : true;
		}
		#endregion
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Tarifa object with criteria based of a passed growth <CODE>Type</CODE>  array.
		/// </summary>
		/// <remarks>
		/// Uses the <see cref="DeepSaveType"/> enumeration which allows you to pass COMBINED flags to end up with a collection of<see cref="Type"/> to exclude from saving. Each System.Type denotes the Type to skip on Save.
		///
		/// This method will recursively walk the various child object collections and properties of the supplied entity.
		/// Entity References will be attached for all Parent Hierarchies.
		/// Child Collections will be enumerated and Attached to permit Entity State to be verified before performing an update or insert.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Tarifa object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> specifying which preferences to use for deep saving.</param>
		/// <param name="childTypes">The Obvobex.Altrix.Model.Tarifa child Types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Tarifa entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
			
			#region Articulos
			// Parent references are saved first, each only when CanDeepSave allows it and a Source
			// object is attached. The parent's key is then copied into the tariff's foreign-key
			// column before the root is saved.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// Copying after Save picks up any key the parent provider set during its save.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region CategoriasProfesionales
			if (CanDeepSave(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepSaveType, innerList) && entity.IdCategoriaProfesionalSource != null)
			{
				DataRepository.CategoriasProfesionalesProvider.Save(transactionManager, entity.IdCategoriaProfesionalSource);
				// Same step for the professional category parent.
				entity.IdCategoriaProfesional = entity.IdCategoriaProfesionalSource.IdCategoriaProfesional;
			}
			#endregion 
			
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				// Same step for the employee parent.
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region Empresas
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) && entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				// The company's key fills the nullable IdSysEmpresa.
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				// Same step for the currency parent.
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region TipoTarifa
			if (CanDeepSave(entity, "TipoTarifa|IdTipoTarifaSource", deepSaveType, innerList) && entity.IdTipoTarifaSource != null)
			{
				DataRepository.TipoTarifaProvider.Save(transactionManager, entity.IdTipoTarifaSource);
				// Same step for the tariff type parent.
				entity.IdTipoTarifa = entity.IdTipoTarifaSource.IdTipoTarifa;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) && entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The unit's IdUnidadBase becomes the tariff's IdUnidadPrecio, the same pairing
				// that DeepLoad uses.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			//Save Root Entity through Provider
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save REVERSE relationships
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region IdArticuloArticulosCollection_From_TarifaArticulo
			// For child collections, CanDeepSave receives the collection itself, whereas the
			// parent sections above pass the root entity.
			if (CanDeepSave(entity.IdArticuloArticulosCollection_From_TarifaArticulo, "List<Articulos>|IdArticuloArticulosCollection_From_TarifaArticulo", deepSaveType, innerList))
			{
				// A collection is processed when it holds items or has pending deletions in
				// DeletedItems, so removing every child still reaches the database.
				if (entity.IdArticuloArticulosCollection_From_TarifaArticulo.Count > 0 || entity.IdArticuloArticulosCollection_From_TarifaArticulo.DeletedItems.Count > 0)
				{
					// This collection alone is saved right away through ArticulosProvider.Save and
					// then also queued for DeepSave; every other collection is only queued.
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloArticulosCollection_From_TarifaArticulo);
					
					deepHandles.Add("IdArticuloArticulosCollection_From_TarifaArticulo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_TarifaArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			
			#region PedidosCompraCollection
			// Before queuing, every current child's IdTarifa is set, from its own IdTarifaSource
			// when one is attached and otherwise from the root. By this point a root that is not
			// deleted has already been saved.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach (PedidosCompra child in entity.PedidosCompraCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						// Example: with root IdTarifa 12, a child without a source gets 12, while
						// a child whose IdTarifaSource has IdTarifa 15 gets 15.
						child.IdTarifa = entity.IdTarifa;
					}

				}

				// The loop above walks only current items, so entries in DeletedItems keep
				// whatever IdTarifa they already had.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PrecioArticuloEmpresaCollection
			if (CanDeepSave(entity.PrecioArticuloEmpresaCollection, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepSaveType, innerList))
			{
				// Price rows take the same key assignment before being queued.
				foreach (PrecioArticuloEmpresa child in entity.PrecioArticuloEmpresaCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.PrecioArticuloEmpresaCollection.Count > 0 || entity.PrecioArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasPedidosCollection
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList))
			{
				// Order lines take the same key assignment.
				foreach (LineasPedidos child in entity.LineasPedidosCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				// Orders take the same key assignment.
				foreach (Pedidos child in entity.PedidosCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollection
			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList))
			{
				// Offers take the same key assignment.
				foreach (Ofertas child in entity.OfertasCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.OfertasCollection.Count > 0 || entity.OfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasPedidosCompraCollection
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList))
			{
				// Purchase order lines take the same key assignment.
				foreach (LineasPedidosCompra child in entity.LineasPedidosCompraCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TarifaArticuloCollection
			if (CanDeepSave(entity.TarifaArticuloCollection, "List<TarifaArticulo>|TarifaArticuloCollection", deepSaveType, innerList))
			{
				foreach (TarifaArticulo child in entity.TarifaArticuloCollection)
				{
					// Link rows take their keys from attached sources. Without a tariff source,
					// IdTarifa is given the root's key.
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}
					
					// The article key is also taken from an attached article. Without an
					// IdArticuloSource, the link row keeps its existing IdArticulo.
					if(child.IdArticuloSource != null)
					{
						child.IdArticulo = child.IdArticuloSource.IdArticulo;
					}
					
				}

				if (entity.TarifaArticuloCollection.Count > 0 || entity.TarifaArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.TarifaArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				// ParteOTM rows take the same key assignment.
				foreach (ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				// Suppliers take the same key assignment.
				foreach (Proveedor child in entity.ProveedorCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasContratosCollection
			if (CanDeepSave(entity.LineasContratosCollection, "List<LineasContratos>|LineasContratosCollection", deepSaveType, innerList))
			{
				// Contract lines take the same key assignment.
				foreach (LineasContratos child in entity.LineasContratosCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineasContratosCollection.Count > 0 || entity.LineasContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasContratos >) DataRepository.LineasContratosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasOfertasCollection
			if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList))
			{
				// Offer lines take the same key assignment.
				foreach (LineasOfertas child in entity.LineasOfertasCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasOfertas >) DataRepository.LineasOfertasProvider.DeepSave,
						new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				// Purchase delivery notes take the same key assignment.
				foreach (AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				// Delivery notes take the same key assignment.
				foreach (Albaranes child in entity.AlbaranesCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasAlbaranesCollection
			if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList))
			{
				// Delivery note lines take the same key assignment.
				foreach (LineasAlbaranes child in entity.LineasAlbaranesCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ArticulosCollection
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
				// Articles in the direct collection take the same key assignment; unlike the
				// TarifaArticulo-based collection, they are not saved before being queued.
				foreach (Articulos child in entity.ArticulosCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				// LineaOTM rows take the same key assignment.
				foreach (LineaOTM child in entity.LineaOTMCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				// LineaParteOTM rows take the same key assignment.
				foreach (LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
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
			
			#region ContratosCompraCollection
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				// Purchase contracts take the same key assignment.
				foreach (ContratosCompra child in entity.ContratosCompraCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ArticuloEmpresaCollection
			if (CanDeepSave(entity.ArticuloEmpresaCollection, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepSaveType, innerList))
			{
				// ArticuloEmpresa rows take the same key assignment.
				foreach (ArticuloEmpresa child in entity.ArticuloEmpresaCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ArticuloEmpresaCollection.Count > 0 || entity.ArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				// Customers take the same key assignment.
				foreach (Clientes child in entity.ClientesCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region EmpleadosCollection
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
			{
				// Employees in this collection take the same key assignment; they are separate
				// from the single employee parent saved earlier.
				foreach (Empleados child in entity.EmpleadosCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Empleados >) DataRepository.EmpleadosProvider.DeepSave,
						new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaAlbaranCompraCollection
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList))
			{
				// Purchase delivery note lines take the same key assignment.
				foreach (LineaAlbaranCompra child in entity.LineaAlbaranCompraCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaTarifaCollection
			if (CanDeepSave(entity.LineaTarifaCollection, "List<LineaTarifa>|LineaTarifaCollection", deepSaveType, innerList))
			{
				// LineaTarifa rows take the same key assignment.
				foreach (LineaTarifa child in entity.LineaTarifaCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineaTarifaCollection.Count > 0 || entity.LineaTarifaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaTarifaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaTarifa >) DataRepository.LineaTarifaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaTarifaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasContratosCompraCollection
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList))
			{
				// Purchase contract lines take the same key assignment.
				foreach (LineasContratosCompra child in entity.LineasContratosCompraCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollection
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				// Contracts take the same key assignment and are the last collection queued.
				foreach (Contratos child in entity.ContratosCollection)
				{
					if(child.IdTarifaSource != null)
					{
						child.IdTarifa = child.IdTarifaSource.IdTarifa;
					}
					else
					{
						child.IdTarifa = entity.IdTarifa;
					}

				}

				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepSave Handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued DeepSave delegates run only after every collection has been relinked. An
				// exception from any of them arrives wrapped in TargetInvocationException and
				// stops the remaining handles.
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			

			//Save Root Entity through Provider, if not already saved in delete mode
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Returns true whenever the entity is non-null; the results of the individual saves
			// are not checked.
			return true;
		}
	#endregion
	
	#endregion
	}
}
