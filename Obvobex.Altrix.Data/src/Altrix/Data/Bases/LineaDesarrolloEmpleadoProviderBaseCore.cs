using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using System.Data.Common;
using System.Data.SqlClient;
using SqlClientTypes = System.Data.SqlTypes;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the Data Access Logic Component (DAL Component) 
	/// which encapsulate all the data functionality for the LineaDesarrolloEmpleado object.
	/// This is the base class for <see cref="LineaDesarrolloEmpleadoProviderBase"/> which 
	/// can be found in the Obvobex.Altrix.Data.Bases namespace.
	/// </summary>
	public class LineaDesarrolloEmpleadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaDesarrolloEmpleado, Obvobex.Altrix.Model.LineaDesarrolloEmpleadoKey>
	{		
		#region Constructors and Properties
		
		/// <summary>
		/// Only ever read when a method runs, so a value assigned through ConnectionString affects
		/// every later call, including ones that build a new SqlDatabase.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaDesarrolloEmpleadoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Retrieves all rows from the database.
		/// </summary>
        /// <returns>A <see cref="TList&lt;LineaDesarrolloEmpleado&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the current connection string. Nothing is
			// cached between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			
			try 
			{
              // The requesting event fires before execution with the still-empty list, so handlers
              // see the command but no rows.
              OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", Tmp));

              // With a transaction manager the command runs on that manager's connection and
              // transaction. Otherwise it runs on the connection built above.
              if (transactionManager != null)
              {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
              }
              else
              {
                reader = Utility.ExecuteReader(database, commandWrapper);
              }
					
              // Fill maps columns by position, so the stored procedure must return them in the
              // order Fill expects.
              Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", Tmp));
              return Tmp;
			}
			finally
			{
				// The reader is closed in finally so a failure in Fill or in an event handler
				// still releases it.
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
		}
		
		#endregion 
		
		#region Delete 
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDesarrolloEmpleadoKey key)
		{
			// Only the key's IdLineaDesarrolloEmpleado is used. Any other member of the key is
			// ignored.
			return Delete(transactionManager,key.IdLineaDesarrolloEmpleado);
		}
 
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaDesarrolloEmpleado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaDesarrolloEmpleado)
		{
			return Delete(null, _idLineaDesarrolloEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaDesarrolloEmpleado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaDesarrolloEmpleado)
		{
			// Delete has no try/finally. If execution throws, the requested event is not raised
			// and the exception reaches the caller.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, _idLineaDesarrolloEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
            if (transactionManager != null)
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            else
                results = Utility.ExecuteNonQuery(database, commandWrapper);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A zero row count returns false, for example when no row has that id.
			if (results == 0) return false;
			commandWrapper = null;
			// Any nonzero count converts to true, including a negative count, which ADO.NET
			// reports when the procedure suppresses row counts. So true does not prove that
			// exactly one row went.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region GetByIdCargo

        /// <summary>
        ///     Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdCargo index.
		/// </summary>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdCargo(System.String _idCargo)
		{
			return GetByIdCargo(null, _idCargo);
		}

        /// <summary>
        ///     Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdCargo index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_GetByIdCargo");
			Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			// A null id is passed as-is. Whether it matches anything depends on the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", Tmp));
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
			  
			  Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", Tmp));
              return Tmp;
			}
			finally 
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}			
		}
 		#endregion "Strongly Typed GetByIdCargo - Index Get"

        #region GetByIdDepartamento

        /// <summary>
        ///     Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdDepartamento index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}

        /// <summary>
        ///     Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdDepartamento index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_GetByIdDepartamento");
			Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", Tmp));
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
			  
			  Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", Tmp));
              return Tmp;
			}
			finally 
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}			
		}
 		#endregion "Strongly Typed GetByIdDepartamento - Index Get"

        #region GetByIdPuestoTrabajo

        /// <summary>
        ///     Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdPuestoTrabajo index.
		/// </summary>
		/// <param name="_idPuestoTrabajo"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdPuestoTrabajo(System.String _idPuestoTrabajo)
		{
			return GetByIdPuestoTrabajo(null, _idPuestoTrabajo);
		}

        /// <summary>
        ///     Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdPuestoTrabajo index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPuestoTrabajo"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdPuestoTrabajo(TransactionManager transactionManager, System.String _idPuestoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_GetByIdPuestoTrabajo");
			Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, _idPuestoTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPuestoTrabajo", Tmp));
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
			  
			  Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPuestoTrabajo", Tmp));
              return Tmp;
			}
			finally 
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}			
		}
 		#endregion "Strongly Typed GetByIdPuestoTrabajo - Index Get"

		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaDesarrolloEmpleado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDesarrolloEmpleadoKey key)
		{
			// Returns null when no row matches, as GetByIdLineaDesarrolloEmpleado does.
			return GetByIdLineaDesarrolloEmpleado(transactionManager, key.IdLineaDesarrolloEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdEmpleado column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of LineaDesarrolloEmpleado objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_GetByIdEmpleado");
			Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			// Unlike the other index lookups, this one has no overload without a transaction
			// manager. Callers pass null to run outside a transaction.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", Tmp));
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
			  
			  Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", Tmp));
              return Tmp;
			}
			finally 
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}		
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_LineaDesarrolloEmpleado index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaDesarrolloEmpleado"></param>
		/// <returns>Returns an instance of the <see cref="LineaDesarrolloEmpleado"/> class.</returns>
		public Obvobex.Altrix.Model.LineaDesarrolloEmpleado GetByIdLineaDesarrolloEmpleado(TransactionManager transactionManager, System.Int64 _idLineaDesarrolloEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_GetByIdLineaDesarrolloEmpleado");
			Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, _idLineaDesarrolloEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaDesarrolloEmpleado", Tmp));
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
			  
			  Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaDesarrolloEmpleado", Tmp));
              // A primary-key lookup should give at most one row. Exactly one is returned as the
              // entity, and none gives null rather than an exception.
              if (Tmp.Count == 1)
              {
                return Tmp[0];
              }
              else if (Tmp.Count == 0)
              {
                return null;
              }
              else
              {
                // More than one row means the procedure or key is not unique. This throws so that
                // no arbitrary row is picked silently.
                throw new DataException("Cannot find the unique instance of the class.");
              }
			}
			finally 
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}			
		}
 		#endregion "Strongly Typed Get By Index Functions"
				
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;LineaDesarrolloEmpleado&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="DataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;LineaDesarrolloEmpleado&gt;"/> object.</param>
		public static TList<LineaDesarrolloEmpleado> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> rows)
		{
			// Extra columns configured at run time for this entity type. They are read by name
			// after the fixed columns.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaDesarrolloEmpleado));			
			
			// List-changed notifications are switched off while rows are added, so bound consumers
			// get no event per row. They are switched back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
                Obvobex.Altrix.Model.LineaDesarrolloEmpleado c = new Obvobex.Altrix.Model.LineaDesarrolloEmpleado();
				// Suppressing entity events stops property setters from raising change
				// notifications while the row is loaded.
				c.SuppressEntityEvents = true;
				// Ordinals 0 to 11 must match the column order of every procedure whose reader
				// reaches here. Reordering the SELECT breaks this mapping, or makes the casts
				// throw.
				c.IdLineaDesarrolloEmpleado = (System.Int64)reader[0];
				// Recording the loaded key as the original lets Update find the row even after
				// IdLineaDesarrolloEmpleado is changed in memory.
				c.OriginalIdLineaDesarrolloEmpleado = c.IdLineaDesarrolloEmpleado;
				// IdEmpleado is cast without a DBNull check, so a null in that column throws
				// InvalidCastException. The same applies to EstadoDesarrolloEmpleado at ordinal
				// 11.
				c.IdEmpleado = (System.String)reader[1];
				c.FechaInicio = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
				c.FechaFin = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
				c.IdCargo = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.IdDepartamento = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.MotivoSalida = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				c.IdPuestoTrabajo = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.FechaSolicitud = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
				c.FechaEvaluacion = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
				c.AptoMedico = (reader.IsDBNull(10))?null:(System.Boolean?)reader[10];
				c.EstadoDesarrolloEmpleado = (System.Int32)reader[11];
                if (customFields != null)
                {
                    foreach (LineaTabla lineaTabla in customFields)
                    {
                        // Each custom field is looked up by column name. If the reader lacks a
                        // column named by Campo, GetOrdinal throws and the whole Fill fails.
                        c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
                    }
                }
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaDesarrolloEmpleado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="LineaDesarrolloEmpleado"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity)
		{
			// If the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read())
				return;
            
            entity.IdLineaDesarrolloEmpleado = (System.Int64)reader[0];
            // Here the original key is read by column name, while the current key comes from
            // ordinal 0. Both must refer to the same column.
            entity.OriginalIdLineaDesarrolloEmpleado = (System.Int64)reader["IdLineaDesarrolloEmpleado"];
			entity.IdEmpleado = (System.String)reader[1];
			entity.FechaInicio = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.FechaFin = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
			entity.IdCargo = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.IdDepartamento = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.MotivoSalida = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.IdPuestoTrabajo = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.FechaSolicitud = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
			entity.FechaEvaluacion = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
			entity.AptoMedico = (reader.IsDBNull(10))?null:(System.Boolean?)reader[10];
			entity.EstadoDesarrolloEmpleado = (System.Int32)reader[11];
			// The custom fields are not refreshed here, only the twelve fixed columns.
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="LineaDesarrolloEmpleado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="LineaDesarrolloEmpleado"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity)
		{
			// Only the first row of the first table is used. An empty DataSet or empty table
			// throws rather than returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
            entity.IdLineaDesarrolloEmpleado = (System.Int64)dataRow["IdLineaDesarrolloEmpleado"];
            entity.OriginalIdLineaDesarrolloEmpleado = (System.Int64)dataRow["IdLineaDesarrolloEmpleado"];
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.IdCargo = Convert.IsDBNull(dataRow["IdCargo"]) ? null : (System.String)dataRow["IdCargo"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.MotivoSalida = Convert.IsDBNull(dataRow["MotivoSalida"]) ? null : (System.Int32?)dataRow["MotivoSalida"];
			entity.IdPuestoTrabajo = Convert.IsDBNull(dataRow["IdPuestoTrabajo"]) ? null : (System.String)dataRow["IdPuestoTrabajo"];
			entity.FechaSolicitud = Convert.IsDBNull(dataRow["FechaSolicitud"]) ? null : (System.DateTime?)dataRow["FechaSolicitud"];
			entity.FechaEvaluacion = Convert.IsDBNull(dataRow["FechaEvaluacion"]) ? null : (System.DateTime?)dataRow["FechaEvaluacion"];
			entity.AptoMedico = Convert.IsDBNull(dataRow["AptoMedico"]) ? null : (System.Boolean?)dataRow["AptoMedico"];
			entity.EstadoDesarrolloEmpleado = (System.Int32)dataRow["EstadoDesarrolloEmpleado"];
			// Unlike the reader version, this overload reads by column name, so it does not depend
			// on column order.
			entity.AcceptChanges();			
		}
		#endregion 
		
		#region DeepLoad Methods

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
        /// </summary>
		/// <remarks>
		/// Use this method to load all or some of the child items, which have a Has-A relationship with this instance.
		/// This method should be used only to load child items that have a Has-A relationship, if any of the child items 
		/// are part of a List-Of relationship, they will not be loaded in this operation.
		/// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity"><see cref="LineaDesarrolloEmpleado"/> object for which the <c>DeepLoad</c> operation is to be performed</param>
		/// <param name="deep">Indicates whether the loaded child items also load their own children.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects</param>
        /// <param name="innerList">A collection of objects already processed in the object graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass an unloaded reference without checking
			// it first.
			if (entity == null)
			{
				return;
			}
			
			#region Navigation Properties
			// A parent is only fetched when the caller's load type allows it and the property is
			// still null. An already assigned parent is never reloaded or replaced.
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) 
				&& entity.IdCargoSource == null)
			{
				// A null IdCargo is sent as an empty string. The lookup then simply finds no
				// Cargos row instead of receiving null.
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo ?? string.Empty);
				if (deep && entity.IdCargoSource != null)
				{
					// SkipChildren is set only while the parent itself is deep-loaded, so that
					// parent's own child collections are not pulled in. It is reset right after.
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// IdEmpleado is passed without the empty-string substitution, because Fill never
				// leaves it null for a row read from the database.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "PuestoTrabajo|IdPuestoTrabajoSource", deepLoadType, innerList) 
				&& entity.IdPuestoTrabajoSource == null)
			{
				entity.IdPuestoTrabajoSource = DataRepository.PuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, entity.IdPuestoTrabajo ?? string.Empty);
				if (deep && entity.IdPuestoTrabajoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PuestoTrabajoProvider.DeepLoad(transactionManager, entity.IdPuestoTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<AccionesFormativasCargoEmpleado>
			// List<AccionesFormativasCargoEmpleado>
			if (CanDeepLoad(entity, "List<AccionesFormativasCargoEmpleado>|AccionesFormativasCargoEmpleadoCollection", deepLoadType, innerList))
			{
				// The child collection is always replaced by a fresh query when allowed, unlike
				// the parent properties, which are filled only when null.
				entity.AccionesFormativasCargoEmpleadoCollection = DataRepository.AccionesFormativasCargoEmpleadoProvider.GetByIdLineaDesarrolloEmpleado(transactionManager, entity.IdLineaDesarrolloEmpleado);

				// Deep loading of the children is only queued when there are children, and only
				// when deep is true.
				if (deep && entity.AccionesFormativasCargoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("AccionesFormativasCargoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<AccionesFormativasCargoEmpleado>) DataRepository.AccionesFormativasCargoEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.AccionesFormativasCargoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Queued child loads run only after every parent property above has been handled. This
			// keeps the order of the object-graph walk fixed.
			foreach (System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke unpacks the stored argument array. It must match the
				// DeepLoadHandle signature exactly, or the call throws at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null; 
		}
		#endregion
		
		#region Find

        /// <summary>
        /// 	Returns a collection of <see cref="LineaDesarrolloEmpleado"/> objects.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">A collection of filter parameters.</param>
        /// <param name="orderBy">The sort order.</param>
		/// <returns>A collection of <see cref="LineaDesarrolloEmpleado"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Find(TransactionManager transactionManager,  IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;

		    // A null parameter collection becomes an empty one, so the dynamic procedure runs
		    // without a filter and returns all rows.
		    if(parameters == null)
		    {
		        whereParameters = new SqlFilterParameterCollection();
		    }
		    else
		    {
		        whereParameters = parameters.GetParameters();
		    }
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and sort order are turned into the command by the wrapper. The loop below
			// then supplies values for the parameter names it references.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_Find_Dynamic", typeof(LineaDesarrolloEmpleadoColumn), whereParameters, orderBy);

            for (int i = 0; i < whereParameters.Count; i++)
            {
                SqlFilterParameter parameter = whereParameters[i];
                // Every filter parameter is added under its own name. Duplicate names in the
                // collection would produce duplicate command parameters.
                database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
            }

            Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> Tmp = new Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado>();
			IDataReader reader = null;
			
			try
			{
              OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", Tmp));

              if (transactionManager != null)
              {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
              }
              else
              {
                reader = Utility.ExecuteReader(database, commandWrapper);
              }
					
              Fill(reader, Tmp);
              OnDataRequested(new CommandEventArgs(commandWrapper, "Find", Tmp));
              return Tmp;
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// 	Insert a collection of <see cref="LineaDesarrolloEmpleado"/> objects with one qurey.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<LineaDesarrolloEmpleado> entities)
		{
			// BulkInsert raises no requesting or requested events and does not touch custom
			// fields. Only the twelve fixed columns are copied.
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction exists, the bulk copy reuses its connection and
			// transaction, so the rows commit or roll back with it. Otherwise it opens its own
			// connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row fails the write.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds. With 360, a copy running longer than six minutes is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaDesarrolloEmpleado";
				
			// The DataTable column names and types mirror the destination table. The mappings
			// below pair them by name, so column order does not matter.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
				
			// Create Column IdLineaDesarrolloEmpleado
			dataColumn = dataTable.Columns.Add("IdLineaDesarrolloEmpleado", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			// Create Column IdEmpleado
			dataColumn = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			dataColumn.AllowDBNull = false;
									
			// Create Column FechaInicio
			dataColumn = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			// Create Column FechaFin
			dataColumn = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
									
			// Create Column IdCargo
			dataColumn = dataTable.Columns.Add("IdCargo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Create Column IdDepartamento
			dataColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			dataColumn.AllowDBNull = true;
									
			// Create Column MotivoSalida
			dataColumn = dataTable.Columns.Add("MotivoSalida", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			// Create Column IdPuestoTrabajo
			dataColumn = dataTable.Columns.Add("IdPuestoTrabajo", typeof(System.String));
			dataColumn.AllowDBNull = true;
									
			// Create Column FechaSolicitud
			dataColumn = dataTable.Columns.Add("FechaSolicitud", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			// Create Column FechaEvaluacion
			dataColumn = dataTable.Columns.Add("FechaEvaluacion", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
									
			// Create Column AptoMedico
			dataColumn = dataTable.Columns.Add("AptoMedico", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			
			// Create Column EstadoDesarrolloEmpleado
			dataColumn = dataTable.Columns.Add("EstadoDesarrolloEmpleado", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
								
			bulkCopy.ColumnMappings.Add("IdLineaDesarrolloEmpleado", "IdLineaDesarrolloEmpleado");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("MotivoSalida", "MotivoSalida");
			bulkCopy.ColumnMappings.Add("IdPuestoTrabajo", "IdPuestoTrabajo");
			bulkCopy.ColumnMappings.Add("FechaSolicitud", "FechaSolicitud");
			bulkCopy.ColumnMappings.Add("FechaEvaluacion", "FechaEvaluacion");
			bulkCopy.ColumnMappings.Add("AptoMedico", "AptoMedico");
			bulkCopy.ColumnMappings.Add("EstadoDesarrolloEmpleado", "EstadoDesarrolloEmpleado");
			foreach (Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity in entities)
			{
				// Only entities still marked New are copied. Modified or deleted entities in the
				// same list are left for the normal save path.
				if (entity.EntityState != EntityState.Added)
				{
					continue; // Skip updated and deleted rows
				}
				DataRow row = dataTable.NewRow();
				
				row["IdLineaDesarrolloEmpleado"] = entity.IdLineaDesarrolloEmpleado;
				row["IdEmpleado"] = entity.IdEmpleado;
				row["FechaInicio"] = entity.FechaInicio.HasValue ? (object) entity.FechaInicio : DBNull.Value;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object) entity.FechaFin : DBNull.Value;
				// A null string reference stored in a DataRow column is treated as DBNull by
				// DataTable, so no explicit conversion is needed here.
				row["IdCargo"] = entity.IdCargo;
				row["IdDepartamento"] = entity.IdDepartamento;
				row["MotivoSalida"] = entity.MotivoSalida.HasValue ? (object) entity.MotivoSalida : DBNull.Value;
				row["IdPuestoTrabajo"] = entity.IdPuestoTrabajo;
				row["FechaSolicitud"] = entity.FechaSolicitud.HasValue ? (object) entity.FechaSolicitud : DBNull.Value;
				row["FechaEvaluacion"] = entity.FechaEvaluacion.HasValue ? (object) entity.FechaEvaluacion : DBNull.Value;
				row["AptoMedico"] = entity.AptoMedico.HasValue ? (object) entity.AptoMedico : DBNull.Value;
				row["EstadoDesarrolloEmpleado"] = entity.EstadoDesarrolloEmpleado;
				dataTable.Rows.Add(row);
			}

			// If the copy throws, the loop below never runs and every entity keeps its New state,
			// so the same list can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The list is walked again instead of tracking rows from the first loop. Only entities
			// that were New are accepted, matching exactly the rows copied above.
			foreach (Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue; // Skip updated and deleted rows
				}
                entity.OriginalIdLineaDesarrolloEmpleado = entity.IdLineaDesarrolloEmpleado;
                entity.AcceptChanges();
			}			
		}
			
		#endregion 
		
		#region Insert Methods
		
        /// <summary>
        ///     A method to insert a <see cref="IEntity"/> object.
        /// </summary>
        /// <param name="entity">the <see cref="IEntity"/> object to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			// The key is sent as an input, not read back, so IdLineaDesarrolloEmpleado must hold
			// its final value before Insert.
			database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, entity.IdLineaDesarrolloEmpleado);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@MotivoSalida", DbType.Int32, entity.MotivoSalida.HasValue ? (object) entity.MotivoSalida : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
			database.AddInParameter(commandWrapper, "@FechaSolicitud", DbType.DateTime, entity.FechaSolicitud.HasValue ? (object) entity.FechaSolicitud : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaEvaluacion", DbType.DateTime, entity.FechaEvaluacion.HasValue ? (object) entity.FechaEvaluacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@AptoMedico", DbType.Boolean, entity.AptoMedico.HasValue ? (object) entity.AptoMedico : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoDesarrolloEmpleado", DbType.Int32, entity.EstadoDesarrolloEmpleado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaDesarrolloEmpleado));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named after its column. The stored
					// procedure must declare a parameter for every configured field, or execution
					// fails.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			int results = 0;
            if (transactionManager != null)
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            else
                results = Utility.ExecuteNonQuery(database, commandWrapper);

			// Original key and state are updated only after the command returns. If execution
			// throws, the entity stays new and unaccepted.
			entity.OriginalIdLineaDesarrolloEmpleado = entity.IdLineaDesarrolloEmpleado;
			entity.AcceptChanges();
            
			// The requested event sees the entity already accepted, unlike in Update, where it
			// fires before AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));			

			// Any nonzero count, including a negative one, gives true. Zero gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Update Methods
		
        /// <summary>
        ///     Updates an existing row in the DataSource.
        /// </summary>
        /// <remarks>
        ///     Update based on the object containing the updated values.
        /// </remarks>
        /// <param name="entity">the <see cref="IEntity"/> object to update.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDesarrolloEmpleado_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
					
			database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, entity.IdLineaDesarrolloEmpleado);
			// The original key identifies the row to change, while the current key holds the value
			// to write. This lets an update change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaDesarrolloEmpleado", DbType.Int64, entity.OriginalIdLineaDesarrolloEmpleado);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@MotivoSalida", DbType.Int32, entity.MotivoSalida.HasValue ? (object) entity.MotivoSalida : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
			database.AddInParameter(commandWrapper, "@FechaSolicitud", DbType.DateTime, entity.FechaSolicitud.HasValue ? (object) entity.FechaSolicitud : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaEvaluacion", DbType.DateTime, entity.FechaEvaluacion.HasValue ? (object) entity.FechaEvaluacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@AptoMedico", DbType.Boolean, entity.AptoMedico.HasValue ? (object) entity.AptoMedico : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoDesarrolloEmpleado", DbType.Int32, entity.EstadoDesarrolloEmpleado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaDesarrolloEmpleado));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			int results = 0;
            if (transactionManager != null)
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            else
                results = Utility.ExecuteNonQuery(database, commandWrapper);

			// After the update, the new key becomes the original so that a later update targets
			// the row under its new id.
			entity.OriginalIdLineaDesarrolloEmpleado = entity.IdLineaDesarrolloEmpleado;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));						
			// AcceptChanges runs after the requested event, so handlers still see the entity as
			// modified.
			entity.AcceptChanges();
            return System.Convert.ToBoolean(results);
		}
		
        /// <summary>
        ///     Saves a DeepLoad one level deep based on the <see cref="DeepSaveType"/> specified.
        /// </summary>
        /// <remarks>Child property collections can be Added, Modified or Deleted by using the flags 
        /// on the DeepSaveType enumeration.
        /// To save all the 1 level deep child property collections then use <c>DeepSaveType.IncludeChildren | DeepSaveType.ExcludeLazyLoad</c>
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity"><see cref="LineaDesarrolloEmpleado"/> instance</param>
        /// <param name="deepSaveType">Type of Deep Save</param>
        /// <param name="childTypes">Array of <see cref="System.Type"/> objects</param>
        /// <param name="innerList">A collection of objects already processed in the object graph.</param>
		/// <returns>Returns a boolean value indicating whether the Save operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDesarrolloEmpleado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			
            #region Navigation Properties

			// Parents are saved before this entity, so any key they receive is copied into this
			// entity's foreign key before the entity itself is written.
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) 
				&& entity.IdCargoSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				// The foreign key is overwritten from the saved parent. The parent object wins
				// over any id set directly on the entity.
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			}

			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}

			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}

			if (CanDeepSave(entity, "PuestoTrabajo|IdPuestoTrabajoSource", deepSaveType, innerList) 
				&& entity.IdPuestoTrabajoSource != null)
			{
				DataRepository.PuestoTrabajoProvider.Save(transactionManager, entity.IdPuestoTrabajoSource);
				entity.IdPuestoTrabajo = entity.IdPuestoTrabajoSource.IdPuestoTrabajo;
			}
			#endregion 
			
			// A live entity is saved before its children, so the children can reference its key. A
			// deleted entity waits until after the children, see below.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<AccionesFormativasCargoEmpleado>
			// Save depth level 1 (Deep Save)
			if (CanDeepSave(entity.AccionesFormativasCargoEmpleadoCollection, "List<AccionesFormativasCargoEmpleado>|AccionesFormativasCargoEmpleadoCollection", deepSaveType, innerList))
			{
				#region Update Foreign Keys
				
				// Each child takes its foreign key from its own parent reference when set.
				// Otherwise it takes this entity's key, which is already saved at this point.
				foreach (AccionesFormativasCargoEmpleado child in entity.AccionesFormativasCargoEmpleadoCollection)
				{
					if(child.IdLineaDesarrolloEmpleadoSource != null)
					{
						child.IdLineaDesarrolloEmpleado = child.IdLineaDesarrolloEmpleadoSource.IdLineaDesarrolloEmpleado;
					}
					else
					{
						child.IdLineaDesarrolloEmpleado = entity.IdLineaDesarrolloEmpleado;
					}
				}
				#endregion

				// Children are also queued when the list is empty but has removed items, so that
				// those deletions reach the database.
				if (entity.AccionesFormativasCargoEmpleadoCollection.Count > 0 || entity.AccionesFormativasCargoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AccionesFormativasCargoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AccionesFormativasCargoEmpleado >) DataRepository.AccionesFormativasCargoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.AccionesFormativasCargoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Child saves run only after this entity is stored, so inserted children never precede
			// their parent row.
			foreach (System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			#region Save Root Entity through Provider; If Deleted earlier, now is the time to save			
			// A deleted entity is removed last, after its children have been saved or deleted, so
			// child rows no longer reference it when its row goes.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			deepHandles = null;
			// True is returned whenever the entity was not null. Results of the individual saves
			// are not checked here.
			return true;
		}
		#endregion
    } // End Class
} // end namespace
