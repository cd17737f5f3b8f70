using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DocumentoOfficeEmpresaProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods ( CRUD : Create / Read / Update / Delete ) as well as finder methods.
	///</summary>
	public class DocumentoOfficeEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.DocumentoOfficeEmpresa, Obvobex.Altrix.Model.DocumentoOfficeEmpresaKey>
	{		
		#region Properties / Fields
	
		/// <summary>
		/// Each call builds a new SqlDatabase from this string, so changing the property affects
		/// later calls only.
		/// </summary>
		string _connectionString = null;
		
		///<summary>
		/// Create a <see cref="DocumentoOfficeEmpresaProviderBaseCore"/> instance.
		///</summary>
		public DocumentoOfficeEmpresaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		
		
		///<summary>
		/// Get Connection String.
		///</summary>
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
		#endregion
		
		#region Get Methods

		
		///<summary>
		///	Returns all <see cref="DocumentoOfficeEmpresa"/> objects.
		///</summary>
		///<param name="transactionManager">The transaction manager.</param>
		///<returns>A <see cref="TList{DocumentoOfficeEmpresa}"/> class.</returns> 
		public override TList<DocumentoOfficeEmpresa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_Get_List");
			IDataReader resultSet = null;
			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				// A transaction manager runs the command on its connection and transaction.
				// Without one, the command runs directly against the database built from the
				// connection string.
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill throws. It is null if ExecuteReader itself
				// failed.
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#region Delete Methods

		///<summary>
		///	Deletes a <see cref="DocumentoOfficeEmpresa"/> object from the database using the primary key.
		///</summary>
		///<remarks>
		///	Deletes based on primary key(s).
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		///<param name="key">The unique identifier of the row to delete.</param> 
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DocumentoOfficeEmpresaKey key)
		{
			// Deleting by key object uses only the key's IdSysOfficeDocEmpresa field.
			return Delete(transactionManager, key.IdSysOfficeDocEmpresa);
		}

		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysOfficeDocEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idSysOfficeDocEmpresa)
		{
			return Delete(null, _idSysOfficeDocEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="_idSysOfficeDocEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idSysOfficeDocEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysOfficeDocEmpresa", DbType.Int64, _idSysOfficeDocEmpresa);
			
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
			
			// Zero affected rows means no row had that key, and false is returned without an
			// exception.
			if (results  ==  0)
				return false;
			
			commandWrapper = null;
			// Any non-zero count becomes true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetBy Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_2 index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_GetByIdArticulo");
			// Index-based lookups return a list that may be empty, never null.
			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));IDataReader resultSet = null;
			try
			{
				
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
        }

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_1 index.
		/// </summary>
		/// <param name="_idOfficeDoc"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdOfficeDoc(string _idOfficeDoc)
		{
			return GetByIdOfficeDoc(null, _idOfficeDoc);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="_idOfficeDoc"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdOfficeDoc(TransactionManager transactionManager, string _idOfficeDoc)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_GetByIdOfficeDoc");
			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();			
			database.AddInParameter(commandWrapper, "@IdOfficeDoc", DbType.String, _idOfficeDoc);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOfficeDoc", entityList));IDataReader resultSet = null;
			try
			{
				
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOfficeDoc", entityList));
			}
			finally
			{
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
        }

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_1 index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdSysEmpresa(long _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdSysEmpresa(TransactionManager transactionManager, long _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_GetByIdSysEmpresa");
			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();			
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", entityList));IDataReader resultSet = null;
			try
			{
				
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", entityList));
			}
			finally
			{
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
        }

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_3 index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdFamilia(string _idFamilia)
		{
			return GetByIdFamilia(null, _idFamilia);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_3 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public TList<DocumentoOfficeEmpresa> GetByIdFamilia(TransactionManager transactionManager, string _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_GetByIdFamilia");
			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();			
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", entityList));IDataReader resultSet = null;
			try
			{
				
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", entityList));
			}
			finally
			{
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
        }

			return entityList;
		}
		
		#endregion "GetByIdArticulo"

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DocumentoOfficeEmpresa Get(TransactionManager transactionManager, DocumentoOfficeEmpresaKey key)
		{
			// A key lookup shares the primary key finder, so it returns null when no row matches
			// and throws when more than one row matches.
			return GetByIdSysOfficeDocEmpresa(transactionManager, key.IdSysOfficeDocEmpresa );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_DocumentoOfficeEmpresa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="_idSysOfficeDocEmpresa"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DocumentoOfficeEmpresa GetByIdSysOfficeDocEmpresa(TransactionManager transactionManager, long _idSysOfficeDocEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_GetByIdSysOfficeDocEmpresa");
			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();			
			database.AddInParameter(commandWrapper, "@IdSysOfficeDocEmpresa", DbType.Int64, _idSysOfficeDocEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysOfficeDocEmpresa", entityList));IDataReader resultSet = null;
			try
			{
				
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysOfficeDocEmpresa", entityList));
			}
			finally
			{
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
        }

			// Exactly one row returns that entity. No rows returns null rather than throwing, so
			// callers must check the result for null.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
            
			// Reaching here means the key matched two or more rows. The caller gets an exception
			// rather than an arbitrary one of them, so a lookup by primary key can never hide
			// duplicate rows.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get By Index Functions
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// 	Fills a <see cref="TList{DocumentoOfficeEmpresa}"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object that represents the current recordset position.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns></returns>
		public static TList<DocumentoOfficeEmpresa> Fill(IDataReader reader, TList<DocumentoOfficeEmpresa> rows)
		{
			// The custom field list is read once per fill, not once per row. Each field's Campo
			// must name a column the reader returns, or GetOrdinal throws for the first row.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DocumentoOfficeEmpresa));
			// List change notifications stay off while rows are added, so bound listeners see one
			// change at the end instead of one per row. They are only turned back on after the
			// loop completes. If a cast throws partway through, the list is left with
			// notifications off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				DocumentoOfficeEmpresa c = new DocumentoOfficeEmpresa();
				// Entity events stay suppressed while the columns are assigned, so loading from
				// the database is not reported as a user edit. They are switched back on only
				// after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in this
				// order: key, company, document, article, family. Reordering the result set breaks
				// every reader method that shares Fill.
				c.IdSysOfficeDocEmpresa = (System.Int64)reader[0];
				// The original key is kept alongside the current key. Update sends both, so the
				// row can still be found after the key property has been changed.
				c.OriginalIdSysOfficeDocEmpresa = c.IdSysOfficeDocEmpresa;
				c.IdSysEmpresa = (System.Int64)reader[1];
				c.IdOfficeDoc = (System.String)reader[2];
				// Article and family are the only nullable columns. The key, company and document
				// columns are cast directly, so a NULL in any of them throws an
				// InvalidCastException.
				c.IdArticulo = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdFamilia = (reader.IsDBNull(4))?null:(System.String)reader[4];
				if (customFields != null)
				{
					foreach(LineaTabla lineaTabla in customFields)
					{
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged. Without it, a later
				// Save would treat every loaded row as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DocumentoOfficeEmpresa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object that represents the current recordset position.</param>
		/// <param name="entity">The <see cref="DocumentoOfficeEmpresa"/> object to refresh.</param>
		/// <remarks>Refreshes the <see cref="DocumentoOfficeEmpresa"/> object from the <see cref="IDataReader"/> values.</remarks>
		public static void RefreshEntity(IDataReader reader, DocumentoOfficeEmpresa entity)
		{
			// If the reader has no row, the entity is left exactly as it was and is not marked
			// unchanged.
			if (!reader.Read()) return;
					
			entity.IdSysOfficeDocEmpresa = (System.Int64)reader[0];
			// The original key is read by column name here while the other values are read by
			// position. Both must refer to the same column for the entity to stay consistent.
			entity.OriginalIdSysOfficeDocEmpresa = (System.Int64)reader["IdSysOfficeDocEmpresa"];
			entity.IdSysEmpresa = (System.Int64)reader[1];
			entity.IdOfficeDoc = (System.String)reader[2];
			entity.IdArticulo = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdFamilia = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// refreshes the <see cref="DocumentoOfficeEmpresa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to refresh.</param>
		/// <param name="entity">The <see cref="DocumentoOfficeEmpresa"/> object to refresh.</param>
		/// <remarks>Refreshes the <see cref="DocumentoOfficeEmpresa"/> object from the <see cref="DataSet"/>.</remarks>
		public static void RefreshEntity(DataSet dataSet, DocumentoOfficeEmpresa entity)
		{
			// Only the first row of the first table is used. An empty result set throws here
			// rather than leaving the entity as it was.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysOfficeDocEmpresa = (System.Int64)dataRow["IdSysOfficeDocEmpresa"];
			entity.OriginalIdSysOfficeDocEmpresa = (System.Int64)dataRow["IdSysOfficeDocEmpresa"];
			entity.IdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			entity.IdOfficeDoc = (System.String)dataRow["IdOfficeDoc"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the 
		/// <see cref="IEntity"/> object to the Nth level.
		/// Only the entity types that were marked during code generation are loaded.
		/// <para>
		/// For example, after calling this method, Order.OrderDetailsCollection 
		/// and Order.OrderDetailsCollection[0].ProductSourceCollection might be loaded:
		/// </para>
		/// <code>
		/// // Load Order, its OrderDetailsCollection and the ProductSource for each OrderDetail
		/// DataRepository.OrderProvider.DeepLoad(transactional, myOrder, 2);
		/// 
		/// // Iterate thru each OrderDetail
		/// foreach (OrderDetail orDetail in myOrder.OrderDetailsCollection)
		/// {
		///		Response.Write("<para>Product Name: " + orDetail.ProductSource.ProductName + "</para>");
		/// }
		/// </code>
		/// If the type <see cref="Order"/> was loaded as a linked type, those properties marked with the bool DeepLoad property set to false were skipped and not loaded.
		/// See the source code for a full list of all items skipped.
		/// </remarks>
		/// <param name="entity">The <see cref="DocumentoOfficeEmpresa"/> object to load.</param>
		/// <param name="deep">Boolean. True to pull back the first level of child collections.</param>
		/// <param name="deepLoadType">Includes all child collection types to not load or to exclusively load.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="childTypes">DataRepository <see cref="IEntity"/> child types that are not to be loaded. Only valid for Exclude.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that contains a list of child objects that are instantiated with each container.</param>
		public override void DeepLoad(TransactionManager transactionManager, DocumentoOfficeEmpresa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass an optional reference without checking
			// it first.
			if (entity == null)
			{
				return;
			}
			
			#region Articulos|IdArticuloSource
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// A null article id is passed as an empty string, so the lookup always receives a
				// non-null key. The source is only fetched while it is still null, so a source
				// that is already loaded is never overwritten.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
			
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and reset afterwards. It is
					// not reset if the nested call throws, and the same session object is then
					// reused by the sections below.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region DocumentoOffice|IdOfficeDocSource
			if (CanDeepLoad(entity, "DocumentoOffice|IdOfficeDocSource", deepLoadType, innerList) && entity.IdOfficeDocSource == null)
			{
				entity.IdOfficeDocSource = DataRepository.DocumentoOfficeProvider.GetByIdOfficeDoc(transactionManager, entity.IdOfficeDoc);
			
				if (deep && entity.IdOfficeDocSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DocumentoOfficeProvider.DeepLoad(transactionManager, entity.IdOfficeDocSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Empresas|IdSysEmpresaSource
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) && entity.IdSysEmpresaSource == null)
			{
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);
			
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Familias|IdFamiliaSource
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
			{
				// As with the article, a null family id is replaced by an empty string before the
				// lookup.
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia ?? string.Empty);
			
				if (deep && entity.IdFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
			// Load xml defined deep load properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
	
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource based on a supplied filter expression.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="parameters">Filter expression that defines the query.</param>
		/// <param name="orderBy">Sort expression that defines the sort order.</param>
		/// <returns>Returns a typed collection of DocumentoOfficeEmpresa objects.</returns>
		public override TList<DocumentoOfficeEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter becomes an empty collection, so no parameters are added and the query
			// runs unfiltered.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_Find_Dynamic", typeof(Obvobex.Altrix.Model.DocumentoOfficeEmpresaColumn), filter, orderBy);
			
			// Set-up command wrapper with inline query		
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = ((SqlFilterParameter) (filter[i]));
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<DocumentoOfficeEmpresa> entityList = new TList<DocumentoOfficeEmpresa>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			IDataReader resultSet = null;
						
			try
			{		
				if (transactionManager != null)
				{
					resultSet = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultSet = Utility.ExecuteReader(database, commandWrapper);
				}
			
				Fill(resultSet, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if(resultSet != null)
				{
					resultSet.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region BulkInsert Methods

		/// <summary>
		/// Inserts a collection of <see cref="DocumentoOfficeEmpresa"/> objects into the database in an optimized manner, allowing for significantly faster database writes.
		/// </summary>
		/// <remarks>Insert a collection of objects in one shot to the dabase in an optimized manner. </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="entities">A <see cref="DocumentoOfficeEmpresa"/> List to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.DocumentoOfficeEmpresa> entities)
		{
			SqlBulkCopy bulkCopy = null;
        
			// An open transaction manager makes the bulk copy join its connection and transaction,
			// so the rows commit or roll back with it. Otherwise the bulk copy opens its own
			// connection and runs outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check constraints during
				// the copy instead of skipping them.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "DocumentoOfficeEmpresa";
			DataTable dataTable = new DataTable();
			
				#region Add Column Mappings
				DataColumn tmpCol;
				tmpCol = dataTable.Columns.Add("IdSysOfficeDocEmpresa", Type.GetType("System.Int64"));
				tmpCol.AllowDBNull = false;
				tmpCol = dataTable.Columns.Add("IdSysEmpresa", Type.GetType("System.Int64"));
				tmpCol.AllowDBNull = false;
				tmpCol = dataTable.Columns.Add("IdOfficeDoc", Type.GetType("System.String"));
				tmpCol.AllowDBNull = false;
				tmpCol = dataTable.Columns.Add("IdArticulo", Type.GetType("System.String"));
				tmpCol.AllowDBNull = true;
				tmpCol = dataTable.Columns.Add("IdFamilia", Type.GetType("System.String"));
				tmpCol.AllowDBNull = true;
				bulkCopy.ColumnMappings.Add("IdSysOfficeDocEmpresa", "IdSysOfficeDocEmpresa" );
				bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
				bulkCopy.ColumnMappings.Add("IdOfficeDoc", "IdOfficeDoc" );
				bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
				bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia" );
				#endregion
				
				foreach (Obvobex.Altrix.Model.DocumentoOfficeEmpresa entity in entities)
				{
					// Only entities in the Added state are copied. Unchanged, modified and deleted
					// entries in the list are ignored, and an empty or all-unchanged list still
					// sends an empty table.
					if (EntityState.Added == entity.EntityState)
					{	
						DataRow row = dataTable.NewRow();
						
						// Loop thru each dynamic property (ie. database field represented by a property)
						row["IdSysOfficeDocEmpresa"] = entity.IdSysOfficeDocEmpresa;
						row["IdSysEmpresa"] = entity.IdSysEmpresa;
						row["IdOfficeDoc"] = entity.IdOfficeDoc;
						// A null article or family is stored in the row as a null value, which the
						// nullable columns above accept.
						row["IdArticulo"] = entity.IdArticulo;
						row["IdFamilia"] = entity.IdFamilia;
					
						dataTable.Rows.Add(row);
					}
				}

				try
				{
					bulkCopy.WriteToServer(dataTable);
				}
				finally
				{
					bulkCopy.Close();
				}
			
			// States are accepted only after WriteToServer returns. If the copy throws, no entity
			// is marked unchanged, so the same list can be retried.
			foreach (Obvobex.Altrix.Model.DocumentoOfficeEmpresa entity in entities)
			{
				if (EntityState.Added == entity.EntityState)
				{
					entity.OriginalIdSysOfficeDocEmpresa = entity.IdSysOfficeDocEmpresa;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		// Insert methods
		
		/// <summary>
		/// 	Method to persist the <see cref="DocumentoOfficeEmpresa"/> to the datasource, using an optimized prepared SqlCommand (sprocs only). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="entity">The <see cref="DocumentoOfficeEmpresa"/> object to insert.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DocumentoOfficeEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_Insert");
			
			// The requesting event fires before the parameters are added, so handlers see a
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysOfficeDocEmpresa", DbType.Int64, entity.IdSysOfficeDocEmpresa);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdOfficeDoc", DbType.String, entity.IdOfficeDoc);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DocumentoOfficeEmpresa));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// add each custom field to sproc
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			// After an insert the current key becomes the original key, so a following Update
			// finds the row by the id it was written with.
			entity.OriginalIdSysOfficeDocEmpresa = entity.IdSysOfficeDocEmpresa;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero row count is reported as true, and zero as false. No exception is
			// raised for zero.
			return (bool)(Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Persists changes to the datasource using an optimized prepared SqlCommand (sprocs only). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="entity">The <see cref="DocumentoOfficeEmpresa"/> object to update.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Update(TransactionManager transactionManager, DocumentoOfficeEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOfficeEmpresa_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysOfficeDocEmpresa", DbType.Int64, entity.IdSysOfficeDocEmpresa);
			// Both keys are sent so the procedure can match the row by its original key while
			// writing the current one. This lets an update change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdSysOfficeDocEmpresa", DbType.Int64, entity.OriginalIdSysOfficeDocEmpresa);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdOfficeDoc", DbType.String, entity.IdOfficeDoc);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DocumentoOfficeEmpresa));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// add each custom field to sproc
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			// The original key is moved forward only after the command has run, so the next update
			// targets the key now stored.
			entity.OriginalIdSysOfficeDocEmpresa = entity.IdSysOfficeDocEmpresa;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
        
			// Here AcceptChanges runs after the requested event, while in Insert it runs before
			// it. Handlers for Update still see the entity as modified.
			entity.AcceptChanges();
			return (bool)(Convert.ToBoolean(results));
		}
		#endregion
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DocumentoOfficeEmpresa"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Use this method to Save the child property collections in the 
		/// <see cref="DocumentoOfficeEmpresa"/> object to the Nth level.
		/// Only the entity types that were marked during code generation are saved.
		/// </para>
		/// <para>
		/// If the type <see cref="Obvobex.Altrix.Model.DocumentoOfficeEmpresa"/> was loaded as a linked type, those properties marked with the bool DeepLoad property set to false were skipped and not loaded.
		/// See the source code for a full list of all items skipped.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="entity">The <see cref="DocumentoOfficeEmpresa"/> object to save.</param>
		/// <param name="deepSaveType">Includes all child collection types to append or replace.</param>
		/// <param name="childTypes">DataRepository <see cref="IEntity"/> child types that are not to be saved. Only valid for Exclude <see cref="DeepSaveType"/>.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that contains a list of child objects that are instantiated with each container.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DocumentoOfficeEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false. Every other path returns true
			// whatever the individual saves returned.
			if (entity == null)
			{
				return false;
			}
	
			#region Articulos|IdArticuloSource
			// Each related record is saved before this row, and its key is copied back into the
			// matching foreign key. A parent that is new or re-keyed therefore has its current id
			// before this row is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
					entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region DocumentoOffice|IdOfficeDocSource
			if (CanDeepSave(entity, "DocumentoOffice|IdOfficeDocSource", deepSaveType, innerList) && entity.IdOfficeDocSource != null)
			{
					DataRepository.DocumentoOfficeProvider.Save(transactionManager, entity.IdOfficeDocSource);
					entity.IdOfficeDoc = entity.IdOfficeDocSource.IdOfficeDoc;
			}
			#endregion 
			
			#region Empresas|IdSysEmpresaSource
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) && entity.IdSysEmpresaSource != null)
			{
					DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
					entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Familias|IdFamiliaSource
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
			{
					DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
					entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
			}
			#endregion 
			
			
			// An entity that is not deleted is saved after its parents, so its foreign keys are
			// already current. A deleted entity is instead saved only at the end, after the
			// handlers below have run.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save xml defined deep save properties			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is removed last, after the other saves in this method. Moving this
			// above the parent saves would change the order in which rows are written.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
