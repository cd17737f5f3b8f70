namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
		
	#endregion

	/// <summary>
	///	The base class ServiceBase contains all Service methods
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class DocumentoOfficeEmpresaServiceBase : ServiceBase<DocumentoOfficeEmpresa, DocumentoOfficeEmpresaKey>, IEntityServiceModel
	{
		#region Convenience Methods
		/// <summary>
		/// Creates a new  object.
		/// </summary>
		public static DocumentoOfficeEmpresa CreateDocumentoOfficeEmpresa(Int64 _idSysOfficeDocEmpresa, Int64 _idSysEmpresa, String _idOfficeDoc, String _idArticulo, String _idFamilia)
		{
			// This only builds the entity in memory. Nothing is written until Insert or Save is
			// called.
			DocumentoOfficeEmpresa entity = new DocumentoOfficeEmpresa();
			entity.IdSysOfficeDocEmpresa = _idSysOfficeDocEmpresa;
			entity.IdSysEmpresa = _idSysEmpresa;
			entity.IdOfficeDoc = _idOfficeDoc;
			entity.IdArticulo = _idArticulo;
			entity.IdFamilia = _idFamilia;

			return entity;
		}	
		#endregion Convenience Methods
		
		#region GetByIdArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"> Key field to fetch items for. </param>
		/// <returns>
		/// A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> class.
		/// </returns>
		public virtual TList<DocumentoOfficeEmpresa> GetByIdArticulo(System.String _idArticulo)
		{
			TList<DocumentoOfficeEmpresa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				// Reads call the setup overload without _runHandlers, and they never commit. Only
				// the rollback path touches the transaction manager here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// The provider result is wrapped in a new TList, so callers get their own list
				// rather than the provider's collection.
				tmp = new TList<DocumentoOfficeEmpresa>(dataProvider.DocumentoOfficeEmpresaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exc)
			{
				// Rollback comes first so that no transaction is left open.
				// DomainUtil.HandleException then decides, by layerExceptionPolicy, whether to
				// rethrow. When it does not, tmp stays null and the caller receives null.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}	
		#endregion
		
		#region GetByIdOfficeDoc
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_IdOfficeDoc index.
		/// </summary>
		/// <param name="_idOfficeDoc"> Key field to fetch items for. </param>
		/// <returns>
		/// A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> class.
		/// </returns>
		public virtual TList<DocumentoOfficeEmpresa> GetByIdOfficeDoc(System.String _idOfficeDoc)
		{
			TList<DocumentoOfficeEmpresa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				tmp = new TList<DocumentoOfficeEmpresa>(dataProvider.DocumentoOfficeEmpresaProvider.GetByIdOfficeDoc(transactionManager, _idOfficeDoc));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}	
		#endregion
		
		#region GetByIdSysEmpresa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_IdSysEmpresa index.
		/// </summary>
		/// <param name="_idSysEmpresa"> Key field to fetch items for. </param>
		/// <returns>
		/// A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> class.
		/// </returns>
		public virtual TList<DocumentoOfficeEmpresa> GetByIdSysEmpresa(System.Int64 _idSysEmpresa)
		{
			TList<DocumentoOfficeEmpresa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				tmp = new TList<DocumentoOfficeEmpresa>(dataProvider.DocumentoOfficeEmpresaProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}	
		#endregion
		
		#region GetByIdFamilia
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_DocumentoOfficeEmpresa_IdFamilia index.
		/// </summary>
		/// <param name="_idFamilia"> Key field to fetch items for. </param>
		/// <returns>
		/// A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> class.
		/// </returns>
		public virtual TList<DocumentoOfficeEmpresa> GetByIdFamilia(System.String _idFamilia)
		{
			TList<DocumentoOfficeEmpresa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				tmp = new TList<DocumentoOfficeEmpresa>(dataProvider.DocumentoOfficeEmpresaProvider.GetByIdFamilia(transactionManager, _idFamilia));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}	
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a record from the Model.DocumentoOfficeEmpresa class for the datasource by its primary key.
		///</summary>
		/// <remarks>Can return a null object.</remarks>
		/// <param name="key"></param>
		/// <returns>An object of the DocumentoOfficeEmpresa class that corresponds to the specified primary key value.</returns>		
		public override DocumentoOfficeEmpresa Get(DocumentoOfficeEmpresaKey key)
		{
			// key must not be null. Dereferencing it happens outside the exception handling of the
			// method it delegates to.
			return GetByIdSysOfficeDocEmpresa(key.IdSysOfficeDocEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_DocumentoOfficeEmpresa index.
		/// </summary>
		/// <param name="_idSysOfficeDocEmpresa"> Key field to fetch items for. </param>
		/// <returns>
		/// A <see cref="DocumentoOfficeEmpresa"/> class.
		/// </returns>
		public virtual DocumentoOfficeEmpresa GetByIdSysOfficeDocEmpresa(System.Int64 _idSysOfficeDocEmpresa)
		{
			DocumentoOfficeEmpresa tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// The result is null when no row has this key, and also when an exception is
				// swallowed by the policy.
				tmp = dataProvider.DocumentoOfficeEmpresaProvider.GetByIdSysOfficeDocEmpresa(transactionManager, _idSysOfficeDocEmpresa);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}
		
		#endregion Get By Index Functions

		#region GetAll
		public IList Get()
		{
			return GetAll();
		}
		#endregion GetAll
		#region Add
		/// <summary>
		/// Adds a new instance of the <see cref="DocumentoOfficeEmpresa"/> class.
		/// </summary>
		public virtual object Add()
		{
			// AppService.Create builds the instance, rather than a plain constructor call, so that
			// app-level creation goes through one place.
			return AppService.Create<DocumentoOfficeEmpresa>();
		}	
		#endregion
		
		#region Save
		public void SaveEntity (object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// DocumentoOfficeEmpresa, before any transaction starts.
			Save (( DocumentoOfficeEmpresa ) entity);
		}		
		#endregion
				
		#region Delete
		public bool DeleteEntity (object entity)
		{
			// The same cast rule applies: a wrong type throws before Delete runs.
			return Delete ( ( DocumentoOfficeEmpresa ) entity);
		}
		#endregion
		#region Cancel
		public virtual void Cancel (object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion
		#region GetByPrimaryKey
		/// <summary>
		/// This accepts any key form. Null gives null, and a boxed Int64 is used directly. Anything
		/// else is matched through its text: a boxed int 42 or the string "42" both become 42L.
		/// Text that does not parse, such as "abc", gives null rather than an exception.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
		  if (key == null) return null;
		  if (key is Int64) return GetByIdSysOfficeDocEmpresa((Int64) key);
		  Int64 result;
		  // Int64.TryParse uses the current culture and rejects values outside the Int64 range. A
		  // string like "9223372036854775808" yields null, not an overflow exception.
		  if (Int64.TryParse(key.ToString(), out result))  return GetByIdSysOfficeDocEmpresa(result);
		  return null;
		}
		#endregion
		#region Search
		public IList Search(string whereClause, string orderBy)
		{
		  // whereClause is passed through as the filter expression, and the provider parses it
		  // with the criteria syntax described on Find. A null orderBy leaves the ordering to the
		  // provider.
		  SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		  parameters.FilterExpression = whereClause;
		  return Find(parameters, orderBy);
		}
		#endregion
		#region GetEntityType
		public Type GetEntityType()
		{
			return typeof(DocumentoOfficeEmpresa);
		}
		#endregion
		#region GetAll
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>
		/// A List of DocumentoOfficeEmpresa objects.
		/// </returns>
		public override TList<DocumentoOfficeEmpresa> GetAll()
		{
			TList<DocumentoOfficeEmpresa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// The provider's TList is returned directly, without the copy made by the GetBy
				// index methods.
				tmp = dataProvider.DocumentoOfficeEmpresaProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}
		#endregion
		#region Find

		/// <summary>
		///	This method is a wrapper to the Search() method, using the where clause as filter expression.
		///</summary>		
		public virtual TList<DocumentoOfficeEmpresa> Find(string whereClause)
		{
			// The as-cast succeeds because Search returns the TList built by Find. It yields null
			// only when Find itself returned null after a swallowed exception.
			return Search(whereClause, null) as TList<DocumentoOfficeEmpresa>;
		}
		
		/// <summary>
		///	This method is a wrapper to the Find() method in the provider specified in the generated class.
		///	Find all rows that match the filter.
		///
		///	<c>Find</c> is used to query valid data from the data source.
		///	
		///	<c>Find</c> accepts a "Parameter extended query language" string as it's
		///	<c>parameters</c> parameter.
		///
		///	The language enables the user to query data in a more expressive way:
		///		Multiple criterias are separated by the characters <c>;</c> or <c>AND</c> or <c>,</c>.
		///		The two forms of separation are considered equal and can be mixed in the same parameter.
		///		You escape the comma, semicolon and ampersand using the single quote mark.
		///
		///		The <c>propertyName</c> of each <c>criteria</c> is used to specify what database field to apply the criterias to.
		///		Valid property names are found in the file DocumentoOfficeEmpresa.cs, Entities property.
		///
		///		The
		///		<c>propertyValue</c> of the <c>criteria</c> is used to specify values in the filtering.
		///		To be able to specify values containing the characters <c>;</c> or <c>,</c> or <c>AND</c> we enable the user to escape
		///		those words and characters using the <c>'</c> single quote character.
		///
		///		<code>
		///			MyProperty=Hello
		///			MyProperty1=Hello;MyProperty2=World
		///			MyProperty1=Hello,MyProperty2=World
		///			MyProperty1=Hello,MyProperty2=World;MyProperty3=Wonderful
		///			MyString='Hello ; World, The ANDersons'
		///		</code>
		///
		///	<seealso cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
		/// </summary>
		/// <param name="parameters">The query language specification. The language is used to create filter parameter with filtering operator (<,>,=) and conditional operators (AND, OR)</param>
		/// <returns>
		/// A list of the current typed entity objects.
		/// </returns>
		/// <exception cref="Exception">Thrown when a general exception occurs.</exception>
	    public virtual TList<DocumentoOfficeEmpresa> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	This method is a wrapper to the Find() method in the provider specified in the generated class.
		///	Find all rows that match the filter and return rows sorted as specified.
		///
		///	<c>Find</c> is used to query valid data from the data source.
		///	
		///	The language enables the user to query data in a more expressive way:
		///		Multiple criterias are separated by the characters <c>;</c> or <c>AND</c> or <c>,</c>.
		///		The two forms of separation are considered equal and can be mixed in the same parameter.
		///		You escape the comma, semicolon and ampersand using the single quote mark.
		///
		///		The <c>propertyName</c> of each <c>criteria</c> is used to specify what database field to apply the criterias to.
		///		Valid property names are found in the file DocumentoOfficeEmpresa.cs, Entities property.
		///
		///		The
		///		<c>propertyValue</c> of the <c>criteria</c> is used to specify values in the filtering.
		///		To be able to specify values containing the characters <c>;</c> or <c>,</c> or <c>AND</c> we enable the user to escape
		///		those words and characters using the <c>'</c> single quote character.
		///
		///		<code>
		///			MyProperty=Hello
		///			MyProperty1=Hello;MyProperty2=World
		///			MyProperty1=Hello,MyProperty2=World
		///			MyProperty1=Hello,MyProperty2=World;MyProperty3=Wonderful
		///			MyString='Hello ; World, The ANDersons'
		///		</code>
		///
		/// <c>sorts</c> is a string using the format: "<c>PropertyName [ASC | DESC]</c>" to sort records.
		///
		/// Examples:
		/// <code>
		///   "FirstName ASC, "
		///   "FirstName ASC, Age DESC"
		///   "FirstName"
		/// </code>
		///	<seealso cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
		/// </summary>
		/// <param name="parameters">The query language specification. The language is used to create filter parameter with filtering operator (<,>,=) and conditional operators (AND, OR).</param>
		/// <param name="orderBy">Specifies the sort criteria for the returned rows.</param>
		/// <returns>
		/// A list of the current typed entity objects.
		/// </returns>
		/// <exception cref="Exception">Thrown when a general exception occurs.</exception>
		public virtual TList<DocumentoOfficeEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;	
			TList<DocumentoOfficeEmpresa> tmp = null;
			SqlNetTiersProvider dataProvider;
				
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The filter and ordering are applied by the provider in one query. Parameters
				// with an empty filter expression are passed through unchanged.
				tmp = dataProvider.DocumentoOfficeEmpresaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}

			
		#endregion Find

		#region Insert
		
		/// <summary>
		///	Inserts a row in the datasource based on the data from a DocumentoOfficeEmpresa object
		///</summary>
		/// <param name="entity">A <see cref="DocumentoOfficeEmpresa"/> object.</param>
		/// <returns>A boolean value indicating whether the row was inserted or not.</returns>
		public override bool Insert(DocumentoOfficeEmpresa entity)
		{
			// The result stays false if the exception policy swallows a failure, so callers can
			// tell a failed insert from a successful one.
			bool retval = false;
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				// Write methods ask the setup whether event handlers should run and pass that flag
				// to the commit. The commit must stay the last step in the try, so that everything
				// before it can still roll back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
				
				retval = dataProvider.DocumentoOfficeEmpresaProvider.Insert(transactionManager, entity);
		
			// The sync service is optional. When none is registered, the null-conditional call
			// skips notification and the insert still commits.
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entity, "Insert");		
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		#endregion
		
		#region Insert Collection		
		/// <summary>
		///	Inserts a collection of <see cref="DocumentoOfficeEmpresa"/> objects.
		///</summary>
		/// <param name="entityCollection">A TList&lt; DocumentoOfficeEmpresa&gt; object.</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<DocumentoOfficeEmpresa> Insert(TList<DocumentoOfficeEmpresa> entityCollection)
		{
			bool _runHandlers = false;			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
			
				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes base entities, not the typed TList. The same instances are copied, so
				// any changes the provider makes to them, such as assigned keys, are visible to
				// Sync.
				List<EntityBase> items = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					items.Add(item);
				}

				// The whole collection is inserted under one transaction manager, so a failure on
				// any item rolls back every item inserted so far.
				dataProvider.DocumentoOfficeEmpresaProvider.Insert(transactionManager, entityCollection);
										
			// Sync gets the whole batch in one call after the provider has inserted it all, and
			// before the commit. If Sync throws, the batch is rolled back.
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(items, "Insert");
												
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			// The same collection instance passed in is returned, not a fresh copy. If the
			// exception handler swallows an error, it is still returned, even though nothing was
			// saved.
			return entityCollection;
		}		
		#endregion
		
		#region Update
		
		/// <summary>
		///	Update an existing row in the datasource based on the values in a DocumentoOfficeEmpresa object.
		///</summary>
		/// <param name="entity">A <see cref="DocumentoOfficeEmpresa"/> object.</param>
		public override bool Update(DocumentoOfficeEmpresa entity)
		{
			bool retval = false;
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
				
				retval = dataProvider.DocumentoOfficeEmpresaProvider.Update(transactionManager, entity);
			
			// As with Insert, the notification runs before the commit, so a sync failure undoes
			// the update.
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entity, "Update");
			
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		

		/// <summary>
		///	Updates a collection of <see cref="DocumentoOfficeEmpresa"/> objects.
		///</summary>
		/// <param name="entityCollection">A TList&lt; DocumentoOfficeEmpresa&gt; object.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<DocumentoOfficeEmpresa> Update(TList<DocumentoOfficeEmpresa> entityCollection)
		{
			bool _runHandlers = false;			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
			
			// The copy for Sync is taken before the provider update, but it holds the same
			// instances, so Sync sees the values after the update.
			List<EntityBase> items = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					items.Add(item);
				}

			dataProvider.DocumentoOfficeEmpresaProvider.Update(transactionManager, entityCollection);
			
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			// The batch is reported with the action "Update" in a single call, before the commit.
			syncService?.Sync(items, "Update");
								
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}		
		
		#endregion
			
		#region Save
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <remarks>
		/// If the entity doesn't exist in the database then create(insert) the entity in the database, 
		/// otherwise update the existing database entity records. 
		/// Note: that if the entity is restored from the database using a typed data set, and you try to
		/// create(insert) the entity in the database it will throw an exception.
		/// </remarks>
		/// <param name="entity">A <see cref="DocumentoOfficeEmpresa"/> object.</param>
		public override DocumentoOfficeEmpresa Save(DocumentoOfficeEmpresa entity)
		{
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
				
				dataProvider.DocumentoOfficeEmpresaProvider.Save(transactionManager, entity);
				
			// Save reports the action "Update" to Sync. The provider decides between insert and
			// update, and Sync is not told which path it took.
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entity, "Update");
			
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entityCollection">TList&lt;&gt; object.</param>
		public virtual TList<DocumentoOfficeEmpresa> Save(TList<DocumentoOfficeEmpresa> entityCollection)
		{
			bool _runHandlers = false;			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
			
				// The items are copied before the provider Save, so Sync receives the same
				// instances the provider acted on.
				List<EntityBase> items = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					items.Add(item);
				}

				dataProvider.DocumentoOfficeEmpresaProvider.Save(transactionManager, entityCollection);
				
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(items, "Update");
													
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}
		
		#endregion

		#region Delete

		/// <summary>
		///	Deletes a row from the datasource based on the data from a DocumentoOfficeEmpresa object.
		///</summary>
		/// <param name="entity">A <see cref="DocumentoOfficeEmpresa"/> object.</param>
		/// <returns>True if operation suceeded, False if not.</returns>
		public override bool Delete(DocumentoOfficeEmpresa entity)
		{
			bool retval = false;
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
				
				retval = dataProvider.DocumentoOfficeEmpresaProvider.Delete(transactionManager, entity);
		
			// The delete is reported to Sync before the commit. If Sync throws, the row is
			// restored by the rollback.
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entity, "Delete");		
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		#endregion
		
		#region Delete Collection		
		/// <summary>
		///	Deletes a collection of <see cref="DocumentoOfficeEmpresa"/> objects.
		///</summary>
		/// <param name="entityCollection">A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> object.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<DocumentoOfficeEmpresa> Delete(TList<DocumentoOfficeEmpresa> entityCollection)
		{
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
	
				// The entities are copied before the provider delete, so Sync still gets the
				// instances after the rows are gone.
				List<EntityBase> items = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					items.Add(item);
				}
				
				dataProvider.DocumentoOfficeEmpresaProvider.Delete(transactionManager, entityCollection);
				
			ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(items, "Delete");															
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}		
		#endregion
				
		#region Delete By Primary Key
		
		
		/// <summary>
		///	Deletes a row from the datasource by its primary key.
		///</summary>
		/// <param name="key"></param>
		/// <returns>True if operation suceeded, False if not.</returns>
		public bool Delete(DocumentoOfficeEmpresaKey key)
		{
			// key must not be null. Its field is read here, outside any try, so a null key throws
			// before any transaction is set up.
			return Delete(key.IdSysOfficeDocEmpresa);
		}
		
		/// <summary>
		///	Deletes a row from the datasource by its primary key.
		///</summary>
		/// <param name="_idSysOfficeDocEmpresa"></param>
		/// <returns>True if operation suceeded, False if not.</returns>
		public virtual bool Delete(System.Int64 _idSysOfficeDocEmpresa)
		{
			bool retval = false;
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);
				
				// This overload takes only the key and never calls the sync service, unlike
				// Delete(entity) and Delete(collection).
				retval = dataProvider.DocumentoOfficeEmpresaProvider.Delete(transactionManager, _idSysOfficeDocEmpresa);
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		
		#endregion Delete By Primary Key

		#region DeepLoad Methods

		#region DeepLoad By Primary Key
		
		/// <summary>
		///	Gets a populated DocumentoOfficeEmpresa object from the datasource based on its primary key.
		///</summary>
		/// <param name="deep"> A boolean value indicating whether to mark the object deep or not.</param>
		/// <param name="deepLoadType"> An enumeration value indicating the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> used for loading the object.</param>
		/// <param name="childTypes"> A list of types that indicates what child types should be loaded.</param>
		public virtual DocumentoOfficeEmpresa DeepLoadByIdSysOfficeDocEmpresa(Int64 _idSysOfficeDocEmpresa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The entity is loaded first, and children are loaded only when a row was found. A
			// missing key returns null without a deep load.
			bool _isFromCache = ConnectionScope.Current.HasTransaction;
			DocumentoOfficeEmpresa entity = GetByIdSysOfficeDocEmpresa(_idSysOfficeDocEmpresa);

			if(entity != null)
			{ 
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}

		#endregion DeepLoad By Primary Key
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="DocumentoOfficeEmpresa"/> object.
		/// </summary>
		public virtual void DeepLoad(DocumentoOfficeEmpresa entity)
		{
			// With no child types named and IncludeChildren, the choice of children is left to the
			// provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		#region By Primary Key
		/// <summary>
		/// Deep Loads the <see cref="DocumentoOfficeEmpresa"/> object.
		/// </summary>
		/// <param name="deep">A boolean value indicating whether to mark the object deep or not.</param>
		public virtual void DeepLoad(DocumentoOfficeEmpresa entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		#endregion Primary Key

		/// <summary>
		/// DeepLoads the <see cref="DocumentoOfficeEmpresa"/> object to the specified depth using the specified DeepLoadType.
		/// </summary>
		/// <param name="deep">A boolean value indicating whether to mark the object deep or not.</param>
		/// <param name="deepLoadType">An enumeration value indicating the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> used for loading the object.</param>
		/// <param name="childTypes">A list of types that indicates what child types should be loaded.</param>
		public virtual void DeepLoad(DocumentoOfficeEmpresa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				// A deep load only reads, so it uses the setup without handlers and never commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				dataProvider.DocumentoOfficeEmpresaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepLoad Collection
		
		/// <summary>
		/// Deep Loads the <see cref="DocumentoOfficeEmpresa"/> object.
		/// </summary>
		/// <param name="entityCollection">collection of business objects</param>
		public virtual void DeepLoad(TList<DocumentoOfficeEmpresa> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		#region By Primary Key
		/// <summary>
		/// Deep Loads the <see cref="DocumentoOfficeEmpresa"/> object.
		/// </summary>
		/// <param name="deep">A boolean value indicating whether to mark the object deep or not.</param>
		/// <param name="entityCollection">collection of business objects</param>
		public virtual void DeepLoad(TList<DocumentoOfficeEmpresa> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		#endregion Primary Key
		
		/// <summary>
		/// DeepLoads the <see cref="DocumentoOfficeEmpresa"/> collection to the specified depth using the specified DeepLoadType.
		/// </summary>
		/// <param name="deep">A boolean value indicating whether to mark the object deep or not.</param>
		/// <param name="deepLoadType">An enumeration value indicating the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> used for loading the object.</param>
		/// <param name="entityCollection">collection of business objects</param>
		/// <param name="childTypes">A list of types that indicates what child types should be loaded.</param>
		public override void DeepLoad(TList<DocumentoOfficeEmpresa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				dataProvider.DocumentoOfficeEmpresaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion

		#endregion

		#region DeepSave Methods

		#region DeepSave
		/// <summary>
		/// Deep Save <see cref="DocumentoOfficeEmpresa"/> object sets.
		/// </summary>
		/// <remarks>
		/// <c>DeepSave</c> is an all or none method.  If for any reason all of 
		/// the objects can not be saved, the transaction will be rolled back
		/// and none of the objects graph will be saved.
		/// </remarks>
		/// <param name="entity">A <see cref="DocumentoOfficeEmpresa"/> object. </param>
		/// <returns>A boolean value indicating whether the objects graph was successfully 
		///  saved in the datasource or not.</returns>
		public override bool DeepSave(DocumentoOfficeEmpresa entity)	
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="DocumentoOfficeEmpresa"/> object sets.
		/// </summary>
		/// <remarks>
		/// <c>DeepSave</c> is an all or none method.  If for any reason all of 
		/// the objects can not be saved, the transaction will be rolled back
		/// and none of the objects graph will be saved.
		/// </remarks>
		/// <param name="entity">A <see cref="DocumentoOfficeEmpresa"/> object. </param>
		/// <param name="deepSaveType">An enumeration value indicating the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> used for saving the object.</param>
		/// <param name="childTypes">A list of types that indicates what child types should be saved.</param>
		/// <returns>A boolean value indicating whether the objects graph was successfully 
		///  saved in the datasource or not.</returns>
		public override bool DeepSave(DocumentoOfficeEmpresa entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool _runHandlers = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);

				// DeepSave does not notify the sync service. The provider saves the entity graph
				// inside this transaction, and the commit follows only if it returns without
				// throwing.
				retval = dataProvider.DocumentoOfficeEmpresaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
					// A false result from the provider is still committed here. Only an exception
					// causes a rollback.
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		#endregion
		#region DeepSaveCollection
		
		/// <summary>
		/// Deep Save <see cref="DocumentoOfficeEmpresa"/> object sets.
		/// </summary>
		/// <remarks>
		/// <c>DeepSave</c> is an all or none method.  If for any reason all of 
		/// the objects can not be saved, the transaction will be rolled back
		/// and none of the objects graph will be saved.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> collection.</param>
		/// <returns>A boolean value indicating whether the objects graph was successfully 
		///  saved in the datasource or not.</returns>
		public virtual bool DeepSave(TList<DocumentoOfficeEmpresa> entityCollection)	
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="DocumentoOfficeEmpresa"/> object sets.
		/// </summary>
		/// <remarks>
		/// <c>DeepSave</c> is an all or none method.  If for any reason all of 
		/// the objects can not be saved, the transaction will be rolled back
		/// and none of the objects graph will be saved.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="TList&lt;DocumentoOfficeEmpresa&gt;"/> collection.</param>
		/// <param name="deepSaveType">An enumeration value indicating the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> used for saving the object.</param>
		/// <param name="childTypes">A list of types that indicates what child types should be saved.</param>
		/// <returns>A boolean value indicating whether the objects graph was successfully 
		///  saved in the datasource or not.</returns>
		public override bool DeepSave(TList<DocumentoOfficeEmpresa> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool _runHandlers = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _runHandlers, out dataProvider);

				// The whole collection graph shares one transaction, so a failure anywhere rolls
				// back every entity in it.
				retval = dataProvider.DocumentoOfficeEmpresaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

					// This commits whatever retval the provider returned. A false result is
					// committed and is not rolled back.
					HandleTransactionCommit(transactionManager, _runHandlers);
			}
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		
		#endregion
		#endregion

	}
}
