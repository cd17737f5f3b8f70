#region Using Directives
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type used to access and manipulate data for Comisionista business entity.
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]	
	public class ComisionistaServiceBase : ServiceBase<Comisionista, ComisionistaKey>, IEntityServiceModel 
	{
	
		/// <summary>
		/// Creates a valid instance of a <see cref="Comisionista"/> class.
		/// </summary>
		/// <returns>An instance of the <see cref="Comisionista"/> class with the given values set.</returns>
		public static Comisionista CreateComisionista(
		System.Int32 _idTabla,
		System.String _idDocumento,
		System.Int32? _idTabla2,
		System.String _idDocumento2,
		System.Int32 _tipoComision,
		System.Decimal _factorComision,
		System.Decimal _importeComision,
		System.String _idMonedaComision)
		{
			// No id is set here. The instance is only in memory until it is inserted or saved.
			// _idTabla2 may be null, and the remaining values are assigned as given, without
			// checks.
			Comisionista c = new Comisionista();
			
			
			c.IdTabla = _idTabla;
			c.IdDocumento = _idDocumento;
			c.IdTabla2 = _idTabla2;
			c.IdDocumento2 = _idDocumento2;
			c.TipoComision = _tipoComision;
			c.FactorComision = _factorComision;
			c.ImporteComision = _importeComision;
			c.IdMonedaComision = _idMonedaComision;
			return c;
		}


		#region Custom Methods
		
				
		#region GetByIdMonedaComision
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByIdMonedaComision' method.
		/// </summary> 
		/// <param name="_idMonedaComision"></param>
		/// <returns>A <see cref="TList{Comisionista}"/> instance.</returns>
		public virtual TList<Comisionista> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Read methods use the overload without isLocalTransaction and never commit. They
				// join an ambient transaction if there is one and otherwise run without one. A
				// rollback here only matters when a transaction exists.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is wrapped in a new TList. The caller owns this copy, and
				// changes to its membership do not touch the provider's list.
				results = new TList<Comisionista>(provider.ComisionistaProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				// When the policy swallows the error, null is returned. Callers of every Get
				// method must treat null as possible, both for "no rows" and for "failed".
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
				
		#region GetByIdTabla
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByIdTabla' method.
		/// </summary> 
		/// <param name="_idTabla"></param>
		/// <returns>A <see cref="TList{Comisionista}"/> instance.</returns>
		public virtual TList<Comisionista> GetByIdTabla(System.Int32 _idTabla)
		{
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				results = new TList<Comisionista>(provider.ComisionistaProvider.GetByIdTabla(transactionManager, _idTabla));

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
				
		#region GetByIdTabla2
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByIdTabla2' method.
		/// </summary> 
		/// <param name="_idTabla2"></param>
		/// <returns>A <see cref="TList{Comisionista}"/> instance.</returns>
		public virtual TList<Comisionista> GetByIdTabla2(System.Int32? _idTabla2)
		{
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				results = new TList<Comisionista>(provider.ComisionistaProvider.GetByIdTabla2(transactionManager, _idTabla2));

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
				
		#region GetByTipoComision
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByTipoComision' method.
		/// </summary> 
		/// <param name="_tipoComision"></param>
		/// <returns>A <see cref="TList{Comisionista}"/> instance.</returns>
		public virtual TList<Comisionista> GetByTipoComision(System.Int32 _tipoComision)
		{
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				results = new TList<Comisionista>(provider.ComisionistaProvider.GetByTipoComision(transactionManager, _tipoComision));

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
		
		#endregion
		#region Get Methods
				
		/// <summary>
		///	Gets a entity instance by its key.
		/// </summary> 
		/// <param name="key">Provides the entity key to get.</param>
		/// <returns>An instance of <see cref="Comisionista"/> class.</returns>
		public override Comisionista Get(ComisionistaKey key)
		{
			// A null key throws here, before any transaction or exception policy is involved.
			return GetByIdComisionista(key.IdComisionista);
		}
		
				
		#region GetByIdTablaIdDocumento
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByIdTablaIdDocumento' method.
		/// </summary> 
		/// <param name="_idTabla"></param>
		/// <param name="_idDocumento"></param>
		/// <returns>A <see cref="TList{Comisionista}"/> instance.</returns>
		public virtual TList<Comisionista> GetByIdTablaIdDocumento(System.Int32 _idTabla, System.String _idDocumento)
		{
		
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the single-column lookups, this returns the provider's list directly
				// without copying it.
				results = provider.ComisionistaProvider.GetByIdTablaIdDocumento(transactionManager, _idTabla, _idDocumento);

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
				
		#region GetByIdComisionista
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByIdComisionista' method.
		/// </summary> 
		/// <param name="_idComisionista"></param>
		/// <returns>A <see cref="Comisionista"/> instance.</returns>
		public virtual Comisionista GetByIdComisionista(System.Int64 _idComisionista)
		{
		
			Comisionista results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Null when no row has this id, or when an error was swallowed.
				results = provider.ComisionistaProvider.GetByIdComisionista(transactionManager, _idComisionista);

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
				
		#region GetByIdTablaIdDocumentoIdTabla2IdDocumento2
		/// <summary>
		///	This method wrap the 'ComisionistaProvider.GetByIdTablaIdDocumentoIdTabla2IdDocumento2' method.
		/// </summary> 
		/// <param name="_idTabla"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idTabla2"></param>
		/// <param name="_idDocumento2"></param>
		/// <returns>A <see cref="Comisionista"/> instance.</returns>
		public virtual Comisionista GetByIdTablaIdDocumentoIdTabla2IdDocumento2(System.Int32 _idTabla, System.String _idDocumento, System.Int32? _idTabla2, System.String _idDocumento2)
		{
		
			Comisionista results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A lookup by the four-part document link. _idTabla2 and _idDocumento2 may be
				// null, and they are passed through unchanged.
				results = provider.ComisionistaProvider.GetByIdTablaIdDocumentoIdTabla2IdDocumento2(transactionManager, _idTabla, _idDocumento, _idTabla2, _idDocumento2);

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
				
		#endregion		
		
		#region IEntityServiceModel Implementation

		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The new instance comes from AppService and is not stored until SaveEntity or Insert
			// is called.
			return AppService.Create<Comisionista>();
		}
		
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a Comisionista, and the cast runs
			// before any transaction is opened.
			this.Save((Comisionista)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Comisionista)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Discards pending changes through AppService and does not touch the data source.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts an Int64 key directly. Otherwise it parses the key's text, so "42" finds id 42,
		/// while "abc", or a value that overflows Int64, returns null instead of throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if(key == null)
			{
				return null;
			}
			else if(key is System.Int64)
			{
				return GetByIdComisionista((System.Int64)key);
			}
			else
			{
				System.Int64 _idComisionista;
				if(System.Int64.TryParse(key.ToString(), out _idComisionista))
				{
					return GetByIdComisionista(_idComisionista);
				}
				else
				{
					return null;
				}
			}
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause goes into the filter unchanged as a filter expression, so it must
			// already be valid for the provider. A null orderBy leaves the order to the provider.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);	
		}

		public System.Type GetEntityType()
		{
			return typeof(Comisionista);
		}
    
		#endregion
		
		#region GetAll and Find Methods
        
		/// <summary>
		///	Gets all <see cref="Comisionista"/> rows from the datasource.
		/// </summary>
		/// <returns>
		/// Returns a <see cref="TList{Comisionista}"/> instance.
		/// </returns>
		public override TList<Comisionista> GetAll()
		{
		
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				results = provider.ComisionistaProvider.GetAll(transactionManager);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		public virtual TList<Comisionista> Find(string whereClause)
		{
			// Search returns the TList from Find, so this cast holds. A swallowed error yields
			// null, not an empty list.
			return (TList<Comisionista>) Search(whereClause, null);
		}
		
		public virtual TList<Comisionista> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		public virtual TList<Comisionista> Find(IFilterParameterCollection parameters, string orderBy)
		{
		
			TList<Comisionista> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = provider.ComisionistaProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}

			return results;
		}
        #endregion
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Comisionista"/> instance into the datasource and notifies the sync service.
		/// </summary>
		/// <returns>True if operation is successful otherwise, false.</returns>
		public override bool Insert(Comisionista entity)
		{
		
			bool results = false;
            
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
				results = provider.ComisionistaProvider.Insert(transactionManager, entity);
				// The sync call runs inside the transaction and before the commit. If it throws,
				// the catch rolls the insert back, so the stored row and the sync notice stay
				// consistent. A null service skips the notice, and the insert still commits.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Insert");
			
				// The commit only takes effect when this method opened the transaction itself
				// (isLocalTransaction). Inside an outer transaction the caller owns the commit,
				// and a later rollback there also undoes this insert.
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				// The rollback runs for every failure, including one thrown by the sync service
				// after the row was written.
				HandleTransactionRollback(transactionManager);
				
				// HandleException decides under the layer policy whether to rethrow. When it does
				// not, the error is swallowed and the method returns false, so false can mean
				// either "not inserted" or "failed and absorbed".
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		
			return results;
		}
		
		/// <summary>
		///	Inserts a list of <see cref="Comisionista"/> instances into the datasource and notifies the sync service.
		/// </summary>
		/// <returns>The inserted collection.</returns>
		public virtual TList<Comisionista> Insert(TList<Comisionista> entityCollection)
		{
		
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// The entities are copied into a plain list before the provider call. This fixes
				// the set reported to sync as the instances present on entry, whatever the
				// provider does to the collection's membership. An empty collection still reaches
				// the provider and sends sync an empty list.
				List<EntityBase> onCascadeSyncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					onCascadeSyncEntities.Add(entity);
				}
				provider.ComisionistaProvider.Insert(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(onCascadeSyncEntities, "Insert");
			
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is always returned, even when the error was swallowed.
			// Success cannot be inferred from the return value.
			return entityCollection;
		}
		#endregion
				
		#region Update Methods
			
		/// <summary>
		///	Updates an existing <see cref="Comisionista"/> instance in the datasource and notifies the sync service.
		/// </summary>
		/// <returns>True if operation is successful otherwise, false.</returns>
		public override bool Update(Comisionista entity)
		{
		
			bool results = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
				results = provider.ComisionistaProvider.Update(transactionManager, entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				 
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		///	Updates a list of <see cref="Comisionista"/> instances in the datasource and notifies the sync service.
		/// </summary>
		/// <returns>The updated collection.</returns>
		public virtual TList<Comisionista> Update(TList<Comisionista> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// This is a snapshot taken before the update, for the same reason as in the
				// collection insert.
				List<EntityBase> onCascadeSyncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					onCascadeSyncEntities.Add(entity);
				}
				provider.ComisionistaProvider.Update(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(onCascadeSyncEntities, "Update");
				 
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///	Inserts or updates a <see cref="Comisionista"/> instance in the datasource and notifies the sync service.
		/// </summary>
		/// <returns>The saved entity.</returns>
		public override Comisionista Save(Comisionista entity)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
				// The provider decides between insert and update.
				provider.ComisionistaProvider.Save(transactionManager, entity);
				ISyncService syncService1 = AltrixApp.Services.Get<ISyncService>();
				// Sync is always told "Update" here, whether the provider inserted or updated the
				// row, so a sync handler cannot tell the two apart from this call.
				syncService1?.Sync(entity, "Update");
			
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		
			// The passed entity is returned unchanged in identity, even when a swallowed error
			// means nothing was saved.
			return entity;
		}
		
		/// <summary>
		///	Inserts or updates a list of <see cref="Comisionista"/> instances in the datasource and notifies the sync service.
		/// </summary>
		/// <returns>The saved collection.</returns>
		public virtual TList<Comisionista> Save(TList<Comisionista> entityCollection)
		{
		
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				List<EntityBase> onCascadeSyncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					onCascadeSyncEntities.Add(entity);
				}
				provider.ComisionistaProvider.Save(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole collection is reported as "Update", including entities the provider
				// inserted.
				syncService?.Sync(onCascadeSyncEntities, "Update");
				
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="Comisionista"/> instance from the datasource and notifies the sync service.
		/// </summary>
		/// <returns>True if operation is successful otherwise, false.</returns>
		public override bool Delete(Comisionista entity)
		{
		
			bool results = false;
            
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
				results = provider.ComisionistaProvider.Delete(transactionManager, entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");
				 
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		/// <summary>
		/// Deletes a list of <see cref="Comisionista"/> instances from the datasource and notifies the sync service.
		/// </summary>
		/// <returns>The deleted collection.</returns>
		public virtual TList<Comisionista> Delete(TList<Comisionista> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// The snapshot is taken before the provider runs, so sync still receives every
				// entity passed in, including those the delete removed.
				List<EntityBase> onCascadeSyncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					onCascadeSyncEntities.Add(entity);
				}
				provider.ComisionistaProvider.Delete(transactionManager, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(onCascadeSyncEntities, "Delete");
				 
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// Deletes a <see cref="Comisionista"/> instance from the datasource by ComisionistaKey.
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public bool Delete(ComisionistaKey key)
		{
			// A null key throws before the delete starts.
			return Delete(key.IdComisionista);
		}

		/// <summary>
		/// 	Deletes a <see cref="Comisionista"/> instance from the datasource by IdComisionista.
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public virtual bool Delete(System.Int64 _idComisionista)
		{
			bool results = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// Deleting by id sends no sync notice. Only the entity overloads notify the sync
				// service.
				results = provider.ComisionistaProvider.Delete(transactionManager, _idComisionista);
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		#endregion
		
		#region DeepLoad Methods
		
		
		#region DeepLoadByIdTablaIdDocumento
		/// <summary>
		/// Gets the <see cref="Comisionista"/> records from the datasource by IdTabla,IdDocumento.
		/// </summary>
		/// <remarks>
		/// 	Load all Complex Child and Reference Hierachy.
		/// </remarks>
        /// <returns>Returns a Typed <see cref="TList{Comisionista}"/> instance.</returns>
		public virtual TList<Comisionista> DeepLoadByIdTablaIdDocumento(System.Int32 _idTabla, System.String _idDocumento, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // DeepLoad runs only when the lookup returned a list. A swallowed lookup error
		    // therefore returns null without trying to load children.
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<Comisionista> results = this.GetByIdTablaIdDocumento(_idTabla, _idDocumento);
			if ( results != null ) this.DeepLoad(results, deep, deepLoadType, childTypes);
			return results;
		}
		#endregion
		
		#region DeepLoadByIdComisionista
		/// <summary>
		/// Gets the <see cref="Comisionista"/> records from the datasource by IdComisionista.
		/// </summary>
		/// <remarks>
		/// 	Load all Complex Child and Reference Hierachy.
		/// </remarks>
		public virtual Comisionista DeepLoadByIdComisionista(System.Int64 _idComisionista, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing id returns null and skips the deep load.
			Comisionista results = this.GetByIdComisionista(_idComisionista);
			if (results != null) this.DeepLoad(results, deep, deepLoadType, childTypes);
			return results;
		}
		#endregion
		
		#region DeepLoadByIdTablaIdDocumentoIdTabla2IdDocumento2
		/// <summary>
		/// Gets the <see cref="Comisionista"/> records from the datasource by IdTabla,IdDocumento,IdTabla2,IdDocumento2.
		/// </summary>
		/// <remarks>
		/// 	Load all Complex Child and Reference Hierachy.
		/// </remarks>
		public virtual Comisionista DeepLoadByIdTablaIdDocumentoIdTabla2IdDocumento2(System.Int32 _idTabla, System.String _idDocumento, System.Int32? _idTabla2, System.String _idDocumento2, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
			Comisionista results = this.GetByIdTablaIdDocumentoIdTabla2IdDocumento2(_idTabla, _idDocumento, _idTabla2, _idDocumento2);
			if (results != null) this.DeepLoad(results, deep, deepLoadType, childTypes);
			return results;
		}
		#endregion
		
		
		#region DeepLoad By Entity(s)
		
		/// <summary>
		/// Deep Loads the <see cref="Comisionista"/> instance.
		/// </summary>
		public virtual void DeepLoad(Comisionista entity)
		{
			// Shallow load of the direct children only (deep = false), with no type filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comisionista"/> instance.
		/// </summary>
		public virtual void DeepLoad(Comisionista entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comisionista"/> instance based on the Generic Type argument.
		/// </summary>
		/// <param name="entity">Comisionista instance</param>
		/// <param name="deep">Whether we want to walk the graph while deep loading or not.</param>
		/// <param name="deepLoadType">The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration to use.</param>
		/// <param name="childTypes">List of Generic Type Argument to include or exclude from Deep Loading.</param>
		public virtual void DeepLoad(Comisionista entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;


			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Deep loading is read-only, so no commit follows. On error, an ambient
				// transaction is rolled back.
				provider.ComisionistaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comisionista"/> collection.
		/// </summary>
		public virtual void DeepLoad(TList<Comisionista> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comisionista"/> collection.
		/// </summary>
		public virtual void DeepLoad(TList<Comisionista> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Comisionista"/> collection based on the Generic Type argument.
		/// </summary>
		/// <param name="entityCollection">Comisionista collection</param>
		/// <param name="deep">Whether we want to walk the graph while deep loading or not.</param>
		/// <param name="deepLoadType">The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration to use.</param>
		/// <param name="childTypes">List of Generic Type Argument to include or exclude from Deep Loading.</param>
		public override void DeepLoad(TList<Comisionista> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;


			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The collection's entities are filled in place. Nothing is returned, and a
				// swallowed error leaves them partly loaded.
				provider.ComisionistaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		}

		#endregion

		#endregion
		
		#region DeepSave Methods
		
		
		
		/// <summary>
		/// Deep Save the entire object graph of the Comisionista object including its children.
		/// </summary>
        /// <returns>true if success false if failure</returns>
		/// <remarks>It also manages transactions for the correct execution.</remarks>
		public override bool DeepSave(Comisionista entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Comisionista object with criteria based of a list of child types to exclude from the graph.
		/// </summary>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of Generic Type Argument to include or exclude from Deep Save.</param>
        /// <returns>true if success false if failure</returns>
		/// <remarks>It also manages transactions for the correct execution.</remarks>
		public override bool DeepSave(Comisionista entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool results = false;
            
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// Deep saves never notify the sync service. Only the plain Insert, Update, Save
				// and Delete overloads do.
				results = provider.ComisionistaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The parent and its children are saved under one transaction and committed
				// together when this method owns it.
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			// False means the provider reported failure or an error was swallowed by the policy.
			return results;
		}		
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Comisionista"/> collection including its children.
		/// </summary>
        /// <returns>true if success false if failure</returns>
		public virtual bool DeepSave(TList<Comisionista> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Comisionista"/> collection with a list of child types to exclude from the graph.
		/// </summary>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of Generic Type Argument to include or exclude from Deep Save.</param>
        /// <returns>true if success false if failure</returns>
        public override bool DeepSave(TList<Comisionista> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool results = false;
            
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// The whole graph of every entity in the collection is written in a single
				// transaction, so one failure rolls back all of them.
				results = provider.ComisionistaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return results;
		}		
		#endregion
	} // class ComisionistaServiceBase
} // namespace
