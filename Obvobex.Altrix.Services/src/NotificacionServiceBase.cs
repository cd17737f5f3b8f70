#region Using Directives
using System;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{

	/// <summary>
	/// This class is the base class for all class that implement business
	///	rules in the domain concerning the Notificacion object.
	/// </summary>	
	[DataObject, CLSCompliant(true)]
	public class NotificacionServiceBase : ServiceBase<Notificacion, NotificacionKey>, IEntityServiceModel
	{


		/// <summary>
		/// Only builds an entity in memory from the given values and does not store it. Call Insert
		/// or Save to persist it. _fechaFinVigencia may be null.
		/// </summary>
		public static Notificacion CreateNotificacion(long _idNotificacion, DateTime _fecha, string _de, string _para, string _asunto, string _cuerpo, int _tipoNotificacion, int _modoNotificacion, string _commandName, DateTime? _fechaFinVigencia)
		{

			Notificacion entity = new Notificacion();
			entity.IdNotificacion = _idNotificacion;
			entity.Fecha = _fecha;
			entity.De = _de;
			entity.Para = _para;
			entity.Asunto = _asunto;
			entity.Cuerpo = _cuerpo;
			entity.TipoNotificacion = _tipoNotificacion;
			entity.ModoNotificacion = _modoNotificacion;
			entity.CommandName = _commandName;
			entity.FechaFinVigencia = _fechaFinVigencia;
			return entity;
		}

        #region Key accessors

	
		/// <summary>
		///     Gets a <see cref="Obvobex.Altrix.Model.Notificacion"/> by its primary key
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Notificacion"/> class.</returns>
		public override Notificacion Get(NotificacionKey key)
		{
			// Looks up only by IdNotificacion, the one field in the key.
			return GetByIdNotificacion(key.IdNotificacion);
		}

		/// <summary>
		///     Gets a <see cref="Obvobex.Altrix.Model.Notificacion"/> by its IdNotificacion index.
		/// </summary>
		/// <param name="_idNotificacion"> Id notificación. </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.Notificacion"/> if found; otherwise, <c>null</c>.</returns>
		public virtual Notificacion GetByIdNotificacion(long _idNotificacion)
		{
			Notificacion _notificacion = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;

			try
			{
				// A read does not commit, so the overload without isChild is used. The rollback in
				// the catch only undoes a transaction opened here.
				transactionManager = HandleTransactionAndProviderSetup(null, out DataRepository);
			
				_notificacion = DataRepository.NotificacionProvider.GetByIdNotificacion(transactionManager, _idNotificacion);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Null both when no row matches and when the exception was swallowed.
			return _notificacion;
		}
		#endregion Key accessors

		#region IEntityService members

		public System.Collections.IList Get()
		{
			return GetAll();
		}

        public virtual object Add()
        {
            // The new instance comes from AppService and is not stored until SaveEntity is called.
            // Cancel hands an unsaved instance back to AppService.
            return AppService.Create<Notificacion>();
        }

		public void SaveEntity(object entity)
		{
			// The entity must be a Notificacion, or the cast throws InvalidCastException before
			// any transaction is opened.
			Save((Notificacion)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Notificacion)entity);
		}

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

		/// <summary>
		/// Accepts a boxed long directly. Any other key is turned into text and parsed: a boxed int
		/// 42 or the string "42" both load id 42. A null key or text that does not parse, such as
		/// "abc", gives null without touching the database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			// This check matches only a boxed long. Other numeric types go through the ToString
			// parse below.
			if (key is long)
				return GetByIdNotificacion((long)key);

			long _key;
			if (long.TryParse(key.ToString(), out _key))
				return GetByIdNotificacion(_key);

			return null;
		}

		/// <summary>
		/// whereClause is handed to the provider as the filter expression exactly as given. orderBy
		/// may be null, and then the provider's default order applies.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);                              
		}

        public Type GetEntityType()
        {
            return typeof(Notificacion);
        }
		
		#endregion

		#region Find Methods
		/// <summary>
		///     Gets all <see cref="Obvobex.Altrix.Model.Notificacion"/> objects.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Notificacion"/> objects.</returns>
		public override TList<Notificacion> GetAll()
		{	
			TList<Notificacion> _notificacionCollection = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out DataRepository);			
			
				// Returns every row with no filter or paging, so the size of the result grows with
				// the table.
				_notificacionCollection = DataRepository.NotificacionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _notificacionCollection;
		}

		/// <summary>
		///     Gets <see cref="TList&lt;Notificacion&gt;"/> objects by a <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> to be used in the query. It must contain a valid TSQL WHERE clause.</param>
		/// <returns>A <see cref="TList&lt;Notificacion&gt;"/> that contains an array of <see cref="Notificacion"/> objects. </returns>
		public virtual TList<Notificacion> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find. When the exception is
			// swallowed, both the cast and the return give null.
			return (TList<Notificacion>)Search(whereClause, null);
		}

		/// <summary>
		///     Gets <see cref="TList&lt;Notificacion&gt;"/> objects by Parameters.
		/// </summary>
		/// <param name="parameters">A list of parameters to be used in the query. The list can contain values for WHERE clause and/or ORDER BY clause. </param>
		/// <returns>A <see cref="TList&lt;Notificacion&gt;"/> that contains an array of <see cref="Notificacion"/> objects. </returns>
		public virtual TList<Notificacion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///     Gets <see cref="TList&lt;Notificacion&gt;"/> objects by Parameters.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> to be used in the query. The list can contain values for WHERE clause and/or ORDER BY clause. </param>
		/// <param name="orderBy">A <see cref="System.String"/> that contains the ORDER BY clause. </param>
		/// <returns>A <see cref="TList&lt;Notificacion&gt;"/> that contains an array of <see cref="Notificacion"/> objects. </returns>
		public virtual TList<Notificacion> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null;
			TList<Notificacion> _notificacionCollection = null;
			
			SqlNetTiersProvider DataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out DataRepository);		
									
				// When orderBy is null, the provider's default order is used.
				_notificacionCollection = DataRepository.NotificacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _notificacionCollection;
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		///     Saves changes for a <see cref="Obvobex.Altrix.Model.Notificacion"/>.
		///     Insert a new instance of the <see cref="Obvobex.Altrix.Model.Notificacion"/> class.
		/// </summary>
		public override bool Insert(Obvobex.Altrix.Model.Notificacion entity)
		{
			// The sync call sits inside the transaction and before the commit, so if the sync
			// service throws, the catch rolls back the insert as well. Moving it after the commit
			// would leave a stored row that the sync side never heard of.
			bool retval = false;
			bool isChild = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				// isChild records whether an outer transaction was already open. It goes to
				// HandleTransactionCommit so that a call nested inside a wider transaction leaves
				// the final commit or rollback to the outer owner.
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
			
				retval = DataRepository.NotificacionProvider.Insert(transactionManager, entity);				
				
				// The null-conditional makes the sync service optional: when no ISyncService is
				// registered, the insert still commits and nothing is reported.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				// The rollback runs even when the setup call failed and transactionManager is
				// still null. When HandleException returns false, the exception is swallowed and
				// the caller gets false instead of an error.
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		/// <summary>
		///     Inserts an instance <paramref name="entityCollection"/> of type <see cref="Obvobex.Altrix.Model.Notificacion"/> class.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Notificacion"/> collection to insert.</param>
		/// <returns>A Typed list of <see cref="Obvobex.Altrix.Model.Notificacion"/> Entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> entityCollection)
		{
			bool isChild = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				// Sync takes a list of EntityBase, and a TList<Notificacion> cannot be passed as
				// that, so the items are copied one by one. The copy is made before the provider
				// call, so it holds the same entries the call was given, whatever the call does to
				// the collection afterwards. An empty collection gives an empty list, which is
				// still passed to Sync.
				var list = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}

				DataRepository.NotificacionProvider.Insert(transactionManager, entityCollection);
				// As in the single insert, the sync report comes before the commit, so a failing
				// sync undoes the whole batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				// When the exception is swallowed, the caller gets back the same collection it
				// passed in, so a returned list does not prove that anything was stored.
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		///     Updates changes for a <see cref="Obvobex.Altrix.Model.Notificacion"/>.
		///     Update an instance of the <see cref="Obvobex.Altrix.Model.Notificacion"/> class.
		/// </summary>
		public override bool Update(Notificacion entity)
		{
			bool retval = false;
			bool isChild = false;
			
            TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
			
				retval = DataRepository.NotificacionProvider.Update(transactionManager, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		/// 	Updates an instance <paramref name="entityCollection"/> of type <see cref="Obvobex.Altrix.Model.Notificacion"/> class.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Notificacion"/> collection to update.</param>
		/// <returns>A Typed list of <see cref="Obvobex.Altrix.Model.Notificacion"/> Entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> entityCollection)
		{
			bool isChild = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				var list = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}

				DataRepository.NotificacionProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///     Save changes for an instance of the <see cref="Obvobex.Altrix.Model.Notificacion"/> class.
		/// </summary>
		public override Notificacion Save(Notificacion entity)
		{
			bool isChild = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				// This reports "Update" to the sync service whatever the provider's Save did with
				// the entity.
				DataRepository.NotificacionProvider.Save(transactionManager, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///     Updates an instance <paramref name="entityCollection"/> of type <see cref="Obvobex.Altrix.Model.Notificacion"/> class.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Notificacion"/> collection to save.</param>
		/// <returns>A Typed list of <see cref="Obvobex.Altrix.Model.Notificacion"/> Entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> entityCollection)
		{
			bool isChild = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				// The copy is taken before Save runs, so Sync receives every entry that was handed
				// to Save.
				var list = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}

				DataRepository.NotificacionProvider.Save(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///     Deletes a <see cref="Obvobex.Altrix.Model.Notificacion"/> from the database.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Notificacion"/> object to delete.</param>
		public override bool Delete(Notificacion entity)
		{
			bool retval = false;
			bool isChild = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
			
				// The entity is reported to sync only after the provider delete returns, and
				// within the same transaction, so a sync failure also restores the row.
				retval = DataRepository.NotificacionProvider.Delete(transactionManager, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		/// <summary>
		///     Deletes a list of <see cref="Obvobex.Altrix.Model.Notificacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Notificacion"/> collection to delete as a batch.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> entityCollection)
		{
			bool isChild = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				var list = new System.Collections.Generic.List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}

				DataRepository.NotificacionProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				
				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

              				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion		

		#region Delete By Methods

		/// <summary>
		/// Forwards to the delete by id, so it follows the same rules: no sync report, and a commit
		/// only when this call owns the transaction.
		/// </summary>
		public bool Delete(NotificacionKey key)
		{
			return Delete(key.IdNotificacion);
		}

		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.Notificacion"/> from the database.
		/// </summary>
		/// <param name="_idNotificacion">Id notificación. </param>
		public virtual bool Delete(long _idNotificacion)
		{
			bool retval = false;
			bool isChild = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				// This overload deletes by id alone and does not call the sync service. The entity
				// overloads above are the ones that report a "Delete".
				retval = DataRepository.NotificacionProvider.Delete(transactionManager, _idNotificacion);
				
				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		#endregion Delete By Methods
		
		#region GetByIdUsuario

		/// <summary>
		/// 	Gets <see cref="Obvobex.Altrix.Model.Notificacion"/> objects by a <see cref="IdUsuario"/> value.
		/// </summary>
		/// <param name="_idUsuario">Identificador del usuario. </param>
		/// <returns>A list of<see cref="Obvobex.Altrix.Model.Notificacion"/> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> GetByIdUsuarioFromEstadoNotificacion(string _idUsuario)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider DataRepository = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Notificacion> _notificacion = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out DataRepository);
				
				// Only the provider query uses _idUsuario, and the value is passed on unchanged.
				// An empty or null id is handled by the provider.
				_notificacion = DataRepository.NotificacionProvider.GetByIdUsuarioFromEstadoNotificacion(transactionManager, _idUsuario);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _notificacion;
		}

		#endregion End GetByIdUsuario

		#region GetWithStatus

		public virtual System.Data.DataSet GetWithStatus(string idUsuario, DateTime? fecha)
		{
			bool isNestedTransaction = false;
			System.Data.DataSet _dataSet = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;

			try
			{
				// The read methods below open their own connection scope instead of using
				// HandleTransactionAndProviderSetup, and pass noTranByDefault so that a read does
				// not have to start a transaction.
				isNestedTransaction = ConnectionScope.Current.HasTransaction;       
				// The transaction manager comes from ConnectionScope. It joins the current scope's
				// transaction when one exists.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// The provider is taken from the same connection scope, so the query runs on the
				// connection held by that scope.
				DataRepository = ConnectionScope.Current.DataProvider;
				_dataSet = DataRepository.NotificacionProvider.GetWithStatus(transactionManager, idUsuario, fecha);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns null when the exception is swallowed, so callers must check for null before
			// using the DataSet's tables.
			return _dataSet;
		}

		#endregion End -> GetWithStatus

		#region ReadNotifications

		public virtual System.Data.DataSet ReadNotifications(string idUsuario, DateTime? fecha)
		{
			bool isNestedTransaction = false;
			System.Data.DataSet _dataSet = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;

			try
			{
				isNestedTransaction = ConnectionScope.Current.HasTransaction;       
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				DataRepository = ConnectionScope.Current.DataProvider;
				// Follows the same pattern as GetWithStatus: a scope-based transaction with
				// noTranByDefault, and no commit in this method.
				_dataSet = DataRepository.NotificacionProvider.ReadNotifications(transactionManager, idUsuario, fecha);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _dataSet;
		}

		#endregion End -> ReadNotifications
		
		#region SendSecurityNotifications

		public virtual void SendSecurityNotifications(string idUsuario)
		{
			bool isNestedTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;

			try
			{
				isNestedTransaction = ConnectionScope.Current.HasTransaction;       
				// Unlike the two read methods, this call passes no flag to
				// ValidateOrCreateTransaction and then commits, because sending notifications
				// writes through the provider.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.NotificacionProvider.SendSecurityNotifications(transactionManager, idUsuario);
				
				// isNestedTransaction was read before the transaction was opened, so it tells
				// whether this call joined an outer transaction. It plays the same role as isChild
				// in the write methods.
				HandleTransactionCommit(transactionManager, isNestedTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion End -> SendSecurityNotifications
	
		#region Custom DeepLoad Methods
		#region DeepLoad By Methods

		/// <summary>
		/// 	Gets a Notificacion object
		/// </summary>
		/// <param name="_idNotificacion">Id notificación. </param>
		/// <returns>Returns a Notificacion object</returns>
		public virtual Notificacion DeepLoadByIdNotificacion(long _idNotificacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isNestedTransaction = ConnectionScope.Current.HasTransaction;
			
			// Uses the ordinary key lookup first. When no row has that id, the result is null and
			// no deep load is attempted.
			Notificacion entity = GetByIdNotificacion(_idNotificacion);
            
            // DeepLoad is given the entity only when it is not null, because it loads children
            // into the instance it receives.
            if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion

		#region DeepLoad
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(Notificacion entity)"/> 
		/// 	uses the <see cref="DeepLoadType.IncludeChildren"/> DeepLoadType method to load all the child 
		///		property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>
		/// <param name="entity">The <see cref="Notificacion"/> object to load.</param>
		public virtual void DeepLoad(Notificacion entity)
		{
			// The defaults are a shallow load (deep = false), IncludeChildren and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(Notificacion entity)"/> 
		/// 	uses the <see cref="DeepLoadType.IncludeChildren"/> DeepLoadType method to load all the child 
		///		property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>
		/// <param name="entity">The <see cref="Notificacion"/> object to load.</param>
		/// <param name="deep">Boolean. true, for deep loading; false, for shallow loading</param>
		public virtual void DeepLoad(Notificacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Notificacion"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Notificacion"/> object to load.</param>
		/// <param name="deep">Boolean. true, for deep loading; false, for shallow loading</param>
		/// <param name="deepLoadType">
		///     Type of deep load. This can be one of two values: .
		///     <list type="+">
		///         <item>DeepLoadType.IncludeChildren: This will do a deep load on the specified childTypes</item>
		///         <item>DeepLoadType.ExcludeChildren: This will do a deep load excluding the specified childTypes</item>
		///     </list>.
		/// </param>
		/// <param name="childTypes">See description for the behavior of these types.</param>
		/// <remarks>
		///   <para>
		///     By using the <see cref="DeepLoadType.IncludeChildren"/> DeepLoadType, you include the additional types specified in the <paramref name="childTypes"/>.
		///     Specifies which of all the child property collection types we want to load for the Notificacion object.
		///   </para>
		///   <para>
		///     By using the <see cref="DeepLoadType.ExcludeChildren"/> DeepLoadType, you include all child types while excluding the ones 
		///     specified in the <paramref name="childTypes"/>.
		///     Specifies which of all the child property collection types NOT to load for the Notificacion object.
		///   </para>
		/// </remarks>
		public virtual void DeepLoad(Notificacion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			SqlNetTiersProvider DataRepository = null;

			try
			{
				// A load needs no commit, so only the provider and transaction are set up, without
				// isChild. A failure is still rolled back.
				transactionManager = HandleTransactionAndProviderSetup(null, out DataRepository);

				#region DeepLoad Properties
				// deep, deepLoadType and childTypes are passed on unchanged. With IncludeChildren
				// and an empty type list, the provider decides which children are loaded.
				DataRepository.NotificacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				#endregion
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
				
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Notificacion"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(TList&lt;Notificacion&gt; entities)"/> 
		/// 	uses the <see cref="DeepLoadType.IncludeChildren"/> DeepLoadType method to load all the child 
		///		property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;Notificacion&gt;"/> object to load.</param>
		public virtual void DeepLoad(TList<Notificacion> entityCollection)
		{
			// Uses the same defaults as the single-entity overload, applied to every item in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Notificacion"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(TList&lt;Notificacion&gt; entities)"/> 
		/// 	uses the <see cref="DeepLoadType.IncludeChildren"/> DeepLoadType method to load all the child 
		///		property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;Notificacion&gt;"/> object to load.</param>
		/// <param name="deep">Boolean. true, for deep loading; false, for shallow loading</param>
		public virtual void DeepLoad(TList<Notificacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Notificacion"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Notificacion&gt;"/> object to load.</param>
		/// <param name="deep">Boolean. true, for deep loading; false, for shallow loading</param>
		/// <param name="deepLoadType">
		///     Type of deep load. This can be one of two values: .
		///     <list type="+">
		///         <item>DeepLoadType.IncludeChildren: This will do a deep load on the specified childTypes</item>
		///         <item>DeepLoadType.ExcludeChildren: This will do a deep load excluding the specified childTypes</item>
		/// 	</list>.
		/// </param>
		/// <param name="childTypes">See description for the behavior of these types</param>
		/// <remarks>
		///   <para>
		///     By using the <see cref="DeepLoadType.IncludeChildren"/> DeepLoadType, you include the additional types specified in the <paramref name="childTypes"/>.
		///     Specifies which of all the child property collection types we want to load for the Notificacion object.
		///   </para>
		///   <para>
		///     By using the <see cref="DeepLoadType.ExcludeChildren"/> DeepLoadType, you include all child types while excluding the ones 
		///     specified in the <paramref name="childTypes"/>.
		///     Specifies which of all the child property collection types NOT to load for the Notificacion object.
		///   </para>
		/// </remarks>
		public override void DeepLoad(TList<Notificacion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			SqlNetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out DataRepository);
				#region DeepLoad Properties
				// Loads the children for every entity in the collection in one provider call,
				// sharing one transaction.
				DataRepository.NotificacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);				
				#endregion
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		
		#endregion
		#endregion
		
		#region Custom DeepSaves Methods
		#region DeepSave

		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.Notificacion"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepSave(Notificacion entity)"/> 
		/// 	uses the <see cref="DeepSaveType.IncludeChildren"/> DeepSaveType method to save all the child 
		///		property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>		
		/// <param name="entity">The <see cref="Notificacion"/> object to save.</param>
		/// <returns>true the method successfully.</returns>
		public override bool DeepSave(Notificacion entity)
		{
			// Saves with IncludeChildren and an empty type list, and passes the entity on
			// unchanged.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.Notificacion"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepSave(Notificacion entity, DeepSaveType deepSaveType)"/> 
		/// 	uses the <see cref="DeepSaveType"/> DeepSaveType to determine type of SQL operation to do for the parent 
		/// 	and all the child property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>		
		/// <param name="entity">The <see cref="Notificacion"/> object to save.</param>
		/// <param name="deepSaveType">
		///     Type of deep save. This can be one of two values:
		///     <list type="+">
		///         <item>DeepSaveType.IncludeChildren: This will do a deep save on the specified childTypes</item>
		///         <item>DeepSaveType.ExcludeChildren: This will do a deep save excluding the specified childTypes</item>
		///     </list>
		/// </param>
		/// <param name="childTypes">See description for the behavior of these types</param>
		/// <returns>true the method successfully.</returns>
		public override bool DeepSave(Notificacion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isChild = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider DataRepository = null;

			try
			{
				// Unlike Save, DeepSave does not call the sync service. It only commits or rolls
				// back the provider's deep save.
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				#region DeepSave NotificacionCollection
				retval = DataRepository.NotificacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				#endregion

				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reports failure or when an exception was swallowed by
			// HandleException.
			return retval;
		}

		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.Notificacion"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep based on the <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepSave(TList&lt;Notificacion&gt; entityCollection)"/> 
		/// 	uses the <see cref="DeepSaveType.IncludeChildren"/> DeepSaveType method to 
		/// 	save Notificacion and all the child property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>		
        /// <param name="entityCollection">The <see cref="TList&lt;Notificacion&gt;"/> object to save.</param>
		/// <returns>true the method successfully.</returns>
		public virtual bool DeepSave(TList<Notificacion> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.Notificacion"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepSave(TList&lt;Notificacion&gt; entityCollection, DeepSaveType deepSaveType)"/> 
		/// 	uses the <see cref="DeepSaveType"/> DeepSaveType to determine type of SQL operation to do for the parent 
		/// 	and all the child property collections (Hierarchy) one level deep for Notificacion object.
		/// </remarks>		
		/// <param name="entityCollection">The <see cref="TList&lt;Notificacion&gt;"/> object to save.</param>
		/// <param name="deepSaveType">
		///     Type of deep save. This can be one of two values:
		///     <list type="+">
		///         <item>DeepSaveType.IncludeChildren: This will do a deep save on the specified childTypes</item>
		///         <item>DeepSaveType.ExcludeChildren: This will do a deep save excluding the specified childTypes</item>
		///     </list>
		/// </param>
		/// <param name="childTypes">See description for the behavior of these types</param>
		/// <returns>true the method successfully.</returns>
		public override bool DeepSave(TList<Notificacion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isChild = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider DataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isChild, out DataRepository);
				
				#region DeepSave NotificacionCollection
				// A single provider call covers the whole collection, so the commit or rollback
				// applies to all items together.
				retval = DataRepository.NotificacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				#endregion
				
				HandleTransactionCommit(transactionManager, isChild);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		
		#endregion	
		#endregion	
		
    }//End Class

} // end namespace
