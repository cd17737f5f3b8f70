#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TextoDocumentoProviderBase"/> implementation.
	/// It exposes get methods for each index of the 'TextoDocumento' table.
	///</summary>
	public class TextoDocumentoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TextoDocumento, Obvobex.Altrix.Model.TextoDocumentoKey>
	{
		/// <summary>
		/// Every call builds a fresh SqlDatabase from this value, so a new value set through
		/// ConnectionString applies from the next call on.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Creates a new provider for the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public TextoDocumentoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region Get methods

		#region GetAll
		
		/// <summary>
		/// 	Gets a Obvobex.Altrix.Model.TList&lt;TextoDocumento&gt; class.
		/// </summary>
		/// <remarks>Retrieves all rows from the 'TextoDocumento' table - no parameters.</remarks>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;TextoDocumento&gt; class.</returns>
		public override TList<TextoDocumento> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_Get_List");

			IDataReader dataReader = null;

			TList<TextoDocumento> entityList = new TList<TextoDocumento>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// With a TransactionManager the command joins its transaction. Without one it runs
				// on its own connection from database.
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// Closing the reader in finally releases the connection even if Fill or a handler
				// throws.
				if (dataReader != null) { dataReader.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Deletes Methods
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// Returns bool.
		/// Returns True if operation is successful.</remarks>
		public override bool Delete(TransactionManager transactionManager, TextoDocumentoKey key)
		{
			// Deletion by key uses only IdTextoDocumento.
			return Delete(transactionManager, key.IdTextoDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idTextoDocumento)
		{
			return Delete(null, _idTextoDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idTextoDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_Delete");
				
			database.AddInParameter(commandWrapper, "@IdTextoDocumento", DbType.Int64, _idTextoDocumento);
			
			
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
		

			// Zero affected rows, for example an id that does not exist, returns false.
			if (results == 0)
			{
				return false;
			}
			
			
			commandWrapper = null;
			// Any non-zero row count converts to true, so 2 affected rows also report success.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The TextoDocumentoKey key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>An instance of the <see cref="TextoDocumento"/> class.</returns>
		public override TextoDocumento Get(TransactionManager transactionManager, TextoDocumentoKey key)
		{
			return GetByIdTextoDocumento(transactionManager, key.IdTextoDocumento );
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoDocumentoIdDocumento index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList{TextoDocumento}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<TextoDocumento> GetByTipoDocumentoIdDocumento(TransactionManager transactionManager, System.String _tipoDocumento, System.String _idDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_GetByTipoDocumentoIdDocumento");
			TList<TextoDocumento> entityList = new TList<TextoDocumento>();
			
			
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, _tipoDocumento);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoDocumentoIdDocumento", entityList));
			
			IDataReader dataReader = null;
			try 

			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
			
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoDocumentoIdDocumento", entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoDocumentoIdDocumentoELinea index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList{TextoDocumento}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<TextoDocumento> GetByTipoDocumentoIdDocumentoIdLineaDocumento(TransactionManager transactionManager, System.String _tipoDocumento, System.String _idDocumento, System.Int64? _idLineaDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_GetByTipoDocumentoIdDocumentoIdLineaDocumento");
			TList<TextoDocumento> entityList = new TList<TextoDocumento>();
			
			
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, _tipoDocumento);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			
			// A null IdLineaDocumento is passed as the nullable value itself. How NULL is matched
			// is up to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, _idLineaDocumento);
			
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoDocumentoIdDocumentoIdLineaDocumento", entityList));
			
			IDataReader dataReader = null;
			try 

			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
			
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoDocumentoIdDocumentoIdLineaDocumento", entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoDocumentoIdDocumentoIdSerie index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList{TextoDocumento}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<TextoDocumento> GetByTipoDocumentoIdDocumentoIdSerie(TransactionManager transactionManager, System.String _tipoDocumento, System.String _idDocumento, System.String _idSerie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_GetByTipoDocumentoIdDocumentoIdSerie");
			TList<TextoDocumento> entityList = new TList<TextoDocumento>();
			
			
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, _tipoDocumento);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, _idSerie);
			
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoDocumentoIdDocumentoIdSerie", entityList));
			
			IDataReader dataReader = null;
			try 

			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
			
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoDocumentoIdDocumentoIdSerie", entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_IdTextoDocumento index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TextoDocumento"/> instance.</returns>
		public Obvobex.Altrix.Model.TextoDocumento GetByIdTextoDocumento(TransactionManager transactionManager, System.Int64 _idTextoDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_GetByIdTextoDocumento");
			TList<TextoDocumento> entityList = new TList<TextoDocumento>();
			
			
			database.AddInParameter(commandWrapper, "@IdTextoDocumento", DbType.Int64, _idTextoDocumento);
			
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTextoDocumento", entityList));
			
			IDataReader dataReader = null;
			try 

			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
			
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTextoDocumento", entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}

			// The key lookup should give at most one row. Zero rows give null, one row gives the
			// entity, and two or more throw DataException.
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
		
		#region Custom Methods
		
		public  void DeleteByDocument(string tipoDocumento, string idDocumento, System.Int64? idLineaDocumento)
		{
			DeleteByDocument(null, tipoDocumento, idDocumento, idLineaDocumento);
		}
		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public  void DeleteByDocument(TransactionManager transactionManager, string tipoDocumento, string idDocumento, System.Int64? idLineaDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This command is built with GetStoredProcCommand directly, not through
			// StoredProcedureProvider like the other commands.
			DbCommand commandWrapper = database.GetStoredProcCommand("_TextoDocumento_DeleteByDocument");
			
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, tipoDocumento);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, idDocumento);
			
			// A null idLineaDocumento is passed through as is. Which rows the procedure then
			// removes is up to the procedure.
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, idLineaDocumento);
			
			
			// No entity is attached to these events because the call can affect several rows.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "DeleteByDocument", (IEntity)null));
			
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "DeleteByDocument", (IEntity)null));
		}
			
		#endregion

		#endregion
		
		#region Fill Methods
		#region Fill
				
		/// <summary>
		/// Fills a <see cref="TList{TextoDocumento}"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <returns>A <see cref="TList{TextoDocumento}"/>.</returns>
		/// <param name="reader">The <see cref="IDataReader"/> to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		public static Obvobex.Altrix.Model.TList<TextoDocumento> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<TextoDocumento> rows)
		{
			// Custom columns are read after the eight fixed columns and by name, so the stored
			// procedure must return a column named after each Campo. GetOrdinal throws if one is
			// missing. A null list means there are no custom columns.
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(TextoDocumento));
			
			// List change notifications stay off while rows are added, so listeners get no event
			// per row. They are switched back on once the reader is drained.
			rows.RaiseListChangedEvents = false;
			
			// An empty reader leaves rows unchanged and still returns it.
			while (reader.Read())
			{
				TextoDocumento c = new TextoDocumento();
				// Entity events are suppressed while the fields are assigned, so loading does not
				// raise property-change events.
				c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 7. The stored procedure must return them in
				// exactly this order, or the casts throw or fill the wrong fields.
				c.IdTextoDocumento = (System.Int64)reader[0];
				c.TipoDocumento = (System.String)reader[1];
				c.IdDocumento = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdLineaDocumento = (reader.IsDBNull(3)) ? null : (System.Int64?)reader[3];
				c.TextoDocumento = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				// TipoDocumentoDestino and TipoDocumento are cast without a DBNull check, so a
				// NULL in either column throws InvalidCastException.
				c.TipoDocumentoDestino = (System.Int32)reader[5];
				c.IdTextoOriginal = (reader.IsDBNull(6)) ? null : (System.Int64?)reader[6];
				c.IdSerie = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				
				if (customList != null)
				{
					foreach (LineaTabla customProperty in customList)
					{
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				
				// Marks the loaded entity as unchanged, so a later Save does not write it back
				// unless it is edited.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to fill from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TextoDocumento entity)
		{
			// With no row left in the reader, the entity is left exactly as it was.
			if (!reader.Read())
				return;
			
			// Uses the same positional column order as Fill. Custom fields are not refreshed here.
			entity.IdTextoDocumento = (System.Int64)reader[0];
			entity.TipoDocumento = (System.String)reader[1];
			entity.IdDocumento = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdLineaDocumento = (reader.IsDBNull(3)) ? null : (System.Int64?)reader[3];
			entity.TextoDocumento = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.TipoDocumentoDestino = (System.Int32)reader[5];
			entity.IdTextoOriginal = (reader.IsDBNull(6)) ? null : (System.Int64?)reader[6];
			entity.IdSerie = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to fill from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TextoDocumento entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdTextoDocumento = (System.Int64)dataRow["IdTextoDocumento"];
			entity.TipoDocumento = (System.String)dataRow["TipoDocumento"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdLineaDocumento = Convert.IsDBNull(dataRow["IdLineaDocumento"]) ? null : (System.Int64?)dataRow["IdLineaDocumento"];
			entity.TextoDocumento = Convert.IsDBNull(dataRow["TextoDocumento"]) ? null : (System.String)dataRow["TextoDocumento"];
			entity.TipoDocumentoDestino = (System.Int32)dataRow["TipoDocumentoDestino"];
			entity.IdTextoOriginal = Convert.IsDBNull(dataRow["IdTextoOriginal"]) ? null : (System.Int64?)dataRow["IdTextoOriginal"];
			entity.IdSerie = Convert.IsDBNull(dataRow["IdSerie"]) ? null : (System.String)dataRow["IdSerie"];
			
			
			entity.AcceptChanges();
		}
		#endregion
		
				
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean flag to signal Deep Loading or not Deep Loading.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method option to use.</param>
		/// <param name="childTypes">Type array to Exclude/Include for deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>		
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, TextoDocumento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without an error.
			if (entity == null) 
				return;
				
			#region Composite Parent Properties
			#endregion
			
			// No child relations are registered for this type, so the dictionary is empty and the
			// loop below invokes nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An expression used to sort the objects returned.</param>
		/// <returns>A <see cref="TList{TextoDocumento}"/> of <see cref="Obvobex.Altrix.Model.TextoDocumento"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<TextoDocumento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// A null filter collection becomes an empty one, so the dynamic query runs with no
			// criteria and returns every row.
			if ( parameters == null )
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_Find_Dynamic", typeof(Obvobex.Altrix.Model.TextoDocumentoColumn), sqlFilterParameters, orderBy);	
		
						
			for ( int i = 0; i < sqlFilterParameters.Count; i++ )
			{
				// Each filter is added as a parameter under its own Name, so the names must match
				// those used by the generated dynamic command.
				database.AddInParameter(commandWrapper, sqlFilterParameters[i].Name, sqlFilterParameters[i].DbType, sqlFilterParameters[i].GetValue());
			}
			
	
			
			TList<TextoDocumento> entityList = new TList<TextoDocumento>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader dataReader = null;
			try 

			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if ( dataReader != null ) { dataReader.Close(); }
				commandWrapper = null;
			}
			
			
			return entityList;
		}
		#endregion
		
		#region Custom
		
		#endregion
		#region BulkInsert
		/// <summary>
		/// 	Bulk insert all rows specified by passed list into the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">list of <see cref="Obvobex.Altrix.Model.TextoDocumento"/> instances that need to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TextoDocumento> entities)
		{
			SqlBulkCopy bulkCopy;
			// An open TransactionManager makes the bulk copy use the transaction's connection and
			// transaction, so it commits or rolls back with the rest. Otherwise it opens its own
			// connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);

			// The timeout is in seconds, so 360 allows six minutes for the write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TextoDocumento";
			DataTable dataTable = new DataTable();
			
			DataColumn column;
			// The DataTable columns mirror the table schema. AllowDBNull matches the nullable
			// columns that Fill checks with IsDBNull.
			column = dataTable.Columns.Add("IdTextoDocumento", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdLineaDocumento", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("TextoDocumento", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("TipoDocumentoDestino", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdTextoOriginal", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdSerie", typeof(System.String));
			column.AllowDBNull = true;
			
			
			// Explicit name mappings keep the copy right even if the column order in the database
			// table differs.
			bulkCopy.ColumnMappings.Add("IdTextoDocumento", "IdTextoDocumento");
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdLineaDocumento", "IdLineaDocumento");
			bulkCopy.ColumnMappings.Add("TextoDocumento", "TextoDocumento");
			bulkCopy.ColumnMappings.Add("TipoDocumentoDestino", "TipoDocumentoDestino");
			bulkCopy.ColumnMappings.Add("IdTextoOriginal", "IdTextoOriginal");
			bulkCopy.ColumnMappings.Add("IdSerie", "IdSerie");
			
			foreach(TextoDocumento entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged or deleted
				// entities in the list are skipped without notice.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					// The key is taken from the entity as it is, so each added entity must already
					// carry its IdTextoDocumento. Nothing is read back from the server.
					row["IdTextoDocumento"] = entity.IdTextoDocumento;
					row["TipoDocumento"] = entity.TipoDocumento;
					row["IdDocumento"] = entity.IdDocumento;
					// Empty nullables are stored as DBNull.Value, because a DataRow needs DBNull
					// for a missing value.
					row["IdLineaDocumento"] = entity.IdLineaDocumento.HasValue ? entity.IdLineaDocumento : (object) System.DBNull.Value;
					row["TextoDocumento"] = entity.TextoDocumento;
					row["TipoDocumentoDestino"] = entity.TipoDocumentoDestino;
					row["IdTextoOriginal"] = entity.IdTextoOriginal.HasValue ? entity.IdTextoOriginal : (object) System.DBNull.Value;
					row["IdSerie"] = entity.IdSerie;
					
					dataTable.Rows.Add(row);
				}
			}
			
			// All added rows go in one WriteToServer call. With CheckConstraints a constraint
			// violation fails the batch.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after a successful write, so if WriteToServer throws, the
			// entities stay Added and can be retried.
			foreach(TextoDocumento entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}

		}
		#endregion
		
		#region Helper Functions

		#region InsertCommand

		/// <summary>
		///		Adds a record to the 'TextoDocumento' table.
		///	</summary>
		/// <remarks>Inserts a row into the TextoDocumento table.
		/// Returns bool.
		/// Returns True is operation is successful.</remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextoDocumento"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, TextoDocumento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_Insert");
			
			// The Requesting event fires before the parameters are added, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			   
			// The key is an output parameter of size 8, the byte width of Int64. The stored
			// procedure assigns the new id.
			database.AddOutParameter(commandWrapper, "@IdTextoDocumento", DbType.Int64, 8);
			
			
			
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, entity.IdLineaDocumento.HasValue ? entity.IdLineaDocumento : (object) System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@TextoDocumento", DbType.String, entity.TextoDocumento);
			
			database.AddInParameter(commandWrapper, "@TipoDocumentoDestino", DbType.Int32, entity.TipoDocumentoDestino);
			
			database.AddInParameter(commandWrapper, "@IdTextoOriginal", DbType.Int64, entity.IdTextoOriginal.HasValue ? entity.IdTextoOriginal : (object) System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, entity.IdSerie);
			
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(TextoDocumento));
			if (customProperties != null)
			{
				foreach (LineaTabla customProperty in customProperties)
				{
					// Custom columns are sent as parameters named "@" plus Campo, so the stored
					// procedure must declare a matching parameter for each one. The DbType comes
					// from IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			
			
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The output value can only be read after execution. Casting it to Int64 throws if the
			// procedure leaves it NULL.
			object _result = database.GetParameterValue(commandWrapper, "@IdTextoDocumento");
			
			
			entity.IdTextoDocumento = (System.Int64)_result;
			
			
			// The entity is marked unchanged only after the generated id has been copied into it.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// A non-zero affected-row count gives true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region UpdateCommand
		/// <summary>
		///		Updates a record in the 'TextoDocumento' table.
		///	</summary>
		/// <remarks>
		/// Updates a row in the TextoDocumento table.
		/// Returns bool.
		/// Returns True is operation is successful.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextoDocumento"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Update(TransactionManager transactionManager, TextoDocumento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextoDocumento_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// The row to update is found by IdTextoDocumento. The other fields overwrite the
			// stored values.
			database.AddInParameter(commandWrapper, "@IdTextoDocumento", DbType.Int64, entity.IdTextoDocumento);
			
			
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, entity.IdLineaDocumento.HasValue ? entity.IdLineaDocumento : (object) System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@TextoDocumento", DbType.String, entity.TextoDocumento);
			
			database.AddInParameter(commandWrapper, "@TipoDocumentoDestino", DbType.Int32, entity.TipoDocumentoDestino);
			
			database.AddInParameter(commandWrapper, "@IdTextoOriginal", DbType.Int64, entity.IdTextoOriginal.HasValue ? entity.IdTextoOriginal : (object) System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, entity.IdSerie);
			
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(TextoDocumento));
			if (customProperties != null)
			{
				foreach (LineaTabla customProperty in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs whatever the row count, so an update that matched no row still
			// leaves the entity unchanged.
			entity.AcceptChanges();
			// Zero affected rows, for example a deleted or missing id, returns false.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TextoDocumento"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method option to use.</param>
		/// <param name="childTypes">Type array to Exclude/Include for deep saving.</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>		
		public override bool DeepSave(TransactionManager transactionManager, TextoDocumento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and touches the database not at all.
			if (entity == null)
				return false;
			
			// An entity that is not deleted is saved before any child handlers run, so children
			// can refer to its key.
			if (entity.IsDeleted == false)
			{
				Save(transactionManager, entity);
			}
			
			#region Composite Parent Properties
			#endregion
			
			//Deep Deleting is not available for this Type.
						
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			foreach (KeyValuePair<System.Delegate,object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved, and so removed, only after the handlers, so any
			// dependents go first.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			
			// Returns true whenever the entity is not null. It does not report whether Save
			// changed any row.
			return true;
		}
		#endregion
	} // end class
} // end namespace
