#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="FormulariosProviderBase"/> implementation.
	/// It exposes methods to retrieve items (items that match search criteria) from the underlying database. 
	/// All resulting items are returned using a <see cref="TList"/> which allows you to easily bind the results to
	/// UI components.
	///</summary>
	public class FormulariosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Formularios, Obvobex.Altrix.Model.FormulariosKey>
	{		
		#region Declarations
		
		string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="FormulariosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public FormulariosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		///		Gets or sets the connection string for the database.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}

			// A new value takes effect for the next call only, since each method builds its
			// database object from this string when it runs.
			set
			{
				_connectionString = value;
			}
		}
		
		#endregion
		
		#region Methods	
		#region Get By Index Functions
		#region GetAll
		
		/// <summary>
		/// 	Gets All Formularios records
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formularios objects.</returns>
		public override TList<Formularios> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Formularios_Get_List");
			IDataReader dataReader = null;
						
			TList<Formularios> tmp = new TList<Formularios>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", tmp));
			
			
				// Execute the stored procedure
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Read all records
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when filling or an event handler throws, which
				// releases the connection it holds.
				if (dataReader != null)
				{
					dataReader.Close();
				}
				dbCommand = null;
			}
		
			return tmp;
		}
		
		#endregion
		
		#endregion

		#region Find Functions

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formularios objects.</returns>
		public override TList<Formularios> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter runs the dynamic search with no conditions, so every row comes back in
			// the given order.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Formularios_Find_Dynamic", typeof(FormulariosColumn), filter, orderBy);
			
			TList<Formularios> tmp = new TList<Formularios>();
			
			// Set the parameters values
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter parameter = filter[i];
				database.AddInParameter(dbCommand, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			// Unlike the other readers, the requesting event fires outside the try block, so a
			// handler that throws here leaves no reader to close.
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "Find", tmp));
			
			IDataReader dataReader = null;
			try
			{
				// Execute the stored procedure
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Read all records
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "Find", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				dbCommand = null;
			}
			
			return tmp;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		/// Only entities in the added state are written; they are accepted afterwards.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Formularios> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// Inside an open transaction the bulk copy has to share its connection and
				// transaction, or its rows would commit separately from the rest of the work.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			try
			{
			// Timeout is in seconds: 360 allows six minutes for the whole batch.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Formularios";
			
			DataTable dataTable = new DataTable();
			DataColumn columnIdFormulario = dataTable.Columns.Add("IdFormulario", typeof(System.String));
			columnIdFormulario.AllowDBNull = false;
			DataColumn columnFormulario = dataTable.Columns.Add("Formulario", typeof(System.String));
			columnFormulario.AllowDBNull = true;
			DataColumn columnXmlData = dataTable.Columns.Add("XmlData", typeof(System.String));
			columnXmlData.AllowDBNull = true;
			DataColumn columnCodeData = dataTable.Columns.Add("CodeData", typeof(System.String));
			columnCodeData.AllowDBNull = true;
			DataColumn columnCompilado = dataTable.Columns.Add("Compilado", typeof(System.Boolean));
			columnCompilado.AllowDBNull = false;
			DataColumn columnTypeName = dataTable.Columns.Add("TypeName", typeof(System.String));
			columnTypeName.AllowDBNull = true;
			DataColumn columnCodeDesignerData = dataTable.Columns.Add("CodeDesignerData", typeof(System.String));
			columnCodeDesignerData.AllowDBNull = true;
			DataColumn columnEntidad = dataTable.Columns.Add("Entidad", typeof(System.String));
			columnEntidad.AllowDBNull = true;
			DataColumn columnDescripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			columnDescripcion.AllowDBNull = true;
			DataColumn columnTipoFormulario = dataTable.Columns.Add("TipoFormulario", typeof(System.Int32));
			columnTipoFormulario.AllowDBNull = false;
			DataColumn columnClaseBase = dataTable.Columns.Add("ClaseBase", typeof(System.String));
			columnClaseBase.AllowDBNull = true;
			DataColumn columnVersion = dataTable.Columns.Add("Version", typeof(System.String));
			columnVersion.AllowDBNull = true;
			DataColumn columnResx = dataTable.Columns.Add("Resx", typeof(System.Byte[]));
			columnResx.AllowDBNull = true;
			DataColumn columnEsPersonalizado = dataTable.Columns.Add("EsPersonalizado", typeof(System.Boolean));
			columnEsPersonalizado.AllowDBNull = false;
			// The stamp column is declared not-null here, so each added entity must already hold a
			// stamp value; a null one makes the row add fail before anything is sent.
			DataColumn columnIdSysStamp = dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			columnIdSysStamp.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdFormulario", "IdFormulario");
			bulkCopy.ColumnMappings.Add("Formulario", "Formulario");
			bulkCopy.ColumnMappings.Add("XmlData", "XmlData");
			bulkCopy.ColumnMappings.Add("CodeData", "CodeData");
			bulkCopy.ColumnMappings.Add("Compilado", "Compilado");
			bulkCopy.ColumnMappings.Add("TypeName", "TypeName");
			bulkCopy.ColumnMappings.Add("CodeDesignerData", "CodeDesignerData");
			bulkCopy.ColumnMappings.Add("Entidad", "Entidad");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("TipoFormulario", "TipoFormulario");
			bulkCopy.ColumnMappings.Add("ClaseBase", "ClaseBase");
			bulkCopy.ColumnMappings.Add("Version", "Version");
			bulkCopy.ColumnMappings.Add("Resx", "Resx");
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado");
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			
			foreach (Obvobex.Altrix.Model.Formularios entity in entities)
			{
				// Only new entities are copied. Modified or unchanged ones in the same list are
				// left alone here, so they must be saved another way.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["IdFormulario"] = entity.IdFormulario;
				row["Formulario"] = entity.Formulario;
				row["XmlData"] = entity.XmlData;
				row["CodeData"] = entity.CodeData;
				row["Compilado"] = entity.Compilado;
				row["TypeName"] = entity.TypeName;
				row["CodeDesignerData"] = entity.CodeDesignerData;
				row["Entidad"] = entity.Entidad;
				row["Descripcion"] = entity.Descripcion;
				row["TipoFormulario"] = entity.TipoFormulario;
				row["ClaseBase"] = entity.ClaseBase;
				row["Version"] = entity.Version;
				row["Resx"] = entity.Resx;
				row["EsPersonalizado"] = entity.EsPersonalizado;
				row["IdSysStamp"] = entity.IdSysStamp;
				
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			bulkCopy.WriteToServer(dataTable);
			
			// accept the inserted entities
			foreach (Obvobex.Altrix.Model.Formularios entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdFormulario = entity.IdFormulario;
				entity.AcceptChanges();
			}
			}
			finally
			{
				bulkCopy.Close();
			}
		}

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Formularios object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Formularios entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Formularios_Insert");
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Set the parameters
			database.AddInParameter(dbCommand, "@IdFormulario", DbType.String, entity.IdFormulario);
			database.AddInParameter(dbCommand, "@Formulario", DbType.String, entity.Formulario);
			database.AddInParameter(dbCommand, "@XmlData", DbType.String, entity.XmlData);
			database.AddInParameter(dbCommand, "@CodeData", DbType.String, entity.CodeData);
			database.AddInParameter(dbCommand, "@Compilado", DbType.Boolean, entity.Compilado);
			database.AddInParameter(dbCommand, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(dbCommand, "@CodeDesignerData", DbType.String, entity.CodeDesignerData);
			database.AddInParameter(dbCommand, "@Entidad", DbType.String, entity.Entidad);
			database.AddInParameter(dbCommand, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(dbCommand, "@TipoFormulario", DbType.Int32, entity.TipoFormulario);
			database.AddInParameter(dbCommand, "@ClaseBase", DbType.String, entity.ClaseBase);
			database.AddInParameter(dbCommand, "@Version", DbType.String, entity.Version);
			database.AddInParameter(dbCommand, "@Resx", DbType.Binary, entity.Resx);
			database.AddInParameter(dbCommand, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			// Size 8 matches the eight-byte stamp column; the value is set by the server, so
			// nothing is sent in.
			database.AddOutParameter(dbCommand, "@IdSysStamp", DbType.Binary, 8);
			
			// Extra columns defined at runtime are appended as parameters named after each field.
			// The stored procedure must accept every one of them, or the call fails.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Formularios));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					database.AddInParameter(dbCommand, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			
			// Execute the Stored Procedure
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// The server generates the stamp on insert; it is read back here because later updates
			// and deletes of this entity must send it to pass the conflict check.
			object _idSysStamp = database.GetParameterValue(dbCommand, "@IdSysStamp");
			entity.IdSysStamp = (System.Byte[])_idSysStamp;
			
			// Without this the entity would still hold no original key, and a later Update would
			// look for the row under a missing identifier.
			entity.OriginalIdFormulario = entity.IdFormulario;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Any nonzero affected-row count counts as success. The count depends on the stored
			// procedure and may be more than one.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DBConcurrencyException">Thrown when no row was affected.</exception>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Formularios entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Formularios_Update");
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			// Set the parameters
			database.AddInParameter(dbCommand, "@IdFormulario", DbType.String, entity.IdFormulario);
			// Passing the original key lets the procedure locate the row even when this update
			// changes the identifier itself.
			database.AddInParameter(dbCommand, "@OriginalIdFormulario", DbType.String, entity.OriginalIdFormulario);
			database.AddInParameter(dbCommand, "@Formulario", DbType.String, entity.Formulario);
			database.AddInParameter(dbCommand, "@XmlData", DbType.String, entity.XmlData);
			database.AddInParameter(dbCommand, "@CodeData", DbType.String, entity.CodeData);
			database.AddInParameter(dbCommand, "@Compilado", DbType.Boolean, entity.Compilado);
			database.AddInParameter(dbCommand, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(dbCommand, "@CodeDesignerData", DbType.String, entity.CodeDesignerData);
			database.AddInParameter(dbCommand, "@Entidad", DbType.String, entity.Entidad);
			database.AddInParameter(dbCommand, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(dbCommand, "@TipoFormulario", DbType.Int32, entity.TipoFormulario);
			database.AddInParameter(dbCommand, "@ClaseBase", DbType.String, entity.ClaseBase);
			database.AddInParameter(dbCommand, "@Version", DbType.String, entity.Version);
			database.AddInParameter(dbCommand, "@Resx", DbType.Binary, entity.Resx);
			database.AddInParameter(dbCommand, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			database.AddInParameter(dbCommand, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddOutParameter(dbCommand, "@ReturnedIdSysStamp", DbType.Binary, 8);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Formularios));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					database.AddInParameter(dbCommand, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			
			// Execute the Stored Procedure
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// The update is matched on the original key and the stamp read earlier. If another
			// writer changed the row, no row matches and the call fails here; the entity keeps its
			// old stamp and pending changes.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			// The new stamp returned by the server must replace the old one, or the next update or
			// delete of this same instance would be rejected as a conflict.
			entity.IdSysStamp = (System.Byte[])database.GetParameterValue(dbCommand, "@ReturnedIdSysStamp");
			// After a successful update the current key becomes the baseline, so a later key
			// change is again found through its prior value.
			entity.OriginalIdFormulario = entity.IdFormulario;
			
			this.OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Delete Methods

		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulariosKey key)
		{
			// When the key carries no entity, an empty stamp is sent. The stored procedure then
			// compares against zero bytes, so the delete will most likely affect no rows and raise
			// the concurrency error below.
			return Delete(transactionManager, key.IdFormulario, (key.Entity == null ? new byte[0] : key.Entity.IdSysStamp));
		}
		
		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idFormulario, byte[] _idSysStamp)
		{
			return Delete(null, _idFormulario, _idSysStamp);
		}
		
		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormulario"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idFormulario, byte[] _idSysStamp)
		{
			// Create Instance of the Database Class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Instance of the Command Object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Formularios_Delete");
			
				
				// Set the Parameters
				database.AddInParameter(dbCommand, "@IdFormulario", DbType.String, _idFormulario);
				database.AddInParameter(dbCommand, "@IdSysStamp", DbType.Binary, _idSysStamp);
				
				this.OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;
			
			// Execute the Stored Procedure
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			
			this.OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			// Zero rows affected means either the identifier does not exist or the stored stamp no
			// longer matches the one given, and the two cases are reported the same way.
			if (results == 0)
			{
				// whoops, no rows affected, throw an error!
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting."); 
			}	
				
			// Clean Up
			dbCommand = null;
			
				return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Custom Methods
		#region Get By ___________

		/// <summary>
		/// 	Gets a Formularios record from the Formularios table through its key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key of the row to get.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.Formularios object.</returns>
		public override Obvobex.Altrix.Model.Formularios Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulariosKey key)
		{
			return GetByIdFormulario(transactionManager, key.IdFormulario);
		}
		
		/// <summary>
		/// 	Gets Formularios records from a the Formularios table through an index
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormulario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formularios objects.</returns>
		public Obvobex.Altrix.Model.Formularios GetByIdFormulario(TransactionManager transactionManager, string _idFormulario)
		{
			// Create Instance of the Database Class
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create Instance of the Command Object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Formularios_GetByIdFormulario");
			
			TList<Formularios> tmp = new TList<Formularios>();
			// Set the parameters values
			database.AddInParameter(dbCommand, "@IdFormulario", DbType.String, _idFormulario);
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdFormulario", tmp));
			
			// Execute the stored procedure
			IDataReader dataReader = null;
			try
			{
				// Execute the stored procedure
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Read all records
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdFormulario", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				dbCommand = null;
			}
						
			// More than one row for one identifier is treated as a data error and not resolved by
			// picking the first.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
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
		///		Populates a Formularios entity with the values from the IDataReader.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.TList"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formularios objects.</returns>
		public static TList<Obvobex.Altrix.Model.Formularios> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Formularios> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Formularios));
			
			// List change events are paused while rows are added so bound controls refresh once
			// rather than once per row. An exception mid-read leaves them paused.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Formularios c = new Obvobex.Altrix.Model.Formularios();
				// Events are suppressed while the fields are set from the row, so loading does not
				// look like user edits; AcceptChanges then marks the entity unchanged.
				c.SuppressEntityEvents = true;
				// Column enum values start at 1 and reader ordinals start at 0, so each lookup
				// subtracts one: a member with value 1 reads ordinal 0. The column order of the
				// procedure's result must match the enum.
				c.IdFormulario = (System.String)reader[((int)FormulariosColumn.IdFormulario - 1)];
				c.OriginalIdFormulario = c.IdFormulario;
				c.Formulario = (reader.IsDBNull(((int)FormulariosColumn.Formulario - 1)))?null:(System.String)reader[((int)FormulariosColumn.Formulario - 1)];
				c.XmlData = (reader.IsDBNull(((int)FormulariosColumn.XmlData - 1)))?null:(System.String)reader[((int)FormulariosColumn.XmlData - 1)];
				c.CodeData = (reader.IsDBNull(((int)FormulariosColumn.CodeData - 1)))?null:(System.String)reader[((int)FormulariosColumn.CodeData - 1)];
				// Not-null columns are cast without a DBNull check; a null from the database there
				// throws an invalid cast exception.
				c.Compilado = (System.Boolean)reader[((int)FormulariosColumn.Compilado - 1)];
				c.TypeName = (reader.IsDBNull(((int)FormulariosColumn.TypeName - 1)))?null:(System.String)reader[((int)FormulariosColumn.TypeName - 1)];
				c.CodeDesignerData = (reader.IsDBNull(((int)FormulariosColumn.CodeDesignerData - 1)))?null:(System.String)reader[((int)FormulariosColumn.CodeDesignerData - 1)];
				c.Entidad = (reader.IsDBNull(((int)FormulariosColumn.Entidad - 1)))?null:(System.String)reader[((int)FormulariosColumn.Entidad - 1)];
				c.Descripcion = (reader.IsDBNull(((int)FormulariosColumn.Descripcion - 1)))?null:(System.String)reader[((int)FormulariosColumn.Descripcion - 1)];
				c.TipoFormulario = (System.Int32)reader[((int)FormulariosColumn.TipoFormulario - 1)];
				c.ClaseBase = (reader.IsDBNull(((int)FormulariosColumn.ClaseBase - 1)))?null:(System.String)reader[((int)FormulariosColumn.ClaseBase - 1)];
				c.Version = (reader.IsDBNull(((int)FormulariosColumn.Version - 1)))?null:(System.String)reader[((int)FormulariosColumn.Version - 1)];
				c.Resx = (reader.IsDBNull(((int)FormulariosColumn.Resx - 1)))?null:(System.Byte[])reader[((int)FormulariosColumn.Resx - 1)];
				c.EsPersonalizado = (System.Boolean)reader[((int)FormulariosColumn.EsPersonalizado - 1)];
				c.IdSysStamp = (System.Byte[])reader[((int)FormulariosColumn.IdSysStamp - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla customProperty in customFields)
					{
						// Custom fields are looked up by name rather than by position, so they may
						// appear anywhere in the result after the fixed columns.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Formularios"/> object with the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to fill the data object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Formularios entity)
		{
			// With no row the entity is left exactly as it was, without any signal to the caller.
			if (!reader.Read())
				return;
			
			entity.IdFormulario = (System.String)reader[((int)FormulariosColumn.IdFormulario - 1)];
			// The original key is read by column name while the current key is read by position;
			// both refer to the same column only if the result keeps the enum's order.
			entity.OriginalIdFormulario = (System.String)reader["IdFormulario"];
			entity.Formulario = (reader.IsDBNull(((int)FormulariosColumn.Formulario - 1)))?null:(System.String)reader[((int)FormulariosColumn.Formulario - 1)];
			entity.XmlData = (reader.IsDBNull(((int)FormulariosColumn.XmlData - 1)))?null:(System.String)reader[((int)FormulariosColumn.XmlData - 1)];
			entity.CodeData = (reader.IsDBNull(((int)FormulariosColumn.CodeData - 1)))?null:(System.String)reader[((int)FormulariosColumn.CodeData - 1)];
			entity.Compilado = (System.Boolean)reader[((int)FormulariosColumn.Compilado - 1)];
			entity.TypeName = (reader.IsDBNull(((int)FormulariosColumn.TypeName - 1)))?null:(System.String)reader[((int)FormulariosColumn.TypeName - 1)];
			entity.CodeDesignerData = (reader.IsDBNull(((int)FormulariosColumn.CodeDesignerData - 1)))?null:(System.String)reader[((int)FormulariosColumn.CodeDesignerData - 1)];
			entity.Entidad = (reader.IsDBNull(((int)FormulariosColumn.Entidad - 1)))?null:(System.String)reader[((int)FormulariosColumn.Entidad - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)FormulariosColumn.Descripcion - 1)))?null:(System.String)reader[((int)FormulariosColumn.Descripcion - 1)];
			entity.TipoFormulario = (System.Int32)reader[((int)FormulariosColumn.TipoFormulario - 1)];
			entity.ClaseBase = (reader.IsDBNull(((int)FormulariosColumn.ClaseBase - 1)))?null:(System.String)reader[((int)FormulariosColumn.ClaseBase - 1)];
			entity.Version = (reader.IsDBNull(((int)FormulariosColumn.Version - 1)))?null:(System.String)reader[((int)FormulariosColumn.Version - 1)];
			entity.Resx = (reader.IsDBNull(((int)FormulariosColumn.Resx - 1)))?null:(System.Byte[])reader[((int)FormulariosColumn.Resx - 1)];
			entity.EsPersonalizado = (System.Boolean)reader[((int)FormulariosColumn.EsPersonalizado - 1)];
			entity.IdSysStamp = (System.Byte[])reader[((int)FormulariosColumn.IdSysStamp - 1)];
			entity.AcceptChanges();
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Formularios"/> object with the <see cref="System.Data.DataSet"/> object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios object.</param>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to fill the data object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Formularios entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFormulario = (System.String)dataRow["IdFormulario"];
			entity.OriginalIdFormulario = (System.String)dataRow["IdFormulario"];
			entity.Formulario = Convert.IsDBNull(dataRow["Formulario"]) ? null : (System.String)dataRow["Formulario"];
			entity.XmlData = Convert.IsDBNull(dataRow["XmlData"]) ? null : (System.String)dataRow["XmlData"];
			entity.CodeData = Convert.IsDBNull(dataRow["CodeData"]) ? null : (System.String)dataRow["CodeData"];
			entity.Compilado = (System.Boolean)dataRow["Compilado"];
			entity.TypeName = Convert.IsDBNull(dataRow["TypeName"]) ? null : (System.String)dataRow["TypeName"];
			entity.CodeDesignerData = Convert.IsDBNull(dataRow["CodeDesignerData"]) ? null : (System.String)dataRow["CodeDesignerData"];
			entity.Entidad = Convert.IsDBNull(dataRow["Entidad"]) ? null : (System.String)dataRow["Entidad"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.TipoFormulario = (System.Int32)dataRow["TipoFormulario"];
			entity.ClaseBase = Convert.IsDBNull(dataRow["ClaseBase"]) ? null : (System.String)dataRow["ClaseBase"];
			entity.Version = Convert.IsDBNull(dataRow["Version"]) ? null : (System.String)dataRow["Version"];
			entity.Resx = Convert.IsDBNull(dataRow["Resx"]) ? null : (System.Byte[])dataRow["Resx"];
			entity.EsPersonalizado = (System.Boolean)dataRow["EsPersonalizado"];
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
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
		/// DeepLoad will not recurse (go N Levels Deep) when the property value is null or present in the already loaded item.
		/// This is completly safe for cyclic relationships.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios object.</param>
		/// <param name="deep">
		/// Boolean. Default=false. 
		/// True - Loads all levels of child property collections N Levels Deep in the Entity. 
		/// False - Loads only the first level child property collections in the Entity. 
		/// </param>
		/// <param name="deepLoadType">
		/// An item of the <see cref="DeepLoadType"/> enumeration.
		/// MethodExcept - N Levels Deep loading is inversed in that all the property collections 
		/// in the Entity are loaded except (EXCLUDE) for the types in the <c>childTypes</c> array. The default value.
		/// MethodIncludeWhereApplicable - N Levels Deep loading is done only for the property collections 
		/// (INCLUDE) for the types in the <c>childTypes</c> array where applicable; and where not  
		/// applicable then the Entity properties are loaded (shallow load) only
		/// </param>
		/// <param name="childTypes">
		/// The list of <see cref="IEntity"/> object to deep load. The value in the deepLoadType parameter
		/// determines whether this list is to be included or excluded.
		/// </param>
		/// <param name="innerList">The session of already loaded items.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Formularios entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

#region PersonalizacionTablaCollection
			// A collection that is already assigned is never reloaded, so calling DeepLoad twice
			// keeps in-memory edits to the children rather than overwriting them.
			if (CanDeepLoad(entity, "List<PersonalizacionTabla>|PersonalizacionTablaCollection", deepLoadType, innerList) 
				&& entity.PersonalizacionTablaCollection == null)
			{
				entity.PersonalizacionTablaCollection = DataRepository.PersonalizacionTablaProvider.GetByIdFormulario(transactionManager, entity.IdFormulario);

				// Empty collections get no nested load, which saves a call per level when nothing
				// is there to recurse into.
				if (deep && entity.PersonalizacionTablaCollection.Count > 0)
				{
					deepHandles.Add("PersonalizacionTablaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PersonalizacionTabla >) DataRepository.PersonalizacionTablaProvider.DeepLoad,
					new object[] { transactionManager, entity.PersonalizacionTablaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
#endregion 

#region TablaCollection
			if (CanDeepLoad(entity, "List<Tabla>|TablaCollection", deepLoadType, innerList) 
				&& entity.TablaCollection == null)
			{
				entity.TablaCollection = DataRepository.TablaProvider.GetByIdFormulario(transactionManager, entity.IdFormulario);

				if (deep && entity.TablaCollection.Count > 0)
				{
					deepHandles.Add("TablaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Tabla >) DataRepository.TablaProvider.DeepLoad,
					new object[] { transactionManager, entity.TablaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
#endregion 

#region AyudaFormulariosCollection
			if (CanDeepLoad(entity, "List<AyudaFormularios>|AyudaFormulariosCollection", deepLoadType, innerList) 
				&& entity.AyudaFormulariosCollection == null)
			{
				entity.AyudaFormulariosCollection = DataRepository.AyudaFormulariosProvider.GetByIdFormulario(transactionManager, entity.IdFormulario);

				if (deep && entity.AyudaFormulariosCollection.Count > 0)
				{
					deepHandles.Add("AyudaFormulariosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AyudaFormularios >) DataRepository.AyudaFormulariosProvider.DeepLoad,
					new object[] { transactionManager, entity.AyudaFormulariosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
#endregion 
			
			// Load the property collections
			// using the delegates (Action queing)
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child loads run only after all three collections on this entity are filled, so a
				// nested load that meets this entity again through the session finds its
				// collections already set instead of fetching them a second time.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Formularios object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.</summary>
		/// <remarks>
		/// Use this method to Save the child property collections with the parent entity.
		/// DeepSave will not recurse (go N Levels Deep) when the property value is null or present in the already loaded collection.
		/// This is completly safe for cyclic relationships.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Formularios object.</param>
		/// <param name="deepSaveType">
		/// An item of the <see cref="DeepSaveType"/> enumeration.
		/// IncludeChildren - N Levels Deep Saving is done in that all the property collections
		/// in the Entity are saved, except (EXCLUDE) for the types in the <c>childTypes</c> array. The default value.
		/// ExcludeChildren - N Levels Deep Saving is not executed (INCLUDE) for the types in the <c>childTypes</c> array
		/// where applicable.
		/// </param>
		/// <param name="childTypes">
		/// The list of types that the DeepSave method should include or exclude from the operation.
		/// The value in the deepSaveType parameter determines whether this list is to be included or excluded.
		/// </param>
		/// <param name="innerList">The session of already saved items.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Formularios entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live parent is written before its children so that a newly inserted parent's key
			// exists for the child rows to point to. A deleted parent is left for the end of the
			// method.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

#region PersonalizacionTablaCollection
			if (CanDeepSave(entity.PersonalizacionTablaCollection, "List<PersonalizacionTabla>|PersonalizacionTablaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly after an insert)
				foreach(PersonalizacionTabla child in entity.PersonalizacionTablaCollection)
				{
				if(child.IdFormularioSource != null)
					{
						// A child linked to its own parent object takes the key from that object,
						// which may differ from this entity when the child was moved to another
						// parent; otherwise it inherits this entity's key.
						child.IdFormulario = child.IdFormularioSource.IdFormulario;
					}
					else
					{
						child.IdFormulario = entity.IdFormulario;
					}

				}

				// Deleted items are counted too, so a collection whose only change is removals
				// still gets its deletes sent to the child provider.
				if (entity.PersonalizacionTablaCollection.Count > 0 || entity.PersonalizacionTablaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PersonalizacionTablaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PersonalizacionTabla >) DataRepository.PersonalizacionTablaProvider.DeepSave,
						new object[] { transactionManager, entity.PersonalizacionTablaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 

#region TablaCollection
			if (CanDeepSave(entity.TablaCollection, "List<Tabla>|TablaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly after an insert)
				foreach(Tabla child in entity.TablaCollection)
				{
				if(child.IdFormularioSource != null)
					{
						child.IdFormulario = child.IdFormularioSource.IdFormulario;
					}
					else
					{
						child.IdFormulario = entity.IdFormulario;
					}

				}

				if (entity.TablaCollection.Count > 0 || entity.TablaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TablaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Tabla >) DataRepository.TablaProvider.DeepSave,
						new object[] { transactionManager, entity.TablaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 

#region AyudaFormulariosCollection
			if (CanDeepSave(entity.AyudaFormulariosCollection, "List<AyudaFormularios>|AyudaFormulariosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly after an insert)
				foreach(AyudaFormularios child in entity.AyudaFormulariosCollection)
				{
				if(child.IdFormularioSource != null)
					{
						child.IdFormulario = child.IdFormularioSource.IdFormulario;
					}
					else
					{
						child.IdFormulario = entity.IdFormulario;
					}

				}

				if (entity.AyudaFormulariosCollection.Count > 0 || entity.AyudaFormulariosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AyudaFormulariosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AyudaFormularios >) DataRepository.AyudaFormulariosProvider.DeepSave,
						new object[] { transactionManager, entity.AyudaFormulariosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// Save the property collections
			// using the delegates (Action queing)
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// The parent row is deleted only after its child collections have been saved, so
			// children are removed first; moving this above the child saves would delete a parent
			// that child rows still reference.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		
		#endregion
        #endregion
		#endregion

	} // end class
} // end namespace
