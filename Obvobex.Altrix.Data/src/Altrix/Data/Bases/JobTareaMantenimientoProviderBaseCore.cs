/*
 * Reads and writes JobTareaMantenimiento rows, keyed by the three values IdJob, FechaInicioTarea
 * and IdTarea, through named stored procedures and, for bulk inserts, SqlBulkCopy. Every operation
 * builds a new SqlDatabase from the stored connection string and gets its command from
 * StoredProcedureProvider. It raises OnDataRequesting before execution and OnDataRequested after a
 * successful run. It runs on the caller's TransactionManager when one is given, or directly on the
 * database otherwise. All reads go through the static Fill, which maps reader columns by enum
 * position, copies the key values into the Original* properties and calls AcceptChanges. Insert,
 * Update and BulkInsert reset the Original* keys the same way after writing, so a later Update
 * finds the row by the key it was last stored under.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="JobTareaMantenimientoProviderBase"/> implementation.
	/// It exposes methods to retrieve items based on all available foreign keys and indexes.
	///</summary>
	public class JobTareaMantenimientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.JobTareaMantenimiento, Obvobex.Altrix.Model.JobTareaMantenimientoKey>
	{		
		#region Connection members
		/// <summary>
		/// Sole instance state shared by the operations. Each call builds its SqlDatabase from this
		/// value, and BulkInsert uses it when it has no open transaction. A change through the
		/// setter only affects calls made afterwards.
		/// </summary>
		private string _connectionString = null;
			
		/// <summary>
		/// 	Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public JobTareaMantenimientoProviderBaseCore(string connectionString)
		{
			// Stored as given with no check, so a null or bad string only fails when the first
			// operation tries to use it.
			_connectionString = connectionString;
		}
		#endregion
		
		#region EntityProviderBase Members
		
		#region GetAll
		/// <summary>
		///	Gets All JobTareaMantenimiento objects.
		/// </summary> 
		public override Obvobex.Altrix.Model.TList<JobTareaMantenimiento> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase per call means calls share nothing but the connection string,
			// and concurrent calls do not share a command or reader.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure is called with no parameters, so every row it returns ends up in
			// the collection.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Job_TareaMantenimiento_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<JobTareaMantenimiento> tmpCollection = new Obvobex.Altrix.Model.TList<JobTareaMantenimiento>();
			
			// Here OnDataRequesting is raised inside the try, so if a handler throws, the finally
			// still runs, finds the reader null and only drops the command reference.
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
								
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to tmpCollection and maps columns by position, so the procedure's
				// column order must match JobTareaMantenimientoColumn.
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				// The reader stays null when execution itself threw; otherwise it is closed even
				// if Fill or an OnDataRequested handler throws.
				if (!(reader == null))
				{
					reader.Close();
				}
				
				// Only clears the local reference; it does not dispose the command.
				commandWrapper = null;
			}

			// An empty result gives an empty list, never null.
			return tmpCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a <see cref="JobTareaMantenimiento"/> object from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">JobTareaMantenimiento primary key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.JobTareaMantenimientoKey key)
		{
			// Splits the composite key in the order the three-part overload expects: IdJob,
			// FechaInicioTarea, IdTarea.
			return Delete(transactionManager, key.IdJob, key.FechaInicioTarea, key.IdTarea);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idJob">. Primary Key.</param>
		/// <param name="_fechaInicioTarea">. Primary Key.</param>
		/// <param name="_idTarea">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idJob, System.DateTime _fechaInicioTarea, System.Int32 _idTarea)
		{
			// Passing a null transaction manager makes the delete run directly on the database,
			// outside any caller transaction.
			return Delete(null, _idJob, _fechaInicioTarea, _idTarea);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJob">. Primary Key.</param>
		/// <param name="_fechaInicioTarea">. Primary Key.</param>
		/// <param name="_idTarea">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idJob, System.DateTime _fechaInicioTarea, System.Int32 _idTarea)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Job_TareaMantenimiento_Delete");
			
			// Parameter names and DbTypes must match the delete procedure's signature;
			// FechaInicioTarea is part of the key, so a DateTime that differs in any component
			// will not match the stored row.
			database.AddInParameter(commandWrapper, "@IdJob", DbType.Int64, _idJob);
			database.AddInParameter(commandWrapper, "@FechaInicioTarea", DbType.DateTime, _fechaInicioTarea);
			database.AddInParameter(commandWrapper, "@IdTarea", DbType.Int32, _idTarea);
			
			// Unlike the reads, this method has no try/finally, so an exception from
			// ExecuteNonQuery propagates and OnDataRequested is not raised.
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
			
			// A count of zero gives false. OnDataRequested has already been raised at this point,
			// so handlers see the call even when nothing matched.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any non-zero count converts to true, including a negative value such as -1.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		///	Gets a <see cref="JobTareaMantenimiento"/> object from the datasource index. Returns null if there was no record found.
		/// </summary>
		/// <param name="key">JobTareaMantenimientoKey primary key</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.JobTareaMantenimiento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.JobTareaMantenimientoKey key)
		{
			// Get by key is only a wrapper over the three-part lookup below, taking the parts in
			// the same order.
			return GetByIdJobFechaInicioTareaIdTarea(transactionManager, key.IdJob, key.FechaInicioTarea, key.IdTarea);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idJob"></param>
		/// <param name="_fechaInicioTarea"></param>
		/// <param name="_idTarea"></param>
		/// <remarks>Gets by Primary Key(s).</remarks>
		/// <returns>Returns an instance of the <see cref="JobTareaMantenimiento"/> class, or null if there was no record found.</returns>
		public Obvobex.Altrix.Model.JobTareaMantenimiento GetByIdJobFechaInicioTareaIdTarea(TransactionManager transactionManager, long _idJob, System.DateTime _fechaInicioTarea, System.Int32 _idTarea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The lookup procedure returns a list, and the row count is checked afterwards to
			// enforce uniqueness.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Job_TareaMantenimiento_GetByIdJobFechaInicioTareaIdTarea");
			
			Obvobex.Altrix.Model.TList<JobTareaMantenimiento> tmpCollection = new Obvobex.Altrix.Model.TList<JobTareaMantenimiento>();
			
			database.AddInParameter(commandWrapper, "@IdJob", DbType.Int64, _idJob);
			database.AddInParameter(commandWrapper, "@FechaInicioTarea", DbType.DateTime, _fechaInicioTarea);
			database.AddInParameter(commandWrapper, "@IdTarea", DbType.Int32, _idTarea);
			
			// Raised before the try here, so a throwing handler stops the call before any reader
			// is opened.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJobFechaInicioTareaIdTarea", tmpCollection));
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
				
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJobFechaInicioTareaIdTarea", tmpCollection));
			}
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			// One row returns that entity, zero returns null, and anything more throws. For
			// example, two rows with the same three key values make the call fail with
			// DataException instead of picking one.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		

        #region Fill Collection
		/// <summary>
		/// Fill a TList&lt;JobTareaMantenimiento&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance.</param>
        /// <param name="rows">A <see cref="Obvobex.Altrix.Model.TList&lt;JobTareaMantenimiento&gt;"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;JobTareaMantenimiento&gt;"/> instance.</returns>
		public static Obvobex.Altrix.Model.TList<JobTareaMantenimiento> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<JobTareaMantenimiento> rows)
		{
			// Custom field definitions are fetched once per Fill call, not per row; when the
			// result is null, only the fixed columns are mapped.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(JobTareaMantenimiento));

			// List change notifications are switched off while rows are added and switched back on
			// after the loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				JobTareaMantenimiento c = new JobTareaMantenimiento();
				// Entity events are suppressed while the properties are assigned, so loading a row
				// does not raise the per-property events that user edits would.
				c.SuppressEntityEvents = true;
				// Enum values are used as 1-based column positions, so enum value n reads reader
				// ordinal n - 1. Reordering the enum or the procedure's select list without the
				// other shifts every field.
				c.IdJob = (System.Int64)reader[((int)JobTareaMantenimientoColumn.IdJob - 1)];
				// The Original* copies record the key the row was loaded with; Update later sends
				// them so the procedure can find the row even after the key properties are edited.
				c.OriginalIdJob = c.IdJob;
				c.IdTarea = (System.Int32)reader[((int)JobTareaMantenimientoColumn.IdTarea - 1)];
				c.OriginalIdTarea = c.IdTarea;
				// Nullable columns are tested with IsDBNull first. The columns cast directly, such
				// as PeriodoGarantia, Laborable and Duracion, throw InvalidCastException if the
				// database returns NULL there.
				c.IdActivo = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdActivo - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdActivo - 1)];
				c.IdOperacion = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdOperacion - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdOperacion - 1)];
				c.Tarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.Tarea - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.Tarea - 1)];
				// A direct cast requires the exact CLR type. A column returned as a different
				// numeric type, such as bigint for this Int32, fails to unbox instead of being
				// converted.
				c.PeriodoGarantia = (System.Int32)reader[((int)JobTareaMantenimientoColumn.PeriodoGarantia - 1)];
				c.DescripcionTarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.DescripcionTarea - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.DescripcionTarea - 1)];
				c.Laborable = (System.Boolean)reader[((int)JobTareaMantenimientoColumn.Laborable - 1)];
				c.Duracion = (System.Decimal)reader[((int)JobTareaMantenimientoColumn.Duracion - 1)];
				c.EstadoTarea = (System.Int32)reader[((int)JobTareaMantenimientoColumn.EstadoTarea - 1)];
				c.FechaInicioTarea = (System.DateTime)reader[((int)JobTareaMantenimientoColumn.FechaInicioTarea - 1)];
				c.OriginalFechaInicioTarea = c.FechaInicioTarea;
				c.FechaFinTarea = (System.DateTime)reader[((int)JobTareaMantenimientoColumn.FechaFinTarea - 1)];
				c.TipoRecurrencia = (System.Int32)reader[((int)JobTareaMantenimientoColumn.TipoRecurrencia - 1)];
				c.IdRecurrencia = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdRecurrencia - 1)))?null:(System.Int64?)reader[((int)JobTareaMantenimientoColumn.IdRecurrencia - 1)];
				c.IdTareaModelo = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdTareaModelo - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdTareaModelo - 1)];
				c.IdNode = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdNode - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdNode - 1)];
				c.EsHeredable = (System.Boolean)reader[((int)JobTareaMantenimientoColumn.EsHeredable - 1)];
				c.IdPlan = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdPlan - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdPlan - 1)];
				c.FrecuenciaTarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.FrecuenciaTarea - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.FrecuenciaTarea - 1)];
				c.IdTipoTarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdTipoTarea - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdTipoTarea - 1)];
				c.IdProyecto = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdProyecto - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.IdProyecto - 1)];
				c.IdResponsableSupervision = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdResponsableSupervision - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.IdResponsableSupervision - 1)];
				c.IdDepartamento = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.IdDepartamento - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are read by name, not by position, so they may appear
						// anywhere in the result set; GetOrdinal throws if a configured field is
						// absent from it.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges runs after all fields, custom ones included, are set and while
				// events are still suppressed; events are re-enabled only after that, just before
				// the entity joins the list.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// Notifications come back on only after the loop ends normally. The same list instance
			// that was passed in is returned, so the caller can use either reference.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region Refresh One
		/// <summary>
		/// Refreshes the <see cref="JobTareaMantenimiento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.JobTareaMantenimiento"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.JobTareaMantenimiento entity)
		{
			// Only the next row is read. When the reader has no more rows, the entity is left
			// exactly as it was and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdJob = (System.Int64)reader[((int)JobTareaMantenimientoColumn.IdJob - 1)];
			// The current value is read by position and the Original value by column name, so the
			// result set must both keep the enum order and name this column IdJob.
			entity.OriginalIdJob = (System.Int64)reader["IdJob"];
			entity.IdTarea = (System.Int32)reader[((int)JobTareaMantenimientoColumn.IdTarea - 1)];
			entity.OriginalIdTarea = (System.Int32)reader["IdTarea"];
			entity.IdActivo = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdActivo - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdActivo - 1)];
			entity.IdOperacion = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdOperacion - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdOperacion - 1)];
			// Unlike Fill, this refresh does not touch CustomFields, so any custom values the
			// entity already holds are kept.
			entity.Tarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.Tarea - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.Tarea - 1)];
			entity.PeriodoGarantia = (System.Int32)reader[((int)JobTareaMantenimientoColumn.PeriodoGarantia - 1)];
			entity.DescripcionTarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.DescripcionTarea - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.DescripcionTarea - 1)];
			entity.Laborable = (System.Boolean)reader[((int)JobTareaMantenimientoColumn.Laborable - 1)];
			entity.Duracion = (System.Decimal)reader[((int)JobTareaMantenimientoColumn.Duracion - 1)];
			entity.EstadoTarea = (System.Int32)reader[((int)JobTareaMantenimientoColumn.EstadoTarea - 1)];
			entity.FechaInicioTarea = (System.DateTime)reader[((int)JobTareaMantenimientoColumn.FechaInicioTarea - 1)];
			entity.OriginalFechaInicioTarea = (System.DateTime)reader["FechaInicioTarea"];
			entity.FechaFinTarea = (System.DateTime)reader[((int)JobTareaMantenimientoColumn.FechaFinTarea - 1)];
			entity.TipoRecurrencia = (System.Int32)reader[((int)JobTareaMantenimientoColumn.TipoRecurrencia - 1)];
			entity.IdRecurrencia = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdRecurrencia - 1)))?null:(System.Int64?)reader[((int)JobTareaMantenimientoColumn.IdRecurrencia - 1)];
			entity.IdTareaModelo = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdTareaModelo - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdTareaModelo - 1)];
			entity.IdNode = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdNode - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdNode - 1)];
			entity.EsHeredable = (System.Boolean)reader[((int)JobTareaMantenimientoColumn.EsHeredable - 1)];
			entity.IdPlan = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdPlan - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdPlan - 1)];
			entity.FrecuenciaTarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.FrecuenciaTarea - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.FrecuenciaTarea - 1)];
			entity.IdTipoTarea = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdTipoTarea - 1)))?null:(System.Int32?)reader[((int)JobTareaMantenimientoColumn.IdTipoTarea - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdProyecto - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.IdProyecto - 1)];
			entity.IdResponsableSupervision = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdResponsableSupervision - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.IdResponsableSupervision - 1)];
			entity.IdDepartamento = (reader.IsDBNull(((int)JobTareaMantenimientoColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)JobTareaMantenimientoColumn.IdDepartamento - 1)];
			// Once every fixed column is set, AcceptChanges runs with entity events left in
			// whatever state the caller set, because this method does not suppress them.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region Refresh
		/// <summary>
		/// Refreshes the <see cref="JobTareaMantenimiento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.JobTareaMantenimiento"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.JobTareaMantenimiento entity)
		{
			// Only the first row of the first table is used, and an empty DataSet or table throws
			// here. Columns are read by name, so their order in the table does not matter, unlike
			// the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdJob]
			entity.IdJob = (System.Int64)dataRow["IdJob"];
			// The Original key values come from the same row as the current ones, so after a
			// refresh the entity's key and its original key match.
			entity.OriginalIdJob = (System.Int64)dataRow["IdJob"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdTarea]
			entity.IdTarea = (System.Int32)dataRow["IdTarea"];
			// The same rule as IdJob: current and original IdTarea both come from this row.
			entity.OriginalIdTarea = (System.Int32)dataRow["IdTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdActivo]
			entity.IdActivo = Convert.IsDBNull(dataRow["IdActivo"]) ? null : (System.Int32?)dataRow["IdActivo"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdOperacion]
			entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [Tarea]
			entity.Tarea = Convert.IsDBNull(dataRow["Tarea"]) ? null : (System.String)dataRow["Tarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [PeriodoGarantia]
			entity.PeriodoGarantia = (System.Int32)dataRow["PeriodoGarantia"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [DescripcionTarea]
			entity.DescripcionTarea = Convert.IsDBNull(dataRow["DescripcionTarea"]) ? null : (System.String)dataRow["DescripcionTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [Laborable]
			entity.Laborable = (System.Boolean)dataRow["Laborable"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [Duracion]
			entity.Duracion = (System.Decimal)dataRow["Duracion"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [EstadoTarea]
			entity.EstadoTarea = (System.Int32)dataRow["EstadoTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [FechaInicioTarea]
			entity.FechaInicioTarea = (System.DateTime)dataRow["FechaInicioTarea"];
			// This is the third key part, so all three Original values now point at the refreshed
			// row.
			entity.OriginalFechaInicioTarea = (System.DateTime)dataRow["FechaInicioTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [FechaFinTarea]
			entity.FechaFinTarea = (System.DateTime)dataRow["FechaFinTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [TipoRecurrencia]
			entity.TipoRecurrencia = (System.Int32)dataRow["TipoRecurrencia"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdRecurrencia]
			entity.IdRecurrencia = Convert.IsDBNull(dataRow["IdRecurrencia"]) ? null : (System.Int64?)dataRow["IdRecurrencia"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdTareaModelo]
			entity.IdTareaModelo = Convert.IsDBNull(dataRow["IdTareaModelo"]) ? null : (System.Int32?)dataRow["IdTareaModelo"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdNode]
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [EsHeredable]
			entity.EsHeredable = (System.Boolean)dataRow["EsHeredable"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdPlan]
			entity.IdPlan = Convert.IsDBNull(dataRow["IdPlan"]) ? null : (System.Int32?)dataRow["IdPlan"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [FrecuenciaTarea]
			entity.FrecuenciaTarea = Convert.IsDBNull(dataRow["FrecuenciaTarea"]) ? null : (System.String)dataRow["FrecuenciaTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdTipoTarea]
			entity.IdTipoTarea = Convert.IsDBNull(dataRow["IdTipoTarea"]) ? null : (System.Int32?)dataRow["IdTipoTarea"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdProyecto]
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdResponsableSupervision]
			entity.IdResponsableSupervision = Convert.IsDBNull(dataRow["IdResponsableSupervision"]) ? null : (System.String)dataRow["IdResponsableSupervision"];
			//Source: [Job_TareaMantenimiento], Table: [Job_TareaMantenimiento], Column: [IdDepartamento]
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			// AcceptChanges runs last, after all fields are assigned from the row.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.JobTareaMantenimiento"/> object to load.</param>
		/// <param name="deep">Boolean. Sets all propertys to true or false. Very long and slow.</param>
		/// <param name="deepLoadType">Type of deep load. Either Exclusive or Inclusive.</param>
		/// <param name="childTypes">Type of child objects to include or exclude from load. Dependant on <see cref="DeepLoadType"/></param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>Deep Loads will not load Many To Many Enumerations.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.JobTareaMantenimiento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is read.
			if (entity == null)
			{
				return;
			}
			
			// Each entry pairs a delegate with an object that is cast to its argument array. This
			// method adds no entries, so the loop runs no delegates and the entity is returned as
			// it was.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke unpacks the object array as the delegate's arguments, so each
				// stored value must be an object[] whose items match the delegate's parameter
				// list.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		} 
		#endregion
		
		#endregion
		
		#region Find Methods
		#region Find By SP
		/// <summary>
		/// 	Returns a collection of <see cref="JobTareaMantenimiento"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">A string containing the ORDER BY SQL clause.</param>
		/// <remarks>This methods uses SqlParameter objects instead of SQL clauses.</remarks>
		/// <returns>A collection of <see cref="JobTareaMantenimiento"/> objects.</returns>
		public override TList<JobTareaMantenimiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty SqlFilterParameterCollection, so the call is still
			// made, with no filter parameters added.
			SqlFilterParameterCollection paramCollection = null;

			if (parameters == null)
				paramCollection = new SqlFilterParameterCollection();
			else
				paramCollection = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, filter collection and orderBy are all handed to
			// StoredProcedureProvider, which builds the command for the dynamic find procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Job_TareaMantenimiento_Find_Dynamic", typeof(JobTareaMantenimientoColumn), paramCollection, orderBy);
			
			TList<JobTareaMantenimiento> tmpCollection = new TList<JobTareaMantenimiento>();
			
			// Each filter is added as an input parameter under its own Name, DbType and GetValue()
			// result, in collection order.
			for (int i = 0; i < paramCollection.Count; i++)
			{
				SqlFilterParameter param = paramCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// Raised outside the try, so a throwing handler ends the call before any reader is
			// opened.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// Results go through the same positional Fill as GetAll, so the dynamic procedure
				// must return the columns in enum order.
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		#endregion
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert all added IEntity objects
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of entities to be bulkinserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<JobTareaMantenimiento> entities)
		{
			// The SqlBulkCopy instance is created on one of two paths below, and is disposed in
			// the finally after the write.
			SqlBulkCopy bulkCopy = null;
		
			// The transaction's own connection and transaction are used only when a manager is
			// given and IsOpen. Otherwise the copy opens its own connection from the connection
			// string and runs outside any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts yield null if the manager holds non-SqlClient objects; these are
				// passed to the SqlBulkCopy constructor unchanged.
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes SQL Server check the table's constraints while the rows
				// are inserted.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the whole write may take up to 360 seconds before
			// it times out.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the table itself, not a procedure, so any logic in the insert
			// procedure does not run for bulk-inserted rows.
			bulkCopy.DestinationTableName = "Job_TareaMantenimiento";
			
			// The in-memory table mirrors the entity's fixed columns. AllowDBNull is false for the
			// columns Fill casts without a null check and true for the ones it tests. Custom
			// fields are not included.
			DataTable dataTable = new DataTable();
			
			DataColumn column;
			DataRow row;
			
			#region Define the columns for the datatable
			
			#region IdJob
			column = dataTable.Columns.Add("IdJob", typeof(System.Int64));
			column.AllowDBNull = false;
			#endregion
			
			#region IdTarea
			column = dataTable.Columns.Add("IdTarea", typeof(System.Int32));
			column.AllowDBNull = false;
			#endregion
			
			#region IdActivo
			column = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			column.AllowDBNull = true;
			#endregion
			
			#region IdOperacion
			column = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
			column.AllowDBNull = true;
			#endregion
			
			#region Tarea
			column = dataTable.Columns.Add("Tarea", typeof(System.String));
			column.AllowDBNull = true;
			#endregion
			
			#region PeriodoGarantia
			column = dataTable.Columns.Add("PeriodoGarantia", typeof(System.Int32));
			column.AllowDBNull = false;
			#endregion
			
			#region DescripcionTarea
			column = dataTable.Columns.Add("DescripcionTarea", typeof(System.String));
			column.AllowDBNull = true;
			#endregion
			
			#region Laborable
			column = dataTable.Columns.Add("Laborable", typeof(System.Boolean));
			column.AllowDBNull = false;
			#endregion
			
			#region Duracion
			column = dataTable.Columns.Add("Duracion", typeof(System.Decimal));
			column.AllowDBNull = false;
			#endregion
			
			#region EstadoTarea
			column = dataTable.Columns.Add("EstadoTarea", typeof(System.Int32));
			column.AllowDBNull = false;
			#endregion
			
			#region FechaInicioTarea
			column = dataTable.Columns.Add("FechaInicioTarea", typeof(System.DateTime));
			column.AllowDBNull = false;
			#endregion
			
			#region FechaFinTarea
			column = dataTable.Columns.Add("FechaFinTarea", typeof(System.DateTime));
			column.AllowDBNull = false;
			#endregion
			
			#region TipoRecurrencia
			column = dataTable.Columns.Add("TipoRecurrencia", typeof(System.Int32));
			column.AllowDBNull = false;
			#endregion
			
			#region IdRecurrencia
			column = dataTable.Columns.Add("IdRecurrencia", typeof(System.Int64));
			column.AllowDBNull = true;
			#endregion
			
			#region IdTareaModelo
			column = dataTable.Columns.Add("IdTareaModelo", typeof(System.Int32));
			column.AllowDBNull = true;
			#endregion
			
			#region IdNode
			column = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			column.AllowDBNull = true;
			#endregion
			
			#region EsHeredable
			column = dataTable.Columns.Add("EsHeredable", typeof(System.Boolean));
			column.AllowDBNull = false;
			#endregion
			
			#region IdPlan
			column = dataTable.Columns.Add("IdPlan", typeof(System.Int32));
			column.AllowDBNull = true;
			#endregion
			
			#region FrecuenciaTarea
			column = dataTable.Columns.Add("FrecuenciaTarea", typeof(System.String));
			column.AllowDBNull = true;
			#endregion
			
			#region IdTipoTarea
			column = dataTable.Columns.Add("IdTipoTarea", typeof(System.Int32));
			column.AllowDBNull = true;
			#endregion
			
			#region IdProyecto
			column = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			column.AllowDBNull = true;
			#endregion
			
			#region IdResponsableSupervision
			column = dataTable.Columns.Add("IdResponsableSupervision", typeof(System.String));
			column.AllowDBNull = true;
			#endregion
			
			#region IdDepartamento
			column = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			column.AllowDBNull = true;
			#endregion
			#endregion
			
			// Each mapping pairs a DataTable column with the destination column of the same name,
			// so the column order in the DataTable does not need to match the server table.
			bulkCopy.ColumnMappings.Add("IdJob", "IdJob" );
			bulkCopy.ColumnMappings.Add("IdTarea", "IdTarea" );
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo" );
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion" );
			bulkCopy.ColumnMappings.Add("Tarea", "Tarea" );
			bulkCopy.ColumnMappings.Add("PeriodoGarantia", "PeriodoGarantia" );
			bulkCopy.ColumnMappings.Add("DescripcionTarea", "DescripcionTarea" );
			bulkCopy.ColumnMappings.Add("Laborable", "Laborable" );
			bulkCopy.ColumnMappings.Add("Duracion", "Duracion" );
			bulkCopy.ColumnMappings.Add("EstadoTarea", "EstadoTarea" );
			bulkCopy.ColumnMappings.Add("FechaInicioTarea", "FechaInicioTarea" );
			bulkCopy.ColumnMappings.Add("FechaFinTarea", "FechaFinTarea" );
			bulkCopy.ColumnMappings.Add("TipoRecurrencia", "TipoRecurrencia" );
			bulkCopy.ColumnMappings.Add("IdRecurrencia", "IdRecurrencia" );
			bulkCopy.ColumnMappings.Add("IdTareaModelo", "IdTareaModelo" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("EsHeredable", "EsHeredable" );
			bulkCopy.ColumnMappings.Add("IdPlan", "IdPlan" );
			bulkCopy.ColumnMappings.Add("FrecuenciaTarea", "FrecuenciaTarea" );
			bulkCopy.ColumnMappings.Add("IdTipoTarea", "IdTipoTarea" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("IdResponsableSupervision", "IdResponsableSupervision" );
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento" );
			
			foreach (JobTareaMantenimiento entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped without error.
				if (entity.EntityState == EntityState.Added)
				{
					row = dataTable.NewRow();
				
					row["IdJob"] = entity.IdJob;
					row["IdTarea"] = entity.IdTarea;
					// Nullable values without a value become DBNull. The reference-typed string
					// properties are assigned as they are.
					row["IdActivo"] = entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value;
					row["IdOperacion"] = entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value;
					row["Tarea"] = entity.Tarea;
					row["PeriodoGarantia"] = entity.PeriodoGarantia;
					row["DescripcionTarea"] = entity.DescripcionTarea;
					row["Laborable"] = entity.Laborable;
					row["Duracion"] = entity.Duracion;
					row["EstadoTarea"] = entity.EstadoTarea;
					row["FechaInicioTarea"] = entity.FechaInicioTarea;
					row["FechaFinTarea"] = entity.FechaFinTarea;
					row["TipoRecurrencia"] = entity.TipoRecurrencia;
					row["IdRecurrencia"] = entity.IdRecurrencia.HasValue ? (object)entity.IdRecurrencia : System.DBNull.Value;
					row["IdTareaModelo"] = entity.IdTareaModelo.HasValue ? (object)entity.IdTareaModelo : System.DBNull.Value;
					row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
					row["EsHeredable"] = entity.EsHeredable;
					row["IdPlan"] = entity.IdPlan.HasValue ? (object)entity.IdPlan : System.DBNull.Value;
					row["FrecuenciaTarea"] = entity.FrecuenciaTarea;
					row["IdTipoTarea"] = entity.IdTipoTarea.HasValue ? (object)entity.IdTipoTarea : System.DBNull.Value;
					row["IdProyecto"] = entity.IdProyecto;
					row["IdResponsableSupervision"] = entity.IdResponsableSupervision;
					row["IdDepartamento"] = entity.IdDepartamento;
					// Rows are collected in memory first, so the whole batch is built before
					// anything is sent to the server.
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				// All collected rows go in one WriteToServer call. The bulk copy is disposed in
				// the finally whether or not the write succeeds.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				((IDisposable)bulkCopy).Dispose();
			}

			// This loop is reached only after a successful write. If WriteToServer throws, the
			// entities keep their Added state and old Original values.
			foreach(JobTareaMantenimiento entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Original keys are set to the values just written, so a later Update on these
					// entities targets the rows created here.
					entity.OriginalFechaInicioTarea = entity.FechaInicioTarea;
					entity.OriginalIdJob = entity.IdJob;
					entity.OriginalIdTarea = entity.IdTarea;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// Inserts an Entity into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.JobTareaMantenimiento"/> object.</param>
		/// <returns>Returns true if the insert was successful, otherwise its false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.JobTareaMantenimiento entity)
		{
			// Like the other operations, Insert builds its own SqlDatabase and command from the
			// connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Job_TareaMantenimiento_Insert");
			// OnDataRequesting is raised before any parameter is added, so handlers see the
			// command with an empty parameter list; Update follows the same order.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdJob", DbType.Int64, entity.IdJob);
			database.AddInParameter(commandWrapper, "@IdTarea", DbType.Int32, entity.IdTarea);
			// Nullable properties without a value are sent as DBNull. The strings are passed as
			// they are, with DbType.String.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tarea", DbType.String, entity.Tarea);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia);
			database.AddInParameter(commandWrapper, "@DescripcionTarea", DbType.String, entity.DescripcionTarea);
			database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion);
			database.AddInParameter(commandWrapper, "@EstadoTarea", DbType.Int32, entity.EstadoTarea);
			database.AddInParameter(commandWrapper, "@FechaInicioTarea", DbType.DateTime, entity.FechaInicioTarea);
			database.AddInParameter(commandWrapper, "@FechaFinTarea", DbType.DateTime, entity.FechaFinTarea);
			database.AddInParameter(commandWrapper, "@TipoRecurrencia", DbType.Int32, entity.TipoRecurrencia);
			database.AddInParameter(commandWrapper, "@IdRecurrencia", DbType.Int64, entity.IdRecurrencia.HasValue ? (object)entity.IdRecurrencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTareaModelo", DbType.Int32, entity.IdTareaModelo.HasValue ? (object)entity.IdTareaModelo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsHeredable", DbType.Boolean, entity.EsHeredable);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan.HasValue ? (object)entity.IdPlan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FrecuenciaTarea", DbType.String, entity.FrecuenciaTarea);
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea.HasValue ? (object)entity.IdTipoTarea : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, entity.IdResponsableSupervision);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			// Each configured custom field becomes an extra parameter named "@" plus its Campo,
			// typed through Utility.GetDbType and valued from entity.CustomFields, so the insert
			// procedure must accept every such parameter.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(JobTareaMantenimiento));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// The count returned by ExecuteNonQuery becomes the method's result; it is not used to
			// decide whether the entity is accepted.
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The Original keys and AcceptChanges are applied whatever the result count. A call
			// that returns 0 still leaves the entity marked as saved, even though the method
			// returns false.
			entity.OriginalIdJob = entity.IdJob;
			entity.OriginalFechaInicioTarea = entity.FechaInicioTarea;
			entity.OriginalIdTarea = entity.IdTarea;
			entity.AcceptChanges();
			// OnDataRequested comes after AcceptChanges here, so handlers see the entity already
			// accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero count gives true and zero gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Updates an Entity into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.JobTareaMantenimiento"/> object.</param>
		/// <returns>Returns true if the update was successful, otherwise its false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.JobTareaMantenimiento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Job_TareaMantenimiento_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Both the current and the original value of each key part are sent, so the procedure
			// can find the row by its old key and write a changed key. For example, editing
			// IdTarea from 3 to 4 sends @IdTarea=4 and @OriginalIdTarea=3.
			database.AddInParameter(commandWrapper, "@IdJob", DbType.Int64, entity.IdJob);
			database.AddInParameter(commandWrapper, "@OriginalIdJob", DbType.Int64, entity.OriginalIdJob);
			database.AddInParameter(commandWrapper, "@IdTarea", DbType.Int32, entity.IdTarea);
			database.AddInParameter(commandWrapper, "@OriginalIdTarea", DbType.Int32, entity.OriginalIdTarea);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tarea", DbType.String, entity.Tarea);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia);
			database.AddInParameter(commandWrapper, "@DescripcionTarea", DbType.String, entity.DescripcionTarea);
			database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion);
			database.AddInParameter(commandWrapper, "@EstadoTarea", DbType.Int32, entity.EstadoTarea);
			database.AddInParameter(commandWrapper, "@FechaInicioTarea", DbType.DateTime, entity.FechaInicioTarea);
			// FechaInicioTarea is a key part, so its original value is sent too. Its DateTime has
			// to equal the stored value for the row to be found.
			database.AddInParameter(commandWrapper, "@OriginalFechaInicioTarea", DbType.DateTime, entity.OriginalFechaInicioTarea);
			database.AddInParameter(commandWrapper, "@FechaFinTarea", DbType.DateTime, entity.FechaFinTarea);
			database.AddInParameter(commandWrapper, "@TipoRecurrencia", DbType.Int32, entity.TipoRecurrencia);
			database.AddInParameter(commandWrapper, "@IdRecurrencia", DbType.Int64, entity.IdRecurrencia.HasValue ? (object)entity.IdRecurrencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTareaModelo", DbType.Int32, entity.IdTareaModelo.HasValue ? (object)entity.IdTareaModelo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsHeredable", DbType.Boolean, entity.EsHeredable);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan.HasValue ? (object)entity.IdPlan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FrecuenciaTarea", DbType.String, entity.FrecuenciaTarea);
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea.HasValue ? (object)entity.IdTipoTarea : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, entity.IdResponsableSupervision);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			// Custom fields are appended the same way as in Insert, so the update procedure must
			// also accept each "@" plus Campo parameter.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(JobTareaMantenimiento));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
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
			
			// After the call the Original keys take the new values. In the example above both
			// become 4, so the next Update looks the row up by 4.
			entity.OriginalIdJob = entity.IdJob;
			entity.OriginalIdTarea = entity.IdTarea;
			entity.OriginalFechaInicioTarea = entity.FechaInicioTarea;
			// Here OnDataRequested is raised before AcceptChanges, the reverse of Insert, so
			// handlers still see the entity's pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// As with Insert, the entity is accepted whether or not any row was affected, and the
			// result only reports whether the count was non-zero.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.JobTareaMantenimiento object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.JobTareaMantenimiento instance.</param>
		/// <param name="deepSaveType">Type of deep load. Either Exclusive or Inclusive.</param>
		/// <param name="childTypes">Type of child objects to include or exclude from load. Dependant on <see cref="DeepLoadType"/></param>
		/// <param name="innerList">A collection of child types used to organize insert order.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.JobTareaMantenimiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity is not saved and the call returns false.
			if (entity == null)
			{
				return false;
			}
			
			// An entity that is not deleted is saved through the base class's Save before any
			// child handlers run.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// The handler dictionary works as in DeepLoad. Nothing is added to it here, so the
			// loop invokes no delegates.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the handlers, the reverse of the order used for
			// entities that are kept.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			// Returns true for any non-null entity; the result of Save is not checked.
			return true;
		}
		#endregion
		
	}
}
