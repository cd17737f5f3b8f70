using System;
using System.Collections;
using System.ComponentModel; 
using Obvobex.Altrix.Data.Bases;
using System.Collections.Generic; 

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base service implementation of the <see cref="LineaGrupoPais"/> type.
	/// </summary>	
	[ DataObject ]
	[ global::System.CLSCompliant(true) ]
	public class LineaGrupoPaisServiceBase : ServiceBase<Obvobex.Altrix.Model.LineaGrupoPais, Obvobex.Altrix.Model.LineaGrupoPaisKey>, IEntityServiceModel
	{	
		#region Public Factory Methods
		
		/// <summary>
		/// Creates an prefilled entity of <c>LineaGrupoPais</c>.
		/// </summary>
		public static Obvobex.Altrix.Model.LineaGrupoPais CreateLineaGrupoPais(string _idPais, int _idGrupoPais)
		{
			return  new LineaGrupoPais{IdPais = _idPais, IdGrupoPais = _idGrupoPais};
		}
				
		#endregion
			
		#region Find By Methods

		/// <summary>
		/// Get the <see cref="LineaGrupoPais"/> collection from the datasource by IdGrupoPais index.
		/// </summary>
		public virtual TList<LineaGrupoPais> GetByIdGrupoPais(int _idGrupoPais)
		{
			// The provider result is copied into a new list, so callers get a list they can change
			// without touching the provider's instance. If the exception handler swallows the
			// error, the method returns null rather than an empty list.
			TList<LineaGrupoPais> _lineaGrupoPaisCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
					
			try
			{ 
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
						
				_lineaGrupoPaisCollection = new TList<LineaGrupoPais>(provider.LineaGrupoPaisProvider.GetByIdGrupoPais(transactionManager, _idGrupoPais));
			}
			catch (Exception ex)
			{
				// The rollback must come before the policy check, so the transaction is closed
				// whether the error is rethrown or swallowed.
				base.HandleTransactionRollback(transactionManager);
			
				// The exception is rethrown only when the layer policy asks for it; otherwise the
				// method goes on and returns the default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return _lineaGrupoPaisCollection;
		}

		/// <summary>
		/// Get the <see cref="LineaGrupoPais"/> collection from the datasource by IdPais index.
		/// </summary>
		public virtual TList<LineaGrupoPais> GetByIdPais(string _idPais)
		{
			TList<LineaGrupoPais> _lineaGrupoPaisCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
					
			try
			{ 
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
						
				_lineaGrupoPaisCollection = new TList<LineaGrupoPais>(provider.LineaGrupoPaisProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return _lineaGrupoPaisCollection;
		}
		
		#endregion Find By Methods

		/// <summary>
		/// Gets an <see cref="LineaGrupoPais"/> object from the datasource based on its primary key values.
		/// </summary>
		/// <param name="key">The primary key values used for the lookup.</param>
		/// <returns>An <see cref="LineaGrupoPais"/> object.</returns>
		public override Obvobex.Altrix.Model.LineaGrupoPais Get(Obvobex.Altrix.Model.LineaGrupoPaisKey key)
		{
			// The key parts are passed in the order group then country, which is the order the
			// lookup method expects.
			return GetByIdGrupoPaisIdPais(key.IdGrupoPais, key.IdPais);
		}
		
		/// <summary>
		/// Gets an <see cref="LineaGrupoPais"/> object from the datasource based on its primary key values.
		/// </summary>
		/// <param name="_idGrupoPais"></param>
		/// <param name="_idPais"></param>
		/// <returns>An <see cref="LineaGrupoPais"/> object.</returns>
		public virtual Obvobex.Altrix.Model.LineaGrupoPais GetByIdGrupoPaisIdPais(int _idGrupoPais, System.String _idPais)
		{
			// This stays null when nothing matches or when the handler swallows an error, so
			// callers must check for null.
			LineaGrupoPais _lineaGrupoPais = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
					
			try
			{ 
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
						
				// This is a read, so there is no commit step; only the error path touches the
				// transaction, through the rollback.
				_lineaGrupoPais = provider.LineaGrupoPaisProvider.GetByIdGrupoPaisIdPais(transactionManager, _idGrupoPais, _idPais);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return _lineaGrupoPais;
		}

		#region IEntityServiceModel Members

        /// <inheritDoc/>
        public System.Collections.IList Get()
        {
            return this.GetAll();
        }

        /// <inheritDoc/>
        public virtual object Add()
        {
            return AppService.Create<LineaGrupoPais>();
        }

        /// <inheritDoc/>
        public void SaveEntity(object entity)
        {
            this.Save((LineaGrupoPais)entity);
        }

        /// <inheritDoc/>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((LineaGrupoPais)entity);
        }

        /// <inheritDoc/>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <inheritDoc/>
        public object GetByPrimaryKey(object key)
        {
			// A null key returns null at once and never reaches the reflection call.
			if (key == null)
			{
				return null;
			}
			
			try
			{
				// The key must be an object array holding the group id and then the country id,
				// matching this method by name. Any other shape, or a failing lookup, is caught
				// below and gives null, so a bad key looks the same as a record that does not
				// exist.
				return this.GetType().InvokeMember("GetByIdGrupoPaisIdPais", System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
					null, this, (object[])key);
			}
            catch
			{
			    return null;
			}
		}

        /// <inheritDoc/>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The text is used as a raw filter expression with no parameters, so whatever builds
            // it must make it valid for the provider.
            SqlFilterParameterCollection p = new SqlFilterParameterCollection();
            p.FilterExpression = whereClause;
            return this.Find(p, orderBy);
        }

        /// <inheritDoc/>
        public System.Type GetEntityType()
        {
            return typeof(LineaGrupoPais);
        }

		#endregion

		#region Get Methods

		/// <summary>
		/// Gets All LineaGrupoPais objects.
		/// </summary>
		/// <returns>A list of LineaGrupoPais objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> GetAll()
		{
			// Declares the list to be returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> _lineaGrupoPaisList = null;
			
			// Obtener la transacción actual
			TransactionManager transactionManager = null;
					
			SqlNetTiersProvider provider = null;
					
			try
			{ 
				// The provider's list is returned directly, so the local variable is only returned
				// when an error has been swallowed, and it is then null.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
	
				// Get all the SQL LineaGrupoPais objects by calling the overloaded GetAll()
				return provider.LineaGrupoPaisProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			// Return the list
			return _lineaGrupoPaisList;
		}		

		#endregion
		
		#region Find Methods

		/// <summary>
		/// Gets LineaGrupoPais objects from the datasource by parameters in an AND expression. Supports paging and sorting. Based on the FilterParameter objects used, 
		/// </summary>
		/// <param name="whereClause"> The value to find. To be used in the SQL WHERE clause without the WHERE keyword.</param>
		/// <returns>A list of LineaGrupoPais objects.</returns>
		public virtual TList<LineaGrupoPais> Find(string whereClause)		
		{
			// The cast assumes that Search returns the typed list produced by Find; no order is
			// applied.
			return (TList<LineaGrupoPais>) ((IEntityServiceModel)this).Search(whereClause, null);
		}
		
		/// <summary>
		/// Gets LineaGrupoPais objects from the datasource by parameters in an AND expression. Supports paging and sorting.
		/// It uses a <see cref="IFilterParameterCollection"/> instance to pass the parameters.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload with ordering and passes no order.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets LineaGrupoPais objects from the datasource by parameters in an AND expression. Supports paging and sorting.
		/// It uses a <see cref="IFilterParameterCollection"/> instance to pass the parameters.
		/// </summary>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Declares the list to be returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> _lineaGrupoPaisList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
					
			try
			{ 
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
						
				return provider.LineaGrupoPaisProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
						
			// Returns the out parameter. The value can be null.
			return _lineaGrupoPaisList;
		}
		
		#endregion

		#region Save Methods
	
		/// <summary>
		/// Inserts a <see cref="LineaGrupoPais"/> object into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> object instance.</param>
		/// <returns>A <see cref="bool"/> instance denoting success or failure.</returns>
		public override bool Insert(Obvobex.Altrix.Model.LineaGrupoPais   entity)
		{
			bool result = false;
			bool retValue = false;
					
			TransactionManager transactionManager = null;
					
			try
			{ 
				SqlNetTiersProvider provider;
				// This overload also reports, through retValue, whether this call opened the
				// transaction. The commit below uses that flag, so a call that joins an outer
				// transaction leaves the outer owner to commit.
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				result = provider.LineaGrupoPaisProvider.Insert(transactionManager, entity);
				
				// sync the object
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Inserts a <see cref="LineaGrupoPais"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance.</returns>
		public virtual TList<LineaGrupoPais> Insert(TList<LineaGrupoPais> entityCollection)
		{
			bool retValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);
				
				// The items are copied before the provider runs, so sync gets the same set of
				// entities even if the provider changes the collection while it inserts them.
				var syncCollection = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					syncCollection.Add(item);
				}
				
				// The provider's result is not checked; the caller's collection is returned
				// whatever the outcome.
				provider.LineaGrupoPaisProvider.Insert(transactionManager, entityCollection);
				// sync the list
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Insert");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return entityCollection;
		}

		
		/// <summary>
		/// Updates an existing <see cref="LineaGrupoPais"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> instance.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Update(Obvobex.Altrix.Model.LineaGrupoPais entity)
		{	
		 	bool result = false;
		 	bool retValue = false;
			
		 	TransactionManager transactionManager = null;
					
			try
			{ 
				SqlNetTiersProvider provider;
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				result = provider.LineaGrupoPaisProvider.Update(transactionManager, entity);
				
				// sync the object
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates an existing <c>LineaGrupoPais</c> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance.</returns>
		public virtual TList<LineaGrupoPais> Update(TList<LineaGrupoPais> entityCollection)
		{
			bool retValue = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				var syncCollection = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					syncCollection.Add(item);
				}
				
				provider.LineaGrupoPaisProvider.Update(transactionManager, entityCollection);
				// sync the list
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Update");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return entityCollection;
		}


		/// <summary>
		/// Saves an instance of the <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> object into the DB.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>A <see cref="LineaGrupoPais"/> instance with values updated after a save operation.</returns>
		public override Obvobex.Altrix.Model.LineaGrupoPais Save(Obvobex.Altrix.Model.LineaGrupoPais entity)
   		{  
   			bool retValue = false;		
   			TransactionManager transactionManager = null;
			
			try
			{ 
				SqlNetTiersProvider provider;
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				// A save is always reported to sync as "Update", whether the provider inserts the
				// row or updates it.
				provider.LineaGrupoPaisProvider.Save(transactionManager, entity);
				// sync the object
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return entity;
   		}
   
   		
		/// <summary>
		/// Saves a collection of <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> into the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance with values updated after a save operation.</returns>
		public virtual TList<LineaGrupoPais> Save(TList<LineaGrupoPais> entityCollection)
   		{   
			bool retValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);
				
				var syncCollection = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					syncCollection.Add(item);
				}
				
				provider.LineaGrupoPaisProvider.Save(transactionManager, entityCollection);
				// sync the list
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Update");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}			
			
			return entityCollection;
   		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="LineaGrupoPais"/> object from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="LineaGrupoPais"/> instance.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Delete(Obvobex.Altrix.Model.LineaGrupoPais entity)
		{
			bool result = false;
			bool retValue = false;
					
			TransactionManager transactionManager = null;
					
			try
			{ 
				SqlNetTiersProvider provider;
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				// Sync runs even when the result is false, so a delete that matched no row is
				// still reported.
				result = provider.LineaGrupoPaisProvider.Delete(transactionManager, entity);
				// sync the object
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Deletes a <see cref="LineaGrupoPais"/> collection from the datasource.
		/// </summary>		
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<LineaGrupoPais>"/> instance.</returns>
		public virtual TList<LineaGrupoPais> Delete(TList<LineaGrupoPais> entityCollection)
		{
			bool retValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				var syncCollection = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					syncCollection.Add(item);
				}
				
				provider.LineaGrupoPaisProvider.Delete(transactionManager, entityCollection);
				// sync the list
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Delete");
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return entityCollection;
		}
		
		#endregion

		#region Delete By Methods

		/// <summary>
		/// Deletes a <see cref="LineaGrupoPais"/> object from the datasource.
		/// </summary>
		public bool Delete(Obvobex.Altrix.Model.LineaGrupoPaisKey key)
		{
			return Delete(key.IdGrupoPais, key.IdPais);		
		}

		/// <summary>
		/// Deletes a <see cref="LineaGrupoPais"/> object from the datasource.
		/// </summary>
		/// <param name="_idGrupoPais"></param>
		/// <param name="_idPais"></param>
		/// <returns>True if operation suceeded.</returns>
		public virtual bool Delete(int _idGrupoPais, System.String _idPais)
		{
			bool result = false;
			bool retValue = false;
					
			TransactionManager transactionManager = null;
					
			try
			{ 
				SqlNetTiersProvider provider;
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				// Deleting by key parts does not notify the sync service, unlike deleting by
				// entity.
				result = provider.LineaGrupoPaisProvider.Delete(transactionManager, _idGrupoPais, _idPais);
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return result;
		}			

		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Deep Load By IdGrupoPaisIdPais with the given Deep Load Type.
		/// </summary>
		/// <param name="_idGrupoPais"></param>
		/// <param name="_idPais"></param>
		/// <param name="deep">Whether to do a deep load.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType">DeepLoadType</see></param>
		/// <param name="childTypes">Types of children to load</param>
		public virtual LineaGrupoPais DeepLoadByIdGrupoPaisIdPais(int _idGrupoPais, System.String _idPais, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The flag is read here but nothing uses it afterwards.
			bool removeCurrentTransaction = (ConnectionScope.Current.HasTransaction);
			
			// The lookup and the deep load each set up their own transaction, so the two steps are
			// not tied into one unit.
			LineaGrupoPais entity  = GetByIdGrupoPaisIdPais(_idGrupoPais, _idPais);
					
			// When no record matches, null is returned and no children are loaded.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		#endregion
		
		#region DeepLoad By TPT Methods
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoPais"/> object with the <see cref="DeepLoadType.IncludeChildren"/> option..
		/// </summary>
        /// <param name="entity">Entity being deep loaded</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaGrupoPais entity)
		{
			// A shallow load: deep is false, so only the direct children are included.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> object with the <see cref="DeepLoadType.IncludeChildren"/> option.
		/// </summary>
		/// <param name="entity">Entity being deep loaded</param>
		/// <param name="deep">If <c>true</c> load the <see cref="IEntityKey"/> in <c>LineaGrupoPais</c>.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaGrupoPais entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> object.
		/// </summary>
		/// <param name="entity">Entity being deep loaded</param>
		/// <param name="deep">If <c>true</c> load the <see cref="IEntityKey"/> in <c>LineaGrupoPais</c>.</param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType">DeepLoadType Enumeration</see> to use.
		/// </param>
		/// <remarks>Use this signature to specify if to include or exclude child types.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaGrupoPais entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Loading does not commit, and it sets up a transaction the same way the find
				// methods do.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.LineaGrupoPaisProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
		}

		
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoPais"/> object with the <see cref="DeepLoadType.IncludeChildren"/> option..
		/// </summary>
        /// <param name="entityCollection">Entity collection being deep loaded</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads a <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> collection with the <see cref="DeepLoadType.IncludeChildren"/> option.
		/// </summary>
		/// <param name="entityCollection">Entity collection being deep loaded</param>
		/// <param name="deep">If <c>true</c> load the <see cref="IEntityKey"/> in <c>LineaGrupoPais</c>.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads a <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> collection.
		/// </summary>
		/// <param name="entityCollection">Entity collection being deep loaded</param>
		/// <param name="deep">If <c>true</c> load the <see cref="IEntityKey"/> in <c>LineaGrupoPais</c>.</param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType">DeepLoadType Enumeration</see> to use.
		/// </param>
		/// <remarks>Use this signature to specify if to include or exclude child types.</remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.LineaGrupoPaisProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
		}
		#endregion

		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save <see cref="LineaGrupoPais"/> Object with the Deep Save Type defaulted to <see cref="DeepSaveType.IncludeChildren"/> option.
		/// </summary>
		/// <param name="entity">Entity being deep saved</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaGrupoPais entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> object.
		/// </summary>		
		/// <param name="entity">Entity being deep saved</param>
		/// <param name="deepSaveType">
		/// The <see cref="DeepSaveType">DeepSaveType Enumeration</see> to use.
		/// </param>
		/// <param name="childTypes">Types of children to save</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaGrupoPais entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool retValue = false;
					
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{ 
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);

				// The deep save does not notify the sync service, unlike the plain save methods.
				result = provider.LineaGrupoPaisProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, retValue);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Deep Save Object graphs with the Deep Save Type defaulted to <see cref="DeepSaveType.IncludeChildren"/> option.
		/// </summary>
		/// <param name="entityCollection">Entity collection being deep saved</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Saves a <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> collection.
		/// </summary>
		/// <param name="entityCollection">Entity collection being deep saved</param>
		/// <param name="deepSaveType">
		/// The <see cref="DeepSaveType">DeepSaveType Enumeration</see> to use.
		/// </param>
		/// <param name="childTypes">Types of children to save</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool retValue = false;				
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = 
					base.HandleTransactionAndProviderSetup(transactionManager, out retValue, out provider);
					
				// A false result is still committed; only an exception leads to a rollback.
				result = provider.LineaGrupoPaisProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, retValue);
					
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
			}
			
			return result;

		}	
		#endregion Deep Save Methods
	}	
}
