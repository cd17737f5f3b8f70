using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Cryptography;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#region PropiedadProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="PropiedadProviderBase"/> implementation.
	/// It exposes methods to retrieve items of type <see cref="Obvobex.Altrix.Model.Propiedad"/> objects.
	///</summary>	
	public class PropiedadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Propiedad, Obvobex.Altrix.Model.PropiedadKey>
	{
		#region Connection property
		private string _connectionString;
		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadProviderBaseCore"/> class.
		///</summary>
		public PropiedadProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the ConnectionString property.
		///</summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.
		///</summary>
		///<returns>a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public override TList<Propiedad> GetAll(TransactionManager transactionManager)
		{
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_Get_List");
			
			// Declare a reader in case we need to fetch entities from the database
			IDataReader reader = null;
			
			// Create Instance of the entity explicitly such that it supports two way databinding
			TList<Propiedad> rows = new TList<Propiedad>();

			try
			{			
				// Execute commands
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				PropiedadProviderBaseCore.Fill(reader, rows);
		        OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		#region DeleteByIdPropiedad
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// This method is generated from the following stored procedure:
		///		Propiedad_Delete
		///</summary>
		///<remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, PropiedadKey key)
		{
			return Delete(transactionManager, key.IdPropiedad);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// This method is generated from the following stored procedure:
		///		Propiedad_Delete
		///</summary>
		///<param name="_idPropiedad"> A <c>System.Int64</c> instance.</param>
		///<remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(System.Int64 _idPropiedad)
		{
			return Delete(null, _idPropiedad);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		/// This method is generated from the following stored procedure:
		///		Propiedad_Delete
		///</summary>
		///<param name="_idPropiedad"> A <c>System.Int64</c> instance.</param>
		///<remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idPropiedad)
		{
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_Delete");
				
			database.AddInParameter(commandWrapper, "@IdPropiedad", System.Data.DbType.Int64, _idPropiedad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count returns false and skips releasing the command. Any other count is
			// true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;

			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#endregion	
		
		#region Find By Index Functions
		
		#region GetByIdSysAxType
		
		///<summary>
		/// Gets rows from the datasource by IdSysAxType.
		/// This method is generated from the following stored procedure:
		///		Propiedad_GetByIdSysAxType
		///</summary>
		///<param name="_idSysAxType"> A <c>System.Int32</c> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Propiedad> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		///<summary>
		/// Gets rows from the datasource by IdSysAxType.
		/// This method is generated from the following stored procedure:
		///		Propiedad_GetByIdSysAxType
		///</summary>
		///<param name="_idSysAxType"> A <c>System.Int32</c> instance.</param>
		///<param name="transactionManager"> A <c>TransactionManager</c> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Propiedad> GetByIdSysAxType(TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_GetByIdSysAxType");
			
			// Create Instance of the entity explicitly such that it supports two way databinding
			TList<Propiedad> rows = new TList<Propiedad>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxType", System.Data.DbType.Int32, _idSysAxType);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#endregion
		
		#region Get By Primary Key Functions
		
		#region GetByIdPropiedad
		
		///<summary>
		/// Gets a row from the datasource by its key.
		/// This method is generated from the following stored procedure:
		///		Propiedad_GetByIdPropiedad
		///</summary>
		///<param name="transactionManager"> A <c>TransactionManager</c> instance.</param>
		///<param name="key"> A <see cref="Obvobex.Altrix.Model.PropiedadKey"/> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.Propiedad"/> instance.</returns>
		public override Obvobex.Altrix.Model.Propiedad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadKey key)
		{
			return GetByIdPropiedad(transactionManager, key.IdPropiedad);
		}
		
		///<summary>
		/// Gets a row from the datasource by IdPropiedad.
		/// This method is generated from the following stored procedure:
		///		Propiedad_GetByIdPropiedad
		///</summary>
		///<param name="_idPropiedad"> A <c>System.Int64</c> instance.</param>
		///<param name="transactionManager"> A <c>TransactionManager</c> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.Propiedad"/> instance.</returns>
		public Obvobex.Altrix.Model.Propiedad GetByIdPropiedad(TransactionManager transactionManager, System.Int64 _idPropiedad)
		{	
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_GetByIdPropiedad");
			
			// Create Instance of the entity explicitly such that it supports two way databinding
			TList<Propiedad> rows = new TList<Propiedad>();
			
			database.AddInParameter(commandWrapper, "@IdPropiedad", System.Data.DbType.Int64, _idPropiedad);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedad", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedad", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			// More than one row for the key is treated as a data error, not a choice between rows.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#endregion

		#region Fill Methods
		
		///<summary>
		/// Fill a TList&lt;Propiedad&gt; from a data reader.
		/// </summary>
		public static  TList<Propiedad> Fill(IDataReader reader, TList<Propiedad> rows)
		{		
			// Extra columns defined for this entity at run time are read by name after the six
			// fixed columns. When this returns null, only the fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Propiedad));
			
			// List-changed events stay off while rows are added, so bound consumers see one
			// refresh and not one per row. This is switched back on only when the loop finishes
			// without throwing.
			rows.RaiseListChangedEvents = false;
			
				while (reader.Read())
				{
					Propiedad c = new Propiedad();
					// Entity events are muted while fields are set from the reader, so loading
					// does not look like a user edit.
					c.SuppressEntityEvents = true;
					// Fixed columns are read by position, so the stored procedure has to return
					// IdPropiedad, Propiedad, IdSysAxType, ValorPropiedad, EntityTracking and
					// Expresion in that order. Columns 0, 1, 2 and 4 are cast directly, so a
					// database null in any of them throws InvalidCastException.
					c.IdPropiedad = (System.Int64)reader[0];
					// The original key is set to the loaded key, so a later Update can find the
					// row even if IdPropiedad changes.
					c.OriginalIdPropiedad = c.IdPropiedad;
					c.Propiedad = (System.String)reader[1];
					c.IdSysAxType = (System.Int32)reader[2];
					c.ValorPropiedad = reader.IsDBNull(3) ? null : (System.String)reader[3];
					c.EntityTracking = (System.String)reader[4];
					c.Expresion = reader.IsDBNull(5) ? null : (System.String)reader[5];
				if(customFields != null)
				{
					foreach(LineaTabla fld in customFields)
					{
						// Every custom field must come back as a result column with the same name,
						// or GetOrdinal throws. The value is stored as returned, so a database
						// null stays DBNull.Value.
						c.CustomFields[fld.Campo] = reader.GetValue(reader.GetOrdinal(fld.Campo));
					}
				}
					// This marks the freshly loaded entity as unchanged, so it is not treated as
					// Added or Modified on the next save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
					
					rows.Add(c);
				}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Propiedad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Propiedad"/> object to refresh.</param> 
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Propiedad entity)
		{
			// With no row to read, the entity is left as it was and no error is raised.
			if (!reader.Read())
				return;
			
			entity.IdPropiedad = (System.Int64)reader[0];
			// The original key is read by column name while the other fields use position. Both
			// must resolve to the same column.
			entity.OriginalIdPropiedad = (System.Int64)reader["IdPropiedad"];
			entity.Propiedad = (System.String)reader[1];
			entity.IdSysAxType = (System.Int32)reader[2];
			entity.ValorPropiedad = (reader[3] == DBNull.Value) ? null : (System.String)reader[3];
			entity.EntityTracking = (System.String)reader[4];
			entity.Expresion = (reader[5] == DBNull.Value) ? null : (System.String)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Propiedad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Propiedad"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Propiedad entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPropiedad = (System.Int64)dataRow[@"IdPropiedad"];
			entity.OriginalIdPropiedad = (System.Int64)dataRow["IdPropiedad"];
			entity.Propiedad = (System.String)dataRow[@"Propiedad"];
			entity.IdSysAxType = (System.Int32)dataRow[@"IdSysAxType"];
			entity.ValorPropiedad = Convert.IsDBNull(dataRow[@"ValorPropiedad"]) ? null : (System.String)dataRow[@"ValorPropiedad"];
			entity.EntityTracking = (System.String)dataRow[@"EntityTracking"];
			entity.Expresion = Convert.IsDBNull(dataRow[@"Expresion"]) ? null : (System.String)dataRow[@"Expresion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Propiedad"/> object to load.</param>
		/// <param name="deep">Boolean. Indicates whether load the parent property or not.</param>
		/// <param name="deepLoadType">DeepLoad Type, see <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type array. Specifies what child property will not be loaded</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Propiedad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			#region IdSysAxTypeSource
			// The linked type is fetched only when the session allows this relation and the entity
			// does not already hold one, so a type that is already present is never reloaded.
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeSource == null)
			{
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// Children are skipped while the linked type loads itself, and the flag is
					// reset right after. If the nested load throws, the flag stays set on the
					// shared session.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// This entity has no child collections, so the dictionary stays empty and the loop
			// below does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object>pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
			
		}
		
		#endregion
		
		#region Find By Dynamic Functions
		
		/// <summary>
		///		Find rows in the datasource using a dynamic where clause. Query filter based on criteria specified by the <see cref="IFilterParameterCollection"/> collection.
		/// </summary>
		/// <remarks>
		/// This method is generated from the Entity's stored procedure and is limited to custom query related execution such as joins etc...
		/// </remarks>
		/// <param name="transactionManager">The <c>TransactionManager</c> object.</param>
		/// <param name="parameters">Criteria <see cref="IFilterParameterCollection"/> parameters the query will be filtered on.</param>
		/// <param name="orderBy">Query Order By clause</param>
		/// <returns>
		///		Returns a typed collection of Page objects.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Propiedad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParams = null;
			// A null filter becomes an empty collection, so no filter parameters are added.
			if (parameters == null)
			{
				whereParams = new SqlFilterParameterCollection();
			}
			else
			{
				whereParams = parameters.GetParameters();
			}
			
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Column names, filter and order are handed to the wrapper together with the column
			// enum. Each filter parameter must then be added below under the same name the wrapper
			// used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_Find_Dynamic", typeof(PropiedadColumn), whereParams, orderBy);

			// Add Parameters
			                        
			for (int i = 0; i < whereParams.Count; i++)
			{
				SqlFilterParameter param = whereParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// Create Instance of the entity explicitly such that it supports two way databinding
			TList<Propiedad> rows = new TList<Propiedad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					// Close reader;
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		///<summary>
		/// Insert records into the data source with SqlBulkCopy class.
		///</summary>
		/// <remarks>
		/// For the very large amount of records to be inserted, one may
		/// use BulkInsert method, which use SqlBulkCopy class. The destination
		/// table needs to have the exact same fields as the entity this insert
		/// method is built for.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param> 
		/// <param name="entities"><see cref="TList&lt;Propiedad&gt;"/> instance.</param> 
		///		<code>
		///		TransactionManager transactionManager = new TransactionManager();
		///		transactionManager.BeginTransaction();
		///		TList&lt;Entity&gt; ent = new TList&lt;Entity&gt;();
		///		//...
		///		//Insert entities
		///		TESTDataRepository.EntityProvider.BulkInsert(transactionManager, ent);
		///		//...
		///		transactionManager.Commit();
		///		</code>
		///		
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Propiedad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The copy joins the caller's connection and transaction only when one is open.
			// Otherwise it opens its own connection and commits apart from any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// The casts assume the transaction manager wraps SqlClient objects. Any other
				// provider gives null here.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Propiedad";
			
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// Column [IdPropiedad] 
			dataColumn = dataTable.Columns.Add("IdPropiedad", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			// Column [Propiedad] 
			dataColumn = dataTable.Columns.Add("Propiedad", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			// Column [IdSysAxType] 
			dataColumn = dataTable.Columns.Add("IdSysAxType", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			// Column [ValorPropiedad] 
			dataColumn = dataTable.Columns.Add("ValorPropiedad", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Column [EntityTracking] 
			dataColumn = dataTable.Columns.Add("EntityTracking", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			// Column [Expresion] 
			dataColumn = dataTable.Columns.Add("Expresion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Add Columns to ColumnMappings
			bulkCopy.ColumnMappings.Add("IdPropiedad", "IdPropiedad");
			bulkCopy.ColumnMappings.Add("Propiedad", "Propiedad");
			bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			bulkCopy.ColumnMappings.Add("ValorPropiedad", "ValorPropiedad");
			bulkCopy.ColumnMappings.Add("EntityTracking", "EntityTracking");
			bulkCopy.ColumnMappings.Add("Expresion", "Expresion");
			
			foreach (Propiedad entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted ones in the
				// same list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdPropiedad"] = entity.IdPropiedad;
					row["Propiedad"] = entity.Propiedad;
					row["IdSysAxType"] = entity.IdSysAxType;
					// Nullable string columns receive null directly. DataRow stores that as
					// DBNull.
					row["ValorPropiedad"] = entity.ValorPropiedad;
					row["EntityTracking"] = entity.EntityTracking;
					row["Expresion"] = entity.Expresion;
					dataTable.Rows.Add(row);
				}
			}
			
			// Entities are accepted only after the write returns. If it throws, every entity stays
			// Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (Propiedad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPropiedad = entity.IdPropiedad;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	
		#region Insert Methods
		
		///<summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Propiedad"/> object into the database by calling 'Insert' stored procedure
		/// <see cref="Obvobex.Altrix.Model.Propiedad"/> for more information.
		///</summary>
		///<param name="entity">A <c>Obvobex.Altrix.Model.Propiedad</c> object.</param> 
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param> 
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Propiedad entity)
		{	
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			database.AddInParameter(commandWrapper, "@IdPropiedad", System.Data.DbType.Int64, entity.IdPropiedad);
			database.AddInParameter(commandWrapper, "@Propiedad", System.Data.DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", System.Data.DbType.Int32, entity.IdSysAxType);
			// ValorPropiedad is sent as AnsiString while the other text columns go as String.
			// Non-ANSI characters in this field may not survive.
			database.AddInParameter(commandWrapper, "@ValorPropiedad", System.Data.DbType.AnsiString, entity.ValorPropiedad);
			database.AddInParameter(commandWrapper, "@EntityTracking", System.Data.DbType.String, entity.EntityTracking);
			database.AddInParameter(commandWrapper, "@Expresion", System.Data.DbType.String, entity.Expresion);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Propiedad));
			if (customFields != null)
			{
				foreach (LineaTabla fld in customFields)
				{
					// Each custom field becomes a parameter named after its field, typed from its
					// source definition. The stored procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + fld.Campo , Utility.GetDbType(fld.IdCampoSource), entity.CustomFields[fld.Campo]);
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
			
			// After insert, the current key becomes the original, so a following Update targets
			// the inserted row.
			entity.OriginalIdPropiedad = entity.IdPropiedad;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count gives true. If the procedure suppresses row counts,
			// this can be false even on success.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.Propiedad"/> object using the 'Update' stored procedure.
		/// <see cref="Obvobex.Altrix.Model.Propiedad"/> for more information.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Propiedad"/> object.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Propiedad entity)
		{
			// Create an instance of the stored procedure 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Propiedad_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
				database.AddInParameter(commandWrapper, "@IdPropiedad", System.Data.DbType.Int64, entity.IdPropiedad);
				// The original key identifies the row to change, so the key itself can be updated
				// in the same call.
				database.AddInParameter(commandWrapper, "@OriginalIdPropiedad", System.Data.DbType.Int64, entity.OriginalIdPropiedad);
				database.AddInParameter(commandWrapper, "@Propiedad", System.Data.DbType.String, entity.Propiedad);
				database.AddInParameter(commandWrapper, "@IdSysAxType", System.Data.DbType.Int32, entity.IdSysAxType);
				database.AddInParameter(commandWrapper, "@ValorPropiedad", System.Data.DbType.AnsiString, entity.ValorPropiedad);
				database.AddInParameter(commandWrapper, "@EntityTracking", System.Data.DbType.String, entity.EntityTracking);
				database.AddInParameter(commandWrapper, "@Expresion", System.Data.DbType.String, entity.Expresion);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Propiedad));
			if (customFields != null)
			{
				foreach (LineaTabla fld in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + fld.Campo , Utility.GetDbType(fld.IdCampoSource), entity.CustomFields[fld.Campo]);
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
			
	
				// The original key follows the new value only after the command runs. Changing
				// this order would send the new key as the original one.
				entity.OriginalIdPropiedad = entity.IdPropiedad;
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.Propiedad"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Propiedad"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save operation. See <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Type array. Specifies what child type object should be saved.  For <b>null</b> all child will be saved</param> 
		/// <param name="innerList">A <see cref="DeepSession"/> Instance</param> 
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Propiedad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region AxType
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			// Inserts and updates happen before children, and a delete waits until after them, so
			// dependent rows are handled before their parent goes.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object>pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
#endregion
