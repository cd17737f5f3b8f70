using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;




namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An instance of the RolUsuarioServiceBase class.
	///</summary>	
	[DataObject, CLSCompliant(true)] 
	public class RolUsuarioServiceBase : ServiceBase<RolUsuario, RolUsuarioKey>, IEntityServiceModel	{
	
		///<summary>
		/// Initializes a new instance of the <see cref="RolUsuarioServiceBase"/> class.
		///</summary>
		public RolUsuarioServiceBase()
		{
		}
	
		///<summary>
		/// Creates a new RolUsuario instance with default properties set.
		///</summary>
		public static RolUsuario CreateRolUsuario(string _idUsuario, string _idRol, bool _idSysInternal)
		{
			// The new entity is only built in memory here and is not saved.
			RolUsuario newRolUsuario = new RolUsuario();
		
			newRolUsuario.IdUsuario = _idUsuario;
			newRolUsuario.IdRol = _idRol;
			newRolUsuario.IdSysInternal = _idSysInternal;
			return newRolUsuario;
		}
		
		///<summary>
		/// Gets a RolUsuario instance from the data source by IdRol.
		///</summary>
		/// <param name="_idRol"></param>
		public virtual TList<RolUsuario> GetByIdRol(System.String _idRol)
		{
			#region Get
			TList<RolUsuario> _rolUsuarioCollection = null;
			// Use the operation
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resourceProvider=null;	
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider); 
				
				_rolUsuarioCollection = new TList<RolUsuario>(resourceProvider.RolUsuarioProvider.GetByIdRol(transactionManager, _idRol));
			}
			catch(Exception ex)
			{
				// Read methods get no commit call. On failure the transaction is rolled back, and
				// if the policy swallows the exception the method returns null.
				HandleTransactionRollback(transactionManager);
				
				// HandleException decides whether the exception goes up. When it returns false,
				// the method goes on and returns its default result.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
					
			return _rolUsuarioCollection;
		}
		
		///<summary>
		/// Gets a RolUsuario instance from the data source by IdUsuario.
		///</summary>
		/// <param name="_idUsuario"></param>
		public virtual TList<RolUsuario> GetByIdUsuario(System.String _idUsuario)
		{
			#region Get
			TList<RolUsuario> _rolUsuarioCollection = null;
			// Use the operation
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resourceProvider=null;	
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider); 
				
				_rolUsuarioCollection = new TList<RolUsuario>(resourceProvider.RolUsuarioProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
					
			return _rolUsuarioCollection;
		}
		
		#region Get By Index Functions
		public override RolUsuario Get(RolUsuarioKey key)
		{			
			// The key is split into its two parts, user id and then role id, which is the order
			// the primary key lookup expects.
			return GetByIdUsuarioIdRol(key.IdUsuario, key.IdRol);
		}

		///<summary>
		/// Gets a RolUsuario instance from the data source by PK.
		///</summary>
		/// <param name="_idUsuario"></param>
		/// <param name="_idRol"></param>
		public virtual RolUsuario GetByIdUsuarioIdRol(System.String _idUsuario, System.String _idRol)
		{
			#region Get
			RolUsuario _rolUsuario = null;
			// Use the operation
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resourceProvider=null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider); 
				
				// If no row has this pair of ids, the result is whatever the provider returns for
				// a missing row. The method passes that value on without checking it.
				_rolUsuario = resourceProvider.RolUsuarioProvider.GetByIdUsuarioIdRol(transactionManager, _idUsuario, _idRol);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
					
			return _rolUsuario;
		}
		#endregion
		#region  INetTiersService Members
		
		#region INetTiersService getter methods
		
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}
		#endregion
	
		#region INetTiersService XML methods
		
		
		#endregion
		
		#region INetTiersService add methods
		
		public virtual object Add()
		{
			// A new entity from AppService is returned unsaved, so nothing reaches the database
			// until SaveEntity is called.
			return AppService.Create<RolUsuario>();
		}
		#endregion

		#region INetTiersService save methods

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a RolUsuario. This
			// happens before any transaction is opened.
			this.Save((RolUsuario)entity);
		}
		#endregion

		#region INetTiersService delete methods
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((RolUsuario)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancellation is left to AppService, and this class opens no transaction for it.
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region INetTiersService key methods
		
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the data source.
			if (key == null)
				return null;
			try
			{ 
				// The key must be an object array that holds the user id and then the role id, in
				// the order GetByIdUsuarioIdRol takes them. Any other key type fails the cast.
				return this.GetType().InvokeMember("GetByIdUsuarioIdRol", System.Reflection.BindingFlags.Default | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				// Every failure ends here, whether it is a bad key, a wrong argument count or a
				// data error. So a null result does not tell the caller that the row is missing.
				return null;
			}
		}
		#endregion

		
		#region INetTiersService search methods

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is used as a raw filter expression without the WHERE keyword. orderBy
			// may be null for no sorting.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The cast holds because Find returns a TList of RolUsuario, which Find(string) then
			// casts back.
			return (System.Collections.IList)this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(RolUsuario);
		}
		#endregion

		#endregion
	
        #region CRUD Overrides
        ///<summary>
		/// Returns all rows from the RolUsuario table.
		///</summary>
		public override TList<RolUsuario> GetAll() 
		{
			#region GetAll
			TList<RolUsuario> _rolUsuarioCollection = null;
			// Use the operation
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resourceProvider=null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider); 
				
				_rolUsuarioCollection = resourceProvider.RolUsuarioProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
					
			return _rolUsuarioCollection;
		}
		
		/// <summary>
		/// 	Finds RolUsuario objects using a SQL filter. 
		/// 	You can use the constants defined in the UsuarioColumn class.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the objects returned by a query(without the WHERE keyword)</param>
		public virtual TList<RolUsuario> Find(string whereClause)
		
		{
			// With the "as" cast, a null from Search, which happens after a swallowed failure,
			// stays null.
			return Search(whereClause, null) as TList<RolUsuario>;
		}
		
		/// <summary>
		/// 	Finds RolUsuario objects using a SQL filter. 
		/// 	You can use the constants defined in the UsuarioColumn class.
		/// </summary>
		/// <param name="parameters">Specifies the condition for the objects returned by a query</param>
		public virtual TList<RolUsuario> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds RolUsuario objects using a SQL filter and a sort expression. 
		/// 	You can use the constants defined in the UsuarioColumn class.
		/// </summary>
		/// <param name="orderBy">Specifies the sort criteria for the returned objects.</param> 
		/// <param name="parameters">Specifies the condition for the objects returned by a query.</param>
		public virtual TList<RolUsuario> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region Find
			TransactionManager transactionManager = null;
			TList<RolUsuario> _rolUsuarioCollection = null;
			SqlNetTiersProvider resourceProvider=null;	
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider); 
				
				_rolUsuarioCollection = resourceProvider.RolUsuarioProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return _rolUsuarioCollection;
		}
		    
		#region Insert

		/// <summary>
		/// 	Inserts a RolUsuario instance.
		/// </summary> 
		/// <remarks>
		/// 	After insert the RolUsuario instance set for auto generated columns, for example identity or sequence column.	
		/// </remarks>
		public override bool Insert(RolUsuario entity)
		{
			bool result = false;
			bool isEntityParameterTransactionManager = false;

			#region Insert
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resourceProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);

				result = resourceProvider.RolUsuarioProvider.Insert(transactionManager,entity);
				// Sync is notified after the provider insert but before the commit. If the sync
				// service throws, the catch rolls the insert back. The ?. skips the notification
				// when no ISyncService is registered.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// isEntityParameterTransactionManager is set by the setup call and passed on here,
				// so the commit is decided by how the transaction was set up.
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion

			return result;
		}
		
		/// <summary>
		/// 	Inserts multiple RolUsuario instances.
		/// </summary> 
		/// <remarks>
		/// 	After insert the RolUsuario instance set for auto generated columns, for example identity or sequence column.	
		/// </remarks>
		public virtual TList<RolUsuario> Insert(TList<RolUsuario> entityCollection)
        {
            bool isEntityParameterTransactionManager;

			#region Insert
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider resourceProvider=null;		
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider); 
				// The entities are copied into a List of EntityBase because that is the element
				// type the Sync call takes. The copy is made before the insert, but it holds the
				// same object references, so values filled in by the insert are visible to Sync.
				List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				resourceProvider.RolUsuarioProvider.Insert(transactionManager,entityCollection);
				// A single Sync call covers the whole batch and comes before the commit. A throw
				// from it rolls back every row in the collection.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
            	// rollback transaction
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion
			
			// The same collection that was passed in is returned. After a failure that the
			// exception policy does not rethrow, it is returned unchanged, with no sign of the
			// failure.
			return entityCollection;
		}		

		#endregion
			
		#region Update
		
		///<summary>
		/// Updates a single row in the data source.
		///</summary>
		/// <param name="entity">A RolUsuario instance.</param>
		/// <remarks> 
		/// 	The properties marked as primary key or unique identifier are stored in an instance of the
		/// 	<see cref="RolUsuarioKey"/> class. The original values of the unique identifiers is stored 
		/// 	in the EntityBackup property.
		/// </remarks>
		public override bool Update(RolUsuario entity)
		{
			bool result = false;
			bool isEntityParameterTransactionManager = false;

			#region Update
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resourceProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);

				result = resourceProvider.RolUsuarioProvider.Update(transactionManager,entity);
				// Update notifies Sync before the commit, so a throw from the sync service undoes
				// the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion			
				
			return result;
		} 

		#endregion
		
		#region Update Collection
		/// <summary>
		/// 	Updates the specified <see cref="TList&lt;RolUsuario&gt;"/>
		/// </summary>
		public virtual TList<RolUsuario> Update(TList<RolUsuario> entityCollection)
		{
			bool isEntityParameterTransactionManager = false;

			#region Update Collection
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider resourceProvider=null;		
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider); 
				List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				resourceProvider.RolUsuarioProvider.Update(transactionManager,entityCollection);
				// A single Sync call covers the whole batch and comes before the commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion	
				
			return entityCollection;
		}
		
		#endregion Update Collection
		
		#region Save Overrides

		/// <summary>
		/// 	Saves a RolUsuario instance.
		/// </summary>
		public override RolUsuario Save(RolUsuario entity)
        {
			bool isEntityParameterTransactionManager = false;

		
			#region Save
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resourceProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);
				
				// The bool result of the provider Save is not kept. The entity is returned
				// whatever happened.
				resourceProvider.RolUsuarioProvider.Save(transactionManager,entity);
				// Save always reports "Update" to Sync, even when the provider Save inserted a new
				// row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion
				
			return entity;
		}
		
		/// <summary>
		/// 	Saves the specified entity collection.
		/// </summary>
		public virtual TList<RolUsuario> Save(TList<RolUsuario> entityCollection)
		{
			bool isEntityParameterTransactionManager = false;

			#region Save Collection
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider resourceProvider=null;		
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider); 
				List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				resourceProvider.RolUsuarioProvider.Save(transactionManager,entityCollection);
				// The batch is reported as "Update" in a single Sync call before the commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);					
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion	
				
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		#region Delete by Entity
	    /// <summary>
		/// Deletes a row in the data source using an instance of the <see cref="RolUsuario"/> class.
		/// </summary>
		/// <remarks> 
		/// 	The properties marked as primary key or unique identifier are stored in an instance of the
		/// 	<see cref="RolUsuarioKey"/> class. The original values of the unique identifiers is stored 
		/// 	in the EntityBackup property.
		/// </remarks>
		/// <param name="entity">A <see cref="RolUsuario" /> instance.</param>
		public override bool Delete(RolUsuario entity)
        {
			bool result = false;
			bool isEntityParameterTransactionManager = false;
		
			#region Delete
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resourceProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);

				result = resourceProvider.RolUsuarioProvider.Delete(transactionManager,entity);
				// Sync is told about the deleted entity before the commit. A throw from it rolls
				// the delete back.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion
			
			return result;
		}
		
		/// <summary>
		/// 	Deletes an entity collection.
		/// </summary>
		public virtual TList<RolUsuario> Delete(TList<RolUsuario> entityCollection)
		{
			bool isEntityParameterTransactionManager = false;
			
			#region Delete
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider resourceProvider=null;		
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider); 
				List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
				resourceProvider.RolUsuarioProvider.Delete(transactionManager,entityCollection);
				// The whole collection is reported as deleted in a single Sync call before the
				// commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion
				
			return entityCollection;
		}
		#endregion
		
		#region Delete by Primary Key
		public bool Delete(RolUsuarioKey key)
		{
			// The key is split into user id and then role id to match the delete overload below.
			return Delete(key.IdUsuario, key.IdRol);
		}

		/// <summary>
		/// Deletes a row in the data source.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <param name="_idRol"></param>
		/// <remarks> 
		/// 	The properties marked as primary key or unique identifier are stored in an instance of the
		/// 	<see cref="RolUsuarioKey"/> class. The original values of the unique identifiers is stored 
		/// 	in the EntityBackup property.
		/// </remarks>
		public virtual bool Delete(System.String _idUsuario, System.String _idRol)
		{
			bool result = false;
			bool isEntityParameterTransactionManager = false;
			
			#region Delete
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resourceProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);

				// This path deletes by id values alone and makes no Sync call. Deletes made
				// through it are not reported the way entity deletes are.
				result = resourceProvider.RolUsuarioProvider.Delete(transactionManager, _idUsuario, _idRol);
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion
			
			return result;
		}
		#endregion Delete By Primary Key

		#endregion
		
		#region Transaction
		
		#endregion
		#endregion
	
		#region DeepLoad methods

		#region By Index
		
		#region DeepLoadByIdUsuarioIdRol
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <param name="_idRol"></param>
		/// <param name="deep">
		/// 	<Para>Optional. See <see cref="bool"/> value, default is true.</see>
		/// </param>
		/// <param name="deepLoadType">
		/// 	<para>Optional. </para>
		/// 	<para>Type of deepload method to use.</para>
		/// </param>
		/// <param name="childTypes">
		/// 	<para>Optional. </para>
		/// 	<para>Types that are allowed during deep loading.</para>
		/// 	<para>All types are allowed when value is null or empty.</para>
		/// </param>
		/// <remarks>
		///		Deep Loading is different from Lazy Loading in the following ways:
		///		<list type="bullet">
		///			<item>
		///				<term>Deep Loading </term>
		///				<description>
		///						Loading of an <see cref="IEntity"/> object and its child property collections 
		///						only N Levels Deep based on the <see cref="DeepLoadType"/>."/>
		///					</description>
		///			</item>
		///			<item>
		///				<term>Lazy Loading </term>
		///				<description>
		///						Loading of an <see cref="IEntity"/> object and its child property collections 
		///						only when requested.
		///					</br>
		///					<para>Notes: With lazy loading, new database calls occur when lazyloading
		///						child property collections.  For example, iterating over an object collection   
		///						with a boolean value set to true, can make an unexpected call to fill a child 
		///						property collection of an object.  If a tight loop is used, performance will access times 
		///						will be poor and the calls will occur when not expect.  When using lazy loading, you are 
		///						loading the single parent object only.</para>
		///					<para>Example, create a collection of Suppliers. The call to fill the Suppliers
		///						collection is a single database query to the Suppliers table.  The lazy load	
		///						boolean is true when requesting the collection. Thus, when iterating over
		///						the Suppliers collection, as each Supplier is returned, a new database call 
		///						occurs for each Supplier object when accessing its Products child property.
		///						So, the one call to fill the Suppliers collection is actually n + 1 calls - 
		///						call for filling the Suppliers collection plus the n number of calls to 
		///						Products for each Supplier object in the collection.</para>
		///						
		///				</description>
		///			</item>
		///		</list>
		///</remarks>
		/// <returns>An instance of the <see cref="RolUsuario"/> class.</returns>
		public virtual RolUsuario DeepLoadByIdUsuarioIdRol(System.String _idUsuario, System.String _idRol, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            // transactionIsPassed is read but never used afterwards. The load runs through
            // GetByIdUsuarioIdRol and DeepLoad, which each set up their own transaction.
            bool transactionIsPassed = ConnectionScope.Current.HasTransaction;
			RolUsuario entity = GetByIdUsuarioIdRol(_idUsuario, _idRol);
            // A missing row gives null, and DeepLoad is skipped, so no child loading is tried.
            if (entity != null)
            {
			    DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		#endregion
		#endregion

		#region DeepLoad Properties


		/// <summary>
		/// Deep load the properties collections in <see cref="RolUsuario"/> using the <see cref="DeepLoadType"/> enum. Child Types can by pass using <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="RolUsuario"/> instance</param>
		public virtual void DeepLoad(RolUsuario entity)
		{
			// Without the deep flag, EmptyTypes means no child type is filtered out.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the properties collections in <see cref="RolUsuario"/> using the <see cref="DeepLoadType"/> enum. Child Types can by pass using <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="RolUsuario"/> instance</param>
		/// <param name="deep">Boolean. <c>True</c> to deep load DataRepository.RolUsuarioProvider.DeepLoad provider method, <c>False</c> for standard load.</param>
		public virtual void DeepLoad(RolUsuario entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the properties collections in <see cref="RolUsuario"/> and child objects N Levels Deep, using the <see cref="DeepLoadType"/> enum.
		/// </summary>
		/// <remarks>
		///		Deep Loading is different from Lazy Loading in the following ways:
		///		<list type="bullet">
		///			<item>
		///				<term>Deep Loading </term>
		///				<description>
		///						Loading of an <see cref="IEntity"/> object and its child property collections 
		///						N Levels Deep based on the <see cref="DeepLoadType"/>."/>
		///					</description>
		///			</item>
		///			<item>
		///				<term>Lazy Loading </term>
		///				<description>
		///						Loading of an <see cref="IEntity"/> object and its child property collections 
		///						only when requested.
		///					</br>
		///					<para>Note: The default db call loads all properties.</para>
		///					<para>Note: With lazy loading, new database calls occur when lazyloading
		///						child property collections.  For example, iterating over an object collection   
		///						with a boolean value set to true, can make an unexpected call to fill a child 
		///						property collection of an object.  If a tight loop is used, performance will access times 
		///						will be poor and the calls will occur when not expect.  When using lazy loading, you are 
		///						loading the single parent object only.</para>
		///					<para>Example, create a collection of Suppliers. The call to fill the Suppliers
		///						collection is a single database query to the Suppliers table.  The lazy load	
		///						boolean is true when requesting the collection. Thus, when iterating over
		///						the Suppliers collection, as each Supplier is returned, a new database call 
		///						occurs for each Supplier object when accessing its Products child property.
		///						So, the one call to fill the Suppliers collection is actually n + 1 calls - 
		///						call for filling the Suppliers collection plus the n number of calls to 
		///						Products for each Supplier object in the collection.</para>
		///				</description>
		///			</item>
		///		</list>
		///</remarks>
		/// <exception cref="System.ArgumentNullException">Thrown when the TransactionManager value is null or the Transaction value has been closed or Disposed.</exception>
		public virtual void DeepLoad(RolUsuario entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

			#region DeepLoad
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resourceProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider);
				// Deep loading is a read, so no commit is made. A failure only triggers a
				// rollback.
				resourceProvider.RolUsuarioProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
		}

		#region DeepLoad Collection
		
		/// <summary>
		/// Deep load the properties collections for all items in <see cref="TList&lt;RolUsuario&gt;"/> using the <see cref="DeepLoadType"/> enum. Child Types can by pass using <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="RolUsuario"/ collection instance></param>
		public virtual void DeepLoad(TList<RolUsuario> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the properties collections for all items in <see cref="TList&lt;RolUsuario&gt;"/> using the <see cref="DeepLoadType"/> enum. Use the bool to control deep load, or regular load methods.
		/// </summary>
		/// <param name="entityCollection"><see cref="RolUsuario"/ collection instance></param>
		/// <param name="deep">Boolean. <c>True</c> to deep load DataRepository.RolUsuarioProvider.DeepLoad provider method, <c>False</c> for standard load.</param>
		public virtual void DeepLoad(TList<RolUsuario> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep load the properties collections for all items in <see cref="TList&lt;RolUsuario&gt;"/> and child objects N Levels Deep, using the <see cref="DeepLoadType"/> enum.
		/// </summary>
		/// <remarks>
		///		Deep Loading is different from Lazy Loading in the following ways:
		///		<list type="bullet">
		///			<item>
		///				<term>Deep Loading </term>
		///				<description>
		///						Loading of an <see cref="IEntity"/> object and its child property collections 
		///						N Levels Deep based on the <see cref="DeepLoadType"/>."/>
		///					</description>
		///			</item>
		///			<item>
		///				<term>Lazy Loading </term>
		///				<description>
		///						Loading of an <see cref="IEntity"/> object and its child property collections 
		///						only when requested.
		///					</br>
		///					<para>Note: The default db call loads all properties.</para>
		///					<para>Note: With lazy loading, new database calls occur when lazyloading
		///						child property collections.  For example, iterating over an object collection   
		///						with a boolean value set to true, can make an unexpected call to fill a child 
		///						property collection of an object.  If a tight loop is used, performance will access times 
		///						will be poor and the calls will occur when not expect.  When using lazy loading, you are 
		///						loading the single parent object only.</para>
		///					<para>Example, create a collection of Suppliers. The call to fill the Suppliers
		///						collection is a single database query to the Suppliers table.  The lazy load	
		///						boolean is true when requesting the collection. Thus, when iterating over
		///						the Suppliers collection, as each Supplier is returned, a new database call 
		///						occurs for each Supplier object when accessing its Products child property.
		///						So, the one call to fill the Suppliers collection is actually n + 1 calls - 
		///						call for filling the Suppliers collection plus the n number of calls to 
		///						Products for each Supplier object in the collection.</para>
		///				</description>
		///			</item>
		///		</list>
		///</remarks>
		/// <exception cref="System.ArgumentNullException">Thrown when the TransactionManager value is null or the Transaction value has been closed or Disposed.</exception>
		public override void DeepLoad(TList<RolUsuario> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region DeepLoad Collection
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider resourceProvider=null;		
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out resourceProvider); 
				// The whole collection is loaded in one provider call under a single transaction.
				resourceProvider.RolUsuarioProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);			
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion			
		}		
		#endregion		
		#endregion
		#endregion
			
		#region DeepSave methods

	    #region DeepSave by Entity

		/// <summary>
		/// Deep Save the <see cref="RolUsuario"/> object and its child collections N Levels Deep.
		/// </summary>
		/// <remarks>
		///		Using this method will automatically determine what and how to save the object's
		///		child properties. If the parent entity does not exist then Add will be called.
		///		Otherwise, Save will be called. If the TransactionManager is null from the 
		///		DataRepository, then a new one will be created and your entity and all child
		///		objects will be wrapped in a Transaction.
		///
		/// 	If the <see cref="IEntity"/> is not dirty and does not have any children that are dirty, then no save will occur.
		///</remarks>
		/// <param name="entity">The <see cref="RolUsuario"/> instance to save.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the TransactionManager value is null or the Transaction value has been closed or Disposed.</exception>
		public override bool DeepSave(RolUsuario entity)
		{
			// IncludeChildren together with EmptyTypes lets the provider save every child type.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="RolUsuario"/> object and its child collections N Levels Deep.
		/// </summary>
		/// <remarks>
		///		Using this method will automatically determine what and how to save the object's
		///		child properties. If the parent entity does not exist then Add will be called.
		///		Otherwise, Save will be called. If the TransactionManager is null from the 
		///		DataRepository, then a new one will be created and your entity and all child
		///		objects will be wrapped in a Transaction.
		///
		/// 	If the <see cref="IEntity"/> is not dirty and does not have any children that are dirty, then no save will occur.
		///</remarks>
		/// <param name="entity">The <see cref="RolUsuario"/> instance to save.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the TransactionManager value is null or the Transaction value has been closed or Disposed.</exception>
		/// <param name="deepSaveType">Loads the specified child types only. <see cref="DeepSaveType"/>"/></param>
		/// <param name="childTypes">Child types to load as defined as System.Type[]. </param>
		public override bool DeepSave(RolUsuario entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool isEntityParameterTransactionManager = false;

			#region DeepSave
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resourceProvider=null;	
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);
				
				// The provider decides what to save. Unlike Save, this path sends no Sync
				// notification.
				retval = resourceProvider.RolUsuarioProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit comes only after the whole entity graph has been saved, so a failure
				// part way through rolls back all of it.
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion			
			return retval;
		}

	    #endregion
			
		#region DeepSave by TList<RolUsuario>
		
		/// <summary>
		/// Deep Saves the TList&lt;RolUsuario&gt; object and all its child collections N Levels Deep.
		/// </summary>
		/// <remarks>
		///		If the TransactionManager is null from the DataRepository then a new one will be created
		///		and your entity and all child objects will be wrapped in a Transaction.  If the <see cref="IEntity"/>
		///		is not dirty and does not have any children that are dirty, then no save will occur.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;RolUsuario&gt;"/> instance to save.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the TransactionManager value is null or the Transaction value has been closed or Disposed.</exception>
		public virtual bool DeepSave(TList<RolUsuario> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="TList&lt;RolUsuario&gt;"/> object and all its child collections N Levels Deep.
		/// </summary>
		/// <remarks>
		///		If the TransactionManager is null from the DataRepository then a new one will be created
		///		and your entity and all child objects will be wrapped in a Transaction.  If the <see cref="IEntity"/>
		///		is not dirty and does not have any children that are dirty, then no save will occur.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;RolUsuario&gt;"/> instance to save.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the TransactionManager value is null or the Transaction value has been closed or Disposed.</exception>
		/// <param name="deepSaveType">Loads the specified child types only. <see cref="DeepSaveType"/>"/></param>
		/// <param name="childTypes">Child types to load as defined as System.Type[]. </param>
		public override bool DeepSave(TList<RolUsuario> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool isEntityParameterTransactionManager = false;

			#region DeepSave Collection
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider resourceProvider=null;		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityParameterTransactionManager, out resourceProvider);
				// The whole collection and its children share one transaction and one commit.
				retval = resourceProvider.RolUsuarioProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isEntityParameterTransactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			#endregion	
			// retval stays false when the policy swallows an exception.
			return retval;
		}
		#endregion
		#endregion
	} // class
} // namespace
