namespace Obvobex.Altrix.Services
{
	#region using directives
	//// Framework using directives.
	using System;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Core;
	using System.ComponentModel;
	#endregion

	/// <summary>
	///	The base class for managing transactions against the <see cref="Obvobex.Altrix.Model.SyncMaster"/> type.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SyncMasterServiceBase : ServiceBase<SyncMaster, SyncMasterKey>, IEntityServiceModel
	{
		/// <summary>
		/// Constructs a service with no state of its own; transaction and provider setup is done
		/// per call by the base class helpers.
		/// </summary>
		public SyncMasterServiceBase()
		{
		}

		/// <summary>
		/// Builds an unsaved SyncMaster from its column values without touching the database or the
		/// sync service, so nothing is persisted or reported until the entity is passed to Insert
		/// or Save.
		/// </summary>
		public static SyncMaster CreateSyncMaster(
			System.DateTime _fecha,
			string _operacion,
			int _idTabla,
			string _idUnico,
			Int16 _status,
			int _idSysCentroProductivo
		)
		{
			// The entity comes from its own constructor here, whereas Add goes through
			// AppService.Create, so the two paths may not initialize the instance the same way.
			SyncMaster entity = new SyncMaster();
			entity.Fecha = _fecha;
			entity.Operacion = _operacion;
			entity.IdTabla = _idTabla;
			entity.IdUnico = _idUnico;
			entity.Status = _status;
			entity.IdSysCentroProductivo = _idSysCentroProductivo;
			return entity;
		}

		#region CustomMethods

		/// <summary>
		/// Returns all log records for one production site. The provider result is copied into a
		/// new TList, so callers can change the returned list without affecting what the provider
		/// holds.
		/// </summary>
		public virtual TList<SyncMaster> GetByIdSysCentroProductivo(int _idSysCentroProductivo)
		{
			TList<SyncMaster> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				// Obtains the transaction manager and the provider for this call. This overload
				// does not report whether the transaction is owned here, so read methods never
				// commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				returnValue = new TList<SyncMaster>(currentSqlNetTiersProvider.SyncMasterProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch (Exception ex)
			{
				// Roll back before the exception policy decides whether to rethrow. When the
				// policy swallows the exception, the method returns null rather than an empty
				// list.
				this.HandleTransactionRollback(transactionManager);
				// The bare throw keeps the original stack trace when the policy asks for the
				// exception to propagate.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// Returns all log records for one table id. It follows the same copy, rollback and
		/// null-on-swallowed-error rules as GetByIdSysCentroProductivo.
		/// </summary>
		public virtual TList<SyncMaster> GetByIdTabla(int _idTabla)
		{
			TList<SyncMaster> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				returnValue = new TList<SyncMaster>(currentSqlNetTiersProvider.SyncMasterProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		#endregion

		#region IEntityServiceModel Members

		/// <summary>
		/// The composite key only carries Id, so lookup by key is the same as lookup by Id.
		/// </summary>
		public override SyncMaster Get(SyncMasterKey key)
		{
			return GetById(key.Id);
		}

		/// <summary>
		/// Returns null both when no row has this id and when an error is swallowed by the
		/// exception policy.
		/// </summary>
		public virtual SyncMaster GetById(System.Int64 _id)
		{
			SyncMaster returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.GetById(transactionManager, _id);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		#endregion

		#region IEntityServiceModel Members
		/// <summary>
		/// Untyped entry point for IEntityServiceModel callers; it returns the same list as GetAll.
		/// </summary>
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}

		#endregion

		#region IEntityServiceModel Members

		/// <summary>
		/// Creates a blank instance through AppService rather than CreateSyncMaster, so any
		/// instance tracking done by AppService applies to it, and Cancel can later hand the same
		/// instance back.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<SyncMaster>();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the object is not a SyncMaster. Saving is
		/// reported to the sync service as an Update.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((SyncMaster)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((SyncMaster)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion

		#region IEntityServiceModel Members

		/// <summary>
		/// Accepts a long, or anything whose ToString parses as a long, such as the int 42 or the
		/// string "42". Null, or text such as "abc" or "4.2", yields null without querying the
		/// database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			// A boxed long is used directly. Any other boxed type, such as int, falls through to
			// the string parse below.
			if (key is long)
			{
				return this.GetById((long)key);
			}
			long resLong;
			if (long.TryParse(key.ToString(), out resLong))
			{
				return this.GetById(resLong);
			}
			else
				return null;
		}

		#endregion

		#region IEntityServiceModel Members


		/// <summary>
		/// The where clause is passed through as the filter expression as is, and a null orderBy
		/// leaves ordering to the provider.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			return this.Find(parameters, orderBy);
		}

		#endregion

		#region IEntityServiceModel Members

		public Type GetEntityType()
		{
			return typeof(SyncMaster);
		}

		#endregion

		#region GetAll

		/// <summary>
		/// Same error handling as the other reads: on a swallowed exception the result is null, not
		/// an empty list.
		/// </summary>
		public override TList<SyncMaster> GetAll()
		{
			TList<SyncMaster> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion

		#region Find

		/// <summary>
		/// Goes through Search, so the where clause becomes the filter expression with no ordering.
		/// The cast holds because Search returns the TList from Find.
		/// </summary>
		public virtual TList<SyncMaster> Find(string whereClause)
		{
			return (TList<SyncMaster>)this.Search(whereClause, null);
		}

		public virtual TList<SyncMaster> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, (string)null);
		}

		/// <summary>
		/// All Find overloads end here. The query runs inside the current transaction when one
		/// exists, and no commit happens because this is a read.
		/// </summary>
		public virtual TList<SyncMaster> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<SyncMaster> returnValue = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion

		#region Insert

		/// <summary>
		/// The provider insert, the sync notification and the commit run in this order. The
		/// notification is therefore sent before the commit, and if it throws, the insert is rolled
		/// back with the rest of the transaction.
		/// </summary>
		public override bool Insert(SyncMaster entity)
		{
			bool returnValue = false;
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				// This overload also reports whether this call owns the transaction.
				// HandleTransactionCommit receives that flag, so an ambient transaction started by
				// a caller stays open for the caller to commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.Insert(transactionManager, entity);
				// When no ISyncService is registered, the null-conditional call skips the
				// notification and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// The items are copied into a list of EntityBase because the sync service takes entities
		/// through that base type. The copy is taken before the provider insert, so it holds the
		/// same instances the insert then fills in.
		/// </summary>
		public virtual TList<SyncMaster> Insert(TList<SyncMaster> entityCollection)
		{
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase item in entityCollection)
					entities.Add(item);

				currentSqlNetTiersProvider.SyncMasterProvider.Insert(transactionManager, entityCollection);
				// One notification covers the whole batch. An empty collection still produces a
				// call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same collection that was passed in, after the provider has worked on it,
			// even when an error was swallowed.
			return entityCollection;
		}

		#endregion

		#region Update

		/// <summary>
		/// Same order as Insert: provider update, then sync notification, then commit, all inside
		/// the transaction.
		/// </summary>
		public override bool Update(SyncMaster entity)
		{
			bool returnValue = false;
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// The batch is reported to the sync service once, with the "Update" operation name.
		/// </summary>
		public virtual TList<SyncMaster> Update(TList<SyncMaster> entityCollection)
		{
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase item in entityCollection)
					entities.Add(item);

				currentSqlNetTiersProvider.SyncMasterProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion

		#region Save

		/// <summary>
		/// The provider Save may insert or update, but the notification always uses the "Update"
		/// operation name. The entity passed in is returned as is.
		/// </summary>
		public override SyncMaster Save(SyncMaster entity)
		{
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				currentSqlNetTiersProvider.SyncMasterProvider.Save(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		/// Batch form of Save, reported once under "Update" using the EntityBase copy taken before
		/// the provider call.
		/// </summary>
		public virtual TList<SyncMaster> Save(TList<SyncMaster> entityCollection)
		{
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase item in entityCollection)
					entities.Add(item);

				currentSqlNetTiersProvider.SyncMasterProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion

		#region Delete

		/// <summary>
		/// The notification carries the entity object after the provider delete, so the sync
		/// service receives the instance the caller supplied.
		/// </summary>
		public override bool Delete(SyncMaster entity)
		{
			bool returnValue = false;
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// The EntityBase list is built before the provider delete, so the sync service still gets
		/// every item the caller passed.
		/// </summary>
		public virtual TList<SyncMaster> Delete(TList<SyncMaster> entityCollection)
		{
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase item in entityCollection)
					entities.Add(item);

				currentSqlNetTiersProvider.SyncMasterProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Delegates to the id overload. That overload sends no sync notification, so deleting by
		/// key is not reported either.
		/// </summary>
		public bool Delete(SyncMasterKey key)
		{
			return Delete(key.Id);
		}

		/// <summary>
		/// Deletes by id alone. No entity instance exists here, and no ISyncService call is made.
		/// </summary>
		public virtual bool Delete(System.Int64 _id)
		{
			bool returnValue = false;
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.Delete(transactionManager, _id);

				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <remarks>
		/// Use this method to minimize the number of ad-hoc SQL calls to your database
		/// versus deep loading the data as you need it.  This will efficiently pull
		/// all of the data back in a single SQL call.
		/// </remarks>
		/// <param name="_id">Primary Key.</param>
		/// <param name="deep">Boolean value indicating to perform deep load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public virtual SyncMaster DeepLoadById(long _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			var isTransaction = ConnectionScope.Current.HasTransaction;

			var entity = this.GetById(_id);

			// A missing id returns null without attempting the deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <param name="entity"><see cref="SyncMaster"/> object to load.</param>
		public virtual void DeepLoad(SyncMaster entity)
		{
			// A shallow load (deep false) that includes children, with no child types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <param name="entity"><see cref="SyncMaster"/> object to load.</param>
		public virtual void DeepLoad(SyncMaster entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <param name="entity"><see cref="SyncMaster"/> object to load.</param>
		/// <param name="deep">Boolean value indicating to perform deep load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public virtual void DeepLoad(SyncMaster entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				// Deep loads run in the current transaction when present but never commit it, like
				// the other reads.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				currentSqlNetTiersProvider.SyncMasterProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{SyncMaster}"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SyncMaster}"/> object to load.</param>
		public virtual void DeepLoad(TList<SyncMaster> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{SyncMaster}"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SyncMaster}"/> object to load.</param>
		public virtual void DeepLoad(TList<SyncMaster> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{SyncMaster}"/> object with criteria based of the child 
		/// property collection names in SyncMaster
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SyncMaster}"/> object to load.</param>
		/// <param name="deep">Boolean value indicating to perform deep load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override void DeepLoad(TList<SyncMaster> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				currentSqlNetTiersProvider.SyncMasterProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in SyncMaster.
		/// </summary>
		/// <remarks>
		/// Use this method to minimize the number of ad-hoc SQL calls to your database
		/// versus saving your collection one at a time.
		/// </remarks>
		/// <param name="entity"><see cref="SyncMaster"/> object to save.</param>
		public override bool DeepSave(SyncMaster entity)
		{
			// Saves the entity and its children with no child types listed. Unlike Save, this path
			// sends no sync notification.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in SyncMaster.
		/// </summary>
		/// <param name="entity"><see cref="SyncMaster"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override bool DeepSave(SyncMaster entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				// Whether this call owns the transaction decides whether the commit below happens
				// here or is left to the caller's ambient transaction.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// Deep Save the <see cref="TList{SyncMaster}"/> instance with criteria based of the child 
		/// property collection names in SyncMaster.
		/// </summary>
		/// <remarks>
		/// Use this method to minimize the number of ad-hoc SQL calls to your database
		/// versus saving your collection one at a time.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{SyncMaster}"/> object to save.</param>
		public virtual bool DeepSave(TList<SyncMaster> entityCollection)
		{
			// Collection counterpart of DeepSave(entity), using the default save type and no child
			// types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Saves the <see cref="TList{SyncMaster}"/> object with criteria based of the child 
		/// property collection names in SyncMaster.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SyncMaster}"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override bool DeepSave(TList<SyncMaster> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			try
			{
				// Returns false if an error is swallowed by the exception policy, because
				// returnValue keeps its initial value.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionHandled, out currentSqlNetTiersProvider);
				returnValue = currentSqlNetTiersProvider.SyncMasterProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				this.HandleTransactionCommit(transactionManager, isTransactionHandled);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
	}
}
