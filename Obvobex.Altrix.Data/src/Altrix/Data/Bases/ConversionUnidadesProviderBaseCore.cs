#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
		
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConversionUnidadesProviderBase"/> implementation. It exposes predefined CRUD methods (Create,Read,Update,Delete). 
	///</summary>
	public class ConversionUnidadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ConversionUnidades, Obvobex.Altrix.Model.ConversionUnidadesKey>
	{		
        private string _connectionString = null;
        /// <summary>
        /// Connection string (Read/Write)
        /// </summary>
        public string ConnectionString{get {return _connectionString;} set {_connectionString = value;}}
        /// <summary>
        /// Constructor
        /// </summary>
        public ConversionUnidadesProviderBaseCore (string connectionString)
        {
            _connectionString = connectionString;
        }

		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public override Obvobex.Altrix.Model.TList<ConversionUnidades> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_Get_List");
		
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ConversionUnidades> entityList = new Obvobex.Altrix.Model.TList<ConversionUnidades>();
			
			try
			{
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// With a transaction manager the command runs on its connection and transaction;
				// without one it runs on a new connection from the connection string.
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
		
		
			}
			finally
			{
				// The reader is closed even when filling or an event handler throws, so the
				// connection it holds is released.
				if (reader !=null){reader.Close();}
				commandWrapper = null;
			}
			
			return entityList;
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation is successful else false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ConversionUnidadesKey key)
		{
			// The composite key is split into its two parts; the order is source unit first, then
			// target unit.
			return Delete(transactionManager, key.IdUnidadOrigen, key.IdUnidadDestino);
		}
			
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_idUnidadOrigen">. Primary Key.</param>
		///<param name="_idUnidadDestino">. Primary Key.</param>
		///<returns>Returns true if operation is successful else false.</returns>
		public  bool Delete(string _idUnidadOrigen, string _idUnidadDestino)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idUnidadOrigen, _idUnidadDestino);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idUnidadOrigen">. Primary Key.</param>
		///<param name="_idUnidadDestino">. Primary Key.</param>
		///<returns>Returns true if operation is successful else false.</returns>
		public  bool Delete(TransactionManager transactionManager, string _idUnidadOrigen, string _idUnidadDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_Delete");
			
			database.AddInParameter(commandWrapper, "@IdUnidadOrigen", DbType.String, _idUnidadOrigen);
			database.AddInParameter(commandWrapper, "@IdUnidadDestino", DbType.String, _idUnidadDestino);

            this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
            this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		
			// Zero affected rows means no row had this key pair, and the method reports false
			// instead of throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any positive affected-row count becomes true, e.g. 1 gives true.
			return System.Convert.ToBoolean(results);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_CONVERSION_UNIDADES_UNIDADES_ORIGEN index.
		///</summary>
		///<param name="_idUnidadOrigen">Source unit identifier.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public Obvobex.Altrix.Model.TList<ConversionUnidades> GetByIdUnidadOrigen(string _idUnidadOrigen)
		{
			return GetByIdUnidadOrigen(null, _idUnidadOrigen);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_CONVERSION_UNIDADES_UNIDADES_ORIGEN index.
		/// </summary>
		/// <param name="_idUnidadOrigen">Source unit identifier.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public Obvobex.Altrix.Model.TList<ConversionUnidades> GetByIdUnidadOrigen(TransactionManager transactionManager, string _idUnidadOrigen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_GetByIdUnidadOrigen");
			TList<ConversionUnidades> entityList = new TList<ConversionUnidades>();
			
			
			database.AddInParameter(commandWrapper, "@IdUnidadOrigen", DbType.String, _idUnidadOrigen);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadOrigen", entityList));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadOrigen", entityList));
			}
			finally
			{
				if (reader !=null){reader.Close();}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_CONVERSION_UNIDADES_UNIDADES_DESTINO index.
		///</summary>
		///<param name="_idUnidadDestino">Target unit identifier.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public Obvobex.Altrix.Model.TList<ConversionUnidades> GetByIdUnidadDestino(string _idUnidadDestino)
		{
			return GetByIdUnidadDestino(null, _idUnidadDestino);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_CONVERSION_UNIDADES_UNIDADES_DESTINO index.
		/// </summary>
		/// <param name="_idUnidadDestino">Target unit identifier.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public Obvobex.Altrix.Model.TList<ConversionUnidades> GetByIdUnidadDestino(TransactionManager transactionManager, string _idUnidadDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_GetByIdUnidadDestino");
			TList<ConversionUnidades> entityList = new TList<ConversionUnidades>();
			
			
			database.AddInParameter(commandWrapper, "@IdUnidadDestino", DbType.String, _idUnidadDestino);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadDestino", entityList));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadDestino", entityList));
			}
			finally
			{
				if (reader !=null){reader.Close();}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ConversionUnidades Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ConversionUnidadesKey key)
		{
			return GetByIdUnidadOrigenIdUnidadDestino(transactionManager, key.IdUnidadOrigen, key.IdUnidadDestino );
		}
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idUnidadOrigen">. Primary Key.</param>
		///<param name="_idUnidadDestino">. Primary Key.</param>
		///<returns>Returns an instance of the Obvobex.Altrix.Model.ConversionUnidades class, or null if none is found.</returns>
		public Obvobex.Altrix.Model.ConversionUnidades GetByIdUnidadOrigenIdUnidadDestino(TransactionManager transactionManager, string _idUnidadOrigen, string _idUnidadDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_GetByIdUnidadOrigenIdUnidadDestino");
			TList<ConversionUnidades> entityList = new TList<ConversionUnidades>();

			database.AddInParameter(commandWrapper, "@IdUnidadOrigen", DbType.String, _idUnidadOrigen);

			database.AddInParameter(commandWrapper, "@IdUnidadDestino", DbType.String, _idUnidadDestino);



			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadOrigenIdUnidadDestino", entityList));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadOrigenIdUnidadDestino", entityList));
			}
			finally
			{
				if (reader !=null){reader.Close();}
				commandWrapper = null;
			}
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			// More than one row for a single primary-key pair means the data breaks the key rule,
			// so this throws rather than silently picking the first row; zero rows returns null
			// instead of throwing.
			throw new DataException("Cannot find the unique instance of the class.");
		}

		
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N Level of Loading.
		/// </summary>
		/// <remarks>Use this method to load the Parent and Children records n level only.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ConversionUnidades"/> instance.</param>
		/// <param name="deep">Boolean. True to deep load the child property collections of <see cref="IEntity"/>, false to load just the parent.</param>
		/// <param name="deepLoadType">DeepLoadType instance which is the Type of the object to provide explicit inclusion list enumeration.</param>
		/// <param name="childTypes">Type childTypes Array of types identifying the explicit list of child objects to deeply load.</param>
		/// <param name="innerList">Collection of Type. An exclusion list. Use this paremeter to assign a <see cref="DeepSession.InnerList "/> collection using a Entity Query Instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ConversionUnidades entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Unidades_ConversionUnidades_IdUnidadOrigen_Unidades_IdUnidadBase

			// Load Parent
			if (CanDeepLoad(entity, "Unidades|IdUnidadOrigenSource", deepLoadType, innerList) && entity.IdUnidadOrigenSource == null)
			{
				// Runs only when the parent is not already loaded, so an IdUnidadOrigenSource set
				// by the caller is kept and no second query is made for it.
				entity.IdUnidadOrigenSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadOrigen);
                if (deep && entity.IdUnidadOrigenSource != null)
				{
					// SkipChildren is set only around the parent unit's DeepLoad so that loading a
					// parent does not fan out into that parent's child collections, and it is
					// reset afterwards so later steps on the same session behave normally.
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadOrigenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades_ConversionUnidades_IdUnidadDestino_Unidades_IdUnidadBase

			// Load Parent
			if (CanDeepLoad(entity, "Unidades|IdUnidadDestinoSource", deepLoadType, innerList) && entity.IdUnidadDestinoSource == null)
			{
				// As with the source unit, an already attached IdUnidadDestinoSource is kept as it
				// is and is not reloaded.
				entity.IdUnidadDestinoSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadDestino);
                if (deep && entity.IdUnidadDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Call the delegates which are fetching all the registered properties
            Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();

            // The task dictionary is created empty just above, so this loop runs no delegates as
            // the code stands; each entry would need its Value to be an object[] of arguments for
            // DynamicInvoke.
            foreach (KeyValuePair<Delegate, object> pair in tasks.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }
            tasks = null;
		}
		
		#endregion 
		
		#region Find By Functions
	
		#region Find

		/// <summary>
		/// Returns rows meeting the filter parameters from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Filter parameters to apply.</param>
		/// <param name="orderBy">Specifies the sort order.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public override Obvobex.Altrix.Model.TList<ConversionUnidades> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)		
		{
			SqlFilterParameterCollection sqlFilterParameters = null;		
	
			// A null filter collection becomes an empty one, so the dynamic find returns rows with
			// no filter applied.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_Find_Dynamic", typeof(Obvobex.Altrix.Model.ConversionUnidadesColumn), sqlFilterParameters, orderBy);
	
            // Each filter parameter is added with the name and type it was built with, and these
            // must match the placeholders the command wrapper built from the same collection.
            for (int i = 0; i < sqlFilterParameters.Count; i++)
            {
                SqlFilterParameter filterParm = sqlFilterParameters[i];
                database.AddInParameter(commandWrapper, filterParm.Name, filterParm.DbType, filterParm.GetValue());
            }  
	
			Obvobex.Altrix.Model.TList<ConversionUnidades> entityList = new Obvobex.Altrix.Model.TList<ConversionUnidades>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader !=null){reader.Close();}
				commandWrapper = null;
			}	  
			
			return entityList;
		}

		#endregion

        #endregion
    	
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;ConversionUnidades&gt; From a DataReader
		/// </summary>
		/// <param name="reader">An open IDataReader to Fill from</param>
		/// <param name="rows">TList&lt;ConversionUnidades&gt; to Fill</param>
		/// <returns>A Filled TList&lt;ConversionUnidades&gt;</returns>
		public static TList<ConversionUnidades> Fill(IDataReader reader, TList<ConversionUnidades> rows)
		{
            // Custom fields are looked up once per call, not per row; every listed field must be a
            // column the reader returns, or GetOrdinal throws.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ConversionUnidades));
			
			// List change events are held back while rows are added, so listeners are not notified
			// once per row; they are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				ConversionUnidades c = new ConversionUnidades();
				// Entity events are suppressed while fields are set, so filling from the database
				// is not seen as an edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return IdUnidadOrigen,
				// IdUnidadDestino and FactorConversionUnidades as the first three columns in that
				// order; a database null in any of them makes the cast throw.
				c.IdUnidadOrigen = (System.String)reader[0];
				// The Original key values record the key as stored, which Update later sends to
				// find the row.
				c.OriginalIdUnidadOrigen = c.IdUnidadOrigen;
				c.IdUnidadDestino = (System.String)reader[1];
				c.OriginalIdUnidadDestino = c.IdUnidadDestino;
				c.FactorConversionUnidades = (System.Decimal)reader[2];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so it is not treated
				// as a pending insert or update.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ConversionUnidades entity)
		{	
            // An empty reader leaves the entity untouched and does not call AcceptChanges.
            if (!reader.Read()) return;
			
			entity.IdUnidadOrigen = (System.String)reader[0];
			// Keys are read by position for the current value and by name for the Original value;
			// both must point to the same column.
			entity.OriginalIdUnidadOrigen = (System.String)reader["IdUnidadOrigen"];
			entity.IdUnidadDestino = (System.String)reader[1];
			entity.OriginalIdUnidadDestino = (System.String)reader["IdUnidadDestino"];
			entity.FactorConversionUnidades = (System.Decimal)reader[2];
            
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet object to refresh the Entity from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ConversionUnidades object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ConversionUnidades entity)
		{
			// Exit if No row Present.
			if (dataSet.Tables[0].Rows.Count == 0)
				return;

			// Only the first row of the first table is used; any further rows are ignored.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdUnidadOrigen = (System.String)row["IdUnidadOrigen"];
			entity.OriginalIdUnidadOrigen = (System.String)row["IdUnidadOrigen"];
			entity.IdUnidadDestino = (System.String)row["IdUnidadDestino"];
			entity.OriginalIdUnidadDestino = (System.String)row["IdUnidadDestino"];
			entity.FactorConversionUnidades = (System.Decimal)row["FactorConversionUnidades"];
			
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region BulkInsert

		///<summary>
		/// Bulk Insert all Obvobex.Altrix.Model.ConversionUnidades objects
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">B<see cref="TList{ConversionUnidades}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades> entities)
		{
			#region Session cache

			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the bulk copy reuses that connection and transaction so
			// the rows commit or roll back with the rest of the work; otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection sqlCon = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // such as the links to the unit table, which a plain bulk copy would skip.
                bulkCopy = new SqlBulkCopy(sqlCon, SqlBulkCopyOptions.CheckConstraints, sqlTran);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // The timeout is in seconds, so 360 allows up to six minutes for the whole copy.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "ConversionUnidades";

            #region DataTable construction

            DataTable table = new DataTable();
			DataColumn idUnidadOrigenColumn = table.Columns.Add("IdUnidadOrigen", typeof(System.String));
			// The three columns reject nulls, so an Added entity with a null unit identifier fails
			// when its row is added to the table, before anything is sent to the server.
			idUnidadOrigenColumn.AllowDBNull = false;
			DataColumn idUnidadDestinoColumn = table.Columns.Add("IdUnidadDestino", typeof(System.String));
			idUnidadDestinoColumn.AllowDBNull = false;
			DataColumn factorConversionUnidadesColumn = table.Columns.Add("FactorConversionUnidades", typeof(System.Decimal));
			factorConversionUnidadesColumn.AllowDBNull = false;
			
            // Add mappings
			bulkCopy.ColumnMappings.Add("IdUnidadOrigen", "IdUnidadOrigen");
			bulkCopy.ColumnMappings.Add("IdUnidadDestino", "IdUnidadDestino");
			bulkCopy.ColumnMappings.Add("FactorConversionUnidades", "FactorConversionUnidades");

            foreach (ConversionUnidades entity in entities)
            {
                // Only entities in the Added state are copied; unchanged, modified and deleted
                // entities in the list are ignored here.
                if(entity.EntityState == EntityState.Added)
                {
                    DataRow row = table.NewRow();
					row["IdUnidadOrigen"] = entity.IdUnidadOrigen;
					row["IdUnidadDestino"] = entity.IdUnidadDestino;
					row["FactorConversionUnidades"] = entity.FactorConversionUnidades;
					
                    table.Rows.Add(row);
                }
            }

            #endregion

            // write the data in the "dataTable"
            try
            {
                bulkCopy.WriteToServer(table);
            }
            finally
            {
                bulkCopy.Close();
            }
			
			#endregion


            // Entities are marked accepted only after WriteToServer returns, so if the copy throws
            // they stay in the Added state and can be retried.
            foreach (ConversionUnidades entity in entities)
            {
                if(entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdUnidadDestino = entity.IdUnidadDestino;
                    entity.OriginalIdUnidadOrigen = entity.IdUnidadOrigen;
                    entity.AcceptChanges();
                }
            }
        }


        
  
		#endregion

        #region Insert Methods

		///	<summary>
		///	Inserts a Obvobex.Altrix.Model.ConversionUnidades object with No Out Params
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ConversionUnidades object.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ConversionUnidades entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_Insert");
	        
            this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            
			database.AddInParameter(commandWrapper, "@IdUnidadOrigen", DbType.String, entity.IdUnidadOrigen);
			
			database.AddInParameter(commandWrapper, "@IdUnidadDestino", DbType.String, entity.IdUnidadDestino);
			
			database.AddInParameter(commandWrapper, "@FactorConversionUnidades", DbType.Decimal, entity.FactorConversionUnidades);
			
            
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ConversionUnidades));

            if (customFields != null)
            {
                foreach (LineaTabla lt in customFields)
                {
                    // Each custom field becomes a parameter named after its column, with its
                    // DbType derived from IdCampoSource; every field in the list must have an
                    // entry in entity.CustomFields and a matching parameter in the procedure.
                    database.AddInParameter(commandWrapper, "@" + lt.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
                }
            }

			int results = 0;
			if(transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The Original key values are set to what was just written, so a following Update on
			// this entity targets the row that was inserted.
			entity.OriginalIdUnidadOrigen = entity.IdUnidadOrigen;
			entity.OriginalIdUnidadDestino = entity.IdUnidadDestino;
			
            entity.AcceptChanges();
            
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			
			// Any nonzero affected-row count gives true; zero gives false.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
		
		///	<summary>
		///	Updates an existing instance of an entity in the  table.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ConversionUnidades object.</param>
		/// <returns>Returns true if operation is successful else false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ConversionUnidades entity)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ConversionUnidades_Update");
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
	        
			database.AddInParameter(commandWrapper, "@IdUnidadOrigen", DbType.String, entity.IdUnidadOrigen);
			
			// Both the current and the Original key values are sent, so the procedure can locate
			// the row by its stored key even when the key columns themselves are being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdUnidadOrigen", DbType.String, entity.OriginalIdUnidadOrigen);
			
			database.AddInParameter(commandWrapper, "@IdUnidadDestino", DbType.String, entity.IdUnidadDestino);
			
			database.AddInParameter(commandWrapper, "@OriginalIdUnidadDestino", DbType.String, entity.OriginalIdUnidadDestino);
			
			database.AddInParameter(commandWrapper, "@FactorConversionUnidades", DbType.Decimal, entity.FactorConversionUnidades);
			
            
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ConversionUnidades));

            if (customFields != null)
            {
                foreach (LineaTabla lt in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + lt.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
                }
            }

			int results = 0;
			if(transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After a successful call the current key becomes the stored key, so a later Update
			// finds this row by its new key values.
			entity.OriginalIdUnidadOrigen = entity.IdUnidadOrigen;
			entity.OriginalIdUnidadDestino = entity.IdUnidadDestino;
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}




		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ConversionUnidades object with criteria based on the child 
		/// property collections only N Level of Saving.
		/// </summary>
		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ConversionUnidades instance</param>
		/// <param name="deepSaveType">Development.Model.DeepSaveType Enumeration to Include/Exclude object graph</param>
		/// <param name="childTypes">Enumerable list of Business Entity Names <example> typeof(Development.Model.EmployeeDepartment)), typeof(Development.Model.Products) </example></param>
		/// <param name="innerList">A Hashtable of child Type and a bool value indicating whether the child object has been saved. Used by the Deep Save Methods</param>
		/// <returns>Returns true if operation is successful else false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ConversionUnidades entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			#region Unidades_ConversionUnidades_IdUnidadOrigen_Unidades_IdUnidadBase
			// Parent units are saved before the root entity so their keys exist before this row
			// points at them.
			if (CanDeepSave(entity, "Unidades|IdUnidadOrigenSource", deepSaveType, innerList) && entity.IdUnidadOrigenSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadOrigenSource);
				// The parent unit is saved first and its IdUnidadBase is copied back into the
				// foreign key, so the row saved below refers to the unit's stored key rather than
				// a stale one.
				entity.IdUnidadOrigen = entity.IdUnidadOrigenSource.IdUnidadBase;
			}
			#endregion 
			
			#region Unidades_ConversionUnidades_IdUnidadDestino_Unidades_IdUnidadBase
			if (CanDeepSave(entity, "Unidades|IdUnidadDestinoSource", deepSaveType, innerList) && entity.IdUnidadDestinoSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadDestinoSource);
				entity.IdUnidadDestino = entity.IdUnidadDestinoSource.IdUnidadBase;
			}
			#endregion 		
		
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Call the delegates which are fetching all the registered properties
            Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();

            foreach (KeyValuePair<Delegate, object> pair in tasks.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }

			// Deleting last keeps the order opposite to inserting: dependants first, then this
			// row.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			tasks = null;
			return true;
		}
		#endregion	
	} // end class
} // end namespace
