/*
 * Maps rows of the Proyecto table to Proyecto entities through named stored procedures, a dynamic
 * find command and SqlBulkCopy, on top of EntityProviderBase. Each read builds a SqlDatabase from
 * the stored connection string, gets a command by procedure name, binds parameters, raises
 * OnDataRequesting and OnDataRequested around execution, and hands the reader to the static Fill,
 * which builds entities by column ordinal and then adds any custom fields by name. Every operation
 * takes an optional TransactionManager: when it is non-null the command runs through it, otherwise
 * directly on the database. DeepLoad and DeepSave walk the foreign-key parents and the child
 * collections through DataRepository providers, queuing the recursive calls on collections and
 * running them after all collections are handled. DeepSave writes parents first, then the root,
 * then children, and a deleted root last.
 */
#region Using directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProyectoProviderBase"/> implementation.
	/// It exposes CRUD methods, many of which are generated from stored procedures.
	///</summary>
	public class ProyectoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proyecto, Obvobex.Altrix.Model.ProyectoKey>
	{		
		#region Consructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="ProyectoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public ProyectoProviderBaseCore(string connectionString)
		{
			// The value is only stored; nothing is opened or checked here. A null or malformed
			// string is not detected until the first operation builds a SqlDatabase or SqlBulkCopy
			// from it.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
				
		/// <summary>
		/// State shared by every method in the class. Each call reads it when it starts and creates
		/// a fresh SqlDatabase or SqlBulkCopy from it, so a change made through ConnectionString
		/// applies to calls started afterwards and not to one already running.
		/// </summary>
		private string _connectionString = null;
		/// <summary>
		/// 	Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			// The setter does no validation; any value, null included, is accepted and only
			// affects calls made later.
			set { _connectionString = value; }
		}

		
		#endregion

		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets All Proyecto objects.
		/// </summary>
		/// <returns>Returns a typed collection of Proyecto objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetAll(TransactionManager transactionManager)
		{
			// Proyecto_Get_List is called with no parameters, so every row the procedure returns
			// is read into memory in one list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_Get_List");

			// The reader starts as null so the finally block can tell whether ExecuteReader got
			// far enough to open one; if execution throws, there is nothing to close.
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			try
			{
				// Handlers receive the command, the operation name and the still empty list that
				// Fill will populate, before the command is executed. In this method the event is
				// raised inside the try, so an exception from a handler still passes through the
				// finally block, where the reader is still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null transactionManager routes the command through its transaction; null
				// runs it on the database object created above. Every data method in this class
				// makes the same choice, so passing null always means work outside any
				// transaction.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to rows and returns the same list, so its return value is not
				// needed here.
				Fill(reader, rows);
			
				// The requested event is raised only after Fill has finished, so handlers see the
				// full list; if Fill throws, this event is skipped.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill throws part-way, for
				// example on a DBNull in a column Fill reads without a null check; the exception
				// still propagates, so the caller never receives the partly filled list.
				if (reader != null) reader.Close();
			}

			// An empty result gives an empty list, never null.
			return rows;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ContactoProyecto_CLAVE unique index.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdContactoFromContactoProyecto(long _idContacto)
		{
			// The overload without a transaction passes null, so the query runs directly on the
			// database.
			return GetByIdContactoFromContactoProyecto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ContactoProyecto_CLAVE unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdContactoFromContactoProyecto(TransactionManager transactionManager, long _idContacto)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Only @IdContacto is sent. Whatever rows the procedure returns go through the same
			// Fill as every other Proyecto query, so its result set has to carry the Proyecto
			// columns in ProyectoColumn order plus any custom-field columns by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdContactoFromContactoProyecto");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The contact id is sent as Int64, matching the long parameter; it is not nullable, so
			// 0 is sent as 0.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			
			// Here the requesting event is raised before the try, so a handler exception
			// propagates before any reader exists and the finally block is not involved.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContactoFromContactoProyecto", rows));
			IDataReader reader = null;
			try
			{
				// Same transaction routing as in GetAll: non-null runs inside the manager's
				// transaction, null runs on the database directly.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The reader is read to the end by Fill; rows are appended to the list created
				// above.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContactoFromContactoProyecto", rows));
			}
			finally
			{
				// The reader is closed whether Fill succeeds or throws.
				if (reader != null) reader.Close();
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

	#region DELETE - by full Primary Key

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the primary key(s) in the <paramref name="key"/> parameter.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProyectoKey key)
		{
			// Delegates to the string overload with the key's only component, IdProyecto; a null
			// key throws NullReferenceException when IdProyecto is read.
			return Delete(transactionManager, key.IdProyecto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idProyecto">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) in the <paramref name="key"/> parameter.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idProyecto)
		{
			// Passes null as the transaction, so the delete runs directly on the database and
			// commits on its own.
			return Delete(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProyecto">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) in the <paramref name="key"/> parameter.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idProyecto)
		{
			// A new database object per call, built from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_Delete");
			
			// The project key is a string column, so it is sent as DbType.String; a null key is
			// passed on unchanged.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			// Delete events carry only the command and the operation name, with no list or entity
			// attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// No reader is involved, so there is no try/finally: an exception from ExecuteNonQuery
			// skips OnDataRequested and propagates to the caller.
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// results holds the count reported by ExecuteNonQuery. 0 returns false here; any other
			// value, for example 1, 2 or a negative count, reaches Convert.ToBoolean, which turns
			// every nonzero int into true.
			if(results == 0)
			{
				return false;
			}
		
			return Convert.ToBoolean(results);
		}
	#endregion "Delete Methods"
	#endregion

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_Calendario foreign key.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCalendario(System.Nullable<long> _idCalendario)
		{
			// Passes null as the transaction and forwards the nullable id unchanged, including an
			// id with no value.
			return GetByIdCalendario(null, _idCalendario);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_Calendario foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCalendario(TransactionManager transactionManager, System.Nullable<long> _idCalendario)
		{
			// Each foreign-key getter repeats the same sequence: new database, command by
			// procedure name, one typed parameter, requesting event, execute, Fill, requested
			// event, close.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdCalendario");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The Nullable<long> is boxed when passed as object; an empty nullable becomes a null
			// reference, and how that is sent to the server is up to AddInParameter.
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
			
			// The list passed with the event is the one Fill will populate, so requested-event
			// handlers later see the rows in the same object.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendario", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended through the shared static Fill, so this query returns entities
				// built exactly like GetAll's.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendario", rows));
			}
			finally
			{
				// The reader is closed whether or not Fill succeeds.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_CentroCoste foreign key.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCentroCoste(System.Nullable<int> _idCentroCoste)
		{
			// Passes null as the transaction, so the query runs directly on the database.
			return GetByIdCentroCoste(null, _idCentroCoste);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_CentroCoste foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCentroCoste(TransactionManager transactionManager, System.Nullable<int> _idCentroCoste)
		{
			// A fresh database object is built from the current connection string on each call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdCentroCoste");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// Sent as Int32 to match the int? parameter; an empty nullable arrives as a null
			// object.
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste);
			
			// Handlers see the command with its single parameter already bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Same Fill as every other getter; an empty result leaves the list empty.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", rows));
			}
			finally
			{
				// Reader is closed in every case.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_CentroTrabajo foreign key.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCentroTrabajo(System.Nullable<int> _idCentroTrabajo)
		{
			// Passes null as the transaction.
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_CentroTrabajo foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Nullable<int> _idCentroTrabajo)
		{
			// Same read sequence as the other foreign-key getters, differing only in procedure
			// name and parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdCentroTrabajo");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The work-centre id is sent as Int32; an empty nullable becomes a null object.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends rows to the list created above.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			}
			finally
			{
				// Reader is closed even when Fill throws.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Clientes_IdCliente foreign key.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCliente(string _idCliente)
		{
			// Passes null as the transaction; a null client id is forwarded as is.
			return GetByIdCliente(null, _idCliente);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Clientes_IdCliente foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			// Database object created per call from the stored connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdCliente");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The client key is a string column sent as DbType.String; null is not replaced by an
			// empty string here, unlike in DeepLoad.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows come back through the shared Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			}
			finally
			{
				// Reader is closed whatever happens in Fill.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Departamentos_IdDepartamento foreign key.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdDepartamento(string _idDepartamento)
		{
			// Passes null as the transaction.
			return GetByIdDepartamento(null, _idDepartamento);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Departamentos_IdDepartamento foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{
			// Same read sequence as the other getters, keyed by department.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdDepartamento");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The department key is a string sent as DbType.String; null is forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended by Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			}
			finally
			{
				// Reader is closed in every case.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Empleados foreign key.
		/// </summary>
		/// <param name="_idResponsableProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdResponsableProyecto(string _idResponsableProyecto)
		{
			// Passes null as the transaction.
			return GetByIdResponsableProyecto(null, _idResponsableProyecto);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Empleados foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdResponsableProyecto(TransactionManager transactionManager, string _idResponsableProyecto)
		{
			// Same read sequence, keyed by the responsible employee.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdResponsableProyecto");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The responsible-person key is a string column sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdResponsableProyecto", DbType.String, _idResponsableProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableProyecto", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill builds each entity from the row, including custom fields.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableProyecto", rows));
			}
			finally
			{
				// Reader is closed whatever happens.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Prioridad foreign key.
		/// </summary>
		/// <param name="_idPrioridad"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdPrioridad(System.Nullable<int> _idPrioridad)
		{
			// Passes null as the transaction.
			return GetByIdPrioridad(null, _idPrioridad);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Prioridad foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPrioridad"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdPrioridad(TransactionManager transactionManager, System.Nullable<int> _idPrioridad)
		{
			// Same read sequence, keyed by priority.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdPrioridad");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// Priority is sent as Int32; an empty nullable becomes a null object.
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, _idPrioridad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrioridad", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended through Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrioridad", rows));
			}
			finally
			{
				// Reader is closed in every case.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Proveedor_IdProveedor foreign key.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdProveedor(string _idProveedor)
		{
			// Passes null as the transaction.
			return GetByIdProveedor(null, _idProveedor);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_Proyecto_Proveedor_IdProveedor foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdProveedor(TransactionManager transactionManager, string _idProveedor)
		{
			// Same read sequence, keyed by supplier.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdProveedor");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The supplier key is a string sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended through Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			}
			finally
			{
				// Reader is closed whatever happens.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_Comision foreign key.
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByTipoComision(int _tipoComision)
		{
			// Unlike the other foreign-key getters the id is a plain int, so there is no empty
			// case: 0 is sent as 0.
			return GetByTipoComision(null, _tipoComision);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_Comision foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByTipoComision(TransactionManager transactionManager, int _tipoComision)
		{
			// Same read sequence, keyed by commission type.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByTipoComision");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// Sent as Int32, matching the non-nullable TipoComision column that Fill reads without
			// a null check.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended through Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", rows));
			}
			finally
			{
				// Reader is closed in every case.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_TipoProyecto foreign key.
		/// </summary>
		/// <param name="_idTipoProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdTipoProyecto(string _idTipoProyecto)
		{
			// Passes null as the transaction.
			return GetByIdTipoProyecto(null, _idTipoProyecto);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proyecto_TipoProyecto foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> GetByIdTipoProyecto(TransactionManager transactionManager, string _idTipoProyecto)
		{
			// Same read sequence, keyed by project type.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdTipoProyecto");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The project-type key is a string sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, _idTipoProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoProyecto", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended through Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoProyecto", rows));
			}
			finally
			{
				// Reader is closed whatever happens.
				if (reader != null) reader.Close();
			}

			return rows;
		}
		
		#endregion		
			
		#region Custom Methods (non-CRUD)

		/// <summary>
		/// 	Gets rows from the datasource from the PK_Proyecto index.
		/// </summary>
		/// <param name="key">A primary key composed of 1 value(s).</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.Proyecto class.</returns>
		public override Obvobex.Altrix.Model.Proyecto Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProyectoKey key)
		{
			// The generic Get resolves to GetByIdProyecto with the key's IdProyecto; a null key
			// throws NullReferenceException when IdProyecto is read.
			return GetByIdProyecto(transactionManager, key.IdProyecto);
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Proyecto_1 unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.Proyecto class.</returns>
		public Obvobex.Altrix.Model.Proyecto GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			// Reads into a list even though one row is expected, so the number of matches can be
			// checked after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_GetByIdProyecto");
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			
			// The key is sent as DbType.String; a null key is passed unchanged.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// All matching rows are read, not just the first, so duplicates are detected
				// below.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			
			}
			finally
			{
				if (reader != null) reader.Close();
			}

			// The count decides the result: exactly 1 row returns that entity, 0 returns null, and
			// 2 or more throws DataException, because a key lookup with several matches has no
			// single answer. The check runs after the finally block, so the reader is already
			// closed when the exception is raised.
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
	
	#region Fill Methods
		
		/// <summary>
		/// Fill the IList with values from the DataReader.
		/// </summary>
		/// <param name="reader">Values to fill the DataTable with.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<Obvobex.Altrix.Model.Proyecto> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Proyecto> rows)
		{
			// get the custom fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Proyecto));
			
			// Set to false before any row is added, so every Add in the loop happens with it
			// false.
			rows.RaiseListChangedEvents = false;
			// Each Read advances one row; an empty result leaves the loop at once and the list
			// comes back as it was given.
			while (reader.Read())
			{
				// A new entity per row; nothing is reused between rows.
				Proyecto c = new Proyecto();
				// SuppressEntityEvents stays true from here until after AcceptChanges below, so
				// every assignment from the reader happens with it set.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal: the ProyectoColumn member's value minus one, so the
				// enum counts from 1 and the result set must list its columns in the enum's order.
				// For example, a member with value 4 reads ordinal 3. IdProyecto is cast without a
				// DBNull check, so a null key throws InvalidCastException.
				c.IdProyecto = (System.String)reader[((int)ProyectoColumn.IdProyecto - 1)];
				// OriginalIdProyecto records the key as loaded; Update sends it as
				// @OriginalIdProyecto, so the stored row can be matched even if IdProyecto is
				// changed in memory later.
				c.OriginalIdProyecto = c.IdProyecto;
				// Nullable columns are tested with IsDBNull first and map DBNull to null; the cast
				// runs only when a value is present.
				c.Proyecto = (reader.IsDBNull(((int)ProyectoColumn.Proyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.Proyecto - 1)];
				// Non-nullable columns such as EstadoProyecto are unboxed directly; a DBNull here
				// throws InvalidCastException and ends the whole Fill.
				c.EstadoProyecto = (System.Int32)reader[((int)ProyectoColumn.EstadoProyecto - 1)];
				c.FechaInicio = (System.DateTime)reader[((int)ProyectoColumn.FechaInicio - 1)];
				// Casting to DateTime? succeeds because a boxed DateTime may be unboxed to its
				// nullable form; unboxing does not convert, so the column must deliver exactly
				// DateTime.
				c.FechaFin = (reader.IsDBNull(((int)ProyectoColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)ProyectoColumn.FechaFin - 1)];
				c.FechaLimite = (reader.IsDBNull(((int)ProyectoColumn.FechaLimite - 1)))?null:(System.DateTime?)reader[((int)ProyectoColumn.FechaLimite - 1)];
				c.IdTipoProyecto = (reader.IsDBNull(((int)ProyectoColumn.IdTipoProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdTipoProyecto - 1)];
				c.IdResponsableProyecto = (reader.IsDBNull(((int)ProyectoColumn.IdResponsableProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdResponsableProyecto - 1)];
				c.IdSysObject = (System.Int64)reader[((int)ProyectoColumn.IdSysObject - 1)];
				// Decimal columns must come back as decimal; a boxed double or float here would
				// throw InvalidCastException rather than convert.
				c.PorcentajeCompletado = (reader.IsDBNull(((int)ProyectoColumn.PorcentajeCompletado - 1)))?null:(System.Decimal?)reader[((int)ProyectoColumn.PorcentajeCompletado - 1)];
				c.ObservacionesProyecto = (reader.IsDBNull(((int)ProyectoColumn.ObservacionesProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.ObservacionesProyecto - 1)];
				c.EsInversion = (System.Boolean)reader[((int)ProyectoColumn.EsInversion - 1)];
				c.IdCliente = (reader.IsDBNull(((int)ProyectoColumn.IdCliente - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdCliente - 1)];
				c.IdCentroTrabajo = (reader.IsDBNull(((int)ProyectoColumn.IdCentroTrabajo - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.IdCentroTrabajo - 1)];
				c.IdPrioridad = (reader.IsDBNull(((int)ProyectoColumn.IdPrioridad - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.IdPrioridad - 1)];
				c.DescripcionProyecto = (reader.IsDBNull(((int)ProyectoColumn.DescripcionProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.DescripcionProyecto - 1)];
				c.ImporteTotal = (reader.IsDBNull(((int)ProyectoColumn.ImporteTotal - 1)))?null:(System.Decimal?)reader[((int)ProyectoColumn.ImporteTotal - 1)];
				c.FactorComision = (reader.IsDBNull(((int)ProyectoColumn.FactorComision - 1)))?null:(System.Decimal?)reader[((int)ProyectoColumn.FactorComision - 1)];
				// IdCalendario is the only nullable Int64 key, read as long?.
				c.IdCalendario = (reader.IsDBNull(((int)ProyectoColumn.IdCalendario - 1)))?null:(System.Int64?)reader[((int)ProyectoColumn.IdCalendario - 1)];
				c.HorasPresupuesto = (reader.IsDBNull(((int)ProyectoColumn.HorasPresupuesto - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.HorasPresupuesto - 1)];
				// PorcentajeMargenProyecto, ImporteComision and TipoComision are read without a
				// null check, matching the AllowDBNull false columns in BulkInsert.
				c.PorcentajeMargenProyecto = (System.Decimal)reader[((int)ProyectoColumn.PorcentajeMargenProyecto - 1)];
				c.ImporteComision = (System.Decimal)reader[((int)ProyectoColumn.ImporteComision - 1)];
				c.TipoComision = (System.Int32)reader[((int)ProyectoColumn.TipoComision - 1)];
				c.IdProveedor = (reader.IsDBNull(((int)ProyectoColumn.IdProveedor - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdProveedor - 1)];
				c.IdDepartamento = (reader.IsDBNull(((int)ProyectoColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdDepartamento - 1)];
				c.FechaAlta = (System.DateTime)reader[((int)ProyectoColumn.FechaAlta - 1)];
				c.IdCentroCoste = (reader.IsDBNull(((int)ProyectoColumn.IdCentroCoste - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.IdCentroCoste - 1)];
				// MostrarServiceDesk is the last fixed column; custom fields follow and are read
				// by name, not ordinal.
				c.MostrarServiceDesk = (System.Boolean)reader[((int)ProyectoColumn.MostrarServiceDesk - 1)];
				// customFields was fetched once before the loop, not per row; null means there are
				// no extra columns and only the fixed ones are read.
				if (customFields != null)
{
					foreach (LineaTabla customField in customFields)
					{
						// Each custom field is located with GetOrdinal on its Campo name, so the
						// result set must contain a column with that name or GetOrdinal throws
						// IndexOutOfRangeException. The raw value, DBNull included, is stored in
						// CustomFields under the same name.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}

				// AcceptChanges runs only after every fixed property and custom field is assigned,
				// and before events are re-enabled and the entity joins the list.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Rows are appended; items already in the list are kept, so a non-empty list
				// passed in grows rather than being replaced.
				rows.Add(c);
			}
			// Set to true after the last row whatever its value was before Fill was called.
			rows.RaiseListChangedEvents = true;
			// The same list instance is returned, which lets callers ignore the return value.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Proyecto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Proyecto"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Proyecto entity)
		{
			// Only the first row is used: if there is none, the entity is left untouched and
			// AcceptChanges is not called. Any further rows are not read.
			if (!reader.Read()) return;
			
			// Same ordinal layout as Fill: the enum value minus one.
			entity.IdProyecto = (System.String)reader[((int)ProyectoColumn.IdProyecto - 1)];
			// The original key is read by column name while IdProyecto above is read by ordinal;
			// both must resolve to the same column for the two values to match.
			entity.OriginalIdProyecto = (System.String)reader["IdProyecto"];
			// Casts and null handling match Fill; custom fields are not read here, so CustomFields
			// keeps whatever it held before.
			entity.Proyecto = (reader.IsDBNull(((int)ProyectoColumn.Proyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.Proyecto - 1)];
			entity.EstadoProyecto = (System.Int32)reader[((int)ProyectoColumn.EstadoProyecto - 1)];
			entity.FechaInicio = (System.DateTime)reader[((int)ProyectoColumn.FechaInicio - 1)];
			entity.FechaFin = (reader.IsDBNull(((int)ProyectoColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)ProyectoColumn.FechaFin - 1)];
			entity.FechaLimite = (reader.IsDBNull(((int)ProyectoColumn.FechaLimite - 1)))?null:(System.DateTime?)reader[((int)ProyectoColumn.FechaLimite - 1)];
			entity.IdTipoProyecto = (reader.IsDBNull(((int)ProyectoColumn.IdTipoProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdTipoProyecto - 1)];
			entity.IdResponsableProyecto = (reader.IsDBNull(((int)ProyectoColumn.IdResponsableProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdResponsableProyecto - 1)];
			entity.IdSysObject = (System.Int64)reader[((int)ProyectoColumn.IdSysObject - 1)];
			entity.PorcentajeCompletado = (reader.IsDBNull(((int)ProyectoColumn.PorcentajeCompletado - 1)))?null:(System.Decimal?)reader[((int)ProyectoColumn.PorcentajeCompletado - 1)];
			entity.ObservacionesProyecto = (reader.IsDBNull(((int)ProyectoColumn.ObservacionesProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.ObservacionesProyecto - 1)];
			entity.EsInversion = (System.Boolean)reader[((int)ProyectoColumn.EsInversion - 1)];
			entity.IdCliente = (reader.IsDBNull(((int)ProyectoColumn.IdCliente - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdCliente - 1)];
			entity.IdCentroTrabajo = (reader.IsDBNull(((int)ProyectoColumn.IdCentroTrabajo - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.IdCentroTrabajo - 1)];
			entity.IdPrioridad = (reader.IsDBNull(((int)ProyectoColumn.IdPrioridad - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.IdPrioridad - 1)];
			entity.DescripcionProyecto = (reader.IsDBNull(((int)ProyectoColumn.DescripcionProyecto - 1)))?null:(System.String)reader[((int)ProyectoColumn.DescripcionProyecto - 1)];
			entity.ImporteTotal = (reader.IsDBNull(((int)ProyectoColumn.ImporteTotal - 1)))?null:(System.Decimal?)reader[((int)ProyectoColumn.ImporteTotal - 1)];
			entity.FactorComision = (reader.IsDBNull(((int)ProyectoColumn.FactorComision - 1)))?null:(System.Decimal?)reader[((int)ProyectoColumn.FactorComision - 1)];
			entity.IdCalendario = (reader.IsDBNull(((int)ProyectoColumn.IdCalendario - 1)))?null:(System.Int64?)reader[((int)ProyectoColumn.IdCalendario - 1)];
			entity.HorasPresupuesto = (reader.IsDBNull(((int)ProyectoColumn.HorasPresupuesto - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.HorasPresupuesto - 1)];
			entity.PorcentajeMargenProyecto = (System.Decimal)reader[((int)ProyectoColumn.PorcentajeMargenProyecto - 1)];
			entity.ImporteComision = (System.Decimal)reader[((int)ProyectoColumn.ImporteComision - 1)];
			entity.TipoComision = (System.Int32)reader[((int)ProyectoColumn.TipoComision - 1)];
			entity.IdProveedor = (reader.IsDBNull(((int)ProyectoColumn.IdProveedor - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdProveedor - 1)];
			entity.IdDepartamento = (reader.IsDBNull(((int)ProyectoColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)ProyectoColumn.IdDepartamento - 1)];
			entity.FechaAlta = (System.DateTime)reader[((int)ProyectoColumn.FechaAlta - 1)];
			entity.IdCentroCoste = (reader.IsDBNull(((int)ProyectoColumn.IdCentroCoste - 1)))?null:(System.Int32?)reader[((int)ProyectoColumn.IdCentroCoste - 1)];
			entity.MostrarServiceDesk = (System.Boolean)reader[((int)ProyectoColumn.MostrarServiceDesk - 1)];
			// Entity events are not suppressed here, unlike in Fill, so each assignment above goes
			// through the entity's setters with SuppressEntityEvents as the caller left it.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Proyecto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Proyecto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Proyecto entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws
			// IndexOutOfRangeException here, before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so their order in the table does not matter, unlike
			// the reader overload.
			entity.IdProyecto = (System.String)dataRow["IdProyecto"];
			entity.OriginalIdProyecto = (System.String)dataRow["IdProyecto"];
			// Convert.IsDBNull plays the role of IsDBNull for nullable columns; non-nullable ones
			// are cast directly and throw InvalidCastException on DBNull.
			entity.Proyecto = Convert.IsDBNull(dataRow["Proyecto"]) ? null : (System.String)dataRow["Proyecto"];
			entity.EstadoProyecto = (System.Int32)dataRow["EstadoProyecto"];
			entity.FechaInicio = (System.DateTime)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.FechaLimite = Convert.IsDBNull(dataRow["FechaLimite"]) ? null : (System.DateTime?)dataRow["FechaLimite"];
			entity.IdTipoProyecto = Convert.IsDBNull(dataRow["IdTipoProyecto"]) ? null : (System.String)dataRow["IdTipoProyecto"];
			entity.IdResponsableProyecto = Convert.IsDBNull(dataRow["IdResponsableProyecto"]) ? null : (System.String)dataRow["IdResponsableProyecto"];
			// IdSysObject must be stored as Int64 in the table; unboxing does not widen an Int32.
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.PorcentajeCompletado = Convert.IsDBNull(dataRow["PorcentajeCompletado"]) ? null : (System.Decimal?)dataRow["PorcentajeCompletado"];
			entity.ObservacionesProyecto = Convert.IsDBNull(dataRow["ObservacionesProyecto"]) ? null : (System.String)dataRow["ObservacionesProyecto"];
			entity.EsInversion = (System.Boolean)dataRow["EsInversion"];
			entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? null : (System.String)dataRow["IdCliente"];
			entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? null : (System.Int32?)dataRow["IdCentroTrabajo"];
			entity.IdPrioridad = Convert.IsDBNull(dataRow["IdPrioridad"]) ? null : (System.Int32?)dataRow["IdPrioridad"];
			entity.DescripcionProyecto = Convert.IsDBNull(dataRow["DescripcionProyecto"]) ? null : (System.String)dataRow["DescripcionProyecto"];
			entity.ImporteTotal = Convert.IsDBNull(dataRow["ImporteTotal"]) ? null : (System.Decimal?)dataRow["ImporteTotal"];
			entity.FactorComision = Convert.IsDBNull(dataRow["FactorComision"]) ? null : (System.Decimal?)dataRow["FactorComision"];
			entity.IdCalendario = Convert.IsDBNull(dataRow["IdCalendario"]) ? null : (System.Int64?)dataRow["IdCalendario"];
			entity.HorasPresupuesto = Convert.IsDBNull(dataRow["HorasPresupuesto"]) ? null : (System.Int32?)dataRow["HorasPresupuesto"];
			entity.PorcentajeMargenProyecto = (System.Decimal)dataRow["PorcentajeMargenProyecto"];
			entity.ImporteComision = (System.Decimal)dataRow["ImporteComision"];
			entity.TipoComision = (System.Int32)dataRow["TipoComision"];
			entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? null : (System.String)dataRow["IdProveedor"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.IdCentroCoste = Convert.IsDBNull(dataRow["IdCentroCoste"]) ? null : (System.Int32?)dataRow["IdCentroCoste"];
			entity.MostrarServiceDesk = (System.Boolean)dataRow["MostrarServiceDesk"];
			// As in the reader overload, custom fields are not refreshed.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// that has different SQL Select statement based on the <see cref="DeepLoadType"/> specified.
		/// <br/><br/>
		/// The following table lists the methods that load the child property collections
		/// one-level deep based on the <see cref="DeepLoadType"/> specified.
		/// <br/><br/>
		/// 	<list type="table">
		///		<listheader>
		///			<term>Method Name</term>
		///			<description>Property Collections</description>
		///		</listheader>
		///		<item>
		///			<term>DeepLoad</term>
		///			<description>
		///				<para>FacturacionEntreCentrosCollection</para>
		///				<para>PedidosCompraCollection</para>
		///				<para>CosteProyectoCollection</para>
		///				<para>MuestraCalidadCollection</para>
		///				<para>PedidosCollection</para>
		///				<para>OfertasCollection</para>
		///				<para>ParteOTMCollection</para>
		///				<para>MuestraCollection</para>
		///				<para>ContactoProyectoCollection</para>
		///				<para>FacturasCollection</para>
		///				<para>AlbaranCompraCollection</para>
		///				<para>OTMCollection</para>
		///				<para>AlbaranesCollection</para>
		///				<para>SeguimientoComercialCollection</para>
		///				<para>FacturaCompraCollection</para>
		///				<para>ContratosCompraCollection</para>
		///				<para>GastoEmpleadoCollection</para>
		///				<para>IncidenciaCollection</para>
		///				<para>ContratosCollection</para>
		///				<para>IdContactoContactosCollection_From_ContactoProyecto</para>
		///			</description>
		///		</item>
		///	</list>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Proyecto"/> object to load.</param>
		/// <param name="deep">Boolean. A flag indicating whether to deep load the child property collections. The default is <c>False</c></param> 
		/// /// <param name="deepLoadType">The <see cref="DeepLoadType"/> of properties collections to load for this entity. The default is <see cref="DeepLoadType.IncludeChildren"/></param>
		/// <param name="childTypes"><see cref="Type"/>Property collection type array to exclude from Deep Loading</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <exception cref="System.ArgumentNullException">Thrown if the <see cref="IEntity"/> object is null.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Proyecto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{

			// A null entity returns without doing anything; no exception is thrown.
			if (entity == null)
			{
				return;
			}

			#region Calendario

			// deep load property 
			
			#region Calendario|IdCalendarioSource
			if (CanDeepLoad(entity, "Calendario|IdCalendarioSource", deepLoadType, innerList) 
				&& entity.IdCalendarioSource == null)
			{
				// A parent is fetched only when CanDeepLoad allows the 'Type|Property' pair and
				// the source is still empty, so an already attached Calendario is kept. When
				// IdCalendario has no value the lookup uses 0, and whatever the Calendario
				// provider returns for 0 is assigned; a null result skips the recursion below.
				entity.IdCalendarioSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, (entity.IdCalendario.HasValue ? entity.IdCalendario.Value : (long)0));

				if (deep && entity.IdCalendarioSource != null)
				{
					// SkipChildren is true only around the recursive call into the parent and
					// cleared right after it, so the child collections of this Proyecto, loaded
					// further down, are fetched with it false.
					innerList.SkipChildren = true;
					DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region CentroCoste

			// deep load property 
			
			#region CentroCoste|IdCentroCosteSource
			if (CanDeepLoad(entity, "CentroCoste|IdCentroCosteSource", deepLoadType, innerList) 
				&& entity.IdCentroCosteSource == null)
			{
				// Same pattern with an int key: an empty IdCentroCoste becomes 0 for the lookup.
				entity.IdCentroCosteSource = DataRepository.CentroCosteProvider.GetByIdCentroCoste(transactionManager, (entity.IdCentroCoste.HasValue ? entity.IdCentroCoste.Value : (int)0));

				if (deep && entity.IdCentroCosteSource != null)
				{
					innerList.SkipChildren = true;
					// Recursion into the cost centre runs with SkipChildren set, like every parent
					// here.
					DataRepository.CentroCosteProvider.DeepLoad(transactionManager, entity.IdCentroCosteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region CentroTrabajo

			// deep load property 
			
			#region CentroTrabajo|IdCentroTrabajoSource
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) 
				&& entity.IdCentroTrabajoSource == null)
			{
				// An empty IdCentroTrabajo becomes 0 for the lookup.
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, (entity.IdCentroTrabajo.HasValue ? entity.IdCentroTrabajo.Value : (int)0));

				if (deep && entity.IdCentroTrabajoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region Clientes

			// deep load property 
			
			#region Clientes|IdClienteSource
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				// String keys fall back to string.Empty instead of null, so the lookup always
				// receives a non-null string even for a project with no client.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, (entity.IdCliente ?? string.Empty));

				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region Departamentos

			// deep load property 
			
			#region Departamentos|IdDepartamentoSource
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				// An absent department is looked up as string.Empty.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, (entity.IdDepartamento ?? string.Empty));

				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region Empleados

			// deep load property 
			
			#region Empleados|IdResponsableProyectoSource
			if (CanDeepLoad(entity, "Empleados|IdResponsableProyectoSource", deepLoadType, innerList) 
				&& entity.IdResponsableProyectoSource == null)
			{
				// The responsible person lives in Empleados: IdResponsableProyecto is looked up
				// through GetByIdEmpleado, with string.Empty when it is null.
				entity.IdResponsableProyectoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdResponsableProyecto ?? string.Empty));

				if (deep && entity.IdResponsableProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region Prioridad

			// deep load property 
			
			#region Prioridad|IdPrioridadSource
			if (CanDeepLoad(entity, "Prioridad|IdPrioridadSource", deepLoadType, innerList) 
				&& entity.IdPrioridadSource == null)
			{
				// An empty IdPrioridad becomes 0 for the lookup.
				entity.IdPrioridadSource = DataRepository.PrioridadProvider.GetByIdPrioridad(transactionManager, (entity.IdPrioridad.HasValue ? entity.IdPrioridad.Value : (int)0));

				if (deep && entity.IdPrioridadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PrioridadProvider.DeepLoad(transactionManager, entity.IdPrioridadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region Proveedor

			// deep load property 
			
			#region Proveedor|IdProveedorSource
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) 
				&& entity.IdProveedorSource == null)
			{
				// An absent supplier is looked up as string.Empty.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, (entity.IdProveedor ?? string.Empty));

				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region TipoComision

			// deep load property 
			
			#region TipoComision|TipoComisionSource
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) 
				&& entity.TipoComisionSource == null)
			{
				// TipoComision is non-nullable, so it is passed without any fallback.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion

			#region TipoProyecto

			// deep load property 
			
			#region TipoProyecto|IdTipoProyectoSource
			if (CanDeepLoad(entity, "TipoProyecto|IdTipoProyectoSource", deepLoadType, innerList) 
				&& entity.IdTipoProyectoSource == null)
			{
				// An absent project type is looked up as string.Empty; this is the last parent
				// before the child collections.
				entity.IdTipoProyectoSource = DataRepository.TipoProyectoProvider.GetByIdTipoProyecto(transactionManager, (entity.IdTipoProyecto ?? string.Empty));

				if (deep && entity.IdTipoProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoProyectoProvider.DeepLoad(transactionManager, entity.IdTipoProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<FacturacionEntreCentros> _FacturacionEntreCentrosCollection
			// From here on, child collections are handled. Unlike the parents, each allowed
			// collection is fetched again and replaces the property even if it already held one.
			// Recursion into a collection is only queued in deepHandles under the property name
			// and runs after every collection has been fetched.
			if (CanDeepLoad(entity, "List<FacturacionEntreCentros>|FacturacionEntreCentrosCollection", deepLoadType, innerList))
			{
								
				// Every child collection is selected by the project's string key through the child
				// provider's GetByIdProyecto.
				entity.FacturacionEntreCentrosCollection = DataRepository.FacturacionEntreCentrosProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				// Recursion is queued only when deep is true and at least one row came back; an
				// empty collection is assigned but never deep loaded.
				if (deep && entity.FacturacionEntreCentrosCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<FacturacionEntreCentros> picks the DeepLoad
					// overload that fits that delegate; the object[] holds its arguments in call
					// order, and DynamicInvoke checks their count and types only when it runs.
					deepHandles.Add("FacturacionEntreCentrosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturacionEntreCentros >) DataRepository.FacturacionEntreCentrosProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionEntreCentrosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region PedidosCompraCollection
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
								
				// Purchase orders linked to the project, fetched by IdProyecto.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				// Queued only for a non-empty collection when deep is set.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region CosteProyectoCollection
			if (CanDeepLoad(entity, "List<CosteProyecto>|CosteProyectoCollection", deepLoadType, innerList))
			{
								
				// Project costs, fetched by IdProyecto.
				entity.CosteProyectoCollection = DataRepository.CosteProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.CosteProyectoCollection.Count > 0)
				{
					deepHandles.Add("CosteProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< CosteProyecto >) DataRepository.CosteProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.CosteProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region MuestraCalidadCollection
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList))
			{
								
				// Quality samples, fetched by IdProyecto.
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
								
				// Orders, fetched by IdProyecto.
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region OfertasCollection
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList))
			{
								
				// Offers, fetched by IdProyecto.
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.OfertasCollection.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Ofertas >) DataRepository.OfertasProvider.DeepLoad,
						new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region ContactosCollection_From_ContactoProyecto
			if (CanDeepLoad(entity, "List<Contactos>|IdContactoContactosCollection_From_ContactoProyecto", deepLoadType, innerList))
			{
				// The contacts reached through the ContactoProyecto link rows are fetched by
				// project id with GetByIdProyectoFromContactoProyecto, separately from the link
				// rows loaded further down.
				entity.IdContactoContactosCollection_From_ContactoProyecto = DataRepository.ContactosProvider.GetByIdProyectoFromContactoProyecto(transactionManager, entity.IdProyecto);

				// This collection is queued whenever it is non-null, even with no rows, whereas
				// the others need Count > 0.
				if (deep && entity.IdContactoContactosCollection_From_ContactoProyecto != null)
				{
					deepHandles.Add("IdContactoContactosCollection_From_ContactoProyecto",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Contactos >) DataRepository.ContactosProvider.DeepLoad,
						new object[] { transactionManager, entity.IdContactoContactosCollection_From_ContactoProyecto, deep, deepLoadType, childTypes, innerList }
					));
				}			
			}
			#endregion 
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
								
				// Work-order parts, fetched by IdProyecto.
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region MuestraCollection
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList))
			{
								
				// Samples, fetched by IdProyecto.
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.MuestraCollection.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Muestra >) DataRepository.MuestraProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region ContactoProyectoCollection
			if (CanDeepLoad(entity, "List<ContactoProyecto>|ContactoProyectoCollection", deepLoadType, innerList))
			{
								
				// The ContactoProyecto link rows themselves, as their own collection.
				entity.ContactoProyectoCollection = DataRepository.ContactoProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.ContactoProyectoCollection.Count > 0)
				{
					deepHandles.Add("ContactoProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ContactoProyecto >) DataRepository.ContactoProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.ContactoProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region FacturasCollection
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList))
			{
								
				// Invoices, fetched by IdProyecto.
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Facturas >) DataRepository.FacturasProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
								
				// Purchase delivery notes, fetched by IdProyecto.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region OTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{
								
				// Work orders, fetched by IdProyecto.
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
								
				// Delivery notes, fetched by IdProyecto.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region SeguimientoComercialCollection
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepLoadType, innerList))
			{
								
				// Commercial follow-ups, fetched by IdProyecto.
				entity.SeguimientoComercialCollection = DataRepository.SeguimientoComercialProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.SeguimientoComercialCollection.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SeguimientoComercial >) DataRepository.SeguimientoComercialProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoComercialCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region FacturaCompraCollection
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList))
			{
								
				// Purchase invoices, fetched by IdProyecto.
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturaCompra >) DataRepository.FacturaCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
								
				// Purchase contracts, fetched by IdProyecto.
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region GastoEmpleadoCollection
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList))
			{
								
				// Employee expenses, fetched by IdProyecto.
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region IncidenciaCollection
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList))
			{
								
				// Incidents, fetched by IdProyecto.
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region ContratosCollection
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList))
			{
								
				// Contracts, fetched by IdProyecto; the last collection before the queued
				// recursion runs.
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call deep loaded handles for collections loaded only 1 level
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued delegate runs with its stored arguments. Order follows the
				// dictionary's enumeration, which is not guaranteed to be insertion order. An
				// exception inside a child DeepLoad arrives wrapped in TargetInvocationException
				// and stops the remaining handlers, while the collections already assigned stay on
				// the entity.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			deepHandles = null;
		}
		#endregion
		
	#region Find

		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
	    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="ProyectoFilterBuilder"/> instance that contains the query parameters.</param>
		/// <param name="orderBy">A string that contains the orderby clause you wish to use when getting a list.</param>
	    /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proyecto objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection collection = null;
			// A null filter becomes an empty SqlFilterParameterCollection, so the procedure is
			// still called and the binding loop adds nothing.
			if (parameters == null)
			{
				collection = new SqlFilterParameterCollection();
			}
			else
			{
				// A non-null filter supplies its own collection through GetParameters.
				collection = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum type, the filter collection and orderBy;
			// the same collection is then walked to bind values, so the names the command expects
			// and the names bound below come from the same objects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_Find_Dynamic", typeof(Obvobex.Altrix.Model.ProyectoColumn), collection, orderBy);

			for (int i = 0; i < collection.Count; i++)
			{
				// The cast expects every element to be a SqlFilterParameter; any other type throws
				// InvalidCastException.
				SqlFilterParameter param = (SqlFilterParameter)collection[i];
				// Each parameter is bound by its own name and DbType with the value from
				// GetValue(), in collection order.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.Proyecto> rows = new TList<Obvobex.Altrix.Model.Proyecto>();
			// Parameters are already bound when handlers see the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Results go through the same Fill, so custom fields are read here too.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Reader is closed whether or not Fill succeeds.
				if ( reader != null ) reader.Close();
			}
			
			return rows;
		} 
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts a collection of Proyecto objects into the DataSource in one transaction.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="Obvobex.Altrix.Model.Proyecto"/> objects to insert in one transaction.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto> entities)
		{
			
			// This path writes through SqlBulkCopy instead of Proyecto_Insert, so custom fields
			// and the requesting/requested events raised by Insert are not part of it.
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			
			// open DataAccessLayer connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// With an open TransactionManager the copy joins its connection and transaction,
				// so the rows commit or roll back with the rest of that transaction. The as casts
				// give null if the objects are not the SqlClient types.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check constraints on the copied rows, which a
				// bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction the copy manages its own connection from the
				// connection string; a manager that is non-null but not open also ends up here.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows are written into the Proyecto table by name.
			bulkCopy.DestinationTableName = "Proyecto";
			// The DataTable mirrors the entity's columns with the same names and the CLR types
			// Fill casts to.
			dataTable = new System.Data.DataTable();

			// create the table structure in the DataTable.
			DataColumn IdProyectoColumn = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			// AllowDBNull follows the entity: false for the columns Fill reads without a null
			// check, true for those it maps from DBNull to null.
			IdProyectoColumn.AllowDBNull = false;
			
			// Inside this method the name ProyectoColumn means this DataColumn, not the enum Fill
			// uses.
			DataColumn ProyectoColumn = dataTable.Columns.Add("Proyecto", typeof(System.String));
			ProyectoColumn.AllowDBNull = true;
			
			DataColumn EstadoProyectoColumn = dataTable.Columns.Add("EstadoProyecto", typeof(System.Int32));
			EstadoProyectoColumn.AllowDBNull = false;
			
			DataColumn FechaInicioColumn = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			FechaInicioColumn.AllowDBNull = false;
			
			DataColumn FechaFinColumn = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			FechaFinColumn.AllowDBNull = true;
			
			DataColumn FechaLimiteColumn = dataTable.Columns.Add("FechaLimite", typeof(System.DateTime));
			FechaLimiteColumn.AllowDBNull = true;
			
			DataColumn IdTipoProyectoColumn = dataTable.Columns.Add("IdTipoProyecto", typeof(System.String));
			IdTipoProyectoColumn.AllowDBNull = true;
			
			DataColumn IdResponsableProyectoColumn = dataTable.Columns.Add("IdResponsableProyecto", typeof(System.String));
			IdResponsableProyectoColumn.AllowDBNull = true;
			
			DataColumn IdSysObjectColumn = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			// IdSysObject is required and typed Int64, matching the long property.
			IdSysObjectColumn.AllowDBNull = false;
			
			DataColumn PorcentajeCompletadoColumn = dataTable.Columns.Add("PorcentajeCompletado", typeof(System.Decimal));
			PorcentajeCompletadoColumn.AllowDBNull = true;
			
			DataColumn ObservacionesProyectoColumn = dataTable.Columns.Add("ObservacionesProyecto", typeof(System.String));
			ObservacionesProyectoColumn.AllowDBNull = true;
			
			DataColumn EsInversionColumn = dataTable.Columns.Add("EsInversion", typeof(System.Boolean));
			EsInversionColumn.AllowDBNull = false;
			
			DataColumn IdClienteColumn = dataTable.Columns.Add("IdCliente", typeof(System.String));
			IdClienteColumn.AllowDBNull = true;
			
			DataColumn IdCentroTrabajoColumn = dataTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			IdCentroTrabajoColumn.AllowDBNull = true;
			
			DataColumn IdPrioridadColumn = dataTable.Columns.Add("IdPrioridad", typeof(System.Int32));
			IdPrioridadColumn.AllowDBNull = true;
			
			DataColumn DescripcionProyectoColumn = dataTable.Columns.Add("DescripcionProyecto", typeof(System.String));
			DescripcionProyectoColumn.AllowDBNull = true;
			
			DataColumn ImporteTotalColumn = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			ImporteTotalColumn.AllowDBNull = true;
			
			DataColumn FactorComisionColumn = dataTable.Columns.Add("FactorComision", typeof(System.Decimal));
			FactorComisionColumn.AllowDBNull = true;
			
			DataColumn IdCalendarioColumn = dataTable.Columns.Add("IdCalendario", typeof(System.Int64));
			IdCalendarioColumn.AllowDBNull = true;
			
			DataColumn HorasPresupuestoColumn = dataTable.Columns.Add("HorasPresupuesto", typeof(System.Int32));
			HorasPresupuestoColumn.AllowDBNull = true;
			
			DataColumn PorcentajeMargenProyectoColumn = dataTable.Columns.Add("PorcentajeMargenProyecto", typeof(System.Decimal));
			// The margin, commission amount and commission type are required columns, matching the
			// non-nullable properties.
			PorcentajeMargenProyectoColumn.AllowDBNull = false;
			
			DataColumn ImporteComisionColumn = dataTable.Columns.Add("ImporteComision", typeof(System.Decimal));
			ImporteComisionColumn.AllowDBNull = false;
			
			DataColumn TipoComisionColumn = dataTable.Columns.Add("TipoComision", typeof(System.Int32));
			TipoComisionColumn.AllowDBNull = false;
			
			DataColumn IdProveedorColumn = dataTable.Columns.Add("IdProveedor", typeof(System.String));
			IdProveedorColumn.AllowDBNull = true;
			
			DataColumn IdDepartamentoColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			IdDepartamentoColumn.AllowDBNull = true;
			
			DataColumn FechaAltaColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAltaColumn.AllowDBNull = false;
			
			DataColumn IdCentroCosteColumn = dataTable.Columns.Add("IdCentroCoste", typeof(System.Int32));
			IdCentroCosteColumn.AllowDBNull = true;
			
			DataColumn MostrarServiceDeskColumn = dataTable.Columns.Add("MostrarServiceDesk", typeof(System.Boolean));
			MostrarServiceDeskColumn.AllowDBNull = false;
			
			// Add mappings
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			// Each mapping pairs identical source and destination names, so the DataTable's column
			// order need not match the server's; only mapped columns are sent.
			bulkCopy.ColumnMappings.Add("Proyecto", "Proyecto");
			bulkCopy.ColumnMappings.Add("EstadoProyecto", "EstadoProyecto");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("FechaLimite", "FechaLimite");
			bulkCopy.ColumnMappings.Add("IdTipoProyecto", "IdTipoProyecto");
			bulkCopy.ColumnMappings.Add("IdResponsableProyecto", "IdResponsableProyecto");
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			bulkCopy.ColumnMappings.Add("PorcentajeCompletado", "PorcentajeCompletado");
			bulkCopy.ColumnMappings.Add("ObservacionesProyecto", "ObservacionesProyecto");
			bulkCopy.ColumnMappings.Add("EsInversion", "EsInversion");
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
			bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			bulkCopy.ColumnMappings.Add("IdPrioridad", "IdPrioridad");
			bulkCopy.ColumnMappings.Add("DescripcionProyecto", "DescripcionProyecto");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("FactorComision", "FactorComision");
			bulkCopy.ColumnMappings.Add("IdCalendario", "IdCalendario");
			bulkCopy.ColumnMappings.Add("HorasPresupuesto", "HorasPresupuesto");
			bulkCopy.ColumnMappings.Add("PorcentajeMargenProyecto", "PorcentajeMargenProyecto");
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision");
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("IdCentroCoste", "IdCentroCoste");
			bulkCopy.ColumnMappings.Add("MostrarServiceDesk", "MostrarServiceDesk");

			// Only entities in the Added state are copied; every other state is skipped. For
			// example, a list of three where only one is Added produces a one-row table.
			foreach (Obvobex.Altrix.Model.Proyecto entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
				continue;
				
				DataRow row = dataTable.NewRow();
				row["IdProyecto"] = entity.IdProyecto;
				// Strings are assigned as they are, null included.
				row["Proyecto"] = entity.Proyecto;
				row["EstadoProyecto"] = entity.EstadoProyecto;
				row["FechaInicio"] = entity.FechaInicio;
				// Nullable value types become DBNull.Value when empty; the object cast gives both
				// branches of the conditional a common type.
				row["FechaFin"] = entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value;
				row["FechaLimite"] = entity.FechaLimite.HasValue ? (object)entity.FechaLimite : DBNull.Value;
				row["IdTipoProyecto"] = entity.IdTipoProyecto;
				row["IdResponsableProyecto"] = entity.IdResponsableProyecto;
				row["IdSysObject"] = entity.IdSysObject;
				row["PorcentajeCompletado"] = entity.PorcentajeCompletado.HasValue ? (object)entity.PorcentajeCompletado : DBNull.Value;
				row["ObservacionesProyecto"] = entity.ObservacionesProyecto;
				row["EsInversion"] = entity.EsInversion;
				row["IdCliente"] = entity.IdCliente;
				row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : DBNull.Value;
				row["IdPrioridad"] = entity.IdPrioridad.HasValue ? (object)entity.IdPrioridad : DBNull.Value;
				row["DescripcionProyecto"] = entity.DescripcionProyecto;
				row["ImporteTotal"] = entity.ImporteTotal.HasValue ? (object)entity.ImporteTotal : DBNull.Value;
				row["FactorComision"] = entity.FactorComision.HasValue ? (object)entity.FactorComision : DBNull.Value;
				row["IdCalendario"] = entity.IdCalendario.HasValue ? (object)entity.IdCalendario : DBNull.Value;
				row["HorasPresupuesto"] = entity.HorasPresupuesto.HasValue ? (object)entity.HorasPresupuesto : DBNull.Value;
				row["PorcentajeMargenProyecto"] = entity.PorcentajeMargenProyecto;
				row["ImporteComision"] = entity.ImporteComision;
				row["TipoComision"] = entity.TipoComision;
				row["IdProveedor"] = entity.IdProveedor;
				row["IdDepartamento"] = entity.IdDepartamento;
				row["FechaAlta"] = entity.FechaAlta;
				row["IdCentroCoste"] = entity.IdCentroCoste.HasValue ? (object)entity.IdCentroCoste : DBNull.Value;
				row["MostrarServiceDesk"] = entity.MostrarServiceDesk;
				// Rows are only buffered here; nothing reaches the server until WriteToServer.
				dataTable.Rows.Add(row);
			}
			
			// write the dataTable
			try
			{
				// All buffered rows go in one WriteToServer call, even when the table is empty. If
				// it throws, the exception leaves the method after Close and the AcceptChanges
				// loop below never runs, so the entities stay Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs whether or not the write succeeded.
				bulkCopy.Close();
			}
			
			#region AcceptChanges
			
			// Accept changes
			foreach (Obvobex.Altrix.Model.Proyecto entity in entities)
			{
				// Re-checks the Added state, selecting the same entities that were copied;
				// OriginalIdProyecto is synced before AcceptChanges so a later Update matches the
				// inserted key.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdProyecto = entity.IdProyecto;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Proyecto object into the datasource using a stored procedure <c>Proyecto_Insert</c>
		/// <c>Insert Stored Procedure</c> does not return a modified primary key so no need to re-read the object from the database after insert.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Proyecto object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Proyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// A new database object and command per call.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_Insert");
			
			// Raised before any parameter is bound, so handlers see the command without
			// parameters, unlike the getters, which bind theirs first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Every column is sent as a named parameter in table order. ImporteTotal,
			// FactorComision and ImporteComision go as DbType.Currency while the percentage
			// columns use Decimal.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			// Nullable strings are passed directly, null included.
			database.AddInParameter(commandWrapper, "@Proyecto", DbType.String, entity.Proyecto);
			database.AddInParameter(commandWrapper, "@EstadoProyecto", DbType.Int32, entity.EstadoProyecto);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			// Nullable value types become DBNull.Value when empty; the object cast gives both
			// branches of the conditional a common type.
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaLimite", DbType.DateTime, entity.FechaLimite.HasValue ? (object)entity.FechaLimite : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, entity.IdTipoProyecto);
			database.AddInParameter(commandWrapper, "@IdResponsableProyecto", DbType.String, entity.IdResponsableProyecto);
			// IdSysObject is required and sent from the entity as it is.
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@PorcentajeCompletado", DbType.Decimal, entity.PorcentajeCompletado.HasValue ? (object)entity.PorcentajeCompletado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesProyecto", DbType.String, entity.ObservacionesProyecto);
			database.AddInParameter(commandWrapper, "@EsInversion", DbType.Boolean, entity.EsInversion);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, entity.IdPrioridad.HasValue ? (object)entity.IdPrioridad : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionProyecto", DbType.String, entity.DescripcionProyecto);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal.HasValue ? (object)entity.ImporteTotal : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision.HasValue ? (object)entity.FactorComision : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario.HasValue ? (object)entity.IdCalendario : DBNull.Value);
			database.AddInParameter(commandWrapper, "@HorasPresupuesto", DbType.Int32, entity.HorasPresupuesto.HasValue ? (object)entity.HorasPresupuesto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PorcentajeMargenProyecto", DbType.Decimal, entity.PorcentajeMargenProyecto);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste.HasValue ? (object)entity.IdCentroCoste : DBNull.Value);
			database.AddInParameter(commandWrapper, "@MostrarServiceDesk", DbType.Boolean, entity.MostrarServiceDesk);
			
			// Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Proyecto));
			// The custom-field list is fetched on every call. Each field adds a parameter named
			// '@' plus its Campo, typed by Utility.GetDbType from IdCampoSource, with the value
			// stored under that name in CustomFields.
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource),  entity.CustomFields[customField.Campo]);
				}
			}
			
			// No try/finally here: a failing ExecuteNonQuery leaves OriginalIdProyecto and the
			// change state untouched and skips OnDataRequested.
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The key just written becomes the original key, so a later Update matches the row by
			// it.
			entity.OriginalIdProyecto = entity.IdProyecto;
			
			// AcceptChanges runs whatever the row count was.
			entity.AcceptChanges();
			
			// In Insert the requested event fires after AcceptChanges; Update raises it before.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// Any nonzero count returns true and 0 returns false, even though the entity has
			// already been accepted above.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.Proyecto object using a stored procedure <c>Proyecto_Update</c>
		/// <c>Update Stored Procedure</c> does not return any data so no need to re-read the object from the database after Update.
		/// <remarks>Update Methods based on the Primary Key(s) in the <paramref name="entity"/> parameter.</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Proyecto object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Proyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// A new database object and command per call.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proyecto_Update");
			
			
			// As in Insert, the requesting event comes before parameter binding.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Both the current key and the key from the last load or save are sent; they differ
			// only when IdProyecto was edited in memory. For example, loaded as 'A' and renamed
			// 'B' gives @IdProyecto 'B' and @OriginalIdProyecto 'A'.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@OriginalIdProyecto", DbType.String, entity.OriginalIdProyecto);
			database.AddInParameter(commandWrapper, "@Proyecto", DbType.String, entity.Proyecto);
			database.AddInParameter(commandWrapper, "@EstadoProyecto", DbType.Int32, entity.EstadoProyecto);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			// Nullable value types become DBNull.Value when empty, as in Insert.
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaLimite", DbType.DateTime, entity.FechaLimite.HasValue ? (object)entity.FechaLimite : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, entity.IdTipoProyecto);
			database.AddInParameter(commandWrapper, "@IdResponsableProyecto", DbType.String, entity.IdResponsableProyecto);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@PorcentajeCompletado", DbType.Decimal, entity.PorcentajeCompletado.HasValue ? (object)entity.PorcentajeCompletado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesProyecto", DbType.String, entity.ObservacionesProyecto);
			database.AddInParameter(commandWrapper, "@EsInversion", DbType.Boolean, entity.EsInversion);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, entity.IdPrioridad.HasValue ? (object)entity.IdPrioridad : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionProyecto", DbType.String, entity.DescripcionProyecto);
			// Money columns are sent as Currency, as in Insert.
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal.HasValue ? (object)entity.ImporteTotal : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision.HasValue ? (object)entity.FactorComision : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario.HasValue ? (object)entity.IdCalendario : DBNull.Value);
			database.AddInParameter(commandWrapper, "@HorasPresupuesto", DbType.Int32, entity.HorasPresupuesto.HasValue ? (object)entity.HorasPresupuesto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PorcentajeMargenProyecto", DbType.Decimal, entity.PorcentajeMargenProyecto);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste.HasValue ? (object)entity.IdCentroCoste : DBNull.Value);
			database.AddInParameter(commandWrapper, "@MostrarServiceDesk", DbType.Boolean, entity.MostrarServiceDesk);
			
			// Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Proyecto));
			// Custom fields are bound exactly as in Insert, one '@Campo' parameter each.
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource),  entity.CustomFields[customField.Campo]);
				}
			}
			
			// No try/finally: a failure skips the key sync, the event and AcceptChanges.
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the call the new key becomes the original, so a second Update sends the same
			// value in both key parameters.
			entity.OriginalIdProyecto = entity.IdProyecto;
			
			// Handlers of the requested event run before AcceptChanges is called on the entity.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Nonzero count returns true; 0 affected rows returns false.
			return Convert.ToBoolean(results);
		}
		
		
		#endregion Update Methods
	
	#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Proyecto object with criteria based of the child 
		/// property collections and potentially all its children hierarchy, 
		/// only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Proyecto object.</param>
		/// /// <param name="deepSaveType">A <see cref="T:DeepSaveType"/> instance that contains the hierarchy to load for each property.</param> 
		/// <param name="childTypes"><see cref="T:Type"/>Y Property collection type array to include or exclude from Deep Loading</param>
		/// <param name="innerList">A collection of already visited objects that were deep loaded during the same loading process.</param> 
		/// <remarks>This method will recursively deep save all the children along with the parent.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Proyecto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false without touching the database; every other path returns
			// true, whatever the individual saves report.
			if (entity == null)
			{
				return false;
			}
			
			#region Calendario
			if (CanDeepSave(entity, "Calendario|IdCalendarioSource", deepSaveType, innerList) && entity.IdCalendarioSource != null)
			{
				// Each attached parent is saved before the project and its key is copied onto the
				// project's foreign-key property, so any key the parent holds after saving is on
				// the project before the project row is written.
				DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioSource);
				entity.IdCalendario = entity.IdCalendarioSource.IdCalendario;
			}
			#endregion 
			
			#region CentroCoste
			if (CanDeepSave(entity, "CentroCoste|IdCentroCosteSource", deepSaveType, innerList) && entity.IdCentroCosteSource != null)
			{
				DataRepository.CentroCosteProvider.Save(transactionManager, entity.IdCentroCosteSource);
				// The saved cost centre's key overwrites IdCentroCoste.
				entity.IdCentroCoste = entity.IdCentroCosteSource.IdCentroCoste;
			}
			#endregion 
			
			#region CentroTrabajo
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) && entity.IdCentroTrabajoSource != null)
			{
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				// The saved work centre's key overwrites IdCentroTrabajo.
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region Clientes
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				// The saved client's key overwrites IdCliente.
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				// The saved department's key overwrites IdDepartamento.
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdResponsableProyectoSource", deepSaveType, innerList) && entity.IdResponsableProyectoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableProyectoSource);
				// The responsible person is saved through the Empleados provider, and its
				// IdEmpleado becomes IdResponsableProyecto.
				entity.IdResponsableProyecto = entity.IdResponsableProyectoSource.IdEmpleado;
			}
			#endregion 
			
			#region Prioridad
			if (CanDeepSave(entity, "Prioridad|IdPrioridadSource", deepSaveType, innerList) && entity.IdPrioridadSource != null)
			{
				DataRepository.PrioridadProvider.Save(transactionManager, entity.IdPrioridadSource);
				// The saved priority's key overwrites IdPrioridad.
				entity.IdPrioridad = entity.IdPrioridadSource.IdPrioridad;
			}
			#endregion 
			
			#region Proveedor
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				// The saved supplier's key overwrites IdProveedor.
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			#region TipoComision
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) && entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				// TipoComision is the one non-nullable foreign key; it is overwritten with the
				// saved source's value.
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			#endregion 
			
			#region TipoProyecto
			if (CanDeepSave(entity, "TipoProyecto|IdTipoProyectoSource", deepSaveType, innerList) && entity.IdTipoProyectoSource != null)
			{
				DataRepository.TipoProyectoProvider.Save(transactionManager, entity.IdTipoProyectoSource);
				// The saved project type's key overwrites IdTipoProyecto; this is the last parent.
				entity.IdTipoProyecto = entity.IdTipoProyectoSource.IdTipoProyecto;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
			{
				// The root is saved here, between parents and children, unless it is marked
				// deleted; a deleted root is saved at the very end instead, after its children.
				this.Save(transactionManager, entity);
			}

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<Contactos>
				// CanDeepSave receives the collection itself, not the entity. The contacts reached
				// through ContactoProyecto are saved immediately through the Contactos provider,
				// before the link rows are handled, and their DeepSave is then queued like the
				// other collections.
				if (CanDeepSave(entity.IdContactoContactosCollection_From_ContactoProyecto, "List<Contactos>|IdContactoContactosCollection_From_ContactoProyecto", deepSaveType, innerList))
				{
					// A collection with no current items and no deleted items is neither saved nor
					// queued; one holding only deletions still is, so removals reach the database.
					if (entity.IdContactoContactosCollection_From_ContactoProyecto.Count > 0 || entity.IdContactoContactosCollection_From_ContactoProyecto.DeletedItems.Count > 0)
					{
						DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoContactosCollection_From_ContactoProyecto);
						
						deepHandles.Add("IdContactoContactosCollection_From_ContactoProyecto",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< Contactos >) DataRepository.ContactosProvider.DeepSave,
							new object[] { transactionManager, entity.IdContactoContactosCollection_From_ContactoProyecto, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region FacturacionEntreCentros>
			if (CanDeepSave(entity.FacturacionEntreCentrosCollection, "List<FacturacionEntreCentros>|FacturacionEntreCentrosCollection", deepSaveType, innerList))
			{
				// Before queuing, every child gets the project key: from its own IdProyectoSource
				// when one is attached, otherwise from the root. For example, a child with no
				// source under project 'P1' gets IdProyecto 'P1'.
				foreach (FacturacionEntreCentros child in entity.FacturacionEntreCentrosCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				// Unlike DeepLoad, a collection holding only DeletedItems is still queued.
				if (entity.FacturacionEntreCentrosCollection.Count > 0 || entity.FacturacionEntreCentrosCollection.DeletedItems.Count > 0)
				{
					// DeepSaveHandle<T> selects the collection DeepSave overload; its argument
					// array has no deep flag, unlike the load handles.
					deepHandles.Add("FacturacionEntreCentrosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturacionEntreCentros >) DataRepository.FacturacionEntreCentrosProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionEntreCentrosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region PedidosCompra>
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				// Purchase orders take the project key the same way.
				foreach (PedidosCompra child in entity.PedidosCompraCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region CosteProyecto>
			if (CanDeepSave(entity.CosteProyectoCollection, "List<CosteProyecto>|CosteProyectoCollection", deepSaveType, innerList))
			{
				// Project costs take the project key the same way.
				foreach (CosteProyecto child in entity.CosteProyectoCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.CosteProyectoCollection.Count > 0 || entity.CosteProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CosteProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< CosteProyecto >) DataRepository.CosteProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.CosteProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region MuestraCalidad>
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList))
			{
				// Quality samples take the project key the same way.
				foreach (MuestraCalidad child in entity.MuestraCalidadCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region Pedidos>
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				// Orders take the project key the same way.
				foreach (Pedidos child in entity.PedidosCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
			
			#region Ofertas>
			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList))
			{
				// Offers take the project key the same way.
				foreach (Ofertas child in entity.OfertasCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
			
			#region ParteOTM>
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				// Work-order parts take the project key the same way.
				foreach (ParteOTM child in entity.ParteOTMCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
			
			#region Muestra>
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList))
			{
				// Samples take the project key the same way.
				foreach (Muestra child in entity.MuestraCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Muestra >) DataRepository.MuestraProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region ContactoProyecto>
			if (CanDeepSave(entity.ContactoProyectoCollection, "List<ContactoProyecto>|ContactoProyectoCollection", deepSaveType, innerList))
			{
				foreach (ContactoProyecto child in entity.ContactoProyectoCollection)
				{
					// ContactoProyecto children take IdProyecto from a source project, or else from
					// the root, as in the other collections. IdContacto is refreshed from the
					// attached contact.
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
					
					if (child.IdContactoSource != null)
					{
						// Without an attached contact, the child keeps whatever IdContacto it
						// already had.
						child.IdContacto = child.IdContactoSource.IdContacto;
					}
				}

				if (entity.ContactoProyectoCollection.Count > 0 || entity.ContactoProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContactoProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ContactoProyecto >) DataRepository.ContactoProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ContactoProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region Facturas>
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
			{
				// Invoices take the project key the same way.
				foreach (Facturas child in entity.FacturasCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Facturas >) DataRepository.FacturasProvider.DeepSave,
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region AlbaranCompra>
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				// Purchase delivery notes take the project key the same way.
				foreach (AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
			
			#region OTM>
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
			{
				// Work orders take the project key the same way.
				foreach (OTM child in entity.OTMCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region Albaranes>
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				// Delivery notes take the project key the same way.
				foreach (Albaranes child in entity.AlbaranesCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
			
			#region SeguimientoComercial>
			if (CanDeepSave(entity.SeguimientoComercialCollection, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepSaveType, innerList))
			{
				// Commercial follow-ups take the project key the same way.
				foreach (SeguimientoComercial child in entity.SeguimientoComercialCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.SeguimientoComercialCollection.Count > 0 || entity.SeguimientoComercialCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SeguimientoComercial >) DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region FacturaCompra>
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList))
			{
				// Purchase invoices take the project key the same way.
				foreach (FacturaCompra child in entity.FacturaCompraCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region ContratosCompra>
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				// Purchase contracts take the project key the same way.
				foreach (ContratosCompra child in entity.ContratosCompraCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
			
			#region GastoEmpleado>
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList))
			{
				// Employee expenses take the project key the same way.
				foreach (GastoEmpleado child in entity.GastoEmpleadoCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region Incidencia>
			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList))
			{
				// Incidents take the project key the same way.
				foreach (Incidencia child in entity.IncidenciaCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
					}
				}

				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.IncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region Contratos>
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				// Contracts take the project key the same way; the last collection before the
				// queued saves run.
				foreach (Contratos child in entity.ContratosCollection)
				{
					if (child.IdProyectoSource != null)
					{
						child.IdProyecto = child.IdProyectoSource.IdProyecto;
					}
					else
					{
						child.IdProyecto = entity.IdProyecto;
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
	
				
			// Call deep loaded handles for collections loaded only 1 leve 
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				 // Queued child saves run only after a non-deleted root has been saved, so the
				 // children written here come after the project row. Order among collections
				 // follows dictionary enumeration. An exception inside one handler arrives wrapped
				 // in TargetInvocationException, stops the rest, and the deleted-root save below
				 // is then not reached.
				 pair.Key.DynamicInvoke(pair.Value as Object[]);	
			}
				
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
			{
				// A deleted root is saved last, once its child collections, including their
				// deletions, have been processed.
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			// The result does not reflect the outcome of any Save; failures show up only as
			// exceptions.
			return true;
		}
		#endregion

	} // end class
} // end namespace
