/*
 * Wraps the LineaTabla data provider in a service that gives each read, write, deep-load and
 * deep-save call the same envelope. HandleTransactionAndProviderSetup yields the transaction
 * manager and SqlNetTiersProvider, then the matching LineaTablaProvider method runs. Any exception
 * triggers HandleTransactionRollback, after which DomainUtil.HandleException, under
 * LineaTablaService.layerExceptionPolicy, decides whether to rethrow. Write methods use the setup
 * overload that also reports useTransaction and call HandleTransactionCommit only after the
 * provider call succeeds. Insert, Update, Save and Delete on entities or collections also pass the
 * affected entities to an ISyncService before committing. The untyped members adapt these typed
 * methods to object and IList callers.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Service for the 'LineaTabla' table.
	///</summary>
    [CLSCompliant(true)]
    [System.ComponentModel.DataObject]
	public class LineaTablaServiceBase : ServiceBase<LineaTabla, LineaTablaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
        public LineaTablaServiceBase()
		{
			
		}
        /// <summary>
        /// Builds a LineaTabla in memory by copying each argument to the property of the same name;
        /// nothing is read from or written to the database, so the caller must still Insert or Save
        /// it.
        /// </summary>
        public static LineaTabla CreateLineaTabla(int _idLineaTabla, int _idTabla, int _idCampo, string _campo, string _valorPorDefecto, bool _puedeSerNulo, bool _esIdentidad, bool _esHeredado, bool _esSerie, bool _esCalculado, bool _esRelacionado, bool _esObligatorio, string _ayuda, bool _localizable, bool _esPersonalizado)
        {
            var newobj = new LineaTabla();        
            newobj.IdLineaTabla = _idLineaTabla;
            newobj.IdTabla = _idTabla;
            newobj.IdCampo = _idCampo;
            newobj.Campo = _campo;
            newobj.ValorPorDefecto = _valorPorDefecto;
            newobj.PuedeSerNulo = _puedeSerNulo;
            newobj.EsIdentidad = _esIdentidad;
            newobj.EsHeredado = _esHeredado;
            newobj.EsSerie = _esSerie;
            newobj.EsCalculado = _esCalculado;
            newobj.EsRelacionado = _esRelacionado;
            newobj.EsObligatorio = _esObligatorio;
            newobj.Ayuda = _ayuda;
            newobj.Localizable = _localizable;
            newobj.EsPersonalizado = _esPersonalizado;
            return newobj;
        }

		#region GetByIdCampo
			
		///<summary>
		/// Gets LineaTabla records from the LineaTabla table through the "Campo" field
		///</summary>
		public virtual TList<LineaTabla> GetByIdCampo(int _idCampo)
		{
			// Stays null when the query fails and the exception policy swallows the error, so
			// callers must be ready for a null list.
			TList<LineaTabla> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                // Read methods use the setup overload without useTransaction and never call
                // HandleTransactionCommit; the transaction is touched here only by the rollback on
                // failure.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                // The provider result is wrapped in a new TList, unlike GetByIdTabla, which
                // returns the provider's list as it comes.
                tmp = new TList<Obvobex.Altrix.Model.LineaTabla>(dataRepository.LineaTablaProvider.GetByIdCampo(transactionManager, _idCampo));
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                // When HandleException returns true the original exception is rethrown with its
                // stack; when it returns false the error is swallowed and the method returns its
                // default result.
                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return tmp;
		}
        public override LineaTabla Get(LineaTablaKey key)
        {
            // Only IdLineaTabla of the key is used for the lookup.
            return GetByIdLineaTabla(key.IdLineaTabla);
        }
		#endregion

		#region GetByIdTabla
			
		///<summary>
		/// Gets LineaTabla records from the LineaTabla table through the "Tabla" field
		///</summary>
		public virtual TList<LineaTabla> GetByIdTabla(int _idTabla)
		{
			TList<LineaTabla> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                tmp = dataRepository.LineaTablaProvider.GetByIdTabla(transactionManager, _idTabla);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return tmp;
		}
		#endregion

		#region GetByIdLineaTabla
			
		///<summary>
		/// Gets a LineaTabla record from the LineaTabla table by its key
		///</summary>
		public virtual LineaTabla GetByIdLineaTabla(int _idLineaTabla)
		{
			LineaTabla entity = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                // A swallowed failure leaves entity null here, so a null result does not by itself
                // mean the row is absent.
                entity = dataRepository.LineaTablaProvider.GetByIdLineaTabla(transactionManager, _idLineaTabla);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return entity;
		}
		#endregion

        /// <summary>
        /// Untyped entry point for IList callers; it forwards to the GetAll override, so the same
        /// transaction and exception handling applies.
        /// </summary>
        public IList Get()
        {
            return this.GetAll();
        }

        /// <summary>
        /// Creation goes through AppService.Create&lt;LineaTabla&gt;() instead of the constructor
        /// or CreateLineaTabla.
        /// </summary>
        public virtual object Add()
        {
            return AppService.Create<LineaTabla>();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a LineaTabla; otherwise it
        /// follows the full Save path, including sync and commit.
        /// </summary>
        public void SaveEntity(object entity)
        {
            this.Save((LineaTabla)entity);
        }

        /// <summary>
        /// Same cast rule as SaveEntity; the bool comes straight from Delete(LineaTabla).
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((LineaTabla)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Accepts an int directly or anything whose ToString parses as an Int32. For example 7 and
        /// "7" both load row 7, 7L becomes "7" and works too, while "abc", "7.5" or a value above
        /// Int32.MaxValue return null without a database call. A null key returns null.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;
            if (key is int)
                return GetByIdLineaTabla((int)key);

            int uintKey;
            if (Int32.TryParse(key.ToString(), out uintKey))
                return GetByIdLineaTabla(uintKey);
            return null;
        }

        public IList Search(string whereClause, string orderBy)
        {
            // The caller's text becomes the filter expression unchanged; no parameters are added
            // to the collection.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            // Calls Find(IFilterParameterCollection, string), whose TList result is what
            // Find(string) later casts back.
            return Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(LineaTabla);
        }
				
		/// <summary>
		/// Backs Get(); on a swallowed failure it returns null rather than an empty list.
		/// </summary>
		public override TList<LineaTabla> GetAll() 
		{
			TList<LineaTabla> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                tmp = dataRepository.LineaTablaProvider.GetAll(transactionManager);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }

			return tmp;
		}

		public virtual TList<LineaTabla> Find(string whereClause)
		{
            // Goes through Search with no ordering; the as-cast yields the TList that Find
            // produced, or null when that Find returned null.
            return Search(whereClause, null) as TList<LineaTabla>;
        }

        public virtual TList<LineaTabla> Find(IFilterParameterCollection parameters)
        {
            // The string cast selects the (parameters, orderBy) overload with a null ordering.
            return Find(parameters, (string)null);
        }
		
		public virtual TList<LineaTabla> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<LineaTabla> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                tmp = dataRepository.LineaTablaProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
				
			return tmp;
		}

		/// <summary>
		/// Single-row insert: provider insert, then sync, then commit, all inside one try so any
		/// step failing triggers the rollback.
		/// </summary>
		public override bool Insert(LineaTabla entity)
		{
			bool result  = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

				result = dataRepository.LineaTablaProvider.Insert(transactionManager, entity);
                // Sync runs before the commit, so an exception from the sync service reaches the
                // catch and rolls back the insert; when Get returns null the null-conditional
                // skips the call.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // Whether a commit actually happens is left to HandleTransactionCommit using the
                // useTransaction flag from setup.
                HandleTransactionCommit(transactionManager, useTransaction);
			}

            catch (Exception exc)
            {

                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			// False when the exception was swallowed, otherwise the provider's result.
			return result;		
		}
		
		public virtual TList<LineaTabla> Insert(TList<LineaTabla> entityCollection) 
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

                // Collects the same items typed as EntityBase so the sync call receives a
                // List<EntityBase>; it is built before the provider insert runs.
                var entityCollectionWS = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityCollectionWS.Add(entity);
                }

				// The provider's return value is discarded; the caller gets back the collection it
				// passed in.
				dataRepository.LineaTablaProvider.Insert(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollectionWS, "Insert");
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
					throw;
			}
			// Returned even after a swallowed failure, so getting the collection back does not
			// prove the rows were written.
			return entityCollection;
		}
		
		public override bool Update(LineaTabla entity)
		{
			bool result  = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);
				
				result = dataRepository.LineaTablaProvider.Update(transactionManager, entity);
                // Sent as "Update" after the provider update and before the commit, so a failure
                // in the sync service rolls the update back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, useTransaction);
            }

            catch (Exception exc)
            {

                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			
			return result;
		}
		
		/// <summary>
		/// Follows the collection insert sequence: copy to List&lt;EntityBase&gt;, provider update,
		/// sync with "Update", commit, and the input collection is returned in every case.
		/// </summary>
		public virtual TList<LineaTabla> Update(TList<LineaTabla> entityCollection) 
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

                var entityCollectionWS = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityCollectionWS.Add(entity);
                }

				dataRepository.LineaTablaProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollectionWS, "Update");
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Returns the same entity object it received, also after a swallowed failure.
		/// </summary>
		public override LineaTabla Save(LineaTabla entity)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

				dataRepository.LineaTablaProvider.Save(transactionManager, entity);
                // The sync action passed here is "Update" for every saved entity, whatever the
                // provider did with it.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, useTransaction);
            }

            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return entity;
		}
		
		/// <summary>
		/// Collection save repeats the collection update sequence with LineaTablaProvider.Save and
		/// the "Update" sync action.
		/// </summary>
		public virtual TList<LineaTabla> Save(TList<LineaTabla> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

                var entityCollectionWS = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityCollectionWS.Add(entity);
                }

				dataRepository.LineaTablaProvider.Save(transactionManager, entityCollection);
 
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollectionWS, "Update");
                HandleTransactionCommit(transactionManager, useTransaction);
            }
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Returns the provider's bool, or false when the exception policy swallowed a failure.
		/// </summary>
		public override bool Delete(LineaTabla entity)
		{
			bool result  = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider dataRepository;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

				result = dataRepository.LineaTablaProvider.Delete(transactionManager, entity);
                // Synced as "Delete" after the provider delete but before the commit, so a sync
                // failure rolls the delete back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, useTransaction);
            }

            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return result;
		}
        
		/// <summary>
		/// Collection delete runs the same sequence as the other collection writes and returns the
		/// input collection.
		/// </summary>
		public virtual TList<LineaTabla> Delete(TList<LineaTabla> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

                var entityCollectionWS = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityCollectionWS.Add(entity);
                }

				dataRepository.LineaTablaProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollectionWS, "Delete");
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		public bool Delete(LineaTablaKey key)
		{
			// When the key carries no Entity, an empty byte array is passed as the stamp instead
			// of null; a key with IdLineaTabla 12 and no Entity calls Delete(12, new byte[0]).
			return Delete(key.IdLineaTabla, key.Entity != null ? key.Entity.IdSysStamp : new byte[] {});
		}
		
		/// <summary>
		/// 	Deletes a row from the LineaTabla table.
		/// </summary>
		/// <param name="_idLineaTabla"> key field of the LineaTabla table.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public virtual bool Delete(int _idLineaTabla, byte[] _idSysStamp)
		{
			// Deletes by id plus the IdSysStamp bytes, committing like the other writes.
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider dataRepository;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);
				
				// This path makes no sync call, unlike Delete(LineaTabla).
				result = dataRepository.LineaTablaProvider.Delete(transactionManager, _idLineaTabla, _idSysStamp);
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return result;
		}		
		#region Custom Methods
		/// <summary>
		/// Loads the rows for one IdTabla with GetByIdTabla, then deep-loads them only when a list
		/// came back; a swallowed failure yields null and skips the deep load.
		/// </summary>
		public virtual TList<LineaTabla> DeepLoadByIdTabla(int _idTabla, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool innerTransaction = ConnectionScope.Current.HasTransaction;
			var tList = GetByIdTabla(_idTabla);
			if (tList != null)
				DeepLoad(tList, deep, deepLoadType, childTypes);
			
			return tList;
		}
		
		/// <summary>
		/// Same pattern for a single row loaded through GetByIdLineaTabla.
		/// </summary>
		public virtual LineaTabla DeepLoadByIdLineaTabla(int _idLineaTabla, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool innerTransaction = ConnectionScope.Current.HasTransaction;
			var tList = GetByIdLineaTabla(_idLineaTabla);
			if (tList != null)
				DeepLoad(tList, deep, deepLoadType, childTypes);
			
			return tList;
		}

	    public virtual void DeepLoad(Obvobex.Altrix.Model.LineaTabla entity)
        {
            // Defaults: not deep, DeepLoadType.IncludeChildren and no child types.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        public virtual void DeepLoad(Obvobex.Altrix.Model.LineaTabla entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Deep load uses the read setup: no commit, with rollback only on failure.
        /// </summary>
        public virtual void DeepLoad(Obvobex.Altrix.Model.LineaTabla entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
			    dataRepository.LineaTablaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
        }

		
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> entityCollection)
		{
		    // Same defaults as the single-entity DeepLoad overloads.
		    DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> entityCollection, bool deep)
		{
		    DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
		/// <summary>
		/// Runs the provider's collection deep load inside the read envelope; nothing is returned,
		/// so a swallowed failure leaves the collection as it was passed.
		/// </summary>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
			    dataRepository.LineaTablaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="LineaTabla"/> object including its children.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaTabla entity)
		{
			// Defaults to DeepSaveType.IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        
		/// <summary>
		/// Commits like the other writes but makes no sync call; returns the provider's bool, or
		/// false when the exception is swallowed.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaTabla entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

				result = dataRepository.LineaTablaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
                HandleTransactionCommit(transactionManager, useTransaction);
            }

            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return result;
		}
		
		/// <summary>
		/// Deep Saves a list of <see cref="TList&lt;LineaTabla&gt;"/> instances.
		/// </summary>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> entityCollection)
		{
			// Collection counterpart of DeepSave(entity), with the same defaults.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        
		/// <summary>
		/// Deep Save a list of <see cref="LineaTabla"/> objects using the DeepSaveType.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataRepository);

				// The provider's bool for the whole collection is returned as is, or false when
				// the failure was swallowed.
				result = dataRepository.LineaTablaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
                HandleTransactionCommit(transactionManager, useTransaction);
            }

            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, LineaTablaService.layerExceptionPolicy))
                    throw;
            }
			return result;
		}
		
		#endregion
	}
}
