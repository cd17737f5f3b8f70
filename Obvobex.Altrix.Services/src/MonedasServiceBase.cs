using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Business class' or Process component for DbTable 'Monedas'.
	/// Its purpose is to encapsulate all the business logic related to this entity
	/// using Object Oriented Analysis and Design (OOAD) methodology.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class MonedasServiceBase : ServiceBase<Monedas, MonedasKey>, IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="MonedasServiceBase"/> instance.
		///</summary>
		public MonedasServiceBase()
		{
		}
		

		
		///<summary>
		/// Creates a new Monedas object.
		///<remarks>
		/// This method is useful if you need to refresh a object reference
		/// from an outer tier who doesn't have a reference to the entities
		/// namespace or such. I.e create a new Monedas.
		///</remarks> 
		///</summary>		
		public static Monedas CreateMonedas(System.String _idMoneda, System.String _moneda, System.Decimal? _cambioEuroMoneda, System.Decimal? _cambioMonedaEuro)
		{
			// Only the four columns are set; the entity is built in memory and nothing is written
			// until it is inserted or saved.
			Monedas entity = new Monedas();
			entity.IdMoneda = _idMoneda;
			entity.Moneda = _moneda;
			entity.CambioEuroMoneda = _cambioEuroMoneda;
			entity.CambioMonedaEuro = _cambioMonedaEuro;
			return entity;
		}
		
		#region Get By Keys
		
		/// <summary>
		/// 	Gets a Monedas object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">MonedasKey key</param>
		/// <returns>Monedas.</returns>
		public override Monedas Get(MonedasKey key)
		{
			return GetByIdMoneda(key.IdMoneda);
		} 

		/// <summary>
		/// 	Gets a Monedas object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idMoneda">varchar</param>
		/// <remarks>Returns null if the row doesn't exists.</remarks>
		/// <returns>Monedas.</returns>
		public virtual Monedas GetByIdMoneda(System.String _idMoneda)
		{
			Monedas entity = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Passing null lets the setup helper pick up or create the transaction and
				// provider; no commit follows, because this is a read.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				entity = provider.MonedasProvider.GetByIdMoneda(transactionManager, _idMoneda);
			}
			catch (Exception _ex)
			{
				// Any failure rolls back the transaction set up above, and the exception is
				// rethrown only when the domain policy asks for it; otherwise this method returns
				// null, the same as for a missing row.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
			
		}
			
		#endregion

        #region IEntityServiceModel Members

        /// <inheritdoc cref="Obvobex.Altrix.Model.IEntityServiceModel.Get()" />
        public IList Get()
        {
            return GetAll();
        }
        /// <summary>
        /// IEntityServiceModel.Add
        /// </summary>
        public virtual object Add()
        {
            return AppService.Create<Monedas>();
        }
        /// <summary>
        /// IEntityServiceModel.Save
        /// </summary>
        /// <param name="entity">System.Object</param>
        public void SaveEntity(object entity)
        {
            // This cast throws InvalidCastException when the object is not a Monedas.
            this.Save((Monedas)entity);
        }
        /// <summary>
        /// IEntityServiceModel.Delete
        /// </summary>
        /// <param name="entity">System.Object</param>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((Monedas)entity);
        }
        /// <summary>
        /// IEntityServiceModel.Cancel
        /// </summary>
        /// <param name="entity">System.Object</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        /// <summary>
        /// IEntityServiceModel.GetByPrimaryKey
        /// </summary>
        /// <param name="key">System.Object</param>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data source.
            if (key == null)
                return null;
            
            // The key must be the IdMoneda string; any other type throws InvalidCastException.
            return GetByIdMoneda((System.String)key);
        }
        /// <summary>
        /// IEntityServiceModel.Search
        /// </summary>
        /// <param name="whereClause">string</param>
        /// <param name="orderBy">string</param>
        public IList Search(string whereClause, string orderBy)
        {
            var parameters = new SqlFilterParameterCollection();
            // The where clause is passed unchanged as the filter expression; a null orderBy leaves
            // the order to the provider.
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }
        /// <summary>
        /// IEntityServiceModel.GetEntityType
        /// </summary>
        public Type GetEntityType()
        {
            return typeof(Monedas);
        }
        #endregion

		#region Find By Methods

        /// <summary>
		/// 	Gets all Monedas objects.
		/// </summary>
        /// <returns>TList{Monedas}</returns>
		public override TList<Monedas> GetAll()
		{
			TList<Monedas> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				returnValue = provider.MonedasProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Finds Monedas objects based on a specified parameter.
		/// </summary>
		/// <param name="whereClause">string</param>
        /// <returns>TList{Monedas}</returns>
		public virtual TList<Monedas> Find(string whereClause)
		{
            // Search returns the result of Find as an IList, and the cast back gives null only if
            // the list is not a TList.
            return this.Search(whereClause, null) as TList<Monedas>;
		}
		
		/// <summary>
		/// 	Finds Monedas objects based on the specified parameters.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/></param>
		/// <returns>TList{Monedas}</returns>
		public virtual TList<Monedas> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds Monedas objects based on the specified parameters and returns the results sorted as specified.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/></param>
		/// <param name="orderBy">string</param>
		/// <returns>TList{Monedas}</returns>
		public virtual TList<Monedas> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Monedas> returnValue = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.MonedasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region Insert Methods
			
        /// <summary>
        ///    Inserts a Monedas object using a transaction.
        /// </summary>
        /// <param name="entity">The Monedas instance to insert.</param>
        /// <returns>A bool representing the insert is succeeded or not.</returns>
        public override bool Insert(Monedas entity)
		{
            bool returnValue = false;
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
				returnValue = provider.MonedasProvider.Insert(transactionManager, entity);
                //Sync service
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The previous state passed here lets a call that joined an outer transaction
				// leave the commit to that outer owner.
				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            // On a handled, swallowed exception this stays false, which tells the caller the
            // insert failed.
            return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a Monedas object using a transaction.
		/// </summary>
		/// <param name="entityCollection">The list Monedas instance to insert.</param>
		public virtual TList<Monedas> Insert(TList<Monedas> entityCollection)
		{
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
                //Sync service
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    entities.Add(entity);
                
				provider.MonedasProvider.Insert(transactionManager, entityCollection);
                //Sync service
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned whether or not the insert succeeded, so the return
			// value does not show failure.
			return entityCollection;
		}
		
		#endregion

		#region Update Methods
			
		/// <summary>
		///    Updates a Monedas object using a transaction.
		/// </summary>
		/// <param name="entity">The Monedas instance to update.</param>
		/// <returns>A bool representing the update is succeeded or not.</returns>
		public override bool Update(Monedas entity)
		{
            bool returnValue = false;
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
				returnValue = provider.MonedasProvider.Update(transactionManager, entity);

                //Sync service
                //Using service directly because Naming Conflict between the service and the method sync.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 	Updates a list of Monedas objects using a transaction.
		/// </summary>
		/// <param name="entityCollection">The list Monedas instance to update.</param>
		public virtual TList<Monedas> Update(TList<Monedas> entityCollection)
		{
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
                //Sync service
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    entities.Add(entity);

				provider.MonedasProvider.Update(transactionManager, entityCollection);

                //Sync service
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion

		#region Save Methods

		/// <summary>
		///    Save a Monedas object using a transaction.
		/// </summary>
		/// <param name="entity">The Monedas instance to save.</param>
		/// <returns>A <c>Obvobex.Altrix.Model.Monedas</c> instance.</returns>
		public override Monedas Save(Monedas entity)
		{
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out previousState, out provider);
				provider.MonedasProvider.Save(transactionManager, entity);

                //Sync service
                //Using service directly because Naming Conflict between the service and the method sync.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
			
		}
		
		/// <summary>
		/// 	Saves a list of Monedas objects using a transaction.
		/// </summary>
		/// <param name="entityCollection">The list Monedas instance to save.</param>
		public virtual TList<Monedas> Save(TList<Monedas> entityCollection)
		{
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
                //Sync service
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    entities.Add(entity);

				provider.MonedasProvider.Save(transactionManager, entityCollection);

                //Sync service
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

        /// <summary>
		///  Deletes a Monedas object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="entity">Monedas</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(Monedas entity)
		{
			bool returnValue = false;
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out previousState, out provider);
				returnValue = provider.MonedasProvider.Delete(transactionManager, entity);
                //Sync service
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Deletes a list of Monedas objects using a transaction.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Monedas&gt;<br></br>
		///<br>IdMoneda:			varchar(6)</br>
		///<br>Moneda:			varchar(30)</br>
		///<br>CambioEuroMoneda:			decimal(18, 4)</br>
		///<br>CambioMonedaEuro:			decimal(18, 4)</br>
		///</param>
		public virtual TList<Monedas> Delete(TList<Monedas> entityCollection)
		{
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out previousState, out provider);
				//Sync service
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    entities.Add(entity);

				provider.MonedasProvider.Delete(transactionManager, entityCollection);
                //Sync service
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

        /// <summary>
		/// 	Deletes a Monedas object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">MonedasKey key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(MonedasKey key)
		{
			// This delegates to the string overload, so it also skips the sync notice.
			return Delete(key.IdMoneda);
		}

		/// <summary>
		/// 	Deletes a Monedas object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idMoneda">varchar</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.String _idMoneda)
		{
			bool returnValue = false;
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out previousState, out provider);
				// Deleting by key sends no sync notice, unlike deleting by entity, so rows removed
				// this way are not reported to the sync service.
				returnValue = provider.MonedasProvider.Delete(transactionManager, _idMoneda);
				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		#endregion

		#region DeepLoad Methods

		
		/// <summary>
		/// Gets <see cref="Monedas"/> object from the DataSource with a collection of child objects within.
		/// </summary>
		/// <param name="_idMoneda">varchar</param>
        /// <param name="deep">Indicates whether to recursively fill the bindProperty's of the child objects.</param>
        /// <param name="deepLoadType">
        /// Type of deepload method to use
        /// <see cref="DeepLoadType"/> 
        /// </param>
        /// <param name="childTypes">
        /// Optional: Build to a custom type. The deepload will then return a <see cref="Monedas"/> object with the given <paramref name="childTypes">List of child types</paramref> :
        /// <code>
        /// MonedasService.DeepLoad(key, true, enumDeepLoadType.IncludeChildren, typeof(TList{Monedas}), typeof(Monedas))));
        /// </code>
        /// </param>
        /// <returns><see cref="Monedas"/> object </returns>
		public virtual Monedas DeepLoadByIdMoneda(System.String _idMoneda, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used afterwards; the deep load below runs in a
			// transaction of its own.
			bool hasNestedTransaction = ConnectionScope.Current.HasTransaction;
			Monedas entity = GetByIdMoneda(_idMoneda);
			// A missing row is returned as null without a deep load, so callers must check for
			// null before using the result.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection specified (<paramref name="childTypes"/>)
		/// </summary>
		/// <remarks>
		/// Use the <see cref="EntityBase SetChildProperties"/> method to 
		/// set common child properties (child of child) that should be re-used when 
		/// deep loading child properties.
		/// </remarks>
        /// <param name="entity">Monedas object.</param>
		public virtual void DeepLoad(Monedas entity)
		{
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection specified (<paramref name="childTypes"/>)
		/// </summary>
		/// <remarks>
		/// Use the <see cref="EntityBase SetChildProperties"/> method to 
		/// set common child properties (child of child) that should be re-used when 
		/// deep loading child properties.
		/// </remarks>
		/// <param name="entity">Monedas object.</param>
		/// <param name="deep">Indicates whether to recursively fill the bindProperty's of the child objects.</param>
		public virtual void DeepLoad(Monedas entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Monedas"/> object with criteria based of the child 
		/// property collection specified (<paramref name="childTypes"/>)
		/// </summary>
		/// <remarks>
		/// Use the <see cref="EntityBase SetChildProperties"/> method to 
		/// set common child properties (child of child) that should be re-used when 
		/// deep loading child properties.
		/// </remarks>
		/// <param name="entity">Monedas object.</param>
		/// <param name="deep">Indicates whether to recursively fill the bindProperty's of the child objects.</param>
		/// <param name="childTypes">
		///	List of full child property type names including all inner child type names.
		///	Use this property to specify which property collections to include or exclude
		///	in the deep load graph.
		/// </param> 
		public virtual void DeepLoad(Monedas entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
                // Deep loads only read, so there is no commit; a failure still rolls back whatever
                // transaction the setup returned.
                transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				provider.MonedasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
		}


		/// <summary>
		/// Deep Loads the <c>IList</c> object with criteria based of the child 
		/// property collection specified (<paramref name="childTypes"/>)
		/// </summary>
		/// <remarks>
		/// Use the <see cref="EntityBase SetChildProperties"/> method to 
		/// set common child properties (child of child) that should be re-used when 
		/// deep loading child properties.
		/// </remarks>
		/// <param name="entityCollection">TList of Monedas object.</param>
		public virtual void DeepLoad(TList<Monedas> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <c>IList</c> object with criteria based of the child 
		/// property collection specified (<paramref name="childTypes"/>)
		/// </summary>
		/// <remarks>
		/// Use the <see cref="EntityBase SetChildProperties"/> method to 
		/// set common child properties (child of child) that should be re-used when 
		/// deep loading child properties.
		/// </remarks>
		/// <param name="entityCollection">TList of Monedas.</param>
		/// <param name="deep">Indicates whether to recursively fill the bindProperty's of the child objects.</param>
		public virtual void DeepLoad(TList<Monedas> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <c>IList</c> object with criteria based of the child 
		/// property collection specified (<paramref name="childTypes"/>)
		/// </summary>
		/// <remarks>
		/// Use the <see cref="EntityBase SetChildProperties"/> method to 
		/// set common child properties (child of child) that should be re-used when 
		/// deep loading child properties.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;Monedas&gt;</param>
		/// <param name="deep">Indicates whether to recursively fill the bindProperty's of the child objects.</param>
		public override void DeepLoad(TList<Monedas> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				provider.MonedasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
		}		

		#endregion
	
		#region DeepSave Methods
        
        /// <summary>
		/// Saves a Monedas object and its DeepLoad child properties. 
		/// </summary>
		/// <param name="entity">Monedas instance</param>
		/// <returns>true if deepsave succeeds</returns>
        /// <remarks>
        /// Use this method if you would need to save the <c>Monedas</c> object and its property collections one level down.
        /// </remarks>
        public override bool DeepSave(Monedas entity)
		{
            return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Saves the Monedas object and its DeepLoad child properties.
		/// </summary>
		/// <param name="entity">Monedas instance</param>
		/// <param name="deepSaveType">
		/// Type of deepsave method to use
		/// <see cref="EntityBase.Save"/>
		///	<see cref="DeepSaveType"/>
		/// </param>
		/// <param name="childTypes">
		///	Optional: Build to a custom type. The deepsave will then save a <see cref="Monedas"/> object with the given <paramref name="childTypes">List of child types</paramref> :
		/// <code>
		/// MonedasService.DeepSave(
		///		entityInstance,
		///		DeepSaveType.ExcludeChildren | DeepSaveType.IncludeChildren,
		///		typeof(TList{Monedas}),
		///		typeof(Monedas));
		/// </code>
		///	
		///	</param>
        /// <remarks>
        /// Use this method if you would need to save the <c>Monedas</c> object and its property collections.
        /// </remarks>
        public override bool DeepSave(Monedas entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
                // Deep saves send no sync notice, so child and parent changes made here are not
                // reported.
                returnValue = provider.MonedasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}		
		
		/// <summary>
		/// Saves a list of Monedas object and each of its DeepLoad child properties. 
		/// </summary>
		/// <param name="entityCollection">TList of Monedas.</param>
		/// <returns>true if deepsave succeeds</returns>
		/// 
		///<remarks>
		/// Use this method if you would need to save a list of <c>Monedas</c> objects and its property collections one level down.
		/// </remarks>
		public virtual bool DeepSave(TList<Monedas> entityCollection)
		{
            return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a list of Monedas objects and its DeepLoad child properties.
		/// You can exclude any property collection by not including it in the <c>childTypes</c>.
		/// </summary>
		/// <remarks>
		/// Use this method if you would need to save a list of Monedas objects and its property collections.
		/// See the <see cref="EntityBase.DeepSave"/> method for more details.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;Monedas&gt; Instance</param>
		/// <param name="deepSaveType">
		/// <see cref="EntityBase.Save"/>
		///	<see cref="DeepSaveType"/>
		/// </param>
		/// <param name="childTypes">
		/// List of child property types you want to include/exclude in the operation
		/// </param>
		/// <returns>true if succeeds</returns>
		public override bool DeepSave(TList<Monedas> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool previousState = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousState, out provider);
                // Like the single deep save, this sends no sync notice and commits only when this
                // call owns the transaction.
                returnValue = provider.MonedasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, previousState);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion
	}
}
