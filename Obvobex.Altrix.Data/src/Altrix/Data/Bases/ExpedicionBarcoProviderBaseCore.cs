#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;



using System.Data;

using System.Data.Common;

using System.Data.SqlClient;



using System.Collections.Generic;




using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases

{		
	///<summary>
	/// This class is the base class for any <see cref="ExpedicionBarcoProviderBase"/> implementation.
	/// It exposes predefined SQL methods based on defined stored procedures.
	///</summary>
	public class ExpedicionBarcoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ExpedicionBarco, Obvobex.Altrix.Model.ExpedicionBarcoKey>
	{
		/// <summary>
		/// Every call builds a new SqlDatabase from this string, so changing ConnectionString
		/// affects only the calls made after the change.
		/// </summary>
		private string _connectionString;

		#region Constructor
		///<summary>
		/// Creates a new <see cref="ExpedicionBarcoProviderBase"/> instance.
		///</summary>
		public ExpedicionBarcoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region Get Methods
		
			
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExpedicionBarco objects.</returns>
		public override TList<ExpedicionBarco> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_Get_List");
			
			IDataReader reader = null;
			TList<ExpedicionBarco> rows = new TList<ExpedicionBarco>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager, the reader runs on its connection and transaction.
				// Otherwise the database object opens a connection of its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, which releases the connection it
				// holds.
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
			
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ExpedicionBarcoKey key)
		{
			// The key holds only IdExpedicionBarco, so the delete is by that single id.
			return Delete(transactionManager, key.IdExpedicionBarco);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idExpedicionBarco">. Primary Key.</param>
		/// <remarks>
		/// No <see cref="TransactionManager"/> is used.
		/// </remarks>
		public bool Delete(long _idExpedicionBarco)
		{
			return Delete(null, _idExpedicionBarco);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idExpedicionBarco">. Primary Key.</param>
		/// <remarks>
		/// This method will open and close the connection automatically if no <see cref="TransactionManager"/> is provided. 
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, long _idExpedicionBarco)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdExpedicionBarco", DbType.Int64, _idExpedicionBarco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a transaction manager, the delete becomes part of that transaction and is only
			// kept when the transaction commits.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// When no row was affected, false is returned, for example when the id does not exist.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count, such as 1, gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		
		
		#region GetByIdTransportista
		
		///<summary>
		/// Gets rows from the datasource based on the IX_EXP_BARCO_TRANSP index.
		///</summary>
		/// <param name="_idTransportista"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExpedicionBarco objects.</returns>
		/// <remarks>
		/// The results are retrieved from the database on each method call. 
		/// <br/>It is also not managed by any <see cref="TransactionManager"/>.
		/// </remarks>
		public TList<ExpedicionBarco> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_EXP_BARCO_TRANSP index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransportista"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExpedicionBarco objects.</returns>
		public TList<ExpedicionBarco> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_GetByIdTransportista");
			
			TList<ExpedicionBarco> expedicionBarcoCollection = new TList<ExpedicionBarco>();

			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", expedicionBarcoCollection));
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
				Fill(reader, expedicionBarcoCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", expedicionBarcoCollection));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return expedicionBarcoCollection;
		}
		
		#endregion
		
		#region Other methods

		#region GetByIdExpedicionBarco

		///<summary>
		/// Gets a row from the datasource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ExpedicionBarco class.</returns>
		/// <remarks>
		/// The results are retrieved from the database on each method call. 
		/// </remarks>
		public override Obvobex.Altrix.Model.ExpedicionBarco Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ExpedicionBarcoKey key)
		{
			return GetByIdExpedicionBarco(transactionManager, key.IdExpedicionBarco);
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the PK_ExpedicionBarco_1 index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idExpedicionBarco">. Primary Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ExpedicionBarco class.</returns>
		public Obvobex.Altrix.Model.ExpedicionBarco GetByIdExpedicionBarco(TransactionManager transactionManager, System.Int64 _idExpedicionBarco)
		{
	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_GetByIdExpedicionBarco");
			
			TList<ExpedicionBarco> expedicionBarcoCollection = new TList<ExpedicionBarco>();
			
			database.AddInParameter(commandWrapper, "@IdExpedicionBarco", DbType.Int64, _idExpedicionBarco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdExpedicionBarco", expedicionBarcoCollection));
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
				Fill(reader, expedicionBarcoCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdExpedicionBarco", expedicionBarcoCollection));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// A primary key lookup gives one of three results: no row returns null, one row
			// returns that entity, and more than one row throws DataException.
			if (expedicionBarcoCollection.Count == 1)
			{
				return expedicionBarcoCollection[0];
			}
			else if (expedicionBarcoCollection.Count == 0)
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
		/// Fills a <see cref="TList&lt;ExpedicionBarco&gt;"/> from the database using the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;ExpedicionBarco&gt;"/> object.</param>
		/// <returns>Returns the filled collection of Obvobex.Altrix.Model.ExpedicionBarco objects.</returns>
		public static TList<ExpedicionBarco> Fill(IDataReader reader, TList<ExpedicionBarco> rows)
		{
			TList<LineaTabla> lineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExpedicionBarco));
			
			// List change events are switched off while rows are added, so listeners get no event
			// per row. They are switched back on once the reader is used up.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ExpedicionBarco c = new Obvobex.Altrix.Model.ExpedicionBarco();
				// Entity events stay off while the properties are set from the reader, and come
				// back on once the changes are accepted.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in this
				// order: id, carrier, load time, estimated load time, notes, paid flag, customs
				// agent, ship name, cost. The id, paid flag and cost are cast with no DBNull
				// check, so a NULL in any of those three columns throws InvalidCastException.
				c.IdExpedicionBarco = (System.Int64)reader[0];
				c.OriginalIdExpedicionBarco = c.IdExpedicionBarco;
				c.IdTransportista = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.FechaHoraCarga = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
				c.FechaHoraCargaEstimada = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
				c.ObservacionesExpedicion = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.ExpedicionPagada = (System.Boolean)reader[5];
				c.AgenteAduana = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.NombreBarco = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.ImporteTransporte = (System.Decimal)reader[8];
				if (lineaTabla != null)
				{
					foreach (LineaTabla lt in lineaTabla)
					{
						// Each custom field is looked up by its column name, so every field listed
						// for this type must be in the result set. If one is missing, GetOrdinal
						// throws IndexOutOfRangeException and the whole fill stops.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Marks the freshly read row as unchanged, so a later Save treats it as existing
				// data and does not insert it again.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion

		#region Refresh

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object from the database using the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			// If the reader has no row, the entity is left unchanged.
			if (!reader.Read()) return;
			
			entity.IdExpedicionBarco = (System.Int64)reader[0];
			// The original id is read by column name while the other values are read by position,
			// so the result must contain a column named IdExpedicionBarco.
			entity.OriginalIdExpedicionBarco = (System.Int64)reader["IdExpedicionBarco"];
			entity.IdTransportista = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.FechaHoraCarga = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
			entity.FechaHoraCargaEstimada = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
			entity.ObservacionesExpedicion = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.ExpedicionPagada = (System.Boolean)reader[5];
			entity.AgenteAduana = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.NombreBarco = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.ImporteTransporte = (System.Decimal)reader[8];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object from the first row of the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			// Only the first row of the first table is used. An empty data set throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdExpedicionBarco = (System.Int64)dataRow["IdExpedicionBarco"];
			entity.OriginalIdExpedicionBarco = (System.Int64)dataRow["IdExpedicionBarco"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String)dataRow["IdTransportista"];
			entity.FechaHoraCarga = Convert.IsDBNull(dataRow["FechaHoraCarga"]) ? null : (System.DateTime?)dataRow["FechaHoraCarga"];
			entity.FechaHoraCargaEstimada = Convert.IsDBNull(dataRow["FechaHoraCargaEstimada"]) ? null : (System.DateTime?)dataRow["FechaHoraCargaEstimada"];
			entity.ObservacionesExpedicion = Convert.IsDBNull(dataRow["ObservacionesExpedicion"]) ? null : (System.String)dataRow["ObservacionesExpedicion"];
			entity.ExpedicionPagada = (System.Boolean)dataRow["ExpedicionPagada"];
			entity.AgenteAduana = Convert.IsDBNull(dataRow["AgenteAduana"]) ? null : (System.String)dataRow["AgenteAduana"];
			entity.NombreBarco = Convert.IsDBNull(dataRow["NombreBarco"]) ? null : (System.String)dataRow["NombreBarco"];
			entity.ImporteTransporte = (System.Decimal)dataRow["ImporteTransporte"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph. 
		/// </remarks>
	    /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object to load.</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> which contains the entities 
		/// that have already been loaded in the object graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ExpedicionBarco entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			#region IdTransportistaSource

			// The carrier is only loaded when no carrier object is attached yet. A carrier that is
			// already attached is kept as it is and is not read again.
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				// A null carrier id is passed as an empty string, so the lookup still runs and
				// simply finds no carrier rather than receiving null.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
			
				if (deep && entity.IdTransportistaSource != null)
				{
					// The nested load of the carrier runs with SkipChildren set. The flag is
					// cleared straight afterwards, so the rest of this session is not affected.
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);			
					innerList.SkipChildren = false;
				}
			} 
			#endregion
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
        }
		#endregion
		
		
		
		#region Find Methods
		
		#region Find By DynamicParameter
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Structure that contains 'aliasname' and 'dbtype' values of an dynamic SQL available for use for SQL Server 2005 and above</param>
		/// <param name="orderBy">Specifies how to sort the query results and may include ASC or DESC keyword. Use an empty string if there is no ORDER BY expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExpedicionBarco objects.</returns>
		public override TList<ExpedicionBarco> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Create a SqlParameter collection and populate it
			SqlFilterParameterCollection sqlParameter = null;
			
			// A null filter gives an empty parameter collection, so no filter is applied.
			if (parameters == null)
				sqlParameter = new SqlFilterParameterCollection();
			else			
				sqlParameter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_Find_Dynamic", typeof(Obvobex.Altrix.Model.ExpedicionBarcoColumn), sqlParameter, orderBy);
		
			// Every filter value is added under its own name, so the dynamic statement built above
			// must refer to those names.
			for (int i = 0; i < sqlParameter.Count; i++)
			{		
				SqlFilterParameter param = sqlParameter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());	
			}			
			
			TList<ExpedicionBarco> expedicionBarcoCollection = new TList<ExpedicionBarco>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", expedicionBarcoCollection));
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
				Fill(reader, expedicionBarcoCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", expedicionBarcoCollection));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return expedicionBarcoCollection;
		}
		
		#endregion
		
		#region SqlBulkCopy

		/// <summary>
		/// Bulk inserts a list of <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entities"><see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> list.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ExpedicionBarco> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// With an open transaction, the bulk copy joins that connection and transaction, so it
			// commits or rolls back together with the other work. Without one, it opens its own
			// connection from ConnectionString. CheckConstraints makes the server apply table
			// constraints to the copied rows.
			if (transactionManager != null && transactionManager.IsOpen)
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints , transactionManager.TransactionObject as SqlTransaction) ;					
			else				
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);			
                

            // The timeout is in seconds, so 360 gives the copy six minutes.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "ExpedicionBarco";			
			DataTable myDataTable = new DataTable();
			
			DataColumn myId = null;
			
			myId = myDataTable.Columns.Add("IdExpedicionBarco", typeof(System.Int64));
			myId.AllowDBNull = false;			
			DataColumn colIdTransportista = myDataTable.Columns.Add("IdTransportista", typeof(System.String));
			colIdTransportista.AllowDBNull = true;
			DataColumn colFechaHoraCarga = myDataTable.Columns.Add("FechaHoraCarga", typeof(System.DateTime));
			colFechaHoraCarga.AllowDBNull = true;
			DataColumn colFechaHoraCargaEstimada = myDataTable.Columns.Add("FechaHoraCargaEstimada", typeof(System.DateTime));
			colFechaHoraCargaEstimada.AllowDBNull = true;
			DataColumn colObservacionesExpedicion = myDataTable.Columns.Add("ObservacionesExpedicion", typeof(System.String));
			colObservacionesExpedicion.AllowDBNull = true;
			DataColumn colExpedicionPagada = myDataTable.Columns.Add("ExpedicionPagada", typeof(System.Boolean));
			colExpedicionPagada.AllowDBNull = false;
			DataColumn colAgenteAduana = myDataTable.Columns.Add("AgenteAduana", typeof(System.String));
			colAgenteAduana.AllowDBNull = true;
			DataColumn colNombreBarco = myDataTable.Columns.Add("NombreBarco", typeof(System.String));
			colNombreBarco.AllowDBNull = true;
			DataColumn colImporteTransporte = myDataTable.Columns.Add("ImporteTransporte", typeof(System.Decimal));
			colImporteTransporte.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdExpedicionBarco", "IdExpedicionBarco");
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista");
			bulkCopy.ColumnMappings.Add("FechaHoraCarga", "FechaHoraCarga");
			bulkCopy.ColumnMappings.Add("FechaHoraCargaEstimada", "FechaHoraCargaEstimada");
			bulkCopy.ColumnMappings.Add("ObservacionesExpedicion", "ObservacionesExpedicion");
			bulkCopy.ColumnMappings.Add("ExpedicionPagada", "ExpedicionPagada");
			bulkCopy.ColumnMappings.Add("AgenteAduana", "AgenteAduana");
			bulkCopy.ColumnMappings.Add("NombreBarco", "NombreBarco");
			bulkCopy.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte");
			foreach(ExpedicionBarco entity in entities) 
            {
                // Only new entities are copied. Modified, deleted or unchanged entities in the
                // same list are skipped here and are not written by this method.
                if (entity.EntityState == EntityState.Added)
                {
				    System.Data.DataRow row = myDataTable.NewRow();
				    
                    // The id comes from the entity, so the caller must set a unique id before the
                    // copy.
                    row["IdExpedicionBarco"] = entity.IdExpedicionBarco;
					row["IdTransportista"] = entity.IdTransportista;
					row["FechaHoraCarga"] = entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : System.DBNull.Value;
					row["FechaHoraCargaEstimada"] = entity.FechaHoraCargaEstimada.HasValue ? (object)entity.FechaHoraCargaEstimada : System.DBNull.Value;
					row["ObservacionesExpedicion"] = entity.ObservacionesExpedicion;
					row["ExpedicionPagada"] = entity.ExpedicionPagada;
					row["AgenteAduana"] = entity.AgenteAduana;
					row["NombreBarco"] = entity.NombreBarco;
					row["ImporteTransporte"] = entity.ImporteTransporte;
                    myDataTable.Rows.Add(row);
                }
			}
                       
            try
            {
                bulkCopy.WriteToServer(myDataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // a separate loop for accepting changes related to the bulkCopy method
		    foreach(ExpedicionBarco entity in entities) 
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdExpedicionBarco = entity.IdExpedicionBarco;
                    entity.AcceptChanges();
                }
            }
		}
		#endregion
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.ExpedicionBarco object into the database.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object.</param>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="IEntity"/> object will be updated and
		/// all changes will be accepted.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdExpedicionBarco", DbType.Int64, entity.IdExpedicionBarco);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaHoraCarga", DbType.DateTime, entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraCargaEstimada", DbType.DateTime, entity.FechaHoraCargaEstimada.HasValue ? (object)entity.FechaHoraCargaEstimada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@ExpedicionPagada", DbType.Boolean, entity.ExpedicionPagada);
			database.AddInParameter(commandWrapper, "@AgenteAduana", DbType.String, entity.AgenteAduana);
			database.AddInParameter(commandWrapper, "@NombreBarco", DbType.String, entity.NombreBarco);
			// Currency maps the decimal cost to SQL Server money. That type keeps four decimal
			// places, so 12.34567 is stored as 12.3457.
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			TList<LineaTabla> lineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExpedicionBarco));
			if (lineaTabla != null)
			{
				foreach (LineaTabla lt in lineaTabla)
				{
					// Each custom field becomes an extra parameter named "@" plus the field name,
					// so the insert procedure must declare a matching parameter for every field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			int results = 0;
			// The same rule applies here: the insert takes part in the caller's transaction when
			// one is given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original id is set to the inserted id, so a later Update finds this row by that
			// key.
			entity.OriginalIdExpedicionBarco = entity.IdExpedicionBarco;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero row count gives true. With NOCOUNT on, ExecuteNonQuery returns -1, which
			// also gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a Obvobex.Altrix.Model.ExpedicionBarco object in the database.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> object.</param>
		/// <remarks>
		/// After updating the datasource, the <see cref="IEntity"/> object will be updated and
		/// all changes will be accepted.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ExpedicionBarco entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExpedicionBarco_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
							
			database.AddInParameter(commandWrapper, "@IdExpedicionBarco", DbType.Int64, entity.IdExpedicionBarco);
			// Both the current id and the original id are sent. The procedure can then find the
			// row by its old key even when the key has been changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalIdExpedicionBarco", DbType.Int64, entity.OriginalIdExpedicionBarco);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@FechaHoraCarga", DbType.DateTime, entity.FechaHoraCarga.HasValue ? (object)entity.FechaHoraCarga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraCargaEstimada", DbType.DateTime, entity.FechaHoraCargaEstimada.HasValue ? (object)entity.FechaHoraCargaEstimada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesExpedicion", DbType.String, entity.ObservacionesExpedicion);
			database.AddInParameter(commandWrapper, "@ExpedicionPagada", DbType.Boolean, entity.ExpedicionPagada);
			database.AddInParameter(commandWrapper, "@AgenteAduana", DbType.String, entity.AgenteAduana);
			database.AddInParameter(commandWrapper, "@NombreBarco", DbType.String, entity.NombreBarco);
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
			TList<LineaTabla> lineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExpedicionBarco));
			if (lineaTabla != null)
			{
				foreach (LineaTabla lt in lineaTabla)
				{
					// The same rule applies here: the update procedure must accept one parameter
					// per custom field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			// After the update the original id matches the current id, so the next update finds
			// the row under its new key.
			entity.OriginalIdExpedicionBarco = entity.IdExpedicionBarco;
			
			// In Update the handlers run before AcceptChanges, so they still see the entity as
			// modified. Insert does it the other way round.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ExpedicionBarco object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use caution with this method, as you will be saving the entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/> instance.</param>
		/// <param name="deepSaveType">An item of <see cref="DeepSaveType"/> that
		/// describes the root properties to save in the object graph.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> which contains the entities 
		/// that have already been processed in the object graph.</param>
		/// <returns>Returns true if save succeeded, false other wise.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ExpedicionBarco entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, and nothing is saved.
			if (entity == null)
			{
				return false;
			}

			#region IdTransportistaSource
			// The carrier is saved before this shipment. Its key is then copied into
			// IdTransportista, so the shipment row refers to the carrier row as it was just
			// stored.
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			// A row that is kept is saved first, before any dependent handlers run. A row marked
			// for deletion is only saved after them, further down.
			if(!entity.IsDeleted)//Ignore if the parent object will be deleted
			{
				//save the object
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if(entity.IsDeleted)
			{
				//save the object
				Save(transactionManager, entity);
			}
			deepHandles = null;

			return true;
		}
		#endregion
		#endregion
	} // end class
}
