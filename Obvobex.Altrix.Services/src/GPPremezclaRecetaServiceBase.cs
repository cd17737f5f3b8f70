using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Model Namespaces

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service layer class for type <see cref="GPPremezclaReceta"/>.
	/// </summary>
	[DataObject]	
	[CLSCompliant(true)]
	public class GPPremezclaRecetaServiceBase : ServiceBase<GPPremezclaReceta, GPPremezclaRecetaKey>, IEntityServiceModel
	{	
		#region Constructors
	
		/// <summary>
		/// 	Constructs an instance of the <see cref='GPPremezclaRecetaServiceBase'/> class.
		/// </summary>
		public GPPremezclaRecetaServiceBase()
		{
		}
		
		#endregion Constructors
		
		#region Static Create method

		/// <summary>
		/// 	Construct a new <see name='GPPremezclaReceta'/> instance.
		/// </summary>
		/// <returns>A new strongly typed instance of the <see cref='GPPremezclaReceta'/> class.</returns>
		public static GPPremezclaReceta CreateGPPremezclaReceta(long _idPremezclaReceta, int _idReceta, long _idSysArticulo, decimal _inclusion, Nullable<long> _idGPArticulo)
		{
			// Fields are set as given with no checks; IdGPArticulo is the only one that may be
			// null.
			GPPremezclaReceta obj = new GPPremezclaReceta();
			obj.IdPremezclaReceta = _idPremezclaReceta;
			obj.IdReceta = _idReceta;
			obj.IdSysArticulo = _idSysArticulo;
			obj.Inclusion = _inclusion;
			obj.IdGPArticulo = _idGPArticulo;
			
			return obj;
		}
		#endregion Static Create method
		
		#region Finder methods

		/// <summary>
		/// 	Returns the <see cref="GPPremezclaReceta"/> instances of an article.
		/// </summary>
		/// <param name="_idSysArticulo">The article identifier to filter by.</param>
		/// <returns>A typed collection of GPPremezclaReceta instances.</returns>				
		public virtual TList<GPPremezclaReceta> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Reads set up a transaction without the isNewTransaction flag and never commit; they
			// only roll back on failure.
			TList<GPPremezclaReceta> returnValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				// The provider result is wrapped in a new TList, so the caller receives its own
				// list.
				returnValue = new TList<GPPremezclaReceta>(provider.GPPremezclaRecetaProvider.GetByIdSysArticulo(tm, _idSysArticulo));

			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				// The exception policy decides whether to rethrow; when it does not, the method
				// returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Returns the <see cref="GPPremezclaReceta"/> instances of a recipe.
		/// </summary>
		/// <param name="_idReceta">The recipe identifier to filter by.</param>
		/// <returns>A typed collection of GPPremezclaReceta instances.</returns>				
		public virtual TList<GPPremezclaReceta> GetByIdReceta(int _idReceta)
		{
			TList<GPPremezclaReceta> returnValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = new TList<GPPremezclaReceta>(provider.GPPremezclaRecetaProvider.GetByIdReceta(tm, _idReceta));

			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// 	Returns an existing <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the object to retrieve.</param>
		/// <returns>A GPPremezclaReceta instance.</returns>				
		public override GPPremezclaReceta Get(GPPremezclaRecetaKey key)
		{
			// Key lookups go through GetByIdPremezclaReceta, so overriding that method also
			// changes this one.
			return GetByIdPremezclaReceta(key.IdPremezclaReceta);
		}
		/// <summary>
		/// 	Returns an existing <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="_idPremezclaReceta">The unique identifier of the object to retrieve.</param>
		/// <returns>A GPPremezclaReceta instance.</returns>				
		[DataObjectMethod(DataObjectMethodType.Select, true)]		
		public virtual GPPremezclaReceta GetByIdPremezclaReceta(long _idPremezclaReceta)
		{
			GPPremezclaReceta returnValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				// Returns whatever the provider gives when no row matches; the exception path also
				// leaves null.
				returnValue = provider.GPPremezclaRecetaProvider.GetByIdPremezclaReceta(tm, _idPremezclaReceta);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		/// <summary>
		/// 	Returns all <see cref="GPPremezclaReceta"/> instances.
		/// </summary>
		/// <returns>A list of GPPremezclaReceta instances.</returns>				
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public IList Get()
		{
			return GetAll();
		}		
		
		/// <summary>
		/// 	Returns a new Blank instance of <see cref="GPPremezclaReceta"/>.
		/// </summary>
		/// <returns>A new Blank instance of GPPremezclaReceta.</returns>				
		public virtual object Add()
		{
			// Blank instances come from AppService rather than a constructor call, so creation
			// stays under that service.
			return AppService.Create<GPPremezclaReceta>();
		}
		
		/// <summary>
		/// 	Saves a new or updated <see cref="GPPremezclaReceta"/> instance.
		/// </summary>		
		/// <param name="entity">The instance that should be saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public void SaveEntity(object entity)
		{
			Save((GPPremezclaReceta) entity);
		}

		/// <summary>
		/// 	Deletes a <see cref="GPPremezclaReceta"/> instance.
		/// </summary>		
		/// <param name="entity">The instance that should be deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>				
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public bool DeleteEntity(object entity)
		{
			return Delete((GPPremezclaReceta) entity);
		}
		
		/// <summary>
		/// 	Cancels the AddNew or Edit operation on an <see cref="GPPremezclaReceta"/> instance.			
		/// </summary>		
		/// <param name="entity">The instance that should be canceled.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// 	Returns an existing <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the object to retrieve.</param>
		/// <returns>A GPPremezclaReceta instance.</returns>				
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null and never reaches the database.
			if (key == null)
			{
				return null;
			}

			// Only a boxed long takes this path; a boxed int such as 42 is not a long and falls
			// through to the parse below.
			if (key is long )
			{
				return GetByIdPremezclaReceta((long) key);	
			}

#region Parsing TIdentity
			// Any other key is parsed through its string form: the string "42" or an int 42 both
			// become 42, and text that does not parse, such as "abc", gives null.
			long param;
			if (long.TryParse(key.ToString(), out param))
			{
				   return GetByIdPremezclaReceta(param);
			}
#endregion
			return null;
		}
		
		/// <summary>
		/// 	Finds GPPremezclaReceta instances using a WHERE filter.			
		/// </summary>
		/// <returns>Returns an <see cref='IList'/> instance.</returns>	
		[DataObjectMethod(DataObjectMethodType.Select, false)]		
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression; nothing here
			// checks or parameterises it.
			SqlFilterParameterCollection parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;
			return Find(parms, orderBy);
		}
		
		/// <summary>
		/// 	Retrieves the type of the entity this service provides.
		/// </summary>
		/// <value>The type of the entity this service provides.</value>
		[DataObjectMethod(DataObjectMethodType.Select, false)]		
		public Type GetEntityType()
		{
			return typeof(GPPremezclaReceta);
		}
		
		/// <summary>
		/// 	Returns all rows from the GPPremezclaReceta table.		
		/// </summary>
		/// <returns>Returns a typed collection of GPPremezclaReceta instances.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public override TList<GPPremezclaReceta> GetAll()
		{						
			TList<GPPremezclaReceta> returnValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = provider.GPPremezclaRecetaProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Finds rows in the database that match the parameters specified in the "Where" Filter.
		/// </summary>
		/// <param name="whereClause">Specifies the parameters to filter by.</param>
		/// <returns>A <see cref="TList&lt;GPPremezclaReceta&gt;"/> class that contains the result set.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]		
		public virtual TList<GPPremezclaReceta> Find(string whereClause)
		{
			// The as cast gives null when Search does not return a TList of this type, rather than
			// throwing.
			return Search(whereClause, null) as TList<GPPremezclaReceta>;
		}

		
		
		
		/// <summary>
		/// 	Finds rows in the database that match the parameters specified in the "Where" Filter.
		/// </summary>
		/// <param name="whereClause">Specifies the parameters to filter by.</param>
		/// <returns>A <see cref="TList&lt;GPPremezclaReceta&gt;"/> class that contains the result set.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<GPPremezclaReceta> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the ordered overload with no sort order.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds rows in the database that match the parameters specified in the "Where" Filter, and returns an ordered result set.
		/// </summary>
		/// <param name="whereClause">Specifies the parameters to filter by.</param>
		/// <param name="orderBy">Specifies the sort expression.</param>
		/// <returns>Returns a <see cref='TList{GPPremezclaReceta}'/> class that contains the result set.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]		
		public virtual TList<GPPremezclaReceta> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager tm = null;
			TList<GPPremezclaReceta> returnValue = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = provider.GPPremezclaRecetaProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{	
				base.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		
		#endregion Finder methods
		
		#region Insert methods

	
		/// <summary>
		/// 	Inserts a GPPremezclaReceta instance.
		/// </summary>
		/// <param name="entity">A GPPremezclaReceta instance.</param>		
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public override bool Insert(GPPremezclaReceta entity)
		{
			bool isNewTransaction = false;
			bool returnValue = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				// Insert and synchronisation run inside one transaction, and the commit comes
				// last, so an exception from either the provider or the sync call rolls back the
				// insert.
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				returnValue = provider.GPPremezclaRecetaProvider.Insert(tm, entity);

				var svc = AltrixApp.Services.Get<ISyncService>();
				// The sync service is optional: when none is registered the null-conditional call
				// does nothing and the insert still commits.
				svc?.Sync(entity, "Insert");

				// The commit receives isNewTransaction, so it depends on whether this call opened
				// the transaction or joined one already in progress.
				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				// When the handler swallows the exception the method falls through and returns
				// false, so callers must not read false as a plain "nothing inserted".
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="TList&lt;GPPremezclaReceta&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The Entities to insert into the database.</param>
		public virtual TList<GPPremezclaReceta> Insert(TList<GPPremezclaReceta> entityCollection)
		{
			bool isNewTransaction = false;

			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{				
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				// The entities are copied into a list of EntityBase before the provider runs,
				// because the sync service takes that type rather than the typed collection.
				List<EntityBase> affected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					affected.Add(entity);
				}
			
				provider.GPPremezclaRecetaProvider.Insert(tm, entityCollection);

				var svc = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit, so a sync failure goes to the catch block and
				// undoes the whole batch insert.
				svc?.Sync(affected, "Insert");
				
				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{			
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion Insert methods
		
		#region Update methods

	
		/// <summary>
		/// 	Updates an existing GPPremezclaReceta instance.
		/// </summary>
		/// <param name="entityToUpdate">The instance of GPPremezclaReceta to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(GPPremezclaReceta entity)
		{
			bool isNewTransaction = false;
			bool returnValue = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				// The commit is placed after the sync call, as in Insert, so a sync exception
				// rolls back the update.
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				returnValue = provider.GPPremezclaRecetaProvider.Update(tm, entity);

				var svc = AltrixApp.Services.Get<ISyncService>();
				svc?.Sync(entity, "Update");

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;	
		}
		
		/// <summary>
		/// 	Updates a <see cref="TList&lt;GPPremezclaReceta&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The Entities to update.</param>
		public virtual TList<GPPremezclaReceta> Update(TList<GPPremezclaReceta> entityCollection)
		{
			bool isNewTransaction = false;
					
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{				
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				// The affected list is built from the same collection the provider updates, in the
				// same order.
				List<EntityBase> affected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					affected.Add(entity);
				}

				provider.GPPremezclaRecetaProvider.Update(tm, entityCollection);

				var svc = AltrixApp.Services.Get<ISyncService>();
				svc?.Sync(affected, "Update");

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{			
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion Update methods
		
		#region Save methods

	
		/// <summary>
		/// 	Saves a <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="entity">The Entity to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public override GPPremezclaReceta Save(GPPremezclaReceta entity)
		{
			bool isNewTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				// Save decides between insert and update in the provider, but sync is always told
				// "Update", including for entities that were new.
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				provider.GPPremezclaRecetaProvider.Save(tm, entity);

				var svc = AltrixApp.Services.Get<ISyncService>();
				// Sync runs inside the transaction, so its failure undoes the save.
				svc?.Sync(entity, "Update");

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;	
		}
		
		/// <summary>
		/// 	Saves a <see cref="TList&lt;GPPremezclaReceta&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The Entities to save.</param>
		public virtual TList<GPPremezclaReceta> Save(TList<GPPremezclaReceta> entityCollection)
		{
			bool isNewTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{				
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				// Every entity in the collection is passed to sync as "Update", whatever state it
				// was in.
				List<EntityBase> affected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					affected.Add(entity);
				}

				provider.GPPremezclaRecetaProvider.Save(tm, entityCollection);

				var svc = AltrixApp.Services.Get<ISyncService>();
				svc?.Sync(affected, "Update");

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{			
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion Save methods

		#region Delete methods
	
		/// <summary>
		/// 	Deletes a <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="entity">The Entity to delete.</param>				
		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public override bool Delete(GPPremezclaReceta entity)
		{
			bool isNewTransaction = false;
			bool returnValue = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				// The provider's result is kept but sync is notified either way, before the
				// commit.
				returnValue = provider.GPPremezclaRecetaProvider.Delete(tm, entity);

				var svc = AltrixApp.Services.Get<ISyncService>();
				svc?.Sync(entity, "Delete");

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// 	Deletes a <see cref="TList&lt;GPPremezclaReceta&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;GPPremezclaReceta&gt; collection to delete.</param>
		public virtual TList<GPPremezclaReceta> Delete(TList<GPPremezclaReceta> entityCollection)
		{
			bool isNewTransaction = false;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{				
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				// The list is copied before the provider runs, so sync receives the entities that
				// were requested for deletion.
				List<EntityBase> affected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					affected.Add(entity);
				}

				provider.GPPremezclaRecetaProvider.Delete(tm, entityCollection);
				
				var svc = AltrixApp.Services.Get<ISyncService>();
				svc?.Sync(affected, "Delete");

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{			
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes an existing <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>				
		
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public bool Delete(GPPremezclaRecetaKey key)
		{
			// Only the IdPremezclaReceta part of the key is used; the key must not be null or this
			// throws before any transaction is opened.
			return Delete(key.IdPremezclaReceta);
		}

		/// <summary>
		/// 	Deletes an existing <see cref="GPPremezclaReceta"/> instance.
		/// </summary>
		/// <param name="_idPremezclaReceta">The unique identifier of the object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>				
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(long _idPremezclaReceta)
		{
			bool isNewTransaction = false;
			bool returnValue = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				// Deleting by id goes straight to the provider and commits; no entity object is
				// available here to hand to the sync service.
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);

				returnValue = provider.GPPremezclaRecetaProvider.Delete(tm, _idPremezclaReceta);

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		#endregion Delete Methods
	
		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="GPPremezclaReceta"/> object by IdPremezclaReceta.
		/// </summary>
		/// <param name="_idPremezclaReceta"></param>
		/// <param name="deep">A flag to indicate if we should loop through the immediate associations.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include when loading.</param>
		/// <returns><see cref="GPPremezclaReceta"/></returns>
		public virtual GPPremezclaReceta DeepLoadByIdPremezclaReceta(long _idPremezclaReceta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Reads whether the current connection scope already holds a transaction before the
			// lookup opens its own.
			bool hasTxn = ConnectionScope.Current.HasTransaction;
			GPPremezclaReceta entity = GetByIdPremezclaReceta(_idPremezclaReceta);
			
			// A missing row gives null and the deep load is skipped, so callers get null rather
			// than an exception.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		#region By Reference
		/// <summary>
		/// 	Deep Loads the <see cref="GPPremezclaReceta object"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPPremezclaReceta"/> object for which you will load its grandchildren (and its child properties).</param>	
		/// <remarks>
		/// 	Please use this one with caution.  It is not recommended that you 
		/// 	traverse this deep with an object graph and its advisable to only
		///		leverage this in memory once you have pulled back the entire object graph you 
		///		need by other means.  This is useful for caching and passing back an 
		/// 	entire entity from membership all the way to the leaf nodes. If your object 
		///		graph is very large this will incur quite an overhead.
		///		Please just load one level if you can and operate on that list and only load
		///		the sub items if you need to.
		///	</remarks>				
		public virtual void DeepLoad(GPPremezclaReceta entity)
		{
			// The one-argument overload loads one level (deep is false) with no extra child types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="GPPremezclaReceta object"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPPremezclaReceta"/> object for which you will load its grandchildren (and its child properties).</param>	
		/// <param name="deep">A flag to indicate if we should loop through the immediate associations.</param>
		/// <remarks>
		/// 	Please use this one with caution.  It is not recommended that you 
		/// 	traverse this deep with an object graph and its advisable to only
		///		leverage this in memory once you have pulled back the entire object graph you 
		///		need by other means.  This is useful for caching and passing back an 
		/// 	entire entity from membership all the way to the leaf nodes. If your object 
		///		graph is very large this will incur quite an overhead.
		///		Please just load one level if you can and operate on that list and only load
		///		the sub items if you need to.
		///	</remarks>				
		public virtual void DeepLoad(GPPremezclaReceta entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}			

		/// <summary>
		/// Deep Loads the <see cref="GPPremezclaReceta object"/> object to the specified depth.
		/// </summary>
		/// <param name="entity"><see cref="GPPremezclaReceta object"/> object for which you will load its grandchildren (and its child properties).</param>
		/// <param name="deep">A flag to indicate if we should loop through the immediate associations.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include when loading.</param>
		/// <remarks>
		/// 	Please use this one with caution.  It is not recommended that you 
		/// 	traverse this deep with an object graph and its advisable to only
		///		leverage this in memory once you have pulled back the entire object graph you 
		///		need by other means.  This is useful for caching and passing back an 
		/// 	entire entity from membership all the way to the leaf nodes. If your object 
		///		graph is very large this will incur quite an overhead.
		///		Please just load one level if you can and operate on that list and only load
		///		the sub items if you need to.
		///	</remarks>				
		public virtual void DeepLoad(GPPremezclaReceta entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Deep loads use the read pattern: no commit, roll back only on failure.
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				provider.GPPremezclaRecetaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;GPPremezclaReceta&gt;"/> object by a foreign key.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPPremezclaReceta}"/> object for which you will load its grandchildren (and its child properties).</param>	
		/// <remarks>
		/// 	Please use this one with caution.  It is not recommended that you 
		/// 	traverse this deep with an object graph and its advisable to only
		///		leverage this in memory once you have pulled back the entire object graph you 
		///		need by other means.  This is useful for caching and passing back an 
		/// 	entire entity from membership all the way to the leaf nodes. If your object 
		///		graph is very large this will incur quite an overhead.
		///		Please just load one level if you can and operate on that list and only load
		///		the sub items if you need to.
		///	</remarks>				
		public virtual void DeepLoad(TList<GPPremezclaReceta> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;GPPremezclaReceta&gt;"/> object by a foreign key.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPPremezclaReceta}"/> object for which you will load its grandchildren (and its child properties).</param>	
		/// <param name="deep">A flag to indicate if we should loop through the immediate associations.</param>
		/// <remarks>
		/// 	Please use this one with caution.  It is not recommended that you 
		/// 	traverse this deep with an object graph and its advisable to only
		///		leverage this in memory once you have pulled back the entire object graph you 
		///		need by other means.  This is useful for caching and passing back an 
		/// 	entire entity from membership all the way to the leaf nodes. If your object 
		///		graph is very large this will incur quite an overhead.
		///		Please just load one level if you can and operate on that list and only load
		///		the sub items if you need to.
		///	</remarks>				
		public virtual void DeepLoad(TList<GPPremezclaReceta> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}			

		/// <summary>
		/// Deep Loads the <see cref="T:TList{GPPremezclaReceta"/> object to the specified depth.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPPremezclaReceta}"/> object for which you will load its grandchildren (and its child properties).</param>
		/// <param name="deep">A flag to indicate if we should loop through the immediate associations.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include when loading.</param>
		/// <remarks>
		/// 	Please use this one with caution.  It is not recommended that you 
		/// 	traverse this deep with an object graph and its advisable to only
		///		leverage this in memory once you have pulled back the entire object graph you 
		///		need by other means.  This is useful for caching and passing back an 
		/// 	entire entity from membership all the way to the leaf nodes. If your object 
		///		graph is very large this will incur quite an overhead.
		///		Please just load one level if you can and operate on that list and only load
		///		the sub items if you need to.
		///	</remarks>				
		public override void DeepLoad(TList<GPPremezclaReceta> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out provider);
				provider.GPPremezclaRecetaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// 	Saves a <see cref="GPPremezclaReceta"/> instance and all of its descendant objects in a single transaction.
		/// </summary>
		/// <remarks>
		/// 	The operation is transactional. If any error occurs during the save then all changes are rolled back as if nothing had happened.
		///		Please use caution when using this API as you could update multiple rows by accident.
		///	</remarks>
		/// <param name="entity">A <see cref="GPPremezclaReceta"/> instance.</param>
		public override bool DeepSave(GPPremezclaReceta entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Saves a <see cref="GPPremezclaReceta"/> instance and all of its descendant objects in a single transaction.
		/// </summary>
		/// <remarks>
		/// 	The operation is transactional. If any error occurs during the save then all changes are rolled back as if nothing had happened.
		///		Please use caution when using this API as you could update multiple rows by accident.
		///	</remarks>
		/// <param name="entity">A <see cref="GPPremezclaReceta"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include when saving.</param>
		public override bool DeepSave(GPPremezclaReceta entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isNewTransaction = false;
			bool retVal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);
				// The whole graph is saved through one transaction, so a failure in any child
				// rolls back the parent too.
				retVal = provider.GPPremezclaRecetaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// 	Saves a <see cref="TList&lt;GPPremezclaReceta&gt;"/> collection with all of its entities in a single transaction.
		/// </summary>
		/// <remarks>
		/// 	The operation is transactional. If any error occurs during the save then all changes are rolled back as if nothing had happened.
		///		Please use caution when using this API as you could update multiple rows by accident.
		///	</remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;GPPremezclaReceta&gt;"/> instance.</param>
		public virtual bool DeepSave(TList<GPPremezclaReceta> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Saves a <see cref="TList&lt;GPPremezclaReceta&gt;"/> collection with all of its entities in a single transaction.
		/// </summary>
		/// <remarks>
		/// 	The operation is transactional. If any error occurs during the save then all changes are rolled back as if nothing had happened.
		///		Please use caution when using this API as you could update multiple rows by accident.
		///	</remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;GPPremezclaReceta&gt;"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Type of child objects to include when saving.</param>
		public override bool DeepSave(TList<GPPremezclaReceta> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isNewTransaction = false;
			bool retVal = false;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out isNewTransaction, out provider);
				// The collection and its children share one transaction; the returned flag comes
				// from the provider and stays false when a swallowed exception occurs.
				retVal = provider.GPPremezclaRecetaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				base.HandleTransactionCommit(tm, isNewTransaction);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion
	} // End class
	
} // End namespace
