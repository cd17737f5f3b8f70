/*
 * Maps rows of the LineaPlantillaIncidencia table to LineaPlantillaIncidencia entities through
 * stored procedures, a dynamic find procedure and SqlBulkCopy. Each data method builds a fresh
 * SqlDatabase from the stored connection string and wraps a named procedure in a DbCommand. It
 * then adds typed parameters, raises OnDataRequesting, and runs the command either inside the
 * given TransactionManager or straight on the database when the manager is null, then raises
 * OnDataRequested. Every read funnels through the static Fill, which builds entities by column
 * ordinal plus any custom fields by name. DeepLoad and DeepSave walk six foreign-key references
 * through DataRepository providers, and DeepSave saves each referenced entity before this one so
 * it can copy that entity's key into its own column.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;

#region Using Directives

using System.ComponentModel;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
#region LineaPlantillaIncidenciaProviderBaseCore
	/// <summary>
	/// This class is the base class for any <see cref="LineaPlantillaIncidenciaProviderBase"/> implementation. It exposes predefined Data Access Methods, but you can
	/// create your own methods or override the base ones by overriding this class.
	/// </summary>
	[System.ComponentModel.Description("Data Access Bases")]
	public class LineaPlantillaIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaPlantillaIncidencia, Obvobex.Altrix.Model.LineaPlantillaIncidenciaKey>
	{	
		#region Private Members
		
		// The connection string name for the Zennolin database
		private string _connectionString;

		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="LineaPlantillaIncidenciaProviderBaseCore"/> instance.
		///</summary>
		public LineaPlantillaIncidenciaProviderBaseCore(string connectionString)
		{
			// No check is made on the value; it is only used later, when a data method builds its
			// SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets the connection string name for the Zennolin database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// No method caches a SqlDatabase, so setting this changes the connection used by every
			// later call, while a call already running keeps the database it built.
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get Methods

		/// <summary>
		///  Returns all rows from the LineaPlantillaIncidencia table.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created per call; nothing is shared between calls except the
			// connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// LineaPlantillaIncidencia_Get_List takes no parameters, so the command is executed
			// exactly as the wrapper builds it.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			
			try
			{
				// Handlers receive the command and the still-empty rows list before execution, so
				// they can look at the command before it runs.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
					// fill all rows
					if (transactionManager != null)
					{
						// With a TransactionManager the reader runs inside its transaction; with
						// null it runs directly against the database built above.
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// Fill appends to rows in place; when the procedure returns no rows the list
					// stays empty, never null.
					Fill(reader, rows);
				
				// Reached only when execution and Fill both succeed; an exception skips this event
				// and goes straight to the finally block.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
            finally
            {
                // The reader is still null if ExecuteReader threw, which is why Close is guarded.
                if (reader != null)
                {
                	reader.Close();
                }

                commandWrapper = null;
            }
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the LineaPlantillaIncidencia table.
		/// </summary>
		/// <param name="key">the primary key of the LineaPlantillaIncidencia</param>
		/// <returns>
		/// Returns true if operation is successful.
		/// </returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaIncidenciaKey key)
		{
			// The composite key carries only IdLineaPlantillaIncidencia, which is the single value
			// the delete procedure takes.
			return Delete(transactionManager, key.IdLineaPlantillaIncidencia);
		}
		
		/// <summary>
		/// Deletes a row from the LineaPlantillaIncidencia table.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idLineaPlantillaIncidencia)
		{
			// Passing null runs the delete outside any transaction.
			return Delete(null, _idLineaPlantillaIncidencia);
		}
		
		/// <summary>
		/// Deletes a row from the LineaPlantillaIncidencia table.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaPlantillaIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_Delete");

			// The only parameter is the 64-bit primary key, the same Int64 type Insert and Update
			// send for it.
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaIncidencia", DbType.Int64, _idLineaPlantillaIncidencia);

			// Unlike the read methods, the event carries only the command and the method name,
			// with no entity or list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// execute command
			int results = 0;
			
			// Same transaction choice as the reads; there is no try/finally because no reader has
			// to be closed.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised before the result is examined, so it fires even when no row was deleted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero count means the key matched no row and yields false; deleting the same id
			// twice gives true and then false.
			if (results == 0)
			{
				return false;
			}
				
			commandWrapper = null;
			// Any nonzero count converts to true, including a negative count or one above one.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region GetByIdNoConformidad

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_NoConformidad key.
		///	FK_LineaPlantillaIncidencia_NoConformidad Description: 
		/// </summary>
		/// <param name="_idNoConformidad"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdNoConformidad(System.Nullable<System.Int32> _idNoConformidad)
		{
			// Runs with no transaction; the id itself may be null because IdNoConformidad is a
			// nullable column on the entity.
			return GetByIdNoConformidad(null, _idNoConformidad);
		}

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_NoConformidad key.
		///	FK_LineaPlantillaIncidencia_NoConformidad Description: 
		/// </summary>
		/// <param name="_idNoConformidad"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdNoConformidad(TransactionManager transactionManager, System.Nullable<System.Int32> _idNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the no-conformity foreign key through its own stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdNoConformidad");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			
			// The nullable id is handed to AddInParameter as an Int32 parameter without
			// conversion.
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, _idNoConformidad);
			// Parameters are added before this event, so handlers see the complete command, unlike
			// Insert where the event comes first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", rows));

			IDataReader reader = null;
			// The event above sits outside the try; only execution and Fill are covered by the
			// finally that closes the reader.
			try
			{
				if (transactionManager != null)
				{
					// Inside a transaction the read shares the manager's connection; otherwise the
					// database opens its own.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Every matching row is appended, so one no-conformity can return many lines.
				Fill(reader, rows); 
				// Handlers get the filled list after Fill completes.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", rows));
			}
            finally
            {
                if (reader != null)
                {
                	// Closing here releases the reader even when Fill throws partway through.
                	reader.Close();
                }

                commandWrapper = null;
            }
			
			// Returns every line whose IdNoConformidad matches, which may be an empty list.
			return rows;
		}

		#endregion
		
		#region GetByIdTabla

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_Tabla key.
		///	FK_LineaPlantillaIncidencia_Tabla Description: 
		/// </summary>
		/// <param name="_idTabla"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdTabla(System.Int32 _idTabla)
		{
			// Runs with no transaction.
			return GetByIdTabla(null, _idTabla);
		}

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_Tabla key.
		///	FK_LineaPlantillaIncidencia_Tabla Description: 
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the table foreign key; IdTabla is a non-nullable int on the entity, so the
			// filter is a plain Int32.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdTabla");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			
			// Only one parameter, named @IdTabla, which must match the procedure's parameter name.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			// Handlers see the full command and the empty list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other lookups.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill maps each row by ordinal, so this procedure must return columns in the same
				// order as the other reads.
				Fill(reader, rows); 
				// Raised only after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
            finally
            {
                if (reader != null)
                {
                	// Always closed, including on failure.
                	reader.Close();
                }

                commandWrapper = null;
            }
			
			// An empty list when no line belongs to the given table.
			return rows;
		}

		#endregion
		
		#region GetByIdTipoAfectacion

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_TipoAfectacion key.
		///	FK_LineaPlantillaIncidencia_TipoAfectacion Description: 
		/// </summary>
		/// <param name="_idTipoAfectacion"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdTipoAfectacion(System.Int32 _idTipoAfectacion)
		{
			// Runs with no transaction.
			return GetByIdTipoAfectacion(null, _idTipoAfectacion);
		}

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_TipoAfectacion key.
		///	FK_LineaPlantillaIncidencia_TipoAfectacion Description: 
		/// </summary>
		/// <param name="_idTipoAfectacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdTipoAfectacion(TransactionManager transactionManager, System.Int32 _idTipoAfectacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the affectation-type foreign key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdTipoAfectacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			
			// IdTipoAfectacion is non-nullable on the entity, so the value is a plain Int32.
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, _idTipoAfectacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other lookups.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Matching rows are appended to the new list.
				Fill(reader, rows); 
				// Handlers get the filled list.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", rows));
			}
            finally
            {
                if (reader != null)
                {
                	// Closed on success and failure alike.
                	reader.Close();
                }

                commandWrapper = null;
            }
			
			// An empty list when no line uses the given type.
			return rows;
		}

		#endregion
		
		#region GetByIdUnidadPrecio

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_Unidades key.
		///	FK_LineaPlantillaIncidencia_Unidades Description: 
		/// </summary>
		/// <param name="_idUnidadPrecio"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Runs with no transaction; unit ids are strings, so the parameter may be null.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_Unidades key.
		///	FK_LineaPlantillaIncidencia_Unidades Description: 
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the first unit foreign key, IdUnidadPrecio.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdUnidadPrecio");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			
			// Unit ids are sent as DbType.String with no explicit size.
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other lookups.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are mapped by ordinal through Fill.
				Fill(reader, rows); 
				// Handlers get the filled list.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			}
            finally
            {
                if (reader != null)
                {
                	// Closed whether Fill succeeded or not.
                	reader.Close();
                }

                commandWrapper = null;
            }
			
			// An empty list when no line uses that price unit.
			return rows;
		}

		#endregion
		
		#region GetByIdUnidadBase

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_Unidades1 key.
		///	FK_LineaPlantillaIncidencia_Unidades1 Description: 
		/// </summary>
		/// <param name="_idUnidadBase"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Runs with no transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}

		/// <summary>
		///    Gets rows from the datasource based on the FK_LineaPlantillaIncidencia_Unidades1 key.
		///	FK_LineaPlantillaIncidencia_Unidades1 Description: 
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same shape as GetByIdUnidadPrecio but filters on the second unit column,
			// IdUnidadBase.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			
			// String parameter, as for the price unit.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other lookups.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are mapped by ordinal through Fill.
				Fill(reader, rows); 
				// Handlers get the filled list.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
            finally
            {
                if (reader != null)
                {
                	// Closed on every path.
                	reader.Close();
                }

                commandWrapper = null;
            }
			
			// An empty list when no line uses that base unit.
			return rows;
		}

		#endregion
		
		#region Find

		/// <summary>
		///     Returns a collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.
		/// </summary>
		/// <param name="parameters">Represents a collection of filters in a WHERE clause.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
			SqlFilterParameterCollection sqlParamCollection = null;
			
			// A null filter collection becomes an empty SqlFilterParameterCollection, so the
			// dynamic procedure runs with no filters and returns all rows, sorted by orderBy.
			if (parameters == null)
			{
				sqlParamCollection = new SqlFilterParameterCollection();
			}
			else
			{		
				//Create our own Sql filter parameter collection as the user
				//may have implemented their own IFilterParamterCollection
				sqlParamCollection = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The wrapper receives the column enum type, the filters and orderBy to build the
			// dynamic query; the filter values are still bound separately below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_Find_Dynamic", typeof(LineaPlantillaIncidenciaColumn), sqlParamCollection, orderBy);
			SqlFilterParameter p;
			
			// Each filter becomes one command parameter in collection order, so two filters, for
			// example on IdTabla and on NoMostrar, add two parameters under their own names.
			for (int i = 0; i < sqlParamCollection.Count; i++)
			{
				p = sqlParamCollection[i];
				// GetValue is read at this point, so the command gets each filter's value as it
				// stands when Find runs.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();
			// Raised after every filter parameter is bound, with the empty result list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other reads.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Dynamic results are mapped by ordinal too, so the generated query must select
				// columns in enum order.
				Fill(reader, rows);

				// Raised only after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) 
				{
					// Closed even when execution or Fill throws.
					reader.Close();
				}

				commandWrapper = null;
			}

			// An empty list when no row passes the filters.
			return rows;
		}
		#endregion

		#region GetById

		/// <summary>
		/// 	Gets a row from the LineaPlantillaIncidencia table based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the LineaPlantillaIncidencia.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.LineaPlantillaIncidencia class.</returns>
		public override Obvobex.Altrix.Model.LineaPlantillaIncidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaIncidenciaKey key)
		{
			// Lookup by composite key delegates to the single-row method, so it returns null on no
			// match and throws on duplicates in the same way.
			return GetByIdLineaPlantillaIncidencia(transactionManager, key.IdLineaPlantillaIncidencia);
		}

		/// <summary>
		///    Gets rows from the datasource based on the PK_LineaPlantillaIncidencia_1 key.
		///	PK_LineaPlantillaIncidencia_1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaIncidencia"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> GetByIdPlantillaIncidencia(TransactionManager transactionManager, System.Int32 _idPlantillaIncidencia)
		{
			// Lines are fetched by their parent template id; a null transactionManager runs the
			// read directly on the database.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdPlantillaIncidencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();

			// One Int32 parameter for the template id.
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, _idPlantillaIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaIncidencia", rows));

			IDataReader reader = null;

			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other reads.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// All lines of the template are appended.
				Fill(reader, rows); 
				// Handlers get the filled list.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaIncidencia", rows));
			}
            finally
            {
                if (reader != null)
                {
										// Closed on every path.
										reader.Close();
                }

                commandWrapper = null;
            }
			
			// An empty list when the template has no lines.
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the LineaPlantillaIncidencia table based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPlantillaIncidencia"></param>
		/// <remarks>UP_LineaPlantillaIncidencia_GetByIdLineaPlantillaIncidencia</remarks>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.LineaPlantillaIncidencia class.</returns>
		public Obvobex.Altrix.Model.LineaPlantillaIncidencia GetByIdLineaPlantillaIncidencia(TransactionManager transactionManager, System.Int64 _idLineaPlantillaIncidencia)
		{
			// Single-row lookup by the Int64 primary key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_GetByIdLineaPlantillaIncidencia");
			// A list is used even for one row so Fill can be shared; the row count decides the
			// result after the reader is closed.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>();

			// Same Int64 key parameter as Delete.
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaIncidencia", DbType.Int64, _idLineaPlantillaIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPlantillaIncidencia", rows));

			IDataReader reader = null;

			try
			{
				if (transactionManager != null)
				{
					// Transaction path, as in the other reads.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// Any number of rows is loaded here; the checks below decide what is returned.
				Fill(reader, rows); 
				// Handlers see the list before it is reduced to a single entity.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPlantillaIncidencia", rows));
			}
            finally
            {
                if (reader != null)
                {
										// The reader is closed before any result or exception is
										// produced below.
										reader.Close();
                }

                commandWrapper = null;
            }				
				
			// Exactly one matching row returns that entity.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// No match returns null rather than throwing, so callers must check the result.
				return null;
			}
			else
			{
				// Two or more rows for one key cannot be mapped to a single entity, so a
				// DataException is thrown.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill
		
		///<summary>
		/// Fills the List
		///</summary>
		public static TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> rows)
		{
			// Custom field definitions are fetched once per Fill call, not per row; null means the
			// type has no custom fields and that step is skipped.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaPlantillaIncidencia));
			// List change notifications are off while rows are appended and are turned back on
			// after the loop, so the list itself does not notify listeners once per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// A new entity is built for each reader row.
				Obvobex.Altrix.Model.LineaPlantillaIncidencia c = new Obvobex.Altrix.Model.LineaPlantillaIncidencia();
				// Entity events are suppressed while properties are copied from the reader and are
				// turned back on just before the entity is added.
				c.SuppressEntityEvents = true;
				// Each enum value minus one is the zero-based reader ordinal, so result columns
				// must come in enum order; an enum value of 1 reads ordinal 0.
				c.IdLineaPlantillaIncidencia = (System.Int64)reader[((int)LineaPlantillaIncidenciaColumn.IdLineaPlantillaIncidencia - 1)];
				// The loaded key is recorded as the original, which Update later sends as
				// @OriginalIdLineaPlantillaIncidencia.
				c.OriginalIdLineaPlantillaIncidencia = c.IdLineaPlantillaIncidencia;
				// Non-nullable columns are cast directly, so a DBNull in one of them throws an
				// InvalidCastException.
				c.IdPlantillaIncidencia = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.IdPlantillaIncidencia - 1)];
				c.IdTabla = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.IdTabla - 1)];
				// Nullable columns are tested with IsDBNull first and become null on the entity.
				c.IdDocumento = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdDocumento - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.IdDocumento - 1)];
				c.IdNoConformidad = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdNoConformidad - 1)))?null:(System.Int32?)reader[((int)LineaPlantillaIncidenciaColumn.IdNoConformidad - 1)];
				c.Descripcion = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.Descripcion - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.Descripcion - 1)];
				// PrecioCoste is read as a decimal; Insert and Update send it back as
				// DbType.Currency.
				c.PrecioCoste = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.PrecioCoste - 1)))?null:(System.Decimal?)reader[((int)LineaPlantillaIncidenciaColumn.PrecioCoste - 1)];
				c.IdUnidadPrecio = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.IdUnidadPrecio - 1)];
				c.Observaciones = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.Observaciones - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.Observaciones - 1)];
				// Boolean flags are required columns and are cast without a null check.
				c.CausanteIncidencia = (System.Boolean)reader[((int)LineaPlantillaIncidenciaColumn.CausanteIncidencia - 1)];
				c.NoMostrar = (System.Boolean)reader[((int)LineaPlantillaIncidenciaColumn.NoMostrar - 1)];
				c.CopiarCoste = (System.Boolean)reader[((int)LineaPlantillaIncidenciaColumn.CopiarCoste - 1)];
				c.IdTipoAfectacion = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.IdTipoAfectacion - 1)];
				// ElementoObligatorio is stored as an int, not a boolean.
				c.ElementoObligatorio = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.ElementoObligatorio - 1)];
				c.IdUnidadBase = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.IdUnidadBase - 1)];
				// Custom fields are read by column name through GetOrdinal, not by enum ordinal,
				// and a name missing from the result set makes GetOrdinal throw.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						((Hashtable)c.CustomFields)[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges runs only after every field, custom ones included, has been set.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// The entity is added with its events already back on.
				rows.Add(c);
			}
			
			// Notifications are restored only after the whole reader is consumed.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list it was given, now extended.
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaPlantillaIncidencia"/> object.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaPlantillaIncidencia entity)
		{
			// Reads at most one row; an empty reader leaves the entity untouched and skips
			// AcceptChanges.
			if (!reader.Read())
				return;
			
			// Uses the same ordinal scheme as Fill.
			entity.IdLineaPlantillaIncidencia = (System.Int64)reader[((int)LineaPlantillaIncidenciaColumn.IdLineaPlantillaIncidencia - 1)];
			// The original key is read by column name here while the other columns use ordinals,
			// so both must refer to the same key column.
			entity.OriginalIdLineaPlantillaIncidencia = (System.Int64)reader["IdLineaPlantillaIncidencia"];
			entity.IdPlantillaIncidencia = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.IdPlantillaIncidencia - 1)];
			entity.IdTabla = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.IdTabla - 1)];
			// Nullable columns become null on the entity.
			entity.IdDocumento = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdDocumento - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.IdDocumento - 1)];
			entity.IdNoConformidad = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdNoConformidad - 1)))?null:(System.Int32?)reader[((int)LineaPlantillaIncidenciaColumn.IdNoConformidad - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.Descripcion - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.Descripcion - 1)];
			// PrecioCoste again comes through as a nullable decimal.
			entity.PrecioCoste = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.PrecioCoste - 1)))?null:(System.Decimal?)reader[((int)LineaPlantillaIncidenciaColumn.PrecioCoste - 1)];
			entity.IdUnidadPrecio = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.IdUnidadPrecio - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.Observaciones - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.Observaciones - 1)];
			// Required flags are cast directly.
			entity.CausanteIncidencia = (System.Boolean)reader[((int)LineaPlantillaIncidenciaColumn.CausanteIncidencia - 1)];
			entity.NoMostrar = (System.Boolean)reader[((int)LineaPlantillaIncidenciaColumn.NoMostrar - 1)];
			entity.CopiarCoste = (System.Boolean)reader[((int)LineaPlantillaIncidenciaColumn.CopiarCoste - 1)];
			entity.IdTipoAfectacion = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.IdTipoAfectacion - 1)];
			entity.ElementoObligatorio = (System.Int32)reader[((int)LineaPlantillaIncidenciaColumn.ElementoObligatorio - 1)];
			// Last mapped column, as in Fill.
			entity.IdUnidadBase = (reader.IsDBNull(((int)LineaPlantillaIncidenciaColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineaPlantillaIncidenciaColumn.IdUnidadBase - 1)];
			// Accepted after every field is copied from the row.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaPlantillaIncidencia"/> object.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaPlantillaIncidencia entity)
		{
			// Only the first row of the first table is used; an empty DataSet makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name, so their order in the DataSet does not matter, unlike in
			// the reader overload.
			entity.IdLineaPlantillaIncidencia = (System.Int64)dataRow["IdLineaPlantillaIncidencia"];
			entity.OriginalIdLineaPlantillaIncidencia = (System.Int64)dataRow["IdLineaPlantillaIncidencia"];
			entity.IdPlantillaIncidencia = (System.Int32)dataRow["IdPlantillaIncidencia"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			// Convert.IsDBNull handles the nullable columns here.
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdNoConformidad = Convert.IsDBNull(dataRow["IdNoConformidad"]) ? null : (System.Int32?)dataRow["IdNoConformidad"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.PrecioCoste = Convert.IsDBNull(dataRow["PrecioCoste"]) ? null : (System.Decimal?)dataRow["PrecioCoste"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			// Required flags are cast directly.
			entity.CausanteIncidencia = (System.Boolean)dataRow["CausanteIncidencia"];
			entity.NoMostrar = (System.Boolean)dataRow["NoMostrar"];
			entity.CopiarCoste = (System.Boolean)dataRow["CopiarCoste"];
			entity.IdTipoAfectacion = (System.Int32)dataRow["IdTipoAfectacion"];
			entity.ElementoObligatorio = (System.Int32)dataRow["ElementoObligatorio"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			// Accepted after every column is copied.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad
		
		// Deep load with TransactionManager.
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child elements that you set in deepLoadType. This will 
		/// automatically do a call to each of the child Repository objects and assigned to their 
		/// appropriate properties. 
		/// </remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaPlantillaIncidencia object to load.</param>
		/// <param name="deep">
		/// 	Deep loading enables you to specify optional properties of an object to
		/// 	be loaded and how to load child objects and their properties (true or false). 
		/// 	Please read the readme on deep loading before using this option.
		/// </param>
		/// <param name="deepLoadType">Type of Deep Load.</param>
		/// <param name="childTypes">The System.Type List of elements to deep load.</param>
		/// <param name="innerList">
		/// 	Inner list is a <see cref="DeepSession"/> object that holds objects already loaded from the database. 
		/// 	This helps the loader know if it should go to the database for an item or if it can use what it has loaded already.
		/// 	This object is especially usefull for recursive relationships.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaIncidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without any database call.
			if (entity == null)
			{
				return;
			}
			
			#region NoConformidadIdNoConformidadSource	
			// Each reference is loaded only when CanDeepLoad allows it for this deepLoadType and
			// session, and only while the property is still empty, so a reference already set is
			// never reloaded.
			if (CanDeepLoad(entity, "NoConformidad|IdNoConformidadSource", deepLoadType, innerList) 
				&& entity.IdNoConformidadSource == null)
			{
				// A null IdNoConformidad is replaced by 0 for the lookup.
				entity.IdNoConformidadSource = DataRepository.NoConformidadProvider.GetByIdNoConformidad(transactionManager, entity.IdNoConformidad ?? default(int));
				if (deep && entity.IdNoConformidadSource != null)
				{
					// SkipChildren is set for the nested DeepLoad and reset after it, and the
					// session object is shared across the whole load.
					innerList.SkipChildren = true;
					DataRepository.NoConformidadProvider.DeepLoad(transactionManager, entity.IdNoConformidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region PlantillaIncidenciaIdPlantillaIncidenciaSource	
			if (CanDeepLoad(entity, "PlantillaIncidencia|IdPlantillaIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdPlantillaIncidenciaSource == null)
			{
				// IdPlantillaIncidencia is non-nullable, so it is passed as it is.
				entity.IdPlantillaIncidenciaSource = DataRepository.PlantillaIncidenciaProvider.GetByIdPlantillaIncidencia(transactionManager, entity.IdPlantillaIncidencia);
				if (deep && entity.IdPlantillaIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					// The nested load reuses the same transaction, flags and session.
					DataRepository.PlantillaIncidenciaProvider.DeepLoad(transactionManager, entity.IdPlantillaIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region TablaIdTablaSource	
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				// The table reference is loaded by IdTabla.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					// The nested load reuses the same transaction, flags and session.
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region TipoAfectacionIdTipoAfectacionSource	
			if (CanDeepLoad(entity, "TipoAfectacion|IdTipoAfectacionSource", deepLoadType, innerList) 
				&& entity.IdTipoAfectacionSource == null)
			{
				// The affectation type is loaded by IdTipoAfectacion.
				entity.IdTipoAfectacionSource = DataRepository.TipoAfectacionProvider.GetByIdTipoAfectacion(transactionManager, entity.IdTipoAfectacion);
				if (deep && entity.IdTipoAfectacionSource != null)
				{
					innerList.SkipChildren = true;
					// The nested load reuses the same transaction, flags and session.
					DataRepository.TipoAfectacionProvider.DeepLoad(transactionManager, entity.IdTipoAfectacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region UnidadesIdUnidadPrecioSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is looked up through UnidadesProvider.GetByIdUnidadBase, the same
				// key column as the base unit, with a null id replaced by string.Empty.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					// Both unit references go through the same UnidadesProvider.
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region UnidadesIdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// The base unit uses the same lookup on its own column.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					// The nested load reuses the same transaction, flags and session.
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Execute all the Hybrid properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		}
		#endregion
			
		#region BulkInsert

		/// <summary>
		/// Bulk Inserts a list of <c>Obvobex.Altrix.Model.LineaPlantillaIncidencia</c> objects into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><c>LineaPlantillaIncidencia</c> List</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia> entities)
		{

			SqlBulkCopy bulkCopy = null;
			DataTable tmp = null;
			
			// The manager's connection and transaction are used only when a manager is given and
			// open; a null or closed manager makes SqlBulkCopy use a separate connection from the
			// connection string, outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the copy may run for up to 360 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaPlantillaIncidencia";
			// The in-memory table mirrors the destination with the same names, types and
			// nullability that Fill reads.
			tmp = new DataTable();
			
			// The key column is required, so every copied row carries a key.
			DataColumn IdLineaPlantillaIncidencia = tmp.Columns.Add("IdLineaPlantillaIncidencia", typeof(System.Int64));
			IdLineaPlantillaIncidencia.AllowDBNull = false;
			
			DataColumn IdPlantillaIncidencia = tmp.Columns.Add("IdPlantillaIncidencia", typeof(System.Int32));
			IdPlantillaIncidencia.AllowDBNull = false;
			
			DataColumn IdTabla = tmp.Columns.Add("IdTabla", typeof(System.Int32));
			IdTabla.AllowDBNull = false;
			
			// AllowDBNull is set true only for the columns that are nullable on the entity.
			DataColumn IdDocumento = tmp.Columns.Add("IdDocumento", typeof(System.String));
			IdDocumento.AllowDBNull = true;
			
			DataColumn IdNoConformidad = tmp.Columns.Add("IdNoConformidad", typeof(System.Int32));
			IdNoConformidad.AllowDBNull = true;
			
			DataColumn Descripcion = tmp.Columns.Add("Descripcion", typeof(System.String));
			Descripcion.AllowDBNull = true;
			
			// PrecioCoste is a decimal column here.
			DataColumn PrecioCoste = tmp.Columns.Add("PrecioCoste", typeof(System.Decimal));
			PrecioCoste.AllowDBNull = true;
			
			DataColumn IdUnidadPrecio = tmp.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdUnidadPrecio.AllowDBNull = true;
			
			DataColumn Observaciones = tmp.Columns.Add("Observaciones", typeof(System.String));
			Observaciones.AllowDBNull = true;
			
			// The boolean flags are required columns.
			DataColumn CausanteIncidencia = tmp.Columns.Add("CausanteIncidencia", typeof(System.Boolean));
			CausanteIncidencia.AllowDBNull = false;
			
			DataColumn NoMostrar = tmp.Columns.Add("NoMostrar", typeof(System.Boolean));
			NoMostrar.AllowDBNull = false;
			
			DataColumn CopiarCoste = tmp.Columns.Add("CopiarCoste", typeof(System.Boolean));
			CopiarCoste.AllowDBNull = false;
			
			DataColumn IdTipoAfectacion = tmp.Columns.Add("IdTipoAfectacion", typeof(System.Int32));
			IdTipoAfectacion.AllowDBNull = false;
			
			DataColumn ElementoObligatorio = tmp.Columns.Add("ElementoObligatorio", typeof(System.Int32));
			ElementoObligatorio.AllowDBNull = false;
			
			// Last column, nullable like IdUnidadPrecio.
			DataColumn IdUnidadBase = tmp.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBase.AllowDBNull = true;
			

			// Each mapping pairs a DataTable column with the destination column of the same name,
			// so the destination's column order does not matter.
			bulkCopy.ColumnMappings.Add("IdLineaPlantillaIncidencia", "IdLineaPlantillaIncidencia" );
			bulkCopy.ColumnMappings.Add("IdPlantillaIncidencia", "IdPlantillaIncidencia" );
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
			bulkCopy.ColumnMappings.Add("IdNoConformidad", "IdNoConformidad" );
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("CausanteIncidencia", "CausanteIncidencia" );
			bulkCopy.ColumnMappings.Add("NoMostrar", "NoMostrar" );
			bulkCopy.ColumnMappings.Add("CopiarCoste", "CopiarCoste" );
			bulkCopy.ColumnMappings.Add("IdTipoAfectacion", "IdTipoAfectacion" );
			bulkCopy.ColumnMappings.Add("ElementoObligatorio", "ElementoObligatorio" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
						
			// Only entities in the Added state are copied; unchanged, modified and deleted ones in
			// the list are skipped.
			foreach(Obvobex.Altrix.Model.LineaPlantillaIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{					
					DataRow row = tmp.NewRow();
					// The key value comes from the entity itself, so keys are set before the copy
					// and are not read back from it.
					row["IdLineaPlantillaIncidencia"] = entity.IdLineaPlantillaIncidencia;
					row["IdPlantillaIncidencia"] = entity.IdPlantillaIncidencia;
					row["IdTabla"] = entity.IdTabla;
					row["IdDocumento"] = entity.IdDocumento;
					// Nullable value types are written as DBNull.Value when they are empty.
					row["IdNoConformidad"] = (((entity.IdNoConformidad).HasValue) ? (object) entity.IdNoConformidad : System.DBNull.Value);
					row["Descripcion"] = entity.Descripcion;
					// The same DBNull handling applies to PrecioCoste.
					row["PrecioCoste"] = (((entity.PrecioCoste).HasValue) ? (object) entity.PrecioCoste : System.DBNull.Value);
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["Observaciones"] = entity.Observaciones;
					row["CausanteIncidencia"] = entity.CausanteIncidencia;
					row["NoMostrar"] = entity.NoMostrar;
					row["CopiarCoste"] = entity.CopiarCoste;
					row["IdTipoAfectacion"] = entity.IdTipoAfectacion;
					row["ElementoObligatorio"] = entity.ElementoObligatorio;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					// Each row is added to the table only after all of its columns are set.
					tmp.Rows.Add(row);
				}
			}
			
			try
			{
				// All collected rows go to the server in one WriteToServer call.
				bulkCopy.WriteToServer(tmp);
			}
			finally
			{
				// Close runs whether or not the write throws; on failure the method exits here and
				// no entity is marked.
				bulkCopy.Close();
			}
			
			// Only after a successful write are Added entities given their original key and
			// accepted; the state is checked again because the first loop does not change it.
			foreach(Obvobex.Altrix.Model.LineaPlantillaIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaPlantillaIncidencia = entity.IdLineaPlantillaIncidencia;
					// After AcceptChanges the entities are no longer treated as pending inserts by
					// the rest of the model.
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#region Insert Methods

		/// <summary>
		///  Inserts a LineaPlantillaIncidencia record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"> Composite object to insert.</param>
		/// <returns></returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_Insert");
			
			// OnDataRequesting is raised before any parameter is added, so handlers see an empty
			// parameter list, unlike the Get and Delete methods.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is an input parameter supplied by the caller; no output value is read back.
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaIncidencia", DbType.Int64, entity.IdLineaPlantillaIncidencia);
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, entity.IdPlantillaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			// Nullable value types send DBNull.Value when empty, while string properties are
			// passed as they are.
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, (((entity.IdNoConformidad).HasValue) ? (object) entity.IdNoConformidad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			// PrecioCoste goes out as DbType.Currency.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, (((entity.PrecioCoste).HasValue) ? (object) entity.PrecioCoste : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@CausanteIncidencia", DbType.Boolean, entity.CausanteIncidencia);
			database.AddInParameter(commandWrapper, "@NoMostrar", DbType.Boolean, entity.NoMostrar);
			database.AddInParameter(commandWrapper, "@CopiarCoste", DbType.Boolean, entity.CopiarCoste);
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, entity.IdTipoAfectacion);
			database.AddInParameter(commandWrapper, "@ElementoObligatorio", DbType.Int32, entity.ElementoObligatorio);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// Each custom field adds one extra parameter named "@" plus the field name, so a field
			// named Extra adds @Extra, which the procedure must accept.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaPlantillaIncidencia));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// The parameter type comes from Utility.GetDbType on the field's source, and
					// the value from the entity's CustomFields table, which gives null for a field
					// that was never set.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), ((Hashtable)entity.CustomFields)[lt.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				// Transaction path, as in Delete.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Runs whatever count came back, so the entity is accepted even when the procedure
			// reports zero rows.
			entity.OriginalIdLineaPlantillaIncidencia = entity.IdLineaPlantillaIncidencia;
			entity.AcceptChanges();
			// Raised after AcceptChanges, so handlers see the entity already accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A nonzero count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		///  Updates a LineaPlantillaIncidencia record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"> Composite object to update.</param>
		/// <returns></returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaIncidencia_Update");
			// As in Insert, the event comes before the parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaIncidencia", DbType.Int64, entity.IdLineaPlantillaIncidencia);
			// The original key lets the procedure find the row even after the key changed;
			// changing the key from 5 to 6 sends @IdLineaPlantillaIncidencia 6 and
			// @OriginalIdLineaPlantillaIncidencia 5.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPlantillaIncidencia", DbType.Int64, entity.OriginalIdLineaPlantillaIncidencia);
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, entity.IdPlantillaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			// Null handling for value types is the same as in Insert.
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, (((entity.IdNoConformidad).HasValue) ? (object) entity.IdNoConformidad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, (((entity.PrecioCoste).HasValue) ? (object) entity.PrecioCoste : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@CausanteIncidencia", DbType.Boolean, entity.CausanteIncidencia);
			database.AddInParameter(commandWrapper, "@NoMostrar", DbType.Boolean, entity.NoMostrar);
			database.AddInParameter(commandWrapper, "@CopiarCoste", DbType.Boolean, entity.CopiarCoste);
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, entity.IdTipoAfectacion);
			database.AddInParameter(commandWrapper, "@ElementoObligatorio", DbType.Int32, entity.ElementoObligatorio);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// Custom fields are added exactly as in Insert.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaPlantillaIncidencia));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), ((Hashtable)entity.CustomFields)[lt.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				// Transaction path, as in the other writes.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The current key becomes the original, so in the example above a later Update targets
			// row 6.
			entity.OriginalIdLineaPlantillaIncidencia = entity.IdLineaPlantillaIncidencia;
			// Here OnDataRequested comes before AcceptChanges, the reverse of Insert, so handlers
			// see the entity before it is accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// A nonzero count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save

		/// <summary>
		///  Saves a LineaPlantillaIncidencia record. 
		/// This method performs a deep save.  It will update all the levels of child
		/// objects that were marked as dirty.  New objects will be created and existing objects will be updated.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"> Composite object to insert.</param>
		/// <param name="deepSaveType">Type of Deep Save.</param>
		/// <param name="childTypes">The System.Type List of elements to deep save.</param>
		/// <param name="innerList">
		///		A <see cref="DeepSession"/> instance to track circular references and other deep saving information.
		/// </param>
		/// <returns></returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaIncidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}

			#region NoConformidadIdNoConformidadSource
			// Each referenced entity is saved first when CanDeepSave allows it and the reference
			// is set, so the key copied from it afterwards is the one it holds after saving.
			if (CanDeepSave(entity, "NoConformidad|IdNoConformidadSource", deepSaveType, innerList) 
				&& entity.IdNoConformidadSource != null)
			{
				DataRepository.NoConformidadProvider.Save(transactionManager, entity.IdNoConformidadSource);
				// Copies the parent's key after its Save, so a key the parent gets only by saving
				// also reaches this entity.
				entity.IdNoConformidad = entity.IdNoConformidadSource.IdNoConformidad;
			}
			#endregion 
			
			#region PlantillaIncidenciaIdPlantillaIncidenciaSource
			if (CanDeepSave(entity, "PlantillaIncidencia|IdPlantillaIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdPlantillaIncidenciaSource != null)
			{
				DataRepository.PlantillaIncidenciaProvider.Save(transactionManager, entity.IdPlantillaIncidenciaSource);
				// Same save-then-copy step for the template.
				entity.IdPlantillaIncidencia = entity.IdPlantillaIncidenciaSource.IdPlantillaIncidencia;
			}
			#endregion 
			
			#region TablaIdTablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				// Same save-then-copy step for the table.
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region TipoAfectacionIdTipoAfectacionSource
			if (CanDeepSave(entity, "TipoAfectacion|IdTipoAfectacionSource", deepSaveType, innerList) 
				&& entity.IdTipoAfectacionSource != null)
			{
				DataRepository.TipoAfectacionProvider.Save(transactionManager, entity.IdTipoAfectacionSource);
				// Same save-then-copy step for the affectation type.
				entity.IdTipoAfectacion = entity.IdTipoAfectacionSource.IdTipoAfectacion;
			}
			#endregion 
			
			#region UnidadesIdUnidadPrecioSource
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// A Unidades key property is IdUnidadBase, and it is copied into this entity's
				// IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			#region UnidadesIdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The base unit is copied from the same Unidades key property.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// A live entity is saved after its parents and before any custom deep-save handlers.
			if (!entity.IsDeleted)
			{
				// Save with the transaction decides on its own whether this becomes an insert or
				// an update.
				Save(transactionManager, entity);	// save the top level first
			}
			
			#region Custom Deep Save Methods
			// Execute all the Hybrid properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion
			
			// A deleted entity is saved only at the very end, after the handlers.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			// Returns true whenever the entity is non-null; the results of the Save calls above
			// are not checked.
			return true;
		}
		#endregion
	} // end class
	#endregion
} // end namespace
