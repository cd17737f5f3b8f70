using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="IndiceProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert and update instances of type <see cref="Indice"/> that are mapped to the database table <c>Indice</c>.
	/// Encapsulates all database access operation for the elements of this type.
	///</summary>
	/// <remarks>
	/// This type is the base class for the type <see cref="IndiceProviderBase"/>, as you can only instantiate the sub-type.
	/// </remarks>
	/// <remarks>
	/// MUST NOT BE mapped as a public API service to respect the encapsulation of provider definition.
	/// </remarks>
	public class IndiceProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Indice, Obvobex.Altrix.Model.IndiceKey>
	{
		#region Variables
		/// <summary>
		/// The connection string can be replaced at any time; each call builds its database object
		/// from the value current at that moment.
		/// </summary>
		string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		///     Initializes a new instance of the <see cref="IndiceProviderBaseCore"/> type.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public IndiceProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
				
		#endregion				
		
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString for Indice related database table.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}		
		#endregion
		
		#region Custom Methods
		/// <summary> 
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>Operators need to be defined in<br /><br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Indice objects.</returns>
		public override Obvobex.Altrix.Model.TList<Indice> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database object from the factory
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Create instance of stored procedure wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_Get_List");
			
			// Create TList to hold rows
			TList<Indice> rows = new TList<Indice>();
			// The reader is created inside try so finally closes it even if Fill throws partway
			// through the rows.
			IDataReader reader = null;
			try
			{
				// Add Command Event Handler
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// Execute the procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads columns by position, so Indice_Get_List must return them in the order
				// Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();					
							
				// release resources
				commandWrapper = null;
			}
		
			return rows;
		}
				
		/// <summary>
		/// 	Deletes a row from the datasource using the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the datasource to be deleted.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, IndiceKey key)
		{
			// When the key carries no entity, an empty stamp is passed, so the delete succeeds
			// only if the procedure treats that value as a match; otherwise it ends in the
			// concurrency exception below.
			return Delete(transactionManager, key.IdIndice, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <remarks>Dependencies defined in<br />
		///<br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		/// <param name="_idIndice"></param>
		/// <param name="_idSysStamp"></param>
		public bool Delete(Int32 _idIndice, Byte[] _idSysStamp)
		{
			return Delete(null, _idIndice, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <remarks>Dependencies defined in<br />
		///<br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <param name="_idIndice"></param>
		/// <param name="_idSysStamp"></param>
		public bool Delete(TransactionManager transactionManager, Int32 _idIndice, Byte[] _idSysStamp)
		{
			// Create instance of the database object from the factory
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Create instance of stored procedure wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_Delete");
			
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, _idIndice);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;				
			// Without a transaction manager the command runs on its own connection and is not part
			// of any outer transaction.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			if (results ==  0)
			{
				// A zero row count means the stored procedure matched no row for this id and stamp
				// pair, so a stamp that no longer matches the stored one is reported as a
				// concurrency conflict rather than returning false.
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}

			// release resources	
			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}
		
		/// <summary> 
		/// 	Returns all rows from the datasource for the IdTabla foreign key.
		/// </summary>
		/// <remarks>Operators need to be defined in<br /><br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Indice objects.</returns>
		public Obvobex.Altrix.Model.TList<Indice> GetByIdTabla(Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary> 
		/// 	Returns all rows from the datasource for the IdTabla foreign key.
		/// </summary>
		/// <remarks>Operators need to be defined in<br /><br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Indice objects.</returns>
		public Obvobex.Altrix.Model.TList<Indice> GetByIdTabla(TransactionManager transactionManager, Int32 _idTabla)
		{
			// Create instance of the database object from the factory
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Create instance of stored procedure wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_GetByIdTabla");
			
			// Create TList to hold rows
			TList<Indice> rows = new TList<Indice>();
			// The parameter is added before OnDataRequesting so handlers see the full command.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla",  rows));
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
		
		#region Find Methods
				
		/// <summary> 
		/// 	Returns an Obvobex.Altrix.Model.Indice object using the specified transactionManager and key parameters.
		/// </summary>
		/// <remarks>Operators need to be defined in<br /><br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="IndiceKey"/> key object holding a values.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.Indice object.</returns>
		public override Obvobex.Altrix.Model.Indice Get(TransactionManager transactionManager, Obvobex.Altrix.Model.IndiceKey key)
		{
			// Only IdIndice is used for the lookup; the stamp carried by the key is ignored.
			return GetByIdIndice(transactionManager, key.IdIndice);
		}
		
		/// <summary> 
		/// 	Returns an Obvobex.Altrix.Model.Indice object using the specified transactionManager and key parameters.
		/// </summary>
		/// <remarks>Operators need to be defined in<br /><br />/Providers/Bases/IndiceProviderBase.cs</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIndice"></param>
		/// <returns>Returns a Obvobex.Altrix.Model.Indice object.</returns>
		/// <exception cref="System.Data.DataException">More than one record was found.</exception>
		public Obvobex.Altrix.Model.Indice GetByIdIndice(TransactionManager transactionManager, Int32 _idIndice)
		{
			// Create instance of the database object from the factory
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// Create instance of stored procedure wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_GetByIdIndice");
			
			// Create TList to hold rows
			TList<Indice> rows = new TList<Indice>();
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, _idIndice);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIndice", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIndice",  rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();		
												
				commandWrapper = null;
			}		
			
            // One row is the normal result and none gives null; more than one means the id is not
            // unique in the data and is reported as an error rather than picking a row.
            if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Find Methods
		
		#region Fill Methods
		/// <summary>
		/// Fills a <see cref="TList&lt;Indice&gt;"/> from a <c>DataReader</c>.
		/// </summary>
		/// <param name="reader"><c>DataReader</c> containing the results.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;Indice&gt;"/> filled from the <c>DataReader</c>.</returns>
		public static TList<Indice> Fill(IDataReader reader, TList<Indice> rows)
		{
			// User-defined fields are looked up once per call, not per row; every one of them must
			// be present as a column in the result set, since GetOrdinal throws for a missing
			// name.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Indice));
			// List change events stay off while rows are added so listeners see one refresh at the
			// end instead of one per row; if a cast throws, they remain off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Indice c = new Indice();
				// Entity events are suppressed while setting fields so loading from the database
				// is not reported as user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdIndice,
				// IdTabla, Nombre, Descripcion, EsPrimaria, EsUnica, Version, IdSysStamp and
				// EsPersonalizado in that order, ahead of any custom fields.
				c.IdIndice = (int)reader[0];
				c.OriginalIdIndice = c.IdIndice;
				c.IdTabla = (int)reader[1];
				c.Nombre = (string)reader[2];
				// Descripcion is the only nullable column; every other column is cast directly and
				// throws if the database returns NULL.
				c.Descripcion = (reader.IsDBNull(3))?null:(string)reader[3];
				c.EsPrimaria = (bool)reader[4];
				c.EsUnica = (bool)reader[5];
				c.Version = (string)reader[6];
				c.IdSysStamp = (byte[])reader[7];
				c.EsPersonalizado = (bool)reader[8];
				if (customs != null)
				{
					foreach (LineaTabla column in customs)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				
				// Clears the change tracking so a freshly loaded row is in the unchanged state and
				// is not written back by a Save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Indice"/> object from the <c>DataReader</c>.
		/// </summary>
		/// <param name="reader"><c>DataReader</c> containing the results.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Indice entity)
		{
			// An empty reader leaves the entity untouched rather than clearing it.
			if (!reader.Read())
				return;
			
			entity.IdIndice = (System.Int32)reader[0];
			entity.OriginalIdIndice = (System.Int32)reader["IdIndice"];
			entity.IdTabla = (System.Int32)reader[1];
			entity.Nombre = (System.String)reader[2];
			entity.Descripcion = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.EsPrimaria = (System.Boolean)reader[4];
			entity.EsUnica = (System.Boolean)reader[5];
			entity.Version = (System.String)reader[6];
			entity.IdSysStamp = (System.Byte[])reader[7];
			entity.EsPersonalizado = (System.Boolean)reader[8];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Indice"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><c>DataSet</c> instance containing the values.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Indice entity)
		{
			// Only the first row of the first table is used; an empty table throws when the row is
			// indexed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdIndice = (System.Int32)dataRow["IdIndice"];
			entity.OriginalIdIndice = (System.Int32)dataRow["IdIndice"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.EsPrimaria = (System.Boolean)dataRow["EsPrimaria"];
			entity.EsUnica = (System.Boolean)dataRow["EsUnica"];
			entity.Version = (System.String)dataRow["Version"];
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
			entity.EsPersonalizado = (System.Boolean)dataRow["EsPersonalizado"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based on the child 
		/// property collections in the entity to the level specified.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Indice instance.</param>
		/// <param name="deep">Boolean flag to recursively iterate through the properties of this entity to load specific child property.</param>
		/// <param name="deepLoadType">DeepLoad Type.</param>
		/// <param name="childTypes">Child Types to load.</param>
		/// <param name="innerList">Collection of all list to fill or refresh.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Indice entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region Tabla
		
			// The parent Tabla is fetched only when it is not already attached, which avoids
			// reloading it and looping back through the parent.
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
					
				if (deep && entity.IdTablaSource != null)
				{
					// Children are skipped while loading the parent so that the parent's deep load
					// does not walk back down into its own collections.
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaIndiceCollection
			if (CanDeepLoad(entity, "List<LineaIndice>|LineaIndiceCollection", deepLoadType, innerList))
			{
				entity.LineaIndiceCollection = DataRepository.LineaIndiceProvider.GetByIdIndice(transactionManager, entity.IdIndice);

				// Child loads are queued and run after this entity's own properties are set, so
				// nested loads see a complete parent.
				if (deep && entity.LineaIndiceCollection.Count > 0)
				{
					deepHandles.Add("LineaIndiceCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaIndice>) DataRepository.LineaIndiceProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaIndiceCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handle is invoked with its stored argument array, which must match
				// the delegate signature in count and order or the call throws at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;	
		}
			
		#endregion 
		
		#region Find
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Indice objects.</returns>
		public override Obvobex.Altrix.Model.TList<Indice> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A missing filter collection becomes an empty one, so Find with no parameters still
			// runs the dynamic procedure.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// The column type, filters and sort order are handed to the command builder, which
			// produces the dynamic query text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_Find_Dynamic", typeof(IndiceColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<Indice> rows = new TList<Indice>();
			IDataReader reader;

			// Every filter parameter is bound by its own name and type, which must agree with the
			// names used when the query text was built.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			reader = null;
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
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only entities in the added state are written to the database.
		/// </remarks>	
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Indice> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			DataColumn col0, col1, col2, col3, col4, col5, col6, col7, col8;
			
			// Inside an open transaction the bulk copy reuses its connection and transaction so
			// the rows commit or roll back with the rest of the work; otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds: 360 gives the copy six minutes before it is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Indice";
			
			dataTable = new DataTable();
			// Columns are mapped by name below, so their order here does not have to match the
			// table.
			col0 = dataTable.Columns.Add("IdIndice", typeof(System.Int32));
			col0.AllowDBNull = false;		
			col1 = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			col1.AllowDBNull = false;		
			col2 = dataTable.Columns.Add("Nombre", typeof(System.String));
			col2.AllowDBNull = false;		
			col3 = dataTable.Columns.Add("Descripcion", typeof(System.String));
			col3.AllowDBNull = true;		
			col4 = dataTable.Columns.Add("EsPrimaria", typeof(System.Boolean));
			col4.AllowDBNull = false;		
			col5 = dataTable.Columns.Add("EsUnica", typeof(System.Boolean));
			col5.AllowDBNull = false;		
			col6 = dataTable.Columns.Add("Version", typeof(System.String));
			col6.AllowDBNull = false;		
			col7 = dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			col7.AllowDBNull = false;		
			col8 = dataTable.Columns.Add("EsPersonalizado", typeof(System.Boolean));
			col8.AllowDBNull = false;		
			
			bulkCopy.ColumnMappings.Add("IdIndice", "IdIndice");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("EsPrimaria", "EsPrimaria");
			bulkCopy.ColumnMappings.Add("EsUnica", "EsUnica");
			bulkCopy.ColumnMappings.Add("Version", "Version");
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado");
			
			foreach (Obvobex.Altrix.Model.Indice entity in entities)
			{
				// Only entities in the added state are copied; modified or unchanged ones are
				// skipped here and also skipped when accepting changes below.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
				row["IdIndice"] = entity.IdIndice;
				row["IdTabla"] = entity.IdTabla;
				row["Nombre"] = entity.Nombre;
				// A null Descripcion is stored as a null cell, which the column allows; the other
				// columns reject null.
				row["Descripcion"] = entity.Descripcion;
				row["EsPrimaria"] = entity.EsPrimaria;
				row["EsUnica"] = entity.EsUnica;
				row["Version"] = entity.Version;
				// The stamp is copied from the entity as it stands rather than generated by the
				// server as Insert does.
				row["IdSysStamp"] = entity.IdSysStamp;
				row["EsPersonalizado"] = entity.EsPersonalizado;
				
				dataTable.Rows.Add(row);
			}		
			
			// send the data to the server		
			try
			{
				bulkCopy.WriteToServer(dataTable);		
			}
			finally
			{
				// Closing releases only a connection the bulk copy opened itself; a transaction's connection stays open.
				bulkCopy.Close();
			}
			
			// update back the state
			foreach (Obvobex.Altrix.Model.Indice entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
			
				entity.OriginalIdIndice = entity.IdIndice;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Indice object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Indice object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.Indice object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>	
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Indice entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_Insert");
			
			// The requesting event is raised before any parameters are added, so handlers see the
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, entity.IdIndice);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@EsPrimaria", DbType.Boolean, entity.EsPrimaria);
			database.AddInParameter(commandWrapper, "@EsUnica", DbType.Boolean, entity.EsUnica);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			// The stamp is produced by the server on insert, so it is an output parameter of 8
			// bytes and any value already on the entity is not sent.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Indice));
			int results;
			object _idSysStamp;
			if (customs != null)
			{
				foreach (LineaTabla column in customs)
				{
					// Each user-defined field is sent as a parameter named after its column, so
					// the stored procedure must declare a parameter with exactly that name for
					// every custom field.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The output value is read only after execution; it is cast straight to a byte array,
			// so a DBNull returned by the procedure would fail the cast.
			_idSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			entity.IdSysStamp = (System.Byte[])_idSysStamp;
			
			// Records the inserted id as the baseline that Update uses in @OriginalIdIndice to
			// locate this row.
			entity.OriginalIdIndice = entity.IdIndice;
			
			// Marks the entity unchanged so a later Save does not insert it a second time.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Indice object to update.</param>
		/// <remarks>
		///		After updating the datasource, the Obvobex.Altrix.Model.Indice object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.DBConcurrencyException">The record was modified by another user.</exception>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Indice entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Indice_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdIndice", DbType.Int32, entity.IdIndice);
			// The row is located by the id it had when loaded, so an update can also change
			// IdIndice itself; IdIndice carries the new value.
			database.AddInParameter(commandWrapper, "@OriginalIdIndice", DbType.Int32, entity.OriginalIdIndice);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@EsPrimaria", DbType.Boolean, entity.EsPrimaria);
			database.AddInParameter(commandWrapper, "@EsUnica", DbType.Boolean, entity.EsUnica);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Indice));
			int results;
			if (customs != null)
			{
				foreach (LineaTabla column in customs)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Zero affected rows means no row matched the original id together with the stamp the
			// entity was loaded with, which is treated as another writer having changed the row
			// first; the entity keeps its pending changes and old stamp when this throws.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			// The procedure returns the new stamp, which must replace the old one so that the next
			// Update or Delete of this instance matches the row as it now stands.
			entity.IdSysStamp = (System.Byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			// The current id becomes the baseline for the next Update, so a key change made now is
			// matched by @OriginalIdIndice next time.
			entity.OriginalIdIndice = entity.IdIndice;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted after the requested event, so handlers still see the entity in
			// its modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Indice object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the <see cref="IEntity"/> object based on the child 
		/// property collections in the entity to the level specified.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Indice instance.</param>		
		/// <param name="deepSaveType">DeepSave Type.</param>
		/// <param name="childTypes">Types of all child properties of <see cref="Obvobex.Altrix.Model.Indice"/> to Save.</param>
		/// <param name="innerList">Collection of all list to fill or refresh.</param>
		/// <returns>Boolean indicating if the Save is Successfull.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Indice entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Tabla
			// The parent is saved first so that its id, which may be assigned on insert, can be
			// copied into IdTabla before this row is written.
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList))
			{											
				if (entity.IdTablaSource != null)
				{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
				}
			}			
			#endregion 
			
			// save the entity object
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
	
			
			// save all nested list of composite objects that need to be updated
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region LineaIndiceCollection
			// Children take the parent id after this entity has been saved, so new rows get the id
			// that was actually written.
			if (CanDeepSave(entity.LineaIndiceCollection, "List<LineaIndice>|LineaIndiceCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (LineaIndice child in entity.LineaIndiceCollection)
				{
					if (child.IdIndiceSource != null)
					{
						child.IdIndice = child.IdIndiceSource.IdIndice;
					}
					else
					{
						child.IdIndice = entity.IdIndice;
					}
				}

				// The collection is processed even when empty if it holds deleted items, so those
				// deletions still reach the database.
				if (entity.LineaIndiceCollection.Count > 0 || entity.LineaIndiceCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaIndiceCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaIndice >) DataRepository.LineaIndiceProvider.DeepSave,
					new object[] { transactionManager, entity.LineaIndiceCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}	
			
			
			// save the entity object
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			
			deepHandles = null;	
			return true;
		}
		#endregion 
	} // end class
} // end namespace
