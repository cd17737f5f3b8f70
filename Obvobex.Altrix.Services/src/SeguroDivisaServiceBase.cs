/*
 * Exposes read, write, delete and deep-load operations for SeguroDivisa records by forwarding each
 * call to the SeguroDivisaProvider of the SqlNetTiersProvider that the base class's
 * HandleTransactionAndProviderSetup returns together with a TransactionManager. Every operation
 * has the same shape: set up the transaction and provider, call the provider, and on any exception
 * call HandleTransactionRollback and let DomainUtil.HandleException with layerExceptionPolicy
 * decide whether to rethrow or to fall through and return a default result. Insert, Update, Save
 * and Delete by entity also notify an ISyncService, when one is registered in AltrixApp.Services,
 * after the provider call and before HandleTransactionCommit. Short overloads only fill in
 * defaults and delegate to the full ones, and the IEntityServiceModel members give untyped access
 * by casting and routing to the typed methods.
 */
namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Obvobex.Altrix.Core.Properties;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Model;
	#endregion

	#region Class SeguroDivisaServiceBase
	/// <summary>
	/// This class is the base service component class for the <see cref="SeguroDivisa"/> entity.
	/// </summary>
	/// <remarks>
	///	Contiene la lista a utilizar en la selecciùn de Bancos con los que se ha contratatado el servicio, para la afectaciùn de los Seguros de Divisas.
	///	
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("vsqualityrules", "CA1506:AvoidExcessiveClassCoupling")]
	public class SeguroDivisaServiceBase : ServiceBase<SeguroDivisa, SeguroDivisaKey>, IEntityServiceModel
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguroDivisaServiceBase"/> class.
		/// </summary>
		public SeguroDivisaServiceBase()
		{
		}
		#endregion	
		
		#region CreateNew Factory Methods
		/// <summary>
		/// Factory method to create an object of the typed entity
		/// </summary>
		/// <param name="_idSysSeguroDivisa">Parameter Identificador único del registro</param>
		/// <param name="_idBanco">Parameter Referencia al Banco</param>
		/// <param name="_fechaAlta">Parameter Fecha de Alta del Seguro en el Sistema.</param>
		/// <param name="_fechaInicio">Parameter Fecha de Inicio de Vigencia del Contrato.</param>
		/// <param name="_fechaFin">Parameter Fecha de Fin de Vigencia del Contrato</param>
		/// <param name="_importeTotal">Parameter Importe Total del Contrato.</param>
		/// <param name="_importeAsignado">Parameter Importe Utilizado del Contrato.</param>
		/// <param name="_cambioDivisaMinimo">Parameter Rango Mínimo de Cambio de Divisa en el cuál se aplica el Seguro de Cambio.</param>
		/// <param name="_cambioDivisaMaximo">Parameter Rango Máximo de Cambio de Divisa en el cuál se aplica el Seguro de Cambio.</param>
		/// <param name="_idMoneda">Parameter Referencia al Tipo de Moneda</param>
		/// <returns>Instance of the <see cref="Entity"/> class.</returns>
		public static SeguroDivisa CreateSeguroDivisa(long _idSysSeguroDivisa, string _idBanco, System.DateTime _fechaAlta, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, decimal _importeTotal, decimal _importeAsignado, System.Nullable<decimal> _cambioDivisaMinimo, System.Nullable<decimal> _cambioDivisaMaximo, string _idMoneda)
		{
		    // Builds the entity by plain property assignment with no validation, so a null
		    // _idBanco or _idMoneda, or a FechaFin earlier than FechaInicio, is stored as given;
		    // nothing is persisted until the instance is passed to Insert or Save.
		    SeguroDivisa item = new SeguroDivisa();
            item.IdSysSeguroDivisa = _idSysSeguroDivisa;
            item.IdBanco = _idBanco;
            item.FechaAlta = _fechaAlta;
            item.FechaInicio = _fechaInicio;
            item.FechaFin = _fechaFin;
            item.ImporteTotal = _importeTotal;
            item.ImporteAsignado = _importeAsignado;
            item.CambioDivisaMinimo = _cambioDivisaMinimo;
            item.CambioDivisaMaximo = _cambioDivisaMaximo;
            item.IdMoneda = _idMoneda;
			return item;
		}
		#endregion
		
		#region Event
		#endregion
		
		#region Custom Methods
	
		#region GetByIdBanco
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.SeguroDivisa"/> objects matched by Reference to Banco. 
		/// </summary>
		/// <param name="_idBanco">Reference to Banco.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.SeguroDivisa"/> instances in the database that match the addressed criteria.</returns>
		/// <remarks>
		/// </remarks>
		public virtual TList<SeguroDivisa> GetByIdBanco(string _idBanco)
		{
			// Stays null if the lookup throws and DomainUtil.HandleException returns false, so
			// callers must be ready for a null list.
			TList<SeguroDivisa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                // Read methods use the setup overload without isTransactionActive and never
                // commit; the transaction manager is used again only on the rollback path.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // The provider's matches for this bank reference are passed to the TList
                // constructor to build the list that is returned.
                tmp = new TList<SeguroDivisa>(_provider.SeguroDivisaProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch (Exception exc)
			{
				// Rollback runs even when the setup call itself threw, in which case
				// transactionManager is still null when it reaches HandleTransactionRollback.
				HandleTransactionRollback(transactionManager);
				// A true result rethrows the original exception with its stack trace; false
				// swallows it and the method returns what tmp holds, which is null here.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
	
		#endregion
	
		#region GetByIdMoneda
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.SeguroDivisa"/> objects matched by Reference to Tipo de Moneda. 
		/// </summary>
		/// <param name="_idMoneda">Reference to Tipo de Moneda.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.SeguroDivisa"/> instances in the database that match the addressed criteria.</returns>
		/// <remarks>
		/// </remarks>
		public virtual TList<SeguroDivisa> GetByIdMoneda(string _idMoneda)
		{
			// Same flow as GetByIdBanco, filtering on the currency reference instead of the bank.
			TList<SeguroDivisa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // A swallowed failure leaves tmp null, exactly as in GetByIdBanco.
                tmp = new TList<SeguroDivisa>(_provider.SeguroDivisaProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
	
		#endregion
	
		#region GetByIdSysSeguroDivisa
		
		/// <summary>
		/// Gets a <see cref="SeguroDivisa"/> instance matched by Identificador único del registro.
		/// </summary>
		/// <param name="key">The prymary key of the <see cref="SeguroDivisa"/>.</param>
		/// <returns>A <see cref="SeguroDivisa"/> instance that matches the specified primary key.</returns>
		public override SeguroDivisa Get(SeguroDivisaKey key)
		{
		    // Only IdSysSeguroDivisa is read from the key, so every key-based lookup ends in
		    // GetByIdSysSeguroDivisa and shares its error handling.
		    return GetByIdSysSeguroDivisa(key.IdSysSeguroDivisa);
		}

		/// <summary>
		/// Gets a <see cref="SeguroDivisa"/> instance matched by Identificador único del registro.
		/// </summary>
		/// <param name="_idSysSeguroDivisa">primary key to get the  <see cref="SeguroDivisa"/> instance.</param>
		/// <returns>A <see cref="SeguroDivisa"/> instance that matches the specified primary key.</returns>
		/// <remarks>Récupère une instance de SeguroDivisa, correspondant à la clé primaire spécifiée.</remarks>
        public virtual SeguroDivisa GetByIdSysSeguroDivisa(long _idSysSeguroDivisa)
		{
			// Null is both the starting value and the result of a swallowed failure, so callers
			// check for null before using the entity, as DeepLoadByIdSysSeguroDivisa does.
			SeguroDivisa tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Single-row lookup by primary key inside the transaction set up just above.
                tmp = _provider.SeguroDivisaProvider.GetByIdSysSeguroDivisa(transactionManager, _idSysSeguroDivisa);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return tmp;
		}
		#endregion
		#endregion
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.SeguroDivisa"/> objects. 
		/// </summary>
		/// <returns>An <see cref="IList"/> object.</returns>
		/// <remarks>
		/// </remarks>
        public IList Get()
        {
            // Untyped IEntityServiceModel view of GetAll; the TList is handed back as an IList,
            // and is null if GetAll swallowed a failure.
            return GetAll();
        }
        
		/// <summary>
		/// Factory method to create an object of the typed entity
		/// </summary>
		/// <returns>An <see cref="object"/> object.</returns>
        public virtual object Add()
        {
            // Creation goes through AppService.Create rather than through CreateSeguroDivisa;
            // nothing is saved until SaveEntity, Save or Insert is called.
            return AppService.Create<SeguroDivisa>();
        }
        
		/// <summary>
		/// Persist <see cref="SeguroDivisa"/> record.
		/// </summary>
		/// <param name="entity">Instance of the <see cref="Entity"/> class.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a SeguroDivisa
            // before any transaction is set up, while null passes the cast and reaches Save.
            this.Save((SeguroDivisa)entity);
        }

		/// <summary>
		/// Deletes a record from the database. 
		/// </summary>
		/// <param name="entity">Instance of the <see cref="Entity"/> class to delete.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
        public bool DeleteEntity(object entity)
        {
            // Routes to Delete(SeguroDivisa), which sends the Delete sync notification, rather
            // than to the key-based Delete(long), which sends none.
            return this.Delete((SeguroDivisa)entity);
        }

		/// <summary>
		/// Cancel changes to entity base representation.
		/// </summary>
		/// <param name="entity">Instance of the <see cref="Entity"/> class.</param>
        public virtual void Cancel(object entity)
        {
            // Handed straight to AppService.CancelInstance; no provider call or transaction is
            // involved.
            AppService.CancelInstance(entity);
        }

		/// <summary>
		/// Gets a <see cref="SeguroDivisa"/> instance matched by Identificador único del registro.
		/// </summary>
		/// <param name="key">primary key to get the  <see cref="SeguroDivisa"/> instance.</param>
		/// <returns>A <see cref="Entity"/> instance that matches the specified primary key.</returns>
        public object GetByPrimaryKey(object key)
        {
            // Accepts the key in several forms: null returns null without querying, a long is used
            // directly, and anything else is converted through its string form.
            if (key == null)
                return null;
            // A boxed long is matched here; a boxed int is not a long and falls through to the
            // string conversion below.
            if (key is Int64)
                return GetByIdSysSeguroDivisa((Int64)key);
            long _key;
            // Example: the string "42" or a boxed int 42 both become 42 and load that record,
            // while "abc" or a number beyond the long range fails TryParse.
            if (Int64.TryParse(key.ToString(), out _key))
                return GetByIdSysSeguroDivisa(_key);
            // No query is made when the key cannot be read as a long.
            return null;
        }

		/// <summary>
		/// Gets a list of <see cref="SeguroDivisa"/> objects matched by a filter expression, sorted by the given order.
		/// </summary>
		/// <param name="whereClause">Parameter whereClause</param>
		/// <param name="orderBy"> Parameter orderBy</param>
		/// <returns>An <see cref="IList"/> object.</returns>
		/// <remarks>
		/// </remarks>
        public IList Search(string whereClause, string orderBy)
        {
            // The whereClause text is placed unchanged into FilterExpression and no other
            // parameters are added to the collection.
            var param = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
            param.FilterExpression = whereClause;
            // Delegates to Find(parameters, orderBy), so a null orderBy passes no sort order and a
            // swallowed failure yields null.
            return this.Find(param, orderBy);
        }
        
		/// <summary>
		/// Gets entity type to which this service is related.
		/// </summary>
		/// <returns>A <see cref="Type"/> instance that matches the type of the entity.</returns>
        public Type GetEntityType()
        {
            // Lets callers that hold only an IEntityServiceModel learn which entity type Get, Add
            // and Search work with.
            return typeof(SeguroDivisa);
        }
        
		/// <summary>
		/// Gets a list of <see cref="IEntity"/> objects.
		/// </summary>
		/// <returns>A <see cref="IList"/>object.</returns>
		/// <remarks>
		/// </remarks>
		public override TList<SeguroDivisa> GetAll()
		{
			// Null is returned when a failure is swallowed, which also flows through the untyped
			// Get.
			TList<SeguroDivisa> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Whole-table read with no filter, under the same read-only transaction handling
                // as the other getters.
                tmp = _provider.SeguroDivisaProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets a list of <see cref="SeguroDivisa"/> objects matched by an specified criteria.
		/// </summary>
		/// <param name="whereClause">The criteria to apply to the method.</param>
		public virtual TList<SeguroDivisa> Find(string whereClause)
        {
            // The cast holds because Search returns the TList produced by Find; a null result from
            // a swallowed failure casts to null rather than throwing.
            return (TList<SeguroDivisa>)this.Search(whereClause, null);
        }

		/// <summary>
		/// Gets a list of <see cref="SeguroDivisa"/> objects matched by an specified criteria.
		/// </summary>
		/// <param name="parameters">The criteria to apply to the method.</param>
        public virtual TList<SeguroDivisa> Find(IFilterParameterCollection parameters)
        {
            // Null orderBy is passed on to the provider, meaning no sort order is requested.
            return this.Find(parameters, null);
        }

		/// <summary>
		/// Gets a list of <see cref="SeguroDivisa"/> objects matched by an specified criteria plus eventually a sort information.
		/// </summary>
		/// <param name="parameters">The criteria to apply to the method.</param>
		/// <param name="orderBy">The sort information to apply to the method.</param>
		/// <returns>TList of SeguroDivisa</returns>				
		public virtual TList<SeguroDivisa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// No result variable is needed here because the provider result is returned from
			// inside the try block.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Returning from inside try means the trailing return null is reached only when an
                // exception was swallowed.
                return _provider.SeguroDivisaProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			// Callers get null, not an empty list, when DomainUtil.HandleException chose not to
			// rethrow.
			return null;
		}
					
		/// <summary>
		/// Táche de persister une instance de l'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entity">Parameter entity</param>
		public override bool Insert(SeguroDivisa entity)
		{
			// Stays false unless the provider insert completes, so a swallowed failure reports
			// false.
			bool returnResult = false;
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;

			try
			{
			    SqlNetTiersProvider _provider;
				// Write methods use the setup overload that also reports isTransactionActive, and
				// that value is passed on to HandleTransactionCommit after the writes.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
				// The provider's own success flag becomes the method's result.
				returnResult = _provider.SeguroDivisaProvider.Insert(transactionManager, entity);

        // Sync runs after the insert but before the commit and inside the try: with no
        // ISyncService registered the null-conditional skips it, and if Sync throws the insert
        // goes down the rollback path.
        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
        
				// Commit is the last step, so a failure in either the provider call or Sync leaves
				// the work uncommitted and reaches HandleTransactionRollback.
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return returnResult;
		}

		/// <summary>
		/// Táche de persister des instances d'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entityCollection">Entity list</param>
		public virtual TList<SeguroDivisa> Insert(TList<SeguroDivisa> entityCollection)
		{
			// The batch overloads return the collection they were given rather than a success
			// flag.
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
#region Sync
        //Added to handle Collection Inserts and Entity Sync
        List<EntityBase> EntityCollectionList = new List<EntityBase>();
        // The entities are copied into a List<EntityBase> because that list is what Sync receives
        // below; a null entityCollection throws here, inside the try.
        foreach (EntityBase entity in entityCollection)
        {
          EntityCollectionList.Add(entity);
        }
#endregion

                // The provider's return value is not used; the method returns the same
                // entityCollection instance whether the insert succeeded or a failure was
                // swallowed.
                _provider.SeguroDivisaProvider.Insert(transactionManager, entityCollection);

        // One Sync call covers the whole batch under the operation name Insert, before the commit,
        // so a sync failure sends the whole batch down the rollback path.
        AltrixApp.Services.Get<ISyncService>()?.Sync(EntityCollectionList, "Insert");
        
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return entityCollection;
		}

		/// <summary>
		/// Táche de persister une instance de l'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entity">Parameter entity</param>
		public override bool Update(SeguroDivisa entity)
		{
			// Same shape as the single Insert, with Update as both the provider call and the sync
			// operation name.
			bool returnResult = false;
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;

			try
			{
			    SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
				
				returnResult = _provider.SeguroDivisaProvider.Update(transactionManager, entity);

				// Sync is told Update and runs before the commit, so an exception from it leads to
				// rollback of the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
        HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return returnResult;
		}

		/// <summary>
		/// Táche de persister des instances d'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entityCollection">Parameter entityCollection</param>
		public virtual TList<SeguroDivisa> Update(TList<SeguroDivisa> entityCollection)
		{
			// Same order as the batch Insert: copy for Sync, provider update, one Sync call, then
			// commit.
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);

        #region Sync
        //Added to handle Collection Updates and Entity Sync
        List<EntityBase> EntityCollectionList = new List<EntityBase>();
        foreach (EntityBase entity in entityCollection)
        {
          EntityCollectionList.Add(entity);
        }
        #endregion
				// The provider's return value is not used; the input collection is returned
				// unchanged.
				_provider.SeguroDivisaProvider.Update(transactionManager, entityCollection);

        // A single sync notification named Update is sent for the whole batch.
        AltrixApp.Services.Get<ISyncService>()?.Sync(EntityCollectionList, "Update");
        
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return entityCollection;
		}

		/// <summary>
		/// Táche de persister une instance de l'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entity">Parameter entity</param>
		public override SeguroDivisa Save(SeguroDivisa entity)
		{
			// Returns the entity it was given rather than a success flag, so callers cannot tell a
			// swallowed failure from success by the result.
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
				
				// The provider's Save result is ignored and the passed entity is returned.
				_provider.SeguroDivisaProvider.Save(transactionManager, entity);

        // Whatever the provider does when saving, Sync is always told Update here, never Insert.
        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
        
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return entity;
		}

		/// <summary>
		/// Táche de persister des instances d'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entityCollection">Parameter entityCollection</param>
		public virtual TList<SeguroDivisa> Save(TList<SeguroDivisa> entityCollection)
		{
			// Unlike the other batch methods, the provider variable is declared before the try.
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
#region Sync
        //Added to handle Collection Updates and Entity Sync
        List<EntityBase> EntityCollectionList = new List<EntityBase>();
        foreach (EntityBase entity in entityCollection)
        {
          EntityCollectionList.Add(entity);
        }
#endregion
         // The collection is saved in one provider call under the single transaction set up above.
         _provider.SeguroDivisaProvider.Save(transactionManager, entityCollection);


        // As with the single Save, the batch Sync uses the name Update for every entity in the
        // collection.
        AltrixApp.Services.Get<ISyncService>()?.Sync(EntityCollectionList, "Update");
        
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return entityCollection;
		}

		/// <summary>
		/// Táche de persister une instance de l'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entity">Parameter entity</param>
		public override bool Delete(SeguroDivisa entity)
		{
			// Stays false unless the provider delete completes, so a swallowed failure reports
			// false.
			bool returnResult = false;
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
		  		// The provider's result is kept as the return value, and the entity is then
		  		// reported to Sync as Delete before the commit.
		  		returnResult = _provider.SeguroDivisaProvider.Delete(transactionManager, entity);

        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
        
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return returnResult;
		}
		
		/// <summary>
		/// Táche de persister des instances d'entité ou des valeurs modifiées vers une source de données dans une nouvelle transaction.
		/// </summary>
		/// <param name="entityCollection">Parameter entityCollection</param>
		public virtual TList<SeguroDivisa> Delete(TList<SeguroDivisa> entityCollection)
		{
			// Same order as the other batch writes: copy for Sync, provider delete, one Sync call
			// named Delete, then commit.
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);

        #region Sync
        //Added to handle Collection Updates and Entity Sync
        List<EntityBase> EntityCollectionList = new List<EntityBase>();
        foreach (EntityBase entity in entityCollection)
        {
          EntityCollectionList.Add(entity);
        }
        #endregion
        	// The list for Sync is built before this call, and the provider's return value is not
        	// used; the input collection is returned.
        	_provider.SeguroDivisaProvider.Delete(transactionManager, entityCollection);

        AltrixApp.Services.Get<ISyncService>()?.Sync(EntityCollectionList, "Delete");
                                
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return entityCollection;
		}

		#endregion Save, Delete & DeepSave Methods
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a record from the database using this <see cref="SeguroDivisa"/> instance. 
		/// </summary>
		/// <param name="key">Primary Key Item.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(SeguroDivisaKey key)
		{
			// Reads only IdSysSeguroDivisa and goes through the long overload, so deletes by key
			// never reach ISyncService.
			return Delete(key.IdSysSeguroDivisa);
		}

		/// <summary>
		/// Deletes a record from the database using this <see cref="SeguroDivisa"/> instance. 
		/// </summary>
		/// <param name="_idSysSeguroDivisa">Parameter Identificador único del registro</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public virtual bool Delete(long _idSysSeguroDivisa)
		{
		    // Delete by primary-key value; the result is false unless the provider call completes.
		    bool returnResult = false;
		    bool isTransactionActive = false;
		    TransactionManager transactionManager = null;
		    try
		    {
		        SqlNetTiersProvider _provider;
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);

                // Unlike Delete(SeguroDivisa), no Sync call is made between this delete and the
                // commit.
                returnResult = _provider.SeguroDivisaProvider.Delete(transactionManager, _idSysSeguroDivisa);
		        HandleTransactionCommit(transactionManager, isTransactionActive);
		    }
		    catch (Exception exc)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(exc, layerExceptionPolicy))
		            throw;
		    }
		    return returnResult;
		}
		
		#endregion Delete Methods

		#region DeepLoad Methods

		#region DeepLoadByIdSysSeguroDivisa
		
		/// <summary>
		/// Deep Load By Primary Key method.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="_idSysSeguroDivisa">Identificador único del registro</param>
		/// <param name="deep">false : ne charge uniquement que les champs membres de l'entité.<br>true : charge l'arbre d'objet complet pour cette entité</param>
		/// <param name="deepLoadType">To/From Xml</param>
		/// <param name="childTypes">List of child System.Type.</param>
        public virtual SeguroDivisa DeepLoadByIdSysSeguroDivisa(long _idSysSeguroDivisa, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{				
        		
			bool transaction = ConnectionScope.Current.HasTransaction ;
		    // Loads the row through GetByIdSysSeguroDivisa, which sets up and handles its own
		    // transaction, then deep-loads it in a second call.
		    var entity = GetByIdSysSeguroDivisa (_idSysSeguroDivisa);
			// A null entity, from a missing row or a swallowed failure, skips the deep load.
			if(entity != null)
		        DeepLoad(entity, deep, deepLoadType, childTypes);
			// The same instance that DeepLoad filled is returned, or null.
			return entity;
		}

		#endregion
		#region DeepLoad By Entities
		
		/// <summary>
		/// Deep Load By IList.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="entity">Instance of the <see cref="Entity"/> class.</param>
		public virtual void DeepLoad(SeguroDivisa entity)
		{
			// Defaults: deep false, IncludeChildren and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load By IList.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="entity">Instance of the <see cref="Entity"/> class.</param>
		/// <param name="deep">false : ne charge uniquement que les champs membres de l'entité.<br>true : charge l'arbre d'objet complet pour cette entité</param>
		public virtual void DeepLoad(SeguroDivisa entity, bool deep)
		{
			// Keeps IncludeChildren and an empty child-type list, letting the caller choose only
			// the depth.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load By IList.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="entity">Instance of the <see cref="Entity"/> class.</param>
		/// <param name="deep">false : ne charge uniquement que les champs membres de l'entité.<br>true : charge l'arbre d'objet complet pour cette entité</param>
		/// <param name="deepLoadType">To/From Xml</param>
		/// <param name="childTypes">List of child System.Type.</param>
		public virtual void DeepLoad(SeguroDivisa entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Read-style setup without isTransactionActive and with no commit, like the getters.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Related objects are loaded into the passed entity in place, so there is no
				// return value and a swallowed failure is not visible to the caller.
				_provider.SeguroDivisaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
		}

		
		/// <summary>
		/// Deep Load By List.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="entityCollection">The child(ren) list.</param> 
		public virtual void DeepLoad(TList<SeguroDivisa> entityCollection)
		{
			// Defaults: deep false, IncludeChildren and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load By List.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="entityCollection">The child(ren) list.</param> 
		/// <param name="deep">false : ne charge uniquement que les champs membres de l'entité.<br>true : charge l'arbre d'objet complet pour cette entité</param>
		public virtual void DeepLoad(TList<SeguroDivisa> entityCollection, bool deep)
		{
			// Keeps IncludeChildren and an empty child-type list, letting the caller choose only
			// the depth.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load By List.
		/// </summary>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		/// <param name="entityCollection">The child(ren) list.</param> 
		/// <param name="deep">false : ne charge uniquement que les champs membres de l'entité.<br>true : charge l'arbre d'objet complet pour cette entité</param>
		/// <param name="deepLoadType">To/From Xml</param>
		/// <param name="childTypes">List of child System.Type.</param>
		public override void DeepLoad(TList<SeguroDivisa> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The whole collection is passed to the provider in one call, loaded in place with
				// no return value.
				_provider.SeguroDivisaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
		}

		#endregion 
		#region DeepSave Methods
		
		/// <summary>
		/// Persists the provided instance or its updated values into a datasource in a new transaction.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		public override bool DeepSave(SeguroDivisa entity)
		{
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Persists the provided instance or its updated values into a datasource in a new transaction.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		/// <param name="deepSaveType">To/From Xml</param>
		/// <param name="childTypes">List of child System.Type.</param>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		public override bool DeepSave(SeguroDivisa entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false unless the provider deep save completes.
			bool returnResult = false;
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
				// Deep saves send no Sync notification; only the provider's result and the commit
				// follow.
				returnResult = _provider.SeguroDivisaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			// False if the provider reported false or a failure was swallowed.
			return returnResult;
		}
		
		/// <summary>
		/// Persists the provided instance or its updated values into a datasource in a new transaction.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		public virtual bool DeepSave(TList<SeguroDivisa> entityCollection)
		{
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Persists the provided instance or its updated values into a datasource in a new transaction.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		/// <param name="deepSaveType">To/From Xml</param>
		/// <param name="childTypes">List of child System.Type.</param>
		/// <remarks>
		///
		///		All Table relationships are loaded in one request. See the Transactions section for methods that take a <see cref="TransactionManager"/> object.
		/// </remarks>
		public override bool DeepSave(TList<SeguroDivisa> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransactionActive = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out _provider);
				// The whole collection is deep-saved in one provider call; like the single
				// DeepSave, no Sync call is made.
				returnResult = _provider.SeguroDivisaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return returnResult;
		}
		#endregion

		
		
		#endregion	
	} // end class
	#endregion
	
} // end namespace
