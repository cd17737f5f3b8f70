#region using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.IO;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using System.Data.Common;
using TransactionManager=Obvobex.Altrix.Data.TransactionManager;

#endregion
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrganizacionActivoProviderBase"/> implementation.
	/// It exposes methods with parameters typed as columns of the table.
	///</summary>	
	public partial class OrganizacionActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrganizacionActivo, Obvobex.Altrix.Model.OrganizacionActivoKey>
	{
		#region FIND methods
		///<summary>
		///	Finds rows in the datasource that match the parameters specified in the <see cref="IFilterParameterCollection"/> instance,
		///	and returns a collection of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.
		/// Each property of the entity is set to the correct type and value that was retrieved. 	
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">A collection of <see cref="IFilterParameter"/> objects that contains parameters for the filter portion of the WHERE clause.</param>
		///<param name="orderBy">A string values that represents the ORDER BY clause.</param>
		///<returns>A <see cref="TList`1"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionActivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection parms = null;
			
			// convert the parameters to the correct type
			if (parameters == null)
			{
				// create a new instance if null
				parms = new SqlFilterParameterCollection();
			}
			else
			{
				parms = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_Find_Dynamic", 
				typeof(OrganizacionActivoColumn), parms, orderBy);
			
			// add an input parameter for each parameter in collection
			SqlFilterParameter param;
			TList<Obvobex.Altrix.Model.OrganizacionActivo> rows = new TList<Obvobex.Altrix.Model.OrganizacionActivo>();
			
			// Each filter is added as an input parameter under its own name and type, matching the
			// WHERE clause that GetCommandWrapper builds from the same collection.
			for (int i=0; i < parms.Count; i++)
			{
				param = (SqlFilterParameter)parms[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());				
			}
			
			// The requesting event gets the still-empty list, which Fill loads later.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				// execute the query
				if (transactionManager != null)
				{
					// When a manager is passed, the reader uses its connection and transaction, so
					// the query sees rows that transaction has not yet committed.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the result list
				Fill(reader, rows);
				// The requested event fires only after Fill has finished without an exception.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection is not left tied
				// to an open reader.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}		
		#endregion
		
		#region BulkInsert
		///<summary>
		///	Bulk inserts a collection of entities into the datasource.
		///	Uses WriteToServer() which executes SqlBulkCopy
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">A collection of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionActivo> entities) 
		{
			SqlBulkCopy bulkCopy = null;
			// A bulk copy joins the caller's transaction only when the manager is open; otherwise
			// it opens its own connection, so the rows are committed on their own and a later
			// rollback of that manager does not remove them.
			if ((transactionManager != null) && transactionManager.IsOpen){
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints, so
				// a parent id with no matching node fails the whole copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so one copy may run for up to six minutes before it is
			// abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "OrganizacionActivo";
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			// Each AllowDBNull setting matches the nullability of the entity property: a nullable
			// id, flag or text column accepts DBNull, and a required one rejects a row without a
			// value when it is added.
			dataColumn = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdParentNode", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("NodePath", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NodeDepth", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Descripcion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoActivo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NodeTag", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("UnidadesTeoricas", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Path", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Consolidar", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IncluirActivo", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("EstadoNodo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Abreviatura", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;

			// Source and destination names are the same, so columns are matched by name rather
			// than by position.
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("IdParentNode", "IdParentNode");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("NodePath", "NodePath");
			bulkCopy.ColumnMappings.Add("NodeDepth", "NodeDepth");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("IdTipoActivo", "IdTipoActivo");
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			bulkCopy.ColumnMappings.Add("NodeTag", "NodeTag");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("UnidadesTeoricas", "UnidadesTeoricas");
			bulkCopy.ColumnMappings.Add("Path", "Path");
			bulkCopy.ColumnMappings.Add("Consolidar", "Consolidar");
			bulkCopy.ColumnMappings.Add("IncluirActivo", "IncluirActivo");
			bulkCopy.ColumnMappings.Add("EstadoNodo", "EstadoNodo");
			bulkCopy.ColumnMappings.Add("Abreviatura", "Abreviatura");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");

			foreach (OrganizacionActivo entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// neither written nor touched by the second loop, so their state stays as it was.
				if (entity.EntityState == EntityState.Added)
				{
								DataRow row = dataTable.NewRow();
								row["IdNode"] = entity.IdNode;
								// A null nullable value must become DBNull.Value, because the
								// column would not accept a boxed null as a missing value.
								row["IdParentNode"] = (object)entity.IdParentNode ?? DBNull.Value;
								row["Orden"] = entity.Orden;
								row["NodePath"] = entity.NodePath;
								row["NodeDepth"] = entity.NodeDepth;
								row["Nombre"] = entity.Nombre;
								row["Descripcion"] = entity.Descripcion;
								row["IdTipoActivo"] = entity.IdTipoActivo;
								row["IdActivo"] = (object)entity.IdActivo ?? DBNull.Value;
								row["NodeTag"] = entity.NodeTag;
								row["Unidades"] = entity.Unidades;
								row["UnidadesTeoricas"] = entity.UnidadesTeoricas;
								row["Path"] = entity.Path;
								row["Consolidar"] = entity.Consolidar;
								row["IncluirActivo"] = entity.IncluirActivo;
								row["EstadoNodo"] = entity.EstadoNodo;
								row["Abreviatura"] = entity.Abreviatura;
								row["Bloqueado"] = (object)entity.Bloqueado ?? DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
				// With no Added entities the table is empty and no rows are sent.
				try
				{
					bulkCopy.WriteToServer(dataTable);
				}
				finally
				{
					bulkCopy.Close();
				}
			// Changes are accepted only after WriteToServer returns. If the copy throws, every
			// entity keeps its Added state and the same list can be passed again.
			foreach (OrganizacionActivo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdNode = entity.IdNode;
					entity.AcceptChanges();
				}
			}		} // end BulkInsert
		#endregion
	
		#region Insert Methods

		/// <summary>
		///	Inserts a Altrix.Model.OrganizacionActivo object into the datasource.
		///	Parameters are passed to the "OrganizacionActivo_Insert" procedure.
		///	however, it does not return any output parameters or the return value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object. This instance will be updated in the method.</param>
		/// <returns>A Boolean true value indicating success.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@IdParentNode", DbType.Int32, (entity.IdParentNode == null) ? System.DBNull.Value : (object)(entity.IdParentNode));
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, entity.IdTipoActivo);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, (entity.IdActivo == null) ? System.DBNull.Value : (object)(entity.IdActivo));
			database.AddInParameter(commandWrapper, "@NodeTag", DbType.String, entity.NodeTag);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesTeoricas", DbType.Decimal, entity.UnidadesTeoricas);
			database.AddInParameter(commandWrapper, "@Path", DbType.String, entity.Path);
			database.AddInParameter(commandWrapper, "@Consolidar", DbType.Boolean, entity.Consolidar);
			database.AddInParameter(commandWrapper, "@IncluirActivo", DbType.Boolean, entity.IncluirActivo);
			database.AddInParameter(commandWrapper, "@EstadoNodo", DbType.Int32, entity.EstadoNodo);
			database.AddInParameter(commandWrapper, "@Abreviatura", DbType.String, entity.Abreviatura);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (entity.Bloqueado == null) ? System.DBNull.Value : (object)(entity.Bloqueado));
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrganizacionActivo));

			// When no custom fields are defined, only the fixed columns are sent.
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

			int results = 0;
			
			// With a manager, the command runs on its connection and transaction; without one, it
			// runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The inserted key is stored as the original key, so an Update on the same instance
			// finds the row it has just inserted.
			entity.OriginalIdNode = entity.IdNode;
			
			// AcceptChanges runs before the requested event, so handlers see the entity as
			// unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any nonzero count gives true, and -1 also gives true when the server reports no row
			// count; only zero gives false.
			return Convert.ToBoolean(results);
		} // end Insert
		
		#endregion

		#region Update Methods

		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/>.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionActivo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			// The stored key goes in next to the current one, so the procedure can still find the
			// row when IdNode itself has been changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			database.AddInParameter(commandWrapper, "@IdParentNode", DbType.Int32, (entity.IdParentNode == null) ? System.DBNull.Value : (object)(entity.IdParentNode));
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, entity.IdTipoActivo);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, (entity.IdActivo == null) ? System.DBNull.Value : (object)(entity.IdActivo));
			database.AddInParameter(commandWrapper, "@NodeTag", DbType.String, entity.NodeTag);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesTeoricas", DbType.Decimal, entity.UnidadesTeoricas);
			database.AddInParameter(commandWrapper, "@Path", DbType.String, entity.Path);
			database.AddInParameter(commandWrapper, "@Consolidar", DbType.Boolean, entity.Consolidar);
			database.AddInParameter(commandWrapper, "@IncluirActivo", DbType.Boolean, entity.IncluirActivo);
			database.AddInParameter(commandWrapper, "@EstadoNodo", DbType.Int32, entity.EstadoNodo);
			database.AddInParameter(commandWrapper, "@Abreviatura", DbType.String, entity.Abreviatura);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (entity.Bloqueado == null) ? System.DBNull.Value : (object)(entity.Bloqueado));
			// Custom fields are read again on every call. Each one adds a parameter named "@" plus
			// its field name, in list order, so every listed field must have a matching procedure
			// parameter and an entry in entity.CustomFields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrganizacionActivo));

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
			
			// After the call the current key becomes the stored key, so the next update looks for
			// the row under its new IdNode.
			entity.OriginalIdNode = entity.IdNode;
			
			// Here the requested event fires before AcceptChanges, so handlers still see the
			// entity in its changed state; Insert raises it afterwards.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean( results );
		}
		
		#endregion
	} // end class
} // end namespace
