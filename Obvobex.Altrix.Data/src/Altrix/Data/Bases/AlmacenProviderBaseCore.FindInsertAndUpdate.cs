/*
 * Reads, bulk-inserts, inserts and updates Almacen rows in SQL Server for the Almacen provider.
 * Find turns optional filter parameters into a dynamic stored procedure command, runs it on the
 * caller's transaction or on its own connection, and fills a typed list. BulkInsert copies only
 * entities in the Added state into table "Almacen" through SqlBulkCopy, then accepts them. Insert
 * and Update send every column, plus any custom fields configured for Almacen, as stored procedure
 * parameters; afterwards they copy IdSysAlmacen into OriginalIdSysAlmacen and accept the entity.
 * Find, Insert and Update raise OnDataRequesting before running their command and OnDataRequested
 * after it, while BulkInsert raises neither.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="AlmacenProviderBase"/> implementation.
	/// It exposes the stored procedure calls for <c>Almacen</c> entities.
	///</summary>
	public partial class AlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Almacen, Obvobex.Altrix.Model.AlmacenKey>
	{	
		#region Find Methods
		
		#region Find

		/// <summary>
		///	Competes the Stored Procedure Call functionality of 'Find(string fieldName, params object[] fieldValue)' Method
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that contains the where clause parameter columns and their filtering values.</param>
		/// <param name="orderBy">An expression that influences the rows (or their order) that are supplied for operations that produce multiple rows.</param>				
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Almacen objects.</returns>
		public override TList<Almacen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty collection, so the command is built with no filter
			// and the loop below adds no parameters; otherwise the filter's own parameter
			// collection is used.
			SqlFilterParameterCollection sqlFilterParameterCollection;
			if (parameters == null)
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			else
				sqlFilterParameterCollection = parameters.GetParameters();
			
			// A new SqlDatabase is built on each call from the provider's connection string; it
			// builds the command even when a transactionManager later executes it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The where clause and ordering come from this same collection and orderBy, checked
			// against AlmacenColumn, so the parameter names added below must be the ones this
			// command refers to.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_Find_Dynamic", typeof(AlmacenColumn), sqlFilterParameterCollection, orderBy);
			SqlFilterParameter sqlFilterParameter;
			TList<Almacen> tmpCollection = new TList<Almacen>();

			// Each filter becomes one input parameter with its own name, DbType and value, in
			// collection order; with two filters, two parameters are added.
			for (int i = 0; i < sqlFilterParameterCollection.Count; i++)
			{
				sqlFilterParameter = sqlFilterParameterCollection[i];
				database.AddInParameter(commandWrapper, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
			}
			
			// Raised before execution, while tmpCollection is still empty, so a handler sees the
			// finished command with all filter parameters attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));

			IDataReader reader = null;
			try
			{
				// With a transactionManager the reader runs inside its transaction and connection;
				// without one it runs on a connection obtained through database.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

                // Fill appends one Almacen per row read; OnDataRequested is raised only if reading
                // and filling finish without an exception.
                Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));				
			}
			finally
			{
				// The reader is closed whether or not Fill throws; if ExecuteReader itself threw,
				// reader is still null and nothing is closed.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// When no rows match, the list comes back empty rather than null.
			return tmpCollection;
		}
		
		#endregion		
		#endregion

		#region BulkInsert
		/// <summary>
		///	BulkInsert entire List
		/// </summary>				
		/// <param name="entities">List of <c>Obvobex.Altrix.Model.Almacen</c> objects.</param>
		/// <remarks>After BulkInsert dataAccessLayer calls AcceptChanges on Obvobex.Altrix.Model.Almacen entities.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Almacen> entities)
		{
			// An open transactionManager makes the copy use its connection and transaction so the
			// rows commit or roll back with it; a transactionManager that exists but is not open
			// is treated like none, and the copy opens its own connection.
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The `as` casts give SqlBulkCopy the SQL Server connection and transaction
				// objects behind the manager's generic transaction.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy( connection, SqlBulkCopyOptions.CheckConstraints, transaction );
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			
			// The copy may run for up to 360 seconds before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Almacen";
			
			// The DataTable stages the rows in memory; a column with AllowDBNull false rejects
			// DBNull when a row is added, so such a value fails here before anything reaches the
			// server.
			DataTable dataTable = new DataTable();
			DataColumn ColumnAlmacenColumn = dataTable.Columns.Add("Almacen", typeof(System.String));
			ColumnAlmacenColumn.AllowDBNull = true;
			DataColumn ColumnDireccionColumn = dataTable.Columns.Add("Direccion", typeof(System.String));
			ColumnDireccionColumn.AllowDBNull = true;
			DataColumn ColumnCodigoPostalColumn = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			ColumnCodigoPostalColumn.AllowDBNull = true;
			DataColumn ColumnMunicipioColumn = dataTable.Columns.Add("Municipio", typeof(System.String));
			ColumnMunicipioColumn.AllowDBNull = true;
			DataColumn ColumnProvinciaColumn = dataTable.Columns.Add("Provincia", typeof(System.String));
			ColumnProvinciaColumn.AllowDBNull = true;
			DataColumn ColumnIdPaisColumn = dataTable.Columns.Add("IdPais", typeof(System.String));
			ColumnIdPaisColumn.AllowDBNull = true;
			DataColumn ColumnObservacionesColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
			ColumnObservacionesColumn.AllowDBNull = true;
			DataColumn ColumnIdTipoAlmacenColumn = dataTable.Columns.Add("IdTipoAlmacen", typeof(System.Int32));
			ColumnIdTipoAlmacenColumn.AllowDBNull = false;
			// IdSysAlmacen is taken from the entity and written as is; it is the value later
			// recorded as OriginalIdSysAlmacen.
			DataColumn ColumnIdSysAlmacenColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			ColumnIdSysAlmacenColumn.AllowDBNull = false;
			DataColumn ColumnIdSysParentAlmacenColumn = dataTable.Columns.Add("IdSysParentAlmacen", typeof(System.Int32));
			ColumnIdSysParentAlmacenColumn.AllowDBNull = true;
			DataColumn ColumnNodeDepthColumn = dataTable.Columns.Add("NodeDepth", typeof(System.Int32));
			ColumnNodeDepthColumn.AllowDBNull = false;
			DataColumn ColumnOrdenColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
			ColumnOrdenColumn.AllowDBNull = false;
			DataColumn ColumnNodePathColumn = dataTable.Columns.Add("NodePath", typeof(System.String));
			ColumnNodePathColumn.AllowDBNull = false;
			DataColumn ColumnPathColumn = dataTable.Columns.Add("Path", typeof(System.String));
			ColumnPathColumn.AllowDBNull = true;
			DataColumn ColumnCapacidadColumn = dataTable.Columns.Add("Capacidad", typeof(System.Decimal));
			ColumnCapacidadColumn.AllowDBNull = true;
			DataColumn ColumnIdUnidadBaseColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			ColumnIdUnidadBaseColumn.AllowDBNull = true;
			DataColumn ColumnAlturaColumn = dataTable.Columns.Add("Altura", typeof(System.Int32));
			ColumnAlturaColumn.AllowDBNull = true;
			DataColumn ColumnBloqueadoColumn = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			ColumnBloqueadoColumn.AllowDBNull = false;
			DataColumn ColumnFilaColumn = dataTable.Columns.Add("Fila", typeof(System.Int32));
			ColumnFilaColumn.AllowDBNull = false;
			DataColumn ColumnNivelColumn = dataTable.Columns.Add("Nivel", typeof(System.Int32));
			ColumnNivelColumn.AllowDBNull = false;
			DataColumn ColumnPosicionPrimeraFilaColumn = dataTable.Columns.Add("PosicionPrimeraFila", typeof(System.Int32));
			ColumnPosicionPrimeraFilaColumn.AllowDBNull = false;
			DataColumn ColumnBuscaLoteAConsumirColumn = dataTable.Columns.Add("BuscaLoteAConsumir", typeof(System.Int32));
			ColumnBuscaLoteAConsumirColumn.AllowDBNull = false;
			// This column is spelled "noStock", and the mapping and row assignment below use the
			// same spelling.
			DataColumn ColumnNoStockColumn = dataTable.Columns.Add("noStock", typeof(System.Boolean));
			ColumnNoStockColumn.AllowDBNull = true;
			DataColumn ColumnIdSysCentroProductivoColumn = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			ColumnIdSysCentroProductivoColumn.AllowDBNull = true;
			DataColumn ColumnIdSysAlmacenCentroProductivoColumn = dataTable.Columns.Add("IdSysAlmacenCentroProductivo", typeof(System.Int32));
			ColumnIdSysAlmacenCentroProductivoColumn.AllowDBNull = true;
			DataColumn ColumnAlmacenPDAColumn = dataTable.Columns.Add("AlmacenPDA", typeof(System.Boolean));
			ColumnAlmacenPDAColumn.AllowDBNull = true;
			DataColumn ColumnEsZonaColumn = dataTable.Columns.Add("EsZona", typeof(System.Boolean));
			ColumnEsZonaColumn.AllowDBNull = false;
			
			
			// Mappings pair source and destination columns by name, so the table's column order on
			// the server does not have to follow the DataTable's order.
			bulkCopy.ColumnMappings.Add("Almacen", "Almacen");
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion");
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio");
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdTipoAlmacen", "IdTipoAlmacen");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdSysParentAlmacen", "IdSysParentAlmacen");
			bulkCopy.ColumnMappings.Add("NodeDepth", "NodeDepth");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("NodePath", "NodePath");
			bulkCopy.ColumnMappings.Add("Path", "Path");
			bulkCopy.ColumnMappings.Add("Capacidad", "Capacidad");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("Altura", "Altura");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("Fila", "Fila");
			bulkCopy.ColumnMappings.Add("Nivel", "Nivel");
			bulkCopy.ColumnMappings.Add("PosicionPrimeraFila", "PosicionPrimeraFila");
			bulkCopy.ColumnMappings.Add("BuscaLoteAConsumir", "BuscaLoteAConsumir");
			bulkCopy.ColumnMappings.Add("noStock", "noStock");
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			bulkCopy.ColumnMappings.Add("IdSysAlmacenCentroProductivo", "IdSysAlmacenCentroProductivo");
			bulkCopy.ColumnMappings.Add("AlmacenPDA", "AlmacenPDA");
			bulkCopy.ColumnMappings.Add("EsZona", "EsZona");
			
			// Only entities in the Added state become rows; entities in any other state in the
			// list are skipped. With an empty list or no Added entities, an empty table is sent.
			foreach(Almacen entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{				
					DataRow dataRow = dataTable.NewRow();
					dataRow["Almacen"] = entity.Almacen;
					dataRow["Direccion"] = entity.Direccion;
					dataRow["CodigoPostal"] = entity.CodigoPostal;
					dataRow["Municipio"] = entity.Municipio;
					dataRow["Provincia"] = entity.Provincia;
					dataRow["IdPais"] = entity.IdPais;
					dataRow["Observaciones"] = entity.Observaciones;
					dataRow["IdTipoAlmacen"] = entity.IdTipoAlmacen;
					dataRow["IdSysAlmacen"] = entity.IdSysAlmacen;
					// A nullable with no value is stored as DBNull; the (object) cast gives both
					// branches of the conditional the same type.
					dataRow["IdSysParentAlmacen"] = entity.IdSysParentAlmacen.HasValue ? (object)entity.IdSysParentAlmacen : System.DBNull.Value;
					dataRow["NodeDepth"] = entity.NodeDepth;
					dataRow["Orden"] = entity.Orden;
					// NodePath goes into a column that rejects DBNull, while Path goes into one
					// that accepts it.
					dataRow["NodePath"] = entity.NodePath;
					dataRow["Path"] = entity.Path;
					dataRow["Capacidad"] = entity.Capacidad.HasValue ? (object)entity.Capacidad : System.DBNull.Value;
					dataRow["IdUnidadBase"] = entity.IdUnidadBase;
					dataRow["Altura"] = entity.Altura.HasValue ? (object)entity.Altura : System.DBNull.Value;
					dataRow["Bloqueado"] = entity.Bloqueado;
					dataRow["Fila"] = entity.Fila;
					dataRow["Nivel"] = entity.Nivel;
					dataRow["PosicionPrimeraFila"] = entity.PosicionPrimeraFila;
					dataRow["BuscaLoteAConsumir"] = entity.BuscaLoteAConsumir;
					dataRow["noStock"] = entity.NoStock.HasValue ? (object)entity.NoStock : System.DBNull.Value;
					dataRow["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value;
					dataRow["IdSysAlmacenCentroProductivo"] = entity.IdSysAlmacenCentroProductivo.HasValue ? (object)entity.IdSysAlmacenCentroProductivo : System.DBNull.Value;
					dataRow["AlmacenPDA"] = entity.AlmacenPDA.HasValue ? (object)entity.AlmacenPDA : System.DBNull.Value;
					dataRow["EsZona"] = entity.EsZona;
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// All staged rows are sent in one WriteToServer call; if it throws, the acceptance
			// loop below never runs and the entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closes the connection only when the copy opened it itself.
				bulkCopy.Close();
			}
			
			// The second pass applies the same Added filter, so it touches exactly the entities
			// that were turned into rows.
			foreach(Almacen entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// The key just written is recorded as the original key, which Update later
					// sends as @OriginalIdSysAlmacen.
					entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
					// Accepts the entity's changes only after the whole copy has succeeded.
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.Almacen object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Almacen object to be inserted.</param>
		/// <remarks>After Insert, the AcceptChanges is called on <c>entity</c> object.</remarks> 
		/// <returns>True if operation is successful else False.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Almacen entity)
		{
		
			// As in Find, each call builds its own SqlDatabase, and execution goes through the
			// transactionManager when one is given.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_Insert");
			// OnDataRequesting is raised before any parameter is added, so a handler sees the
			// "Almacen_Insert" command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Each property becomes one input parameter whose name must match the procedure's;
			// nullable properties without a value are sent as DBNull.
			database.AddInParameter(commandWrapper, "@Almacen", System.Data.DbType.String, entity.Almacen);
			database.AddInParameter(commandWrapper, "@Direccion", System.Data.DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", System.Data.DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", System.Data.DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", System.Data.DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdTipoAlmacen", System.Data.DbType.Int32, entity.IdTipoAlmacen);
			// The key is passed in from the entity and nothing is read back from the procedure, so
			// the caller must set IdSysAlmacen before inserting.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysParentAlmacen", System.Data.DbType.Int32, entity.IdSysParentAlmacen.HasValue ? (object)entity.IdSysParentAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodeDepth", System.Data.DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Orden", System.Data.DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@NodePath", System.Data.DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@Path", System.Data.DbType.String, entity.Path);
			database.AddInParameter(commandWrapper, "@Capacidad", System.Data.DbType.Decimal, entity.Capacidad.HasValue ? (object)entity.Capacidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Altura", System.Data.DbType.Int32, entity.Altura.HasValue ? (object)entity.Altura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", System.Data.DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Fila", System.Data.DbType.Int32, entity.Fila);
			database.AddInParameter(commandWrapper, "@Nivel", System.Data.DbType.Int32, entity.Nivel);
			database.AddInParameter(commandWrapper, "@PosicionPrimeraFila", System.Data.DbType.Int32, entity.PosicionPrimeraFila);
			database.AddInParameter(commandWrapper, "@BuscaLoteAConsumir", System.Data.DbType.Int32, entity.BuscaLoteAConsumir);
			database.AddInParameter(commandWrapper, "@NoStock", System.Data.DbType.Boolean, entity.NoStock.HasValue ? (object)entity.NoStock : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", System.Data.DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenCentroProductivo", System.Data.DbType.Int32, entity.IdSysAlmacenCentroProductivo.HasValue ? (object)entity.IdSysAlmacenCentroProductivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlmacenPDA", System.Data.DbType.Boolean, entity.AlmacenPDA.HasValue ? (object)entity.AlmacenPDA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsZona", System.Data.DbType.Boolean, entity.EsZona);
			
			// Custom fields defined for Almacen are added as extra parameters named "@" plus
			// Campo, typed from IdCampoSource and valued from entity.CustomFields; a field with
			// Campo "Color" adds "@Color". When the lookup returns null, only the fixed columns
			// are sent.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Almacen));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}

			// results holds the count that ExecuteNonQuery returns, taken from the transaction's
			// connection or from database.
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

            // The entity is accepted whatever the count is, so an insert that reports 0 rows still
            // leaves the entity accepted and only the return value shows it.
            entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean is true for any non-zero count: 1 gives true, 0 gives false, and a
			// negative count also gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.Almacen object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Almacen object to be updated.</param>
		/// <remarks>After Update, the AcceptChanges is called on <c>entity</c></remarks> 
		/// <returns>True if operation is successful else False.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Almacen entity)
		{
		
			// The update follows the same steps as Insert, except for the extra original-key
			// parameter and the order of the final two calls.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_Update");
			// OnDataRequesting is raised before any parameter is added, so a handler sees the
			// "Almacen_Update" command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Almacen", System.Data.DbType.String, entity.Almacen);
			database.AddInParameter(commandWrapper, "@Direccion", System.Data.DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", System.Data.DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", System.Data.DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", System.Data.DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdTipoAlmacen", System.Data.DbType.Int32, entity.IdTipoAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, entity.IdSysAlmacen);
			// Both the current key and the key as last saved are sent; an entity loaded with key
			// 10 whose key was changed to 12 sends @IdSysAlmacen 12 and @OriginalIdSysAlmacen 10.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlmacen", System.Data.DbType.Int32, entity.OriginalIdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysParentAlmacen", System.Data.DbType.Int32, entity.IdSysParentAlmacen.HasValue ? (object)entity.IdSysParentAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodeDepth", System.Data.DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Orden", System.Data.DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@NodePath", System.Data.DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@Path", System.Data.DbType.String, entity.Path);
			database.AddInParameter(commandWrapper, "@Capacidad", System.Data.DbType.Decimal, entity.Capacidad.HasValue ? (object)entity.Capacidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Altura", System.Data.DbType.Int32, entity.Altura.HasValue ? (object)entity.Altura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", System.Data.DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Fila", System.Data.DbType.Int32, entity.Fila);
			database.AddInParameter(commandWrapper, "@Nivel", System.Data.DbType.Int32, entity.Nivel);
			database.AddInParameter(commandWrapper, "@PosicionPrimeraFila", System.Data.DbType.Int32, entity.PosicionPrimeraFila);
			database.AddInParameter(commandWrapper, "@BuscaLoteAConsumir", System.Data.DbType.Int32, entity.BuscaLoteAConsumir);
			database.AddInParameter(commandWrapper, "@NoStock", System.Data.DbType.Boolean, entity.NoStock.HasValue ? (object)entity.NoStock : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", System.Data.DbType.Int32, entity.IdSysCentroProductivo.HasValue ? (object)entity.IdSysCentroProductivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenCentroProductivo", System.Data.DbType.Int32, entity.IdSysAlmacenCentroProductivo.HasValue ? (object)entity.IdSysAlmacenCentroProductivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlmacenPDA", System.Data.DbType.Boolean, entity.AlmacenPDA.HasValue ? (object)entity.AlmacenPDA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsZona", System.Data.DbType.Boolean, entity.EsZona);
			
			// Custom fields are added exactly as in Insert, so the update procedure must also
			// accept one parameter for each configured field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Almacen));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}

			// As in Insert, the count comes from ExecuteNonQuery and does not stop the steps that
			// follow.
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

            // After the call the original key catches up with the current one, so in the example
            // above the next Update sends 12 for both parameters.
            entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
			// Unlike Insert, OnDataRequested is raised before AcceptChanges, so handlers see the
			// entity before its changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// As in Insert, any non-zero count returns true and 0 returns false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
	}
}
