#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoMuestraCCProviderBase"/> implementation.
	/// It exposes predefined formatted SET / SELECT / Getter / Finder methods.
	/// Use this class only for architecture purpose. Prefer to use <see cref="TipoMuestraCCProviderBase"/> that is more near tiers implementation."
	///</summary>
	public class TipoMuestraCCProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoMuestraCC, Obvobex.Altrix.Model.TipoMuestraCCKey>
	{
		#region Private variables

		private string _connectionString = null;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// The connection string is only stored here. Every method builds a new SqlDatabase from it
		/// on each call, so a later change through ConnectionString applies to the next call.
		/// </summary>
		public TipoMuestraCCProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		
		#region Properties

		///<summary>
		/// Gets or sets the connectionString.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		#region Get methods

		#region GetAll

		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		///<remarks>This method is useful for population of <see cref="ListEditor"/>, but do not use this method for control that uses paging like <seealso cref="GridView"/></remarks>
		public override TList<TipoMuestraCC> GetAll(TransactionManager transactionManager)
		{
		
			// Without a transaction manager the command runs on its own connection through the
			// database object. With one, it runs inside the caller's transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMuestraCC_Get_List");
			
			IDataReader reader = null;
			
			TList<TipoMuestraCC> tmpEntityList = new TList<TipoMuestraCC>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpEntityList));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads every row the procedure returns, so the list is empty, not null, when
				// the table has no rows.
				Fill(reader, tmpEntityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpEntityList));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection is released.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
		return tmpEntityList;
		}
		

		#endregion
	
		#endregion

		#region Delete Methods
		
		#region DeleteByIdTipoMuestraCC
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMuestraCCKey key)
		{
			return Delete(transactionManager, key.IdTipoMuestraCC);
		}
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		public bool Delete(int _idTipoMuestraCC)
		{
			return Delete(null, _idTipoMuestraCC);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public bool Delete(TransactionManager transactionManager, int _idTipoMuestraCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMuestraCC_Delete");
			
			// The key is the only parameter, so this deletes by identifier alone and ignores any
			// other state on the entity.
			database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, _idTipoMuestraCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A row count of zero means nothing matched the key and gives false. Any other count
			// converts to true.
			if (results==0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#endregion	
			
		#region Get By Foreign Key Functions
		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdTipoMuestraCC

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoMuestra index.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TipoMuestraCC"/> class.</returns>
		public override Obvobex.Altrix.Model.TipoMuestraCC Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMuestraCCKey key)
		{
			return GetByIdTipoMuestraCC(transactionManager, key.IdTipoMuestraCC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoMuestra index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="TipoMuestraCC"/> class.</returns>
		public Obvobex.Altrix.Model.TipoMuestraCC GetByIdTipoMuestraCC(TransactionManager transactionManager, int _idTipoMuestraCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMuestraCC_GetByIdTipoMuestraCC");
			
			TList<TipoMuestraCC> tmpEntityList = new TList<TipoMuestraCC>();
			database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, _idTipoMuestraCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMuestraCC", tmpEntityList));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpEntityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMuestraCC", tmpEntityList));
			}
			finally
			{
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// A lookup by key must give at most one row. No rows returns null, and more than one
			// row is treated as a data error rather than choosing one.
			if (tmpEntityList.Count == 1)
			{
				return tmpEntityList[0];
			}
			else if (tmpEntityList.Count == 0)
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
		
        #region Custom Methods
        
           /// <summary>
        /// 	Fill a TList&lt;TipoMuestraCC&gt; From a DataReader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="rows"></param>
        /// <returns></returns>
        public static TList<TipoMuestraCC> Fill(IDataReader reader, TList<TipoMuestraCC> rows)
        {
	        // Custom fields are looked up once per fill, not once per row. Each one is read by its
	        // column name (Campo), so the procedure's result set must contain a column with that
	        // exact name, or GetOrdinal throws.
	        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMuestraCC));
            // List change events are switched off while rows are added and switched back on at the
            // end, so listeners are not notified once per row.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
            {
               
                TipoMuestraCC c = new TipoMuestraCC();
				// Entity events are suppressed while the fields are set, so loading a row does not
				// look like an edit.
				c.SuppressEntityEvents = true;
                // The fixed columns are read by position: column 0 must be the integer id and
                // column 1 the non-null string. A DBNull in either makes the cast throw.
                c.IdTipoMuestraCC = (System.Int32)reader[0];
                // The original key is set equal to the loaded key, which Update later sends as
                // @OriginalIdTipoMuestraCC to find the row.
                c.OriginalIdTipoMuestraCC = c.IdTipoMuestraCC;
                c.TipoMuestra = (System.String)reader[1];
				if(customFields != null)
				{
					foreach(LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}

                // AcceptChanges marks the freshly read entity as unchanged, so a later Save does
                // not write it back.
                c.AcceptChanges();
				c.SuppressEntityEvents = false;

                rows.Add(c);
            }
            rows.RaiseListChangedEvents = true;
            return rows;
        }
        
	
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoMuestraCC"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>Use mainly by the RefreshEntity method and and 'Load' methods.</remarks>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoMuestraCC entity)
		{
			// Only the next row is consumed. If the reader has no row, the entity is left exactly
			// as it was.
			if (!reader.Read()) return;
			
			entity.IdTipoMuestraCC = (System.Int32)reader[0];
			entity.OriginalIdTipoMuestraCC = (System.Int32)reader["IdTipoMuestraCC"];
			entity.TipoMuestra = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoMuestraCC"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>Use mainly by the 'Load' methods.</remarks>
		/// <param name="dataSet"><see cref="DataSet"/> instance to the <see cref="IDataReader"/> from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoMuestraCC entity)
		{
			// Only the first row of the first table is used. An empty table makes this indexer
			// throw before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoMuestraCC = (System.Int32)dataRow["IdTipoMuestraCC"];
			entity.OriginalIdTipoMuestraCC = (System.Int32)dataRow["IdTipoMuestraCC"];
			entity.TipoMuestra = (System.String)dataRow["TipoMuestra"];
			entity.AcceptChanges();
		}
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoMuestraCC"/> object.</param>
		/// <param name="deep">Boolean. True to deep load the child <see cref="IEntity"/> objects.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude an object graph for loading.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Property Types to Include or Exclude from Load.</param>
		/// <param name="innerList"><see cref="Hashtable"/> that is passed in for Deep Loading.</param>
		/// <remarks>The current <see cref="IEntity"/> object must have been loaded prior to this call.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMuestraCC entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{

			// A null entity is ignored rather than raising an error.
			if (entity == null)
			{
				return;
			}
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();			
			
			#region List<MuestraCalidad>
			// A collection is fetched only when it is still null, so a list that is already
			// loaded, including one with unsaved edits, is never replaced.
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList) 
				&& entity.MuestraCalidadCollection == null)
			{
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdTipoMuestraCC(transactionManager, entity.IdTipoMuestraCC);

				// Grandchildren are not loaded here. The child provider's DeepLoad is queued and
				// run after both collections have been fetched, and only when deep is true and the
				// collection has items.
				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
                    deepHandles.Add("MuestraCalidadCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<MuestraCalidad>) DataRepository.MuestraCalidadProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Muestra>
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList) 
				&& entity.MuestraCollection == null)
			{
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdTipoMuestraCC(transactionManager, entity.IdTipoMuestraCC);

				if (deep && entity.MuestraCollection.Count > 0)
				{
                    deepHandles.Add("MuestraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Muestra>) DataRepository.MuestraProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Call the Deep Load
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handle is invoked with its stored argument array, whose order must
				// match the DeepLoad signature it was cast to.
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		#region Find

		/// <summary>
		/// Find records in the database.
		///	If no records are found, an empty list is returned.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains the parameters to filter an Sql query. If null, all items are retruend.</param> 
		/// <param name="orderBy">Sort expression</param>
		/// <returns>A <see cref="TList&lt;TipoMuestraCC&gt;"/> instance.</returns>
		public override TList<TipoMuestraCC> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get parameters as an array
			SqlFilterParameterCollection parms = null;
			// A null filter becomes an empty parameter collection, so the dynamic procedure runs
			// with no conditions and returns every row.
			if(parameters == null)
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMuestraCC_Find_Dynamic", typeof(TipoMuestraCCColumn), parms, orderBy);

			// Each filter parameter is added under its own name with its own type, in collection
			// order, to match the statement built from the same collection.
			for(int i=0; i<parms.Count; i++)
			{
				SqlFilterParameter parm = parms[i];
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}

			TList<TipoMuestraCC> tmpEntityList = new TList<TipoMuestraCC>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpEntityList));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpEntityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpEntityList));
			}
			finally
			{
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			return tmpEntityList;	
		}
		
		#endregion
		#region BulkInsert

		/// <summary>
		/// Bulk Insert all TipoMuestraCC records.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoMuestraCC> entities)
		{
			SqlBulkCopy sbc = null;
			// An open transaction manager makes the copy run on that transaction's connection, so
			// it commits or rolls back with the caller's other work. Otherwise SqlBulkCopy opens
			// its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
        		SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
    			// CheckConstraints makes the server enforce table constraints during the copy.
    			// Without it, SqlBulkCopy skips them.
    			sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "TipoMuestraCC";
			
			DataTable dt = new DataTable();
			DataColumn dc;
			DataRow dr;
			
			dc = dt.Columns.Add("IdTipoMuestraCC", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("TipoMuestra", typeof(System.String));
			dc.AllowDBNull = false;
			
			// Only the two fixed columns are mapped. Custom fields are not bulk copied.
			sbc.ColumnMappings.Add("IdTipoMuestraCC", "IdTipoMuestraCC");
			sbc.ColumnMappings.Add("TipoMuestra", "TipoMuestra");
			
			foreach (TipoMuestraCC entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// ones in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					dr = dt.NewRow();
					dr["IdTipoMuestraCC"] = entity.IdTipoMuestraCC;
					dr["TipoMuestra"] = entity.TipoMuestra;
					dt.Rows.Add(dr);
				}
			}
			
			// If WriteToServer throws, the loop below never runs and the added entities keep their
			// Added state, so they can be sent again.
			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			
			foreach (TipoMuestraCC entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoMuestraCC = entity.IdTipoMuestraCC;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

        #region insert methods
        
        #region Insert

        /// <summary>
        /// Inserts a Obvobex.Altrix.Model.TipoMuestraCC object to the database using a Store Procedure (TipoMuestraCC_Insert)..
        /// </summary>
        /// <param name="TipoMuestraCC">The <see cref="Obvobex.Altrix.Model.TipoMuestraCC"/> object.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns true if operation succeeded.</returns>
        /// <remarks>
        /// After insert from the Data Source return../Store update the 
        /// <see cref="Obvobex.Altrix.Model.TipoMuestraCC"/>. 
        /// </remarks>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMuestraCC entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMuestraCC_Insert");

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

            // The id is passed in rather than generated, so the caller must set a unique
            // IdTipoMuestraCC before inserting.
            database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, entity.IdTipoMuestraCC);
            database.AddInParameter(commandWrapper, "@TipoMuestra", DbType.String, entity.TipoMuestra);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMuestraCC));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{               
					// Each custom field becomes a parameter named "@" plus its column name, with
					// its type taken from IdCampoSource. The insert procedure must accept every
					// one of them.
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

            // The original key is updated only after the command runs, so a later Update finds the
            // row under the id that was just inserted.
            entity.OriginalIdTipoMuestraCC = entity.IdTipoMuestraCC;
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

            // The result is true when the command reports any affected rows and false when it
            // reports zero.
            return Convert.ToBoolean(results);
        }
        
        
        #endregion
        
        #endregion
        
        #region Update Methods

        #region Update

        /// <summary>
        /// Update records to the database using a Store Procedure (TipoMuestraCC_Update)..
        /// </summary>
        /// <param name="TipoMuestraCC">The <see cref="Obvobex.Altrix.Model.TipoMuestraCC"/> object to update.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns true if operation succeeded.</returns>
        /// <remarks>
        /// This method updates recods in the DataSource based on the Primary Key.
        /// </remarks>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMuestraCC entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMuestraCC_Update");

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

            database.AddInParameter(commandWrapper, "@IdTipoMuestraCC", DbType.Int32, entity.IdTipoMuestraCC);
            // Sending both the original and the current id lets the procedure find the row by its
            // old key while writing a new one, so the key itself can change.
            database.AddInParameter(commandWrapper, "@OriginalIdTipoMuestraCC", DbType.Int32, entity.OriginalIdTipoMuestraCC);
            database.AddInParameter(commandWrapper, "@TipoMuestra", DbType.String, entity.TipoMuestra);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMuestraCC));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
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

            // After the update the new id becomes the original, so the next update looks the row
            // up under the key it now has.
            entity.OriginalIdTipoMuestraCC = entity.IdTipoMuestraCC;

            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
            return Convert.ToBoolean(results);
        }
        #endregion
        
        #endregion
		
		#region DeepSave Methods

		/// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoMuestraCC object with criteria based of the child 
        /// property collections only N Level Down 
        /// </summary>
        /// <param name="Obvobex.Altrix.Model.TipoMuestraCC"><see cref="Obvobex.Altrix.Model.TipoMuestraCC"/> instance</param>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to Include/Exclude an object graph for Saving.</param>
        /// <param name="childTypes"><see cref="Type"/> Array of Property Types to Include or Exclude from Save.</param>
		/// <param name="innerList"><see cref="Tlist"/> that is passed in for deep loading.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMuestraCC entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
			if (entity == null)
			{
				return false;
			}
			
			// A parent that is not deleted is saved before its children, so that on insert the
			// children can take its id below.
			if ( !entity.IsDeleted)
			{
				// If the parent fails to save, no child is touched.
				if(Save(transactionManager, entity) == null){
					return false;
				}
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();			
			
			#region List<MuestraCalidad>
			
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList))
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(MuestraCalidad child in entity.MuestraCalidadCollection)
				{	
					// A child that holds its own parent reference takes the id from that
					// reference. Otherwise it takes this entity's id.
					if(child.IdTipoMuestraCCSource != null)
					{
						child.IdTipoMuestraCC = child.IdTipoMuestraCCSource.IdTipoMuestraCC;
					}
					else
					{
						child.IdTipoMuestraCC = entity.IdTipoMuestraCC;
					}

				}
				
				// A child collection with no items but with pending deletions is still saved, so
				// those deletions reach the database.
				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0)
				{
					 deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<MuestraCalidad>) DataRepository.MuestraCalidadProvider.DeepSave,
						new object[] {transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList}
					));
				}	
			}
			#endregion 
			
			#region List<Muestra>
			
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList))
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Muestra child in entity.MuestraCollection)
				{	
					if(child.IdTipoMuestraCCSource != null)
					{
						child.IdTipoMuestraCC = child.IdTipoMuestraCCSource.IdTipoMuestraCC;
					}
					else
					{
						child.IdTipoMuestraCC = entity.IdTipoMuestraCC;
					}

				}
				
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					 deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Muestra>) DataRepository.MuestraProvider.DeepSave,
						new object[] {transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList}
					));
				}	
			}
			#endregion 
			
			
			
			// Call Deep Save
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			
			// A deleted parent is saved last, after the children have been handled.
			if (entity.IsDeleted)
			{
				if(Save(transactionManager, entity) == null){
					return false;
				}
			}
			
			deepHandles = null;
						
			return true;
        }
		#endregion
		#endregion
	} // End Class

	#region TipoMuestraCCFilterBuilder
	
	[CLSCompliant(true)]
	public class TipoMuestraCCFilterBuilder : SqlFilterBuilder<TipoMuestraCCColumn>
	{
		#region Constructors
		
		public TipoMuestraCCFilterBuilder() : base() { }
		public TipoMuestraCCFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		public TipoMuestraCCFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		#endregion Constructors
		
	} // End Filter Class
	#endregion TipoMuestraCCFilterBuilder
	
	#region TipoMuestraCCParameterBuilder
	
	[CLSCompliant(true)]
	public class TipoMuestraCCParameterBuilder : ParameterizedSqlFilterBuilder<TipoMuestraCCColumn>
	{
		#region Constructors
		
		public TipoMuestraCCParameterBuilder() : base() { }
		public TipoMuestraCCParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		public TipoMuestraCCParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		#endregion Constructors
		
	} // End Parameter Class
	#endregion TipoMuestraCCParameterBuilder


} // End namespace


namespace Obvobex.Altrix.Data.Bases
{
	#region ClasificacionClienteProviderBase

    /// <summary>
	/// This class is the base class for any <see cref="ClasificacionClienteProviderBase"/> implementation.
	/// It exposes predefined formatted SET / SELECT / Getter / Finder methods.
	/// Use this class only for architecture purpose. Prefer to use <see cref="ClasificacionClienteProviderBase"/> that is more near tiers implementation."
	///</summary>
	public class ClasificacionClienteProviderBase : ClasificacionClienteProviderBaseCore
	{	
		public ClasificacionClienteProviderBase(string connectionString) : base (connectionString)
		{ 
		}
    }
    #endregion

} // end namespace
