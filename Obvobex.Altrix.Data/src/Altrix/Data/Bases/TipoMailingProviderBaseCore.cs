using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the Data Access Logic Component base class for working with <see cref="TipoMailing"/> objects.
	/// This is a base class that provides <i>basic</i> CRUD functionality (i.e. no custom business rules)
	///	that working directly with a database (typically through stored procedures).
	/// </summary>
	public class TipoMailingProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoMailing, Obvobex.Altrix.Model.TipoMailingKey>
	{
		#region Declarations
	
		/// <summary>
		/// Only the connection string is kept; every call opens its own SqlDatabase from it, so
		/// changing it affects later calls only.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Constructors

		/// <summary> 
		/// Initializes a new instance of the <see cref="T:TipoMailingProviderBaseCore"/> class.
		/// </summary>
		/// <remarks>use this constructor when using EnterpriseLibrary.</remarks>
        public TipoMailingProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion
		
		#region Properties
	
		
		/// <summary>
		///		Gets or sets the ConnectionString used by the TipoMailingProvider.
		/// </summary>
		/// <value>A string that contains all the necessary data to connect to the database.</value>
		public string ConnectionString 
		{
			get { return _connectionString; }
			// No validation here; a null or bad value surfaces only when the next command is
			// built.
			set { _connectionString = value; }
		}
		
		
		#endregion
		
		#region IEntityProvider Members

		#region GET Methods
		
		/// <summary>
		///  Select all the rows.
		/// </summary>
		/// <returns>TList containing all of the records of the database table.</returns>
		public override TList<TipoMailing> GetAll(TransactionManager transactionManager)
		{

			// Without a transaction manager the read runs on its own connection; with one, it
			// joins that transaction's connection.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoMailing_Get_List");
			
			IDataReader reader = null;
			TList<TipoMailing> rows = new TList<TipoMailing>();
			
			try
			{
				// The requesting event fires before execution, so handlers see the command while
				// it can still be changed.
				OnDataRequesting(new CommandEventArgs(cmd,"GetAll", rows));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, cmd );
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd,"GetAll", rows));
			}
			finally
			{
				// Closing the reader in finally releases the connection even if Fill throws on a
				// bad cast or a missing custom column.
				if (reader !=  null) { reader.Close();}
				cmd = null;
			}
			
			return rows;
		} 
		#endregion
		
		#region DELETE Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMailingKey key)
		{
			// The key object is reduced to its single Int32 column; a null key throws here before
			// any database work.
			return Delete( transactionManager, key.IdTipoMailing );
		} 
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTipoMailing">Desc: IdTipoMailing Primary Key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idTipoMailing)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idTipoMailing);
		}
		
		
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTipoMailing">Desc: IdTipoMailing Primary Key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoMailing)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoMailing_Delete");
			
			database.AddInParameter(cmd, "@IdTipoMailing", DbType.Int32, _idTipoMailing);
			
			OnDataRequesting(new CommandEventArgs(cmd,"Delete"));
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			OnDataRequested(new CommandEventArgs(cmd,"Delete"));
			// Zero affected rows means no row had that id; the result is false rather than an
			// exception.
			if ( results == 0)
			{
				return false;
			}
			
			cmd = null;
			// Any nonzero count, including more than one row, converts to true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetBy Methods
		
		/// <summary>
		///	This method is a "paramaterized GET" for 'TipoMailing' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the TipoMailing record to fetch.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TipoMailing"/> class object.</returns>
		public override Obvobex.Altrix.Model.TipoMailing Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMailingKey key)
		{
			return GetByIdTipoMailing(transactionManager, key.IdTipoMailing );
		}

		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index: PK_TipoMailing. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoMailing">Desc: IdTipoMailing Primary Key</param>
		/// <returns cref="TipoMailing"/> class object.</returns>
		public Obvobex.Altrix.Model.TipoMailing GetByIdTipoMailing(TransactionManager transactionManager, System.Int32 _idTipoMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoMailing_GetByIdTipoMailing");
			TList<TipoMailing> rows = new TList<TipoMailing>();
			database.AddInParameter(cmd, "@IdTipoMailing", DbType.Int32, _idTipoMailing);

			OnDataRequesting(new CommandEventArgs(cmd,"GetByIdTipoMailing", rows));
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd,"GetByIdTipoMailing", rows));
			}
			finally
			{
				if (reader !=  null) { reader.Close();}
				cmd = null;
			}
			// The lookup is by primary key, so more than one row breaks that rule and throws; zero
			// rows gives null.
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

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TipoMailing&gt; From a SQL Data Base
		/// </summary>
		/// <param name="reader">A data-driven data stream</param>
		/// <param name="rows">The results are returned as a list of TipoMailing objects.</param>
		public static TList<TipoMailing> Fill(IDataReader reader, TList<TipoMailing> rows)
		{
			// Custom fields are fetched once per Fill, not per row; each named field must exist as
			// a column in the result or GetOrdinal throws.
			TList<LineaTabla> _customEntityFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMailing));
			
		    // disable entity events firing, objects will not be in an initial state until AcceptChanges() is called
		    rows.RaiseListChangedEvents = false;
	
			// Entity events stay suppressed while a row is populated so loading values is not seen
			// as user edits.
			while (reader.Read())
			{
				TipoMailing c = new TipoMailing();
				c.SuppressEntityEvents = true;
				// Fixed ordinals assume column 0 is IdTipoMailing and column 1 is TipoMailing; the
				// casts throw on DBNull.
				c.IdTipoMailing = (int)reader[0];
				// The original id records the value as read, so a later Update can find the row
				// even if the id is changed.
				c.OriginalIdTipoMailing = c.IdTipoMailing;
				c.TipoMailing = (string)reader[1];
				
				if ( _customEntityFields != null)
				{
					foreach (LineaTabla customProperty in _customEntityFields)
					{
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}

				// AcceptChanges marks the freshly read row as unchanged, so a following Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
                rows.Add(c);
			}

		    // List events are restored after the whole batch, so listeners get no notification per
		    // added row.
		    rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoMailing"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> <see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity">The <see cref="TipoMailing"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoMailing entity)
		{
			// With no row the entity is left untouched and keeps its current state.
			if (!reader.Read())
				return;
				
			entity.IdTipoMailing = (int)reader[0];
			entity.OriginalIdTipoMailing = (int)reader["IdTipoMailing"];
			entity.TipoMailing = (string)reader[1];
			
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TipoMailing"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> <see cref="DataSet"/> to load data from.</param>
		/// <param name="entity">The <see cref="TipoMailing"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoMailing entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoMailing = (int)dataRow["IdTipoMailing"];
			entity.OriginalIdTipoMailing = (int)dataRow["IdTipoMailing"];
			entity.TipoMailing = (string)dataRow["TipoMailing"];
			
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep 
		/// </summary>
		/// <remarks>
		/// This Method deep loads with the TransactionManager as null.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TipoMailing object.</param>
		/// <param name="deep">Boolean. true if we are to deep save, otherwise false.</param>
		/// <param name="deepLoadType">Type. The type of deep load.</param>
		/// <param name="childTypes">Type. The type of deep load.</param>
		/// <param name="innerList">DeepSession. The deep session.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMailing entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than reported.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region MailingCollection
			// CanDeepLoad consults the session so the same collection is not loaded twice, which
			// would recurse on cyclic graphs.
			if (CanDeepLoad(entity, "List<Mailing>|MailingCollection", deepLoadType, innerList))
			{
				entity.MailingCollection = DataRepository.MailingProvider.GetByIdTipoMailing(transactionManager, entity.IdTipoMailing);
				// Child deep loads are queued and run only after this level is assigned, and only
				// when there are children to descend into.
				if (deep && entity.MailingCollection.Count > 0)
				{
					deepHandles.Add("MailingCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Mailing>) DataRepository.MailingProvider.DeepLoad, new object[] { transactionManager, entity.MailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Call the different DeepLoad handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handle gets its argument array spread as separate parameters, in the
				// order the delegate declares them.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
            deepHandles = null;
		}
		#endregion 
		
		#region Find

		/// <summary>
		/// Find rows in the datasource that match the parameters using a dynamic stored procedure
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The criteria that rows must match.</param>
		/// <param name="orderBy">The sort criteria. For example: "LastName Desc, Id" </param>
		/// <returns>The found rows. Returns an empty TList if none were found.</returns>
		public override TList<TipoMailing> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			
			// A null parameter collection means no conditions, so every row is returned in the
			// requested order.
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();

				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoMailing_Find_Dynamic", typeof(TipoMailingColumn), whereParameters, orderBy);
			
			// Parameters are added in collection order so their names match those placed into the
			// dynamic query.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter wp = whereParameters[i];
				database.AddInParameter(cmd, wp.Name, wp.DbType, wp.GetValue());
			}
			
			TList<TipoMailing> rows = new TList<TipoMailing>();	
			
			OnDataRequesting(new CommandEventArgs(cmd,"Find", rows));
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd,"Find", rows));
			}
			finally
			{
				if (reader !=  null) { reader.Close();}
				cmd = null;
			}
			return rows;
		}
		#endregion
		#region BulkInsert
		/// <summary>
		/// Bulk savings the specified entities.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities.</param>
		/// <returns></returns>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoMailing> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open falls back to a separate connection, outside
			// its transaction.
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
			
			// Timeout is in seconds: 360 allows six minutes per write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoMailing";
			
			DataTable table = new DataTable();
			DataColumn dc;
			
			// Both columns reject nulls, so an entity with a null TipoMailing fails when its row
			// is added, before anything is sent.
			dc = table.Columns.Add("IdTipoMailing", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("TipoMailing", typeof(System.String));
			dc.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdTipoMailing", "IdTipoMailing" );
			bulkCopy.ColumnMappings.Add("TipoMailing", "TipoMailing" );
    
			#region Create DataTable
			
			foreach(TipoMailing entity in entities)
			{	
				// Only added entities are copied; modified or deleted ones in the list are skipped
				// here.
				if (entity.EntityState == EntityState.Added) 
				{
					DataRow row = table.NewRow();
					
					row["IdTipoMailing"] = entity.IdTipoMailing;
					row["TipoMailing"] = entity.TipoMailing;
					
					table.Rows.Add(row);
				}
			}
			
			#endregion
		    
			// CheckConstraints makes the server enforce table constraints, which bulk copy skips
			// by default.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			                    
			
			// State is accepted only after the write succeeds; if it throws, the entities stay
			// Added and can be retried.
			foreach(TipoMailing entity in entities)
			{	
				if (entity.EntityState == EntityState.Added) 
				{
					entity.OriginalIdTipoMailing = entity.IdTipoMailing;
					entity.AcceptChanges();
				}
			}

		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	This method saves the fields of the 'TipoMailing'
		///	entity to the 'TipoMailing' table of the datasource. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Class object to save to the datasource.</param>
		/// <remarks>After saving to the datasource, the pimary key property of the parameter object is updated 
		/// if the entity is Identity or Auto Increment.
		/// This method call the _TipoMailing_Insert stored procedure.
		/// </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoMailing_Insert");
			
			OnDataRequesting(new CommandEventArgs(cmd,"Insert", entity));
			database.AddInParameter(cmd, "@IdTipoMailing", DbType.Int32, entity.IdTipoMailing);
			database.AddInParameter(cmd, "@TipoMailing", DbType.String, entity.TipoMailing);

			// Add custom fileds parameters
			TList<LineaTabla> _customEntityFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMailing));
			// Each custom field becomes a parameter named after its column, so the insert
			// procedure must declare a matching one.
			if ( _customEntityFields != null)
			{
			    foreach (LineaTabla customProperty in _customEntityFields)
				{
					database.AddInParameter(cmd, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The id is supplied by the caller, not generated, so the original id simply takes the
			// inserted value.
			entity.OriginalIdTipoMailing = entity.IdTipoMailing;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(cmd,"Insert", entity));
			// Any nonzero row count converts to true; zero gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Update an existing row in the datasource with the values of the <code>entity</code> paramemter. The PrimaryKeys must match with the current row.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Class object to save to the datasource.</param>    
		/// <returns>Returns true if the update was sucessful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoMailing_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd,"Update", entity));
			database.AddInParameter(cmd, "@IdTipoMailing", DbType.Int32, entity.IdTipoMailing);
			// The original id locates the row, so a changed primary key is written through in a
			// single update.
			database.AddInParameter(cmd, "@OriginalIdTipoMailing", DbType.Int32, entity.OriginalIdTipoMailing);
			database.AddInParameter(cmd, "@TipoMailing", DbType.String, entity.TipoMailing);

			// Add custom fileds parameters
			TList<LineaTabla> _customEntityFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMailing));
			if ( _customEntityFields != null)
			{
			    foreach (LineaTabla customProperty in _customEntityFields)
				{
					database.AddInParameter(cmd, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// After the update the new id becomes the original, so a second update targets the row
			// as it now stands.
			entity.OriginalIdTipoMailing = entity.IdTipoMailing;

			OnDataRequested(new CommandEventArgs(cmd,"Update", entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoMailing object with criteria based of the child 
		/// property collections only N Level Deep 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Boolean. true if we are to deep save, otherwise false.</returns>
		/// <param name="entity">Obvobex.Altrix.Model.TipoMailing object.</param>
		/// <param name="deepSaveType">Type. The type of deep save.</param>
		/// <param name="childTypes">Type. The type of deep load.</param>
		/// <param name="innerList">DeepSession. The deep session.</param>
		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMailing entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A live entity is saved before its children so a new parent exists before children
			// refer to it.
			if (entity.IsDeleted == false)
			{
				// This line will save the top level object
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region MailingCollection
			if (CanDeepSave(entity.MailingCollection, "List<Mailing>|MailingCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Mailing child in entity.MailingCollection)
				{
					// A child linked to its own parent object takes that object's id; otherwise it
					// takes this entity's id, which may be new from the insert above.
					if(child.IdTipoMailingSource != null)
					{
						child.IdTipoMailing = child.IdTipoMailingSource.IdTipoMailing;
					}
					else
					{
						child.IdTipoMailing = entity.IdTipoMailing;
					}

				}
				
				// A collection with only deletions still gets a handle, so removed children are
				// deleted too.
				if (entity.MailingCollection.Count > 0 || entity.MailingCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MailingCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Mailing>) DataRepository.MailingProvider.DeepSave,
						new object[] { transactionManager, entity.MailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			
			// Call the different DeepSave handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run after the parent has been inserted and before a deleted parent is removed.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
			// Save top level object in order to guarantee insert,
			// the case where the entity does not exist in the db but 
			// one or more child nodes do, causing integrity errors.
			if (entity.IsDeleted == true)
			{
				// A deleted parent is removed here, after the child handles have run above.
				Save(transactionManager, entity);
			}
			
			// The result is true whenever the entity is not null; the outcome of each save is not
			// reflected.
			return true;
		}
		#endregion	
		#endregion
	} // end class
	
} // end namespace
