using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaAdjuntoMailingProviderBase"/> implementation.
	/// </summary>
	public class LineaAdjuntoMailingProviderBase : LineaAdjuntoMailingProviderBaseCore
	{
	
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingProviderBase"/> class.
		/// </summary>
		public LineaAdjuntoMailingProviderBase(string connectionString) : 
				base(connectionString)
		{
		}
		
	}

	///<summary>
	/// This class is the core of the <see cref="LineaAdjuntoMailingProviderBase"/> implementation.
	/// </summary>
	public class LineaAdjuntoMailingProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaAdjuntoMailing, Obvobex.Altrix.Model.LineaAdjuntoMailingKey>
	{		
		/// <summary>
		/// Each operation builds a new SqlDatabase from this string, so changing it affects only
		/// calls made afterwards.
		/// </summary>
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaAdjuntoMailingProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion Constructors

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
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

		#region Get methods

		/// <summary>
		/// Returns all rows from the LineaAdjuntoMailing table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects.</returns>
		public override Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_Get_List");
			IDataReader reader = null;
        	Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> _LineaAdjuntoMailingCollection = new Obvobex.Altrix.Model.TList<LineaAdjuntoMailing>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", _LineaAdjuntoMailingCollection as IList));
				// A transaction manager routes the read through its connection and transaction.
				// Without one the database object opens its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, _LineaAdjuntoMailingCollection);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", _LineaAdjuntoMailingCollection as IList));
			}
			finally
			{
				// The reader is closed even when filling fails, which releases the connection it
				// holds.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return _LineaAdjuntoMailingCollection;
		}
	
		#endregion Get methods
		
		#region Delete methods

		/// <summary>
		/// Deletes a row from the <see cref="LineaAdjuntoMailing"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAdjuntoMailingKey key)
		{
			// The key object is reduced to its single integer column and deleted by that value.
			return Delete(transactionManager, key.IdLineaAdjuntoMailing);
		}
		
		/// <summary>
		/// Deletes a row from the LineaAdjuntoMailing table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idLineaAdjuntoMailing">Idlineaadjuntomailing. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idLineaAdjuntoMailing)
		{
			// With no transaction manager the delete runs on its own connection.
			return Delete(null, _idLineaAdjuntoMailing);
		}
		
		/// <summary>
		/// Deletes a row from the LineaAdjuntoMailing table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAdjuntoMailing">Idlineaadjuntomailing. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idLineaAdjuntoMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaAdjuntoMailing", DbType.Int32, _idLineaAdjuntoMailing);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// No affected rows means nothing matched the key, and false is returned.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any positive count becomes true. For example, 1 row gives true.
			return Convert.ToBoolean(results);			
		}

		#endregion Delete methods

		#region Get By Foreign Key Functions

		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the SqlFilterBuilder that contains the filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaAdjuntoMailing Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAdjuntoMailingKey key)
		{
			// Get by key is the same as the primary-key lookup, so it returns null when the row is
			// missing.
			return GetByIdLineaAdjuntoMailing(transactionManager, key.IdLineaAdjuntoMailing);
		}

		/// <summary>
		///	Gets rows from the datasource based on the SqlFilterBuilder that contains the filter.
		///	Fill a TList&lt;V&gt; with the records returned from the proc.
		/// </summary>
		/// <remarks>Based on the _idMailing parameter.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMailing">Idmailing.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> GetByIdMailing(TransactionManager transactionManager, System.Int32 _idMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_GetByIdMailing");
			Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> _LineaAdjuntoMailingCollection = new Obvobex.Altrix.Model.TList<LineaAdjuntoMailing>();
			
			database.AddInParameter(commandWrapper, "@IdMailing", DbType.Int32, _idMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMailing", _LineaAdjuntoMailingCollection as IList));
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
				Fill(reader, _LineaAdjuntoMailingCollection);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMailing", _LineaAdjuntoMailingCollection as IList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return _LineaAdjuntoMailingCollection;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SqlFilterBuilder that contains the filter.
		///	Fill a TList&lt;V&gt; with the records returned from the proc.
		/// </summary>
		/// <remarks>Based on the _idLineaAdjuntoMailing parameter.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAdjuntoMailing">Idlineaadjuntomailing. Primary Key.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects.</returns>
		public Obvobex.Altrix.Model.LineaAdjuntoMailing GetByIdLineaAdjuntoMailing(TransactionManager transactionManager, System.Int32 _idLineaAdjuntoMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_GetByIdLineaAdjuntoMailing");
			Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> _LineaAdjuntoMailingCollection = new Obvobex.Altrix.Model.TList<LineaAdjuntoMailing>();
			
			database.AddInParameter(commandWrapper, "@IdLineaAdjuntoMailing", DbType.Int32, _idLineaAdjuntoMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAdjuntoMailing", _LineaAdjuntoMailingCollection as IList));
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
				Fill(reader, _LineaAdjuntoMailingCollection);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAdjuntoMailing", _LineaAdjuntoMailingCollection as IList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Exactly one row returns that entity and no row returns null. More than one row for a
			// primary key throws a DataException rather than picking one.
			if (_LineaAdjuntoMailingCollection.Count == 1)
				return _LineaAdjuntoMailingCollection[0];
			else if (_LineaAdjuntoMailingCollection.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		
		/// <summary>
		/// Fill the List using a SqlDataReader.
		/// </summary>
		/// <param name="reader">Contains the data to be used.</param>
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.TList&lt;LineaAdjuntoMailing&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects.</returns>
		public static Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> rows)
		{
			// get the custom field by the table attributes
		 	Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAdjuntoMailing));
			// List change notifications are off for the whole load, so bound consumers see the
			// rows added in one go rather than one event per row.
			rows.RaiseListChangedEvents = false;
			
			// iterate until reader can't read anymore
			while (reader.Read())
			{
				LineaAdjuntoMailing c = new LineaAdjuntoMailing(); // create the object to return
				// Entity events stay off while the properties are assigned, so loading does not
				// count as a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the stored procedure must return
				// IdLineaAdjuntoMailing, IdMailing, Nombre and Archivo as its first four columns,
				// in that order. The casts throw if any of them comes back as DBNull.
				c.IdLineaAdjuntoMailing = (System.Int32)reader[0];
				// Keeping the key as loaded lets Update find the stored row even after the caller
				// changes IdLineaAdjuntoMailing.
				c.OriginalIdLineaAdjuntoMailing = c.IdLineaAdjuntoMailing;
				c.IdMailing = (System.Int32)reader[1];
				c.Nombre = (System.String)reader[2];
				c.Archivo = (System.String)reader[3];
				// assign custom fields
				if (customFields != null)
				{
					foreach (LineaTabla col in customFields)
					{
						// Extra fields are matched by column name, not position. GetOrdinal throws
						// if the result set lacks a column named by a registered custom field.
						c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged. Without it every
				// loaded row would look modified to a later save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			// An empty reader leaves the entity untouched and raises no error.
			if (!reader.Read()) return;
			
			entity.IdLineaAdjuntoMailing = (System.Int32)reader[0];
			// Here the original key is read by column name while the key itself is read by
			// ordinal, so both must point at the same column.
			entity.OriginalIdLineaAdjuntoMailing = (System.Int32)reader["IdLineaAdjuntoMailing"];
			entity.IdMailing = (System.Int32)reader[1];
			entity.Nombre = (System.String)reader[2];
			entity.Archivo = (System.String)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdLineaAdjuntoMailing = (System.Int32)dataRow["IdLineaAdjuntoMailing"];
			entity.OriginalIdLineaAdjuntoMailing = (System.Int32)dataRow["IdLineaAdjuntoMailing"];
			entity.IdMailing = (System.Int32)dataRow["IdMailing"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Archivo = (System.String)dataRow["Archivo"];
			entity.AcceptChanges();
		}

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object to load.</param>
		/// <param name="deep">Boolean. True will deep load child collection and its children.</param>
		/// <param name="deepLoadType">Identifies the <see cref="DeepLoadType"/> method for navigating the collection.</param>
		/// <param name="childTypes">identifies a list of the Entity Type property collection to DeepLoad.</param>
		/// <param name="innerList">Optional. Identifies a collection of entities that have been deep loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAdjuntoMailing entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
			{
				return;
			}

			#region Mailing
			// The parent mailing is fetched only when the rules allow it and it is not already
			// attached, so a loaded parent is never replaced.
			if (CanDeepLoad(entity, "Mailing|IdMailingSource", deepLoadType, innerList) 
				&& entity.IdMailingSource == null)
			{
				entity.IdMailingSource = DataRepository.MailingProvider.GetByIdMailing(transactionManager, entity.IdMailing);
				if (deep && entity.IdMailingSource != null)
				{
					// SkipChildren is set only around the parent's own deep load, so the recursion
					// does not walk back down into child collections. It is reset afterwards for
					// the remaining work in this session.
					innerList.SkipChildren = true;
					DataRepository.MailingProvider.DeepLoad(transactionManager, entity.IdMailingSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Mailing
			
			#region LinkedForeignKeysDictionary
			// Initialize the collection where foreign items are stored.
			Dictionary<string, KeyValuePair<Delegate, object>> LinkedGuidRefs = new Dictionary<string, KeyValuePair<Delegate, object>>(); 
			foreach( KeyValuePair<Delegate, object> kvp in LinkedGuidRefs.Values )
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			// Destroy Temp List
			LinkedGuidRefs = null;
			#endregion LinkedForeignKeysDictionary
		}
		#endregion DeepLoad Methods
		
		#endregion	
	
		#region Find Methods
	
		/// <summary>
		/// Gets rows from the datasource based on the SqlFilterBuilder that contains the filter.
		///	Fill a TList&lt;V&gt; with the records returned from the proc.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters used to build the WHERE clause.</param>
		/// <param name="orderBy">Specify the ORDER BY clause. (Do not include the 'ORDER BY' keyword)</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects.</returns>
		public override Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParameters = null;
			// A null parameter collection becomes an empty one, so the dynamic procedure runs with
			// no filter.
			if (parameters == null) 
			{
				filterParameters = new SqlFilterParameterCollection();
			}
			else 
			{
				filterParameters = parameters.GetParameters();
			}
			
			// create database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// create command wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_Find_Dynamic", typeof(LineaAdjuntoMailingColumn), filterParameters, orderBy);
			
			// bind parameter values to the command
			foreach (SqlFilterParameter parameter in filterParameters)
			{
				// add parameter to stored procedure
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> tmp = new Obvobex.Altrix.Model.TList<LineaAdjuntoMailing>();	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp as IList));
			
			// all parameters are bound to command
			IDataReader reader = null;
			try
			{
				// execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp as IList));
				
				return tmp;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}
		
		#endregion Find Methods
	
        #region BulkInsert

        /// <summary>
        /// Save all the data in the data collection at once.
        /// </summary>
        /// <remarks>This method will use the ADO.Net SqlBulkCopy feature to save all the data in the data collection in bulk.</remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">The Entities to save.</param>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<LineaAdjuntoMailing> entities)
        {

            SqlBulkCopy bulkCopy = null;
            // Inside an open transaction the bulk copy reuses that transaction's connection and
            // transaction, so the rows commit or roll back with the rest of the work. Otherwise it
            // opens its own connection.
            if (transactionManager!=null && transactionManager.IsOpen )
            {
    			SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
	            SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
			    // CheckConstraints makes the server enforce table constraints during the copy,
			    // which bulk loads otherwise skip.
			    bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
		    else
			    bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);

			// The timeout is in seconds, so 360 gives the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaAdjuntoMailing";
			DataTable dataTable = new DataTable();
			DataColumn IdLineaAdjuntoMailingColumn = dataTable.Columns.Add(@"IdLineaAdjuntoMailing", typeof(int));
			// The staging columns are non-nullable to match the columns the procedures always
			// fill. A null value fails while the table is being built, before anything reaches the
			// server.
			IdLineaAdjuntoMailingColumn.AllowDBNull = false;
			DataColumn IdMailingColumn = dataTable.Columns.Add(@"IdMailing", typeof(int));
			IdMailingColumn.AllowDBNull = false;
			DataColumn NombreColumn = dataTable.Columns.Add(@"Nombre", typeof(string));
			NombreColumn.AllowDBNull = false;
			DataColumn ArchivoColumn = dataTable.Columns.Add(@"Archivo", typeof(string));
			ArchivoColumn.AllowDBNull = false;
			
			// Columns are mapped by name, so their order in the staging table does not matter.
			bulkCopy.ColumnMappings.Add("IdLineaAdjuntoMailing", @"IdLineaAdjuntoMailing" );
			bulkCopy.ColumnMappings.Add("IdMailing", @"IdMailing" );
			bulkCopy.ColumnMappings.Add("Nombre", @"Nombre" );
			bulkCopy.ColumnMappings.Add("Archivo", @"Archivo" );
			foreach (LineaAdjuntoMailing entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored here.
				if (entity.EntityState == EntityState.Added) // insert entity
				{
					DataRow row = dataTable.NewRow();
					row["IdLineaAdjuntoMailing"] = entity.IdLineaAdjuntoMailing;
					row["IdMailing"] = entity.IdMailing;
					row["Nombre"] = entity.Nombre;
					row["Archivo"] = entity.Archivo;
					dataTable.Rows.Add(row);
				}
			}
			
			// WriteToServer sends every staged row in one operation. An exception here leaves all
			// entities in their unsaved state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (LineaAdjuntoMailing entity in entities)
			{
				// accept all changes after save
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaAdjuntoMailing = entity.IdLineaAdjuntoMailing;
					entity.AcceptChanges();
				}
			}
		}

        #endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object into the '[LineaAdjuntoMailing]' table
		/// </summary>
		/// <remarks>You must set the SuppressEntityEvents property to true if you do not want the object
		/// returned to be attached to the database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
	
			// The key is sent by the caller rather than generated and read back, so it must be set
			// before the insert.
			database.AddInParameter(commandWrapper, "@IdLineaAdjuntoMailing", DbType.Int32, entity.IdLineaAdjuntoMailing);
			database.AddInParameter(commandWrapper, "@IdMailing", DbType.Int32, entity.IdMailing);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Archivo", DbType.String, entity.Archivo);
			// applying custom fields, add only the custom fields defined in the dbo.LineaTabla by TableName
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAdjuntoMailing));
			if (customFields != null)
			{
				foreach (LineaTabla col in customFields)
				{
					// Each extra field is bound as a parameter named "@" plus the field name, with
					// its type taken from IdCampoSource. The procedure therefore needs a parameter
					// for every registered custom field.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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
			
			
			// After the insert the current key becomes the original key, so a later Update locates
			// this row.
			entity.OriginalIdLineaAdjuntoMailing = entity.IdLineaAdjuntoMailing;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected and false when none was.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the '[LineaAdjuntoMailing]' table.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object to udpate.</param>
		/// <remarks>
		/// Primary Key related methods: <see cref="GetByIdLineaAdjuntoMailing(TransactionManager, System.Int32)"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A value of true if successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAdjuntoMailing_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
	
	
		
			database.AddInParameter(commandWrapper, "@IdLineaAdjuntoMailing", DbType.Int32, entity.IdLineaAdjuntoMailing);
			// The original key tells the procedure which row to update, which allows the primary
			// key itself to be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaAdjuntoMailing", DbType.Int32, entity.OriginalIdLineaAdjuntoMailing);
			database.AddInParameter(commandWrapper, "@IdMailing", DbType.Int32, entity.IdMailing);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Archivo", DbType.String, entity.Archivo);
			// applying custom fields, add only the custom fields defined in the dbo.LineaTabla by TableName
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAdjuntoMailing));
			if (customFields != null)
			{
				foreach (LineaTabla col in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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

			
			// If the PK is changed, save the new vlaue to the original field
			entity.OriginalIdLineaAdjuntoMailing = entity.IdLineaAdjuntoMailing;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the DataRequested event, so listeners still see the entity
			// in its edited state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
		#region Deep Save Methods

		/// <summary>
		/// Deep save the entire object graph of the Obvobex.Altrix.Model.LineaAdjuntoMailing object with criteria based of the child 
		/// property collection only N-Level down.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object to save.</param>
		/// <param name="deepSaveType">Identifies the <see cref="DeepSaveType"/> method for navigating the collection.</param>
		/// <param name="childTypes">identifies a list of the Entity Type property collection to DeepSave.</param>
		/// <param name="innerList">Optional. Identifies a collection of entities that have been deep loaded.</param>
		/// <returns>Returns true if save was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAdjuntoMailing entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
			{
				return false;
			}		
			#region Mailing
			// The parent is saved first and its key copied into IdMailing, so a new parent's key
			// is in place before this row is written.
			if (CanDeepSave(entity, "Mailing|IdMailingSource", deepSaveType, innerList) 
				&& entity.IdMailingSource != null)
			{
				DataRepository.MailingProvider.Save(transactionManager, entity.IdMailingSource);
				entity.IdMailing = entity.IdMailingSource.IdMailing;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			#region LinkedForeignKeysDictionary
			// Initialize the collection where foreign items are stored.
			Dictionary<string, KeyValuePair<Delegate, object>> LinkedGuidRefs = new Dictionary<string, KeyValuePair<Delegate, object>>(); 
			foreach( KeyValuePair<Delegate, object> kvp in LinkedGuidRefs.Values )
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			#endregion LinkedForeignKeysDictionary
			
			// Save Root Entity through Provider, if it is not already saved in save mode
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// Destroy Temp List
			LinkedGuidRefs = null;
			
			return true;
		}		
		#endregion Deep Save Methods
	}	
	
	#region LineaAdjuntoMailingFilterBuilder

	/// <summary>
	/// This class is used to contruct the filter used in a dynamic query.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAdjuntoMailingFilterBuilder : SqlFilterBuilder<LineaAdjuntoMailingColumn>
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingFilterBuilder"/> class.
        /// The default constructor.
		/// </summary>
		public LineaAdjuntoMailingFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		public LineaAdjuntoMailingFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the specifed filters is combined with a AND SQL statement, otherwise OR.</param>
        public LineaAdjuntoMailingFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }		
		#endregion Constructors
	}

	#endregion LineaAdjuntoMailingFilterBuilder

	#region LineaAdjuntoMailingParameterBuilder
	
	/// <summary>
	/// This class is used to contruct the parameterized filter used in a dynamic query.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAdjuntoMailingParameterBuilder : ParameterizedSqlFilterBuilder<LineaAdjuntoMailingColumn>
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingParameterBuilder"/> class.
        /// The default constructor.
		/// </summary>
		public LineaAdjuntoMailingParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		public LineaAdjuntoMailingParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the specifed filters is combined with a AND SQL statement, otherwise OR.</param>
        public LineaAdjuntoMailingParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }		
		#endregion Constructors

	}
	#endregion LineaAdjuntoMailingParameterBuilder

}
#pragma warning restore 1591
