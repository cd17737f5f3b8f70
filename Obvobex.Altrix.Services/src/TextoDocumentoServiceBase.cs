namespace Obvobex.Altrix.Services
{
	#region using statements
	
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.ComponentModel;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Services;
	
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	
	#endregion
	
	/// <summary>
	/// This class is used as a service provider for the <see cref="TextoDocumento"/> Entity
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TextoDocumentoServiceBase : ServiceBase<TextoDocumento, TextoDocumentoKey>, IEntityServiceModel
	{
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="TextoDocumento"/> instance and sets the properties from the specified values parameter.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idLineaDocumento"></param>
		/// <param name="_textoDocumento"></param>
		/// <param name="_tipoDocumentoDestino"></param>
		/// <param name="_idTextoOriginal"></param>
		/// <param name="_idSerie"></param>
		/// <returns>An instance of <see cref="TextoDocumento"/> class.</returns>
		public static TextoDocumento CreateTextoDocumento(System.String _tipoDocumento, System.String _idDocumento, System.Int64? _idLineaDocumento, System.String _textoDocumento, System.Int32 _tipoDocumentoDestino, System.Int64? _idTextoOriginal, System.String _idSerie)
		{
			// Only sets the given fields. The key and entity state come from the TextoDocumento
			// constructor, and nothing is persisted until Insert or Save.
			TextoDocumento temp = new TextoDocumento();	
			temp.TipoDocumento = _tipoDocumento;
			temp.IdDocumento = _idDocumento;
			temp.IdLineaDocumento = _idLineaDocumento;
			temp.TextoDocumento = _textoDocumento;
			temp.TipoDocumentoDestino = _tipoDocumentoDestino;
			temp.IdTextoOriginal = _idTextoOriginal;
			temp.IdSerie = _idSerie;
			return temp;
		}
		
		#endregion Factory Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a set of rows from the TextoDocumento table with the specified TipoDocumento/IdDocumento.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> GetByTipoDocumentoIdDocumento(System.String _tipoDocumento, System.String _idDocumento)
		{
			TList<TextoDocumento> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Read-only path: the overload without mustCloseConnection is used and no commit
				// follows. The transaction is only touched on failure, to roll it back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				returnValue = SqlProvider.TextoDocumentoProvider.GetByTipoDocumentoIdDocumento(transactionManager, _tipoDocumento, _idDocumento);
			}
			catch(Exception err)
			{
				// Rolls back before deciding whether to rethrow. A swallowed exception still
				// leaves the transaction rolled back, and the method returns null.
				HandleTransactionRollback(transactionManager);
				// The layer exception policy decides whether to rethrow. When it returns false,
				// callers get the default return value and no error.
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets a set of rows from the TextoDocumento table with the specified TipoDocumento/IdDocumento/IdLineaDocumento.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idLineaDocumento"></param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> GetByTipoDocumentoIdDocumentoIdLineaDocumento(System.String _tipoDocumento, System.String _idDocumento, System.Int64? _idLineaDocumento)
		{
			TList<TextoDocumento> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				returnValue = SqlProvider.TextoDocumentoProvider.GetByTipoDocumentoIdDocumentoIdLineaDocumento(transactionManager, _tipoDocumento, _idDocumento, _idLineaDocumento);
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets a set of rows from the TextoDocumento table with the specified TipoDocumento/IdDocumento/IdSerie.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idSerie"></param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> GetByTipoDocumentoIdDocumentoIdSerie(System.String _tipoDocumento, System.String _idDocumento, System.String _idSerie)
		{
			TList<TextoDocumento> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				returnValue = SqlProvider.TextoDocumentoProvider.GetByTipoDocumentoIdDocumentoIdSerie(transactionManager, _tipoDocumento, _idDocumento, _idSerie);
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the TextoDocumento table based on the key of <see cref="TextoDocumentoKey"/> instance.
		/// </summary>
		/// <param name="key">The <see cref="TextoDocumentoKey"/> instance which contains the Primary Keys. Currently part maps to each tables Primary Key. </param>
		public override TextoDocumento Get(TextoDocumentoKey key)
		{
			// Only IdTextoDocumento is used; the key has no other part that affects the lookup.
			return GetByIdTextoDocumento(key.IdTextoDocumento);
		}
		
		/// <summary>
		///	Gets rows from the TextoDocumento table based on both the foreign keys for the table and the specified index.
		/// </summary>
		public virtual TextoDocumento GetByIdTextoDocumento(System.Int64 _idTextoDocumento)
		{
			TextoDocumento returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				returnValue = SqlProvider.TextoDocumentoProvider.GetByIdTextoDocumento(transactionManager, _idTextoDocumento);
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion Get By Index Functions
		
		#region IEntityServiceModel Members

		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// The instance comes from AppService.Create rather than the factory above, so no fields
		/// are preset.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<TextoDocumento>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a TextoDocumento.
			Save((TextoDocumento) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((TextoDocumento) entity);
		}

		public virtual void Cancel(object entity)
		{
			// AppService handles cancellation; this service adds no logic of its own.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception, matching the "not found" result.
			if (key == null)
				return null;
				
			// A boxed Int64 is unboxed directly. Other numeric types, such as a boxed Int32, fail
			// this test and go through the string parse below.
			if (key is System.Int64)
				return this.GetByIdTextoDocumento((System.Int64)key);
			
			System.Int64 newKey;
			
			// Accepts any key whose ToString() parses as Int64, for example the string "42" or a
			// boxed int 42. Anything unparseable or out of Int64 range returns null.
			if(Int64.TryParse(key.ToString(), out newKey))
				return this.GetByIdTextoDocumento((System.Int64)newKey);
				
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as a raw FilterExpression with no parameters, so its text
			// goes to the provider as given.
			SqlFilterParameterCollection f  = new SqlFilterParameterCollection();
			f.FilterExpression = whereClause;
			return Find(f, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof (TextoDocumento);
		}

		#endregion
		
		#region Custom Methods

		/// <summary>
		/// 	Returns all rows from the TextoDocumento table.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public override TList<TextoDocumento> GetAll()
		{
			TList<TextoDocumento> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				returnValue = SqlProvider.TextoDocumentoProvider.GetAll(transactionManager);			
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// The <see cref="Find(string)"/> method is intended to provide access to the business tier for dynamic queries. Generally this method is useful
		/// 	only for short-lived web-applications. You would not want to use these
		/// 	methods in applications where the database may change and your application would not be reset.
		/// 	<note type="caution">Be very careful using the when specifying dynamic queries or
		/// 	allowing end-users to enter in a complete where clause, so as not to allow for SQL based attacks.</note>		///
		/// </remarks>
		/// <param name="whereClause">WHERE clause</param>
		/// <returns>Returns an typed collection of <see cref="TextoDocumento"/> class.</returns>
		public virtual TList<TextoDocumento> Find(string whereClause)
		{
			// Search returns IList, and the as-cast yields null if Find's result is not a
			// TList<TextoDocumento>.
			return Search(whereClause, null) as TList<TextoDocumento>;
		}

		/// <summary>
		///     Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// ?? The Find method is intended to grant access to the data source by using a
		///    WHERE clause. You may only want to use this method for short-lived applications.
		///    Do not use  this method in applications where the database changes and objects are not freshed.?
		/// 	<para></para>
		/// 	<note type="caution">Be extremely cautious when specifying
		///		dynamic SQL or accepting an entire WHERE clause from an end-user, for
		///		security reasons (SQL injection attacks).</note>
		/// </remarks>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/></param>
		/// <returns>Retruns an typed collection of <see cref="TextoDocumento"/> class.</returns>
		public virtual TList<TextoDocumento> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the sort order to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// ?? The Find method is intended to grant access to the data source by using a
		///    WHERE clause. You may only want to use this method for short-lived applications.
		///    Do not use  this method in applications where the database changes and objects are not freshed.?
		/// 	<para></para>
		/// 	<note type="caution">Be extremely cautious when specifying
		///		dynamic SQL or accepting an entire WHERE clause from an end-user, for
		///		security reasons (SQL injection attacks).</note>
		/// </remarks>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects for parameterized queries.</param>
		/// <param name="orderBy">An expression that determines the sort order of the <see cref="TList&lt;TextoDocumento&gt;"/> returned.</param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TextoDocumento> returnValue = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// Find also returns null when the exception policy swallows an error, not only
				// when no rows match.
				returnValue = SqlProvider.TextoDocumentoProvider.Find(transactionManager, parameters, orderBy);		
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="TextoDocumento"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TextoDocumento"/> instance to insert into the datasource.</param>  
		public override bool Insert(TextoDocumento entity)
		{
			bool returnValue = false;
			
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				// The mustCloseConnection overload is used on write paths so
				// HandleTransactionCommit can tell whether this method owns the transaction it
				// commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				
				// Save Data
				returnValue = SqlProvider.TextoDocumentoProvider.Insert(transactionManager, entity);
				// Listado de operaciones de sincronización
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, mustCloseConnection);	
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			// Returns false both when the provider reports no insert and when an error is
			// swallowed by the policy.
			return returnValue;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="TextoDocumento"/> objects into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection <see cref="TextoDocumento"/> objects to insert into the datasource.</param>
		public virtual TList<TextoDocumento> Insert(TList<TextoDocumento> entityCollection)
		{
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				// Compilar listado de operaciones de sincronización
				var syncItems = new System.Collections.Generic.List<EntityBase>();
				foreach (TextoDocumento entity in entityCollection)
						syncItems.Add(entity);
				
				
				// Insert Data
				SqlProvider.TextoDocumentoProvider.Insert(transactionManager, entityCollection);
				// Actualizar base de datos local para sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Insert");
				HandleTransactionCommit(transactionManager, mustCloseConnection);		
			}	
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			// Returns the same collection instance that was passed in, also after a failure
			// swallowed by the policy. The return value does not indicate success.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates a <see cref="TextoDocumento"/> instance in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TextoDocumento"/> instance to update.</param>
		/// <returns>true if the <see cref="TextoDocumento"/> instance was succesfully persisted in the storage; otherwise, false.</returns>
		public override bool Update(TextoDocumento entity)
		{
			bool returnValue = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				
				// Save Data
				returnValue = SqlProvider.TextoDocumentoProvider.Update(transactionManager, entity);
				// Actualizar base de datos de sincronización	
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, mustCloseConnection);	
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates a list of <see cref="TextoDocumento"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="TextoDocumento"/> instances to update.</param>
		public virtual TList<TextoDocumento> Update(TList<TextoDocumento> entityCollection)
		{
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				// Compilar listado de operaciones de sincronización
				var syncItems = new System.Collections.Generic.List<EntityBase>();
				foreach (TextoDocumento entity in entityCollection)
						syncItems.Add(entity);
				
				
				
				// Update Data
				SqlProvider.TextoDocumentoProvider.Update(transactionManager, entityCollection);
				// Actualizar base de datos local para sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Update");
				HandleTransactionCommit(transactionManager, mustCloseConnection);		
			}	
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			// Returns the caller's collection unchanged in identity, regardless of outcome.
			return entityCollection;			
		}
		
		/// <summary>
		/// 	Saves a <see cref="TextoDocumento"/> instance.
		/// 	Do not call the <see cref="TextoDocumento.EntityState"/> property as it is used internally for entity state tracking.
		/// </summary>
		/// <param name="entity">The <see cref="TextoDocumento"/> instance to save.</param>
		/// <remarks>The <see cref="Save(TextoDocumento)"/> automatically
		///		determines whether to use the <see cref="Insert(TextoDocumento)"/> or
		///		<see cref="Update(TextoDocumento)"/> methods based on the state
		///		of the <see cref="EntityBase.EntityState"/> property.</remarks>
		public override TextoDocumento Save(TextoDocumento entity)
		{
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				
				// Save Data
				SqlProvider.TextoDocumentoProvider.Save(transactionManager, entity);
				// Actualizar base de datos local para sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			// Returns the same instance that was passed in. Key values set by the provider on
			// insert are visible through it.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of <see cref="TextoDocumento"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TextoDocumento"/> collection to save.</param>
		public virtual TList<TextoDocumento> Save(TList<TextoDocumento> entityCollection)
		{
            bool mustCloseConnection = false;
            TransactionManager transactionManager = null;
            try
            {
                // Setup the TransactionManager/SqlProvider
                SqlNetTiersProvider SqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				// Compilar listado de operaciones de sincronización
				var syncItems = new System.Collections.Generic.List<EntityBase>();
				foreach (TextoDocumento entity in entityCollection)
						syncItems.Add(entity);
				
                // Save Data
				SqlProvider.TextoDocumentoProvider.Save(transactionManager, entityCollection);
				// Actualizar base de datos local para sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Update");
                HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception err)
			{
				HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(err, layerExceptionPolicy))
						throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="TextoDocumento"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TextoDocumento"/> instance to delete.</param>
		/// <returns>true if the <see cref="TextoDocumento"/> instance was successfully deleted from the data source; otherwise, false.</returns>
		public override bool Delete(TextoDocumento entity)
		{
			bool returnValue = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				// Delete Data
				returnValue = SqlProvider.TextoDocumentoProvider.Delete(transactionManager, entity);
				// Actualizar base de datos de sincronización	
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, mustCloseConnection);	
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}			
					
			return returnValue;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="TextoDocumento"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="TextoDocumento"/> instances to delete.</param>
		public virtual TList<TextoDocumento> Delete(TList<TextoDocumento> entityCollection)
		{
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				// Compilar listado de operaciones de sincronización
				var syncItems = new System.Collections.Generic.List<EntityBase>();
				foreach (TextoDocumento entity in entityCollection)
						syncItems.Add(entity);
				
				
				// Delete Data
				SqlProvider.TextoDocumentoProvider.Delete(transactionManager, entityCollection);
				// Actualizar base de datos local para sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Delete");
				HandleTransactionCommit(transactionManager, mustCloseConnection);		
			}	
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			// The deleted entities are returned to the caller. Success cannot be inferred from the
			// return value.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="TextoDocumento"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>true if the item was successfully deleted from the datasource; otherwise, false.</returns>
		public bool Delete(TextoDocumentoKey key)
		{
			// Delegates to the Int64 overload, so deleting by key also skips sync.
			return Delete(key.IdTextoDocumento);
		}

		/// <summary>
		/// 	Deletes a row from the TextoDocumento table. 
		/// </summary>
		/// <param name="_idTextoDocumento"> </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idTextoDocumento)
		{
			bool returnValue = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Setup the TransactionManager/SqlProvider
				SqlNetTiersProvider SqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				
				// Deletes by key only, so no entity exists to pass to ISyncService. Unlike
				// Delete(TextoDocumento), this overload sends no sync notification.
				returnValue = SqlProvider.TextoDocumentoProvider.Delete(transactionManager, _idTextoDocumento);
				HandleTransactionCommit(transactionManager, mustCloseConnection);	
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
					
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Deletes the rows of the TextoDocumento table that belong to the specified document. 
		/// </summary>
		/// <param name="tipoDocumento"> </param>
		/// <param name="idDocumento"> </param>
		/// <param name="idLineaDocumento"> </param>
		public virtual void DeleteByDocument(System.String tipoDocumento, System.String idDocumento, System.Int64? idLineaDocumento)
		{
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Reads HasTransaction before ValidateOrCreateTransaction, so the flag shows
				// whether a transaction already existed in the scope. HandleTransactionCommit gets
				// that flag and not one set up by HandleTransactionAndProviderSetup.
				mustCloseConnection = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
				// Joins the ambient ConnectionScope transaction if there is one, otherwise creates
				// one. The delete then runs in the caller's unit of work when one exists.
				transactionManager = Obvobex.Altrix.Data.ConnectionScope.ValidateOrCreateTransaction();
				SqlProvider = Obvobex.Altrix.Data.ConnectionScope.Current.DataProvider;
				
				// Removes every note matching the document keys in one provider call. No sync
				// notification is sent here, unlike the entity-based Delete overloads.
				SqlProvider.TextoDocumentoProvider.DeleteByDocument(transactionManager, tipoDocumento, idDocumento, idLineaDocumento);
				HandleTransactionCommit(transactionManager, mustCloseConnection);	
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
					
				if(DomainUtil.HandleException(err, layerExceptionPolicy))
					throw;
			}
		}
		#endregion Custom Methods
		
		#region Deep Load By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a set of rows from the TextoDocumento table with the specified TipoDocumento/IdDocumento.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="deep">
		/// Indicates the load depth policy when loading  objects of type TextoDocumento.
		///  Set to true to load deeply.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to be used
		/// when setting the load policies under the one additional level  objects of type TextoDocumento.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> array of Types be
		/// excluded  when setting the load policies for the additional type(s)
		/// in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> DeepLoadByTipoDocumentoIdDocumento(System.String _tipoDocumento, System.String _idDocumento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// mustCloseConnection is read but not used by this method. The lookup and DeepLoad
			// each manage their own transaction handling.
			bool mustCloseConnection = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			TList<TextoDocumento> tmp = GetByTipoDocumentoIdDocumento(_tipoDocumento, _idDocumento);
			// Skips DeepLoad when the lookup returned null, which happens when the exception
			// policy swallowed a failure.
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		/// <summary>
		/// 	Gets a set of rows from the TextoDocumento table with the specified TipoDocumento/IdDocumento/IdLineaDocumento.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idLineaDocumento"></param>
		/// <param name="deep">
		/// Indicates the load depth policy when loading  objects of type TextoDocumento.
		///  Set to true to load deeply.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to be used
		/// when setting the load policies under the one additional level  objects of type TextoDocumento.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> array of Types be
		/// excluded  when setting the load policies for the additional type(s)
		/// in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> DeepLoadByTipoDocumentoIdDocumentoIdLineaDocumento(System.String _tipoDocumento, System.String _idDocumento, System.Int64? _idLineaDocumento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool mustCloseConnection = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			TList<TextoDocumento> tmp = GetByTipoDocumentoIdDocumentoIdLineaDocumento(_tipoDocumento, _idDocumento, _idLineaDocumento);
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		/// <summary>
		/// 	Gets a set of rows from the TextoDocumento table with the specified TipoDocumento/IdDocumento/IdSerie.
		/// </summary>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idSerie"></param>
		/// <param name="deep">
		/// Indicates the load depth policy when loading  objects of type TextoDocumento.
		///  Set to true to load deeply.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to be used
		/// when setting the load policies under the one additional level  objects of type TextoDocumento.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> array of Types be
		/// excluded  when setting the load policies for the additional type(s)
		/// in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <returns>A <see cref="TList&lt;TextoDocumento&gt;"/> instance.</returns>
		public virtual TList<TextoDocumento> DeepLoadByTipoDocumentoIdDocumentoIdSerie(System.String _tipoDocumento, System.String _idDocumento, System.String _idSerie, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool mustCloseConnection = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			TList<TextoDocumento> tmp = GetByTipoDocumentoIdDocumentoIdSerie(_tipoDocumento, _idDocumento, _idSerie);
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		#endregion
		
		#region Deep Load By Primary Key Functions

		/// <summary>
		///		Deep Load By Primary Key functions lets you fetch an entity with it's 
		///		<see cref="EntityBase.ChildEntity">child EntityBase</see> associated data,
		///		as specified by the <see cref="DeepLoadType"/> paramater
		/// </summary>
		/// <param name="_idTextoDocumento">Primary Key.</param>
        /// <param name="deep">Indicates the load depth policy when loading sub objects of type TextoDocumento.  Set to true to load deeply.</param>
        /// <param name="deepLoadType"> <see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to be used when setting the load policies under the one additional level sub objects of type TextoDocumento.</param>
        /// <param name="childTypes"> <see cref="System.Type"/> array of Types be excluded when setting the load policies for the additional type(s) in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when <see cref="Obvobex.Altrix.Data.DeepLoadType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.</param>
		public virtual TextoDocumento DeepLoadByIdTextoDocumento(System.Int64 _idTextoDocumento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool mustCloseConnection = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			// tmp is null when no row has this id or when an error was swallowed. In both cases
			// null is returned without a deep load.
			TextoDocumento tmp = GetByIdTextoDocumento(_idTextoDocumento);
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}					
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load a the Child Property Collections for this Entity to a specific depth.
		///		It will also re-load any previously loaded property collections.
		/// </remarks>
		/// <param name="entity"><see cref="TextoDocumento"/> instance.</param>
		public virtual void DeepLoad(TextoDocumento entity)
		{
			// Defaults are deep = false, IncludeChildren, and no excluded types: one level of
			// children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load a the Child Property Collections for this Entity to a specific depth.
		///		It will also re-load any previously loaded property collections.
		/// </remarks>
		/// <param name="entity"><see cref="TextoDocumento"/> instance.</param>
		/// <param name="deep">
		///		Indicates the depth of child object to load new instances of.
		///		Set to true to additionaly load all new instances of child objects.
		/// </param>
		public virtual void DeepLoad(TextoDocumento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="TextoDocumento"/> instance.</param>
        /// <param name="deep">Indicates the load depth policy when loading sub objects of type TextoDocumento.  Set to true to load deeply.</param>
        /// <param name="deepLoadType"> <see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to be used when setting the load policies under the one additional level sub objects of type TextoDocumento.</param>
        /// <param name="childTypes"> <see cref="System.Type"/> array of Types be excluded when setting the load policies for the additional type(s) in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when <see cref="Obvobex.Altrix.Data.DeepLoadType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.</param>
		public virtual void DeepLoad(TextoDocumento entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// Fills child properties on the passed entity in place. Nothing is returned, and a
				// swallowed error leaves it partly loaded.
				SqlProvider.TextoDocumentoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception err)
			{
				HandleTransactionRollback(transactionManager);
					
				if (DomainUtil.HandleException(err, layerExceptionPolicy))
				throw;
			}
		}
		
				
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TextoDocumento"/> instance.</param>
		public virtual void DeepLoad(TList<TextoDocumento> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TextoDocumento"/> instance.</param>
		/// <param name="deep">Indicates the load depth policy when loading sub objects of type TextoDocumento.  Set to true to load deeply.</param>
		public virtual void DeepLoad(TList<TextoDocumento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TextoDocumento"/> instance.</param>
        /// <param name="deep">Indicates the load depth policy when loading sub objects of type TextoDocumento.  Set to true to load deeply.</param>
        /// <param name="deepLoadType"> <see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to be used when setting the load policies under the one additional level sub objects of type TextoDocumento.</param>
        /// <param name="childTypes"> <see cref="System.Type"/> array of Types be excluded when setting the load policies for the additional type(s) in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when <see cref="Obvobex.Altrix.Data.DeepLoadType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.</param>
		public override void DeepLoad(TList<TextoDocumento> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// Loads children for every entity in the collection in one provider call, in
				// place.
				SqlProvider.TextoDocumentoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception err)
			{
				HandleTransactionRollback(transactionManager);
					
				if (DomainUtil.HandleException(err, layerExceptionPolicy))
				throw;
			}
		}
	
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="TextoDocumento"/> instance</param>
		public override bool DeepSave(TextoDocumento entity)
		{
			// Defaults to IncludeChildren with no excluded types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Save the <see cref="TextoDocumento"/> instance. 
		/// This includes any children that are marked as dirty, saving this object
		///  and all it's dirty children. It only makes database saves for inserting 
		/// and updating records but will not delete records in the child collection based
		/// on the current collection.
		/// </summary>
		/// <param name="entity">
		/// <see cref="TextoDocumento"/> instance</param>
		/// <param name="deepSaveType">
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to be used when setting the save policies under the one additional level  objects of type TextoDocumento.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array of Types be excluded when setting the save policies
		/// for the additional type(s) in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when
		///  <see cref="Obvobex.Altrix.Data.DeepSaveType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>."/>.
		/// </param>
		public override bool DeepSave(TextoDocumento entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Setup the TransactionManager/SqlProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);

				// DeepSave never calls ISyncService, so changes saved through this path are not
				// reported for synchronisation.
				returnValue = SqlProvider.TextoDocumentoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only after the whole graph is saved. A failure in any child rolls back
				// the parent too.
				HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(Exception err)
			{
                HandleTransactionRollback(transactionManager);

			    if (DomainUtil.HandleException(err, layerExceptionPolicy))
				throw;
			}
			return returnValue;
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="System.Collections.Generic.List&lt;TextoDocumento&gt;"/> instance</param>
		public virtual bool DeepSave(TList<TextoDocumento> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Save the <see cref="TList&lt;TextoDocumento&gt;"/> instance. 
		/// This includes any children that are marked as dirty, saving this object
		///  and all it's dirty children. It only makes database saves for inserting 
		/// and updating records but will not delete records in the child collection based
		/// on the current collection.
		/// </summary>
		/// <param name="entityCollection">
		/// <see cref="TList&lt;TextoDocumento&gt;"/> instance</param>
		/// <param name="deepSaveType">
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to be used when setting the save policies under the one additional level  objects of type TextoDocumento.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array of Types be excluded when setting the save policies
		/// for the additional type(s) in the <see cref="Obvobex.Altrix.Model.TextoDocumento"/> object for partial loading purpose; only valid when
		///  <see cref="Obvobex.Altrix.Data.DeepSaveType"/> is set to  <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>."/>.
		/// </param>
		public override bool DeepSave(TList<TextoDocumento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
 			bool returnValue = false;
			bool mustCloseConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Setup the TransactionManager/SqlProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out SqlProvider);
				
				// As with the single DeepSave, no sync notification is sent for any entity in the
				// collection.
				returnValue = SqlProvider.TextoDocumentoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch(Exception err)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(err, layerExceptionPolicy))
				throw;
			}
			// Returns false when the provider reports nothing saved, or when an error is swallowed
			// by the policy.
			return returnValue;
		}
		
		#endregion
	} // end class
} // end namespace
