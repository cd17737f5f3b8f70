using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrganizacionArticuloProviderBase"/> implementation.
	/// It exposes predefined data access methods (CRUD) that can be used to access and alter values in an entity container
	/// on a strongly typed basis. That data container would be either a database or an xml file.
	///</summary>
	[CLSCompliant(true)]	
	public class OrganizacionArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrganizacionArticulo, Obvobex.Altrix.Model.OrganizacionArticuloKey>
	{	
		#region Declarations
		private string _connectionString;
		#endregion 
		
		#region Constructors	
		/// <summary>
		///  Constructs an instance of this provider by assigning the specified connection string to the provider.
		/// </summary>
		public OrganizacionArticuloProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		///  Gets or sets the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value;}
		}
		#endregion

		#region Gets
		
		/// <summary>
		///  Returns all rows from the OrganizacionArticulo table.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance that contains the results.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "OrganizacionArticulo_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
		
			return rows;
		} // GetAll

		/// <summary>
		///  Returns rows from the OrganizacionArticulo table that match the specified filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object and can be a null reference.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>A <see cref="TList"/> instance that contains the results.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter is replaced by an empty collection, and the search then runs with no
			// conditions.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_Find_Dynamic", typeof(Obvobex.Altrix.Model.OrganizacionArticuloColumn), filter, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
			
			// One input parameter is added for each filter entry, under the entry's name and type.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}

		#endregion
		
		#region Inserts
		
		/// <summary>
		///  Inserts the added entities of the list into the OrganizacionArticulo table by bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object and can be a null reference.</param>
		/// <param name="entities">The entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// With an open transaction, the bulk copy uses the transaction's own connection and
			// transaction, so the rows commit or roll back with the other work; otherwise it opens
			// its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is given in seconds, so the bulk copy can run for six minutes before it
			// fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "OrganizacionArticulo";
			
			// The names and types of these columns must match the table; IdParentNode and the
			// string columns are the only ones that accept DBNull.
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdParentNode", typeof(System.Int32));
			col1.AllowDBNull = true;
			DataColumn col2 = dataTable.Columns.Add("Orden", typeof(System.Int32));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("NodePath", typeof(System.String));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("NodeDepth", typeof(System.Int32));
			col4.AllowDBNull = false;
			DataColumn col5 = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("Descripcion", typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("IdFamilia", typeof(System.String));
			col7.AllowDBNull = true;
			DataColumn col8 = dataTable.Columns.Add("IdSubFamilia", typeof(System.String));
			col8.AllowDBNull = true;
			DataColumn col9 = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			col9.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("IdParentNode", "IdParentNode");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("NodePath", "NodePath");
			bulkCopy.ColumnMappings.Add("NodeDepth", "NodeDepth");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia");
			bulkCopy.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			
			// Only entities in the Added state are copied; unchanged, modified and deleted ones in
			// the list are left out.
			foreach (Obvobex.Altrix.Model.OrganizacionArticulo entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["IdNode"] = entity.IdNode;
				// A parent id with no value is written as DBNull, which marks a root node.
				row["IdParentNode"] = entity.IdParentNode.HasValue ? (object)entity.IdParentNode : System.DBNull.Value;
				row["Orden"] = entity.Orden;
				row["NodePath"] = entity.NodePath;
				row["NodeDepth"] = entity.NodeDepth;
				row["IdArticulo"] = entity.IdArticulo;
				row["Descripcion"] = entity.Descripcion;
				row["IdFamilia"] = entity.IdFamilia;
				row["IdSubFamilia"] = entity.IdSubFamilia;
				row["IdDepartamento"] = entity.IdDepartamento;
				
				dataTable.Rows.Add(row);
			}
			
			// All rows are sent in one call, and an error here stops the method before any
			// entity's changes are accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The Added state is checked again so that only the rows that were just copied get
			// their changes accepted.
			foreach (Obvobex.Altrix.Model.OrganizacionArticulo entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdNode = entity.IdNode;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		///  Inserts a row into the OrganizacionArticulo table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object and can be a null reference.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_Insert");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(dbCommand, "@IdParentNode", DbType.Int32, entity.IdParentNode.HasValue ? (object)entity.IdParentNode : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(dbCommand, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(dbCommand, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(dbCommand, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(dbCommand, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(dbCommand, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(dbCommand, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			
			// add custom fields
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OrganizacionArticulo));
			// Custom fields add one parameter each, named with @ and the field name; the stored
			// procedure must declare a matching parameter for every one of them.
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// OriginalIdNode is set to the new key, so a later Update can find the row by the key
			// it was stored under.
			entity.OriginalIdNode = entity.IdNode;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// A nonzero affected-row count becomes true, and zero becomes false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Updates
		
		/// <summary>
		///  Updates a row in the OrganizacionArticulo table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object and can be a null reference.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode);
			// OriginalIdNode finds the row in the table, which lets IdNode itself change during an
			// update.
			database.AddInParameter(dbCommand, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			database.AddInParameter(dbCommand, "@IdParentNode", DbType.Int32, entity.IdParentNode.HasValue ? (object)entity.IdParentNode : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(dbCommand, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(dbCommand, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(dbCommand, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(dbCommand, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(dbCommand, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(dbCommand, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			
			// add custom fields
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OrganizacionArticulo));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After the update the current key becomes the original key, ready for the next
			// update.
			entity.OriginalIdNode = entity.IdNode;
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deletes
		
		/// <summary>
		///  Deletes a row from the OrganizacionArticulo table.
		/// </summary>
		/// <param name="key">The key of the deleted row.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object and can be a null reference.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionArticuloKey key)
		{
			return Delete(transactionManager, key.IdNode);
		}
		
		/// <summary>
		///  Deletes a row from the OrganizacionArticulo table.
		/// </summary>
		/// <param name="_idNode">Clave primaria de la organización del artículo. - PK</param>
		/// <remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public bool Delete(int _idNode)
		{
			return Delete(null, _idNode);
		}
		
		/// <summary>
		///  Deletes a row from the OrganizacionArticulo table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object and can be null.</param>
		/// <param name="_idNode">Clave primaria de la organización del artículo. - PK</param>
		/// <remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public bool Delete(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_Delete");
			
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// Zero affected rows means no row had this IdNode, so false is returned.
			if (results == 0) return false;
			dbCommand = null;
			return Convert.ToBoolean(results);
		}
		#endregion 

		
		#region Custom Methods
		
			
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="_idArticulo">Identificador del artículo.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
			
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">Identificador del artículo.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdArticulo", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
			
		

		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="_idDepartamento">Identificador del departamento.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdDepartamento(string _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
			
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento">Identificador del departamento.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdDepartamento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdDepartamento", DbType.String, _idDepartamento);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdDepartamento", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdDepartamento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
			
		

		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="_idFamilia">Identificador de la familia.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdFamilia(string _idFamilia)
		{
			return GetByIdFamilia(null, _idFamilia);
		}
			
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamilia">Identificador de la familia.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdFamilia(TransactionManager transactionManager, string _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdFamilia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdFamilia", DbType.String, _idFamilia);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdFamilia", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdFamilia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
			
		

		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="_idParentNode">Identificador del nodo padre.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdParentNode(System.Nullable<System.Int32> _idParentNode)
		{
			return GetByIdParentNode(null, _idParentNode);
		}
			
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParentNode">Identificador del nodo padre.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdParentNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idParentNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdParentNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdParentNode", DbType.Int32, _idParentNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdParentNode", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdParentNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
			
		

		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="_idSubFamilia">Identificador de la subfamilia.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdSubFamilia(string _idSubFamilia)
		{
			return GetByIdSubFamilia(null, _idSubFamilia);
		}
			
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamilia">Identificador de la subfamilia.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdSubFamilia(TransactionManager transactionManager, string _idSubFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdSubFamilia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdSubFamilia", DbType.String, _idSubFamilia);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSubFamilia", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSubFamilia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
			
					

		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class that corresponds to the specified key.</returns>
		public override Obvobex.Altrix.Model.OrganizacionArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionArticuloKey key)
		{
			return GetByIdNode(transactionManager, key.IdNode);
		}
		
				
		
				
		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">Clave primaria de la organización del artículo. - PK</param>
		/// <param name="_idParentNode">Identificador del nodo padre.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetByIdNodeIdParentNode(TransactionManager transactionManager, System.Int32 _idNode, System.Nullable<System.Int32> _idParentNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdNodeIdParentNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			database.AddInParameter(dbCommand, "@IdParentNode", DbType.Int32, _idParentNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNodeIdParentNode", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNodeIdParentNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return rows;
		}
			

		/// <summary>
		///  Returns a row from the OrganizacionArticulo table using the specified index.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">Clave primaria de la organización del artículo. - PK</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class.</returns>
		///<remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.OrganizacionArticulo GetByIdNode(TransactionManager transactionManager, System.Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "OrganizacionArticulo_GetByIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
				
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNode", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			// A node key must match at most one row: none gives null, and more than one throws a
			// DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		
				
				
		/// <summary>
		///  Returns a row from the <see cref="Obvobex.Altrix.Data.Bases.OrganizacionArticuloProviderBaseCore"/> class that is mapped to table '_OrganizacionArticulo_GetForGPArticulo'.
		/// </summary>
		/// <remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetForGPArticulo()
		{
			return GetForGPArticulo(null);
		}
		
		/// <summary>
		///  Returns a row from the <see cref="Obvobex.Altrix.Data.Bases.OrganizacionArticuloProviderBaseCore"/> class that is mapped to table '_OrganizacionArticulo_GetForGPArticulo'.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <remarks>The connection string that is used is determined by the appSettings defaultProvider.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> GetForGPArticulo(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command for this procedure is built directly by the database object, not by the
			// stored procedure provider.
			DbCommand dbCommand = database.GetStoredProcCommand("_OrganizacionArticulo_GetForGPArticulo");
			
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>();
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetForGPArticulo", rows));
			
			IDataReader reader = null;
			// The reader is opened before the try block, so if opening fails there is nothing to
			// close.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, dbCommand);
			}
			else
			{
				reader = Utility.ExecuteReader(database, dbCommand);
			}
							
			try
			{
				Fill(reader, rows);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "GetForGPArticulo", rows));
			
			return rows;
		}
		
		
				
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;OrganizacionArticulo&gt; With Values from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> with the values.</param>
		/// <param name="rows">The <see cref="TList{OrganizacionArticulo}"/> to fill.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OrganizacionArticulo));
			
			// turn off column listeners
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.OrganizacionArticulo c = new Obvobex.Altrix.Model.OrganizacionArticulo();
				// Entity events are suppressed while the fields are filled, then AcceptChanges
				// marks the loaded entity as unchanged.
				c.SuppressEntityEvents = true;
							c.IdNode = (System.Int32)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdNode - 1];
							// OriginalIdNode is set from the loaded key so that later updates can
							// find this row.
							c.OriginalIdNode = c.IdNode;
							c.IdParentNode = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdParentNode - 1)))?null:(System.Int32?)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdParentNode - 1];
							c.Orden = (System.Int32)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.Orden - 1];
							c.NodePath = (System.String)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.NodePath - 1];
							c.NodeDepth = (System.Int32)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.NodeDepth - 1];
							c.IdArticulo = (reader.IsDBNull((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdArticulo - 1))?null:(System.String)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdArticulo - 1];
							c.Descripcion = (reader.IsDBNull((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.Descripcion - 1))?null:(System.String)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.Descripcion - 1];
							c.IdFamilia = (reader.IsDBNull((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdFamilia - 1))?null:(System.String)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdFamilia - 1];
							c.IdSubFamilia = (reader.IsDBNull((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdSubFamilia - 1))?null:(System.String)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdSubFamilia - 1];
							c.IdDepartamento = (reader.IsDBNull((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdDepartamento - 1))?null:(System.String)reader[(int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdDepartamento - 1];
					// fill custom properties
					if (customFields != null)
					{
						foreach (LineaTabla field in customFields)
						{
							// Custom fields are read by column name, so the result set must
							// contain a column for each configured field.
							c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
						}
					}
					c.AcceptChanges();
							c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// turn on column listeners
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object from an <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to load values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object to load values into.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OrganizacionArticulo entity)
		{
			// An empty reader leaves the entity unchanged.
			if (!reader.Read())
				return;
			
					entity.IdNode = (System.Int32)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdNode - 1)];
					entity.OriginalIdNode = (System.Int32)reader["IdNode"];
																entity.IdParentNode = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdParentNode - 1)))?null:(System.Int32?)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdParentNode - 1)];
																entity.Orden = (System.Int32)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.Orden - 1)];
																entity.NodePath = (System.String)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.NodePath - 1)];
																entity.NodeDepth = (System.Int32)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.NodeDepth - 1)];
																entity.IdArticulo = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdArticulo - 1)))?null:(System.String)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdArticulo - 1)];
																entity.Descripcion = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.Descripcion - 1)))?null:(System.String)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.Descripcion - 1)];
																entity.IdFamilia = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdFamilia - 1)))?null:(System.String)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdFamilia - 1)];
																entity.IdSubFamilia = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdSubFamilia - 1)))?null:(System.String)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdSubFamilia - 1)];
																entity.IdDepartamento = (reader.IsDBNull(((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)Obvobex.Altrix.Model.OrganizacionArticuloColumn.IdDepartamento - 1)];
						entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object from a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to load values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object to load values into.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OrganizacionArticulo entity)
		{
			// Only the first row of the first table is read; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
																										entity.IdNode = (System.Int32)dataRow["IdNode"];
																	entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
																														entity.IdParentNode = Convert.IsDBNull(dataRow["IdParentNode"]) ? null : (System.Int32?)dataRow["IdParentNode"];
																		entity.Orden = (System.Int32)dataRow["Orden"];
																		entity.NodePath = (System.String)dataRow["NodePath"];
																		entity.NodeDepth = (System.Int32)dataRow["NodeDepth"];
																		entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
																		entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
																		entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
																		entity.IdSubFamilia = Convert.IsDBNull(dataRow["IdSubFamilia"]) ? null : (System.String)dataRow["IdSubFamilia"];
																		entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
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
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object to load.</param>
		/// <param name="deep">Iteration parameter.</param>
		/// <param name="deepLoadType">Deep load type object instance</param>
		/// <param name="childTypes">Type array to include or exclude child collection types</param>
		/// <param name="innerList">Collection&lt;Type&gt; to enumerate all Types currently being processed</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionArticulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			

			#region Articulos  - FK: FK_OrganizacionArticulo_Articulos
			
			// The source is loaded only while it is still null, so a linked record that is already
			// attached is never replaced or loaded again.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{			
				// A null IdArticulo is sent as an empty string rather than as a null, and a
				// missing match leaves the source null, so the nested load below is skipped.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only while the linked record is deep-loaded and is
					// cleared afterwards, so the child collections of this node are still loaded
					// below.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Departamentos  - FK: FK_OrganizacionArticulo_Departamentos
			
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
			#endregion 
			
			#region Familias  - FK: FK_OrganizacionArticulo_Familias
			
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) 
				&& entity.IdFamiliaSource == null)
			{			
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia ?? string.Empty);
				
				if (deep && entity.IdFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionArticulo|IdParentNodeSource
			if (CanDeepLoad(entity, "OrganizacionArticulo|IdParentNodeSource", deepLoadType, innerList) 
				&& entity.IdParentNodeSource == null)
			{
				// A root node has no parent; the null parent id becomes 0 and GetByIdNode is
				// called with it, so the parent source stays null unless a node with IdNode 0
				// exists.
				entity.IdParentNodeSource = DataRepository.OrganizacionArticuloProvider.GetByIdNode(transactionManager, entity.IdParentNode??0);
				
				if (deep && entity.IdParentNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionArticuloProvider.DeepLoad(transactionManager, entity.IdParentNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Subfamilias  - FK: FK_OrganizacionArticulo_Subfamilias
			
			if (CanDeepLoad(entity, "Subfamilias|IdSubFamiliaSource", deepLoadType, innerList) 
				&& entity.IdSubFamiliaSource == null)
			{			
				entity.IdSubFamiliaSource = DataRepository.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia ?? string.Empty);
				
				if (deep && entity.IdSubFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SubfamiliasProvider.DeepLoad(transactionManager, entity.IdSubFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad delegates to fire after the executing command has completed
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Load data for 1:Many
			#region GPIncompatibilidadCollectionGetByIdNodeNext
			if (CanDeepLoad(entity, "List<GPIncompatibilidad>|GPIncompatibilidadCollectionGetByIdNodeNext", deepLoadType, innerList)) 
			{
				entity.GPIncompatibilidadCollectionGetByIdNodeNext = DataRepository.GPIncompatibilidadProvider.GetByIdNodeNext(transactionManager, entity.IdNode);

				// The child deep load is queued only when deep is set and at least one child was
				// found.
				if (deep && entity.GPIncompatibilidadCollectionGetByIdNodeNext.Count > 0)
				{
					deepHandles.Add("GPIncompatibilidadCollectionGetByIdNodeNext",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPIncompatibilidad>) DataRepository.GPIncompatibilidadProvider.DeepLoad,
					new object[] { transactionManager, entity.GPIncompatibilidadCollectionGetByIdNodeNext, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPIncompatibilidadCollectionGetByIdNodePrevious
			if (CanDeepLoad(entity, "List<GPIncompatibilidad>|GPIncompatibilidadCollectionGetByIdNodePrevious", deepLoadType, innerList)) 
			{
				entity.GPIncompatibilidadCollectionGetByIdNodePrevious = DataRepository.GPIncompatibilidadProvider.GetByIdNodePrevious(transactionManager, entity.IdNode);

				if (deep && entity.GPIncompatibilidadCollectionGetByIdNodePrevious.Count > 0)
				{
					deepHandles.Add("GPIncompatibilidadCollectionGetByIdNodePrevious",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPIncompatibilidad>) DataRepository.GPIncompatibilidadProvider.DeepLoad,
					new object[] { transactionManager, entity.GPIncompatibilidadCollectionGetByIdNodePrevious, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OrganizacionArticuloCollection
			if (CanDeepLoad(entity, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepLoadType, innerList)) 
			{
				// Child nodes are the rows whose IdParentNode equals this node's IdNode; the deep
				// load of each child runs through the same method, so the whole subtree below can
				// be walked.
				entity.OrganizacionArticuloCollection = DataRepository.OrganizacionArticuloProvider.GetByIdParentNode(transactionManager, entity.IdNode);

				if (deep && entity.OrganizacionArticuloCollection.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OrganizacionArticulo>) DataRepository.OrganizacionArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.OrganizacionArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Execute all DeepLoad delegates and apply results.
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				handle.Key.DynamicInvoke(handle.Value as object[]);
			}
			
			deepHandles = null;
			
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave and traverse an entire object with Recursion and traverse the entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The target <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/>, which also contains all hierarchical object(s) to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type array to include or exclude child collection types</param>
		/// <param name="innerList">Collection&lt;Type&gt; to enumerate all Types currently being processed</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionArticulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;			
				
			
			#region Articulos - FK: FK_OrganizacionArticulo_Articulos

			// Each linked record is saved before this node, and its key is copied back, so the
			// foreign key written for this node matches the saved record.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Departamentos - FK: FK_OrganizacionArticulo_Departamentos

			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			
			#region Familias - FK: FK_OrganizacionArticulo_Familias

			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) 
				&& entity.IdFamiliaSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
			}
			#endregion 
			
			#region OrganizacionArticulo

			// The parent node is saved before this node, so IdParentNode can be taken from the
			// saved parent's IdNode.
			if (CanDeepSave(entity, "OrganizacionArticulo|IdParentNodeSource", deepSaveType, innerList) 
				&& entity.IdParentNodeSource != null)
			{
				DataRepository.OrganizacionArticuloProvider.Save(transactionManager, entity.IdParentNodeSource);
				entity.IdParentNode = entity.IdParentNodeSource.IdNode;
			}
			#endregion 
			
			#region Subfamilias - FK: FK_OrganizacionArticulo_Subfamilias

			if (CanDeepSave(entity, "Subfamilias|IdSubFamiliaSource", deepSaveType, innerList) 
				&& entity.IdSubFamiliaSource != null)
			{
				DataRepository.SubfamiliasProvider.Save(transactionManager, entity.IdSubFamiliaSource);
				entity.IdSubFamilia = entity.IdSubFamiliaSource.IdSubFamilia;
			}
			#endregion 
						
			// The node itself is saved here only when it is not being deleted, so its key exists
			// before the child collections below take it as their parent id.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave delegates to fire after the executing command has completed
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			// Save data for 1:Many
			#region GPIncompatibilidadCollectionGetByIdNodeNext
			if (CanDeepSave(entity.GPIncompatibilidadCollectionGetByIdNodeNext, "List<GPIncompatibilidad>|GPIncompatibilidadCollectionGetByIdNodeNext", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.GPIncompatibilidad child in entity.GPIncompatibilidadCollectionGetByIdNodeNext)
				{
					if(child.IdNodeNextSource != null)
					{
						child.IdNodeNext = child.IdNodeNextSource.IdNode;
					}
					else
					{
						child.IdNodeNext = entity.IdNode;
					}
				}

				// The deep save is queued even when the collection is empty but has deleted items,
				// so the removals still reach the database.
				if (entity.GPIncompatibilidadCollectionGetByIdNodeNext.Count > 0 || entity.GPIncompatibilidadCollectionGetByIdNodeNext.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPIncompatibilidadCollectionGetByIdNodeNext",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPIncompatibilidad>) DataRepository.GPIncompatibilidadProvider.DeepSave,
						new object[] { transactionManager, entity.GPIncompatibilidadCollectionGetByIdNodeNext, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			#region GPIncompatibilidadCollectionGetByIdNodePrevious
			if (CanDeepSave(entity.GPIncompatibilidadCollectionGetByIdNodePrevious, "List<GPIncompatibilidad>|GPIncompatibilidadCollectionGetByIdNodePrevious", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.GPIncompatibilidad child in entity.GPIncompatibilidadCollectionGetByIdNodePrevious)
				{
					if(child.IdNodePreviousSource != null)
					{
						child.IdNodePrevious = child.IdNodePreviousSource.IdNode;
					}
					else
					{
						child.IdNodePrevious = entity.IdNode;
					}
				}

				if (entity.GPIncompatibilidadCollectionGetByIdNodePrevious.Count > 0 || entity.GPIncompatibilidadCollectionGetByIdNodePrevious.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPIncompatibilidadCollectionGetByIdNodePrevious",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPIncompatibilidad>) DataRepository.GPIncompatibilidadProvider.DeepSave,
						new object[] { transactionManager, entity.GPIncompatibilidadCollectionGetByIdNodePrevious, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			#region OrganizacionArticuloCollection
			if (CanDeepSave(entity.OrganizacionArticuloCollection, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.OrganizacionArticulo child in entity.OrganizacionArticuloCollection)
				{
					if(child.IdParentNodeSource != null)
					{
						child.IdParentNode = child.IdParentNodeSource.IdNode;
					}
					else
					{
						child.IdParentNode = entity.IdNode;
					}
				}

				if (entity.OrganizacionArticuloCollection.Count > 0 || entity.OrganizacionArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OrganizacionArticulo>) DataRepository.OrganizacionArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
	
			// Fire all DeepSave delegates
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				handle.Key.DynamicInvoke(handle.Value as object[]);
			}
			
			
			// A deleted node is saved only after its child collections have been processed, so the
			// rows that point at it are handled before its own row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;

			return true;
		}
		#endregion 
	} // end class
} // end namespace
