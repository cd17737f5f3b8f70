#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using GrupoEmpresarialCollection = Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoEmpresarial>;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The base service implementation for  service.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class GrupoEmpresarialServiceBase : ServiceBase<GrupoEmpresarial, GrupoEmpresarialKey>, IEntityServiceModel
	{	

		public GrupoEmpresarialServiceBase()
		{
		}

		//-------------------------------------------------------------------
		/// <summary>
		///	Creates a new <see cref="GrupoEmpresarial"/> object.
		/// </summary>
		/// <param name="_idGrupoEmpresarial"></param>
		/// <param name="_nombreGrupoEmpresarial"></param>
		/// <param name="_idRepresentante2"></param>
		public static GrupoEmpresarial CreateGrupoEmpresarial(System.String _idGrupoEmpresarial, System.String _nombreGrupoEmpresarial, System.String _idRepresentante2)
		{
			GrupoEmpresarial newInstance = new GrupoEmpresarial();
			newInstance.IdGrupoEmpresarial = _idGrupoEmpresarial;
			newInstance.NombreGrupoEmpresarial = _nombreGrupoEmpresarial;
			newInstance.IdRepresentante2 = _idRepresentante2;			
			return newInstance;
		}				
		
		#region Custom Methods
		
		///<summary>
		/// Gets list of GrupoEmpresarial objects by IdRepresentante2 field.
		///</summary>
		///<param name="_idRepresentante2">The value for the field IdRepresentante2</param>
		///<returns>Returns a list of the matching GrupoEmpresarial objects</returns>
		public virtual GrupoEmpresarialCollection GetByIdRepresentante2(System.String _idRepresentante2)
		{
			GrupoEmpresarialCollection response = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Read methods use the setup overload without ownTransaction and never commit.
				// They only join or open a read context.
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				
				response = new GrupoEmpresarialCollection(_provider.GrupoEmpresarialProvider.GetByIdRepresentante2(tm, _idRepresentante2));				
			}
			catch(Exception _ex)
			{		
				// Any failure rolls back the transaction. The exception policy then decides
				// whether to rethrow. If it does not rethrow, the method returns null.
				this.HandleTransactionRollback(tm);
		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return response;
		}
		
		///<summary>
		/// Gets GrupoEmpresarial object by primary key.
		///</summary>
		///<returns>Returns an object filled with the record from the resultset</returns>
		public override GrupoEmpresarial Get(GrupoEmpresarialKey key)
		{
			// Lookup by key delegates to the single-column lookup, so both paths share the same
			// error handling.
			return GetByIdGrupoEmpresarial(key.IdGrupoEmpresarial);
		}	
		
		///<summary>
		/// Gets GrupoEmpresarial object by IdGrupoEmpresarial field.
		///</summary>
		///<param name="_idGrupoEmpresarial">The value for the field IdGrupoEmpresarial</param>
		///<returns>Returns the matching GrupoEmpresarial object</returns>
		public virtual GrupoEmpresarial GetByIdGrupoEmpresarial(System.String _idGrupoEmpresarial)
		{
			GrupoEmpresarial response = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);

				response = _provider.GrupoEmpresarialProvider.GetByIdGrupoEmpresarial(tm, _idGrupoEmpresarial);
			}
			catch(Exception _ex)
			{		
				this.HandleTransactionRollback(tm);
		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return response;
		}
		
		/// <summary>
		/// Gets the GrupoEmpresarial object.
		/// </summary>
		/// <returns>Returns a IList</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new GrupoEmpresarial object.
		/// </summary>
		/// <returns>Returns an object created</returns>
		public virtual object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.GrupoEmpresarial>();
		}

		/// <summary>
		/// Saves an entity.
		/// </summary>
		/// <param name="entity">An entity to save.</param>
		public void SaveEntity(object entity)
		{
			this.Save((GrupoEmpresarial) entity);
		}

		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">An entity to delete.</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((GrupoEmpresarial) entity);
		}
		
		/// <summary>
		/// Cancels changes of the entity.
		/// </summary>
		/// <param name="entity">An entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
		    AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// This method wraps the 'GetByIdGrupoEmpresarial' method.
		/// </summary>
		/// <returns>Returns a GrupoEmpresarial object</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source. A key that is not a string
			// throws InvalidCastException at the cast below.
			if (key == null)
				return null;

			return GetByIdGrupoEmpresarial((System.String) key);
		}

		/// <summary>
		/// Gets the GrupoEmpresarial objects matching a filter expression.
		/// </summary>
		/// <returns>Returns the matching GrupoEmpresarial objects</returns>
		public IList Search(string whereClause, string orderBy)
		{ 
			// The where clause is passed through as a raw filter expression, and orderBy may be
			// null.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection ();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the underlying entity this service manages.
		/// </summary>
		/// <returns>Returns the type of the AltrixService this class manages</returns>
		public System.Type GetEntityType()
		{
			return typeof(GrupoEmpresarial);
		}

		#endregion
		
		#region Get By Foreign Key Functions
		
		
		#endregion

		#region All / Get Collection Functions
		
		/// <summary>
		///  Gets All GrupoEmpresarial objects.
		/// </summary>
		/// <returns>Returns a list containing all GrupoEmpresarial objects</returns>
		public override GrupoEmpresarialCollection GetAll()
		{
			GrupoEmpresarialCollection response = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try		
			{					
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
								
				response = _provider.GrupoEmpresarialProvider.GetAll(tm);
			}		
			catch(Exception _ex)		
			{	
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return response;
		}				
		
		///<summary>
		/// Gets a collection of GrupoEmpresarial objects from DataSource by calling Search method
		///</summary>
		///<param name="whereClause"></param>
		/// <returns>Returns a GrupoEmpresarial object set.</returns>
		public virtual GrupoEmpresarialCollection Find(string whereClause)
		{
			// The "as" cast yields null instead of throwing if Search returns something other than
			// a GrupoEmpresarialCollection. This includes the null that Find returns when the
			// exception policy swallows an error.
			return this.Search(whereClause, null) as GrupoEmpresarialCollection;
		}

		///<summary>
		/// Gets a collection of GrupoEmpresarial objects from DataSource by calling Find method		
		///</summary>
		/// <returns>Returns a GrupoEmpresarial object set.</returns>
		public virtual GrupoEmpresarialCollection Find(IFilterParameterCollection parameters)
		{ 
			return this.Find(parameters, (string) null);
		}

		///<summary>
		/// Gets a collection of GrupoEmpresarial objects from DataSource
		///</summary>
		///<param name="parameters"></param>
		///<param name="orderBy"></param>
		/// <returns>Returns a GrupoEmpresarial object set.</returns>
		public virtual GrupoEmpresarialCollection Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			GrupoEmpresarialCollection entityCollection = null;
			SqlNetTiersProvider _provider = null;
			
			try		
			{					
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				
				entityCollection = _provider.GrupoEmpresarialProvider.Find(tm, parameters, orderBy);
			}		
			catch(Exception _ex)		
			{
				this.HandleTransactionRollback(tm);
		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a GrupoEmpresarial object into the data repository.
		/// </summary>
		/// <param name="entity">The Entity to add.</param>
		/// <returns>Returns True if operation is successful.</returns>
		public override bool Insert(GrupoEmpresarial entity)
		{
			bool retval = false;
			bool ownTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
			    // ownTransaction reports whether this call opened the transaction. The commit
			    // below only finalizes it in that case, so an enclosing caller's transaction stays
			    // open.
			    tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);

				retval = provider.GrupoEmpresarialProvider.Insert(tm, entity);
                // Sync runs before the commit. If sync throws, the insert is rolled back. When no
                // ISyncService is registered, the null-conditional call skips syncing.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
                this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				
				// When the policy swallows the exception, retval stays false.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		///<summary>
		/// 	Inserts a collection of GrupoEmpresarial objects into the database.
		///</summary>
		///<param name="entityCollection">List of GrupoEmpresarial objects to save</param>
		public virtual GrupoEmpresarialCollection Insert(GrupoEmpresarialCollection entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try
			{				
				tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out _provider);
				// The entities are copied into a List<EntityBase> because Sync takes that list
				// type. The copy is made before the provider call, so it holds the same entity
				// objects that were in the collection at that point.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (var element in entityCollection)
				{
					changes.Add(element);
				}
				
				_provider.GrupoEmpresarialProvider.Insert(tm, entityCollection);
				// The whole batch is reported in one Sync call, before commit, so a sync failure
				// rolls back every row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Insert");
				this.HandleTransactionCommit(tm, ownTransaction);
			}		
			catch(Exception _ex)		
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;			
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing GrupoEmpresarial object into the database.
		/// </summary>
		/// <param name="entity">The Entity to update.</param>
		/// <returns>Returns True if operation is successful.</returns>
		public override bool Update(GrupoEmpresarial entity)
		{
			bool retval = false;
			bool ownTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);

				retval = provider.GrupoEmpresarialProvider.Update(tm, entity);
                // Same order as Insert: update, then sync, then commit only if this call owns the
                // transaction.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		///<summary>
		/// 	Updates a collection of GrupoEmpresarial objects to the database.
		///</summary>
		///<param name="entityCollection">List of GrupoEmpresarial objects to save</param>
		public virtual GrupoEmpresarialCollection Update(GrupoEmpresarialCollection entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try		
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out _provider);
				List<EntityBase> changes = new List<EntityBase>();
				foreach (var element in entityCollection)
				{
					changes.Add(element);
				}
				
				_provider.GrupoEmpresarialProvider.Update(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Update");
				this.HandleTransactionCommit(tm, ownTransaction);
			}		
			catch(Exception _ex)		
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}	
			
			return entityCollection;			
		}		
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///	Saves an existing GrupoEmpresarial object into the database.
		/// </summary>
		///	<remarks>
		///	Inserts the entity if it is a new one otherwise update it.
		/// </remarks>
		/// <param name="entity">The Entity to save.</param>
		/// <returns>Returns the Entity</returns>
		public override GrupoEmpresarial Save(GrupoEmpresarial entity)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);

				// The provider decides whether this is an insert or an update.
				provider.GrupoEmpresarialProvider.Save(tm, entity);
                // Save always reports "Update" to sync, even when the provider inserted a new row.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			// On a swallowed failure the same entity is still returned, so the caller cannot tell
			// from the result whether the save succeeded.
			return entity;
		}
		
		///<summary>
		/// 	Saves a collection of GrupoEmpresarial objects into the database.
		///</summary>
		///<param name="entityCollection">List of GrupoEmpresarial objects to save</param>
		public virtual GrupoEmpresarialCollection Save(GrupoEmpresarialCollection entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
				
			try		
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out _provider);
				List<EntityBase> changes = new List<EntityBase>();
				foreach (var element in entityCollection)
				{
					changes.Add(element);
				}
				
				// The batch save reports the batch as "Update" whatever the per-row outcome.
				_provider.GrupoEmpresarialProvider.Save(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Update");
				this.HandleTransactionCommit(tm, ownTransaction);
			}		
			catch(Exception _ex)		
			{		
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a GrupoEmpresarial object from the database.
		/// </summary>
		/// <param name="entity">The Entity to Delete.</param>
		/// <returns>Returns True if operation is successful.</returns>
		public override bool Delete(GrupoEmpresarial entity)
		{
			bool retval = false;
			bool ownTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
				
				retval = provider.GrupoEmpresarialProvider.Delete(tm, entity);
				// Sync is told of the delete before commit. A sync failure keeps the row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		/// <summary>
		///	Deletes a GrupoEmpresarial object from the database using a collection.
		/// </summary>
		/// <param name="entityCollection">The Collection to be deleted.</param>
		public virtual GrupoEmpresarialCollection Delete(GrupoEmpresarialCollection entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try	
			{				
				tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out _provider);
				List<EntityBase> changes = new List<EntityBase>();
				foreach (var element in entityCollection)
				{
					changes.Add(element);
				}
				
				_provider.GrupoEmpresarialProvider.Delete(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changes, "Delete");
				this.HandleTransactionCommit(tm, ownTransaction);
			}		
			catch(Exception _ex)		
			{
				this.HandleTransactionRollback(tm);
	
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a GrupoEmpresarial object from the database.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns True if operation is successful.</returns>
		public bool Delete(GrupoEmpresarialKey key)
		{
			// Delete by key goes through the id overload. Unlike Delete(entity), it never calls
			// the sync service.
			return Delete(key.IdGrupoEmpresarial);
		}
		
		///<summary> 
		/// Deletes a row from the GrupoEmpresarial table from the data repository by calling DeleteByPrimaryKey methods.
		///</summary>
		///<param name="_idGrupoEmpresarial">IdGrupoEmpresarial: The unique identifier of a row in the GrupoEmpresarial table</param>
		/// <returns>Returns True if operation is successful.</returns>
		public virtual bool Delete(System.String _idGrupoEmpresarial)
		{			
			bool retval = false;
			bool ownTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
				
				// No entity is available here, so nothing is sent to sync for this delete.
				retval = provider.GrupoEmpresarialProvider.Delete(tm, _idGrupoEmpresarial);
				this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);
	
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}		

		#endregion
	
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="GrupoEmpresarial"/> object.
		///</summary>
		/// <returns>Returns the loaded <see cref="GrupoEmpresarial"/> object.</returns>
		public virtual GrupoEmpresarial DeepLoadByIdGrupoEmpresarial(System.String _idGrupoEmpresarial, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasProfileChanged = ConnectionScope.Current.HasTransaction;
		
			// A missing group returns null and skips the deep load.
			GrupoEmpresarial entity = GetByIdGrupoEmpresarial(_idGrupoEmpresarial);
			
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#region DeepLoad By Entity

		///<summary>
		/// Deep Loads the <see cref="GrupoEmpresarial"/> object.
		///</summary>
		///<param name="entity"><see cref="GrupoEmpresarial"/> object to load.</param>
		public virtual void DeepLoad(GrupoEmpresarial entity)
		{
			// Default deep load: not recursive, no child types.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="GrupoEmpresarial"/> object with criteria based of the child 
		/// property collections.
		///</summary>
		///<param name="entity"><see cref="GrupoEmpresarial"/> object to load.</param>
		///<param name="deep">Boolean. The default is <c>false</c>.</param>
		public virtual void DeepLoad(GrupoEmpresarial entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="GrupoEmpresarial"/> object with criteria based of the child 
		/// property collections.
		///</summary>
		///<param name="entity"><see cref="GrupoEmpresarial"/> object to load.</param>
		///<param name="deep">Boolean. The default is <c>false</c>.</param>
		///<param name="deepLoadType">Enumeration of the  type <see cref="DeepLoadType"/></param>
		///<param name="childTypes">Array of child Types</param>			
		public virtual void DeepLoad(GrupoEmpresarial entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				
				// Deep load only reads, so no commit follows. On a swallowed error the entity is
				// left partly loaded or untouched.
				_provider.GrupoEmpresarialProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
				
		#endregion 

		#region DeepLoad By EntityCollection

		/// <summary>
		/// Deep Loads the <see cref="GrupoEmpresarialCollection"/> object with criteria based of the child 
		/// property collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="GrupoEmpresarialCollection"/> collection of entities to load.</param>
		public virtual void DeepLoad(GrupoEmpresarialCollection entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GrupoEmpresarialCollection"/> object with criteria based of the child 
		/// property collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="GrupoEmpresarialCollection"/> collection of entities to load.</param>
		/// <param name="deep">Boolean. The default is <c>false</c>.</param>
		public virtual void DeepLoad(GrupoEmpresarialCollection entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GrupoEmpresarialCollection"/> object with criteria based of the child 
		/// property collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="GrupoEmpresarialCollection"/> collection of entities to load.</param>
		/// <param name="deep">Boolean. The default is <c>false</c>.</param>
		/// <param name="deepLoadType">Enumeration of the  type <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Array of child Types</param>
		public override void DeepLoad(GrupoEmpresarialCollection entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);

				_provider.GrupoEmpresarialProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}		
		#endregion
				
		#endregion

		#region DeepSave Methods
		
		#region DeepSave By Entity
		
		/// <summary>
		///	Saves the <see cref="GrupoEmpresarial"/> object along with its related child objects.
		/// </summary>
		/// <param name="entity"><see cref="GrupoEmpresarial"/> Object to Save</param>
		/// <returns>Returns True if operation is successful.</returns>
		/// <remarks>This method provides a deep save for the parent/child relationship.</remarks>
		public override bool DeepSave(GrupoEmpresarial entity)
		{						
			// Default deep save excludes children, which makes it equivalent to saving only the
			// row itself.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Saves the <see cref="GrupoEmpresarial"/> object.
		/// </summary>
		/// <remarks>This method provides a deep save for the parent/child relationship.</remarks>
		/// <param name="entity"><see cref="GrupoEmpresarial"/> Object to Save</param>
		/// <param name="deepSaveType">Enumeration of the  type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Array of Types that contain the child Types that has to be loaded.</param>
		/// <returns>Returns True if operation is successful.</returns>
		public override bool DeepSave(GrupoEmpresarial entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out _provider);		
				
				// DeepSave commits like the other writes but never notifies the sync service.
				retval = _provider.GrupoEmpresarialProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		#endregion 
		
		#region DeepSave By EntityCollection		
		
		/// <summary>
		///	Deep Saves the <see cref="GrupoEmpresarial"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="GrupoEmpresarialCollection"/> Collection to Save</param>
		/// <returns>Returns True if operation is successful.</returns>		
		public virtual bool DeepSave(GrupoEmpresarialCollection entityCollection)
		{						
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Saves the  <see cref="GrupoEmpresarial"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="GrupoEmpresarialCollection"/> Collection to Save</param>
		/// <param name="deepSaveType">Enumeration of the  type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Array of Types that contain the child Types that has to be loaded.</param>
		/// <returns>Returns True if operation is successful.</returns>
		public override bool DeepSave(GrupoEmpresarialCollection entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try	
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out ownTransaction, out _provider);				
				
				// The collection deep save runs in one transaction, so a failure rolls back every
				// entity in it.
				retval = _provider.GrupoEmpresarialProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, ownTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion
		
		#endregion
	}	
}
