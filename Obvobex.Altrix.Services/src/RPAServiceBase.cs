using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'RPA' table.
	/// Encapsulates the data in the form of business entities (strong typed objects).
	/// Encapsulates the insert/update/delete of the strongly typed business entity with a transactional support.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class RPAServiceBase : ServiceBase<RPA, RPAKey>, IEntityServiceModel
	{
		public RPAServiceBase()
		{
		}

		/// <summary>
		/// 	Creates a new <see cref="RPA"/> instance.
		/// </summary>
		/// <param name="_idRPA"></param>
		/// <param name="_rPA"></param>
		/// <param name="_descripcionRPA"></param>
		/// <param name="_estadoRPA"></param>
		/// <param name="_fechaInicioActivoRPA"></param>
		/// <param name="_fechaFinActivoRPA"></param>
		/// <returns>A new <see cref="RPA"/> instance.</returns>
		public static RPA CreateRPA(long _idRPA, string _rPA, string _descripcionRPA, int _estadoRPA, System.DateTime _fechaInicioActivoRPA, System.DateTime _fechaFinActivoRPA)
		{
			// Only sets the fields passed in; nothing is saved until the entity is inserted or
			// saved.
			RPA entity = new RPA();
			entity.IdRPA = _idRPA;
			entity.RPA = _rPA;
			entity.DescripcionRPA = _descripcionRPA;
			entity.EstadoRPA = _estadoRPA;
			entity.FechaInicioActivoRPA = _fechaInicioActivoRPA;
			entity.FechaFinActivoRPA = _fechaFinActivoRPA;
			return entity;
		}


        /// <summary>
        /// 	Gets a <see cref="Obvobex.Altrix.Model.RPA"/> object from the DataSource
        /// 	based on its primary key values.
        /// </summary>
		/// <param name="key">The primary key of the row to get.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.RPA"/></returns>
		public override RPA Get(RPAKey key)
		{
            return GetByIdRPA(key.IdRPA);
			
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.RPA"/> object from the DataSource
		/// 	based on its primary key values.
		/// </summary>
		/// <param name="_idRPA">Valor de la propiedad <see cref="RPA.IdRPA"/>.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.RPA"/></returns>
		public virtual RPA GetByIdRPA(long _idRPA)
		{
			RPA entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				entity = _provider.RPAProvider.GetByIdRPA(transactionManager, _idRPA);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// The exception policy decides whether to rethrow; if it does not, the method
				// returns null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.RPA"/> object from the DataSource
		/// 	based on its primary key values.
		/// </summary>
		/// <param name="_rPA">Valor de la propiedad <see cref="RPA.RPA"/>.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.RPA"/></returns>
		public virtual RPA GetByRPA(string _rPA)
		{
			RPA entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				entity = _provider.RPAProvider.GetByRPA(transactionManager, _rPA);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

        public System.Collections.IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {
            return AppService.Create<RPA>();
        }

        public void SaveEntity(object entity)
        {
            this.Save((RPA)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((RPA)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Accepts a boxed long or anything whose text parses as a long, such as "42"; a null key
        /// or unparsable text returns null rather than throwing.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null)
            {
                return null;
            }
            else if (key is System.Int64)
            {
                return this.GetByIdRPA((System.Int64)key);
            }
            else if (System.Int64.TryParse(key.ToString(), out long l))
            {
                return this.GetByIdRPA(l);
            }
            return null;
        }

        /// <summary>
        /// The where clause goes into the filter expression as given, with no parameters, and a
        /// null orderBy leaves the order to the provider.
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find((IFilterParameterCollection)parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(RPA);
        }
		
		/// <summary> 
		///  Gets all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance.</returns>
		public override TList<RPA> GetAll() 
		{
			TList<RPA> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				rows = _provider.RPAProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary> 
		///  Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The expression to use. Specify a string that is a Where clause.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance.</returns>
        public virtual TList<RPA> Find(string whereClause)
        {
            // The untyped result from Search is cast back to the typed list, which relies on Find
            // returning a typed list.
            return (TList<RPA>)this.Search(whereClause, null);
        }


        /// <summary>
        /// 	Gets rows from the datasource based on the WHERE clause.
        /// </summary>
        /// <param name="parameters"><see cref="Obvobex.Altrix.Data.SqlFilterParameter"/>.</param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance.</returns>
        public virtual TList<RPA> Find(IFilterParameterCollection parameters)
        {
            return this.Find(parameters, (string)null);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the WHERE clause.
        /// </summary>
        /// <param name="parameters"><see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>.</param>
        /// <param name="orderBy">The Order By column and dorection pairs.</param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance.</returns>
        public virtual TList<RPA> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<RPA> rows = null;
            SqlNetTiersProvider _provider = null;


            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                rows = _provider.RPAProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return rows;
        }
		
		/// <summary> 
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.RPA"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(RPA entity)
		{
			bool rtn = false;
			bool isConnectionOpen = false;

			TransactionManager transactionManager = null; 
			
			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
				
				rtn = _provider.RPAProvider.Insert(transactionManager, entity);
		
				// The sync notice goes out after the provider insert and before the commit, so a
				// failure thrown by the sync service lands in the catch below and rolls the insert
				// back with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// The commit is handed the connection-open flag from setup so it can tell a
				// transaction begun by this call from one already running in the ambient scope.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
				
			}
			catch (Exception exc)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// undone whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				
				// When the policy returns false the exception is swallowed and the caller gets the
				// default result (false here), not an error.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		
		/// <summary> 
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{RPA}"/> to insert.</param>
		/// <returns>Returns a collection of type <see cref="Obvobex.Altrix.Model.RPA"/>. This method returns a collection.</returns>
		public virtual TList<RPA> Insert(TList<RPA> entityCollection)
		{			
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);

				// The sync service takes a list of base entities, and a typed list cannot be
				// passed as that, so each row is copied into a plain list first.
				List<EntityBase> baseCollection = new List<EntityBase>();
				foreach (RPA entity in entityCollection)
				{
                    baseCollection.Add(entity);
				}
				
				// The whole collection is inserted in one provider call inside one transaction, so
				// a failure on any row undoes every row in it.
				_provider.RPAProvider.Insert(transactionManager, entityCollection);
				
				// One sync notice covers the whole batch, sent before the commit so its failure
				// also rolls the batch back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(baseCollection, "Insert");
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same collection object is returned whether or not the insert succeeded, so
			// callers cannot use it as a success signal.
			return entityCollection;
		}
		

		/// <summary>
		/// 	Updates an existing <see cref="Obvobex.Altrix.Model.RPA"/> instance in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(RPA entity)
		{
			bool rtn = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
					
				rtn = _provider.RPAProvider.Update(transactionManager, entity);
			
				// Sync happens before commit, so the update and the notice share the same outcome.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		
		/// <summary>
		/// 	Updates a list of <see cref="Obvobex.Altrix.Model.RPA"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{RPA}"/> to update.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.RPA"/> instances that have been updated in the data source.</returns>
		public virtual TList<RPA> Update(TList<RPA> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);

				// Each row is copied into a list of base entities so the collection can be passed
				// to the sync service in one call.
				List<EntityBase> baseCollection = new List<EntityBase>();
				foreach (RPA entity in entityCollection)
				{
                    baseCollection.Add(entity);
				}
				
				// All rows are updated under one transaction; any failure rolls back the full set.
				_provider.RPAProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(baseCollection, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary> 
		/// 	Saves a single <see cref="Obvobex.Altrix.Model.RPA"/> instance into the datasource.
		/// </summary>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> instance to save. Could be inserted, updated or deleted.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.RPA"/> instance.</returns>
		public override RPA Save(RPA entity)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
				
				// The provider decides per entity whether to insert, update or delete it; the sync
				// notice that follows is always sent as an update.
				_provider.RPAProvider.Save(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same instance passed in is returned, carrying whatever state the provider set on
			// it during the save.
			return entity;
		}
		
		/// <summary> 
		/// 	Saves a collection of <see cref="Obvobex.Altrix.Model.RPA"/> instances into the datasource.
		/// </summary>
        /// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.RPA"/> instance to save. Could be inserted, updated or deleted.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.RPA"/> instances that have been saved in the data source.</returns>
		public virtual TList<RPA> Save(TList<RPA> entityCollection)
		{			
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
				
				// Rows are copied into a base-entity list for the batch sync notice.
				List<EntityBase> baseCollection = new List<EntityBase>();
				foreach (RPA entity in entityCollection)
				{
                    baseCollection.Add(entity);
				}
				
				// Inserts, updates and deletes in the collection are all applied under the single
				// transaction opened above.
				_provider.RPAProvider.Save(transactionManager, entityCollection);
                
				AltrixApp.Services.Get<ISyncService>()?.Sync(baseCollection, "Update");
                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// The input collection is returned even when the policy swallows an exception.
			return entityCollection;
		}

		/// <summary> 
		///	Deletes a <see cref="Obvobex.Altrix.Model.RPA"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> instance to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(RPA entity)
		{			
			bool rtn = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
				
				// The entity is removed before the sync notice, and both sit inside one
				// transaction so a failed notice restores the row.
				rtn = _provider.RPAProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		
		/// <summary> 
		///	Deletes a <see cref="Obvobex.Altrix.Model.RPA"/> instance from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.RPA"/> instance to delete.</param>
		/// <returns>Returns the collection of deleted instances.</returns>
		public virtual TList<RPA> Delete(TList<RPA> entityCollection)
		{			
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
				
				// Each row is copied into a base-entity list for the batch sync notice.
				List<EntityBase> baseCollection = new List<EntityBase>();
				foreach (RPA entity in entityCollection)
				{
                    baseCollection.Add(entity);
				}
				
				// All rows are deleted under one transaction, so a failure on any row leaves every
				// row in place.
				_provider.RPAProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(baseCollection, "Delete");
                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
	
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.RPA"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(RPAKey key)
		{
			// The key holds a single identity value, so this just forwards to the overload that
			// deletes by id.
			return Delete(key.IdRPA);
		}

		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.RPA"/> instance from the datasource.
		/// </summary>
		/// <param name="_idRPA">Valor de la propiedad <see cref="RPA.IdRPA"/>.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idRPA)
		{
			bool rtn = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider _provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
				
				// This overload deletes by id alone and sends no sync notice before the commit.
				rtn = _provider.RPAProvider.Delete(transactionManager, _idRPA);
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.RPA"/> object based on the primary ID.
		/// </summary>
		/// <param name="_idRPA">Valor de la propiedad <see cref="RPA.IdRPA"/>.</param>
		/// <param name="deep">The deep argument specifices whether to load nested objects as well.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value. Enum is used to either exclude or include certain properties to be loaded. 
		/// </param>
		/// <param name="childTypes"><see cref="Type"/>[] value.
		///		Certain nested properteis can be excluded from being loaded by specifying their type in this argument.
		///		Example: User.DeepLoadByPrimaryKey(8, true, DeepLoadType.ExcludeChildren, typeof(<see cref="RPA"/>), typeof(<see cref="RolUsuario"/>))
		/// </param>
		/// <returns><see cref="Obvobex.Altrix.Model.RPA"/></returns>
		public virtual RPA DeepLoadByIdRPA(long _idRPA, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The ambient transaction state is read before the lookup runs.
			bool hasActiveTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup opens and handles its own transaction; a null result, from a missing row
			// or a swallowed exception, skips the deep load.
			RPA entity = GetByIdRPA(_idRPA);
            
			if (entity != null)
			{
                DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.RPA"/> object based on the unique identifier key of this object.
		/// </summary>
		/// <param name="_rPA">Valor de la propiedad <see cref="RPA.RPA"/>.</param>
		/// <param name="deep">The deep argument specifices whether to load nested objects as well.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value. Enum is used to either exclude or include certain properties to be loaded. 
		/// </param>
		/// <param name="childTypes"><see cref="Type"/>[] value.
		///		Certain nested properteis can be excluded from being loaded by specifying their type in this argument.
		///		Example: User.DeepLoadByPrimaryKey(8, true, DeepLoadType.ExcludeChildren, typeof(<see cref="RPA"/>), typeof(<see cref="RolUsuario"/>))
		/// </param>
		/// <returns><see cref="Obvobex.Altrix.Model.RPA"/></returns>
		public virtual RPA DeepLoadByRPA(string _rPA, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasActiveTransaction = ConnectionScope.Current.HasTransaction;
			// A null result, from a missing row or a swallowed exception, skips the deep load.
			RPA entity = GetByRPA(_rPA);
            
			if (entity != null)
			{
                DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
        public virtual void DeepLoad(RPA entity)
		{
			// Loads only the direct children: deep is false, and an empty type list with
			// IncludeChildren applies no filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> object for which to get nested data for.</param>
		public virtual void DeepLoad(RPA entity, bool deep)
		{
			// Uses the default include mode with no type filter; only the depth is chosen by the
			// caller.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> object for which to get nested data for.</param>
		/// <param name="deep">The deep argument specifices whether to load nested objects as well.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value. Enum is used to either exclude or include certain properties to be loaded. 
		/// </param>
		/// <param name="childTypes"><see cref="Type"/>[] value.
		///		Certain nested properteis can be excluded from being loaded by specifying their type in this argument.
		///		Example: User.DeepLoadByPrimaryKey(8, true, DeepLoadType.ExcludeChildren, typeof(<see cref="RPA"/>), typeof(<see cref="RolUsuario"/>))
		/// </param>
		public virtual void DeepLoad(RPA entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Reads run with no commit step, since nothing is written; rollback is still
				// attempted on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
					
				// The entity is filled in place, so the caller's instance gains the nested
				// properties and nothing is returned.
				_provider.RPAProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepLoad Override Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object.
		/// </summary>
        public virtual void DeepLoad(TList<RPA> entityCollection)
		{
			// Loads only direct children of every row, with no type filter.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object for which to any nested property.</param>
		/// <param name="deep">The deep argument specifices whether to load nested objects as well.</param>
		public virtual void DeepLoad(TList<RPA> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object for which to any nested property.</param>
		/// <param name="deep">The deep argument specifices whether to load nested objects as well.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value. Enum is used to either exclude or include certain properties to be loaded. 
		/// </param>
		/// <param name="childTypes"><see cref="Type"/>[] value.
		///		Certain nested properteis can be excluded from being loaded by specifying their type in this argument.
		///		Example: User.DeepLoadByPrimaryKey(8, true, DeepLoadType.ExcludeChildren, typeof(<see cref="RPA"/>), typeof(<see cref="RolUsuario"/>))
		/// </param>
		public override void DeepLoad(TList<RPA> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // The whole collection is filled in place under one transaction.
                _provider.RPAProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad Override Methods

		#region DeepSave Methods
		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> instance to save.</param>
		public override bool DeepSave(RPA entity)
		{			
			// Saves the entity together with all its children, since no child type is filtered
			// out.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> instance to save.</param>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> value. Enum is used to either exclude or include certain properties to be saved. </param>
		/// <param name="childTypes"><see cref="Type"/>[] value.
		///		Certain nested properteis can be excluded from being saved by specifying their type in this argument.
		///		Example: User.DeepSave(<see cref="Obvobex.Altrix.Model.RPA"/>, DeepSaveType.ExcludeChildren, typeof(<see cref="RPA"/>), typeof(<see cref="RolUsuario"/>))
		/// </param>
		public override bool DeepSave(RPA entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isConnectionOpen = false;
			bool rtn = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);
					
				// The deep save is committed as a unit with its nested rows; no sync notice is
				// sent for it.
				rtn = _provider.RPAProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit only finishes the transaction when setup reported it opened the
				// connection.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#endregion DeepSave Method
		
		#region DeepSave Override Methods
		
		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance to save.</param>
		public virtual bool DeepSave(TList<RPA> entityCollection)
		{
			// Saves every row with all its children, with no type filter.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.TList{RPA}"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{RPA}"/> instance to save.</param>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> value. Enum is used to either exclude or include certain properties to be saved. </param>
		/// <param name="childTypes"><see cref="Type"/>[] value.
		///		Certain nested properteis can be excluded from being saved by specifying their type in this argument.
		///		Example: User.DeepSave(<see cref="Obvobex.Altrix.Model.TList{RPA}"/>, DeepSaveType.ExcludeChildren, typeof(<see cref="RPA"/>), typeof(<see cref="RolUsuario"/>))
		/// </param>
        public override bool DeepSave(TList<RPA> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isConnectionOpen = false;
			bool rtn = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out _provider);

				// All rows and their children are written in one transaction, so a failure undoes
				// the whole graph.
				rtn = _provider.RPAProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                
                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#endregion DeepSave Override Methods
	}
}
