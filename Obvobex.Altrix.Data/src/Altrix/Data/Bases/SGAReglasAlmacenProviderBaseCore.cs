using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAReglasAlmacenProviderBase"/> implementation.
	/// It exposes methods to reterive and change data. It works on a one to one basis with a database.
	/// This means there is a method for each stored procedure on the database.
	///</summary>
	public class SGAReglasAlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAReglasAlmacen, Obvobex.Altrix.Model.SGAReglasAlmacenKey>
	{
		#region Constructors
		/// <summary>
		/// Every operation builds its SqlDatabase from this value when it runs, so changing
		/// ConnectionString affects later calls only.
		/// </summary>
		string _connectionString = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="SGAReglasAlmacenProviderBaseCore"/> class.
		/// </summary>
		public SGAReglasAlmacenProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		public string ConnectionString 
		{
			get 
			{
				return _connectionString;
			}
			set 
			{
				_connectionString = value;
			}
		}

		#endregion Constructors


		#region Get Methods

		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAReglasAlmacen objects.</returns>
		public override TList<SGAReglasAlmacen> GetAll(TransactionManager transactionManager)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);	
			using ( DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_Get_List"))
			{
				IDataReader reader = null;
                TList<SGAReglasAlmacen> sGAReglasAlmacenCollection  = new TList<SGAReglasAlmacen>();
			
				try
				{
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", sGAReglasAlmacenCollection));
					
					if (transactionManager != null) 
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, sGAReglasAlmacenCollection);
					
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", sGAReglasAlmacenCollection));
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
				}
				  
				 return sGAReglasAlmacenCollection;
			}}
        
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasAlmacenKey key)
		{
			return Delete(transactionManager, key.IdRegla, key.IdSysAlmacen);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idRegla">. Primary Key.</param>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idRegla, int _idSysAlmacen)
		{
			return Delete(null, _idRegla, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRegla">. Primary Key.</param>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idRegla, int _idSysAlmacen)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);	
			using (DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_Delete"))
			{
				
				database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, _idRegla);
				database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				int results  = 0;
				if (transactionManager != null) 
				{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				}
				else
				{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"  ));
				
				// Zero affected rows, meaning no row had that key, returns false; any non-zero
				// count converts to true.
				if (results == 0)
				{
					return false;
				}
				
				
				 return Convert.ToBoolean(results);
			}}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAReglasAlmacen_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAReglasAlmacen objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglasAlmacen> GetByIdSysAlmacen(int _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAReglasAlmacen_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGAReglasAlmacen objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglasAlmacen> GetByIdSysAlmacen(TransactionManager transactionManager, int _idSysAlmacen)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);	
			using (DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_GetByIdSysAlmacen"))
			{
			    Obvobex.Altrix.Model.TList<SGAReglasAlmacen> sGAReglasAlmacenCollection  = new Obvobex.Altrix.Model.TList<SGAReglasAlmacen>();
				
				database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", sGAReglasAlmacenCollection));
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
					
					Fill(reader, sGAReglasAlmacenCollection);
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", sGAReglasAlmacenCollection));
				
				return sGAReglasAlmacenCollection;
			}}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAReglasAlmacen_IdRegla_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idRegla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAReglasAlmacen objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglasAlmacen> GetByIdRegla(long _idRegla)
		{
			return GetByIdRegla(null, _idRegla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAReglasAlmacen_IdRegla_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idRegla"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGAReglasAlmacen objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglasAlmacen> GetByIdRegla(TransactionManager transactionManager, long _idRegla)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);	
			using (DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_GetByIdRegla"))
			{
			    Obvobex.Altrix.Model.TList<SGAReglasAlmacen> sGAReglasAlmacenCollection  = new Obvobex.Altrix.Model.TList<SGAReglasAlmacen>();
				
				database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, _idRegla);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegla", sGAReglasAlmacenCollection));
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
					
					Fill(reader, sGAReglasAlmacenCollection);
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegla", sGAReglasAlmacenCollection));
				
				return sGAReglasAlmacenCollection;
			}}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SGAReglasAlmacen Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasAlmacenKey key)
		{
			return GetByIdReglaIdSysAlmacen(transactionManager, key.IdRegla, key.IdSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRegla"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.SGAReglasAlmacen GetByIdReglaIdSysAlmacen(TransactionManager transactionManager, long _idRegla, int _idSysAlmacen)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);	
			using (DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_GetByIdReglaIdSysAlmacen"))
			{
			    Obvobex.Altrix.Model.TList<SGAReglasAlmacen> sGAReglasAlmacenCollection  = new Obvobex.Altrix.Model.TList<SGAReglasAlmacen>();
				
				database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, _idRegla);
				database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReglaIdSysAlmacen", sGAReglasAlmacenCollection));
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
					
					Fill(reader, sGAReglasAlmacenCollection);
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReglaIdSysAlmacen", sGAReglasAlmacenCollection));
				if (sGAReglasAlmacenCollection.Count == 1)
				{
					return sGAReglasAlmacenCollection[0];
				}
				else if (sGAReglasAlmacenCollection.Count == 0)
				{
					// No matching row yields null rather than an exception; callers must check for
					// it.
					return null;
				}
				else
				{ 
					// More than one row for a full primary key means the key is not unique in the
					// data, so this is reported as an error instead of picking a row.
					throw new DataException("Cannot find the unique instance of the class.");
				}	
			}}
				
		#endregion
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;SGAReglasAlmacen&gt; From a Datareader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">Supplied IList&lt;SGAReglasAlmacen&gt;.</param>
		/// <returns> Returns a typed collection of Obvobex.Altrix.Model.SGAReglasAlmacen objects.</returns>
		public static TList<SGAReglasAlmacen> Fill(IDataReader reader, TList<SGAReglasAlmacen> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAReglasAlmacen));
			// List-changed notifications are switched off while rows are added so bound listeners
			// see one change at the end rather than one per row; they are switched back on only
			// after the loop, so an exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.SGAReglasAlmacen c = new Obvobex.Altrix.Model.SGAReglasAlmacen();
				// Entity events are suppressed while properties are set from the reader and
				// restored before the entity is added to the list.
				c.SuppressEntityEvents = true;
				// Column enum values are one-based, so one is subtracted to get the reader
				// ordinal; for example, if IdRegla is 1 in the enum it is read from ordinal 0.
				c.IdRegla = (System.Int64)reader[((int)SGAReglasAlmacenColumn.IdRegla - 1)];
				// Original key values are captured so a later Update can locate the row by its old
				// key even after IdRegla or IdSysAlmacen is changed.
				c.OriginalIdRegla = c.IdRegla;
				c.IdSysAlmacen = (System.Int32)reader[((int)SGAReglasAlmacenColumn.IdSysAlmacen - 1)];
				c.OriginalIdSysAlmacen = c.IdSysAlmacen;
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Each custom field is read by column name, so the result set must contain
						// a column for every configured custom field or GetOrdinal throws.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so it is not treated
				// as new or modified by a later Save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAReglasAlmacen"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SGAReglasAlmacen entity)
		{
			// An empty reader leaves the entity untouched.
			if (!reader.Read())
				return;
			entity.IdRegla = (System.Int64)reader[((int)SGAReglasAlmacenColumn.IdRegla - 1)];
			entity.OriginalIdRegla = (System.Int64)reader["IdRegla"];
			entity.IdSysAlmacen = (System.Int32)reader[((int)SGAReglasAlmacenColumn.IdSysAlmacen - 1)];
			entity.OriginalIdSysAlmacen = (System.Int32)reader["IdSysAlmacen"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAReglasAlmacen"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SGAReglasAlmacen entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRegla = (System.Int64)dataRow["IdRegla"];
			entity.OriginalIdRegla = (System.Int64)dataRow["IdRegla"];
			entity.IdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			entity.OriginalIdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the Child Collections and Child Associations with this object.
		/// <para>
		/// Deep Loading with filtering is useful when you need to Load all the Child objects into memory
		/// but don't want to bring back the GrandChild objects that could be very large in size 
		/// with a filter to work only withambigious data or 
		/// to load a subset of the Child Collections.
		/// </para>
		/// <note type="caution">
		/// Use the DeepLoad feature wisely, it can load an entire database into memory if setup incorrectly.
		/// </note>
		/// <para>
		/// This DeepLoad implementation will enable you to set an filter on the child collections you 
		/// do not wish to load.
		/// For example, this will load the Customer, but exclude the Orders Property from loading.
		///		<code>
		///			DataRepository.CustomerProvider.DeepLoad(transactionManager, myCustomer, true, DeepLoadType.IncludeChildren, typeof(TList&lt;Order&gt;)); <br></br>
		///		</code>
		/// But will deep load the other child properties, in this case Addresses, and all it's descendents, etc.
		///		<code>
		///			public enum CustomerChildren<br></br>
		///			{<br></br>
		///			&#160;&#160;&#160;&#160;Orders,<br></br>
		///			&#160;&#160;&#160;&#160;Addresses<br></br>
		///			}
		///		</code>
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">Enterprise Library Transaction</param>
		/// <param name="entity">Entity to deep load</param>
		/// <param name="deep"><see cref="Boolean"/> True to recursively load object graph. </param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to either INLCUDE or EXCLUDE the Type collection.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasAlmacen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdSysAlmacenSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// The related warehouse is only fetched when not already set, so an existing
				// in-memory reference is kept.
				entity.IdSysAlmacenSource = 	DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set while the related warehouse is deep loaded and cleared
					// afterwards.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
				  	innerList.SkipChildren = false;
				}
			}

			#endregion IdSysAlmacenSource
			
			#region IdReglaSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "SGAReglas|IdReglaSource", deepLoadType, innerList) && entity.IdReglaSource == null)
			{
				entity.IdReglaSource = 	DataRepository.SGAReglasProvider.GetByIdRegla(transactionManager, entity.IdRegla);
				if (deep && entity.IdReglaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGAReglasProvider.DeepLoad(transactionManager, entity.IdReglaSource, deep, deepLoadType, childTypes, innerList);
				  	innerList.SkipChildren = false;
				}
			}

			#endregion IdReglaSource
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			


			// No handlers are registered for this entity, so this returns before the invoke loop.
			if (deepHandles.Count == 0) return;

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}

		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets an IList with rows from the DataSource based on the Filter, OrderBy, and paging parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query parameters based on a filter.<see cref="SqlFilterParameterCollection"/></param>
		/// <param name="orderBy">Column (field) name to sort by. You can also specifiy ASC and DESC.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAReglasAlmacen objects.</returns>
		public override Obvobex.Altrix.Model.TList<SGAReglasAlmacen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            SqlFilterParameterCollection sqlParams = null;
            // A null filter becomes an empty parameter collection, so the dynamic find runs
            // without filter parameters.
            if (parameters == null)
            {
                sqlParams = new SqlFilterParameterCollection();
            }
            else
            {
			    sqlParams = parameters.GetParameters();
            }

			SqlDatabase database = new SqlDatabase(_connectionString);
			using ( DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_Find_Dynamic", typeof(Obvobex.Altrix.Model.SGAReglasAlmacenColumn), sqlParams, orderBy))
			{
                for (int i = 0; i < sqlParams.Count; i++)
                {
                   SqlFilterParameter par = sqlParams[i];
                   // Each filter parameter is added under the name the filter produced, so names
                   // must match those used in the generated command.
                   database.AddInParameter(commandWrapper, par.Name, par.DbType, par.GetValue());
                }

				
				Obvobex.Altrix.Model.TList<SGAReglasAlmacen> sGAReglasAlmacenCollection = new Obvobex.Altrix.Model.TList<SGAReglasAlmacen>();
	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", sGAReglasAlmacenCollection));
				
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
											
					Fill(reader, sGAReglasAlmacenCollection);
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
				}
				
				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", sGAReglasAlmacenCollection));
				
				 return sGAReglasAlmacenCollection;
			}}

		#endregion

        #region Custom Methods
        
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SGAReglasAlmacen object using a bulk copy approach.
		/// This is much faster when inserting a lot of objects in a brief amount of time.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Obvobex.Altrix.Model.SGAReglasAlmacen objects to be inserted.</param>
		/// <remarks>Call this method to save a list of entities to the datasource.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.SGAReglasAlmacen> entities)
		{
		    System.Data.SqlClient.SqlBulkCopy bc;
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				// Inside an open transaction the bulk copy must share its connection and
				// transaction, otherwise it would run outside it and could not be rolled back with
				// it.
				bc = new System.Data.SqlClient.SqlBulkCopy(transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction);
			}
			else
			{
				// With no open transaction the bulk copy opens its own connection from the
				// connection string and commits independently.
				bc = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}

			// BulkCopyTimeout is in seconds, so 360 allows six minutes for the whole write.
			bc.BulkCopyTimeout = 360;

			bc.DestinationTableName = "SGAReglasAlmacen";
			DataTable dt = new DataTable();
				DataColumn c; 
				c = new DataColumn("IdRegla", typeof(System.Int64)); c.AllowDBNull = false; dt.Columns.Add(c);		
				c = new DataColumn("IdSysAlmacen", typeof(System.Int32)); c.AllowDBNull = false; dt.Columns.Add(c);		
				bc.ColumnMappings.Add("IdRegla", "IdRegla");
				bc.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");

			foreach( SGAReglasAlmacen entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged
				// entities in the list are skipped and never written by this method.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dt.NewRow();
				row["IdRegla"] = entity.IdRegla;
				row["IdSysAlmacen"] = entity.IdSysAlmacen;
				dt.Rows.Add(row);
			}
			// All rows go in one WriteToServer call; CheckConstraints makes the server enforce
			// table constraints during the copy.
			try
			{
				bc.WriteToServer(dt);
			}
			finally
			{
				bc.Close();
			}
			
			// Entities are marked unchanged only after the write returns, so a failed copy leaves
			// them in the Added state.
			foreach ( SGAReglasAlmacen entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRegla = entity.IdRegla;
					entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SGAReglasAlmacen object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAReglasAlmacen object to be inserted.</param>
		/// <remarks>Insert a new row in the connecting table.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasAlmacen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			using (DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_Insert"))
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		 
				database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, entity.IdRegla);
				database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAReglasAlmacen));
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Each custom field becomes a parameter named after its field with the
						// same "@" prefix, so the stored procedure must declare a matching
						// parameter.
						database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo] );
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
				// After the insert the current key becomes the original key, so a following Update
				// addresses the row just written.
				entity.OriginalIdRegla = entity.IdRegla;
				entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
				entity.AcceptChanges();
				OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				return Convert.ToBoolean(results);
			}
		}
		
		#endregion

		#region Update Methods
		
        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The entity.</param>
        /// <remarks>Update an existing row in the connecting table.</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasAlmacen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			using (DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglasAlmacen_Update"))
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, entity.IdRegla);
				// Both the original and current key values are passed so the procedure can find
				// the row by its old key and change the key columns.
				database.AddInParameter(commandWrapper, "@OriginalIdRegla", DbType.Int64, entity.OriginalIdRegla);
				database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
				database.AddInParameter(commandWrapper, "@OriginalIdSysAlmacen", DbType.Int32, entity.OriginalIdSysAlmacen);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAReglasAlmacen));
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo] );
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
				// Original keys are moved to the new values even when no row was affected, since
				// the result is not checked before this point.
				entity.OriginalIdRegla = entity.IdRegla;
				entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
				OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
				entity.AcceptChanges();
				return Convert.ToBoolean(results);
			}
		}
			
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SGAReglasAlmacen object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAReglasAlmacen object to save.</param>
		/// <remarks>
		/// Please note that the the Deep Save only works one unique object at a time as apposed to the Deep Loads
		/// that work on a collection of objects.
		/// </remarks>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects.</param>
		/// <returns>Returns true if succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasAlmacen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region IdSysAlmacenSource
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				// The related warehouse is saved first and its key copied back, so the link row is
				// written with the parent's key.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdReglaSource
			if (CanDeepSave(entity, "SGAReglas|IdReglaSource", deepSaveType, innerList) && entity.IdReglaSource != null)
			{
				DataRepository.SGAReglasProvider.Save(transactionManager, entity.IdReglaSource);
				// The rule key is copied from the saved rule for the same reason, keeping the link
				// consistent with its parent.
				entity.IdRegla = entity.IdReglaSource.IdRegla;
			}
			#endregion 
			
			// A row that is not deleted is saved before the deferred handlers run, so they see it
			// already stored.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			#region Fire Deep Save Events
			
			//used to hold DeepSave method delegates and fire after all the local children have been save.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();




			// call the delegates that are waiting for the parent to finish saving
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			#endregion

			// A deleted row is removed only after the handlers run, so dependent work happens
			// before the row disappears.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}
		
		#endregion
	} // end class
	
	#region SGAReglasAlmacenFilterBuilder
	
	/// <summary>
	/// Builds filter expressions over the SGAReglasAlmacen columns for use with Find.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAReglasAlmacenFilterBuilder : SqlFilterBuilder<SGAReglasAlmacenColumn>
	{
	#region Constructors
	
		public SGAReglasAlmacenFilterBuilder() : base() { }

		public SGAReglasAlmacenFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public SGAReglasAlmacenFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
	#endregion
	}
	
	#endregion	
	
	#region SGAReglasAlmacenParameterBuilder
	
	/// <summary>
	/// Builds parameterized filters over the SGAReglasAlmacen columns, producing parameters that
	/// Find adds to the command.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAReglasAlmacenParameterBuilder : ParameterizedSqlFilterBuilder<SGAReglasAlmacenColumn>
	{
	#region Constructors
	
		public SGAReglasAlmacenParameterBuilder() : base() { }

		public SGAReglasAlmacenParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public SGAReglasAlmacenParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
	#endregion
	}
	
	#endregion	
	
} // end namespace
