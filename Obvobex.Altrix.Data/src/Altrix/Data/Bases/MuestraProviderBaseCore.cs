/*
 * Maps rows of the Muestra table to Muestra entities and back, calling one named stored procedure
 * per operation. Every read follows the same path: build a command, raise OnDataRequesting,
 * execute it either through the given TransactionManager or through a new SqlDatabase built from
 * the stored connection string, copy the rows with Fill, then raise OnDataRequested. Insert and
 * Update bind every column plus any custom fields registered for the Muestra type, then call
 * AcceptChanges so the entity no longer counts as edited. DeepLoad and DeepSave walk nine parent
 * references and two child collections through the DataRepository providers, passing one
 * DeepSession down the recursion. BulkInsert sends Added entities with SqlBulkCopy, bypassing the
 * procedures.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The generic base is closed over Muestra and MuestraKey. OnDataRequesting, OnDataRequested,
	/// CanDeepLoad, CanDeepSave and Save are called here but not defined in this class, so they
	/// come from that base. The only part of MuestraKey this class reads is IdMuestra.
	/// </summary>
	public class MuestraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Muestra, Obvobex.Altrix.Model.MuestraKey>
	{
		#region Constructors
		/// <summary>
		/// No connection is kept open. Every method builds a fresh SqlDatabase from this string, or
		/// hands it straight to SqlBulkCopy, on each call. A value changed through ConnectionString
		/// therefore affects only calls made after the change. The field stays null until the
		/// constructor or the setter assigns it.
		/// </summary>
		string _connectionString = null; 
		
		/// <summary>
		/// Only stores the string and opens nothing. A malformed or unreachable connection string
		/// therefore goes unnoticed until the first query or write fails.
		/// </summary>
		public  MuestraProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Exposes the field read by every data method, including BulkInsert when it builds its own
		/// SqlBulkCopy outside a transaction.
		/// </summary>
		public  string ConnectionString
		{
			set { _connectionString = value;}
			get { return _connectionString; }
		}
		#endregion
		
		#region Get Methods

		/// <summary>
		///	Gets All Muestra objects.
		/// </summary>
		/// <returns>A TList{Muestra} object.</returns>
		override public TList<Muestra> GetAll(TransactionManager transactionManager)
		{
			#region Init Params

			// GetAll binds no parameters, so Muestra_Get_List receives nothing to filter on and
			// every row it returns becomes one entity in the list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_Get_List"); 

			#endregion		
			
			// Declared outside the try so the finally block can reach it. It stays null when
			// executing the command throws, which is why the close below is guarded.
			IDataReader reader = null;
			// Created before either event so OnDataRequesting and OnDataRequested receive the same
			// list instance. Handlers see it empty before execution and filled afterwards.
			TList<Muestra> rows = new TList<Muestra>();
			
			try
			{
				// Inside the try, so an exception thrown by a handler skips execution and still
				// runs the finally block. With the reader still null at that point, nothing is
				// closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null transaction manager routes execution through its overload of
				// Utility.ExecuteReader, so the read joins that unit of work. With null, the
				// SqlDatabase overload runs the command on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends into rows and returns the same list. The return value is not needed
				// because rows already is the result.
				Fill(reader, rows);
				// Raised only on success. If execution or Fill throws, no OnDataRequested event
				// fires, the reader is still closed in finally, and the exception reaches the
				// caller.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill fails part way through the
				// rows.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// An empty table produces an empty list, never null.
			return rows;
		}

		#region Delete

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on a primary key(s). 
		/// </remarks> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row to delete.</param>
		/// <returns>Returns true if the row was deleted.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraKey key)
		{
			// Reduces the key object to its integer so both delete paths share one command. The
			// key must be non-null because IdMuestra is read from it.
			return Delete(transactionManager, key.IdMuestra);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on a primary key(s). 
		/// </remarks> 
		/// <param name="_idMuestra"> Valor de búsqueda. </param>
		/// <returns>Returns true if the row was deleted.</returns>
		public bool Delete(int _idMuestra)
		{
			// Passing null for the transaction manager selects the non-transactional branch in the
			// overload below.
			return Delete(null, _idMuestra);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on a primary key(s). 
		/// </remarks> 
		/// <param name="_idMuestra"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if the row was deleted.</returns>
		public bool Delete(TransactionManager transactionManager, int _idMuestra)
		{
			// Delete uses no try/finally and no reader. An exception from execution propagates
			// straight to the caller, and OnDataRequested is not raised.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_Delete");
		
			// Only the key is sent, so the row is identified by IdMuestra alone. The entity's
			// other values play no part in a delete.
			database.AddInParameter(commandWrapper, "@IdMuestra", DbType.Int32, _idMuestra);
			// Raised after the parameter is bound, so handlers see the finished command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// The same routing rule as the readers: through the transaction manager when one is
			// given, otherwise through the SqlDatabase.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// An affected count of zero means no row had that key. This is reported as false
			// rather than raised as an error.
			if (results == 0) { return false;}
			
			commandWrapper = null;
			// Any nonzero count converts to true through Convert.ToBoolean. For example, 1
			// affected row returns true.
			return Convert.ToBoolean(results);
		} 

		#endregion 
		
		#region GetByIdClasificacionCliente
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ClasificacionCliente_Cliente index.
		/// </summary>
		/// <param name="_idClasificacionCliente"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdClasificacionCliente(string _idClasificacionCliente)
		{
			// Convenience overload with no transaction; it delegates to the overload below.
			return GetByIdClasificacionCliente(null, _idClasificacionCliente);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ClasificacionCliente_Cliente index.		
		/// </summary>
		/// <param name="_idClasificacionCliente"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdClasificacionCliente(TransactionManager transactionManager, string _idClasificacionCliente)
		{
			// Follows the GetAll pattern with one input parameter. OnDataRequesting is raised
			// after the parameter is bound and outside the try. A handler exception therefore
			// skips the try entirely, and the finally block never runs.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdClasificacionCliente");
			TList<Muestra> rows = new TList<Muestra>();
				// Bound as DbType.String with the argument exactly as given; it is not trimmed or
				// checked here.
				database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, _idClasificacionCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClasificacionCliente", rows));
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
				
				// A value that matches no row returns an empty list, not null. Several matches all
				// come back, because this lookup is not treated as unique.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClasificacionCliente", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdCliente
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Cliente_Muestra index.
		/// </summary>
		/// <param name="_idCliente"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdCliente(string _idCliente)
		{
			// Wrapper without a transaction; it delegates to the overload below.
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Cliente_Muestra index.		
		/// </summary>
		/// <param name="_idCliente"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			// Nothing is cached. Each call builds a new SqlDatabase and reruns
			// Muestra_GetByIdCliente, so two calls with the same value can return different lists
			// if the table changed in between.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdCliente");
			TList<Muestra> rows = new TList<Muestra>();
				// The client key is passed as a string with no trimming or case change. Any
				// matching rules are those of the procedure and the column.
				database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			IDataReader reader = null;
			
			try
			{
				// Same routing as GetAll: through the transaction manager when given, otherwise
				// through the SqlDatabase.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are copied in the order the reader returns them; no sorting is applied on
				// this side.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdContacto
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Muestra_ContactoCliente index.
		/// </summary>
		/// <param name="_idContacto"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdContacto(System.Int64? _idContacto)
		{
			// Accepts a nullable key and forwards it unchanged, including an empty value.
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Muestra_ContactoCliente index.		
		/// </summary>
		/// <param name="_idContacto"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdContacto(TransactionManager transactionManager, System.Int64? _idContacto)
		{
			// Same read pattern as the other foreign-key lookups, this time with an Int64
			// parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdContacto");
			TList<Muestra> rows = new TList<Muestra>();
				// The nullable Int64 is boxed as it stands, so an empty value arrives as a null
				// object rather than DBNull.Value. Insert and Update differ: they convert empty
				// nullables to DBNull explicitly.
				database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", rows));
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
				
				// The list comes back empty when nothing matches; callers test Count, not null.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdDomicilioEnvio
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Domicilios_Muestra index.
		/// </summary>
		/// <param name="_idDomicilioEnvio"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdDomicilioEnvio(System.Int32? _idDomicilioEnvio)
		{
			// Forwards the nullable Int32 key with no transaction.
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Domicilios_Muestra index.		
		/// </summary>
		/// <param name="_idDomicilioEnvio"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdDomicilioEnvio(TransactionManager transactionManager, System.Int32? _idDomicilioEnvio)
		{
			// Same read pattern with an Int32 parameter for the shipping-address key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdDomicilioEnvio");
			TList<Muestra> rows = new TList<Muestra>();
				// A nullable Int32 with no value is boxed to null when passed here, the same
				// handling as in GetByIdContacto.
				database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", rows));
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
				
				// Fill sees the full Muestra column set, so this procedure must return the same 29
				// columns, in the same order, as every other reader here.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdResponsableSeguimiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Empleado_Muestra_ResponsableSeguimiento index.
		/// </summary>
		/// <param name="_idResponsableSeguimiento"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdResponsableSeguimiento(string _idResponsableSeguimiento)
		{
			// Wrapper without a transaction; it delegates to the overload below.
			return GetByIdResponsableSeguimiento(null, _idResponsableSeguimiento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Empleado_Muestra_ResponsableSeguimiento index.		
		/// </summary>
		/// <param name="_idResponsableSeguimiento"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdResponsableSeguimiento(TransactionManager transactionManager, string _idResponsableSeguimiento)
		{
			// Same read pattern, filtering on the string key of the follow-up responsible.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdResponsableSeguimiento");
			TList<Muestra> rows = new TList<Muestra>();
				// Sent as DbType.String with the argument unchanged.
				database.AddInParameter(commandWrapper, "@IdResponsableSeguimiento", DbType.String, _idResponsableSeguimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableSeguimiento", rows));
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
				
				// Rows come back in reader order, with one entity per row.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableSeguimiento", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdSysEmpresa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Empresas_Muestra index.
		/// </summary>
		/// <param name="_idSysEmpresa"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			// Forwards the nullable Int64 key with no transaction.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Empresas_Muestra index.		
		/// </summary>
		/// <param name="_idSysEmpresa"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			// Same read pattern, filtering on IdSysEmpresa as an Int64.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdSysEmpresa");
			TList<Muestra> rows = new TList<Muestra>();
				// An empty Int64? is boxed to null, as in the other nullable lookups.
				database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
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
				
				// Appends entities to rows; the list was created empty a few lines above.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdPaisEnvio
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Paises_Muestra index.
		/// </summary>
		/// <param name="_idPaisEnvio"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdPaisEnvio(string _idPaisEnvio)
		{
			// Wrapper without a transaction; it delegates to the overload below.
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Paises_Muestra index.		
		/// </summary>
		/// <param name="_idPaisEnvio"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdPaisEnvio(TransactionManager transactionManager, string _idPaisEnvio)
		{
			// Same read pattern, filtering on the string shipping-country key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdPaisEnvio");
			TList<Muestra> rows = new TList<Muestra>();
				// The country key is passed as a string without trimming or normalisation.
				database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", rows));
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
				
				// Positional reads in Fill depend on Muestra_GetByIdPaisEnvio returning columns in
				// the shared order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdProyecto
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Proyecto_Muestra index.
		/// </summary>
		/// <param name="_idProyecto"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdProyecto(string _idProyecto)
		{
			// Wrapper without a transaction; it delegates to the overload below.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Proyecto_Muestra index.		
		/// </summary>
		/// <param name="_idProyecto"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			// Same read pattern, filtering on the string project key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdProyecto");
			TList<Muestra> rows = new TList<Muestra>();
				// Bound as DbType.String with the argument as given.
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
				
				// Returns every matching row; the project key is not treated as unique for
				// Muestra.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdRepresentante2
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Representantes_Muestra index.
		/// </summary>
		/// <param name="_idRepresentante2"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdRepresentante2(string _idRepresentante2)
		{
			// Wrapper without a transaction; it delegates to the overload below.
			return GetByIdRepresentante2(null, _idRepresentante2);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Representantes_Muestra index.		
		/// </summary>
		/// <param name="_idRepresentante2"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdRepresentante2(TransactionManager transactionManager, string _idRepresentante2)
		{
			// Same read pattern, filtering on IdRepresentante2, whose parent key DeepLoad resolves
			// through RepresentantesProvider.GetByIdRepresentante.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdRepresentante2");
			TList<Muestra> rows = new TList<Muestra>();
				// Bound as DbType.String with the argument as given.
				database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", rows));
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
				
				// An unmatched value yields an empty list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdTipoMuestraCC
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoMuestraCC_Muestra_TipoMuestra index.
		/// </summary>
		/// <param name="_idTipoMuestraCC"> Valor de búsqueda. </param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdTipoMuestraCC(System.Int32? _idTipoMuestraCC)
		{
			// Forwards the nullable Int32 sample-type key with no transaction.
			return GetByIdTipoMuestraCC(null, _idTipoMuestraCC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoMuestraCC_Muestra_TipoMuestra index.		
		/// </summary>
		/// <param name="_idTipoMuestraCC"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public TList<Muestra> GetByIdTipoMuestraCC(TransactionManager transactionManager, System.Int32? _idTipoMuestraCC)
		{
			// Same read pattern, filtering on the Int32 sample-type key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdTipoMuestraCC");
			TList<Muestra> rows = new TList<Muestra>();
				// An empty Int32? is boxed to null here, not converted to DBNull.Value.
				database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, _idTipoMuestraCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMuestraCC", rows));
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
				
				// Rows are appended in reader order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMuestraCC", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#endregion
		
		#region Get By Index Methods
		
		#region GetByIdMuestra
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Muestra index.
		/// </summary>
		/// <param name="key">The primary key of the row to get.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A Obvobex.Altrix.Model.Muestra object.</returns>
		override public Muestra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraKey key)
		{
			// Lookup by key object reduces to GetByIdMuestra. It returns a single entity or null
			// instead of a list.
			return GetByIdMuestra(transactionManager, key.IdMuestra);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Muestra index.		
		/// </summary>
		/// <param name="_idMuestra"> Valor de búsqueda. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A Obvobex.Altrix.Model.Muestra object.</returns>
		public Muestra GetByIdMuestra(TransactionManager transactionManager, int _idMuestra)
		{
			// Uses the primary-key procedure, so at most one row should come back. The list is
			// only a staging buffer for Fill.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_GetByIdMuestra");
			TList<Muestra> rows = new TList<Muestra>();
				// The key is a non-nullable int, so a value is always sent.
				database.AddInParameter(commandWrapper, "@IdMuestra", DbType.Int32, _idMuestra);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMuestra", rows));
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
				
				// Fill is reused so this single-row lookup shares the column mapping and
				// custom-field handling of the list readers.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMuestra", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// Exactly one row returns that entity. Zero rows return null, so callers must
			// null-check. Two or more rows throw DataException, because a primary-key lookup that
			// is not unique cannot yield one instance.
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
		
		#endregion
		
		#region Fill Methods

		
		/// <summary>
		/// Fills a <see cref="TList&lt;Muestra&gt;"/> with the rows of the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader" /> holding the rows to read.</param>
		/// <param name="rows">An <see cref="TList&lt;Muestra&gt;"/> instance.</param>
		/// <returns>The filled <see cref="TList&lt;Muestra&gt;"/>.</returns>
		public static TList<Muestra> Fill(IDataReader reader, TList<Muestra> rows)
		{
			// Custom fields are fetched once per call, not once per row. When the list is
			// non-null, it names extra columns that are read by name for every row below.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Muestra));
			// Suppressing list-change notifications avoids raising one event for each added row
			// during the load. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// A fresh entity per row. SuppressEntityEvents is set so the property setters
				// below do not raise entity events while the object is being populated.
				Muestra c = new Muestra();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal 0 through 28, so the procedure must return them in
				// exactly this order. A reordered or inserted column shifts every later cast and
				// typically fails with InvalidCastException. Ordinals 0, 1 and 4 are cast without
				// a null test, so those columns must never be NULL.
				c.IdMuestra = (int)reader[0];
				// Records the key as loaded. Update later sends this value as @OriginalIdMuestra
				// alongside the current IdMuestra.
				c.OriginalIdMuestra = c.IdMuestra;
				c.FechaSolicitud = (System.DateTime)reader[1];
				// Nullable columns are tested with IsDBNull first, because casting DBNull.Value to
				// string or to a Nullable type throws. A database NULL becomes null on the entity.
				c.IdCliente = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdContacto = (reader.IsDBNull(3))?null:(System.Nullable<System.Int64>)reader[3];
				c.Unidades = (System.Decimal)reader[4];
				c.FechaEnvio = (reader.IsDBNull(5))?null:(System.Nullable<System.DateTime>)reader[5];
				c.FechaRecepcion = (reader.IsDBNull(6))?null:(System.Nullable<System.DateTime>)reader[6];
				c.Observaciones = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.IdRepresentante2 = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.IdProyecto = (reader.IsDBNull(9))?null:(System.String)reader[9];
				c.EstadoMuestra = (reader.IsDBNull(10))?null:(System.Nullable<System.Int32>)reader[10];
				c.IdClasificacionCliente = (reader.IsDBNull(11))?null:(System.String)reader[11];
				c.IdDomicilioEnvio = (reader.IsDBNull(12))?null:(System.Nullable<System.Int32>)reader[12];
				c.DireccionEnvio = (reader.IsDBNull(13))?null:(System.String)reader[13];
				c.MunicipioEnvio = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.CodigoPostalEnvio = (reader.IsDBNull(15))?null:(System.String)reader[15];
				c.ProvinciaEnvio = (reader.IsDBNull(16))?null:(System.String)reader[16];
				c.IdPaisEnvio = (reader.IsDBNull(17))?null:(System.String)reader[17];
				c.IdResponsableSeguimiento = (reader.IsDBNull(18))?null:(System.String)reader[18];
				c.Nombre = (reader.IsDBNull(19))?null:(System.String)reader[19];
				c.IdTipoMuestraCC = (reader.IsDBNull(20))?null:(System.Nullable<System.Int32>)reader[20];
				c.Telefono = (reader.IsDBNull(21))?null:(System.String)reader[21];
				// CosteEnvio is read as a nullable Decimal, the same CLR type that Insert and
				// Update bind under DbType.Currency.
				c.CosteEnvio = (reader.IsDBNull(22))?null:(System.Nullable<System.Decimal>)reader[22];
				c.IdSysEmpresa = (reader.IsDBNull(23))?null:(System.Nullable<System.Int64>)reader[23];
				c.RazonSocial = (reader.IsDBNull(24))?null:(System.String)reader[24];
				c.ObservacionesFeedBack = (reader.IsDBNull(25))?null:(System.String)reader[25];
				c.CourierEnvio = (reader.IsDBNull(26))?null:(System.String)reader[26];
				c.TrackingNrEnvio = (reader.IsDBNull(27))?null:(System.String)reader[27];
				c.EmailEnvio = (reader.IsDBNull(28))?null:(System.String)reader[28];
				// Each custom field is located by name through GetOrdinal, which throws if the
				// result set lacks that column. The raw value is stored in CustomFields, so a NULL
				// arrives as DBNull.Value rather than null. The cast requires CustomFields to be a
				// Hashtable.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						((Hashtable)c.CustomFields)[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Runs after all assignments, so the newly read entity is marked unchanged. A
				// later Save then does not treat the loaded values as user edits.
				c.AcceptChanges();
				// Re-enabled only once the entity is complete and accepted, so listeners never see
				// a half-filled object.
				c.SuppressEntityEvents = false;
				
				// Appends to whatever rows already holds; Fill does not clear the list first.
				rows.Add(c);
			}
			
		// Restores notifications for the whole list once every row has been added.
		rows.RaiseListChangedEvents = true;
		return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Muestra"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader" /> that is positioned
		/// before the record to be read into the Entity Object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Muestra"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Muestra entity)
		{
			// Reads at most one row. An empty reader leaves the entity untouched and returns
			// silently, and any rows after the first are ignored. Read is called here, so the
			// caller must pass a reader positioned before that row.
			if (!reader.Read()) return;
			
			entity.IdMuestra = (int)reader[0];
			// The original key is read by column name while IdMuestra is read by ordinal 0. Both
			// refer to the same column only while IdMuestra stays first in the result set.
			entity.OriginalIdMuestra = (int)reader["IdMuestra"];
			entity.FechaSolicitud = (System.DateTime)reader[1];
			// The same IsDBNull-then-cast rule as Fill applies to every nullable column from here
			// on.
			entity.IdCliente = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdContacto = (reader.IsDBNull(3))?null:(System.Nullable<System.Int64>)reader[3];
			entity.Unidades = (System.Decimal)reader[4];
			entity.FechaEnvio = (reader.IsDBNull(5))?null:(System.Nullable<System.DateTime>)reader[5];
			entity.FechaRecepcion = (reader.IsDBNull(6))?null:(System.Nullable<System.DateTime>)reader[6];
			entity.Observaciones = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdRepresentante2 = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdProyecto = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.EstadoMuestra = (reader.IsDBNull(10))?null:(System.Nullable<System.Int32>)reader[10];
			entity.IdClasificacionCliente = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.IdDomicilioEnvio = (reader.IsDBNull(12))?null:(System.Nullable<System.Int32>)reader[12];
			entity.DireccionEnvio = (reader.IsDBNull(13))?null:(System.String)reader[13];
			entity.MunicipioEnvio = (reader.IsDBNull(14))?null:(System.String)reader[14];
			entity.CodigoPostalEnvio = (reader.IsDBNull(15))?null:(System.String)reader[15];
			entity.ProvinciaEnvio = (reader.IsDBNull(16))?null:(System.String)reader[16];
			entity.IdPaisEnvio = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.IdResponsableSeguimiento = (reader.IsDBNull(18))?null:(System.String)reader[18];
			entity.Nombre = (reader.IsDBNull(19))?null:(System.String)reader[19];
			entity.IdTipoMuestraCC = (reader.IsDBNull(20))?null:(System.Nullable<System.Int32>)reader[20];
			entity.Telefono = (reader.IsDBNull(21))?null:(System.String)reader[21];
			entity.CosteEnvio = (reader.IsDBNull(22))?null:(System.Nullable<System.Decimal>)reader[22];
			entity.IdSysEmpresa = (reader.IsDBNull(23))?null:(System.Nullable<System.Int64>)reader[23];
			entity.RazonSocial = (reader.IsDBNull(24))?null:(System.String)reader[24];
			entity.ObservacionesFeedBack = (reader.IsDBNull(25))?null:(System.String)reader[25];
			entity.CourierEnvio = (reader.IsDBNull(26))?null:(System.String)reader[26];
			entity.TrackingNrEnvio = (reader.IsDBNull(27))?null:(System.String)reader[27];
			entity.EmailEnvio = (reader.IsDBNull(28))?null:(System.String)reader[28];
			// Clears the changed state left by the assignments above, so the entity matches the
			// row just read.
			entity.AcceptChanges();
		}		
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Muestra"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Muestra"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Muestra entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw
			// IndexOutOfRangeException, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are found by name here, so their order in the DataSet does not matter,
			// unlike in the reader overload.
			entity.IdMuestra = (int)dataRow["IdMuestra"];
			entity.OriginalIdMuestra = (int)dataRow["IdMuestra"];
			entity.FechaSolicitud = (System.DateTime)dataRow["FechaSolicitud"];
			// Convert.IsDBNull guards each nullable column. IdMuestra, FechaSolicitud and Unidades
			// are cast directly and must hold values.
			entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? null : (System.String)dataRow["IdCliente"];
			entity.IdContacto = Convert.IsDBNull(dataRow["IdContacto"]) ? null : (System.Nullable<System.Int64>)dataRow["IdContacto"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.FechaEnvio = Convert.IsDBNull(dataRow["FechaEnvio"]) ? null : (System.Nullable<System.DateTime>)dataRow["FechaEnvio"];
			entity.FechaRecepcion = Convert.IsDBNull(dataRow["FechaRecepcion"]) ? null : (System.Nullable<System.DateTime>)dataRow["FechaRecepcion"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdRepresentante2 = Convert.IsDBNull(dataRow["IdRepresentante2"]) ? null : (System.String)dataRow["IdRepresentante2"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			entity.EstadoMuestra = Convert.IsDBNull(dataRow["EstadoMuestra"]) ? null : (System.Nullable<System.Int32>)dataRow["EstadoMuestra"];
			entity.IdClasificacionCliente = Convert.IsDBNull(dataRow["IdClasificacionCliente"]) ? null : (System.String)dataRow["IdClasificacionCliente"];
			entity.IdDomicilioEnvio = Convert.IsDBNull(dataRow["IdDomicilioEnvio"]) ? null : (System.Nullable<System.Int32>)dataRow["IdDomicilioEnvio"];
			entity.DireccionEnvio = Convert.IsDBNull(dataRow["DireccionEnvio"]) ? null : (System.String)dataRow["DireccionEnvio"];
			entity.MunicipioEnvio = Convert.IsDBNull(dataRow["MunicipioEnvio"]) ? null : (System.String)dataRow["MunicipioEnvio"];
			entity.CodigoPostalEnvio = Convert.IsDBNull(dataRow["CodigoPostalEnvio"]) ? null : (System.String)dataRow["CodigoPostalEnvio"];
			entity.ProvinciaEnvio = Convert.IsDBNull(dataRow["ProvinciaEnvio"]) ? null : (System.String)dataRow["ProvinciaEnvio"];
			entity.IdPaisEnvio = Convert.IsDBNull(dataRow["IdPaisEnvio"]) ? null : (System.String)dataRow["IdPaisEnvio"];
			entity.IdResponsableSeguimiento = Convert.IsDBNull(dataRow["IdResponsableSeguimiento"]) ? null : (System.String)dataRow["IdResponsableSeguimiento"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.IdTipoMuestraCC = Convert.IsDBNull(dataRow["IdTipoMuestraCC"]) ? null : (System.Nullable<System.Int32>)dataRow["IdTipoMuestraCC"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? null : (System.String)dataRow["Telefono"];
			entity.CosteEnvio = Convert.IsDBNull(dataRow["CosteEnvio"]) ? null : (System.Nullable<System.Decimal>)dataRow["CosteEnvio"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysEmpresa"];
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? null : (System.String)dataRow["RazonSocial"];
			entity.ObservacionesFeedBack = Convert.IsDBNull(dataRow["ObservacionesFeedBack"]) ? null : (System.String)dataRow["ObservacionesFeedBack"];
			entity.CourierEnvio = Convert.IsDBNull(dataRow["CourierEnvio"]) ? null : (System.String)dataRow["CourierEnvio"];
			entity.TrackingNrEnvio = Convert.IsDBNull(dataRow["TrackingNrEnvio"]) ? null : (System.String)dataRow["TrackingNrEnvio"];
			entity.EmailEnvio = Convert.IsDBNull(dataRow["EmailEnvio"]) ? null : (System.String)dataRow["EmailEnvio"];
			// Marks the refreshed entity unchanged, as in the reader overload.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Each parent or child relation is loaded only when CanDeepLoad approves it for this
		/// entity, deepLoadType and the shared session. When deep is true, each loaded object is
		/// deep-loaded in turn through its own provider. The same childTypes and innerList are
		/// passed down the whole recursion.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Muestra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so callers may pass the result of a lookup that found
			// nothing.
			if (entity == null)
				return;
			
			#region ClasificacionClienteSource	- FK_Muestra_ClasificacionCliente
			// The second condition keeps a parent that is already attached instead of reloading
			// it. A null IdClasificacionCliente is sent as string.Empty, so the provider always
			// receives a non-null string.
			if (CanDeepLoad(entity, "ClasificacionCliente|IdClasificacionClienteSource", deepLoadType, innerList) && entity.IdClasificacionClienteSource == null)
			{
				entity.IdClasificacionClienteSource = DataRepository.ClasificacionClienteProvider.GetByIdClasificacionCliente(transactionManager, entity.IdClasificacionCliente ?? string.Empty);
				
				if (deep && entity.IdClasificacionClienteSource != null)
				{
					// SkipChildren is raised only around the recursive parent load and lowered
					// right after. The parent's traversal is told to skip its children, while this
					// entity's own collections further down are still loaded.
					innerList.SkipChildren = true;
					DataRepository.ClasificacionClienteProvider.DeepLoad(transactionManager, entity.IdClasificacionClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ClientesSource	- FK_Muestra_Cliente
			// The client reference follows the same rule: loaded only when allowed and not already
			// set, with a null key sent as string.Empty.
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente ?? string.Empty);
				
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ContactosSource	- FK_Muestra_ContactoCliente
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) && entity.IdContactoSource == null)
			{
				// Numeric foreign keys fall back to 0 when null: (long)0 here and for
				// IdSysEmpresa, (int)0 for the address and sample-type keys. The provider is
				// therefore always called with a value.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? (long)0);
				
				if (deep && entity.IdContactoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DomiciliosSource	- FK_Muestra_Domicilios
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) && entity.IdDomicilioEnvioSource == null)
			{
				// The address parent is fetched by GetByIdDomicilio, whose key property on the
				// parent is IdDomicilio, not IdDomicilioEnvio.
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? (int)0);
				
				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados2Source	- FK_Muestra_Empleado_ResponsableSeguimiento
			if (CanDeepLoad(entity, "Empleados|IdResponsableSeguimientoSource", deepLoadType, innerList) && entity.IdResponsableSeguimientoSource == null)
			{
				// The follow-up responsible is resolved by EmpleadosProvider.GetByIdEmpleado.
				// CanDeepLoad receives the property name IdResponsableSeguimientoSource, not the
				// region label.
				entity.IdResponsableSeguimientoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableSeguimiento ?? string.Empty);
				
				if (deep && entity.IdResponsableSeguimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableSeguimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EmpresasSource	- FK_Muestra_Empresas
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) && entity.IdSysEmpresaSource == null)
			{
				// The company parent uses the Int64 key, with 0 as the fallback for a null
				// IdSysEmpresa.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? (long)0);
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PaisesSource	- FK_Muestra_Paises
			if (CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) && entity.IdPaisEnvioSource == null)
			{
				// The shipping country is resolved by PaisesProvider.GetByIdPais, and a null key
				// becomes string.Empty.
				entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisEnvio ?? string.Empty);
				
				if (deep && entity.IdPaisEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ProyectoSource	- FK_Muestra_Proyecto
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				// The project parent is loaded with the string key IdProyecto, falling back to
				// string.Empty.
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);
				
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region RepresentantesSource	- FK_Muestra_Representantes
			if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) && entity.IdRepresentante2Source == null)
			{
				// IdRepresentante2 maps to the representative's IdRepresentante key through
				// GetByIdRepresentante.
				entity.IdRepresentante2Source = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante2 ?? string.Empty);
				
				if (deep && entity.IdRepresentante2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentante2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoMuestraCCSource	- FK_Muestra_TipoMuestra
			if (CanDeepLoad(entity, "TipoMuestraCC|IdTipoMuestraCCSource", deepLoadType, innerList) && entity.IdTipoMuestraCCSource == null)
			{
				// The sample-type parent uses the Int32 key, with (int)0 as the fallback.
				entity.IdTipoMuestraCCSource = DataRepository.TipoMuestraCCProvider.GetByIdTipoMuestraCC(transactionManager, entity.IdTipoMuestraCC ?? (int)0);
				
				if (deep && entity.IdTipoMuestraCCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoMuestraCCProvider.DeepLoad(transactionManager, entity.IdTipoMuestraCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child deep loads are queued rather than run inline. Both collections are fetched
			// first, and their recursive loads run in the loop at the end. Each collection has its
			// own fixed key, so Add never meets a duplicate within one call.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			//Relationship Entities
			
			
			#region LoteMuestraCollection
			
			if (CanDeepLoad(entity, "List<LoteMuestra>|LoteMuestraCollection", deepLoadType, innerList)) 
			{
				// When CanDeepLoad allows it, the collection is replaced unconditionally, unlike
				// parents, which load only while null. It is fetched by this entity's IdMuestra
				// through the child provider.
				entity.LoteMuestraCollection = DataRepository.LoteMuestraProvider.GetByIdMuestra(transactionManager, entity.IdMuestra);

				// Queued only when deep is true and the collection is non-empty. The argument
				// array must match the DeepLoadHandle signature exactly, because DynamicInvoke
				// binds it at run time and throws on a mismatch.
				if (deep && entity.LoteMuestraCollection.Count > 0)
				{
					deepHandles.Add("LoteMuestraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LoteMuestra >) DataRepository.LoteMuestraProvider.DeepLoad,
						new object[] { transactionManager, entity.LoteMuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region MuestraCalidadCollection
			
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList)) 
			{
				// Quality records are fetched by the same IdMuestra and replace any collection
				// already on the entity.
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdMuestra(transactionManager, entity.IdMuestra);

				// Queued under its own key with the same argument layout as the batch collection.
				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			// Dictionary enumeration order is not guaranteed, so neither child load may rely on
			// the other having run first. Exceptions raised inside DynamicInvoke reach the caller
			// wrapped in TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
			    pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			
		}
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlFilterParameterCollection instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>. If not null, the operation is transactional.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance. Use the nested <see cref="SqlFilterParameter"/> object.</param>
		/// <param name="orderBy">A string indicating the sort criteria. ie: "ColumnName ASC, ColumnName DESC".</param>
		/// <returns>Returns a TList of Muestra class.</returns>
		public override TList<Muestra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Will hold the filters whose values are bound as command parameters below.
			SqlFilterParameterCollection sqlFilterParameters = null;

			// A null filter collection becomes an empty one. Muestra_Find_Dynamic then runs with
			// no filters, and the loop below adds no parameters.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The wrapper receives the column enum type, the filters and orderBy, and shapes the
			// dynamic command from them. orderBy is passed through as given, for example
			// "FechaSolicitud DESC".
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_Find_Dynamic", typeof(MuestraColumn), sqlFilterParameters, orderBy);
			SqlFilterParameter param;
			// Each filter becomes one input parameter using its own name and DbType, with the
			// value from GetValue. Two filters yield two parameters, in collection order.
			for(int i = 0; i < sqlFilterParameters.Count; i++)
			{
				param = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}			
			
			TList<Muestra> rows = new TList<Muestra>();
			// Raised after all filter parameters are bound, so handlers see the complete dynamic
			// command.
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
				
				// The dynamic result must carry the standard column order, because Fill reads
				// positionally.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		// An empty list means no row matched the filters.
		return rows;
		}
		
		#endregion	

		#region BulkInsert

			/// <summary>
			///		Bulk Inserts the added Obvobex.Altrix.Model.Muestra objects of a list.
			/// </summary>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> that enables you transaction object. The value in this parameter could be null.</param>
			/// <param name="entities">A <see cref="TList&lt;Muestra&gt;"/> where our values are kept</param>
			public override void BulkInsert(TransactionManager transactionManager, TList<Muestra> entities)
			{
				// Declared before the branch so that both constructor calls assign the one
				// variable used below.
				System.Data.SqlClient.SqlBulkCopy bulkCopy  = null;
				
				// An open transaction manager makes the copy run on that transaction's connection
				// and transaction, so the rows commit or roll back with it. Otherwise SqlBulkCopy
				// opens its own connection from the stored string. CheckConstraints has the server
				// check constraints during the insert.
				if (transactionManager != null && transactionManager.IsOpen)
				{
					bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);	
				}
				else
				{
					bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);	
				}
					  
				// The timeout is in seconds. A copy running longer than 360 seconds, six minutes,
				// is aborted with an exception.
				bulkCopy.BulkCopyTimeout = 360;
				// Rows go straight into the Muestra table. No procedure is involved, so any logic
				// in Muestra_Insert does not run for bulk rows.
				bulkCopy.DestinationTableName = "Muestra";
			
								
				// The in-memory table mirrors the Muestra columns with their CLR types.
				// AllowDBNull is false only for IdMuestra, FechaSolicitud and Unidades, matching
				// the three non-nullable properties.
				DataTable dataTable = new DataTable();
				DataColumn dataColumn;
				// Create Column IdMuestra 
				dataColumn = dataTable.Columns.Add("IdMuestra", typeof(System.Int32));
				// Key column: set from the entity for every row and never null.
				dataColumn.AllowDBNull = false;
				// Create Column FechaSolicitud 
				dataColumn = dataTable.Columns.Add("FechaSolicitud", typeof(System.DateTime));
				dataColumn.AllowDBNull = false;
				// Create Column IdCliente 
				dataColumn = dataTable.Columns.Add("IdCliente", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdContacto 
				dataColumn = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
				dataColumn.AllowDBNull = true;
				// Create Column Unidades 
				dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
				// Unidades is a non-nullable decimal on the entity, so this column always receives
				// a value.
				dataColumn.AllowDBNull = false;
				// Create Column FechaEnvio 
				dataColumn = dataTable.Columns.Add("FechaEnvio", typeof(System.DateTime));
				dataColumn.AllowDBNull = true;
				// Create Column FechaRecepcion 
				dataColumn = dataTable.Columns.Add("FechaRecepcion", typeof(System.DateTime));
				dataColumn.AllowDBNull = true;
				// Create Column Observaciones 
				dataColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdRepresentante2 
				dataColumn = dataTable.Columns.Add("IdRepresentante2", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdProyecto 
				dataColumn = dataTable.Columns.Add("IdProyecto", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column EstadoMuestra 
				dataColumn = dataTable.Columns.Add("EstadoMuestra", typeof(System.Int32));
				dataColumn.AllowDBNull = true;
				// Create Column IdClasificacionCliente 
				dataColumn = dataTable.Columns.Add("IdClasificacionCliente", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdDomicilioEnvio 
				dataColumn = dataTable.Columns.Add("IdDomicilioEnvio", typeof(System.Int32));
				dataColumn.AllowDBNull = true;
				// Create Column DireccionEnvio 
				dataColumn = dataTable.Columns.Add("DireccionEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column MunicipioEnvio 
				dataColumn = dataTable.Columns.Add("MunicipioEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column CodigoPostalEnvio 
				dataColumn = dataTable.Columns.Add("CodigoPostalEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column ProvinciaEnvio 
				dataColumn = dataTable.Columns.Add("ProvinciaEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdPaisEnvio 
				dataColumn = dataTable.Columns.Add("IdPaisEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdResponsableSeguimiento 
				dataColumn = dataTable.Columns.Add("IdResponsableSeguimiento", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column Nombre 
				dataColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column IdTipoMuestraCC 
				dataColumn = dataTable.Columns.Add("IdTipoMuestraCC", typeof(System.Int32));
				dataColumn.AllowDBNull = true;
				// Create Column Telefono 
				dataColumn = dataTable.Columns.Add("Telefono", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column CosteEnvio 
				dataColumn = dataTable.Columns.Add("CosteEnvio", typeof(System.Decimal));
				// CosteEnvio is held as Decimal here, matching the type Fill reads back.
				dataColumn.AllowDBNull = true;
				// Create Column IdSysEmpresa 
				dataColumn = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
				dataColumn.AllowDBNull = true;
				// Create Column RazonSocial 
				dataColumn = dataTable.Columns.Add("RazonSocial", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column ObservacionesFeedBack 
				dataColumn = dataTable.Columns.Add("ObservacionesFeedBack", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column CourierEnvio 
				dataColumn = dataTable.Columns.Add("CourierEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column TrackingNrEnvio 
				dataColumn = dataTable.Columns.Add("TrackingNrEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// Create Column EmailEnvio 
				dataColumn = dataTable.Columns.Add("EmailEnvio", typeof(System.String));
				dataColumn.AllowDBNull = true;

				// Source and destination names are identical, so columns are matched by name and
				// the DataTable order need not match the table's. A misspelled name fails only
				// when WriteToServer runs.
				bulkCopy.ColumnMappings.Add("IdMuestra", "IdMuestra" );			
				bulkCopy.ColumnMappings.Add("FechaSolicitud", "FechaSolicitud" );			
				bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente" );			
				bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto" );			
				bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );			
				bulkCopy.ColumnMappings.Add("FechaEnvio", "FechaEnvio" );			
				bulkCopy.ColumnMappings.Add("FechaRecepcion", "FechaRecepcion" );			
				bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );			
				bulkCopy.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2" );			
				bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );			
				bulkCopy.ColumnMappings.Add("EstadoMuestra", "EstadoMuestra" );			
				bulkCopy.ColumnMappings.Add("IdClasificacionCliente", "IdClasificacionCliente" );			
				bulkCopy.ColumnMappings.Add("IdDomicilioEnvio", "IdDomicilioEnvio" );			
				bulkCopy.ColumnMappings.Add("DireccionEnvio", "DireccionEnvio" );			
				bulkCopy.ColumnMappings.Add("MunicipioEnvio", "MunicipioEnvio" );			
				bulkCopy.ColumnMappings.Add("CodigoPostalEnvio", "CodigoPostalEnvio" );			
				bulkCopy.ColumnMappings.Add("ProvinciaEnvio", "ProvinciaEnvio" );			
				bulkCopy.ColumnMappings.Add("IdPaisEnvio", "IdPaisEnvio" );			
				bulkCopy.ColumnMappings.Add("IdResponsableSeguimiento", "IdResponsableSeguimiento" );			
				bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );			
				bulkCopy.ColumnMappings.Add("IdTipoMuestraCC", "IdTipoMuestraCC" );			
				bulkCopy.ColumnMappings.Add("Telefono", "Telefono" );			
				bulkCopy.ColumnMappings.Add("CosteEnvio", "CosteEnvio" );			
				bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );			
				bulkCopy.ColumnMappings.Add("RazonSocial", "RazonSocial" );			
				bulkCopy.ColumnMappings.Add("ObservacionesFeedBack", "ObservacionesFeedBack" );			
				bulkCopy.ColumnMappings.Add("CourierEnvio", "CourierEnvio" );			
				bulkCopy.ColumnMappings.Add("TrackingNrEnvio", "TrackingNrEnvio" );			
				bulkCopy.ColumnMappings.Add("EmailEnvio", "EmailEnvio" );			
				// Walks the whole list, but only entities that are still in the Added state
				// produce rows.
				foreach(Muestra entity in entities)
				{
					// Unchanged, modified and deleted entities are skipped. A list of 10 with 3
					// Added entities sends exactly 3 rows.
					if (entity.EntityState == EntityState.Added)
					{
					DataRow row = dataTable.NewRow();
					// The key is taken from the entity, as in Insert, so each Added entity must
					// already carry its IdMuestra.
					row["IdMuestra"] = entity.IdMuestra;
					row["FechaSolicitud"] = entity.FechaSolicitud;
					row["IdCliente"] = entity.IdCliente;
					// Empty nullable value properties become DBNull.Value explicitly. String
					// properties are assigned as they are.
					row["IdContacto"] = entity.IdContacto.HasValue ? (object) entity.IdContacto : System.DBNull.Value;
					row["Unidades"] = entity.Unidades;
					row["FechaEnvio"] = entity.FechaEnvio.HasValue ? (object) entity.FechaEnvio : System.DBNull.Value;
					row["FechaRecepcion"] = entity.FechaRecepcion.HasValue ? (object) entity.FechaRecepcion : System.DBNull.Value;
					row["Observaciones"] = entity.Observaciones;
					row["IdRepresentante2"] = entity.IdRepresentante2;
					row["IdProyecto"] = entity.IdProyecto;
					row["EstadoMuestra"] = entity.EstadoMuestra.HasValue ? (object) entity.EstadoMuestra : System.DBNull.Value;
					row["IdClasificacionCliente"] = entity.IdClasificacionCliente;
					row["IdDomicilioEnvio"] = entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio : System.DBNull.Value;
					row["DireccionEnvio"] = entity.DireccionEnvio;
					row["MunicipioEnvio"] = entity.MunicipioEnvio;
					row["CodigoPostalEnvio"] = entity.CodigoPostalEnvio;
					row["ProvinciaEnvio"] = entity.ProvinciaEnvio;
					row["IdPaisEnvio"] = entity.IdPaisEnvio;
					row["IdResponsableSeguimiento"] = entity.IdResponsableSeguimiento;
					row["Nombre"] = entity.Nombre;
					row["IdTipoMuestraCC"] = entity.IdTipoMuestraCC.HasValue ? (object) entity.IdTipoMuestraCC : System.DBNull.Value;
					row["Telefono"] = entity.Telefono;
					row["CosteEnvio"] = entity.CosteEnvio.HasValue ? (object) entity.CosteEnvio : System.DBNull.Value;
					row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value;
					row["RazonSocial"] = entity.RazonSocial;
					row["ObservacionesFeedBack"] = entity.ObservacionesFeedBack;
					row["CourierEnvio"] = entity.CourierEnvio;
					row["TrackingNrEnvio"] = entity.TrackingNrEnvio;
					row["EmailEnvio"] = entity.EmailEnvio;
				dataTable.Rows.Add(row);
					}
				}

				try
				{
					// All rows go in one WriteToServer call. The finally block closes the bulk
					// copy whether or not that call throws.
					bulkCopy.WriteToServer(dataTable);
				}
				finally
				{
					bulkCopy.Close();
				}
				// Runs only after WriteToServer has returned, so a failed copy leaves every entity
				// in the Added state. On success, each copied entity gets OriginalIdMuestra equal
				// to IdMuestra and is marked unchanged.
				foreach(Muestra entity in entities)
					if (entity.EntityState == EntityState.Added)
					{
						entity.OriginalIdMuestra = entity.IdMuestra;
						entity.AcceptChanges();
					}
			}
	
		#endregion
		
		#region Custom Methods
		
		#region Insert

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.Muestra object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Muestra object.</param>
		/// <remarks>After inserting the row, the Obvobex.Altrix.Model.Muestra object 
		/// will be updated with any DB calculated values, if any.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> that enables you transaction object. The value in this parameter could be null.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Muestra entity)
		{
			// Sends every column, including IdMuestra from the entity. No output parameter is
			// declared and nothing is read back, so the entity keeps exactly the values it was
			// sent with.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_Insert");

			// Raised before any parameter is bound, so handlers see the command without
			// parameters; Update follows the same order.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdMuestra", DbType.Int32, entity.IdMuestra);
			database.AddInParameter(commandWrapper, "@FechaSolicitud", DbType.DateTime, entity.FechaSolicitud);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			// Nullable value properties pass a HasValue test so that an empty value is sent as
			// DBNull.Value. String properties are passed directly.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto.HasValue ? (object) entity.IdContacto  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@FechaEnvio", DbType.DateTime, (entity.FechaEnvio.HasValue ? (object) entity.FechaEnvio  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, (entity.FechaRecepcion.HasValue ? (object) entity.FechaRecepcion  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@EstadoMuestra", DbType.Int32, (entity.EstadoMuestra.HasValue ? (object) entity.EstadoMuestra  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, entity.IdClasificacionCliente);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, (entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
			database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
			database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
			database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
			database.AddInParameter(commandWrapper, "@IdResponsableSeguimiento", DbType.String, entity.IdResponsableSeguimiento);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, (entity.IdTipoMuestraCC.HasValue ? (object) entity.IdTipoMuestraCC  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			// Bound as DbType.Currency, which maps to the CLR decimal that CosteEnvio holds.
			database.AddInParameter(commandWrapper, "@CosteEnvio", DbType.Currency, (entity.CosteEnvio.HasValue ? (object) entity.CosteEnvio  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@ObservacionesFeedBack", DbType.String, entity.ObservacionesFeedBack);
			database.AddInParameter(commandWrapper, "@CourierEnvio", DbType.String, entity.CourierEnvio);
			database.AddInParameter(commandWrapper, "@TrackingNrEnvio", DbType.String, entity.TrackingNrEnvio);
			database.AddInParameter(commandWrapper, "@EmailEnvio", DbType.String, entity.EmailEnvio);
			// Each custom field adds one parameter named "@" plus its Campo; a field whose Campo
			// is "Color" becomes @Color. Its DbType comes from IdCampoSource via
			// Utility.GetDbType, and its value from entity.CustomFields.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Muestra));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
						
			// Holds the affected-row count from execution.
			int results = 0;
			// Routed through the transaction manager when given, so the insert commits or rolls
			// back with it.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Reached only if execution returned. If it threw, the entity keeps its changed state.
			// The original key is aligned with the key just sent, so a later Update passes the
			// same value for both key parameters.
			entity.OriginalIdMuestra = entity.IdMuestra;
			// Marks the entity unchanged before OnDataRequested fires, so handlers see it already
			// accepted.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A nonzero affected count gives true and zero gives false; for example, 1 gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update

		/// <summary>
		///	Updates a Obvobex.Altrix.Model.Muestra object.
		/// </summary>
		/// <remarks>After updating the row, the Obvobex.Altrix.Model.Muestra object will be updated with any DB calculated values, if any.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that enables you transaction object. The value in this parameter could be null.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Muestra object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Muestra entity )
		{
			// Binds the same columns as Insert plus @OriginalIdMuestra, the key as it was when
			// loaded or last saved. If IdMuestra was changed in memory, the procedure receives
			// both the old and the new value.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Muestra_Update");
				// Raised before the parameters are bound, as in Insert.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				database.AddInParameter(commandWrapper, "@IdMuestra", DbType.Int32, entity.IdMuestra);
				// The key as loaded or last saved, maintained by Fill, RefreshEntity, Insert and
				// earlier Updates.
				database.AddInParameter(commandWrapper, "@OriginalIdMuestra", DbType.Int32, entity.OriginalIdMuestra);
				database.AddInParameter(commandWrapper, "@FechaSolicitud", DbType.DateTime, entity.FechaSolicitud);
				database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
				database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto.HasValue ? (object) entity.IdContacto : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
				database.AddInParameter(commandWrapper, "@FechaEnvio", DbType.DateTime, (entity.FechaEnvio.HasValue ? (object) entity.FechaEnvio : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, (entity.FechaRecepcion.HasValue ? (object) entity.FechaRecepcion : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
				database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
				database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
				database.AddInParameter(commandWrapper, "@EstadoMuestra", DbType.Int32, (entity.EstadoMuestra.HasValue ? (object) entity.EstadoMuestra : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, entity.IdClasificacionCliente);
				database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, (entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@DireccionEnvio", DbType.String, entity.DireccionEnvio);
				database.AddInParameter(commandWrapper, "@MunicipioEnvio", DbType.String, entity.MunicipioEnvio);
				database.AddInParameter(commandWrapper, "@CodigoPostalEnvio", DbType.String, entity.CodigoPostalEnvio);
				database.AddInParameter(commandWrapper, "@ProvinciaEnvio", DbType.String, entity.ProvinciaEnvio);
				database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, entity.IdPaisEnvio);
				database.AddInParameter(commandWrapper, "@IdResponsableSeguimiento", DbType.String, entity.IdResponsableSeguimiento);
				database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
				database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, (entity.IdTipoMuestraCC.HasValue ? (object) entity.IdTipoMuestraCC : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
				database.AddInParameter(commandWrapper, "@CosteEnvio", DbType.Currency, (entity.CosteEnvio.HasValue ? (object) entity.CosteEnvio : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
				database.AddInParameter(commandWrapper, "@ObservacionesFeedBack", DbType.String, entity.ObservacionesFeedBack);
				database.AddInParameter(commandWrapper, "@CourierEnvio", DbType.String, entity.CourierEnvio);
				database.AddInParameter(commandWrapper, "@TrackingNrEnvio", DbType.String, entity.TrackingNrEnvio);
				database.AddInParameter(commandWrapper, "@EmailEnvio", DbType.String, entity.EmailEnvio);
				// Custom fields are bound exactly as in Insert, one "@"+Campo parameter each,
				// typed by Utility.GetDbType.
				TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Muestra));
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
					}
				}
							
				// Holds the affected-row count from execution.
				int results=0;
				if (transactionManager != null)
				{
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				}
				else
				{
					results = Utility.ExecuteNonQuery(database, commandWrapper);
				}
				// Moves the original key up to the current one, so a second Update without key
				// changes sends matching values.
				entity.OriginalIdMuestra = entity.IdMuestra;
				// Raised before AcceptChanges, unlike Insert, so handlers still see the entity in
				// its changed state.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
				entity.AcceptChanges();
				// Zero affected rows returns false; any nonzero count returns true.
				return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// <c>DeepSave</c> saves the <c ref="Muestra"/> object and any related entities to the data source.  
		/// Related entities may be deleted, inserted or updated by calling this method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Muestra object.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> instance which determines which related entities get saved.</param>
		/// <param name="childTypes">An array of type <see cref="System.Type"/> containing the Type(s) that will be deep saved.</param>
		/// <param name="innerList">A collection of already processed (saved) Entities to handle circular references in an object graph..</param>
		public override bool DeepSave(TransactionManager transactionManager, Muestra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything. Every other path ends by
			// returning true, whatever the individual saves reported.
			if (entity == null)
				return false;
				
			#region ClasificacionClienteSource	- FK_Muestra_ClasificacionCliente
			// Parents are saved before the root so the root can copy their keys. After Save, the
			// parent's key overwrites the matching foreign-key property on the root.
			if (CanDeepSave(entity, "ClasificacionCliente|IdClasificacionClienteSource", deepSaveType, innerList) && entity.IdClasificacionClienteSource != null)
			{
				DataRepository.ClasificacionClienteProvider.Save(transactionManager, entity.IdClasificacionClienteSource);
				entity.IdClasificacionCliente = entity.IdClasificacionClienteSource.IdClasificacionCliente;
			}
			#endregion 
			
			#region ClientesSource	- FK_Muestra_Cliente
			// The client parent is saved first, and its IdCliente is then copied onto the root.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region ContactosSource	- FK_Muestra_ContactoCliente
			// Saves the contact parent, then copies its IdContacto onto the root's nullable
			// foreign key.
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) && entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region DomiciliosSource	- FK_Muestra_Domicilios
			// After saving the address parent, its IdDomicilio becomes the root's
			// IdDomicilioEnvio.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) && entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			#endregion 
			
			#region Empleados2Source	- FK_Muestra_Empleado_ResponsableSeguimiento
			// After saving the employee parent, its IdEmpleado becomes the root's
			// IdResponsableSeguimiento.
			if (CanDeepSave(entity, "Empleados|IdResponsableSeguimientoSource", deepSaveType, innerList) && entity.IdResponsableSeguimientoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableSeguimientoSource);
				entity.IdResponsableSeguimiento = entity.IdResponsableSeguimientoSource.IdEmpleado;
			}
			#endregion 
			
			#region EmpresasSource	- FK_Muestra_Empresas
			// Saves the company parent, then copies IdSysEmpresa back onto the root.
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) && entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region PaisesSource	- FK_Muestra_Paises
			// After saving the country parent, its IdPais becomes the root's IdPaisEnvio.
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) && entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}
			#endregion 
			
			#region ProyectoSource	- FK_Muestra_Proyecto
			// Saves the project parent, then copies IdProyecto back onto the root.
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region RepresentantesSource	- FK_Muestra_Representantes
			// After saving the representative parent, its IdRepresentante becomes the root's
			// IdRepresentante2.
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}
			#endregion 
			
			#region TipoMuestraCCSource	- FK_Muestra_TipoMuestra
			// Saves the sample-type parent, then copies IdTipoMuestraCC back onto the root.
			if (CanDeepSave(entity, "TipoMuestraCC|IdTipoMuestraCCSource", deepSaveType, innerList) && entity.IdTipoMuestraCCSource != null)
			{
				DataRepository.TipoMuestraCCProvider.Save(transactionManager, entity.IdTipoMuestraCCSource);
				entity.IdTipoMuestraCC = entity.IdTipoMuestraCCSource.IdTipoMuestraCC;
			}
			#endregion 
			
			#region Save Root Entity through Provider
			// A live root is saved here, after its parents and before its children, so the
			// children below can take its IdMuestra. A deleted root is held back until after the
			// children.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			// Child saves are queued and run together after both collections have had their parent
			// keys set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			//Relationship Entities
			
			#region LoteMuestraCollection
			if (CanDeepSave(entity.LoteMuestraCollection, "List<LoteMuestra>|LoteMuestraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (LoteMuestra child in entity.LoteMuestraCollection)
				{
					// Each child takes its parent key from its own IdMuestraSource when that is
					// set, otherwise from this entity. New children thus point at the key the root
					// holds after saving.
					if(child.IdMuestraSource != null)
					{
						child.IdMuestra = child.IdMuestraSource.IdMuestra;
					}
					else
					{
						child.IdMuestra = entity.IdMuestra;
					}

				}

				// Queued when the collection has items or pending deletions. A collection whose
				// items were all removed still runs, so those deletions reach the database.
				if (entity.LoteMuestraCollection.Count > 0 || entity.LoteMuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteMuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LoteMuestra >) DataRepository.LoteMuestraProvider.DeepSave,
						new object[] { transactionManager, entity.LoteMuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region MuestraCalidadCollection
			// Quality records get the same parent-key assignment and queuing as the batch
			// collection.
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (MuestraCalidad child in entity.MuestraCalidadCollection)
				{
					// Prefers the child's own parent object, falling back to this entity's
					// IdMuestra.
					if(child.IdMuestraSource != null)
					{
						child.IdMuestra = child.IdMuestraSource.IdMuestra;
					}
					else
					{
						child.IdMuestra = entity.IdMuestra;
					}

				}

				// Also queued when only DeletedItems is non-empty.
				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// DynamicInvoke binds each stored argument array to the DeepSaveHandle signature at
			// run time. A mismatch, or any exception raised inside a save, arrives wrapped in
			// TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
			    pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#region Save Root Entity through Provider, if not already saved
			// Saving a deleted root last means its children are processed, deletions included,
			// before the row they reference is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			
			// Returned whenever the entity was non-null, whatever the individual saves reported.
			return true;
		}
		#endregion
	
		#endregion
	} // end class

} // end namespace
