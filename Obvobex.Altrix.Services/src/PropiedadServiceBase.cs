using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System.ComponentModel;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///		Represents the DataRepository.PropiedadService class with supporting (deep saving/loading) functions. 
    /// </summary>
    [DataObject, CLSCompliant(true)]
    public class PropiedadServiceBase : ServiceBase<Propiedad, PropiedadKey>, IEntityServiceModel
    {	
        public PropiedadServiceBase()
        {
        }

        /// <summary>
        /// Only fills in the fields from the arguments. Nothing is written to the data source.
        /// </summary>
        public static Propiedad CreatePropiedad(long _idPropiedad, string _propiedad, int _idSysAxType, string _valorPropiedad, string _entityTracking, string _expresion)
		{
            Propiedad entity = new Propiedad();
			entity.IdPropiedad = _idPropiedad;
			entity.Propiedad = _propiedad;
			entity.IdSysAxType = _idSysAxType;
			entity.ValorPropiedad = _valorPropiedad;
			entity.EntityTracking = _entityTracking;
			entity.Expresion = _expresion;
			
            return entity;
		}
		
		///<summary>
		/// 	Gets the rows from the DataSource with the given IdSysAxType.
		///</summary>
		/// <param name="_idSysAxType"></param>
		/// <returns>An instance of <see cref="TList&lt;Propiedad&gt;"/> class.</returns>
		public virtual TList<Propiedad> GetByIdSysAxType(int _idSysAxType)
		{
			// This stays null when the exception policy swallows an error, so callers must handle
			// a null result as well as an empty list.
			TList<Propiedad> tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
				tmp = new TList<Propiedad>(currentProvider.PropiedadProvider.GetByIdSysAxType(transactionManager, _idSysAxType));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

        /// <summary>
        /// Only IdPropiedad is read from the key; a null key throws before any data access.
        /// </summary>
        public override Propiedad Get(PropiedadKey key)
        {
            return GetByIdPropiedad(key.IdPropiedad);
        }
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="_idPropiedad"></param>
		/// <returns>An instance of <see cref="Propiedad"/> class.</returns>
		public virtual Propiedad GetByIdPropiedad(System.Int64 _idPropiedad)
		{
			// Null is returned either when no row has this id or when an error is swallowed by the
			// exception policy.
			Propiedad retval = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
                retval = currentProvider.PropiedadProvider.GetByIdPropiedad(transactionManager, _idPropiedad);		
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

            return retval;
		}

        #region IEntityServiceModel

        public IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {
            return AppService.Create<Propiedad>();
        }

        public void SaveEntity(object entity)
        {
            Save((Propiedad)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return Delete((Propiedad)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Accepts a long directly, or any value whose ToString parses as a long, so "42" and the
        /// int 42 both look up id 42. A null key or unparseable text returns null.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;
            if (key is System.Int64)
                return GetByIdPropiedad((System.Int64)key);
            System.Int64 val;
            if (System.Int64.TryParse(key.ToString(), out val))
                return GetByIdPropiedad(val);

            return null;
        }

        /// <summary>
        /// The whereClause is used as the raw filter expression. The result is a
        /// TList&lt;Propiedad&gt; handed back as IList.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            var pc = new SqlFilterParameterCollection();
            pc.FilterExpression = whereClause;
            return Find(pc, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(Propiedad);
        }

        #endregion IEntityServiceModel		

		#region Find Methods

        /// <summary>
        /// 	Gets All rows from the Propiedads table.
		/// </summary>
		/// <returns>A <see cref="TList&lt;Propiedad&gt;"/> instance.</returns>		
        public override TList<Propiedad> GetAll()
        {
            TList<Propiedad> lst = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                lst = currentProvider.PropiedadProvider.GetAll(transactionManager);

                return lst;
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return lst;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the where clause.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <returns>A <see cref="TList&lt;Propiedad&gt;"/> instance.</returns>
        public virtual TList<Propiedad> Find(string whereClause)
        {
            // The cast gives null if Search ever returns something other than TList<Propiedad>.
            return Search(whereClause, null) as TList<Propiedad>;
        }

		/// <summary>
        /// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>A <see cref="TList&lt;Propiedad&gt;"/> instance.</returns>
        public virtual TList<Propiedad> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the parameter filter, in the given order.
        /// </summary>
        /// <param name="parameters">The filter parameters.</param>
        /// <param name="orderBy"></param>
        /// <returns>A <see cref="TList&lt;Propiedad&gt;"/> instance.</returns>
        public virtual TList<Propiedad> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TList<Propiedad> rows = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                rows = currentProvider.PropiedadProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return rows;
        }

		#endregion Find Methods

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Propiedad"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="Propiedad"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Propiedad entity)
		{
			// The read methods use the setup overload without transactionCreate, so they never
			// commit. Writes pass that flag on, and HandleTransactionCommit is given whether this
			// call opened the transaction.
			bool retval = false;
			bool transactionCreate = false;
			
			TransactionManager transactionManager = null;
			
			try 
			{
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);

				retval = currentProvider.PropiedadProvider.Insert(transactionManager, entity);

                // Sync runs inside the transaction, before the commit. If it throws, the catch
                // rolls back the insert; if no ISyncService is registered, the notification is
                // skipped.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, transactionCreate);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
            return retval;
		}
		
		///<summary>
		/// Inserts multiple rows into the datasource using a transaction.
		///</summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Propiedad&gt;"/> instance.</param>
		/// <returns>The given collection.</returns>
		public virtual TList<Propiedad> Insert(TList<Propiedad> entityCollection)
		{
			bool transactionCreate = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);
                // The entities are copied into a List<EntityBase> before the provider call because
                // ISyncService takes that list type rather than TList<Propiedad>.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }
				currentProvider.PropiedadProvider.Insert(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

                HandleTransactionCommit(transactionManager, transactionCreate);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		/// 	Updates the specified instance of <see cref="Propiedad"/> in the database.
		/// </summary>
		/// <param name="entity">A <see cref="Propiedad"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Update(Propiedad entity)
		{
			bool retval = false;
			bool transactionCreate = false;
			
			TransactionManager transactionManager = null;
			
			try 
			{
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);
					
				retval = currentProvider.PropiedadProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, transactionCreate);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
            return retval;	
		}
		
		///<summary>
		/// Updates the specified collection of <see cref="Propiedad"/> instances in the datasource using a transaction.
		///</summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Propiedad&gt;"/> instance.</param>
		/// <returns>The given collection.</returns>
		public virtual TList<Propiedad> Update(TList<Propiedad> entityCollection)
		{
			bool transactionCreate = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);
					
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }
				currentProvider.PropiedadProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, transactionCreate);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Update Methods

        #region Save Methods

        /// <summary>
        /// Saves the specified instance of <see cref="Propiedad"/> in the database.
        /// </summary>
        /// <param name="entity">A <see cref="Propiedad"/> instance.</param>
        /// <returns>A <see cref="Propiedad"/> instance.</returns>
        public override Propiedad Save(Propiedad entity)
        {
            var transactionCreate = false;

            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);

                currentProvider.PropiedadProvider.Save(transactionManager, entity);
                // Save reports every change to sync as "Update", even when the provider inserts a
                // new row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, transactionCreate);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
            return entity;
        }

        /// <summary>
        ///	Saves multiple <see cref="Propiedad"/> instances in the database using a transaction.
        /// </summary>
        /// <param name="entityCollection">A collection of <see cref="Propiedad"/> instances.</param>
        /// <returns>The given collection.</returns>
        public virtual TList<Propiedad> Save(TList<Propiedad> entityCollection)
        {
            var transactionCreate = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);

                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }
                // The whole collection is saved under one transaction, so a failure on any item
                // rolls back every item when this call opened the transaction.
                currentProvider.PropiedadProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, transactionCreate);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return entityCollection;
        }

        #endregion Save Methods
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">A <see cref="Propiedad"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Propiedad entity)
		{
            bool retval = false;
			bool transactionCreate = false;
			TransactionManager transactionManager = null;
			
			try 
			{
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);
				
                retval = currentProvider.PropiedadProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, transactionCreate);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;		
			}
			
            return retval;		
		}

        /// <summary>
        ///	Deletes a list of <see cref="Propiedad"/> instances from the DataSource.
        /// </summary>
        /// <param name="entityCollection">A collection of <see cref="Propiedad"/> instances.</param>
        /// <returns>The given collection.</returns>
        public virtual TList<Propiedad> Delete(TList<Propiedad> entityCollection)
        {
            bool transactionCreate = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entities.Add(e);
                }
                currentProvider.PropiedadProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

                HandleTransactionCommit(transactionManager, transactionCreate);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return entityCollection;
        }
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PropiedadKey key)
		{
			// This goes through the id overload, which never sends a sync notification, unlike
			// Delete(Propiedad).
			return Delete(key.IdPropiedad);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPropiedad"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idPropiedad)
		{
			bool retval = false;
			bool transactionCreate = false;
			
			TransactionManager transactionManager = null;
			
			try 
			{
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);
				
				// Deleting by id sends no sync notification, so sync listeners are not told about
				// removals made through this path.
				retval = currentProvider.PropiedadProvider.Delete(transactionManager, _idPropiedad);
				HandleTransactionCommit(transactionManager, transactionCreate);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;		
			}
			
            return retval;
		}

		#endregion Delete Methods
		
		#region DeepLoad & DeepSave Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Propiedad"/> object.
		/// </summary>
		/// <param name="_idPropiedad"></param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of <see cref="Type"/> for deep loading.</param>
		/// <returns><see cref="Propiedad"/> instance.</returns>
		public virtual Propiedad DeepLoadByIdPropiedad(System.Int64 _idPropiedad, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used afterwards.
			bool transactionCreate = ConnectionScope.Current.HasTransaction;
			
			Propiedad entity = GetByIdPropiedad(_idPropiedad);
            
            // DeepLoad runs only when a row was found, so a missing id returns null rather than
            // throwing.
            if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
				
		///<summary>
		/// Deep Loads the <see cref="Propiedad"/> object.
		///</summary>
		/// <param name="entity">The <see cref="Propiedad"/> instance.</param>
		public virtual void DeepLoad(Propiedad entity)
		{
			// The default is a shallow load (deep false) with IncludeChildren and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		///<summary>
		/// Deep Loads the <see cref="Propiedad"/> object.
		///</summary>
		/// <param name="entity">The <see cref="Propiedad"/> instance.</param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(Propiedad entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="Propiedad"/> object.
		///</summary>
		/// <param name="entity">The <see cref="Propiedad"/> instance.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of <see cref="Type"/> for deep loading.</param>
		public virtual void DeepLoad(Propiedad entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
				// Deep load child collections

				currentProvider.PropiedadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		///<summary>
		/// Deep Loads the <see cref="TList&lt;Propiedad&gt;"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Propiedad&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<Propiedad> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		///<summary>
		/// Deep Loads the <see cref="TList&lt;Propiedad&gt;"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Propiedad&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<Propiedad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="TList&lt;Propiedad&gt;"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Propiedad&gt;"/> instance.</param>
		public override void DeepLoad(TList<Propiedad> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
				// Deep load child collections

				currentProvider.PropiedadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}

        #region DeepSave

        /// <summary>
        /// Deep Save the entire object graph of the Propiedad object.
        /// </summary>
        /// <param name="entity">Propiedad instance</param>
        public override bool DeepSave(Propiedad entity)
        {
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of the Propiedad object graph.
        /// This overload will ignore child Type objects given the Type exclusion list.
        /// </summary>
        /// <param name="entity">Propiedad instance</param>
        /// <param name="deepSaveType">Enumeration to include or exclude lazy loaded objects when saving.</param>
		/// <param name="childTypes">Collection of Types to Include or Exclude from the save graph</param>
        public override bool DeepSave(Propiedad entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            var retVal = false;
            var transactionCreate = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);

                // The deep save sends no sync notification, unlike the plain Insert, Update, Save
                // and Delete.
                retVal = currentProvider.PropiedadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, transactionCreate);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return retVal;
        }

        /// <summary>
        /// Deep Save the entire object graph of the Propiedad objects.
        /// </summary>
        /// <param name="entityCollection">TList<Propiedad> instance</param>
        public virtual bool DeepSave(TList<Propiedad> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of the TList<Propiedad> object graph.
        /// This overload will ignore child Type objects given the Type exclusion list.
        /// </summary>
        /// <param name="entityCollection">TList<Propiedad> instance</param>
        /// <param name="deepSaveType">Enumeration to include or exclude lazy loaded objects when saving.</param>
        /// <param name="childTypes">Collection of Types to Include or Exclude from the save graph</param>
        public override bool DeepSave(TList<Propiedad> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            var retVal = false;
            var transactionCreate = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out transactionCreate, out currentProvider);

                // The return value is whatever the provider reports. It stays false when the
                // exception policy swallows an error.
                retVal = currentProvider.PropiedadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, transactionCreate);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return retVal;
        }

        #endregion

		#endregion DeepLoad

	}
}
