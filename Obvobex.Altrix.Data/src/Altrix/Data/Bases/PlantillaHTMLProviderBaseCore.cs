using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.Common;
using System.Collections.Generic;
using Entlib = Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PlantillaHTMLProviderBase"/> implementation.
	/// It exposes predefined Fill() methods, which are based on generated Stored Procedures.
	/// </summary>
	public class PlantillaHTMLProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PlantillaHTML, Obvobex.Altrix.Model.PlantillaHTMLKey>
	{
	
	#region Private Methods

		/// <summary>
		/// The connection string is stored as given; each command opens its own connection from it,
		/// so changing the property affects only later calls.
		/// </summary>
		private string _connectionString = null;
		
		///<summary>
		/// Creates a new <see cref="PlantillaHTMLProviderBaseCore"/> instance.
		///</summary>
		public PlantillaHTMLProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		///		Gets the ConnectionString.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets All records from the PlantillaHTML table through the "PlantillaHTML_Get_List" stored procedure.
		/// </summary>
		/// <returns>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> class.
		/// </returns>
		/// <remarks>The "PlantillaHTML_Get_List" stored procedure returns the following columns:
		/// <c>IdPlantillaHTML</c>, <c>Nombre</c>, <c>Descripcion</c>, <c>HTML</c>.
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaHTML> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase _Database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_Database, "PlantillaHTML_Get_List");
			
			IDataReader reader = null;
			Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML> rows = new Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the reader runs on the caller's transaction;
				// otherwise it runs on its own connection from the connection string.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_Database, commandWrapper);
				}
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even if Fill or a
				// handler throws.
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region Delete Functions
		
		/// <summary>
		/// Deletes a row from the PlantillaHTML table through the "PlantillaHTML_Delete" stored procedure.
		/// </summary>
		/// <param name="_IdPlantillaHTML">Current record for the IdPlantillaHTML column.</param>
		/// <remarks>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</remarks>
		/// <remarks>The "PlantillaHTML_Delete" stored procedure returns no resultset.</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaHTMLKey key)
		{
			// Deleting by key forwards to the id overload, so both paths run the same procedure.
			return Delete(transactionManager, key.IdPlantillaHTML);
		}
		
		/// <summary>
		/// Deletes a row from the PlantillaHTML table through the "PlantillaHTML_Delete" stored procedure.
		/// </summary>
		/// <param name="_IdPlantillaHTML">Current record for the IdPlantillaHTML column.</param>
		/// <remarks>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</remarks>
		/// <remarks>The "PlantillaHTML_Delete" stored procedure returns no resultset.</remarks>
		public bool Delete(long _idPlantillaHTML)
		{
			return Delete(null, _idPlantillaHTML);
		}
		
		/// <summary>
		/// Deletes a row from the PlantillaHTML table through the "PlantillaHTML_Delete" stored procedure.
		/// </summary>
		/// <remarks>The "PlantillaHTML_Delete" stored procedure returns no resultset.</remarks>
		/// <remarks>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</remarks>
		public bool Delete(TransactionManager transactionManager, long _idPlantillaHTML)
		{	
			SqlDatabase _Database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_Database, "PlantillaHTML_Delete");
					
			_Database.AddInParameter(commandWrapper, "@IdPlantillaHTML", DbType.Int64, _idPlantillaHTML);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));			
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
				results = Utility.ExecuteNonQuery(_Database, commandWrapper);			
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row had that id; the method then returns false without
			// raising an exception.
			if (results == 0)
				return false;

			commandWrapper = null;
			// Any nonzero row count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region GetByIdPlantillaHTML

		/// <summary>
		/// 	Gets a row from the PlantillaHTML table using the following unique indexes or primary key(s):
		/// </summary>
		///<remarks>
		///     PK_PlantillaHTML Index.
		///</remarks>
		/// <param name="_IdPlantillaHTML">Current record for the IdPlantillaHTML column.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> class.</returns>
		/// <remarks>The "PlantillaHTML_GetByIdPlantillaHTML" stored procedure returns the following columns:
		/// <c>IdPlantillaHTML</c>, <c>Nombre</c>, <c>Descripcion</c>, <c>HTML</c>.
		/// </remarks>
		public override Obvobex.Altrix.Model.PlantillaHTML Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaHTMLKey key)
		{
			// Fetching by key uses the primary key lookup and so returns null when no row matches.
			return GetByIdPlantillaHTML(transactionManager, key.IdPlantillaHTML);
		}
		
		/// <summary>
		/// 	Gets a row from the PlantillaHTML table using the following unique indexes or primary key(s):
		/// </summary>
		///<remarks>
		///     PK_PlantillaHTML Index.
		///</remarks>
		/// <param name="_IdPlantillaHTML">Current record for the IdPlantillaHTML column.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> class.</returns>
		/// <remarks>The "PlantillaHTML_GetByIdPlantillaHTML" stored procedure returns the following columns:
		/// <c>IdPlantillaHTML</c>, <c>Nombre</c>, <c>Descripcion</c>, <c>HTML</c>.
		/// </remarks>
		public Obvobex.Altrix.Model.PlantillaHTML GetByIdPlantillaHTML(TransactionManager transactionManager, long _idPlantillaHTML)
		{
			SqlDatabase _Database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_Database, "PlantillaHTML_GetByIdPlantillaHTML");
			
			Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML> rows = new Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML>();

			_Database.AddInParameter(commandWrapper, "@IdPlantillaHTML", DbType.Int64, _idPlantillaHTML);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaHTML", rows));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_Database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaHTML", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}

			// The primary key lookup should yield at most one row; no rows gives null, and more
			// than one is reported as a DataException rather than picking one arbitrarily.
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			else if ( rows.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion "GetBy Functions"		
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;PlantillaHTML&gt; from a data reader.
		/// </summary>
		/// <param name="reader">Data reader</param>
		/// <param name="rows">List of rows</param>
		public static Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML> Fill(IDataReader reader, Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML> rows)
		{
			// get the entity's custom fields
			var customFields = Entlib.EntityTypeDescriptorProvider.GetCustomFields(typeof(Entlib.PlantillaHTML));

			// List change notifications are turned off during the load so bound consumers get no
			// event per row, and they are turned back on after the loop. An exception in the loop
			// leaves them off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Entlib.PlantillaHTML c = new Entlib.PlantillaHTML();
				c.SuppressEntityEvents = true;
				// Column 0 is read without a DBNull check, so the id column must never be null; a
				// null there throws InvalidCastException instead of yielding an entity.
				c.IdPlantillaHTML = (System.Int64)reader[0];
				// Recording the loaded id as the original id lets a later Update locate the row
				// even if IdPlantillaHTML is changed in memory.
				c.OriginalIdPlantillaHTML = c.IdPlantillaHTML;
				c.Nombre = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.HTML = (reader.IsDBNull(3)) ? null : (System.String)reader[3];

				// load the custom fields
				if (customFields != null)
				{
					foreach (var customField in customFields)
					{
						// Every configured custom field must exist as a column in the result set;
						// GetOrdinal throws IndexOutOfRangeException when a stored procedure does
						// not return one of them.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}

				// Accepting changes while events are suppressed makes each freshly read entity
				// start out unchanged, so it is not reported as Added or Modified on a later save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PlantillaHTML entity)
		{
			// An empty reader leaves the entity untouched rather than clearing its values.
			if (!reader.Read()) return;
			
			entity.IdPlantillaHTML = (System.Int64)reader[0];
			// Reading by column name here, unlike the ordinal reads around it, requires the result
			// set to name the key column IdPlantillaHTML.
			entity.OriginalIdPlantillaHTML = (System.Int64)reader["IdPlantillaHTML"];
			entity.Nombre = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.HTML = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.AcceptChanges();

		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PlantillaHTML entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdPlantillaHTML = (System.Int64)dataRow["IdPlantillaHTML"];
			entity.OriginalIdPlantillaHTML = (System.Int64)dataRow["IdPlantillaHTML"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.HTML = Convert.IsDBNull(dataRow["HTML"]) ? null : (System.String)dataRow["HTML"];
			entity.AcceptChanges();

		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate child collections only one level deep (full or shallow).
		/// If you need to load a deeper structure, use the <see cref="DeepLoad(TransactionManager,Obvobex.Altrix.Model.PlantillaHTML,bool,DeepLoadType,Type[])"/> method overload.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object.</param>
		/// <param name="deep">Boolean. Include child collections in the DeepLoad.</param> 
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">System.Type Array. Containing a list of the child collections to deep load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaHTML entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of raising an exception.
			if (entity == null) return;
			#region Composite Parent Properties
			
			
			
			#endregion
			
			Dictionary<string, KeyValuePair<Delegate, object>> children = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in children.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			
			#region Source Parent Properties
			
			
			
			#endregion

			children = null;
		}
		
		#endregion
		
		#region Custom Find Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause in the filter parameter.  
		/// 	<br/><br/> Operators are defined in <see cref="SqlFilterOperators"/> class. 
		/// </summary>
		/// <remarks>
		/// 	Operators must be in UPPERCASE.
		/// </remarks>
		/// <remarks>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> class.
		/// </remarks>
		/// <remarks>The "PlantillaHTML_Find_Dynamic" stored procedure returns the following columns:
		/// <c>IdPlantillaHTML</c>, <c>Nombre</c>, <c>Descripcion</c>, <c>HTML</c>.
		/// </remarks>
		/// <param name="parameters">Collection. Containing the list of filter parameters to 
		/// apply to the SQL WHERE clause.</param>
		/// <param name="orderBy">Sort expression.</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;PlantillaHTML&gt;"/> class.</returns>
		public override Entlib.TList<Entlib.PlantillaHTML> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection param = null;

			// A null filter collection is treated as no filter, so an empty parameter collection
			// is passed and every row is returned.
			if ( parameters == null ) 
				param = new SqlFilterParameterCollection();
			else 
				param = parameters.GetParameters();

			SqlDatabase _Database = new SqlDatabase(_connectionString);
			// The column type and filter parameters are handed to the command builder so the
			// dynamic procedure can build its WHERE clause from them and the sort expression.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_Database, "PlantillaHTML_Find_Dynamic", typeof(Entlib.PlantillaHTMLColumn), param, orderBy);

			SqlFilterParameter parameter;			
			Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML> rows = new Entlib.TList<Obvobex.Altrix.Model.PlantillaHTML>();
			
			for ( int i = 0; i < param.Count; i++ )
			{
				parameter = param[i];
				// Filter values are added as parameters in collection order, after the command has
				// been built from the same collection.
				_Database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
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
					reader = Utility.ExecuteReader(_Database, commandWrapper);
				}
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert Methods
		
		/// <summary>
		/// Insert a collection of <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> objects using the <see cref="SqlBulkCopy"/> class.
		/// </summary>
		/// <param name="entities"><see cref="SqlBulkCopy"/> object to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Entlib.TList<Entlib.PlantillaHTML> entities)
		{
			SqlBulkCopy bulkCopy;

			// An existing open transaction is reused so the bulk copy commits or rolls back
			// together with the caller's other work. A manager that is present but not open falls
			// back to a separate connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes before the copy is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PlantillaHTML";
			
			DataTable dt = new DataTable();
			DataColumn dc;

			dc = new DataColumn("IdPlantillaHTML", typeof(System.Int64));
			dc.AllowDBNull = false;
			dt.Columns.Add(dc);

			dc = new DataColumn("Nombre", typeof(System.String));
			dc.AllowDBNull = true;
			dt.Columns.Add(dc);

			dc = new DataColumn("Descripcion", typeof(System.String));
			dc.AllowDBNull = true;
			dt.Columns.Add(dc);

			dc = new DataColumn("HTML", typeof(System.String));
			dc.AllowDBNull = true;
			dt.Columns.Add(dc);

			bulkCopy.ColumnMappings.Add("IdPlantillaHTML", "IdPlantillaHTML");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("HTML", "HTML");

			foreach (Entlib.PlantillaHTML c in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// same list are ignored here and must be saved another way.
				if (c.EntityState == Entlib.EntityState.Added)
				{
					DataRow dr = dt.NewRow();

					dr["IdPlantillaHTML"] = c.IdPlantillaHTML;
					dr["Nombre"] = c.Nombre;
					dr["Descripcion"] = c.Descripcion;
					dr["HTML"] = c.HTML;
					dt.Rows.Add(dr);
				}
			}

			// Custom fields are not included in the bulk copy, so any custom columns are left to
			// their database defaults.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

			// AcceptChanges runs only after WriteToServer returns, so if the copy throws, the
			// entities stay in the Added state and can be retried.
			foreach (Entlib.PlantillaHTML c in entities)
			{
				if ( c.EntityState == Entlib.EntityState.Added )
				{
					c.OriginalIdPlantillaHTML = c.IdPlantillaHTML;
					c.AcceptChanges();
				}
			}
		}
		
		#endregion
		
			
		#region Insert Methods
	
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object using a SQL INSERT command.
		/// </summary>
		/// <remarks>
		/// 	A new record is created in the datasource matching the field values of the entity object supplied.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object.</param>
		/// <remarks>The "PlantillaHTML_Insert" stored procedure returns no resultset.</remarks>
		/// <returns>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</returns>
		public override bool Insert(TransactionManager transactionManager, Entlib.PlantillaHTML entity)
		{
			SqlDatabase _Database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_Database, "PlantillaHTML_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
    		_Database.AddInParameter(commandWrapper, "@IdPlantillaHTML", DbType.Int64, entity.IdPlantillaHTML);
			_Database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			_Database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			_Database.AddInParameter(commandWrapper, "@HTML", DbType.String, entity.HTML);

			// if the entity has any custom fields, add them to the command as input parameters
			var customFields = Entlib.EntityTypeDescriptorProvider.GetCustomFields(typeof(Entlib.PlantillaHTML));
			if (customFields != null)
			{
				foreach (var customField in customFields)
				{
					// Each custom field becomes a parameter named after its column with an @
					// prefix; the stored procedure must declare a parameter for every configured
					// field or the call fails.
					_Database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_Database, commandWrapper);			
			}
		    // After insert the original id must match the saved id so that a following Update on
		    // the same entity finds the row.
		    entity.OriginalIdPlantillaHTML =  entity.IdPlantillaHTML; 

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The procedure's affected-row count drives the result: zero rows gives false, any
			// other count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion 
		
		#region Update Methods
	
		/// <summary>
		/// 	Updates an existing row in the PlantillaHTML table.
		/// </summary>
		/// <remarks>The "PlantillaHTML_Update" stored procedure returns no resultset.</remarks>
		/// <param name="entity">
		/// 	<see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object to update. 
		/// </param>
		/// <returns>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</returns>
		public override bool Update(TransactionManager transactionManager, Entlib.PlantillaHTML entity)
		{	
			SqlDatabase _Database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_Database, "PlantillaHTML_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			_Database.AddInParameter(commandWrapper, "@IdPlantillaHTML", DbType.Int64, entity.IdPlantillaHTML);
			// The original id is sent alongside the current one so the procedure can match the
			// stored row even when the key itself has been edited.
			_Database.AddInParameter(commandWrapper, "@OriginalIdPlantillaHTML", DbType.Int64, entity.OriginalIdPlantillaHTML);
			_Database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			_Database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			_Database.AddInParameter(commandWrapper, "@HTML", DbType.String, entity.HTML);

			// if the entity has any custom fields, add them to the command as input parameters
			var customFields = Entlib.EntityTypeDescriptorProvider.GetCustomFields(typeof(Entlib.PlantillaHTML));
			if (customFields != null)
			{
				foreach (var customField in customFields)
				{
					_Database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(_Database, commandWrapper);	
			}
			
			// Once the row is written, the current id becomes the new original id, so the next
			// update matches on the saved key.
			entity.OriginalIdPlantillaHTML = entity.IdPlantillaHTML;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to deep save only one level (full or shallow). 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaHTML"/> object to deep save.</param>
		/// <param name="deepSaveType">Type of DeepSave.</param> 
		/// <param name="childTypes">Array of <see cref="Type"/> objects containing a list of the child collections to deep save.</param>
		public override bool DeepSave(TransactionManager transactionManager, Entlib.PlantillaHTML entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as not saved rather than throwing.
			if (entity == null)
			{
				return false;
			}
				
			
			// A live entity is saved before any dependent work, while a deleted one is saved only
			// at the end, so dependents are processed before the row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			#region Source Parent Properties
				
			
				
			#endregion 
				
			Dictionary<string, KeyValuePair<Delegate, object>> coll = new Dictionary<string, KeyValuePair<Delegate, object>>(); 
			foreach (KeyValuePair<Delegate, object> kvp in coll.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			
			#region Composite Parent Properties
				
			#endregion
			
			#region Deep Save Child Collections
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			#endregion
				
				
			coll = null;
			return true;
		}
		#endregion
	}
	
	#region PlantillaHTMLFilterBuilder
	
	/// <summary>
	/// Represents a filter to be applied to the datasource. The <see cref="SqlFilterBuilder&lt;PlantillaHTMLColumn&gt;"/>.
	/// </summary>
	/// <remarks>
	/// This class handles non-parameterized SQL.
	/// </remarks>
	[CLSCompliant(true)]
	public class PlantillaHTMLFilterBuilder : SqlFilterBuilder<Entlib.PlantillaHTMLColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLFilterBuilder"/> class.
		/// </summary>
		public PlantillaHTMLFilterBuilder() : base() { }			
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLFilterBuilder"/> class.
		/// <remarks>
		/// Use the static constructor on <see cref="SqlFilterBuilder&lt;PlantillaHTMLColumn&gt;"/>
		/// to create an instance of this filter. 
		/// </remarks>
		/// </summary>
		/// <param name="ignoreCase"></param>
		public PlantillaHTMLFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLFilterBuilder"/> class.
		/// <remarks>
		/// Use the static constructor on <see cref="SqlFilterBuilder&lt;PlantillaHTMLColumn&gt;"/>
		/// to create an instance of this filter. 
		/// </remarks>
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public PlantillaHTMLFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
				
		
		#endregion Constructors
	}
	#endregion PlantillaHTMLFilterBuilder
		
	#region PlantillaHTMLParameterBuilder
	
	/// <summary>
	/// Represents a filter to be applied when querying.
	/// </summary>
	/// <remarks>
	/// This class handles parameterized SQL filter building. 
	/// </remarks>
	[CLSCompliant(true)]
	public class PlantillaHTMLParameterBuilder : ParameterizedSqlFilterBuilder<Entlib.PlantillaHTMLColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLParameterBuilder"/> class.
		/// </summary>
		public PlantillaHTMLParameterBuilder() : base() { }			
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLParameterBuilder"/> class.
		/// <remarks>
		/// Use the static constructor on <see cref="SqlFilterBuilder&lt;PlantillaHTMLColumn&gt;"/>
		/// to create an instance of this filter. 
		/// </remarks>
		/// </summary>
		/// <param name="ignoreCase"></param>
		public PlantillaHTMLParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLParameterBuilder"/> class.
		/// <remarks>
		/// Use the static constructor on <see cref="SqlFilterBuilder&lt;PlantillaHTMLColumn&gt;"/>
		/// to create an instance of this filter. 
		/// </remarks>
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public PlantillaHTMLParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
				
		
		#endregion Constructors
	}
	#endregion PlantillaHTMLParameterBuilder
}
