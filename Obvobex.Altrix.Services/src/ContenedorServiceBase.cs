/*
 * Routes all reads and writes of Contenedor rows through one service. Each method first gets a
 * transaction manager and provider from HandleTransactionAndProviderSetup and then makes a single
 * provider call. On any exception it requests a rollback and rethrows only when
 * DomainUtil.HandleException with layerExceptionPolicy returns true; otherwise it returns its
 * default (null, false or the input list). Writes also notify an ISyncService when one is found
 * and commit last, so a sync exception ends in rollback. The IEntityServiceModel members let
 * callers that hold only object values use the typed methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Service Basic Business Component  for table Contenedor.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class ContenedorServiceBase : ServiceBase<Contenedor, ContenedorKey>, IEntityServiceModel
	{
	
		/// <summary>
		/// 	Initializes a new instance of the ContenedorServiceBase class.
		/// </summary>
		public ContenedorServiceBase() : base()
		{		
		}
		
		/// <summary>
		///  Create a New Contenedor with all the basic required fields.
		/// </summary>
		public static Contenedor CreateContenedor(long _idSysContenedor, string _codigoContainer, string _codigoPrecintoContainer, System.Nullable<decimal> _capacidad, bool _descargado, bool _despachado, string _idUnidadBase, long _idSysImportacion, string _tipoContenedor)
		{
			// Only assigns the nine given values to a fresh entity. Nothing reaches the database
			// here, so a caller still has to pass the result to Insert or Save to persist it.
			Contenedor newContenedor = new Contenedor();
			
			newContenedor.IdSysContenedor = _idSysContenedor;
			
			newContenedor.CodigoContainer = _codigoContainer;
			
			newContenedor.CodigoPrecintoContainer = _codigoPrecintoContainer;
			
			newContenedor.Capacidad = _capacidad;
			
			newContenedor.Descargado = _descargado;
			
			newContenedor.Despachado = _despachado;
			
			newContenedor.IdUnidadBase = _idUnidadBase;
			
			newContenedor.IdSysImportacion = _idSysImportacion;
			
			newContenedor.TipoContenedor = _tipoContenedor;
			
			return newContenedor;
		}



		#region Select By Index Functions

		/// <summary>
		/// 	Gets Contenedor objects from the datasource by IdSysImportacion index.
		/// </summary>
		/// <param name="_idSysImportacion"></param>
		/// <returns>TList&lt;Contenedor&gt;</returns> 
		public virtual TList<Contenedor> GetByIdSysImportacion(System.Int64 _idSysImportacion)
		{
			// Stays null if the provider call throws and the policy swallows the exception, so
			// callers must handle a null list as well as an empty one.
			TList<Contenedor> tmpEntityList = null;
						
			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    // The null argument tells the base class to do the transaction and provider setup
			    // itself. currentProvider is only usable after this call returns.
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
		    
				// The provider result is wrapped in a new TList here. GetByCodigoContainer instead
				// returns the provider's list as it is.
				tmpEntityList = new TList<Contenedor>(currentProvider.ContenedorProvider.GetByIdSysImportacion(transactionManager, _idSysImportacion));
				
			}
			catch(Exception ex)
			{
				// Rollback is requested before the policy decides whether to rethrow, so it
				// happens in both outcomes.
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					// A bare throw keeps the original stack trace. When the policy returns false,
					// execution falls through and the method returns the still-null list.
					throw;
				}
			}
			return tmpEntityList;
		}
		
		/// <summary>
		/// 	Gets Contenedor objects from the datasource by IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>TList&lt;Contenedor&gt;</returns> 
		public virtual TList<Contenedor> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Same setup, rollback and policy steps as GetByIdSysImportacion, keyed on the unit
			// code string instead of the import id.
			TList<Contenedor> tmpEntityList = null;
						
			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
		    
				// A null or unmatched code is passed straight to the provider; no check is made
				// here before the query.
				tmpEntityList = new TList<Contenedor>(currentProvider.ContenedorProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			return tmpEntityList;
		}
		
		/// <summary>
        /// GetByIdSysContenedor
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Contenedor Get(ContenedorKey key)
		{
			// Delegates to the single-column lookup using the key's only field. A null key throws
			// NullReferenceException before any transaction setup, since this line has no try
			// block.
			return GetByIdSysContenedor(key.IdSysContenedor);
		}


		/// <summary>
		/// 	Gets Contenedor objects from the datasource by CodigoContainer index.
		/// </summary>
		/// <param name="_codigoContainer"></param>
		/// <returns>TList&lt;Contenedor&gt;</returns> 
		public virtual TList<Contenedor> GetByCodigoContainer(System.String _codigoContainer)
		{
			TList<Contenedor> tmpEntityList = null;
						
			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
		    
				// Returned without wrapping. Because this index lookup yields a list, several
				// containers may share the same code.
				tmpEntityList = currentProvider.ContenedorProvider.GetByCodigoContainer(transactionManager, _codigoContainer);
				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			return tmpEntityList;
		}
		
		/// <summary>
		/// 	Gets Contenedor objects from the datasource by IdSysContenedor index.
		/// </summary>
		/// <param name="_idSysContenedor"></param>
		/// <returns>Contenedor</returns> 
		public virtual Contenedor GetByIdSysContenedor(System.Int64 _idSysContenedor)
		{
			// Stays null if the provider returns no entity, or if an exception is swallowed before
			// the assignment.
			Contenedor tmpEntity = null;
						
			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
		    
				tmpEntity = currentProvider.ContenedorProvider.GetByIdSysContenedor(transactionManager, _idSysContenedor);
				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			return tmpEntity;
		}
		
	    
	    /// <summary>
		/// 	Gets Contenedor objects from the datasource by CodigoContainer and CodigoPrecintoContainer indexes.
		/// </summary>
		/// <param name="_codigoContainer"></param>
		/// <param name="_codigoPrecintoContainer"></param>
		/// <returns>Contenedor</returns> 
		public virtual Contenedor GetByCodigoContainerCodigoPrecintoContainer(System.String _codigoContainer, System.String _codigoPrecintoContainer)
		{
			Contenedor tmpEntity = null;
						
			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
		    
				// Matches the container code and the seal code together and returns a single
				// entity rather than a list.
				tmpEntity = currentProvider.ContenedorProvider.GetByCodigoContainerCodigoPrecintoContainer(transactionManager, _codigoContainer, _codigoPrecintoContainer);
				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}
			return tmpEntity;
		}
		
		#endregion
		
		/// <summary>
        /// Gets all rows.
		/// </summary>
        public System.Collections.IList Get()
		{
			// Returns the same list GetAll builds, typed as the non-generic IList; it is null when
			// GetAll swallowed an exception.
			return GetAll();
		}

		#region IEntityServiceModel Members

		/// <summary>
		/// Add
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creation goes through AppService instead of a constructor, unlike CreateContenedor,
			// which builds the entity with new.
			return AppService.Create<Contenedor>();
		}

        /// <summary>
        /// Save
        /// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any non-null object that is not a
			// Contenedor. The entity returned by Save is discarded.
			Save((Contenedor)entity);
		}
		
		/// <summary>
		/// Delete
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; the boolean comes from the typed Delete and is false
			// after a swallowed failure.
			return Delete((Contenedor)entity);
		}

		/// <summary>
		/// Cancel
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Hands the object to AppService unchanged, with no type check or cast, unlike
			// SaveEntity and DeleteEntity.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// GetByPrimaryKey
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>If no row is found, return a null reference</remarks>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// Trace: null returns null at once. A boxed long 42 goes straight to the lookup. A
			// boxed int 42 or the string "42" fails the Int64 test but parses through ToString to
			// 42. The string "abc" fails to parse and returns null without touching the database.
			if ( key == null )
			{
				return null;
			}
			
			if ( key is System.Int64 )
			{
				return GetByIdSysContenedor((System.Int64) key);
			}
			System.Int64 customKey;
			if(Int64.TryParse(key.ToString(), out customKey))
			{
				return GetByIdSysContenedor(customKey);
			}
			return null;
		}
		
		/// <summary>
		/// Search
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause becomes the raw filter expression, so it must be valid SQL against
			// the Contenedor table. orderBy is passed through unchanged.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// GetEntityType
		/// </summary>
		/// <returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(Contenedor);
		}
		
		#endregion IEntityServiceModel Members
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All Contenedor objects.
		/// </summary>
		/// <returns>TList&lt;Contenedor&gt;</returns>
		public override TList<Contenedor> GetAll()
		{
			// Loads every row in one provider call; the list stays null if that call throws and
			// the policy swallows it.
			TList<Contenedor> tmpEntityList = null;

			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);

				tmpEntityList = currentProvider.ContenedorProvider.GetAll(transactionManager);
				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return tmpEntityList;
		}

		#endregion

		#region Find Methods

		/// <summary>
		///  Search by the parameters and returns TList of type Contenedor
		/// </summary>
		/// <param name="whereClause">SQL Where clause</param>
		/// <returns>TList&lt;Contenedor&gt;</returns>
		public virtual TList<Contenedor> Find(string whereClause)
		{
			// Routes through Search so the string becomes a filter expression. The as cast turns
			// the IList back into a TList and yields null when Find returned null after a
			// swallowed exception.
			return ((IEntityServiceModel)this).Search(whereClause, null) as TList<Contenedor>;
		}
		
		/// <summary>
		///  Search by the parameters and returns TList of type Contenedor
		/// </summary>
		/// <param name="parameters">The Parameter collection.</param>
		/// <returns>TList&lt;Contenedor&gt;</returns>
		public virtual TList<Contenedor> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///  Search by the parameters and returns TList of type Contenedor
		/// </summary>
		/// <param name="parameters">The Parameter collection.</param>
		/// <param name="orderBy">Sort clause (not SQL injection compliant)</param>
		/// <returns>TList&lt;Contenedor&gt;</returns>
		public virtual TList<Contenedor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Contenedor> tmpEntityList = null;

			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);

				// The filter collection and orderBy reach the provider exactly as given.
				tmpEntityList = currentProvider.ContenedorProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
			}

			return tmpEntityList;
		}

		#endregion

		#region Delete Methods

        /// <summary>
		///		Inserts a row into the DataSource.
		/// </summary> 
        /// <param name="entity">The entity to insert.</param>
		/// <returns>Returns a true value if the row is successfully inserted in the DataSource.</returns>
		public override bool Insert(Contenedor entity)
		{
			// If a step after the provider insert throws and is swallowed, the provider's result
			// already stored here is what gets returned. A failure in setup or in the insert
			// itself leaves it false.
			bool returnValue = false;
			bool isConsistent = false;
			
			TransactionManager transactionManager = null;
				
		
			try
			{
                SqlNetTiersProvider currentProvider;
                // This overload also outputs isConsistent, which is passed unchanged to
                // HandleTransactionCommit at the end of the try block.
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				returnValue = currentProvider.ContenedorProvider.Insert(transactionManager, entity);
                // Sync runs inside the try and before the commit, so an exception from it leads to
                // the rollback below. When the service lookup yields null, the null-conditional
                // call skips syncing.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // Commit is the last step, so it is reached only after both the insert and the
                // sync finished without throwing.
                HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return returnValue;
		}
		
		/// <summary>
		///		Inserts an entity collection
		/// </summary> 
		/// <param name="entityCollection"> The entity list to insert.</param>
		/// <returns>Returns the entity list.</returns>
		public virtual TList<Contenedor> Insert(TList<Contenedor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
			        SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 

                // Copies the entities into a List<EntityBase>, the form Sync receives here. The
                // provider still gets the original TList.
                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                    l.Add(e);

                // The provider's return value is ignored. The method always hands back the same
                // collection instance, including after a swallowed failure.
                currentProvider.ContenedorProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l,"Insert");
                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return entityCollection;
		}
		/// <summary>
		///		Updates an existing row in the datasource.
		/// </summary> 
		/// <param name="entity">The entity to update.</param>
		/// <returns>Returns a true value if the row is successfully updated in the DataSource.</returns>
		public override bool Update(Contenedor entity)
		{
			bool returnValue = false;
			bool isConsistent = false;
			
			TransactionManager transactionManager = null;
				
			try
			{
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				// Follows the same order as Insert: provider update, sync with the "Update" label,
				// then commit.
				returnValue = currentProvider.ContenedorProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Update");
                HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
					
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return returnValue;
		}
		
		/// <summary>
		///		Updates an Entity collection
		/// </summary> 
		/// <param name="entityCollection"> The entity list to update.</param>
		/// <returns>Returns the entity list.</returns>
		public virtual TList<Contenedor> Update(TList<Contenedor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 

                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                    l.Add(e);

                // Updates the whole collection in one provider call inside a single transaction,
                // then syncs the copied list before committing.
                currentProvider.ContenedorProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l,"Update");
                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return entityCollection;
		}
        			
		/// <summary>
		///		This methods performs an intelligent save of the Contenedor entity; Do not call Save on a child list, 
		///     instead, use the Save method on the entity containing the list. For example, to save Order.OrderDetailCollection,
		///     you would call OrderService.Save(Order).  This method allows you to batch changes made to a business object before
		///     issuing the actual INSERT, UPDATE, or DELETE to the underlying database.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns>Returns the saved entity.</returns>
		public override Contenedor Save(Contenedor entity)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				// The provider decides how each change is written. The sync label is "Update"
				// whatever the provider did, and the collection Save below does the same.
				currentProvider.ContenedorProvider.Save(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Update");
                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			// Returns the instance that was passed in, on success and after a swallowed failure
			// alike.
			return entity;
		}
		
		/// <summary>
		///		This methods performs an intelligent save of a collection of Contenedor entity; This method need not be called 
		///     for entity modified through a Container Class unless autosave option was turned off. This method allows you to batch changes 
		///     made to a business object before   issuing the actual INSERT, UPDATE, or DELETE to the underlying database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Contenedor&gt;"/> instance to perform a save on.</param>
		/// <returns>Returns the entity list.</returns>
		public virtual TList<Contenedor> Save(TList<Contenedor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
			        SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 

                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                    l.Add(e);

                // Saves the whole collection in one provider call. The copied list is then synced
                // as "Update" before the single commit.
                currentProvider.ContenedorProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l,"Update");
                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return entityCollection;
		}
				
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary> 
		/// <param name="entity">The entity to delete.</param>
		/// <returns>Returns a true value if the row identified by the Key value is successfully deleted in the DataSource.</returns>
		public override bool Delete(Contenedor entity)
		{
			bool returnValue = false;
			bool isConsistent = false;
			
			TransactionManager transactionManager = null;
				
		
			try
			{
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				// The stored result is returned even if the sync or commit after it throws and the
				// policy swallows the exception.
				returnValue = currentProvider.ContenedorProvider.Delete(transactionManager, entity);
                // The label "Delete" is sent with the entity itself, which at this point has
                // already gone through the provider's delete.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Delete");
                HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return returnValue;
		}
		/// <summary>
		///		Deletes a list of Contenedor entity.
		/// </summary> 
		/// <param name="entityCollection">The entity list to delete.</param>
		/// <returns>Returns the entity list.</returns>
		public virtual TList<Contenedor> Delete(TList<Contenedor> entityCollection)
		{			
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 

                List<EntityBase> l = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                    l.Add(e);

                // Deletes the whole collection in one provider call. The copied list is synced as
                // "Delete" before the commit.
                currentProvider.ContenedorProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(l,"Delete");
                this.HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return entityCollection;
		}
		/// <summary>
		/// Delete
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a true value if the row identified by the Key value is successfully deleted in the DataSource.</returns>
		public bool Delete(ContenedorKey key)
		{
			// A null key throws NullReferenceException here, before any transaction setup, because
			// the field is read outside a try block.
			return Delete(key.IdSysContenedor);
		}

        /// <summary>
		///		Deletes a row from the DataSource.
		/// </summary> 
        /// <param name="_idSysContenedor"></param>
		/// <returns>Returns a true value if the row identified by the Key value is successfully deleted in the DataSource.</returns>
		public virtual bool Delete(System.Int64 _idSysContenedor)
		{
			bool returnValue = false;
			bool isConsistent = false;
			
			TransactionManager transactionManager = null;
				
			try
			{
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				// This path makes no ISyncService call. Only the key-based provider delete runs
				// before the commit.
				returnValue = currentProvider.ContenedorProvider.Delete(transactionManager, _idSysContenedor);
                HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
		
		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
			return returnValue;
		}

		#endregion Delete Methods
		
		#region DeepLoad By Key Methods
				
			    /// <summary>
			    /// 	Gets Contenedor objects from the datasource by CodigoContainer index.
			    /// </summary>
			    /// <param name="_codigoContainer"></param>
			    /// <param name="deep">A flag to indicate if we should perform a deepload.</param>
				/// <param name="deepLoadType">Type of the deep load.</param>
				/// <param name="childTypes">Type of the child properties to load</param>
			    /// <returns>TList&lt;Contenedor&gt;</returns>
	    		public virtual TList<Contenedor> DeepLoadByCodigoContainer(System.String _codigoContainer, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		    	{	
					bool hasTransaction = ConnectionScope.Current.HasTransaction;
					
					// Reuses GetByCodigoContainer, so the lookup and the deep load each do their
					// own setup call. A null list from a swallowed lookup failure skips the deep
					// load, and null is returned.
					TList<Contenedor> _tmpEntity = GetByCodigoContainer(_codigoContainer);

					if (_tmpEntity != null)
						this.DeepLoad(_tmpEntity, deep, deepLoadType, childTypes);

					return _tmpEntity;
				}
			
				/// <summary>
			    /// 	Gets Contenedor objects from the datasource by IdSysContenedor index.
			    /// </summary>
			    /// <param name="_idSysContenedor"></param>
			    /// <param name="deep">A flag to indicate if we should perform a deepload.</param>
				/// <param name="deepLoadType">Type of the deep load.</param>
				/// <param name="childTypes">Type of the child properties to load</param>
			    /// <returns>Contenedor</returns>
	    		public virtual Contenedor DeepLoadByIdSysContenedor(System.Int64 _idSysContenedor, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		    	{	
					bool hasTransaction = ConnectionScope.Current.HasTransaction;
					
					// Same two-step flow keyed on the primary key. A missing row or a swallowed
					// failure returns null without any deep load.
					Contenedor _tmpEntity = GetByIdSysContenedor(_idSysContenedor);

					if (_tmpEntity != null)
						this.DeepLoad(_tmpEntity, deep, deepLoadType, childTypes);

					return _tmpEntity;
				}
			
				/// <summary>
			    /// 	Gets Contenedor objects from the datasource by CodigoContainer and CodigoPrecintoContainer indexes.
			    /// </summary>
			    /// <param name="_codigoContainer"></param>
			    /// <param name="_codigoPrecintoContainer"></param>
			    /// <param name="deep">A flag to indicate if we should perform a deepload.</param>
				/// <param name="deepLoadType">Type of the deep load.</param>
				/// <param name="childTypes">Type of the child properties to load</param>
			    /// <returns>Contenedor</returns>
	    		public virtual Contenedor DeepLoadByCodigoContainerCodigoPrecintoContainer(System.String _codigoContainer, System.String _codigoPrecintoContainer, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		    	{	
					bool hasTransaction = ConnectionScope.Current.HasTransaction;
					
					// Looks up by both codes first; the deep load runs only when a single entity
					// came back.
					Contenedor _tmpEntity = GetByCodigoContainerCodigoPrecintoContainer(_codigoContainer, _codigoPrecintoContainer);

					if (_tmpEntity != null)
						this.DeepLoad(_tmpEntity, deep, deepLoadType, childTypes);

					return _tmpEntity;
				}
			
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Contenedor"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Contenedor"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Contenedor entity)
		{
			// Defaults: deep is false, children are included, and no child types are named, i.e.
			// the empty type array.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Contenedor"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Contenedor"/> instance</param>
		/// <param name="deep">Boolean. True if a deep load is desired.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Contenedor entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Contenedor"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="Contenedor"/> instance</param>
		/// <param name="deep">Boolean. True if a deep load is desired.</param>
		/// <param name="deepLoadType">Specifies how child property properties need to be handled.</param>
		/// <param name="childTypes">Type[] items indicating which child properties to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Contenedor entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
				// Fills the given entity in place and returns nothing. A swallowed failure
				// therefore gives the caller no signal that loading stopped.
				currentProvider.ContenedorProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
					
		        if(Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;Contenedor&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Contenedor&gt;"/> instance</param>
		public virtual void DeepLoad(TList<Contenedor> entityCollection)
		{
			// Same defaults as the single-entity overload: deep is false, children are included,
			// and no child types are named.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;Contenedor&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Contenedor&gt;"/> instance</param>
		/// <param name="deep">Boolean. True if we wish to perform a deep load.</param>
		public virtual void DeepLoad(TList<Contenedor> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;Contenedor&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Contenedor&gt;"/> instance</param>
		/// <param name="deep">Boolean. True if we wish to perform a deep load.</param>
		/// <param name="deepLoadType">Specifies how child property properties need to be handled.</param>
		/// <param name="childTypes">Type[] items indicating which child properties to load.</param>	
		public override void DeepLoad(TList<Contenedor> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out currentProvider);
				// Loads related data for every entity in the collection in one provider call; a
				// swallowed failure is silent here too.
				currentProvider.ContenedorProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}			
			}
		}
		#endregion
		#region DeepSave Methods
		
		#region DeepSave
		/// <summary>
		/// Deep Save the <see cref="ContenedorService"/> All immediate children nodes are saved as well with methods supplied from ChildEntityTypes
		/// </summary>
		/// <remarks>
		/// The appropriate Save method of all immediate children nodes is called as well.
		/// </remarks>
		/// <param name="entity"><see cref="Contenedor"/> instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Contenedor entity)
		{
			// Defaults to including children with no child types named.
			return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="ContenedorService"/> All immediate children nodes are saved as well with methods supplied from ChildEntityTypes
		/// </summary>
		/// <remarks>
		/// The appropriate Save method of all immediate children nodes is called as well.
		/// </remarks>
		/// <param name="entity"><see cref="Contenedor"/> instance</param>
		/// <param name="deepSaveType">Specifies how child properties are handled.</param>
		/// <param name="childTypes">Type[] items indicating which child properties to save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Contenedor entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{									 
			bool isConsistent = false;
			TransactionManager transactionManager = null;				
			SqlNetTiersProvider currentProvider;
			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				// The provider's boolean is captured before the commit and returned only after the
				// commit completes. No ISyncService call is made on this path.
				bool returnValue = currentProvider.ContenedorProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, isConsistent);
				return returnValue;
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
                // Reached only when the policy swallows the exception. A false result can
                // therefore mean either the provider reported failure or a step threw.
                return false;
			}			
		}
		#endregion	
		
		#region DeepSaveTList<Contenedor>
		/// <summary>
		/// Deep Save the <see cref="ContenedorService"/> All immediate children nodes are saved as well with methods supplied from ChildEntityTypes
		/// </summary>
		/// <remarks>
		/// The appropriate Save method of all immediate children nodes is called as well.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Contenedor"/> instance</param>
		public virtual bool DeepSave(TList<Contenedor> entityCollection)
		{
			return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="ContenedorService"/> All immediate children nodes are saved as well with methods supplied from ChildEntityTypes
		/// </summary>
		/// <remarks>
		/// The appropriate Save method of all immediate children nodes is called as well.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Contenedor"/> instance</param>
		/// <param name="deepSaveType">Specifies how child properties are handled.</param>
		/// <param name="childTypes">Type[] items indicating which child properties to save.</param>
		public override bool DeepSave(TList<Contenedor> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;				
			SqlNetTiersProvider currentProvider;

			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(null, out isConsistent, out currentProvider); 
				// Saves the collection and its children in one provider call, then commits. The
				// result reflects the provider's answer for the whole list.
				bool returnValue = currentProvider.ContenedorProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, isConsistent);
				return returnValue;
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

		        if( Obvobex.Altrix.Services.DomainUtil.HandleException(ex, layerExceptionPolicy ) )
				{
					throw;
				}
                // As with the single-entity DeepSave, false here also covers a swallowed
                // exception, and the rollback has already been requested.
                return false;
			}			
		}
		#endregion	
											
		#endregion
	} // end class
} // end namespace
