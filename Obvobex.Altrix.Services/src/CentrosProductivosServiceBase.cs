#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This service base implements data access operators for 'CentrosProductivos' table by implementing 
	/// 	IEntityService and IEntityServiceContainer
	/// </summary>
	/// <remarks>
	///	Table related to this service: 'CentrosProductivos'
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class CentrosProductivosServiceBase
	: ServiceBase<CentrosProductivos, CentrosProductivosKey>, IEntityServiceModel 
	{	
		#region Custom Methods
		
		
		/// <summary>
		/// Builds an unsaved instance from the given values only. IdSysCentroProductivo is not set
		/// here, and nothing is written to the database until the object is passed to Insert or
		/// Save.
		/// </summary>
		public static Obvobex.Altrix.Model.CentrosProductivos CreateCentrosProductivos(string _idCentroProductivo, string _descripcionCentroProductivo, System.Int32 _idTipoCentroProductivo, System.Nullable<System.Int32> _idRegistroServidor, string _idEmpresa, System.Nullable<System.Int32> _idSysCentroProductivoParent)
		{
			Obvobex.Altrix.Model.CentrosProductivos item = new Obvobex.Altrix.Model.CentrosProductivos();
			item.IdCentroProductivo = _idCentroProductivo;
			item.DescripcionCentroProductivo = _descripcionCentroProductivo;
			item.IdTipoCentroProductivo = _idTipoCentroProductivo;
			item.IdRegistroServidor = _idRegistroServidor;
			item.IdEmpresa = _idEmpresa;
			item.IdSysCentroProductivoParent = _idSysCentroProductivoParent;
									
			return item;
		}
				
		/// <summary>
		///    Servicio que devuelve todos los registros de la table 'CentrosProductivos' según el valor del campo IdRegistroServidor.
		/// </summary>
		/// <param name="_idRegistroServidor">Valor del campo IdRegistroServidor</param>
		/// <returns>Devuelve todos los datos de la table.</returns>
		public virtual TList<CentrosProductivos> GetByIdRegistroServidor(System.Nullable<System.Int32> _idRegistroServidor)
		{
			// Stays null if the query throws and the exception policy swallows the error, so
			// callers must handle a null list as well as an empty one.
			TList<CentrosProductivos> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
        		
                // The provider result is copied into a new TList, so the caller gets a separate
                // list.
                list = new TList<CentrosProductivos>(provider.CentrosProductivosProvider.GetByIdRegistroServidor(transactionManager, _idRegistroServidor));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// layerExceptionPolicy decides whether the error is rethrown. When HandleException
				// returns false, execution falls through to the return with the value still unset.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
				
		#region Get By Index Methods		
		
		/// <summary>
		///	Gets a record from the database based on supplied key. 
		///	If no record is found for the specified Key, this method will return null.
		/// </summary>
		/// <param name="key">Key</param>
		/// <returns>Returns a CentrosProductivos</returns>
		public override CentrosProductivos Get(CentrosProductivosKey key)
		{
			// Only IdSysCentroProductivo is read from the key, so this is the same lookup as
			// GetByIdSysCentroProductivo.
			return GetByIdSysCentroProductivo(key.IdSysCentroProductivo);
		}
		
						
		/// <summary>
		///	Gets a record from the database based on supplied criteria. 
		///	If no record is found for the specified key, this method will return null.
		/// </summary>
		/// <returns>Returns a CentrosProductivos object.</returns>
        public virtual CentrosProductivos GetByIdSysCentroProductivo(int _idSysCentroProductivo)
		{
			// Returned as null both when no row matches and when an error is swallowed by the
			// exception policy.
			CentrosProductivos retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                retVal = provider.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retVal;			
		}
		
		#endregion
		
		#region IEntityService methods
		/// <summary>
		/// Gets all CentrosProductivos data.
		/// </summary>
		/// <returns>List of CentrosProductivos</returns>
		public IList Get()
		{
			return GetAll();
		}

		#endregion

        #region IEntityServiceModel methods
        /// <summary>
		/// Creates a CentrosProductivos using default values.
		/// </summary>
		/// <returns>CentrosProductivos</returns>
        public virtual object Add()
        {
            // Creates a default instance through AppService without saving it.
            return AppService.Create<CentrosProductivos>();
        }

        /// <summary>
        /// Saves the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void SaveEntity(object entity)
        {
            // Any object that is not a CentrosProductivos throws InvalidCastException here, before
            // a transaction is opened.
            this.Save((CentrosProductivos)entity);
        }

        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((CentrosProductivos)entity);
        }

        /// <summary>
        /// Cancels the changes in specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Gets an entity by the an ID.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Object with the specified ID.</returns>
        public object GetByPrimaryKey(object key)
        {
            // if the key is null, get out
            if ( key == null ) { return null; }

            // A boxed Int32 is used directly. Any other type goes through ToString and
            // int.TryParse, so the string "42" and the long 42L both find key 42.
            if ( key is Int32 )
            {
                // Gets a CentrosProductivos object.
                return GetByIdSysCentroProductivo((Int32)key);
            }

            int keyAsInt;
            // try to parse the key
            if ( int.TryParse(key.ToString(), out keyAsInt) )
            {
                // Gets a CentrosProductivos object.
                return GetByIdSysCentroProductivo(keyAsInt);
            }

            // Reached for text that does not parse as Int32, such as "4.2", "abc" or a number
            // beyond Int32 range. It returns null, as for a null key.
            return null;
        }

        /// <summary>
        /// Searches the entiy.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>The list of entities.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is placed in FilterExpression exactly as given, without the WHERE
            // keyword.
            SqlFilterParameterCollection parms = new SqlFilterParameterCollection();
            parms.FilterExpression = whereClause;
            // orderBy is passed through unchanged and may be null.
            return Find(parms, orderBy);
        }

        /// <summary>
        /// Gets the type of the entity.
        /// </summary>
        /// <returns>The entity type.</returns>
        public Type GetEntityType()
        {
            return typeof(CentrosProductivos);
        }
        #endregion
		
		#region GetAll Methods
		
		
        /// <summary>
		///	Gets all records from the CentrosProductivos table
		/// </summary>
		/// <returns>Returns a typed collection of CentrosProductivos objects.</returns>
		public override TList<CentrosProductivos> GetAll()
		{
			TList<CentrosProductivos> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.CentrosProductivosProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return list;
		}
			
		#endregion
				
		#region Find Methods
		
		/// <summary>
		/// 	Finds CentrosProductivos rows using supplied Sql WHERE clause filter and Sorts returned records
		/// </summary>
		/// <param name="whereClause">Sql WHERE clause (without the 'WHERE' keyword)</param>
		/// <returns>Returns a typed collection of CentrosProductivos objects.</returns>
		public virtual TList<CentrosProductivos> Find(string whereClause)
		{
			// Search returns the TList produced by Find, so this cast holds. It passes no ORDER
			// BY.
			return ( TList<CentrosProductivos>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Finds CentrosProductivos rows using a SqlFilterParameterCollection and Sorts returned records
		/// </summary>
		/// <param name="parameters">Typed collection of SqlFilterParameter object which contains where condition filters.</param>
		/// <returns>Returns a typed collection of CentrosProductivos objects.</returns>
		public virtual TList<CentrosProductivos> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy asks the provider for no explicit ordering clause.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds CentrosProductivos rows using supplied Sql WHERE clause filter and Sorts returned records
		/// </summary>
		/// <param name="parameters">Typed collection of SqlFilterParameter object which contains where condition filters. This value can be null.</param>
		/// <param name="orderBy">Sql ORDER BY clause (without the 'ORDER BY' keyword). This value can be null.</param>
		/// <returns>Returns a typed collection of CentrosProductivos objects.</returns>		
		public virtual TList<CentrosProductivos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<CentrosProductivos> list = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.CentrosProductivosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return list;
		}


		#endregion		
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a CentrosProductivos object.
		/// </summary>		
		public override bool Insert(CentrosProductivos entity)
		{
			bool returnResult = false;			
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The write and the sync notice run in one transaction opened by the setup call.
				returnResult = provider.CentrosProductivosProvider.Insert(transactionManager, entity);
        		
                // Sync runs after the write and before the commit, so an exception from the sync
                // service rolls back the insert as well. The null-conditional call skips the
                // notice when no ISyncService is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync( entity , nameof(Insert) );

                // The commit is the last step in the try block. Any failure before it reaches the
                // rollback in the catch instead.
                HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports no insert, or when an error was swallowed by the
			// exception policy.
			return returnResult;
		}
		

		/// <summary>
		/// Inserts the given entity collection.
		/// </summary>
		/// <param name="entityCollection">Entity collection</param>
		public virtual TList<CentrosProductivos> Insert(TList<CentrosProductivos> entityCollection)
		{
			bool hasError = false;
			TransactionManager  transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The entities are gathered into a list of EntityBase before the provider call.
				// The sync service receives exactly the items that were passed in.
				var liste = new List<EntityBase>(); foreach (EntityBase entity in (TList<CentrosProductivos>)entityCollection) { liste.Add(entity); }
                provider.CentrosProductivosProvider.Insert(transactionManager, entityCollection);
                
                // A single sync call covers the whole collection. The operation name is the same
                // one used for a single insert.
                AltrixApp.Services.Get<ISyncService>()?.Sync(liste,nameof(Insert));

                HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Always the same collection instance that was passed in, returned even when the
			// exception policy swallowed a failure. It does not signal success.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates the specified entity.
		/// </summary>		
		public override bool Update(CentrosProductivos entity)
		{
			bool returnResult = false;			
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				returnResult = provider.CentrosProductivosProvider.Update(transactionManager, entity);
                
                // As with Insert, this notice is inside the transaction, so a failing sync undoes
                // the update.
                AltrixApp.Services.Get<ISyncService>()?.Sync( entity, nameof(Update));


                HandleTransactionCommit(transactionManager, hasError);					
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
		/// Updates the given entity collection.
		/// </summary>
		/// <param name="entityCollection">Entity collection</param>
		/// <returns>A list of CentrosProductivos objects</returns>
		public virtual TList<CentrosProductivos> Update(TList<CentrosProductivos> entityCollection)
		{
			bool hasError = false;
			TransactionManager   transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// Captured before the provider call so the sync service is given the same items
				// sent for update.
				var liste = new List<EntityBase>(); foreach (EntityBase entity in (TList<CentrosProductivos>)entityCollection) { liste.Add(entity); }
                provider.CentrosProductivosProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(liste,nameof(Update));


                HandleTransactionCommit(transactionManager, hasError);					
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The caller's collection is returned unchanged in identity, whatever the outcome.
			return entityCollection;
		}

		#endregion
		
		#region Save Methods
		/// <summary>
		///	Save method.
		///	This method generates the insert or update Sql statement based on the Entity EntityState.
		/// </summary>		
		public override CentrosProductivos Save(CentrosProductivos entity)
		{
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The provider chooses insert or update from the entity's EntityState.
				provider.CentrosProductivosProvider.Save(transactionManager, entity);

                // The notice is sent under the name of Update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));

                // The commit follows the sync so that both succeed or both are rolled back.
                HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The same instance passed in is returned, whether or not the save succeeded.
			return entity;
		}
		

		
		/// <summary>
		/// Save Method. This method generates the individual insert or update Sql Statements based on the Entity Record State.
		/// </summary>
		/// <param name="entityCollection">Collection of CentrosProductivos</param>
		public virtual TList<CentrosProductivos> Save(TList<CentrosProductivos> entityCollection)
		{
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

				// The EntityBase list is built before the provider saves the collection.
				var liste = new List<EntityBase>(); foreach (EntityBase entity in (TList<CentrosProductivos>)entityCollection) { liste.Add(entity); }
                provider.CentrosProductivosProvider.Save(transactionManager, entityCollection);
                

                AltrixApp.Services.Get<ISyncService>()?.Sync(liste,nameof(Update));

                HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;	
		}
		#endregion
				
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the CentrosProductivos table.
		/// </summary>	
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Delete(CentrosProductivos entity)
		{

			bool returnResult = false;			
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				
				// The sync notice for the deletion is raised only after the provider call returns.
				// A provider exception skips it and rolls back.
				returnResult = provider.CentrosProductivosProvider.Delete(transactionManager, entity);

                // The deleted entity object is still passed to the sync service after its row is
                // removed.
                AltrixApp.Services.Get<ISyncService>()?.Sync( entity, nameof(Delete));

                HandleTransactionCommit(transactionManager, hasError);					
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// False on a swallowed error as well as when nothing was deleted.
			return returnResult;				
		}		
		
		/// <summary>
		/// Deletes the given entity collection.
		/// </summary>
		/// <param name="entityCollection">Entity collection</param>
		/// <returns>A list of CentrosProductivos objects</returns>
		public virtual TList<CentrosProductivos> Delete(TList<CentrosProductivos> entityCollection)
		{
			bool hasError = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

                // Built before the delete so the sync service still receives every entity that was
                // sent for deletion.
                var liste = new List<EntityBase>(); foreach (EntityBase entity in (TList<CentrosProductivos>)entityCollection) { liste.Add(entity); }
                provider.CentrosProductivosProvider.Delete(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(liste, nameof(Delete));

                HandleTransactionCommit(transactionManager, hasError);					
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete By Key Methods
		/// <summary>
		///	Deletes a row from the CentrosProductivos table.
		/// </summary>
		/// <param name="key">KeyObject</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(CentrosProductivosKey key)
		{	
			// Delegates to the id overload, so the key object must not be null.
			return Delete(key.IdSysCentroProductivo);
		}
		
		
		/// <summary>
		/// 	Deletes a row from the CentrosProductivos table.
		/// </summary>	
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idSysCentroProductivo)
		{
			bool returnResult = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);

                // Deletes by id alone; no entity instance is loaded first.
                returnResult = provider.CentrosProductivosProvider.Delete(transactionManager, _idSysCentroProductivo);
				
				HandleTransactionCommit(transactionManager, hasError);					
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// False when no row was removed or when an error was swallowed.
			return returnResult;
		}
		
		#endregion
			
		#region Get By Foreign Key Functions
		
		/// <summary>
		///	get records from the CentrosProductivos table through TraspasoTablasCentroProductivo
		/// </summary>
		public virtual TList<CentrosProductivos> GetByIdTablaFromTraspasoTablasCentroProductivo(System.Int32 _idTabla)
		{
			TList<CentrosProductivos> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns the CentrosProductivos linked to the given _idTabla through
				// TraspasoTablasCentroProductivo.
				list = provider.CentrosProductivosProvider.GetByIdTablaFromTraspasoTablasCentroProductivo(transactionManager, _idTabla);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return list;
		}
		#endregion

        #region DeepLoad Methods
		#region DeepLoadByIdSysCentroProductivo

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the first-level child properties.
		///	</remarks>
		/// <param name="_idSysCentroProductivo"></param>
		/// <param name="deep">Boolean. True or False to Recursively Save all Child Collection based on the <see cref="DeepLoadType"/></param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">CentrosProductivos Type Array To Include or Exclude from Load.</param>
		/// <returns>The Deep Loaded <see cref="CentrosProductivos"/> object.</returns>
		public virtual CentrosProductivos DeepLoadByIdSysCentroProductivo(int _idSysCentroProductivo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isActiveTransaction = ConnectionScope.Current.HasTransaction;

		    // A missing row, or a lookup error swallowed by the exception policy, yields null. In
		    // that case the deep load is skipped rather than run on null.
		    CentrosProductivos entity = GetByIdSysCentroProductivo(_idSysCentroProductivo);
			if (entity == null) { return null; }

			// The entity is loaded in place. The returned object is the same instance.
			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		
		/// <summary>
		/// Deep Load the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified. 
		/// Recursively Loads all <see cref="IEntity"/> all child property collections only N levels deep.
		/// </summary>
		/// <remarks>
		///		This method is itended to be used for Business Logic Layer Many to Many Architecture. 
		///		Do not return entire child collection into the datatable!
		/// </remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to deep load</param>		
        public virtual void DeepLoad(CentrosProductivos entity)
		{
			// The defaults here give a non-recursive load that excludes no child types, because
			// the type list is empty.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.
		/// Recursively Loads all <see cref="IEntity"/> all child property collections only N levels deep.
		/// </summary>
		/// <remarks>
		///		This method is itended to be used for Business Logic Layer Many to Many Architecture. 
		/// </remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to deep load</param>
		/// <param name="deep">Boolean. True or False to Recursively Save all Child Collection based on the <see cref="DeepLoadType"/></param>
        public virtual void DeepLoad(CentrosProductivos entity, bool deep)
		{
			// Same as the overload above, except that recursion follows the caller's flag.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.
		/// Recursively Loads all <see cref="IEntity"/> all child property collections only N levels deep.
		/// </summary>
		/// <remarks>
		///		This method is itended to be used for Business Logic Layer Many to Many Architecture. 
		///		Do not return entire child collection into the datatable!
		/// </remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to deep load</param>
		/// <param name="deep">Boolean. True or False to Recursively Save all Child Collection based on the <see cref="DeepLoadType"/></param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Load</param>
        public virtual void DeepLoad(CentrosProductivos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{				
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the write methods, reads and deep loads do not commit. On failure they
				// roll back and otherwise leave the transaction to the helper.
				provider.CentrosProductivosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load the collection. Methods recursivly call Load on all the properties of each item in the collection TList.
		/// </summary>
		/// <param name="entityCollection">Collection of CentrosProductivos to load</param>
		public virtual void DeepLoad(TList<CentrosProductivos> entityCollection)
		{
			// Non-recursive, with ExcludeChildren and an empty type list, applied to every item in
			// the collection.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the collection. Methods recursivly call Load on all the properties of each item in the collection TList.
		/// </summary>
		/// <param name="entityCollection">Collection of CentrosProductivos to load</param>
		public virtual void DeepLoad(TList<CentrosProductivos> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Load the <see cref="TList{T}"/> collection object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{T}"/> collection object to deep load</param>
		/// <param name="deep">Boolean. True or False to Recursively Save all Child Collection based on the <see cref="DeepLoadType"/></param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">CentrosProductivos Type Array To Include or Exclude from Load</param>		
		public override void DeepLoad(TList<CentrosProductivos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CentrosProductivosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		///	Deep Save ALL IEntity object child collections only N Levels Deep based on the <see cref="DeepSaveType" /> enumeration.
		///</remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to deep save</param>		
		/// <returns>Success Flag</returns>
		public override bool DeepSave(CentrosProductivos entity)
		{
			// ExcludeChildren with no types means no child type is excluded from the deep save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		///		Deep Save ALL IEntity object child collections only N Levels Deep based on the <see cref="DeepSaveType" /> enumeration.
		/// </remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to deep save</param>
		/// <param name="deepSaveType">Enumeration used to dictate how child properties are deep saved</param>
		/// <param name="childTypes">CentrosProductivos Type Array To Include or Exclude From Deep Load</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(CentrosProductivos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				// Children are saved in the same transaction as the parent, so a failure anywhere
				// rolls back the whole graph.
				success = provider.CentrosProductivosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Stays false if an exception was swallowed by the exception policy.
			return success;
		}
			
		/// <summary>
		/// 	Deep Saves the <see cref="TList{T}"/> collection object.
		/// </summary>
		/// <remarks>
		///	Deep Save ALL <see cref="TList{T}"/> collection objects child property collections only N Levels Deep based on the <see cref="DeepSaveType" /> enumeration.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList{T}"/> collection object to deep save</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<CentrosProductivos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Saves the <see cref="TList{T}"/> collection object.
		/// </summary>
		/// <remarks>
		///		Deep Save <see cref="TList{T}"/> object collection child collections only N Levels Deep based on the <see cref="DeepSaveType" /> enumeration.
		///	</remarks>
		/// <param name="entityCollection">The <see cref="TList{T}"/> collection to deep save</param>
		/// <param name="deepSaveType">Enumeration used to dictate how child <see cref="IEntity"/> properties are deep saved</param>
		/// <param name="childTypes">CentrosProductivos Type Array To Include or Exclude From Deep Load</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<CentrosProductivos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out provider);
				// The whole collection and its children are saved in one transaction and committed
				// together.
				success = provider.CentrosProductivosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasError);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return success;
		}

		#endregion
	} // end class
} // end namespace
