using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Encapsulates access to the 'ExtraPalletWeightSCRAP' table and its operations as a service.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	#region ExtraPalletWeightSCRAPServiceBase class
	public class ExtraPalletWeightSCRAPServiceBase : Obvobex.Altrix.Services.ServiceBase<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP, Obvobex.Altrix.Model.ExtraPalletWeightSCRAPKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
		#region Constructors


		/// <summary>
		/// Default constructor
		/// </summary>
		public ExtraPalletWeightSCRAPServiceBase(){}

		#endregion Constructors

		#region CreateExtraPalletWeightSCRAP

		/// <summary>
		/// Creates a new instance of the ExtraPalletWeightSCRAP, setting its internal properties.
		/// </summary>
		/// <param name="_idExtraPalletWeightSCRAP"></param>
		/// <param name="_extraPalletCompositionSCRAP"></param>
		/// <param name="_idSysArticuloSCRAP"></param>
		/// <param name="_pesoArticuloSCRAP"></param>
		/// <param name="_idUnidadBasePesoArticuloSCRAP"></param>
		/// <param name="_fechaInicio"></param>
		/// <param name="_fechaFin"></param>
		public static Obvobex.Altrix.Model.ExtraPalletWeightSCRAP CreateExtraPalletWeightSCRAP(long _idExtraPalletWeightSCRAP, int _extraPalletCompositionSCRAP, long _idSysArticuloSCRAP, decimal _pesoArticuloSCRAP, System.String _idUnidadBasePesoArticuloSCRAP, System.Nullable<DateTime> _fechaInicio, System.Nullable<DateTime> _fechaFin)
		{
			// No validation is done here. The dates may be null, and the unit id is stored as
			// given. The entity is only built, not saved.
			var entity = new Obvobex.Altrix.Model.ExtraPalletWeightSCRAP();
			entity.IdExtraPalletWeightSCRAP = _idExtraPalletWeightSCRAP;
			entity.ExtraPalletCompositionSCRAP = _extraPalletCompositionSCRAP;
			entity.IdSysArticuloSCRAP = _idSysArticuloSCRAP;
			entity.PesoArticuloSCRAP = _pesoArticuloSCRAP;
			entity.IdUnidadBasePesoArticuloSCRAP = _idUnidadBasePesoArticuloSCRAP;
			entity.FechaInicio = _fechaInicio;
			entity.FechaFin = _fechaFin;
			return entity;
		}
		#endregion CreateExtraPalletWeightSCRAP

		#region Service Methods
		
		/// <summary>
		///	Fill a TList&lt;ExtraPalletWeightSCRAP&gt; With a list of ExtraPalletWeightSCRAP objects filled by the ExecuteReader() method of the underlying provider.
		/// </summary>
		/// <returns>TList&lt;ExtraPalletWeightSCRAP&gt;</returns>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> GetByIdSysArticuloSCRAP(System.Int64 _idSysArticuloSCRAP)
		{
			TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> list = null;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				// Reads use the setup overload without isTxCompleted and never commit. The
				// transaction manager is touched only to roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object.
				list = new TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP>(provider.ExtraPalletWeightSCRAPProvider.GetByIdSysArticuloSCRAP(transactionManager, _idSysArticuloSCRAP));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false, the exception is swallowed and the method
				// goes on to return the list as it stood. A failed read therefore looks to the
				// caller like a null result, not an error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		///	Fill a TList&lt;ExtraPalletWeightSCRAP&gt; With a list of ExtraPalletWeightSCRAP objects filled by the ExecuteReader() method of the underlying provider.
		/// </summary>
		/// <returns>TList&lt;ExtraPalletWeightSCRAP&gt;</returns>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> GetByIdUnidadBasePesoArticuloSCRAP(System.String _idUnidadBasePesoArticuloSCRAP)
		{
			TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> list = null;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The unit id is passed through as given, including null.
				list = new TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP>(provider.ExtraPalletWeightSCRAPProvider.GetByIdUnidadBasePesoArticuloSCRAP(transactionManager, _idUnidadBasePesoArticuloSCRAP));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
				
		/// <summary>
		/// <para>Gets an instance of 'Obvobex.Altrix.Model.ExtraPalletWeightSCRAP' from the current DAL based on key field(s).</para>
		/// </summary>
		/// <param name="key">The unique identifier of the requested instance(s).</param>
		/// <returns></returns>
		public override Obvobex.Altrix.Model.ExtraPalletWeightSCRAP Get(Obvobex.Altrix.Model.ExtraPalletWeightSCRAPKey key)
		{
			// The key has a single part, so Get by key and Get by id always read the same row.
			return GetByIdExtraPalletWeightSCRAP(key.IdExtraPalletWeightSCRAP);
		}
		
		/// <summary>
		///	Gets a row from the 'ExtraPalletWeightSCRAP' table that matches the specified criteria.
		/// </summary>
		public virtual Obvobex.Altrix.Model.ExtraPalletWeightSCRAP GetByIdExtraPalletWeightSCRAP(System.Int64 _idExtraPalletWeightSCRAP)
		{
			Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity = null;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider's result is returned as is. When no row matches, this is null, and
				// it is also null when an exception is swallowed below.
				entity = provider.ExtraPalletWeightSCRAPProvider.GetByIdExtraPalletWeightSCRAP(transactionManager, _idExtraPalletWeightSCRAP);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		/// Returns all rows from the 'ExtraPalletWeightSCRAP' table.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		///	Creates a new instance of the business entity.
		/// </summary>
        public virtual object Add()
        {
            // Dynamic instance of the business entity
            Obvobex.Altrix.Model.ExtraPalletWeightSCRAP instance = Obvobex.Altrix.Services.AppService.Create<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP>();
			// The new instance is only created, not persisted. Save or SaveEntity stores it.
			return instance;
        }

		/// <summary>
		///	Saves the entity into persistent storage.
		/// </summary>
		/// <param name="entity">The entity to be saved.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not an ExtraPalletWeightSCRAP.
			this.Save((Obvobex.Altrix.Model.ExtraPalletWeightSCRAP)entity);
		}

		/// <summary>
		///	Deletes the entity from persistent storage.
		/// </summary>
		/// <param name="entity">The entity to be deleted.</param>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies. The result is whatever the typed Delete returns.
			return this.Delete((Obvobex.Altrix.Model.ExtraPalletWeightSCRAP)entity);
		}

		/// <summary>
		///	Cancel the entity.
		/// </summary>
		/// <param name="entity">The entity to be canceled.</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is left entirely to AppService.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets the entity that matches the specified primary key value.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null and does no lookup.
			if(key == null)
			{
				return null;
			}
			
			// Only a boxed Int64 takes this direct path. A boxed int such as 5 is not Int64, so it
			// falls through to the text parse below.
			if(key is System.Int64)
			{
				return GetByIdExtraPalletWeightSCRAP((System.Int64)key);
			}
			
			long longValue;
			// Any other key is turned into text and parsed. For example, "42" or an int 42 both
			// find id 42. Text such as "abc", or a number outside the Int64 range, gives null
			// instead of throwing.
			if(Int64.TryParse(key.ToString(), out longValue))
			{
				return GetByIdExtraPalletWeightSCRAP(longValue);
			}
			
			return null;
		}
		
		/// <summary>
		///	Searches the 'ExtraPalletWeightSCRAP' table.
		/// </summary>
		/// <returns>Returns a collection of 'ExtraPalletWeightSCRAP'.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is used as the filter expression exactly as given. Callers must
			// pass text in the provider's filter syntax.
			parameters.FilterExpression = whereClause;
			
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <remarks>
		/// Returns typeof(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP)
		/// </remarks>
		public System.Type GetEntityType()
		{
			// This always reports the entity type, whatever rows exist.
			return typeof(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP);
		}

		#region Generic GetAll with Include (fetch)

		/// <summary>
		///	Returns all rows from the 'ExtraPalletWeightSCRAP' table.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects.</returns>
		public override TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> GetAll()
		{
			TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> list = null;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The provider's list is returned directly, without a copy.
				list = provider.ExtraPalletWeightSCRAPProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Search using the SQL string format.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns></returns>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Find(string whereClause)
		{
            // The cast holds because Search returns the TList built by Find. If Find swallows an
            // exception, this returns null.
            return (TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP>)Search(whereClause, null);
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the 'ExtraPalletWeightSCRAP' table.
		/// </summary>
		/// <param name="parameters">Parameters object typically generated by the static Parameter.CreateInstance() method.</param>
		/// <returns></returns>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The null order-by is cast to string so the call goes to the two-argument overload
			// and not back to this one.
			return Find(parameters, (string)null);
		}
		
		
		
		/// <summary>
		///	Returns rows meeting the whereClause condition from the 'ExtraPalletWeightSCRAP' table.
		/// </summary>
		/// <param name="parameters">Parameters object typically generated by the static Parameter.CreateInstance() method.</param>
		/// <param name="orderBy">Sql order by statement.</param>
		/// <returns></returns>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> list = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// A null orderBy is passed on unchanged to the provider.
				list = provider.ExtraPalletWeightSCRAPProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object into the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object to insert.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Insert(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			bool returnResult = false;
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

				// The provider's success flag becomes the method result. It stays false if an
				// exception is swallowed.
				returnResult = provider.ExtraPalletWeightSCRAPProvider.Insert(transactionManager, entity);
                // The sync call runs inside the open transaction and before the commit. If Sync
                // throws, the catch block rolls back the insert, so a row is never kept without
                // its sync notice. The null-conditional call means that when no ISyncService is
                // registered, the insert still goes ahead and nothing is synced.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Insert));

				// The commit comes only after both the provider insert and the sync have returned.
				// isTxCompleted is the value handed back by the setup call, so the commit decision
				// stays with the setup helper rather than this method.
				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// <para>Inserts multiple rows into the 'ExtraPalletWeightSCRAP' table.</para>
		/// </summary>
		/// <param name="entityCollection">TList&lt;ExtraPalletWeightSCRAP&gt; to be inserted.</param>
		/// <returns>Returns the business entity that was inserted.</returns>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Insert(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection)
		{
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

                // The typed collection is copied into a list of the EntityBase base type because
                // that is the form the list overload of Sync takes. The copy holds the same entity
                // references, not clones. It is built before the provider call, so Sync gets
                // exactly the items that were passed in, in the same order.
                List<Obvobex.Altrix.Model.EntityBase> objects = new List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var o in entityCollection)
                {
                    objects.Add(o);
                }

				// The provider result is not kept; success is shown only by the absence of an
				// exception.
				provider.ExtraPalletWeightSCRAPProvider.Insert(transactionManager, entityCollection);
                // Sync gets the whole batch at once under the name "Insert". If it throws, the
                // rollback undoes every row of the batch, not just the last one.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(objects, nameof(Insert));

				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance that was passed in is returned, not a fresh read from
			// storage.
			return entityCollection;	
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object in the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object to update.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Update(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			bool returnResult = false;
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

				// The update result comes from the provider. It remains false when an error is
				// swallowed.
				returnResult = provider.ExtraPalletWeightSCRAPProvider.Update(transactionManager, entity);
                // The update is reported to sync inside the transaction, before the commit.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Update));

				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// <para>Update a list of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects in the database.</para>
		/// </summary>
		/// <param name="entityCollection">The list of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects to update.</param>
		public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Update(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection)
		{
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

                List<Obvobex.Altrix.Model.EntityBase> objects = new List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var o in entityCollection)
                {
                    objects.Add(o);
                }

				// As with batch insert, all rows are updated in the one transaction and are rolled
				// back together.
				provider.ExtraPalletWeightSCRAPProvider.Update(transactionManager, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(objects, nameof(Update));

				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
		
		/// <summary>
		/// Persists all pending changes to the data source.
		/// </summary>
		/// <remarks>
		/// 	Will cause all changes made to the underlying table to be persisted.
		/// </remarks>
		public override Obvobex.Altrix.Model.ExtraPalletWeightSCRAP Save(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);
                // The provider decides whether to insert or update the entity.
                provider.ExtraPalletWeightSCRAPProvider.Save(transactionManager, entity);

                // Save reports to the sync service under the name "Update", whichever way the
                // provider saved the entity.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Update));
                HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity passed in is returned, carrying whatever state the provider left on it.
			return entity;
		}
        /// <summary>
        /// Persists all pending changes to the data source.
        /// </summary>
        /// <remarks>
        /// 	Will cause all changes made to the underlying table to be persisted.
        /// </remarks>
        public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Save(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection)
        {
            bool isTxCompleted = false;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

                List<Obvobex.Altrix.Model.EntityBase> objects = new List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var o in entityCollection)
                {
                    objects.Add(o);
                }

                provider.ExtraPalletWeightSCRAPProvider.Save(transactionManager, entityCollection);
                // The batch save is reported under the name "Update" as one list, in the same way
                // as the single-entity save.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(objects, nameof(Update));

                HandleTransactionCommit(transactionManager, isTxCompleted);
            }
            catch (System.Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }
		#endregion
		
		#region Delete Methods

        // Delete by reference
        /// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object from the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object to delete.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Delete(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			bool returnResult = false;
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

				// The delete is done by entity reference. The result is the provider's success
				// flag.
				returnResult = provider.ExtraPalletWeightSCRAPProvider.Delete(transactionManager, entity);
                // The deleted entity is still handed to sync, and this happens before the commit.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Delete));

				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

        /// <summary>
        /// <para>Deletes a list of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects from the database.</para>
        /// </summary>
        /// <param name="entityCollection">The list of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects to delete.</param>
        public virtual TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> Delete(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection)
        {
            bool isTxCompleted = false;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

                List<Obvobex.Altrix.Model.EntityBase> objects = new List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var o in entityCollection)
                {
                    objects.Add(o);
                }

                // All rows are deleted in one transaction; a failure rolls them all back.
                provider.ExtraPalletWeightSCRAPProvider.Delete(transactionManager, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(objects, nameof(Delete));

                HandleTransactionCommit(transactionManager, isTxCompleted);
            }
            catch (System.Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

		
		// Delete by key
		public bool Delete(Obvobex.Altrix.Model.ExtraPalletWeightSCRAPKey key)
		{
			// The key holds only the id, so this delegates to delete by id.
			return Delete(key.IdExtraPalletWeightSCRAP);
		}
		
		
		
		/// <summary>
		/// 	Deletes a row from the 'ExtraPalletWeightSCRAP' table.
		/// </summary>
		/// <param name="_idExtraPalletWeightSCRAP"></param>
		/// <returns>Returns a true or false depending on the success of the operation.</returns>
        public virtual bool Delete(System.Int64 _idExtraPalletWeightSCRAP)
		{
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			bool results = false;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

				// This deletes by id alone, inside its own transaction.
				results = provider.ExtraPalletWeightSCRAPProvider.Delete(transactionManager, _idExtraPalletWeightSCRAP);
				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion
		
		#region DeepLoad methods

		/// <summary>
		///  Gets a row from the 'ExtraPalletWeightSCRAP' table that matches the specified criteria.
		///  Recursively loads all <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> objects.
		/// </summary>
		/// <param name="_idExtraPalletWeightSCRAP"></param>
		/// <returns>An instance of the Obvobex.Altrix.Model.ExtraPalletWeightSCRAP class.</returns>
		public virtual Obvobex.Altrix.Model.ExtraPalletWeightSCRAP DeepLoadByIdExtraPalletWeightSCRAP(System.Int64 _idExtraPalletWeightSCRAP, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool innerTransaction = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own short service call. When nothing is found, or an error is
			// swallowed, the deep load is skipped and null is returned.
			Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity = GetByIdExtraPalletWeightSCRAP(_idExtraPalletWeightSCRAP);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</summary>
		/// <remarks>
		///		Use this method to load the child collection with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			// The defaults are a shallow load with IncludeChildren and no child types.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</summary>
		/// <remarks>
		///		Use this method to load the child collection with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity, bool deep)
		{
			// The default load type and child types are used here, with the caller's deep flag.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</summary>
		/// <remarks>
		///		Use this method to load the child collection with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> instance.</param>
		/// <param name="deep">
		/// 	Optional.
		/// 	Use (false) to lazy load parent/child associations; Use (true) to perform a deep load with the DeepLoadType that is set for each property/collection.
		/// </param>
		/// <param name="deepLoadType">
		/// Optional. <see cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// 	Use (DeepLoadType.IncludeChildren) to deep load all properties/collections for this object;
		/// 	use (DeepLoadType.ExcludeChildren) to exclte the deep loading of properties/collections types specified.
		/// 	Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		/// </param>
		/// <param name="childTypes">.
		///		Optional. Used in conjuction with deepLoadType's value of DeepLoadType.ExcludeChildren; the types in this Type[] array will get excluded in the deep load.
		///		Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		///	</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The provider fills in the given entity itself; the method returns nothing.
				provider.ExtraPalletWeightSCRAPProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		///		Deep Loads the items in the <see cref="TList{ExtraPalletWeightSCRAP}"/> collection.
		///	</summary>
		/// <param name="entityCollection">The collection to to be deep loaded.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection)
		{
			// This uses the same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the items in the <see cref="TList{ExtraPalletWeightSCRAP}"/> collection.
		///	</summary>
		/// <param name="entityCollection">The collection to to be deep loaded.</param>
		/// <param name="deep">
		/// 	Optional.
		/// 	Use (false) to lazy load parent/child associations; Use (true) to perform a deep load with the DeepLoadType that is set for each property/collection.
		/// </param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		///		Deep Loads the items in the <see cref="TList{ExtraPalletWeightSCRAP}"/> collection.
		///	</summary>
		/// <param name="entityCollection">The collection to to be deep loaded.</param>
		/// <param name="deep">
		/// 	Optional.
		/// 	Use (false) to lazy load parent/child associations; Use (true) to perform a deep load with the DeepLoadType that is set for each property/collection.
		/// </param>
		/// <param name="deepLoadType">
		///  Optional. <see cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// 	Use (DeepLoadType.IncludeChildren) to deep load all properties/collections for this object;
		/// 	use (DeepLoadType.ExcludeChildren) to exclte the deep loading of properties/collections types specified.
		/// 	Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		/// </param>
		/// <param name="childTypes">
		///		Optional. Used in conjuction with deepLoadType's value of DeepLoadType.ExcludeChildren; the types in this Type[] array will get excluded in the deep load.
		///		Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		///	</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// Each item of the collection is loaded in place through the one provider call.
				provider.ExtraPalletWeightSCRAPProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ExtraPalletWeightSCRAP instance</param>
		/// <returns>Success/Failure</returns>
		/// <remarks>Lets you specify a DeepSaveType which allows you to specify whether to recurively save
		/// all property/collections, only property collections, or specfic types in the childTypes param.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			// IncludeChildren with no child types is the default.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ExtraPalletWeightSCRAP instance</param>
		/// <param name="deepSaveType">[in] Obvobex.Altrix.Data.DeepSaveType - <see cref="DeepSaveType" />
		/// 	Use (DeepSaveType.IncludeChildren) to deep load all properties/collections for this object;
		/// 	use (DeepSaveType.ExcludeChildren) to exclte the deep loading of properties/collections types specified.
		/// 	Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		/// </param>
		/// <param name="childTypes">Type[] <see cref="Obvobex.Altrix.Data.DeepSaveType" />
		///		Used in conjuction with deepSaveType's value of ExcludeChildren/IncludeChildren; the types in this Type[] array will get excluded/included in the deep load.
		///		Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		///	</param>
		/// <returns>Success/Failure</returns>
		/// <remarks>Lets you specify a criteria based of the child property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Initial Declarations

			bool returnResult = false;
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			#endregion Initial Declarations

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

				// The provider's success flag is returned. It stays false if an exception is
				// swallowed.
				returnResult = provider.ExtraPalletWeightSCRAPProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				#region Catch

				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

				#endregion
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ExtraPalletWeightSCRAP collection</param>
		/// <returns>Success/Failure</returns>
		/// <remarks>Lets you specify a DeepSaveType which allows you to specify whether to recurively save
		/// all property/collections, only property collections, or specfic types in the childTypes param.</remarks>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection)
		{
			// The same defaults apply as in the single-entity DeepSave.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ExtraPalletWeightSCRAP object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ExtraPalletWeightSCRAP collection</param>
		/// <param name="deepSaveType">[in] Obvobex.Altrix.Data.DeepSaveType - <see cref="DeepSaveType" />
		/// 	- Use (DeepSaveType.IncludeChildren) to deep load all properties/collections for this object;
		/// 	- Use (DeepSaveType.ExcludeChildren) to exclte the deep loading of properties/collections types specified.
		/// </param>
		/// <param name="childTypes">Type[] <see cref="Obvobex.Altrix.Data.DeepSaveType" />
		///		Used in conjuction with deepSaveType's value of ExcludeChildren/IncludeChildren; the types in this Type[] array will get excluded/included in the deep load.
		///		Note: this setting persists (replaces the orginal setting which was set in code generation) until a new specific setting is applied again.
		///	</param>
		/// <returns>Success/Failure</returns>
		/// <remarks>Lets you specify a criteria based of the child property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.</remarks>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Initial Declarations

			bool returnResult = false;
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			#endregion Initial Declarations

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCompleted, out provider);

				// The whole collection is saved in one transaction. The commit follows only if the
				// provider call returns.
				returnResult = provider.ExtraPalletWeightSCRAPProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (System.Exception ex)
			{
				#region Catch

				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

				#endregion
			}
			
			return returnResult;
		}
		#endregion
		
		#endregion Service Methods
	} // end class
	#endregion ExtraPalletWeightSCRAPServiceBase
} // end namespace
