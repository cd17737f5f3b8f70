#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation of the <see cref="OperacionTipoArticulo"/> entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class OperacionTipoArticuloServiceBase : ServiceBase<OperacionTipoArticulo, OperacionTipoArticuloKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the OperacionTipoArticuloServiceBase class.
		/// </summary>
		public OperacionTipoArticuloServiceBase()
			: base()
		{
		}
		
		#endregion Constructors


        #region Custom Methods
        /// <summary>
        /// Creates a new <see cref="OperacionTipoArticulo"/>.
        /// </summary>
        /// <param name="_idOperacion">The _id operacion.</param>
        /// <param name="_idTipoArticulo">The _id tipo articulo.</param>
        /// <returns></returns>
        public static OperacionTipoArticulo CreateOperacionTipoArticulo(int _idOperacion, int _idTipoArticulo)
        {
            // Only the two key ids are set. No data access happens until the entity is saved.
            OperacionTipoArticulo _entity = new OperacionTipoArticulo();
            _entity.IdOperacion = _idOperacion;
            _entity.IdTipoArticulo = _idTipoArticulo;
        
            return _entity;
        }
        
					/// <summary>
        /// 	Gets OperacionTipoArticulo records from the datasource by IdTipoArticulo column.
        /// </summary>
        /// <param name="_idTipoArticulo"></param>
        /// <returns> A <c>TList&lt;OperacionTipoArticulo&gt;</c> class.</returns>
        public virtual TList<OperacionTipoArticulo> GetByIdTipoArticulo(System.Int32 _idTipoArticulo)
        {
            TList<OperacionTipoArticulo> _tmpEntityList;
            TransactionManager _transactionManager = null;
            SqlNetTiersProvider _provider;
            
            try
            {
                // Read methods use the setup overload without the lock flag and never commit. On
                // error they only roll back.
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                _tmpEntityList = new TList<OperacionTipoArticulo>(_provider.OperacionTipoArticuloProvider.GetByIdTipoArticulo(_transactionManager, _idTipoArticulo));
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(_transactionManager);
                // When the policy returns true the original exception is rethrown after rollback;
                // when it returns false the error is swallowed and the caller gets null instead of
                // a list.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
                // Null here means the lookup failed and the error was absorbed by policy. A query
                // that matches nothing still returns a list, so callers must tell the two cases
                // apart.
                _tmpEntityList = null;
            }
            return _tmpEntityList;
        }
        
					/// <summary>
        /// 	Gets OperacionTipoArticulo records from the datasource by IdOperacion column.
        /// </summary>
        /// <param name="_idOperacion"></param>
        /// <returns> A <c>TList&lt;OperacionTipoArticulo&gt;</c> class.</returns>
        public virtual TList<OperacionTipoArticulo> GetByIdOperacion(System.Int32 _idOperacion)
        {
            TList<OperacionTipoArticulo> _tmpEntityList;
            TransactionManager _transactionManager = null;
            SqlNetTiersProvider _provider;
            
            try
            {
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                _tmpEntityList = new TList<OperacionTipoArticulo>(_provider.OperacionTipoArticuloProvider.GetByIdOperacion(_transactionManager, _idOperacion));
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
                _tmpEntityList = null;
            }
            return _tmpEntityList;
        }
        
		#endregion
		#region Get By Index Methods

		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> instance from the persistence store.
		/// </summary>
		/// <param name="key">An intelligent key used to filter the OperacionTipoArticulo's to retrieve.</param>		
		/// <returns>A <see cref="Obvobex.Altrix.Model.OperacionTipoArticulo"/> instance that matches the specified key if found.</returns>
		public override OperacionTipoArticulo Get(OperacionTipoArticuloKey key)
		{
			// A null key throws NullReferenceException here, because the method reads its
			// properties directly.
			return GetByIdOperacionIdTipoArticulo(key.IdOperacion, key.IdTipoArticulo);
		}

		/// <summary>
		/// 	Gets a OperacionTipoArticulo instance from the persistence store.
		/// </summary>
		/// <param name="_idOperacion">The _id operacion.</param>
		/// <param name="_idTipoArticulo">The _id tipo articulo.</param>
		/// <returns>A OperacionTipoArticulo instance that matches the specified key if found.</returns>
		public virtual OperacionTipoArticulo GetByIdOperacionIdTipoArticulo(System.Int32 _idOperacion, System.Int32 _idTipoArticulo)
		{
			OperacionTipoArticulo _tmpEntity = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Null is returned both when no row has this pair of ids and when an error was
				// absorbed by the exception policy.
				_tmpEntity = _provider.OperacionTipoArticuloProvider.GetByIdOperacionIdTipoArticulo(_transactionManager, _idOperacion, _idTipoArticulo);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
				return null;
			}
				
			return _tmpEntity;
		}

		#endregion

		#region IServiceModel Implementation

		/// <summary>
		///	Gets all OperacionTipoArticulo objects from the service layer.
		/// </summary>
		/// <returns>A list of all OperacionTipoArticulo objects.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new object.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The instance is created by AppService and is not persisted until it is saved.
			return AppService.Create<OperacionTipoArticulo>();
		}

		/// <summary>
		/// Saves the OperacionTipoArticulo object to the persistence store.
		/// </summary>
		/// <param name="entity">A OperacionTipoArticulo Entity Model object.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type. That exception is not
			// caught here; it reaches the caller directly.
			this.Save(( OperacionTipoArticulo) entity);
		}

		/// <summary>
		/// Removes the OperacionTipoArticulo object from the persistence store.
		/// </summary>
		/// <param name="entity">A OperacionTipoArticulo Entity Model object.</param>
		/// <returns>True, if the OperacionTipoArticulo object is deleted successfully.</returns>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((OperacionTipoArticulo) entity);
		}

		/// <summary>
		/// Cancel current changes made to the entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// This only reverts in-memory changes through AppService. No data access takes place.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets a OperacionTipoArticulo object from the persistence store by PrimaryKeys.
		/// </summary>
		/// <returns>An instance of the Entity Model.</returns>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			// find the method
			try {
			// The key must be an object array holding IdOperacion then IdTipoArticulo, in that
			// order, for example new object[] { 5, 12 }.
			return this.GetType()
				.InvokeMember("GetByIdOperacionIdTipoArticulo",
					  System.Reflection.BindingFlags.Instance 
					| System.Reflection.BindingFlags.Public 
					| System.Reflection.BindingFlags.InvokeMethod, 
					null,
					this, 
					( object[] ) key );
			}
			catch(Exception)
			{
				// Every failure ends up here and yields null: a key that is not an object array, a
				// wrong argument count or type, or a data error. Null therefore also means "not
				// found".
				return null;
			}
		}
		
		/// <summary>
		/// Search for Entity records with specified filters
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection ();
			// The where clause is passed through as the filter expression text unchanged, with no
			// parameters added to the collection.
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the entity type handled by this service.
		/// </summary>
		/// <returns>Returns the entity type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(OperacionTipoArticulo);
		}

		#endregion
		#region Base Methods 
	
		/// <summary>
		/// 	Gets All OperacionTipoArticulo objects.
		/// </summary>
		/// <returns>A TList&lt;OperacionTipoArticulo&gt; containing all the OperacionTipoArticulo objects.</returns>
		public override TList<OperacionTipoArticulo> GetAll()
		{
			TList<OperacionTipoArticulo> _tmpEntityList;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tmpEntityList = _provider.OperacionTipoArticuloProvider.GetAll(_transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
				
				_tmpEntityList = null;
			}
			return _tmpEntityList;
		} 
		
		/// <summary>
		/// 	Gets OperacionTipoArticulo objects from the datasource by a custom SQL "whereclause" parameter. e.g. 
		/// </summary>
		/// <remarks>
		///	Please use this method with caution. If incorrectly used, this method can cause Sql Injection.
		/// </remarks>
		/// <returns>A TList&lt;OperacionTipoArticulo&gt; class.</returns>
		public virtual TList<OperacionTipoArticulo> Find(string whereClause)
		{
			// This cast relies on Find returning a TList. Null from an absorbed error casts to
			// null.
			return (TList<OperacionTipoArticulo>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Gets OperacionTipoArticulo objects from the datasource by a custom SQL "whereclause" parameter. e.g. 
		/// </summary>
		/// <returns>A TList&lt;OperacionTipoArticulo&gt; class.</returns>
		public virtual TList<OperacionTipoArticulo> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload. Without it, a bare null argument would
			// be ambiguous between the overloads.
			return Find(parameters, (string)null);
		}
		
		
		/// <summary>
		///		Gets OperacionTipoArticulo objects from the datasource by a custom SQL "whereclause" parameter. e.g. 
		/// </summary>
		/// <remarks>
		///	Please use this method with caution. If incorrectly used, this method can cause Sql Injection.
		/// </remarks>
		/// <returns>A TList&lt;OperacionTipoArticulo&gt; class.</returns>
		/// <remarks>
		///	Operators must be capitalized (OR, AND)
		/// </remarks>
		public virtual TList<OperacionTipoArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<OperacionTipoArticulo> _tmpEntityList;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_tmpEntityList = _provider.OperacionTipoArticuloProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
				
				_tmpEntityList = null;
			}
			return _tmpEntityList;
		}
		
		#endregion Base Methods
		#region Insert Methods
		
		///<summary>
		/// 	Inserts a OperacionTipoArticulo object.
		///</summary>
		public override bool Insert(OperacionTipoArticulo entity)
		{
			bool _result = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				// The sync notification below is sent inside the open transaction and before the
				// commit. If Sync throws, the catch rolls the insert back. If the commit fails
				// afterwards, the sync service has already been told about the insert.
				_result = _provider.OperacionTipoArticuloProvider.Insert(_transactionManager, entity);
				
				// [-- Start Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// [-- End Custom Tracking Code --]
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False is returned both when the provider reports no insert and when an error was
			// absorbed by the exception policy.
			return _result;	
		}
		
		/// <summary>
		/// 	Inserts a TList&lt;OperacionTipoArticulo&gt; object.
		/// </summary>
		public virtual TList<OperacionTipoArticulo> Insert(TList<OperacionTipoArticulo> entityCollection)
		{	
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				// The entries are copied into a List of EntityBase before the provider call,
				// because Sync takes that list type. Each item is cast in the foreach, so a cast
				// failure happens before any write.
				List<EntityBase> _listEntities = new List<EntityBase>();
				foreach(EntityBase _entityBase in entityCollection)
				{
				    _listEntities.Add(_entityBase);
				}
				// [-- Start Custom Tracking Code --]
				_provider.OperacionTipoArticuloProvider.Insert(_transactionManager, entityCollection);
				
				// [-- End Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(_listEntities, "Insert");
					
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			// The same collection instance is returned whether the write succeeded or an error was
			// absorbed by policy, so the return value does not signal success.
			return entityCollection;
		}
				
		#endregion
		
		#region Update Methods
			
		///<summary>
		/// 	Update an existing OperacionTipoArticulo object.
		///</summary>
		/// <param name="entity">DataTransferObject OperacionTipoArticulo</param>
		public override bool Update(OperacionTipoArticulo entity)
		{
			bool _result = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				// As with Insert, Sync runs before the commit, so a throwing sync service undoes
				// the update.
				_result = _provider.OperacionTipoArticuloProvider.Update(_transactionManager, entity);
				
				// [-- Start Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// [-- End Custom Tracking Code --]
					
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}
		
		/// <summary>
		/// 	Updates a TList&lt;OperacionTipoArticulo&gt; object.
		/// </summary>
		public virtual TList<OperacionTipoArticulo> Update(TList<OperacionTipoArticulo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				List<EntityBase> _listEntities = new List<EntityBase>();
				foreach(EntityBase _entityBase in entityCollection)
				{
				    _listEntities.Add(_entityBase);
				}
				// [-- Start Custom Tracking Code --]
				_provider.OperacionTipoArticuloProvider.Update(_transactionManager, entityCollection);
				
				// [-- End Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(_listEntities, "Update");
					
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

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
		///	Saves a OperacionTipoArticulo object.
		/// </summary>
		public override OperacionTipoArticulo Save(OperacionTipoArticulo entity)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				// The notification always uses "Update", whether the provider inserted or updated
				// this entity.
				_provider.OperacionTipoArticuloProvider.Save(_transactionManager, entity);
				
				// [-- Start Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// [-- End Custom Tracking Code --]
					
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same entity is returned even when the save failed and the error was absorbed, so
			// the caller cannot infer success from it.
			return entity;
		}
		
				/// <summary>
		///	Saves a TList&lt;OperacionTipoArticulo&gt; object.
		/// </summary>
		public virtual TList<OperacionTipoArticulo> Save(TList<OperacionTipoArticulo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				List<EntityBase> _listEntities = new List<EntityBase>();
				foreach(EntityBase _entityBase in entityCollection)
				{
				    _listEntities.Add(_entityBase);
				}
				// [-- Start Custom Tracking Code --]
				_provider.OperacionTipoArticuloProvider.Save(_transactionManager, entityCollection);
				
				// [-- End Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(_listEntities, "Update");
					
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			return entityCollection;
		}
				#endregion
		
		#region Delete Methods
	
		///<summary>
		/// Deletes a OperacionTipoArticulo object.
		///</summary>
		public override bool Delete(OperacionTipoArticulo entity)
		{			
			bool _result = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// Sync receives the entity after the provider has deleted it, still inside the
				// transaction, and before the commit.
				_result = _provider.OperacionTipoArticuloProvider.Delete(_transactionManager, entity);
				
				// [-- Start Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				// [-- End Custom Tracking Code --]
					
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return _result;			
		}
		
		
		/// <summary>
		///	Deletes a TList&lt;OperacionTipoArticulo&gt; object.
		/// </summary>
		public virtual TList<OperacionTipoArticulo> Delete(TList<OperacionTipoArticulo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);

				List<EntityBase> _listEntities = new List<EntityBase>();
				foreach(EntityBase _entityBase in entityCollection)
				{
				    _listEntities.Add(_entityBase);
				}
				// [-- Start Custom Tracking Code --]
				_provider.OperacionTipoArticuloProvider.Delete(_transactionManager, entityCollection);
				
				// [-- End Custom Tracking Code --]
				AltrixApp.Services.Get<ISyncService>()?.Sync(_listEntities, "Delete");
					
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			return entityCollection;
		}
								
		
		/// <summary>
		/// 	Deletes a OperacionTipoArticulo object from the persistence store using OperacionTipoArticuloKey class.
		/// </summary>
		/// <param name="key">An intelligent key used to filter the OperacionTipoArticulo's to remove.</param>
		/// <returns>True if operation is successfull else false.</returns>		
		public bool Delete(OperacionTipoArticuloKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdOperacion, key.IdTipoArticulo);
		}

		/// <summary>
		/// 	Deletes a OperacionTipoArticulo object from the persistence store.
		/// </summary>
		/// <param name="_idOperacion">The _id operacion.</param>
		/// <param name="_idTipoArticulo">The _id tipo articulo.</param>
		/// <returns>Returns true if operation is successfull.</returns>
		public virtual bool Delete(System.Int32 _idOperacion, System.Int32 _idTipoArticulo)
		{			
			bool _result = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				// This overload sends no sync notification, unlike Delete(entity) and
				// Delete(collection). Deleting by id therefore leaves the sync service uninformed.
				_result = _provider.OperacionTipoArticuloProvider.Delete(_transactionManager, _idOperacion, _idTipoArticulo);
				
				
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;			
		}

		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		///		Deep Loads the <see cref="OperacionTipoArticulo"/> object from the persistence store.
		/// </summary>		
		/// <param name="_idOperacion">The _id operacion.</param>
		/// <param name="_idTipoArticulo">The _id tipo articulo.</param>
		/// <param name="deep">Indicates if the loading should be deep or shallow.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>Returns an instance of OperacionTipoArticulo.</returns>
		public virtual OperacionTipoArticulo DeepLoadByIdOperacionIdTipoArticulo(System.Int32 _idOperacion, System.Int32 _idTipoArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _transactionOpened = ConnectionScope.Current.HasTransaction;
			
			// The deep load is skipped when no row matches, and null is returned in that case.
			OperacionTipoArticulo _operacionTipoArticulo = GetByIdOperacionIdTipoArticulo(_idOperacion, _idTipoArticulo);
			
			if (_operacionTipoArticulo != null)
			{
				DeepLoad(_operacionTipoArticulo, deep, deepLoadType, childTypes);
			}
			
			return _operacionTipoArticulo;
		}
		
		#region DeepLoad By Entity
		
		/// <summary>
		///		Deep Loads the <see cref="OperacionTipoArticulo"/> object and its child entities.
		/// </summary>
		/// <param name="entity">The entity whose deep related objects are to be loaded</param>
		public virtual void DeepLoad(OperacionTipoArticulo entity)
		{
			// With deep set to false, only the entity's direct relations are loaded. An empty type
			// array applies no child-type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="OperacionTipoArticulo"/> object and its child entities.
		/// </summary>
		/// <param name="entity">The entity whose deep related objects are to be loaded</param>
		/// <param name="deep">Deep loading is extended to reachable references in the object graph.</param>
		public virtual void DeepLoad(OperacionTipoArticulo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="OperacionTipoArticulo"/> object with the specified child types.
		/// </summary>
		/// <param name="entity">The entity whose deep related objects are to be loaded</param>
		/// <param name="deep">Deep loading is extended to reachable references in the object graph.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		public virtual void DeepLoad(OperacionTipoArticulo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// On an error absorbed by policy, the entity is left partly loaded or unchanged,
				// and nothing signals this to the caller.
				_provider.OperacionTipoArticuloProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#endregion
				
		#region DeepLoad By TList<OperacionTipoArticulo>

		/// <summary>
		///		Deep Loads all <c>OperacionTipoArticulo</c> object's related entities iteratively
		/// </summary>
		/// <param name="entityCollection">The collection of OperacionTipoArticulo to load.</param>
		/// <remarks>
		/// 	This method implements an iterative strategy to deep load object in the object graph using a non-recursive loading behaviour.
		///		This method uses default deep load filter while doing the deep load.
		///		Related Entities are deep loaded with their relationship Key Property value 
		///       stored locally.
		///		This method also maintains references among all of the objects deep loaded 
		///		in the object graph and ensures only one instance of any entity is ever created.
		/// </remarks>
		public virtual void DeepLoad(TList<OperacionTipoArticulo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads all <c>OperacionTipoArticulo</c> object's related entities iteratively
		/// </summary>
		/// <param name="entityCollection">The collection of OperacionTipoArticulo to load.</param>
		/// <param name="deep">[Optional] Deep loading is extended to reachable references in the object graph.<c>Default, false</c>.</param>
		/// <remarks>
		/// 	This method implements an iterative strategy to deep load object in the object graph using a non-recursive loading behaviour.
		///		This method uses default deep load filter while doing the deep load.
		///		Related Entities are deep loaded with their relationship Key Property value 
		///       stored locally.
		///		This method also maintains references among all of the objects deep loaded 
		///		in the object graph and ensures only one instance of any entity is ever created.
		/// </remarks>
		public virtual void DeepLoad(TList<OperacionTipoArticulo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads all <c>OperacionTipoArticulo</c> object's related entities iteratively
		/// </summary>
		/// <param name="entityCollection">The collection of OperacionTipoArticulo to load.</param>
		/// <param name="deep">[Optional] Deep loading is extended to reachable references in the object graph.<c>Default, false</c>.</param>
		/// <remarks>
		/// 	This method implements an iterative strategy to deep load object in the object graph using a non-recursive loading behaviour.
		///		This method also loads the specified child types while doing the deep load operation.
		///		Related Entities are deep loaded with their relationship Key Property value 
		///       stored locally.
		///		This method also maintains references among all of the objects deep loaded 
		///		in the object graph and ensures only one instance of any entity is ever created.
		/// </remarks>
		public override void DeepLoad(TList<OperacionTipoArticulo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// All entries are loaded through the one provider call, so the shared entity
				// instances described above hold across the whole collection.
				_provider.OperacionTipoArticuloProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}	

		#endregion 

		#region DeepSave Methods

		/// <summary>
		///		Deep Save the entire <see cref="OperacionTipoArticulo"/> object and related Entities to the persistence store.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public override bool DeepSave(OperacionTipoArticulo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the entire <see cref="OperacionTipoArticulo"/> object and related Entities to the persistence store.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">The deep save type.</param>
		/// <param name="childTypes">Type of the child.</param>
		public override bool DeepSave(OperacionTipoArticulo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);

				// Deep saves send no sync notification, neither for the root entity nor for any
				// child entities.
				_result = _provider.OperacionTipoArticuloProvider.DeepSave(
					_transactionManager, 
					entity, 
					deepSaveType, 
					childTypes
				);
					
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}

		/// <summary>
		///		Deep Saves the <see cref="OperacionTipoArticulo"/> As a collection, object and related Entities to the persistence store.
		///		Insert or Update operations are automatically selected based on the Primary key property(s) value set. 
		///		The primary key property(s) value will be set after OperacionTipoArticulo is inserted.
		/// </summary>
		/// <param name="entityCollection">TList&lt;OperacionTipoArticulo&gt; to save.</param>
		/// <returns>Returns true if deep save succeeds, returns false otherwise.</returns>
		public virtual bool DeepSave(TList<OperacionTipoArticulo> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Saves the <see cref="OperacionTipoArticulo"/> As a collection, object and related Entities to the persistence store.
		///		Insert or Update operations are automatically selected based on the Primary key property(s) value set. 
		///		The primary key property(s) value will be set after OperacionTipoArticulo is inserted.
		///		This method also saves the specified child types while doing the deep save operation.
		/// </summary>
		/// <param name="entityCollection">TList&lt;OperacionTipoArticulo&gt; to save.</param>
		/// <param name="deepSaveType">The deep save type.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>Returns true if deep save succeeds, returns false otherwise.</returns>
		public override bool DeepSave(TList<OperacionTipoArticulo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;


			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);

				// The whole graph of every entry is saved under one transaction. Any failure rolls
				// back all entries.
				_result = _provider.OperacionTipoArticuloProvider.DeepSave(
					_transactionManager, 
					entityCollection, 
					deepSaveType, 
					childTypes
				);
					
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}	
		
		#endregion

	}
} // end namespace
