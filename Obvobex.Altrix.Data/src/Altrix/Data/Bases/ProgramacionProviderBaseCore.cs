/*
 * Reads and writes rows of the Programacion table through named stored procedures, turning each
 * result row into a Programacion entity and each entity back into command parameters. Every
 * operation builds a fresh SqlDatabase from the stored connection string. It then runs its command
 * through the supplied TransactionManager or, when that argument is null, straight against that
 * database. Every query method passes its reader to the static Fill method, which maps columns by
 * ordinal, adds any configured custom fields and marks each entity unchanged. The insert and
 * update paths keep OriginalIdProgramacion equal to IdProgramacion after writing. DeepLoad and
 * DeepSave walk two parent references and four child collections through other providers in
 * DataRepository, queuing the recursive calls on child collections until the direct work on all
 * four has run.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class implementation for the ProgramacionProvider class.
	///</summary>
	public class ProgramacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Programacion, Obvobex.Altrix.Model.ProgramacionKey>
	{
		/// <summary>
		/// Source for every SqlDatabase and the fallback SqlBulkCopy this class creates; it is read
		/// anew on each call, so a change made through ConnectionString takes effect on the next
		/// operation only.
		/// </summary>
		private string _connectionString = null;
			
		///<summary>
		///	Initializes a new instance of the ProgramacionProviderBaseCore class.
		///</summary>
		public ProgramacionProviderBaseCore(string connectionString)
		{
			// The value is kept as given; the constructor opens nothing, and no check is made on
			// null or empty text.
			_connectionString = connectionString;
		}
		
		#region Connection String
		///<summary>
		///	Gets the connection string.
		///</summary>
		/// <value>The connection string</value>
		public string ConnectionString
		{
			get { return _connectionString; }	
			// Setting this replaces the connection source for all later calls on this instance,
			// including the non-transactional branch of BulkInsert.
			set { _connectionString = value; }
		}
		#endregion
		
		#region GetAll
		
		///<summary>
		///	Gets All Programacion objects.
		///	<br />
		/// </summary>
		/// <returns>A <see cref="TList<Programacion>"/> class object.</returns>
		public override Obvobex.Altrix.Model.TList<Programacion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call ties this query to whatever connection string the field
			// holds at this moment.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters; its columns must come back in
			// ProgramacionColumn order because Fill reads them by ordinal, not by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_Get_List");
			
			IDataReader reader = null;
			// The list is created before the events so OnDataRequesting, OnDataRequested, Fill and
			// the caller all work on this one instance.
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			
			try
			{
				// The requesting event fires before execution, so handlers receive the command
				// before it runs.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				// With a transaction manager the command is handed to the manager instead of the
				// database built above; a null manager selects the plain database path.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// A result with no rows leaves the list empty, so GetAll returns an empty list,
				// never null.
				Fill(reader, entityList);
				// The requested event fires only when execution and Fill both succeed; an
				// exception jumps to the finally block and skips it.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));				
			}
			finally
			{
				if (reader != null)
				{
					// Closing in finally releases the reader even when Fill throws part way, for
					// example when a column arrives with an unexpected type and a cast fails.
					reader.Close();
				}

				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region GetByIdComandoProgramadoFromProgramacionComando
		
		/// <summary>
		///	Gets a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />FK_ProgramacionComando_ComandoProgramado
		/// <br />
		///	Filter: IdComandoProgramado = 0
		///	<br />
		///	Primary key(s): IdProgramacion If the method finds the unique 
		/// </summary>
		/// <returns>TList of Programacion</returns>
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdComandoProgramadoFromProgramacionComando(System.Int64 _idComandoProgramado)
		{
			// Passing null as the manager selects the non-transactional branch of the two-argument
			// overload.
			return GetByIdComandoProgramadoFromProgramacionComando(null, _idComandoProgramado);
		}
		
		/// <summary>
		///	Gets a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />FK_ProgramacionComando_ComandoProgramado
		/// <br />
		///	Filter: IdComandoProgramado = 0
		///	<br />
		///	Primary key(s): IdProgramacion If the method finds the unique 
		///	instance in the database, the containing object is returned. If the unique instance is not found in the database,
		///	null is returned
		/// </summary>
		/// <remarks>
		///	
		///	Returns a <see cref="TList<Programacion>"/> instance.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdComandoProgramadoFromProgramacionComando(TransactionManager transactionManager, System.Int64 _idComandoProgramado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Rows come from the procedure that follows the ProgramacionComando link, filtered by
			// the id bound just below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_GetByIdComandoProgramadoFromProgramacionComando");
			
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			
			// The id is bound as DbType.Int64 to match the long argument, unlike IdProgramacion,
			// which this class binds as Int32.
			database.AddInParameter(commandWrapper, "@IdComandoProgramado", DbType.Int64, _idComandoProgramado);
						// Here the requesting event fires before the try block, so an exception
						// from a handler propagates with no reader yet to close.
						OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdComandoProgramadoFromProgramacionComando", entityList));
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
				// Several rows may come back, one per linked Programacion; an id with no links
				// yields an empty list rather than null, whatever the summary above says.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdComandoProgramadoFromProgramacionComando", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
            }

			return entityList;
		}
		
		#endregion
		
		#region GetByIdOTMFromProgramacionOTM
		
		/// <summary>
		///	Gets a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />FK_ProgramacionOTM_OTM
		/// <br />
		///	Filter: IdOTM = 0
		///	<br />
		///	Primary key(s): IdProgramacion If the method finds the unique 
		/// </summary>
		/// <returns>TList of Programacion</returns>
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdOTMFromProgramacionOTM(System.Int64 _idOTM)
		{
			// Forwards null as the manager, so the two-argument overload runs the command directly
			// against the database.
			return GetByIdOTMFromProgramacionOTM(null, _idOTM);
		}
		
		/// <summary>
		///	Gets a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />FK_ProgramacionOTM_OTM
		/// <br />
		///	Filter: IdOTM = 0
		///	<br />
		///	Primary key(s): IdProgramacion If the method finds the unique 
		///	instance in the database, the containing object is returned. If the unique instance is not found in the database,
		///	null is returned
		/// </summary>
		/// <remarks>
		///	
		///	Returns a <see cref="TList<Programacion>"/> instance.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdOTMFromProgramacionOTM(TransactionManager transactionManager, System.Int64 _idOTM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Rows come from the procedure that follows the ProgramacionOTM link, filtered by the
			// IdOTM parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_GetByIdOTMFromProgramacionOTM");
			
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			
			// IdOTM is bound as a 64-bit integer named @IdOTM, matching the long argument.
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
						OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTMFromProgramacionOTM", entityList));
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
				// The filled list may hold any number of Programacion rows linked to the given
				// OTM, including none.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTMFromProgramacionOTM", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
            }

			return entityList;
		}
		
		#endregion
		
		#region Delete Methods

		#region DeleteByIdProgramacion
		
		/// <summary>
		/// Deletes a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />Programacion_PK
		/// <br />
		///	Primary Key: IdProgramacion
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionKey key)
		{
			// The key is unwrapped to IdProgramacion; a null key throws NullReferenceException
			// before any command is built.
			return Delete(transactionManager, key.IdProgramacion);
		}
		
		/// <summary>
		/// Deletes a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />Programacion_PK
		/// <br />
		///	Primary Key: IdProgramacion
		/// </summary>
		/// <param name="_idProgramacion"></param>
		public bool Delete(System.Int32 _idProgramacion)
		{
			// Forwards null as the manager, choosing the plain database path in the overload
			// below.
			return Delete(null, _idProgramacion);
		}
		
		/// <summary>
		/// Deletes a row from the Programacion table using the following unique index(es):
		/// <br />
		/// <br />Programacion_PK
		/// <br />
		///	Primary Key: IdProgramacion
		/// </summary>
		/// <param name="_idProgramacion"></param>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_Delete");
			
			// The key is bound as DbType.Int32, the same type GetByIdProgramacion uses for
			// lookups.
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, _idProgramacion);
			// Delete event arguments carry only the command and the method name, with no entity or
			// list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// No reader is opened here, so there is no try/finally; an exception from execution
			// skips OnDataRequested and propagates.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A count of 0 means the procedure reported no affected row, so the answer is false;
			// deleting an id that is not present gives this result.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any non-zero count maps to true: 1 gives true, and Convert.ToBoolean also turns a
			// negative count such as -1 into true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdParametroMantenimiento

		/// <summary>
		///	This method wrap the 'Programacion_GetByIdParametroMantenimiento' stored procedure. 
		/// <br />
		/// <br />
		///		
		/// </summary> 
		///<returns>A <see cref="TList<Programacion>"/> instance.</returns> 
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdParametroMantenimiento(System.Nullable<System.Int32> _idParametroMantenimiento)
		{
			// Forwards null as the manager; the nullable id is passed on unchanged, including when
			// it has no value.
			return GetByIdParametroMantenimiento(null, _idParametroMantenimiento);
		}
		
		/// <summary>
		///	This method wrap the 'Programacion_GetByIdParametroMantenimiento' stored procedure. 
		/// <br />
		/// <br />
		///		
		/// </summary>
		/// <returns>A <see cref="TList<Programacion>"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdParametroMantenimiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idParametroMantenimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Rows come from the procedure filtered by IdParametroMantenimiento; the result can
			// hold many rows.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_GetByIdParametroMantenimiento");
			
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			
			// The nullable int is handed to AddInParameter as is, typed DbType.Int32, with no
			// conversion to DBNull in this method.
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
						OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", entityList));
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
				// Each matching row becomes one entity; no match gives an empty list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
            }

			return entityList;
		}
		
		#endregion
		
		#region GetByIdUnidadBase

		/// <summary>
		///	This method wrap the 'Programacion_GetByIdUnidadBase' stored procedure. 
		/// <br />
		/// <br />
		///		
		/// </summary> 
		///<returns>A <see cref="TList<Programacion>"/> instance.</returns> 
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Forwards null as the manager, so the string lookup runs outside any transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	This method wrap the 'Programacion_GetByIdUnidadBase' stored procedure. 
		/// <br />
		/// <br />
		///		
		/// </summary>
		/// <returns>A <see cref="TList<Programacion>"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Programacion> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Rows come from the procedure filtered by the string IdUnidadBase.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_GetByIdUnidadBase");
			
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			
			// The id is bound as DbType.String exactly as given; this method adds no length limit
			// or null substitution.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
						OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", entityList));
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
				// Fill maps each matching row; an unknown unit id yields an empty list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
            }

			return entityList;
		}
		
		#endregion
		
		#endregion

		#region Get By Index Functions

		#region GetByIdProgramacion
		
		///<summary>
		///	Gets a row from the Programacion table using the following unique index(es):
		///	<br />
		///	<br />
		///	Programacion_PK
		///	<br />
		///	Primary Key: IdProgramacion
		/// If the unique instance is found in the database, 
		///	the containing entity object is returned. If the instance is not found in the database,
		///	null is returned.
		///	<br />
		/// </summary>
		public override Obvobex.Altrix.Model.Programacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionKey key)
		{
			// Get by key delegates to GetByIdProgramacion, so the same rule applies: null for no
			// match and a DataException for more than one.
			return GetByIdProgramacion(transactionManager, key.IdProgramacion);
		}
		
		/// <summary>
		/// 	Gets rows from the Programacion table using the Programacion_PK stored procedure.
		///	<br />
		/// </summary>
		/// <returns>A TList of Programacion objects.</returns>
		public Obvobex.Altrix.Model.Programacion GetByIdProgramacion(TransactionManager transactionManager, System.Int32 _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses the primary-key procedure; the returned row count decides the outcome after the
			// reader is closed.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_GetByIdProgramacion");
			
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			
			// The key is bound as Int32, matching the int argument.
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, _idProgramacion);
						// The requesting event receives the list, which is still empty at this
						// point.
						OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProgramacion", entityList));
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
				// Rows are gathered into a list first so the count can be checked once the reader
				// has been closed.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProgramacion", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
            }

				// Exactly one row returns that entity; zero rows return null; any larger count,
				// e.g. 2, falls through to the exception below.
				if (entityList.Count == 1)
				{
					return entityList[0];
				}
				else if (entityList.Count == 0)
				{
					return null;
				}

				// Reached only when two or more rows came back, meaning the key did not identify a
				// single row.
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion

		#endregion

		#region Load Methods
		
		/// <summary>
		/// Fill a TList&lt;Programacion&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"> An open <see cref="IDataReader"/> to get the data from. </param>
		/// <param name="rows"> The collection to fill with the DataReader's data. </param>
		/// <returns> A <see cref="TList&lt;Programacion&gt;"/> instance filled with the DataReader's data. </returns>
		public static TList<Programacion> Fill(IDataReader reader, TList<Programacion> rows)
		{
			// Custom field definitions are fetched once per Fill call, not per row; each entry's
			// Campo names an extra result column read by name after the fixed columns.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Programacion));
		
			// List change notifications are off while rows are appended, so bound listeners are
			// not notified row by row; they are turned back on after the loop.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				// Entity events are suppressed while properties are assigned from the reader and
				// re-enabled once the entity is complete.
				Programacion c = new Programacion();
				c.SuppressEntityEvents = true;
				// Each ordinal is the ProgramacionColumn value minus one because reader ordinals
				// start at zero; a member with value 3 reads column 2. The procedure's column
				// order must therefore follow the enum order.
				c.IdProgramacion = (Int32)reader[((int)ProgramacionColumn.IdProgramacion - 1)];
				// Recording the loaded key as the original gives Update the key this row was read
				// under, even if IdProgramacion is later changed in memory.
				c.OriginalIdProgramacion = c.IdProgramacion;
				// Columns that may be NULL are checked with IsDBNull first and become null.
				// Columns cast directly, such as TipoProgramacion, must never be NULL, because
				// unboxing DBNull throws InvalidCastException.
				c.Programacion = (reader.IsDBNull(((int)ProgramacionColumn.Programacion - 1)))?null:(System.String)reader[((int)ProgramacionColumn.Programacion - 1)];
				c.TipoProgramacion = (Int32)reader[((int)ProgramacionColumn.TipoProgramacion - 1)];
				c.Intervalo = (Int32)reader[((int)ProgramacionColumn.Intervalo - 1)];
				c.DiasSemana = (Int32)reader[((int)ProgramacionColumn.DiasSemana - 1)];
				c.DiaMes = (Int32)reader[((int)ProgramacionColumn.DiaMes - 1)];
				c.Meses = (Int32)reader[((int)ProgramacionColumn.Meses - 1)];
				c.FechaInicio = (DateTime)reader[((int)ProgramacionColumn.FechaInicio - 1)];
				// Nullable date and int columns are cast to nullable types, so a NULL FechaFin
				// becomes null rather than a default DateTime.
				c.FechaFin = (reader.IsDBNull(((int)ProgramacionColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)ProgramacionColumn.FechaFin - 1)];
				c.IdParametroMantenimiento = (reader.IsDBNull(((int)ProgramacionColumn.IdParametroMantenimiento - 1)))?null:(System.Int32?)reader[((int)ProgramacionColumn.IdParametroMantenimiento - 1)];
				c.Operador = (Int32)reader[((int)ProgramacionColumn.Operador - 1)];
				c.AvisoPrevio = (Boolean)reader[((int)ProgramacionColumn.AvisoPrevio - 1)];
				c.DiasAvisoPrevio = (Int32)reader[((int)ProgramacionColumn.DiasAvisoPrevio - 1)];
				c.EstadoRecurrencia = (Int32)reader[((int)ProgramacionColumn.EstadoRecurrencia - 1)];
				c.MaxOcurrencias = (Int32)reader[((int)ProgramacionColumn.MaxOcurrencias - 1)];
				c.IdRecurrencia = (reader.IsDBNull(((int)ProgramacionColumn.IdRecurrencia - 1)))?null:(System.Int32?)reader[((int)ProgramacionColumn.IdRecurrencia - 1)];
				c.Anclaje = (Boolean)reader[((int)ProgramacionColumn.Anclaje - 1)];
				c.HoraInicio = (reader.IsDBNull(((int)ProgramacionColumn.HoraInicio - 1)))?null:(System.DateTime?)reader[((int)ProgramacionColumn.HoraInicio - 1)];
				c.TipoFechaInicioTarea = (Int32)reader[((int)ProgramacionColumn.TipoFechaInicioTarea - 1)];
				c.Laborable = (Boolean)reader[((int)ProgramacionColumn.Laborable - 1)];
				// Unboxing needs the exact stored type, so MargenValido must arrive as a decimal
				// and the int columns as 32-bit integers.
				c.MargenValido = (Decimal)reader[((int)ProgramacionColumn.MargenValido - 1)];
				c.IdUnidadBase = (System.String)reader[((int)ProgramacionColumn.IdUnidadBase - 1)];
				c.ValorProgramacion = (reader.IsDBNull(((int)ProgramacionColumn.ValorProgramacion - 1)))?null:(System.String)reader[((int)ProgramacionColumn.ValorProgramacion - 1)];
				c.EmailPrevio = (Boolean)reader[((int)ProgramacionColumn.EmailPrevio - 1)];
				c.EmailRetraso = (Boolean)reader[((int)ProgramacionColumn.EmailRetraso - 1)];
				c.ListaDistribucion = (reader.IsDBNull(((int)ProgramacionColumn.ListaDistribucion - 1)))?null:(System.String)reader[((int)ProgramacionColumn.ListaDistribucion - 1)];
				c.ListaDistribucionAviso = (reader.IsDBNull(((int)ProgramacionColumn.ListaDistribucionAviso - 1)))?null:(System.String)reader[((int)ProgramacionColumn.ListaDistribucionAviso - 1)];
				if (customFields != null)
				{
					foreach(LineaTabla column in customFields)
					{
						// Custom values are found by name with GetOrdinal, so a configured field
						// missing from the result throws; values, including DBNull, are stored
						// without conversion.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				// AcceptChanges runs after every field is set, so the values just loaded become
				// the entity's baseline.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				// Each entity is added only after its events are re-enabled, so it enters the list
				// fully loaded.
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
		
			// The list passed in is the one returned, so callers may keep using their own
			// reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Programacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> An open <see cref="IDataReader"/> to get the data from. </param>
		/// <param name="entity"> The entity object to refresh. </param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Programacion entity)
		{
			// Only the first row is consumed; an empty reader leaves the entity unchanged and
			// skips AcceptChanges.
			if (!reader.Read()) return;
		
			entity.IdProgramacion = (Int32)reader[((int)ProgramacionColumn.IdProgramacion - 1)];
			// The original key is read by column name while the current key is read by ordinal;
			// both must resolve to the same column for the two ids to agree.
			entity.OriginalIdProgramacion = (Int32)reader["IdProgramacion"];
			entity.Programacion = (reader.IsDBNull(((int)ProgramacionColumn.Programacion - 1)))?null:(System.String)reader[((int)ProgramacionColumn.Programacion - 1)];
			entity.TipoProgramacion = (Int32)reader[((int)ProgramacionColumn.TipoProgramacion - 1)];
			entity.Intervalo = (Int32)reader[((int)ProgramacionColumn.Intervalo - 1)];
			entity.DiasSemana = (Int32)reader[((int)ProgramacionColumn.DiasSemana - 1)];
			entity.DiaMes = (Int32)reader[((int)ProgramacionColumn.DiaMes - 1)];
			entity.Meses = (Int32)reader[((int)ProgramacionColumn.Meses - 1)];
			entity.FechaInicio = (DateTime)reader[((int)ProgramacionColumn.FechaInicio - 1)];
			entity.FechaFin = (reader.IsDBNull(((int)ProgramacionColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)ProgramacionColumn.FechaFin - 1)];
			entity.IdParametroMantenimiento = (reader.IsDBNull(((int)ProgramacionColumn.IdParametroMantenimiento - 1)))?null:(System.Int32?)reader[((int)ProgramacionColumn.IdParametroMantenimiento - 1)];
			entity.Operador = (Int32)reader[((int)ProgramacionColumn.Operador - 1)];
			entity.AvisoPrevio = (Boolean)reader[((int)ProgramacionColumn.AvisoPrevio - 1)];
			entity.DiasAvisoPrevio = (Int32)reader[((int)ProgramacionColumn.DiasAvisoPrevio - 1)];
			entity.EstadoRecurrencia = (Int32)reader[((int)ProgramacionColumn.EstadoRecurrencia - 1)];
			entity.MaxOcurrencias = (Int32)reader[((int)ProgramacionColumn.MaxOcurrencias - 1)];
			entity.IdRecurrencia = (reader.IsDBNull(((int)ProgramacionColumn.IdRecurrencia - 1)))?null:(System.Int32?)reader[((int)ProgramacionColumn.IdRecurrencia - 1)];
			entity.Anclaje = (Boolean)reader[((int)ProgramacionColumn.Anclaje - 1)];
			entity.HoraInicio = (reader.IsDBNull(((int)ProgramacionColumn.HoraInicio - 1)))?null:(System.DateTime?)reader[((int)ProgramacionColumn.HoraInicio - 1)];
			entity.TipoFechaInicioTarea = (Int32)reader[((int)ProgramacionColumn.TipoFechaInicioTarea - 1)];
			entity.Laborable = (Boolean)reader[((int)ProgramacionColumn.Laborable - 1)];
			entity.MargenValido = (Decimal)reader[((int)ProgramacionColumn.MargenValido - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)ProgramacionColumn.IdUnidadBase - 1)];
			entity.ValorProgramacion = (reader.IsDBNull(((int)ProgramacionColumn.ValorProgramacion - 1)))?null:(System.String)reader[((int)ProgramacionColumn.ValorProgramacion - 1)];
			entity.EmailPrevio = (Boolean)reader[((int)ProgramacionColumn.EmailPrevio - 1)];
			entity.EmailRetraso = (Boolean)reader[((int)ProgramacionColumn.EmailRetraso - 1)];
			entity.ListaDistribucion = (reader.IsDBNull(((int)ProgramacionColumn.ListaDistribucion - 1)))?null:(System.String)reader[((int)ProgramacionColumn.ListaDistribucion - 1)];
			entity.ListaDistribucionAviso = (reader.IsDBNull(((int)ProgramacionColumn.ListaDistribucionAviso - 1)))?null:(System.String)reader[((int)ProgramacionColumn.ListaDistribucionAviso - 1)];
			// This overload refreshes only the fixed columns and leaves CustomFields as they were
			// before marking the entity unchanged.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Programacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> The <see cref="DataSet"/> containing the new data. </param>
		/// <param name="entity"> The entity object to refresh. </param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Programacion entity)
		{
			// Only the first row of the first table is used; an empty DataSet or empty table
			// throws before any property is changed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so this overload does not depend on column order the
			// way the reader overload does.
			entity.IdProgramacion = (int)dataRow["IdProgramacion"];
			entity.OriginalIdProgramacion = (int)dataRow["IdProgramacion"];
			// Convert.IsDBNull guards each nullable column; the others are unboxed directly and
			// need their exact stored type, such as int for TipoProgramacion.
			entity.Programacion = Convert.IsDBNull(dataRow["Programacion"]) ? null : (System.String)dataRow["Programacion"];
			entity.TipoProgramacion = (int)dataRow["TipoProgramacion"];
			entity.Intervalo = (int)dataRow["Intervalo"];
			entity.DiasSemana = (int)dataRow["DiasSemana"];
			entity.DiaMes = (int)dataRow["DiaMes"];
			entity.Meses = (int)dataRow["Meses"];
			entity.FechaInicio = (System.DateTime)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.IdParametroMantenimiento = Convert.IsDBNull(dataRow["IdParametroMantenimiento"]) ? null : (System.Int32?)dataRow["IdParametroMantenimiento"];
			entity.Operador = (int)dataRow["Operador"];
			entity.AvisoPrevio = (bool)dataRow["AvisoPrevio"];
			entity.DiasAvisoPrevio = (int)dataRow["DiasAvisoPrevio"];
			entity.EstadoRecurrencia = (int)dataRow["EstadoRecurrencia"];
			entity.MaxOcurrencias = (int)dataRow["MaxOcurrencias"];
			entity.IdRecurrencia = Convert.IsDBNull(dataRow["IdRecurrencia"]) ? null : (System.Int32?)dataRow["IdRecurrencia"];
			entity.Anclaje = (bool)dataRow["Anclaje"];
			entity.HoraInicio = Convert.IsDBNull(dataRow["HoraInicio"]) ? null : (System.DateTime?)dataRow["HoraInicio"];
			entity.TipoFechaInicioTarea = (int)dataRow["TipoFechaInicioTarea"];
			entity.Laborable = (bool)dataRow["Laborable"];
			entity.MargenValido = (decimal)dataRow["MargenValido"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.ValorProgramacion = Convert.IsDBNull(dataRow["ValorProgramacion"]) ? null : (System.String)dataRow["ValorProgramacion"];
			entity.EmailPrevio = (bool)dataRow["EmailPrevio"];
			entity.EmailRetraso = (bool)dataRow["EmailRetraso"];
			entity.ListaDistribucion = Convert.IsDBNull(dataRow["ListaDistribucion"]) ? null : (System.String)dataRow["ListaDistribucion"];
			entity.ListaDistribucionAviso = Convert.IsDBNull(dataRow["ListaDistribucionAviso"]) ? null : (System.String)dataRow["ListaDistribucionAviso"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections 1 REST call only.
		/// <para>
		/// Deep Loaded property collections are ignored when calling base Save methods in data wrapper.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Programacion"/> object to load.</param>
		/// <param name="deep">Boolean. True = Deep Load, False to Shallow Load</param>
		/// <param name="deepLoadType">Enumeration of the Deep Load Type: Includes, Excludes, Exclusive</param>
		/// <param name="childTypes">
		/// Type array to Include or Exclude child object loading. 
		/// <example>ParentBusinessObject.DeepLoad(transaction, false, DeepLoadType.IncludeChildren, typeof(Employee), typeof(Order));</example>
		/// </param>
		/// <param name="innerList">A Hashtable of child property of type collection already loaded to exclude from deep loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Programacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
			
			#region PROPERTIES
			
			#region IdParametroMantenimientoSource
			// A parent is fetched only when CanDeepLoad accepts the 'Type|Property' key and the
			// property is still empty, so a parent that is already set is not reloaded.
			if (CanDeepLoad(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepLoadType, innerList) 
				&& entity.IdParametroMantenimientoSource == null)
			{
				// A null IdParametroMantenimiento is looked up as 0 through the ?? operator.
				entity.IdParametroMantenimientoSource = DataRepository.ParametroMantenimientoProvider.GetByIdParametroMantenimiento(transactionManager, (entity.IdParametroMantenimiento ?? 0));
				
				if (deep && entity.IdParametroMantenimientoSource != null)
				{
					// SkipChildren is raised only around the parent's own recursive DeepLoad and
					// lowered right after it returns.
					innerList.SkipChildren = true;
					DataRepository.ParametroMantenimientoProvider.DeepLoad(transactionManager, entity.IdParametroMantenimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion
			
			#region IdUnidadBaseSource
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is passed through as is, with no substitution for null, unlike the
				// maintenance id above.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion

			#endregion
			
			#region CHILD COLLECTIONS
			// Recursive deep loads of the child collections are queued here, keyed by property
			// name, and run only after all four collections have been fetched.
			Dictionary<string, KeyValuePair<Delegate, object>> lists = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region IdOTMOTMCollection_From_ProgramacionOTM
			if (CanDeepLoad(entity, "List<OTM>|IdOTMOTMCollection_From_ProgramacionOTM", deepLoadType, innerList))
			{
				// Collections are reassigned whenever CanDeepLoad allows it, even when already
				// loaded, unlike the parent references above.
				entity.IdOTMOTMCollection_From_ProgramacionOTM = DataRepository.OTMProvider.GetByIdProgramacionFromProgramacionOTM(transactionManager, entity.IdProgramacion);

				if (deep && entity.IdOTMOTMCollection_From_ProgramacionOTM != null)
				{
					// The delegate and its argument array are stored rather than called, so
					// recursion into the OTM items waits until every collection of this entity is
					// in place.
					lists.Add("IdOTMOTMCollection_From_ProgramacionOTM", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepLoad,	new object[] { transactionManager, entity.IdOTMOTMCollection_From_ProgramacionOTM, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
				
			#region IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando
			if (CanDeepLoad(entity, "List<ComandoProgramado>|IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando", deepLoadType, innerList))
			{
				// The command list is read from the ComandoProgramado provider through the
				// ProgramacionComando link, using this entity's IdProgramacion.
				entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando = DataRepository.ComandoProgramadoProvider.GetByIdProgramacionFromProgramacionComando(transactionManager, entity.IdProgramacion);

				if (deep && entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando != null)
				{
					lists.Add("IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ComandoProgramado>) DataRepository.ComandoProgramadoProvider.DeepLoad,	new object[] { transactionManager, entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 

			#region ProgramacionOTMCollection
			if (CanDeepLoad(entity, "List<ProgramacionOTM>|ProgramacionOTMCollection", deepLoadType, innerList))
			{
				// Link rows themselves are loaded by IdProgramacion, separately from the OTM
				// entities they point to.
				entity.ProgramacionOTMCollection = DataRepository.ProgramacionOTMProvider.GetByIdProgramacion(transactionManager, entity.IdProgramacion);

				if (deep && entity.ProgramacionOTMCollection != null)
				{
					lists.Add("ProgramacionOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ProgramacionOTM>) DataRepository.ProgramacionOTMProvider.DeepLoad,	new object[] { transactionManager, entity.ProgramacionOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
				
			#region ProgramacionComandoCollection
			if (CanDeepLoad(entity, "List<ProgramacionComando>|ProgramacionComandoCollection", deepLoadType, innerList))
			{
				entity.ProgramacionComandoCollection = DataRepository.ProgramacionComandoProvider.GetByIdProgramacion(transactionManager, entity.IdProgramacion);

				if (deep && entity.ProgramacionComandoCollection != null)
				{
					lists.Add("ProgramacionComandoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ProgramacionComando>) DataRepository.ProgramacionComandoProvider.DeepLoad,	new object[] { transactionManager, entity.ProgramacionComandoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			// DynamicInvoke unpacks each stored object array as the arguments of the matching
			// DeepLoad, in the order the array was built.
			foreach (KeyValuePair<Delegate, object> kvp in lists.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			lists = null;
			#endregion 
		}
		#endregion
		
		
		#region Find By Methods
		/// <summary>
		/// Gets rows from the datasource based on the parameters passed. The type of parameterized query determines how the parameters are applied e.g. for and "=" wuery the parameters are AND'ed.
		/// </summary>
		/// <param name="parameters"> The parameters to be applied to the select statement. </param>
		/// <returns> A <see cref="TList`Programacion`"/> instance. </returns>
		public override TList<Programacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection is replaced by an empty one, so GetCommandWrapper and
			// the loop below always get a collection and, in that case, no parameters are bound.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the column enum, the filters and the order-by
			// text; the same filters are then bound one by one as input parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_Find_Dynamic", typeof(ProgramacionColumn), sqlParams, orderBy);
			
				SqlFilterParameter filter;
				
				for(int i = 0; i < sqlParams.Count; ++i)
				{
					filter = sqlParams[i];
					// Each filter supplies its own parameter name, DbType and value, so the
					// parameter list follows the collection's order exactly.
					database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
				}
			
			TList<Obvobex.Altrix.Model.Programacion> entityList = new TList<Obvobex.Altrix.Model.Programacion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				// Matching rows pass through the same Fill as every other query, including the
				// custom fields.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion

		#region Custom Methods
		
		/// <summary>
		/// Inserts multiple rows into the DataSource by making multiple database calls.
		/// </summary>
		/// <param name="entities">The <see cref="TList`Programacion`"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Programacion> entities)
		{			
			SqlBulkCopy bulkCopy = null;

			// An open transaction manager lends its connection and transaction, so the copied rows
			// are written under that transaction; a null or closed manager falls back to a new
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints while copying.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The copy is given 360 seconds to complete.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Programacion";
			// The in-memory table mirrors the Programacion columns; AllowDBNull follows which
			// entity properties are nullable types or strings that may be null.
			DataTable dataTable = new DataTable();

			DataColumn colIdProgramacion = dataTable.Columns.Add("IdProgramacion", typeof(System.Int32));
			colIdProgramacion.AllowDBNull = false;

			DataColumn colProgramacion = dataTable.Columns.Add("Programacion", typeof(System.String));
			colProgramacion.AllowDBNull = true;

			DataColumn colTipoProgramacion = dataTable.Columns.Add("TipoProgramacion", typeof(System.Int32));
			colTipoProgramacion.AllowDBNull = false;

			DataColumn colIntervalo = dataTable.Columns.Add("Intervalo", typeof(System.Int32));
			colIntervalo.AllowDBNull = false;

			DataColumn colDiasSemana = dataTable.Columns.Add("DiasSemana", typeof(System.Int32));
			colDiasSemana.AllowDBNull = false;

			DataColumn colDiaMes = dataTable.Columns.Add("DiaMes", typeof(System.Int32));
			colDiaMes.AllowDBNull = false;

			DataColumn colMeses = dataTable.Columns.Add("Meses", typeof(System.Int32));
			colMeses.AllowDBNull = false;

			DataColumn colFechaInicio = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			colFechaInicio.AllowDBNull = false;

			DataColumn colFechaFin = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			colFechaFin.AllowDBNull = true;

			DataColumn colIdParametroMantenimiento = dataTable.Columns.Add("IdParametroMantenimiento", typeof(System.Int32));
			colIdParametroMantenimiento.AllowDBNull = true;

			DataColumn colOperador = dataTable.Columns.Add("Operador", typeof(System.Int32));
			colOperador.AllowDBNull = false;

			DataColumn colAvisoPrevio = dataTable.Columns.Add("AvisoPrevio", typeof(System.Boolean));
			colAvisoPrevio.AllowDBNull = false;

			DataColumn colDiasAvisoPrevio = dataTable.Columns.Add("DiasAvisoPrevio", typeof(System.Int32));
			colDiasAvisoPrevio.AllowDBNull = false;

			DataColumn colEstadoRecurrencia = dataTable.Columns.Add("EstadoRecurrencia", typeof(System.Int32));
			colEstadoRecurrencia.AllowDBNull = false;

			DataColumn colMaxOcurrencias = dataTable.Columns.Add("MaxOcurrencias", typeof(System.Int32));
			colMaxOcurrencias.AllowDBNull = false;

			DataColumn colIdRecurrencia = dataTable.Columns.Add("IdRecurrencia", typeof(System.Int32));
			colIdRecurrencia.AllowDBNull = true;

			DataColumn colAnclaje = dataTable.Columns.Add("Anclaje", typeof(System.Boolean));
			colAnclaje.AllowDBNull = false;

			DataColumn colHoraInicio = dataTable.Columns.Add("HoraInicio", typeof(System.DateTime));
			colHoraInicio.AllowDBNull = true;

			DataColumn colTipoFechaInicioTarea = dataTable.Columns.Add("TipoFechaInicioTarea", typeof(System.Int32));
			colTipoFechaInicioTarea.AllowDBNull = false;

			DataColumn colLaborable = dataTable.Columns.Add("Laborable", typeof(System.Boolean));
			colLaborable.AllowDBNull = false;

			DataColumn colMargenValido = dataTable.Columns.Add("MargenValido", typeof(System.Decimal));
			colMargenValido.AllowDBNull = false;

			DataColumn colIdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			colIdUnidadBase.AllowDBNull = false;

			DataColumn colValorProgramacion = dataTable.Columns.Add("ValorProgramacion", typeof(System.String));
			colValorProgramacion.AllowDBNull = true;

			DataColumn colEmailPrevio = dataTable.Columns.Add("EmailPrevio", typeof(System.Boolean));
			colEmailPrevio.AllowDBNull = false;

			DataColumn colEmailRetraso = dataTable.Columns.Add("EmailRetraso", typeof(System.Boolean));
			colEmailRetraso.AllowDBNull = false;

			DataColumn colListaDistribucion = dataTable.Columns.Add("ListaDistribucion", typeof(System.String));
			colListaDistribucion.AllowDBNull = true;

			DataColumn colListaDistribucionAviso = dataTable.Columns.Add("ListaDistribucionAviso", typeof(System.String));
			colListaDistribucionAviso.AllowDBNull = true;

			// Each mapping pairs a table column with the destination column of the same name;
			// custom fields are not mapped, so only these fixed columns are copied.
			bulkCopy.ColumnMappings.Add("IdProgramacion", "IdProgramacion" );
			bulkCopy.ColumnMappings.Add("Programacion", "Programacion" );
			bulkCopy.ColumnMappings.Add("TipoProgramacion", "TipoProgramacion" );
			bulkCopy.ColumnMappings.Add("Intervalo", "Intervalo" );
			bulkCopy.ColumnMappings.Add("DiasSemana", "DiasSemana" );
			bulkCopy.ColumnMappings.Add("DiaMes", "DiaMes" );
			bulkCopy.ColumnMappings.Add("Meses", "Meses" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("IdParametroMantenimiento", "IdParametroMantenimiento" );
			bulkCopy.ColumnMappings.Add("Operador", "Operador" );
			bulkCopy.ColumnMappings.Add("AvisoPrevio", "AvisoPrevio" );
			bulkCopy.ColumnMappings.Add("DiasAvisoPrevio", "DiasAvisoPrevio" );
			bulkCopy.ColumnMappings.Add("EstadoRecurrencia", "EstadoRecurrencia" );
			bulkCopy.ColumnMappings.Add("MaxOcurrencias", "MaxOcurrencias" );
			bulkCopy.ColumnMappings.Add("IdRecurrencia", "IdRecurrencia" );
			bulkCopy.ColumnMappings.Add("Anclaje", "Anclaje" );
			bulkCopy.ColumnMappings.Add("HoraInicio", "HoraInicio" );
			bulkCopy.ColumnMappings.Add("TipoFechaInicioTarea", "TipoFechaInicioTarea" );
			bulkCopy.ColumnMappings.Add("Laborable", "Laborable" );
			bulkCopy.ColumnMappings.Add("MargenValido", "MargenValido" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("ValorProgramacion", "ValorProgramacion" );
			bulkCopy.ColumnMappings.Add("EmailPrevio", "EmailPrevio" );
			bulkCopy.ColumnMappings.Add("EmailRetraso", "EmailRetraso" );
			bulkCopy.ColumnMappings.Add("ListaDistribucion", "ListaDistribucion" );
			bulkCopy.ColumnMappings.Add("ListaDistribucionAviso", "ListaDistribucionAviso" );
			
			// Only entities in the Added state are copied; e.g. a list of 3 with 2 Added entities
			// writes 2 rows.
			foreach (Obvobex.Altrix.Model.Programacion entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();

				// IdProgramacion is copied from the entity, so each new entity must already carry
				// its key value.
				row["IdProgramacion"] = entity.IdProgramacion;
				row["Programacion"] = entity.Programacion;
				row["TipoProgramacion"] = entity.TipoProgramacion;
				row["Intervalo"] = entity.Intervalo;
				row["DiasSemana"] = entity.DiasSemana;
				row["DiaMes"] = entity.DiaMes;
				row["Meses"] = entity.Meses;
				row["FechaInicio"] = entity.FechaInicio;
				// Nullable values become DBNull.Value when empty, matching the columns that allow
				// nulls.
				row["FechaFin"] = entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value;
				row["IdParametroMantenimiento"] = entity.IdParametroMantenimiento.HasValue ? (object) entity.IdParametroMantenimiento : System.DBNull.Value;
				row["Operador"] = entity.Operador;
				row["AvisoPrevio"] = entity.AvisoPrevio;
				row["DiasAvisoPrevio"] = entity.DiasAvisoPrevio;
				row["EstadoRecurrencia"] = entity.EstadoRecurrencia;
				row["MaxOcurrencias"] = entity.MaxOcurrencias;
				row["IdRecurrencia"] = entity.IdRecurrencia.HasValue ? (object) entity.IdRecurrencia : System.DBNull.Value;
				row["Anclaje"] = entity.Anclaje;
				row["HoraInicio"] = entity.HoraInicio.HasValue ? (object) entity.HoraInicio : System.DBNull.Value;
				row["TipoFechaInicioTarea"] = entity.TipoFechaInicioTarea;
				row["Laborable"] = entity.Laborable;
				row["MargenValido"] = entity.MargenValido;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["ValorProgramacion"] = entity.ValorProgramacion;
				row["EmailPrevio"] = entity.EmailPrevio;
				row["EmailRetraso"] = entity.EmailRetraso;
				row["ListaDistribucion"] = entity.ListaDistribucion;
				row["ListaDistribucionAviso"] = entity.ListaDistribucionAviso;

				dataTable.Rows.Add(row);
			}

			try
			{
				// All collected rows go in one WriteToServer call, which runs even when no entity
				// was Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even when the copy throws; the exception then propagates and the loop
				// below does not run.
				bulkCopy.Close();
			}

			// The second pass applies the same Added filter, so exactly the entities that were
			// copied get their original key set and are marked unchanged.
			foreach (Obvobex.Altrix.Model.Programacion entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.OriginalIdProgramacion = entity.IdProgramacion;
				entity.AcceptChanges();
			}
		}
				
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.Programacion object using a stored procedure.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Programacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_Insert");
			
			// The requesting event fires before any AddInParameter call below, unlike the query
			// methods, which bind parameters first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is an input only; nothing is read back from the procedure, so the caller
			// must set IdProgramacion beforehand.
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, entity.IdProgramacion);
			database.AddInParameter(commandWrapper, "@Programacion", DbType.String, entity.Programacion);
			database.AddInParameter(commandWrapper, "@TipoProgramacion", DbType.Int32, entity.TipoProgramacion);
			database.AddInParameter(commandWrapper, "@Intervalo", DbType.Int32, entity.Intervalo);
			database.AddInParameter(commandWrapper, "@DiasSemana", DbType.Int32, entity.DiasSemana);
			database.AddInParameter(commandWrapper, "@DiaMes", DbType.Int32, entity.DiaMes);
			database.AddInParameter(commandWrapper, "@Meses", DbType.Int32, entity.Meses);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			// Empty nullable values are sent as DBNull.Value; strings such as Programacion are
			// passed as they are.
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, (entity.IdParametroMantenimiento.HasValue ? (object) entity.IdParametroMantenimiento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Operador", DbType.Int32, entity.Operador);
			database.AddInParameter(commandWrapper, "@AvisoPrevio", DbType.Boolean, entity.AvisoPrevio);
			database.AddInParameter(commandWrapper, "@DiasAvisoPrevio", DbType.Int32, entity.DiasAvisoPrevio);
			database.AddInParameter(commandWrapper, "@EstadoRecurrencia", DbType.Int32, entity.EstadoRecurrencia);
			database.AddInParameter(commandWrapper, "@MaxOcurrencias", DbType.Int32, entity.MaxOcurrencias);
			database.AddInParameter(commandWrapper, "@IdRecurrencia", DbType.Int32, (entity.IdRecurrencia.HasValue ? (object) entity.IdRecurrencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Anclaje", DbType.Boolean, entity.Anclaje);
			database.AddInParameter(commandWrapper, "@HoraInicio", DbType.DateTime, (entity.HoraInicio.HasValue ? (object) entity.HoraInicio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoFechaInicioTarea", DbType.Int32, entity.TipoFechaInicioTarea);
			database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			database.AddInParameter(commandWrapper, "@MargenValido", DbType.Decimal, entity.MargenValido);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ValorProgramacion", DbType.String, entity.ValorProgramacion);
			database.AddInParameter(commandWrapper, "@EmailPrevio", DbType.Boolean, entity.EmailPrevio);
			database.AddInParameter(commandWrapper, "@EmailRetraso", DbType.Boolean, entity.EmailRetraso);
			database.AddInParameter(commandWrapper, "@ListaDistribucion", DbType.String, entity.ListaDistribucion);
			database.AddInParameter(commandWrapper, "@ListaDistribucionAviso", DbType.String, entity.ListaDistribucionAviso);
			// Custom fields add one parameter each, named '@' plus Campo and typed by
			// Utility.GetDbType from IdCampoSource; a field whose Campo is 'Color' adds '@Color'.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Programacion));
			if (customFields != null)
			{
				foreach(LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			int results = 0;
			// The transaction manager, when given, runs the insert; otherwise the database built
			// above does.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Whatever the row count, the current key becomes the original and the entity is
			// marked unchanged; a count of 0 still resets the state but returns false.
			entity.OriginalIdProgramacion = entity.IdProgramacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}	
		
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.Programacion object using a stored procedure.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Programacion entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Programacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Both the current and the original key are sent, so with original 5 and current 7 the
			// procedure receives @IdProgramacion 7 and @OriginalIdProgramacion 5.
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, entity.IdProgramacion);
			database.AddInParameter(commandWrapper, "@OriginalIdProgramacion", DbType.Int32, entity.OriginalIdProgramacion);
			database.AddInParameter(commandWrapper, "@Programacion", DbType.String, entity.Programacion);
			database.AddInParameter(commandWrapper, "@TipoProgramacion", DbType.Int32, entity.TipoProgramacion);
			database.AddInParameter(commandWrapper, "@Intervalo", DbType.Int32, entity.Intervalo);
			database.AddInParameter(commandWrapper, "@DiasSemana", DbType.Int32, entity.DiasSemana);
			database.AddInParameter(commandWrapper, "@DiaMes", DbType.Int32, entity.DiaMes);
			database.AddInParameter(commandWrapper, "@Meses", DbType.Int32, entity.Meses);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, (entity.IdParametroMantenimiento.HasValue ? (object) entity.IdParametroMantenimiento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Operador", DbType.Int32, entity.Operador);
			database.AddInParameter(commandWrapper, "@AvisoPrevio", DbType.Boolean, entity.AvisoPrevio);
			database.AddInParameter(commandWrapper, "@DiasAvisoPrevio", DbType.Int32, entity.DiasAvisoPrevio);
			database.AddInParameter(commandWrapper, "@EstadoRecurrencia", DbType.Int32, entity.EstadoRecurrencia);
			database.AddInParameter(commandWrapper, "@MaxOcurrencias", DbType.Int32, entity.MaxOcurrencias);
			database.AddInParameter(commandWrapper, "@IdRecurrencia", DbType.Int32, (entity.IdRecurrencia.HasValue ? (object) entity.IdRecurrencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Anclaje", DbType.Boolean, entity.Anclaje);
			database.AddInParameter(commandWrapper, "@HoraInicio", DbType.DateTime, (entity.HoraInicio.HasValue ? (object) entity.HoraInicio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoFechaInicioTarea", DbType.Int32, entity.TipoFechaInicioTarea);
			database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			database.AddInParameter(commandWrapper, "@MargenValido", DbType.Decimal, entity.MargenValido);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ValorProgramacion", DbType.String, entity.ValorProgramacion);
			database.AddInParameter(commandWrapper, "@EmailPrevio", DbType.Boolean, entity.EmailPrevio);
			database.AddInParameter(commandWrapper, "@EmailRetraso", DbType.Boolean, entity.EmailRetraso);
			database.AddInParameter(commandWrapper, "@ListaDistribucion", DbType.String, entity.ListaDistribucion);
			database.AddInParameter(commandWrapper, "@ListaDistribucionAviso", DbType.String, entity.ListaDistribucionAviso);
			// Custom fields are bound the same way as in Insert, one '@'-prefixed parameter per
			// configured field.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Programacion));
			if (customFields != null)
			{
				foreach(LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// The original key moves to the current one, e.g. 5 becomes 7, so the next Update
			// sends 7 as the original.
			entity.OriginalIdProgramacion = entity.IdProgramacion;
			// Here OnDataRequested fires before AcceptChanges, whereas Insert raises it
			// afterwards, so update handlers see the entity before it is marked unchanged.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			// Any non-zero row count gives true; 0 gives false, although the entity has already
			// been marked unchanged.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Programacion" /> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method Save the child property collections 1 REST call only.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Programacion"/> object to save.</param>
		/// <param name="deepSaveType">Enumeration of the Deep Load Type: Includes, Excludes, Exclusive</param>
		/// <param name="childTypes">
		/// Type array to Include or Exclude child object loading. 
		/// <example>ParentBusinessObject.DeepLoad(transaction, false, DeepLoadType.IncludeChildren, typeof(Employee), typeof(Order));</example>
		/// </param>
		/// <param name="innerList">A Hashtable of child property that shouldn't be deep saved.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Programacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity returns false and nothing is saved.
			if (entity == null)
				return false;


			#region IdParametroMantenimientoSource
			// Parents are saved before this row so their keys exist, then copied into the matching
			// foreign-key property.
			if (CanDeepSave(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepSaveType, innerList) 
				&& entity.IdParametroMantenimientoSource != null)
			{
				DataRepository.ParametroMantenimientoProvider.Save(transactionManager, entity.IdParametroMantenimientoSource);
				// The parent's id overwrites IdParametroMantenimiento, so an attached Source
				// object wins over a key set directly on the entity.
				entity.IdParametroMantenimiento = entity.IdParametroMantenimientoSource.IdParametroMantenimiento;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The same precedence applies to IdUnidadBase: the attached unit's key replaces
				// any value set directly.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 


			// A live entity is saved before its children so they can take its IdProgramacion; a
			// deleted one is saved only after the children, at the end.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			#region CHILD COLLECTIONS

			Dictionary<string, KeyValuePair<Delegate, object>> lists = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region IdOTMOTMCollection_From_ProgramacionOTM
			// CanDeepSave receives the collection itself; Save runs only when it holds items or
			// pending deletions, e.g. an empty collection with one deleted item still triggers
			// Save.
			if (CanDeepSave(entity.IdOTMOTMCollection_From_ProgramacionOTM, "List<OTM>|IdOTMOTMCollection_From_ProgramacionOTM", deepSaveType, innerList))
			{
				if (entity.IdOTMOTMCollection_From_ProgramacionOTM.Count > 0 || entity.IdOTMOTMCollection_From_ProgramacionOTM.DeletedItems.Count > 0)
				{
					DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMOTMCollection_From_ProgramacionOTM);
					
					// After the shallow save, the collection's own DeepSave is queued to run after
					// all four collections have been handled.
					lists.Add("IdOTMOTMCollection_From_ProgramacionOTM", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepSave,	new object[] { transactionManager, entity.IdOTMOTMCollection_From_ProgramacionOTM, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando
			if (CanDeepSave(entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando, "List<ComandoProgramado>|IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando", deepSaveType, innerList))
			{
				if (entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando.Count > 0 || entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando.DeletedItems.Count > 0)
				{
					DataRepository.ComandoProgramadoProvider.Save(transactionManager, entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando);
					
					lists.Add("IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ComandoProgramado>) DataRepository.ComandoProgramadoProvider.DeepSave,	new object[] { transactionManager, entity.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ProgramacionOTMCollection
			if (CanDeepSave(entity.ProgramacionOTMCollection, "List<ProgramacionOTM>|ProgramacionOTMCollection", deepSaveType, innerList))
			{
				// Each link row takes IdProgramacion from its own Source when one is attached,
				// otherwise from this entity, so links under a freshly saved parent pick up its
				// key.
				foreach(Obvobex.Altrix.Model.ProgramacionOTM child in entity.ProgramacionOTMCollection)
				{
					if(child.IdProgramacionSource != null)
					{
						child.IdProgramacion = child.IdProgramacionSource.IdProgramacion;
					}
					else
					{
						child.IdProgramacion = entity.IdProgramacion;
					}
					// IdOTM is overwritten only when an OTM Source object is attached; otherwise
					// the link keeps its current value.
					if(child.IdOTMSource != null)
					{
						child.IdOTM = child.IdOTMSource.IdOTM;
					}

				}

				if (entity.ProgramacionOTMCollection.Count > 0 || entity.ProgramacionOTMCollection.DeletedItems.Count > 0)
				{
					DataRepository.ProgramacionOTMProvider.Save(transactionManager, entity.ProgramacionOTMCollection);
					
					lists.Add("ProgramacionOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ProgramacionOTM>) DataRepository.ProgramacionOTMProvider.DeepSave,	new object[] { transactionManager, entity.ProgramacionOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ProgramacionComandoCollection
			if (CanDeepSave(entity.ProgramacionComandoCollection, "List<ProgramacionComando>|ProgramacionComandoCollection", deepSaveType, innerList))
			{
				// Command link rows get their keys by the same rule as the OTM links above, before
				// the collection is saved.
				foreach(Obvobex.Altrix.Model.ProgramacionComando child in entity.ProgramacionComandoCollection)
				{
					if(child.IdProgramacionSource != null)
					{
						child.IdProgramacion = child.IdProgramacionSource.IdProgramacion;
					}
					else
					{
						child.IdProgramacion = entity.IdProgramacion;
					}
					if(child.IdComandoProgramadoSource != null)
					{
						child.IdComandoProgramado = child.IdComandoProgramadoSource.IdComandoProgramado;
					}

				}

				if (entity.ProgramacionComandoCollection.Count > 0 || entity.ProgramacionComandoCollection.DeletedItems.Count > 0)
				{
					DataRepository.ProgramacionComandoProvider.Save(transactionManager, entity.ProgramacionComandoCollection);
					
					lists.Add("ProgramacionComandoCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ProgramacionComando>) DataRepository.ProgramacionComandoProvider.DeepSave,	new object[] { transactionManager, entity.ProgramacionComandoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			// The queued child DeepSave calls run only after every collection of this entity has
			// been saved shallowly.
			foreach (KeyValuePair<Delegate, object> kvp in lists.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			#endregion 
			
			
			// Deleted entities are saved last, after their child collections have been processed.
			if (entity.IsDeleted)
			Save(transactionManager, entity);
			lists = null;
			// True is returned for any non-null entity; the results of the Save calls above are
			// not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
