#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases 
{
	#region FormatoTextoProviderBase
	/// <summary>
	/// This class is the base class for any <see cref="FormatoTextoProviderBaseCore"/> implementation.
	/// It exposes properties and methods used to access the real provider you're connecting to.
	/// </summary>
	public class FormatoTextoProviderBase : Obvobex.Altrix.Data.Bases.FormatoTextoProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string to the core class, which opens a new database object with
		/// it on every call.
		/// </summary>
		public FormatoTextoProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // End Class
	#endregion FormatoTextoProviderBase
	

	#region FormatoTextoProviderBaseCore
	/// <summary>
	/// This class is the base class for any <see cref="FormatoTextoProviderBaseCore"/> implementation.
	/// It exposes properties and methods used to access the real provider you're connecting to.
	/// </summary>
	public class FormatoTextoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FormatoTexto, Obvobex.Altrix.Model.FormatoTextoKey>
	{	
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <c>FormatoTextoProviderBaseCore</c> class.
		/// </summary>
		public FormatoTextoProviderBaseCore(string connectionString)
		{
			// Stored as given, not checked. Each data call builds its own SqlDatabase from this
			// value, so an invalid string only fails at the first query.
			_connectionString = connectionString;
		}
		#endregion

		
		private string _connectionString;
		/// <summary>
		/// Changing this value affects every later call on this provider, because no connection or
		/// database object is kept between calls.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
			
		
		#region Get+TableName+By+Index Methods
		
		/// <summary>
		/// Runs the list procedure with no parameters. An empty table gives an empty list, never
		/// null. With a transaction manager the read joins its connection and transaction.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.FormatoTexto> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_Get_List");

			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.FormatoTexto> entityList = new TList<Obvobex.Altrix.Model.FormatoTexto>();

			try
			{
				// Requesting and requested events get the same list instance, so handlers see it
				// before and after it is filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection is not left busy
				// with an open result set.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion Get By Index Methods
		
		#region Find Methods
		
		/// <summary>
		///	Retrieves a row from the database table 
		///	using the Foreign Key parameter <c>IdParametroCC</c>  key.
		///	FK_FormatoTextoParametro_FormatoTexto Description: 
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.FormatoTexto"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTexto> GetByIdParametroCCFromFormatoTextoParametro(System.String _idParametroCC)
		{
			// Without a transaction manager the query runs on its own connection outside any open
			// transaction.
			return GetByIdParametroCCFromFormatoTextoParametro(null, _idParametroCC);
		}
		
		
		/// <summary>
		///	Retrieves a row from the database table 
		///	using the Foreign Key Parameter <c>IdParametroCC</c>  key.
		///	FK_FormatoTextoParametro_FormatoTexto Description: 
		/// </summary>
		/// <param name="transactionManager">An exiting <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.FormatoTexto"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTexto> GetByIdParametroCCFromFormatoTextoParametro(TransactionManager transactionManager, System.String _idParametroCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_GetByIdParametroCCFromFormatoTextoParametro");
			
			TList<Obvobex.Altrix.Model.FormatoTexto> entityList = new TList<Obvobex.Altrix.Model.FormatoTexto>();
			// A null id is passed on as given. What matches then depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroCCFromFormatoTextoParametro", entityList));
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroCCFromFormatoTextoParametro", entityList));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;			
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes by the key's IdFormatoTexto only. The rest of the key object is not read.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoKey key)
		{
			return Delete(transactionManager, key.IdFormatoTexto);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFormatoTexto"> Description: </param>
		/// <remarks>Deletes based on the primary key.</remarks>
		public bool Delete(System.Int32 _idFormatoTexto)
		{
			return Delete(null, _idFormatoTexto);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormatoTexto"> Description: </param>
		/// <remarks>Deletes based on the primary key.</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idFormatoTexto)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_Delete");
			
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, _idFormatoTexto);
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
			// Zero affected rows means no row had that id. This gives false rather than an
			// exception.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero row count gives true. For example, 1 affected row gives true.
			return Convert.ToBoolean(results);	
		}

		#endregion Delete Methods
		
		#region Get By Index Functions

		/// <summary>
		/// Same result rules as GetByIdFormatoTexto: null when missing, an exception when more than
		/// one row matches.
		/// </summary>
		public override Obvobex.Altrix.Model.FormatoTexto Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoKey key)
		{
			return GetByIdFormatoTexto(transactionManager, key.IdFormatoTexto);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique key <c>FormatoTextoPk</c> index.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormatoTexto">. Primary Key.</param> 
		///	<remarks>
		///	<para>Select records from the database table using the PK index parameter.</para>
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> class.</returns>
		public Obvobex.Altrix.Model.FormatoTexto GetByIdFormatoTexto(TransactionManager transactionManager, System.Int32 _idFormatoTexto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_GetByIdFormatoTexto");
			
			TList<Obvobex.Altrix.Model.FormatoTexto> entityList = new TList<Obvobex.Altrix.Model.FormatoTexto>();
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, _idFormatoTexto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormatoTexto", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormatoTexto", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The id is the primary key, so one row is expected. No row gives null, and more than
			// one row throws because the single result would be ambiguous.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				 return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}		
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		///	Fill the <c>TList&lt;FormatoTexto&gt;</c> class from the data source by opening the supplied data reader.
		/// </summary>
		/// <param name="reader">The supplied sql data reader.</param>
		/// <param name="rows">The collection object you want to populate.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTexto objects.</returns>
		public static TList<FormatoTexto> Fill(IDataReader reader, TList<FormatoTexto> rows)
		{
			//Get Custom Field Definition for FormatoTexto
			TList<Obvobex.Altrix.Model.LineaTabla> cfList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FormatoTexto));
			
			// List change events are off while rows are added, so bound views get no event per
			// row. They are turned back on after the loop, but not if a read or cast throws first.
			rows.RaiseListChangedEvents = false;

			// Columns are read by position: the FormatoTextoColumn value minus one. For example,
			// IdFormatoTexto = 1 reads ordinal 0. The enum order must match the procedure's column
			// order.
			while (reader.Read())
			{
				FormatoTexto c = new FormatoTexto();
				// Entity events are off while fields are set, so loading does not look like an
				// edit to listeners.
				c.SuppressEntityEvents = true;
				c.IdFormatoTexto = (System.Int32)reader[((int)FormatoTextoColumn.IdFormatoTexto - 1)];
				// OriginalIdFormatoTexto keeps the loaded key. Update sends it so that a changed
				// id still finds the stored row.
				c.OriginalIdFormatoTexto = c.IdFormatoTexto;
				// DBNull becomes a null string. A direct cast of DBNull to string would throw.
				c.Nombre = (reader.IsDBNull(((int)FormatoTextoColumn.Nombre - 1)))?null:(System.String)reader[((int)FormatoTextoColumn.Nombre - 1)];
				c.Observaciones = (reader.IsDBNull(((int)FormatoTextoColumn.Observaciones - 1)))?null:(System.String)reader[((int)FormatoTextoColumn.Observaciones - 1)];
				// Custom fields are read by column name, not position, so each Campo must be a
				// column in the result set, or GetOrdinal throws.
				if (cfList != null)
				{
					foreach(LineaTabla cfInfo in cfList)
						c.CustomFields[cfInfo.Campo] = reader.GetValue(reader.GetOrdinal(cfInfo.Campo));
				}

				// AcceptChanges marks the freshly loaded entity as unchanged, so a later save does
				// not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object from the <see cref="IDataReader"/> supplied.
		/// </summary>
		/// <param name="reader">The supplied data reader.</param>
		/// <param name="entity">The supplied <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FormatoTexto entity)
		{
			// With no row to read, the entity is left as it was and no error is raised.
			if (!reader.Read())
				return;
			
			entity.IdFormatoTexto = (System.Int32)reader[((int)FormatoTextoColumn.IdFormatoTexto - 1)];
			// Reads the key by name here, while the line above reads it by position. Both must
			// point at the same column.
			entity.OriginalIdFormatoTexto = (System.Int32)reader["IdFormatoTexto"];
			entity.Nombre = (reader.IsDBNull(((int)FormatoTextoColumn.Nombre - 1)))?null:(System.String)reader[((int)FormatoTextoColumn.Nombre - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)FormatoTextoColumn.Observaciones - 1)))?null:(System.String)reader[((int)FormatoTextoColumn.Observaciones - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object from the <see cref="DataSet"/> supplied.
		/// </summary>
		/// <param name="dataSet">The supplied <see cref="DataSet"/> object.</param>
		/// <param name="entity">The supplied <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FormatoTexto entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0]; 
			
			entity.IdFormatoTexto = (System.Int32)dataRow["IdFormatoTexto"];
			entity.OriginalIdFormatoTexto = (System.Int32)dataRow["IdFormatoTexto"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormatoTexto"/> object to load.</param>
		/// <param name="deep">Prop child objects?</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTexto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes,  DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass results of lookups that found nothing.
			if (entity == null)
			{
				return;
			}
			
			// Child loads are queued here and run only after both collections are set on this
			// entity. Recursion therefore starts from a fully loaded parent.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region IdParametroCCParametroCCCollection_From_FormatoTextoParametro
					
			// Deep load property 'IdParametroCCParametroCCCollection_From_FormatoTextoParametro' 
			if (CanDeepLoad(entity, "List<ParametroCC>|IdParametroCCParametroCCCollection_From_FormatoTextoParametro", deepLoadType, innerList))
			{
				// Loads the ParametroCC records linked to this format through
				// FormatoTextoParametro, using this entity's id.
				entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro = DataRepository.ParametroCCProvider.GetByIdFormatoTextoFromFormatoTextoParametro(transactionManager, entity.IdFormatoTexto);
				
				if (deep && entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro != null) 
				{
					deepHandles.Add("IdParametroCCParametroCCCollection_From_FormatoTextoParametro",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametroCC>) DataRepository.ParametroCCProvider.DeepLoad, new object[] { transactionManager, entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 	
			
			#region FormatoTextoParametroCollection
					
			// Deep load property 'FormatoTextoParametroCollection' 
			if (CanDeepLoad(entity, "List<FormatoTextoParametro>|FormatoTextoParametroCollection", deepLoadType, innerList))
			{
				entity.FormatoTextoParametroCollection = DataRepository.FormatoTextoParametroProvider.GetByIdFormatoTexto(transactionManager, entity.IdFormatoTexto);
				
				// Unlike the collection above, this one is not checked for null before Count is
				// read.
				if (deep && entity.FormatoTextoParametroCollection.Count > 0) 
				{
					deepHandles.Add("FormatoTextoParametroCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FormatoTextoParametro>) DataRepository.FormatoTextoParametroProvider.DeepLoad, new object[] { transactionManager, entity.FormatoTextoParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 	
	
			// Each queued delegate is called with its stored argument array. The array must match
			// the DeepLoad signature in order and count.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			
			deepHandles = null;

		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.FormatoTexto object with criteria based of the child 
		/// property collections only N Levels Deep or All Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FormatoTexto object to load.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTexto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
			{
				return false;
			}
		
			// A live root is saved before its children, so rows that point to it have a parent row
			// to reference.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ListParametroCCFormatoTextoParametro
				// Deep Save ManyToManyCollection 'IdParametroCCParametroCCCollection_From_FormatoTextoParametro'
				if (CanDeepSave(entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro, "List<ParametroCC>|IdParametroCCParametroCCCollection_From_FormatoTextoParametro", deepSaveType, innerList)) 
				{
				// Saves only when there are items or pending deletions, so an untouched empty
				// collection causes no database calls.
				if (entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro.Count > 0 || entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro.DeletedItems.Count > 0)
				{
					DataRepository.ParametroCCProvider.Save(transactionManager, entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro); 
					
					deepHandles.Add("IdParametroCCParametroCCCollection_From_FormatoTextoParametro",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParametroCC>)DataRepository.ParametroCCProvider.DeepSave,
					new object[] { transactionManager, entity.IdParametroCCParametroCCCollection_From_FormatoTextoParametro, deepSaveType, childTypes, innerList }
					));
				}
				}	
			#endregion 
			
			#region FormatoTextoParametroCollection
				// Deep Save FormatoTextoParametroCollection
				if (CanDeepSave(entity.FormatoTextoParametroCollection, "List<FormatoTextoParametro>|FormatoTextoParametroCollection", deepSaveType, innerList)) 
				{
					// Copies ids from the linked source objects into the foreign key fields. A
					// newly saved parent or ParametroCC may have an id the child does not have
					// yet.
					foreach(Obvobex.Altrix.Model.FormatoTextoParametro childEntity in entity.FormatoTextoParametroCollection)
					{
						if(childEntity.IdFormatoTextoSource != null)
						{
							childEntity.IdFormatoTexto = childEntity.IdFormatoTextoSource.IdFormatoTexto;
						}
						else
						{
							childEntity.IdFormatoTexto = entity.IdFormatoTexto;
						}
						if(childEntity.IdParametroCCSource != null)
						{
							childEntity.IdParametroCC = childEntity.IdParametroCCSource.IdParametroCC;
						}
					}

				// Queued with the other child saves and run after the root save above.
				if (entity.FormatoTextoParametroCollection.Count > 0 || entity.FormatoTextoParametroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormatoTextoParametroCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.FormatoTextoParametro>) DataRepository.FormatoTextoParametroProvider.DeepSave,
					new object[] { transactionManager, entity.FormatoTextoParametroCollection, deepSaveType, childTypes, innerList }
					));
				}
				}	
			#endregion 
			
			// Child saves run after the live root is saved and before a deleted root is removed,
			// so child rows go before the parent they depend on.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				Save(transactionManager, entity); 

			deepHandles = null;
			
			// Returns true whenever the entity is not null. Failures show up as exceptions from
			// the saves, not as false.
			return true;
		}
		#endregion
		
    	#region CustomInsert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.FormatoTexto object into the datasource using a transaction.
		/// </summary>
        /// <remarks>
        /// <para>If the primary key value(s) are not set, the value(s) might be retrieved from the datasource.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormatoTexto"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTexto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_Insert");
			
			// The requesting event fires before parameters are added, so handlers see the command
			// without values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The id is sent by the caller and not read back. The entity keeps the value it
			// already has.
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, entity.IdFormatoTexto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			
			//Add Custom Fields
			TList<Obvobex.Altrix.Model.LineaTabla> cfList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FormatoTexto));
			if (cfList != null)
			{
				// Each custom field becomes a parameter named "@" plus the field name, typed from
				// its source. The insert procedure must accept every such parameter.
				foreach(LineaTabla cfInfo in cfList)
					database.AddInParameter(commandWrapper, "@" + cfInfo.Campo, Utility.GetDbType(cfInfo.IdCampoSource), entity.CustomFields[cfInfo.Campo]);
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
			// After the insert, the current id becomes the original key, so the next update finds
			// this row.
			entity.OriginalIdFormatoTexto = entity.IdFormatoTexto;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region CustomUpdate Methods
		
		/// <summary>
		/// <para>Update an existing row in the datasource using a transaction.
		/// </para>
		/// </summary>
		/// <param name="transactionManager">A <c>transactionManager</c> object.</param>
		/// <param name="entity"> <see cref="Altrix.Model.FormatoTexto"/> object to update. The object must poses a primary key.</param>
		/// <seealso cref="Altrix.Model.FormatoTexto"/>
		/// <remarks>Update a record in the DataSource that is mapped to the <see cref="Altrix.Model.FormatoTexto">FormatoTexto</see> object.
		/// using a <see cref="TransactionManager"/>.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTexto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, entity.IdFormatoTexto);
			// The old key goes with the new one, so the procedure can find a row whose id is being
			// changed.
			database.AddInParameter(commandWrapper, "@OriginalIdFormatoTexto", DbType.Int32, entity.OriginalIdFormatoTexto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			
			//Add Custom Fields
			TList<Obvobex.Altrix.Model.LineaTabla> cfList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FormatoTexto));
			if (cfList != null)
			{
				foreach(LineaTabla cfInfo in cfList)
					database.AddInParameter(commandWrapper, "@" + cfInfo.Campo, Utility.GetDbType(cfInfo.IdCampoSource), entity.CustomFields[cfInfo.Campo]);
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
			// Once the update runs, the new id becomes the key for later updates, and
			// AcceptChanges clears the edit state.
			entity.OriginalIdFormatoTexto = entity.IdFormatoTexto;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Zero rows updated gives false. Any positive count gives true.
			return (System.Convert.ToBoolean(results));
		}
		#endregion	
		
		#region CustomFind Methods
		/// <summary>
        /// <para>Gets a collection of FormatoTexto objects from the datasource.
        /// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic parameters passed to sp_executesql to enforce type safety.</param>
		/// <param name="orderBy">Specifies the sort order of the collection returned.</param>
		/// <returns>A collection of FormatoTexto objects.</returns>
		public override TList<Obvobex.Altrix.Model.FormatoTexto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region DynamicSql
			
			// make sure the parameters are not null
			SqlFilterParameterCollection param = null;
			
			// A null filter becomes an empty collection, so the search runs with no conditions.
			if (parameters == null)
			{
				param = new SqlFilterParameterCollection();
			}
			else
			{
				param = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTexto_Find_Dynamic", typeof(FormatoTextoColumn), param, orderBy);

			
			// Each filter value is bound as a typed parameter with the name the command builder
			// used. Names and count must stay in step with it.
			for (int i = 0; i < param.Count; i++)
			{
				SqlFilterParameter sp = param[i];
				database.AddInParameter(commandWrapper, sp.Name, sp.DbType, sp.GetValue());
			}

			TList<Obvobex.Altrix.Model.FormatoTexto> entityList = new TList<Obvobex.Altrix.Model.FormatoTexto>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return entityList;
			#endregion
		}
		#endregion
		
		#region Bulk Insert

		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTexto> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager lends its connection and transaction, so the bulk copy
			// commits or rolls back with the other work. Otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds: 360 allows six minutes before the copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FormatoTexto";

			// The table's columns and the mappings must use the destination's column names.
			// Nullability follows the entity: the id is required, the text fields may be null.
			DataTable table = new DataTable();

			DataColumn dataColumn = null;
			// Create Column Maps
			dataColumn = table.Columns.Add("IdFormatoTexto", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("Nombre", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Observaciones", typeof(System.String));
			dataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdFormatoTexto", "IdFormatoTexto" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );

			foreach (FormatoTexto entity in entities)
			{
				// Create New DataRow
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdFormatoTexto"] = entity.IdFormatoTexto;
					row["Nombre"] = entity.Nombre;
					row["Observaciones"] = entity.Observaciones;
					table.Rows.Add(row);
				}
			}
			
			// Write from the source to the destination
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Added entities are marked unchanged only after WriteToServer returns. If the copy
			// throws, they stay Added and can be sent again.
			foreach (FormatoTexto entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdFormatoTexto = entity.IdFormatoTexto;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	} // End Class
	#endregion FormatoTextoProviderBaseCore
} // End Namespace
