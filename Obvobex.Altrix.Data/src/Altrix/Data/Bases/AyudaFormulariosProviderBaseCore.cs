#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for providers.
	///</summary>	
	public class AyudaFormulariosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AyudaFormularios, Obvobex.Altrix.Model.AyudaFormulariosKey>
	{
		#region Private Members
		/// <summary>
		/// Each operation builds a fresh SqlDatabase from this value, so a change made through the
		/// property affects only operations that start after it.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion

		///<summary>
		/// Gets all rows from the data store.
		///</summary>
		///<returns></returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> GetAll(TransactionManager transactionManager)
		{	
		
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios>();
			try
			{
				// Fire event
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));				
				// Execute the sql command
				if (transactionManager != null) 
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(db, cmd);
				
				// Read all records into a collection
				Fill(reader, rows);
				// Fire 'loaded' event
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));

			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();
				
				// Dispose of the command object to ensure that proper clean up occurs
				cmd = null;
			}
			
			// return collection of type Obvobex.Altrix.Model.AyudaFormularios
			return rows;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AyudaFormulariosKey key)
		{
			return Delete(transactionManager, key.IdAyuda);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
				/// <param name="_idAyuda">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idAyuda)
		{
			return Delete(null, _idAyuda);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
				/// <param name="_idAyuda">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idAyuda)
		{
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_Delete");

			db.AddInParameter(cmd, "@IdAyuda", DbType.Int32, _idAyuda);

			// Fire event
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			// Execute the command with a transaction
			if (transactionManager != null) 
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(db, cmd);
			
			// Fire event
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
							
			// Dispose of the command object to ensure that proper clean up occurs
			cmd = null;
				
			// Zero affected rows reports failure, so a key that matches no row returns false
			// rather than throwing.
			if (results == 0)
			{
				return false;
			}
			// Any non-zero count converts to true, so a procedure that deleted several rows still
			// reports a single success.
			return Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="_idFormulario"> A <c>System.String</c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AyudaFormularios objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> GetByIdFormulario(System.String _idFormulario)
		{
			return GetByIdFormulario(null, _idFormulario);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormulario"> A <c>System.String</c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AyudaFormularios objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> GetByIdFormulario(TransactionManager transactionManager, System.String _idFormulario)
		{
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_GetByIdFormulario");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios>();
			db.AddInParameter(cmd, "@IdFormulario", DbType.String, _idFormulario);
			// Fire event
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdFormulario", rows));
			IDataReader reader =null;
			try
			{
				// Execute command
				if (transactionManager != null) 
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(db, cmd);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdFormulario", rows));

			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();

				// Dispose of the command object to ensure that proper clean up occurs
				cmd = null;
			}
			// return collection of type Obvobex.Altrix.Model.AyudaFormularios
			return rows;
		}
		
		/// <summary>
		/// Gets a row from the datasource using the primary key parameters       
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AyudaFormularios Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AyudaFormulariosKey key)
		{
			return GetByIdAyuda(transactionManager, key.IdAyuda);
		}
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAyuda"> A <c>System.Int32</c> instance.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.AyudaFormularios GetByIdAyuda(TransactionManager transactionManager, System.Int32 _idAyuda)
		{
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_GetByIdAyuda");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios>();
			db.AddInParameter(cmd, "@IdAyuda", DbType.Int32, _idAyuda);
			// Fire event
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdAyuda", rows));
			IDataReader reader =null;
			try
			{
				// Execute command
				if (transactionManager != null) 
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(db, cmd);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdAyuda", rows));

			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();

				// Dispose of the command object to ensure that proper clean up occurs
				cmd = null;
			}
			
			// More than one row for a primary key means the data store breaks uniqueness, so it
			// throws instead of choosing a row.
			if (rows.Count == 1)
			{
				// return single instance of type Obvobex.Altrix.Model.AyudaFormularios
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// A missing key yields null, not an exception, so callers must check the result.
				return null;
			}
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// Fill's a TList&lt;AyudaFormularios&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="TList&lt;AyudaFormularios&gt;"/> instance.</param>
		/// <returns>The Filled TList&lt;AyudaFormularios&gt;.</returns>
		public static TList<Obvobex.Altrix.Model.AyudaFormularios> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.AyudaFormularios> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AyudaFormularios));

			// turn off notification
			rows.RaiseListChangedEvents = false;
			
			// List change notifications are switched off before this loop. An exception thrown in
			// the loop leaves them off, because no finally block restores them.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.AyudaFormularios c = new Obvobex.Altrix.Model.AyudaFormularios();
				// Entity events stay suppressed while the fields are set, so loading is not
				// reported as an edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's result set must return IdAyuda,
				// TituloAyuda, DescripcionAyuda and IdFormulario in that order. The direct casts
				// throw on a DBNull in any of these columns.
				c.IdAyuda = (System.Int32)reader[0];
				// Recording the loaded key as the original key lets a later Update find the row
				// even if IdAyuda is changed in memory.
				c.OriginalIdAyuda = c.IdAyuda;
				c.TituloAyuda = (System.String)reader[1];
				c.DescripcionAyuda = (System.String)reader[2];
				c.IdFormulario = (System.String)reader[3];
				
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
					{
						// Every custom field must be present as a named column in the result set,
						// or GetOrdinal throws and the whole fill fails.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				
				// Accept changes 
				c.AcceptChanges();
				// Events are re-enabled only after AcceptChanges, so the entity enters the list as
				// unchanged.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			// turn on notification
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object to refresh.</param>
		static public void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AyudaFormularios entity)
		{
			// Consumes only one row from the reader; with no row the entity is left untouched and
			// keeps its pending changes.
			if (!reader.Read()) return;
			
			entity.IdAyuda = (System.Int32)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0,
			// so the result set must name its key column IdAyuda and also place it first.
			entity.OriginalIdAyuda = (int)reader["IdAyuda"];
			entity.TituloAyuda = (System.String)reader[1];
			entity.DescripcionAyuda = (System.String)reader[2];
			entity.IdFormulario = (System.String)reader[3];
			entity.AcceptChanges();
		}
				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object to refresh.</param>
		static public void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AyudaFormularios entity)
		{
			// Assumes at least one table with at least one row; an empty DataSet makes the indexer
			// throw rather than return quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdAyuda = (System.Int32)dataRow["IdAyuda"];
			entity.OriginalIdAyuda = (System.Int32)dataRow["IdAyuda"];
			entity.TituloAyuda = (System.String)dataRow["TituloAyuda"];
			entity.DescripcionAyuda = (System.String)dataRow["DescripcionAyuda"];
			entity.IdFormulario = (System.String)dataRow["IdFormulario"];
			entity.AcceptChanges();
		}
		#region DeepLoad Methods
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object.</param>
		/// <param name="deep">Boolean. Pass in true if you wish to DeepLoad the object.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Type Array. <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> Property Array.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to attach to the session, useful for cyclic deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AyudaFormularios entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			
			#region Formularios _IdFormularioSource
			// The form is fetched only when it is not loaded yet, so a form already attached is
			// never reloaded or overwritten.
			if (CanDeepLoad(entity, "Formularios|IdFormularioSource", deepLoadType, innerList) && entity.IdFormularioSource == null)
			{
				entity.IdFormularioSource = DataRepository.FormulariosProvider.GetByIdFormulario(transactionManager, entity.IdFormulario);
				
				if (deep && entity.IdFormularioSource != null)
				{
					// Children of the linked form are skipped for this nested load so that the
					// traversal stays one level below this entity.
					innerList.SkipChildren = true;
					DataRepository.FormulariosProvider.DeepLoad(transactionManager, entity.IdFormularioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 			

			// Store all the child types in a Dictionary
			Dictionary<string, KeyValuePair<Delegate, object>> propertyNameToSetterMethod = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is always empty here, so this loop runs no setters; it is where child
			// collection setters would be invoked.
			foreach( KeyValuePair<Delegate, object> setter in propertyNameToSetterMethod.Values)
			{
				setter.Key.DynamicInvoke((object[])setter.Value);
			}
			propertyNameToSetterMethod = null;
		}
		#endregion 
		

		///<summary>
		/// Find rows from the datasource based on the specified WHERE clause.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param> 
		/// <param name="orderBy">Order by</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AyudaFormularios objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection coll = null;
			// A null filter becomes an empty collection, so Find then runs the dynamic procedure
			// with no filter parameters.
			if (parameters == null) 
			{
				coll = new SqlFilterParameterCollection();
			} 
			else 
			{
				coll = parameters.GetParameters();
			} 
			
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_Find_Dynamic", typeof(Obvobex.Altrix.Model.AyudaFormulariosColumn), coll, orderBy);
			
			// create a parameter for each collection item 
			SqlFilterParameter filterParam;
			for(int i = 0; i < coll.Count; i++)
			{
				filterParam = coll[i];
				// Parameter names come from the filter collection and must match the placeholders
				// that GetCommandWrapper built from the same collection.
				db.AddInParameter(cmd, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
		
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios>();
			
			// Fire event
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null) 
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(db, cmd);
					
				// Lets transform data from our IDataReader into a List
				Fill(reader, rows);
				
				// Fire 'loaded' event
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
				
			}
			finally
			{
				// close reader
				if (reader != null) reader.Close();

				// Dispose of the command object to ensure that proper clean up occurs
				cmd = null;
			}
			
			// return collection of type Obvobex.Altrix.Model.AyudaFormularios
			return rows;
		}

		///<summary>
		/// Creates a new <see cref="AyudaFormulariosProviderBaseCore"/> instance.
		///</summary>
		public AyudaFormulariosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		///<summary>
		/// Inserts the added entities of the list in bulk.
		///</summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.AyudaFormularios> entities)
		{
			SqlBulkCopy copy = null;
			
			// If we have a transaction, check it's open
			if (transactionManager != null && transactionManager.IsOpen) {
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				copy = new SqlBulkCopy( conn, SqlBulkCopyOptions.CheckConstraints, tran );
			} else {
				// Create it
				copy = new SqlBulkCopy( this._connectionString, SqlBulkCopyOptions.CheckConstraints );
			}
			
			// Allow for the Meta data to take longer
			copy.BulkCopyTimeout = 360;
			
			// Setup the table name
			copy.DestinationTableName = "AyudaFormularios";
			
			// Setup the Bulk Columns
			DataTable schemaTable = new DataTable();
			// The DataTable columns mirror the destination table; AllowDBNull false makes a null
			// value fail while the row is built, before anything is sent to the server.
			schemaTable.Columns.Add("IdAyuda", typeof(System.Int32));
			schemaTable.Columns["IdAyuda"].AllowDBNull = false;
			schemaTable.Columns.Add("TituloAyuda", typeof(System.String));
			schemaTable.Columns["TituloAyuda"].AllowDBNull = false;
			schemaTable.Columns.Add("DescripcionAyuda", typeof(System.String));
			schemaTable.Columns["DescripcionAyuda"].AllowDBNull = false;
			schemaTable.Columns.Add("IdFormulario", typeof(System.String));
			schemaTable.Columns["IdFormulario"].AllowDBNull = false;

			// Add the define mappings [always re-map]
			copy.ColumnMappings.Add("IdAyuda","IdAyuda");
			copy.ColumnMappings.Add("TituloAyuda","TituloAyuda");
			copy.ColumnMappings.Add("DescripcionAyuda","DescripcionAyuda");
			copy.ColumnMappings.Add("IdFormulario","IdFormulario");
			
			// Loop through the TList
			foreach (Obvobex.Altrix.Model.AyudaFormularios entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored by this method.
				if (entity.EntityState == EntityState.Added) {

					// Create a new row
					DataRow row = schemaTable.NewRow();
					
					// Set the values
					row["IdAyuda"] = entity.IdAyuda;
					row["TituloAyuda"] = entity.TituloAyuda;
					row["DescripcionAyuda"] = entity.DescripcionAyuda;
					row["IdFormulario"] = entity.IdFormulario;
					
					// Add it
					
					schemaTable.Rows.Add(row);
				}
			}
			
			// Write it to the server
			
			try
			{
				copy.WriteToServer( schemaTable );
			}
			finally
			{
				copy.Close();
			}
			
			// Accept the changes of the added entities
			foreach( Obvobex.Altrix.Model.AyudaFormularios entity in entities ) {
				// Changes are accepted only after WriteToServer has returned. If the write throws,
				// every entity stays Added and can be sent again.
				if (entity.EntityState == EntityState.Added) {

					entity.OriginalIdAyuda = entity.IdAyuda;
					entity.AcceptChanges();
				}
			}
			
		}

		///<summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object in the database using a stored procedure.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object to be Inserted</param>
		///<returns>Returns true if operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AyudaFormularios entity)
		{
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_Insert");
			
			// Fire event
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			db.AddInParameter(cmd, "@IdAyuda", DbType.Int32, entity.IdAyuda);
			db.AddInParameter(cmd, "@TituloAyuda", DbType.String, entity.TituloAyuda);
			db.AddInParameter(cmd, "@DescripcionAyuda", DbType.String, entity.DescripcionAyuda);
			db.AddInParameter(cmd, "@IdFormulario", DbType.String, entity.IdFormulario);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AyudaFormularios));
            if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
                {
                    // Custom fields are passed as extra parameters named after their column, so
                    // the insert procedure must declare a matching parameter for each one.
                    db.AddInParameter(cmd, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
                }
            }
			int results=0;
			if (transactionManager != null)
			{
							results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
							results = Utility.ExecuteNonQuery(db, cmd);
			}
			
			// After a successful insert the current key becomes the original key, so a later
			// Update targets the row that was just inserted.
			entity.OriginalIdAyuda = entity.IdAyuda;
			entity.AcceptChanges();
			
			// Fire event
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// Dispose of the command object to ensure that proper clean up occurs
			cmd = null;
			// A count of zero from the procedure becomes false, but the entity has already been
			// marked unchanged above.
			return Convert.ToBoolean(results);
		}

		///<summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object in the database using a stored procedure.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object to be updated.</param>
		///<returns>Returns true if operation was successful</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AyudaFormularios entity)
		{
			// Create an instance of the database object.
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// The cmd object represents the SQL command or stored procedure
			// to execute against the database.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "AyudaFormularios_Update");
			
		
			// Fire event
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			db.AddInParameter(cmd, "@IdAyuda", DbType.Int32, entity.IdAyuda);
			// The original key identifies the stored row, which lets the procedure change IdAyuda
			// itself.
			db.AddInParameter(cmd, "@OriginalIdAyuda", DbType.Int32, entity.OriginalIdAyuda);
			db.AddInParameter(cmd, "@TituloAyuda", DbType.String, entity.TituloAyuda);
			db.AddInParameter(cmd, "@DescripcionAyuda", DbType.String, entity.DescripcionAyuda);
			db.AddInParameter(cmd, "@IdFormulario", DbType.String, entity.IdFormulario);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AyudaFormularios));
            if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
                {
                    db.AddInParameter(cmd, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
                }
            }
			int results=0; 
			if (transactionManager != null)
			{
							results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
							results = Utility.ExecuteNonQuery(db, cmd);
			}			
			// The original key is moved forward only after the command has run, so the next update
			// matches the key just written.
			entity.OriginalIdAyuda = entity.IdAyuda;
			
			// Fire event
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			// AcceptChanges runs after the Requested event, so event handlers still see the entity
			// as modified.
			entity.AcceptChanges();
			
			// Dispose of the command object to ensure that proper clean up occurs
			cmd = null;
			return Convert.ToBoolean(results);
			
		}

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.AyudaFormularios object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AyudaFormularios"/> object.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Type Array. <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> Property Array.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to attach to the session, useful for cyclic deep Saves.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AyudaFormularios entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Formularios _IdFormularioSource
			// The parent form is saved first and its key is copied back, so the help row is saved
			// with a form identifier that matches the stored form.
			if (CanDeepSave(entity, "Formularios|IdFormularioSource", deepSaveType, innerList) && entity.IdFormularioSource != null)
			{
				DataRepository.FormulariosProvider.Save(transactionManager, entity.IdFormularioSource);
				entity.IdFormulario = entity.IdFormularioSource.IdFormulario;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			
			// Save property collections but first store them in a Dictionary
			Dictionary<string, KeyValuePair<Delegate, object>> propertyNameToSetterMethod = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> setter in propertyNameToSetterMethod.Values)
			{
				setter.Key.DynamicInvoke((object[])setter.Value);
			}			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			propertyNameToSetterMethod = null;
			return true;
		}
		#endregion
		
	} // end class
	
	#region AyudaFormulariosFilterBuilder
	
	///<summary>
	/// Represents a Sql Filter used to generate dynamic queries.
	///</summary>
	[CLSCompliant(true)]
	public class AyudaFormulariosFilterBuilder : SqlFilterBuilder<AyudaFormulariosColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormulariosFilterBuilder"/> class.
		/// </summary>
		public AyudaFormulariosFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormulariosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to ignore case if true.</param>
		public AyudaFormulariosFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormulariosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to ignore case if true.</param>
		/// <param name="useAnd">Flag to use AND in WHERE clause.</param>
		public AyudaFormulariosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	}
	
	#endregion
	
	#region AyudaFormulariosParameterBuilder
	
	///<summary>
	/// Represents a strong typed parameter list.
	///</summary>
	[CLSCompliant(true)]
	public class AyudaFormulariosParameterBuilder : ParameterizedSqlFilterBuilder<AyudaFormulariosColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormulariosParameterBuilder"/> class.
		/// </summary>
		public AyudaFormulariosParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormulariosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to ignore case if true.</param>
		public AyudaFormulariosParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormulariosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to ignore case if true.</param>
		/// <param name="useAnd">Flag to use AND in WHERE clause.</param>
		public AyudaFormulariosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
	
	#endregion
	

} // end namespace
