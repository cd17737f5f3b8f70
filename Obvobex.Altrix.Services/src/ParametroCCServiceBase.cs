namespace Obvobex.Altrix.Services {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	/// <summary>
	///	The data service class for the <see cref="ParametroCC"/> domain model.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class ParametroCCServiceBase : ServiceBase<ParametroCC, ParametroCCKey>, IEntityServiceModel
	{
		/// <summary>
		/// 	Constructs a new instance of the <see cref="ParametroCCServiceBase"/> class.
		/// </summary>
		public ParametroCCServiceBase()
		{
		}

		#region Static helper methods
		/// <summary>
		/// 	Creates a new instance of <see cref="ParametroCC"/> and populates it with the given values.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <param name="_parametro"></param>
		/// <param name="_descripcionParametro"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_idTipoParametro"></param>
		/// <param name="_formatoTextoMedia"></param>
		/// <param name="_admiteMedias"></param>
		/// <param name="_parametroWord"></param>
		/// <param name="_orden"></param>
		/// <returns>A new <see cref="ParametroCC"/> instance.</returns>
		public static ParametroCC CreateParametroCC(System.String _idParametroCC, System.String _parametro, System.String _descripcionParametro, System.Int32 _idSysAxType, System.Int32? _idTipoParametro, System.String _formatoTextoMedia, System.Boolean _admiteMedias, System.String _parametroWord, System.Int32? _orden)
		{
			// Only the listed fields are set; any other properties keep their defaults, and the
			// entity is not saved or synced until passed to Insert or Save.
			ParametroCC item = new ParametroCC();
			item.IdParametroCC = _idParametroCC;
			item.Parametro = _parametro;
			item.DescripcionParametro = _descripcionParametro;
			item.IdSysAxType = _idSysAxType;
			item.IdTipoParametro = _idTipoParametro;
			item.FormatoTextoMedia = _formatoTextoMedia;
			item.AdmiteMedias = _admiteMedias;
			item.ParametroWord = _parametroWord;
			item.Orden = _orden;
			return item;
		}
		#endregion Static helper methods
		
		#region Custom Methods
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParametroCC2 index.
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <returns>Returns a typed collection of ParametroCC objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			Obvobex.Altrix.Model.TList<ParametroCC> returnValue = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				// The provider result is wrapped in a new TList; on a swallowed failure the method
				// returns null, not an empty list.
				returnValue = new TList<ParametroCC>((IList)reconnectProvider.ParametroCCProvider.GetByIdSysAxType(transactionManager, _idSysAxType));
			}
			catch (Exception exp)
			{
				// Read-only methods still roll back on error, because the setup helper may have
				// opened a transaction that would otherwise stay open.
				this.HandleTransactionRollback(transactionManager);
				// When the policy returns false the exception is swallowed and null is returned,
				// so callers must handle null as well as an empty result.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParametroCC_TipoParametro index.
		/// </summary>
		/// <param name="_idTipoParametro"></param>
		/// <returns>Returns a typed collection of ParametroCC objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> GetByIdTipoParametro(System.Int32? _idTipoParametro)
		{
			Obvobex.Altrix.Model.TList<ParametroCC> returnValue = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				returnValue = new TList<ParametroCC>((IList)reconnectProvider.ParametroCCProvider.GetByIdTipoParametro(transactionManager, _idTipoParametro));
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity of type <see cref="ParametroCC"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public override ParametroCC Get(ParametroCCKey key)
		{
			// A null key throws NullReferenceException here, outside the try block, so the
			// exception policy never sees it.
			return GetByIdParametroCC(key.IdParametroCC);
		}
		/// <summary>
		///	Gets a row from the datasource based on its Parametro value.
		/// </summary>
		/// <param name="_parametro"></param>
		/// <returns>Returns an instance of the <see cref="ParametroCC"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ParametroCC GetByParametro(System.String _parametro)
		{
			ParametroCC returnValue = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				// Returns null both when no row has this Parametro value and when the policy
				// swallows a failure.
				returnValue = reconnectProvider.ParametroCCProvider.GetByParametro(transactionManager, _parametro);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_ParametroCC index.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns an instance of the <see cref="ParametroCC"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ParametroCC GetByIdParametroCC(System.String _idParametroCC)
		{
			ParametroCC returnValue = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				returnValue = reconnectProvider.ParametroCCProvider.GetByIdParametroCC(transactionManager, _idParametroCC);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		#endregion Custom Methods
		#region IEntityServiceModel implementation
		/// <summary>
		/// 	Fetches a list of all domain entities.
		/// </summary>
		/// <returns>
		/// 	An <see cref="IList"/> containing all entities of the domain.
		/// </returns>
		public IList Get()
		{
			// Calls the overridable GetAll, so a subclass that overrides GetAll also changes what
			// this non-virtual method returns.
			return (IList) this.GetAll();
		}

		/// <summary>
		/// 	Creates a new instance on the domain.
		/// </summary>
		/// <returns>
		/// 	A new instance on the domain.
		/// </returns>
		public virtual object Add()
		{
			return AppService.Create<ParametroCC>();
		}

		/// <summary>
		/// 	Saves the given entity through the data access layer.
		/// </summary>
		/// <param name="entity">
		/// 	The entity to be saved.
		/// </param>
		public void SaveEntity( object entity)
		{
			// The cast throws InvalidCastException for any object that is not a ParametroCC; the
			// sync notification is sent through Save.
			this.Save( (ParametroCC) entity);
		}
		
		/// <summary>
		/// 	Deletes the given entity from the domain.
		/// </summary>
		/// <param name="entity">
		/// 	The entity to be deleted.
		/// </param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete( (ParametroCC) entity);
		}
		
		/// <summary>
		/// 	Reverts the pending changes of the given entity.
		/// </summary>
		/// <param name="entity">
		/// 	The entity whose changes are to be cancelled.
		/// </param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion IEntityServiceModel implementation

		#region IExecutableService implementation
		/// <summary>
		/// 	Gets an entity whose primary key is the given key.
		/// </summary>
		/// <param name="key">
		/// 	The primary key of the entity.
		/// </param>
		/// <returns>
		/// 	The requested entity.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without a query. Any other value must be a string, or the
			// cast throws InvalidCastException outside the exception handling.
			if (key == null)
				return null;
			
			return GetByIdParametroCC((System.String) key);
		}
		#endregion IExecutableService implementation
		
		
		#region Search Methods
		/// <summary>
		/// 	Searches the domain using the given filter and sorting expressions.
		/// </summary>
		/// <param name="whereClause">The expression that the filter must match.</param>
		/// <param name="orderBy">The expression used for sorting the objects.</param>
		/// <returns>An <see cref="IList"/> containing all entities that satisfy the given expressions.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is used as the raw filter expression, so its syntax must match what the
			// provider's Find accepts.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)parameters, orderBy);
		}
		#endregion Search Methods
		/// <summary>
		/// 		Returns the type managed by the service 
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.ParametroCC);
		}
		
		#region GetAll methods

		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override Obvobex.Altrix.Model.TList<ParametroCC> GetAll()
		{
			Obvobex.Altrix.Model.TList<ParametroCC> returnValue = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				returnValue = reconnectProvider.ParametroCCProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		#endregion GetAll methods

		#region Find methods

		/// <summary>
		/// 	Searches the service using the given filter parameters.
		/// </summary>
		/// <param name="whereClause">The expression that the filter must match.</param>
		/// <returns>
		/// 	An <see cref="Obvobex.Altrix.Model.TList"/> containing all entities that satisfy the given expressions.
		/// </returns>
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Find(string whereClause)
		{
			// The cast assumes Search returned a TList<ParametroCC> or null; null passes through
			// when the lookup fails and the error is swallowed.
			return (Obvobex.Altrix.Model.TList<ParametroCC>) Search(whereClause, null);
		}

		/// <summary>
		///	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <remarks>
		///		The format of the filter parameter string should be 'ParameterName=value' where value can be a number or a string with single quotes, 
		///		and where ParameterName is the name of a method parameter minus the prefix without the underscore, such as 'FirstName='Jane''.
		/// </remarks>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>Returns a typed collection of ParametroCC objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		
		/// <summary>
		///	Gets rows from the datasource based on the parameter filter and with the given sorting.
		/// </summary>
		/// <param name="orderBy">Sorting expression.</param>
		/// <remarks>
		///		The format of the filter parameter string should be 'ParameterName=value' where value can be a number or a string with single quotes, 
		///		and where ParameterName is the name of a method parameter minus the prefix without the underscore, such as 'FirstName='Jane''.
		/// </remarks>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>Returns a typed collection of ParametroCC objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<ParametroCC> returnValue = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				returnValue = reconnectProvider.ParametroCCProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		#endregion Find methods

		#region Insert methods

		/// <summary>
		///	Inserts a <see cref="ParametroCC"/> object using a transaction.
		/// </summary>
		/// <param name="entity">The entity to insert.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public override bool Insert(ParametroCC entity)
		{
			bool retval = false;
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				retval = reconnectProvider.ParametroCCProvider.Insert(transactionManager,entity);
				// Sync runs before the commit, so the sync service is told of the insert while the
				// row is still uncommitted; if the commit then fails, the rollback does not undo
				// the notification.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// A missing sync service is allowed and only skips the notification; the insert
				// still commits.
				if (syncService != null) syncService.Sync((EntityBase)entity, "Insert");
				// With useConnectionSharing true, the transaction belongs to an outer scope, and
				// committing is left to that scope's owner.
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// undone even when the policy swallows the error and the method returns false.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		///	Insert method taking <see cref="Obvobex.Altrix.Model.TList"/> as a parameter.
		/// </summary>
		/// <remarks>
		///	Insert a collection of <c>ParametroCC</c> objects using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> of <see cref="ParametroCC"/> objects to insert into the database.</param>
		/// <returns>True if operation is successful.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.TList"/>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Insert(Obvobex.Altrix.Model.TList<ParametroCC> entityCollection)
		{
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				
				// The items are copied into a list of EntityBase so the sync service gets the
				// whole batch in one call rather than one call per entity.
				System.Collections.Generic.List<EntityBase> modifiedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					modifiedEntities.Add(item);
				}
				// The whole collection goes to the provider in one call inside the same
				// transaction, so a failure on any item rolls back every item in the batch.
				reconnectProvider.ParametroCCProvider.Insert(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(modifiedEntities, "Insert");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
			    base.HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is always returned, including after a swallowed
			// failure, so the result alone does not tell a caller whether the insert succeeded.
			return entityCollection;
		}
		#endregion Insert methods

		#region Update methods

		/// <summary>
		///	Updates a <see cref="ParametroCC"/> object using a transaction.
		/// </summary>
		/// <param name="entity">The entity to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public override bool Update(ParametroCC entity)
		{
			bool retval = false;
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				retval = reconnectProvider.ParametroCCProvider.Update(transactionManager,entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync is notified before the commit here as well; a later commit failure rolls
				// the row back but not the notification.
				if (syncService != null) syncService.Sync((EntityBase)entity, "Update");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		///	Update method taking <see cref="Obvobex.Altrix.Model.TList"/> as a parameter.
		/// </summary>
		/// <remarks>
		///	Updates a collection of <c>ParametroCC</c> objects using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> of <see cref="ParametroCC"/> objects to update in the database.</param>
		/// <returns>True if operation is successful.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.TList"/>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Update(Obvobex.Altrix.Model.TList<ParametroCC> entityCollection)
		{
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				
				System.Collections.Generic.List<EntityBase> modifiedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					modifiedEntities.Add(item);
				}
				reconnectProvider.ParametroCCProvider.Update(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(modifiedEntities, "Update");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{ 
			    base.HandleTransactionRollback(transactionManager);
			    if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned as is on failure too; check for a thrown exception
			// rather than the return value.
			return entityCollection;
		}
		#endregion Update methods
		#region Save methods

		/// <summary>
		///	Saves a row to the <see cref="ParametroCC"/> datasource using a transaction.
		/// </summary>
		/// <param name="entity">The row to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public override ParametroCC Save(ParametroCC entity)
		{
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				
				// Save may insert or update depending on the entity state, yet the sync service is
				// always told "Update", even for new rows.
				reconnectProvider.ParametroCCProvider.Save(transactionManager,entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync((EntityBase)entity, "Update");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		///	Method Save taking <see cref="Obvobex.Altrix.Model.TList"/> as a parameter.
		/// </summary>
		/// <remarks>
		///	Saves a collection of <c>ParametroCC</c> objects using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> of <see cref="ParametroCC"/> objects to save from the database.</param>
		/// <returns>True if operation is successful.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.TList"/>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Save(Obvobex.Altrix.Model.TList<ParametroCC> entityCollection)
		{
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				
				System.Collections.Generic.List<EntityBase> modifiedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					modifiedEntities.Add(item);
				}
				reconnectProvider.ParametroCCProvider.Save(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Every item is reported as "Update" whatever the provider did with it, new rows
				// included.
				if (syncService != null) syncService.Sync(modifiedEntities, "Update");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Save methods

		#region Delete methods
		/// <summary>
		///	Deletes a <see cref="ParametroCC"/> object using a transaction.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public override bool Delete(ParametroCC entity)
		{
			bool retval = false;
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);

				retval = reconnectProvider.ParametroCCProvider.Delete(transactionManager,entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync service is told of the deletion before the commit, so a commit failure
				// can leave it believing the row is gone.
				if (syncService != null) syncService.Sync((EntityBase)entity, "Delete");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		/// Method Delete taking <see cref="Obvobex.Altrix.Model.TList"/> as a parameter.
		/// </summary>
		/// <remarks>
		///	Deletes a collection of <c>ParametroCC</c> objects using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList"/> of <see cref="ParametroCC"/> objects to delete from the database.</param>
		/// <returns>True if operation is successful.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.TList"/>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> Delete(Obvobex.Altrix.Model.TList<ParametroCC> entityCollection)
		{
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				
				System.Collections.Generic.List<EntityBase> modifiedEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					modifiedEntities.Add(item);
				}
				reconnectProvider.ParametroCCProvider.Delete(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(modifiedEntities, "Delete");
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public bool Delete(ParametroCCKey key)
		{
			// Only the IdParametroCC field of the key is used; a null key throws
			// NullReferenceException before any transaction is opened.
			return Delete(key.IdParametroCC);
		}

		/// <summary>
		///	Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.String _idParametroCC)
		{
			bool retval = false;
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				// Deleting by key sends no sync notification, unlike deleting by entity, so
				// listeners never hear of rows removed this way.
				retval = reconnectProvider.ParametroCCProvider.Delete(transactionManager,_idParametroCC);
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion Delete methods

		#region Custom Select Methods

		/// <summary>
		///		Gets a row from the datasource that matches the parameter filter.
		/// </summary>
		/// <param name="_idFormatoTexto"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual Obvobex.Altrix.Model.TList<ParametroCC> GetByIdFormatoTextoFromFormatoTextoParametro(int _idFormatoTexto)
		{
			Obvobex.Altrix.Model.TList<ParametroCC> returnValue = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				returnValue = reconnectProvider.ParametroCCProvider.GetByIdFormatoTextoFromFormatoTextoParametro(transactionManager, _idFormatoTexto);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		#endregion Custom Select Methods

		/// <summary>
		/// This attribute is placed before the region directive and still applies to
		/// GetParametersTreeForStats; moving the region markers or adding a member between them
		/// would move the attribute to that member.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		#region GetParamtersTreeForStats method
public virtual System.Data.DataSet GetParametersTreeForStats(System.String idParametroCC)
{
	bool useConnectionSharing = false;
	DataSet returnValue = null;
	TransactionManager transactionManager = null;
	SqlNetTiersProvider reconnectProvider = null;
	try
	{
		// This is read before the transaction is opened, so it records whether a caller's
		// transaction already existed when the method began; unlike the other methods, this one
		// sets up the scope inline and never commits, leaving the outcome to the owner of the
		// scope.
		useConnectionSharing = ConnectionScope.Current.HasTransaction;

		// noTranByDefault is passed through, so whether a read-only tree query runs inside a new
		// transaction depends on that setting and not on this method.
		transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		reconnectProvider = ConnectionScope.Current.DataProvider;
		
		returnValue = reconnectProvider.ParametroCCProvider.GetParametersTreeForStats(transactionManager, idParametroCC);
	}
	catch (Exception exp)
	{
		this.HandleTransactionRollback(transactionManager);
		if (DomainUtil.HandleException(exp, layerExceptionPolicy))
			throw;
	}
	
	return returnValue;
}
#endregion GetParamtersTreeForStats method

		
		#region DeepLoad Generic Methods

		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> object and all of its first level relations
		///		based on a foreign key.
		/// </summary>
		/// <param name="deep">
		/// 	Optional. If true the current instance and all of its relations are loaded.
		/// 	Otherwise only the other currently loaded relations are reloaded.
		/// Default value is false.
		/// </param>
		/// <param name="deepLoadType">
		/// 	A <see cref="DeepLoadType"/> instance. Default is <see cref="DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <param name="childTypes">
		///		A list of child <see cref="Type">types</see> to use to load child objects.
		/// </param>
		/// <param name="_parametro"></param>
		/// <returns>
		/// 	The <see cref="ParametroCC"/> object based on the specified data set.
		/// </returns>
		public virtual ParametroCC DeepLoadByParametro(System.String _parametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// useConnectionSharing is computed but not used; the lookup and the deep load each set
			// up their own transaction handling.
			bool useConnectionSharing = ConnectionScope.Current.HasTransaction;
			ParametroCC item = GetByParametro(_parametro);
			// Deep loading runs only when a row was found, so a missing row gives null and not an
			// exception.
			if (item != null) this.DeepLoad(item, deep, deepLoadType, childTypes);
			return item;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> object and all of its first level relations
		///		based on a foreign key.
		/// </summary>
		/// <param name="deep">
		/// 	Optional. If true the current instance and all of its relations are loaded.
		/// 	Otherwise only the other currently loaded relations are reloaded.
		/// Default value is false.
		/// </param>
		/// <param name="deepLoadType">
		/// 	A <see cref="DeepLoadType"/> instance. Default is <see cref="DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <param name="childTypes">
		///		A list of child <see cref="Type">types</see> to use to load child objects.
		/// </param>
		/// <param name="_idParametroCC"></param>
		/// <returns>
		/// 	The <see cref="ParametroCC"/> object based on the specified data set.
		/// </returns>
		public virtual ParametroCC DeepLoadByIdParametroCC(System.String _idParametroCC, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool useConnectionSharing = ConnectionScope.Current.HasTransaction;
			ParametroCC item = GetByIdParametroCC(_idParametroCC);
			if (item != null) this.DeepLoad(item, deep, deepLoadType, childTypes);
			return item;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> object and all of its first level relations.
		/// 	Loads all of relations, no matter how deep you already have.
		/// </summary>
		public virtual void DeepLoad(ParametroCC entity)
		{
			// The defaults are a shallow load, children included, and no filter on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> object and all of its first level relations.
		/// 	Loads all of relations, no matter how deep you already have.
		/// </summary>
		/// <param name="deep">
		/// 	Optional. If true the current instance and all of its relations are loaded.
		/// 	Otherwise only the other currently loaded relations are reloaded.
		/// Default value is false.
		/// </param>
		public virtual void DeepLoad(ParametroCC entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> object and all of its first level relations.
		/// 	Loads all of relations, no matter how deep you already have.
		/// </summary>
		/// <param name="deep">
		/// 	Optional. If true the current instance and all of its relations are loaded.
		/// 	Otherwise only the other currently loaded relations are reloaded.
		/// Default value is false.
		/// </param>
		/// <param name="deepLoadType">
		/// 	A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.
		/// 	Default is <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <param name="childTypes">
		///		A list of child <see cref="Type">types</see> to use to load child objects.
		/// </param>
		public virtual void DeepLoad(ParametroCC entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				// Loading fills the given entity in place and commits nothing, so calling inside
				// an outer transaction leaves that transaction open for its owner.
				reconnectProvider.ParametroCCProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> collection and all of its first level relations.
		/// 	Loads all of relations, no matter how deep you already have.
		/// </summary>
		public virtual void DeepLoad(TList<ParametroCC> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> collection and all of its first level relations.
		/// 	Loads all of relations, no matter how deep you already have.
		/// </summary>
		/// <param name="deep">
		/// 	Optional. If true the current instance and all of its relations are loaded.
		/// 	Otherwise only the other currently loaded relations are reloaded.
		/// Default value is false.
		/// </param>
		public virtual void DeepLoad(TList<ParametroCC> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="ParametroCC"/> objects in a <see cref="TList{ParametroCC}"/> and all of their first level relations.
		/// 	Loads all of relations, no matter how deep you already have.
		/// </summary>
		/// <param name="deep">
		/// 	Optional. If true the current instance and all of its relations are loaded.
		/// 	Otherwise only the other currently loaded relations are reloaded.
		/// Default value is false.
		/// </param>
		/// <param name="deepLoadType">
		/// 	A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.
		/// 	Default is <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/>.
		/// </param>
		/// <param name="childTypes">
		///		A list of child <see cref="Type">types</see> to use to load child objects.
		/// </param>
		public override void DeepLoad(TList<ParametroCC> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out reconnectProvider);
				
				reconnectProvider.ParametroCCProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="ParametroCC"/> object with criteria based on a foreign key.
		/// 	Includes all children.
		/// </summary>
		/// <param name="entity"><see cref="ParametroCC"/> instance</param>
		public override bool DeepSave(ParametroCC entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="ParametroCC"/> object with criteria based on a foreign key.
		/// </summary>
		/// <param name="entity"><see cref="ParametroCC"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">
		///		Array of <see cref="Type"/> objects.
		///		Only these types will be deep saved from the object graph.
		///	</param>
		/// <returns></returns>
		public override bool DeepSave(ParametroCC entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				// Deep saves send no sync notification, unlike Save, Insert, Update and Delete, so
				// changes made through this path reach no sync listener.
				retval = reconnectProvider.ParametroCCProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit follows the whole graph save, so a failure on any child rolls back the
				// parent and all other children together.
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
	
			return retval;
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="ParametroCC"/> objects
		/// 	in the <see cref="TList{ParametroCC}"/> with criteria based on a foreign key.
		/// 	Includes all children.
		/// </summary>
		/// <param name="entityCollection"><see cref="ParametroCC"/> collection instance</param>
		public virtual bool DeepSave(TList<ParametroCC> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="ParametroCC"/> objects
		/// 	in the <see cref="TList{ParametroCC}"/> with criteria based on a foreign key.
		/// </summary>
		/// <param name="entityCollection"><see cref="ParametroCC"/> collection instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">
		///		Array of <see cref="Type"/> objects.
		///		Only these types will be deep saved from the object graph.
		///	</param>
		/// <returns></returns>
		public override bool DeepSave(TList<ParametroCC> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool useConnectionSharing = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider reconnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useConnectionSharing, out reconnectProvider);
				// One transaction covers every entity in the collection and its graph; one failure
				// undoes the whole batch.
				retval = reconnectProvider.ParametroCCProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, useConnectionSharing);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
	
			// retval stays false when the exception policy swallows a failure, and also when the
			// provider itself reports false.
			return retval;
		}
		#endregion

	} // end class
} // end namespace
