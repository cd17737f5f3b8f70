namespace Obvobex.Altrix.Services
{
	#region using directives

	using System;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;

	#endregion

	/// <summary> 
	/// This class is the 'Service' class for the LineaJornada domain object.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class LineaJornadaServiceBase : ServiceBase<LineaJornada, LineaJornadaKey>, IEntityServiceModel
	{
		#region LineaJornadaSearchHandler delegate/event
		/// <summary>
		/// CreateLineaJornada create an instance of LineaJornada class and sets the corresponding properties
		/// </summary>
		/// <remarks>the CreateXX implementations creates a new instance of the object and sets the corresponding properties</remarks>
		public static LineaJornada CreateLineaJornada(
			int _idJornada,
			DateTime _horaInicio,
			DateTime _horaFin,
			bool _laborable,
			int? _idTurno,
			String _nombreTurno)
		{
			// Only the listed fields are set; the key and any other members keep their defaults
			// until the line is saved.
			LineaJornada Instance = new LineaJornada();
			Instance.IdJornada = _idJornada;
			Instance.HoraInicio = _horaInicio;
			Instance.HoraFin = _horaFin;
			Instance.Laborable = _laborable;
			Instance.IdTurno = _idTurno;
			Instance.NombreTurno = _nombreTurno;
			return Instance;
		}
		#endregion

		#region Convenience Methods

		/// <summary>
		/// Gets a list of LineaJornada objects by _idTurno.
		/// </summary>
		public virtual TList<LineaJornada> GetByIdTurno(int? _idTurno)
		{
			TList<LineaJornada> groupList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				// Read-only path: setup joins or opens a transaction but there is no commit here;
				// only failures trigger rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// The provider result is copied into a new TList, so the caller gets a list
				// separate from the provider's instance.
				groupList = new TList<LineaJornada>(sqlProvider.LineaJornadaProvider.GetByIdTurno(transactionManager, _idTurno));
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				// When HandleException returns false the exception is swallowed and the method
				// returns null, so callers must treat null as either "no rows" or "failed and
				// suppressed".
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return groupList;
		}

		#endregion
		
		#region Custom - Non-Generated Methods
		
		/// <summary>
		/// Only IdLineaJornada is taken from the key; any other key state is ignored.
		/// </summary>
		public override LineaJornada Get(LineaJornadaKey key)
		{
			return GetByIdLineaJornada(key.IdLineaJornada);
		}

		/// <summary>
		/// Gets a list of LineaJornada objects by _idJornada.
		/// </summary>
		public virtual TList<LineaJornada> GetByIdJornada(int _idJornada)
		{
			TList<LineaJornada> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				entityList = sqlProvider.LineaJornadaProvider.GetByIdJornada(transactionManager, _idJornada);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}

		/// <summary>
		/// Returns null when no row matches or when a suppressed exception occurs.
		/// </summary>
		public virtual LineaJornada GetByIdLineaJornada(System.Int64 _idLineaJornada)
		{
			LineaJornada entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				entity = sqlProvider.LineaJornadaProvider.GetByIdLineaJornada(transactionManager, _idLineaJornada);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		
		#endregion

        #region SUPPORTING METHODS
        #region IEntityServiceModel
        /// <summary>
        /// Untyped IEntityServiceModel entry points that delegate to the typed methods below.
        /// </summary>
        public IList Get()
        {
            return GetAll();
        }
        public virtual object Add()
        {
            // Creation goes through AppService rather than the constructor, so any setup done
            // there applies to new lines.
            return Obvobex.Altrix.Services.AppService.Create<LineaJornada>();
        }
        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException if the object is not a LineaJornada.
            Save((LineaJornada)entity);
        }
        public bool DeleteEntity(object entity)
        {
            return Delete((LineaJornada)entity);
        }
        /// <summary>
        /// Cancellation is handed to AppService; this service does no database work for it.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            Obvobex.Altrix.Services.AppService.CancelInstance(entity);
        }
        /// <summary>
        /// Accepts a boxed Int64 directly; anything else goes through its text form, e.g. int 5 or
        /// "5" becomes 5L. Null or non-numeric input returns null instead of throwing.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;
            if (key is System.Int64) return GetByIdLineaJornada((System.Int64)key);
            System.Int64 keyValue;
            if (System.Int64.TryParse(key.ToString(), out keyValue))
                return GetByIdLineaJornada(keyValue);
            return null;
        }

	    /// <summary>
	    /// The where clause is placed unchanged into FilterExpression; it must already be valid
	    /// filter syntax for the provider.
	    /// </summary>
	    public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection p = new SqlFilterParameterCollection();
            p.FilterExpression = whereClause;
            return this.Find(p, orderBy);
        }

	    #endregion IEntityServiceModel

        #region LINQ-SUPPORT
        public Type GetEntityType()
        {
            return typeof(LineaJornada);
        }
        #endregion LINQ-SUPPORT

        #region TYPED-METHODS
	    /// <summary>
	    /// Loads every line without a filter; on a suppressed failure it returns null, not an empty
	    /// list.
	    /// </summary>
	    public override TList<LineaJornada> GetAll()
	    {
            TList<LineaJornada> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
                entityList = sqlProvider.LineaJornadaProvider.GetAll(transactionManager);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

            return entityList;
	    }

        /// <summary>
        /// The cast relies on Search returning the TList produced by Find(parameters, orderBy); a
        /// null orderBy means no ordering is requested.
        /// </summary>
        public virtual TList<LineaJornada> Find(string whereClause)
        {
            return (TList<LineaJornada>)Search(whereClause,null);
        }
	    public virtual TList<LineaJornada> Find(IFilterParameterCollection parameters)
		{
            return Find(parameters, null);
		}


		/// <summary>
		/// Parameters and orderBy go straight to the provider; null parameters or orderBy are
		/// handled there.
		/// </summary>
		public virtual TList<LineaJornada> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager transactionManager = null;
            TList<LineaJornada> entityList = null;
            SqlNetTiersProvider sqlProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
                entityList = sqlProvider.LineaJornadaProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

            return entityList;
		}

		/// <summary>
		///	Inserts a LineaJornada object.
		/// </summary>
		/// <param name="entity">The LineaJornada object to insert.</param>
		public override bool Insert(LineaJornada entity)
		{
			bool retval = false;
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
                
				// Sync runs after the provider write but before commit, so an exception thrown by
				// the sync service rolls back the insert as well. The ?. means nothing is
				// synchronised when no ISyncService is registered.
				retval = sqlProvider.LineaJornadaProvider.Insert(transactionManager, entity);
                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
			    //*** END ***
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                // Rollback comes before the policy check so the transaction is undone even when
                // the exception is swallowed; in that case the method returns false.
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return retval;
		}

		/// <summary>
		///	Inserts a list of LineaJornada objects.
		/// </summary>
		/// <param name="entityCollection">The LineaJornada objects to insert.</param>
		public virtual TList<LineaJornada> Insert(TList<LineaJornada> entityCollection)
		{
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);

                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                var syncEntities = new List<EntityBase>();
			    // Snapshot of the references taken before the insert, so sync gets the same items
			    // that were passed in, as EntityBase.
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncEntities.Add(entity);
			    }
			    //*** END ***

                sqlProvider.LineaJornadaProvider.Insert(transactionManager, entityCollection);
                
                //*** BEGIN CUSTOM SYNC ***
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Insert");
                //*** END ***

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		} 
		
		/// <summary>
		///	Update an existing LineaJornada object.
		/// </summary>
		/// <param name="entity">The LineaJornada object to update.</param>
		public override bool Update(LineaJornada entity)
		{
			bool retval = false;
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                // Setup reports whether a transaction was already open, so the commit only
                // finishes one that this call started.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
                
				// Sync is sent "Update" even if the provider returns false.
				retval = sqlProvider.LineaJornadaProvider.Update(transactionManager, entity);
                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
			    //*** END ***
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return retval;
		}


		/// <summary>
		///	Update TList LineaJornada objects.
		/// </summary>
		/// <param name="entityCollection">The LineaJornada objects to update.</param>
		public virtual TList<LineaJornada> Update(TList<LineaJornada> entityCollection)
		{
			bool hasTransaction;
		    TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);

                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                var syncEntities = new List<EntityBase>();
			    // Same snapshot pattern as Insert: copy first, write, then sync inside the
			    // transaction.
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncEntities.Add(entity);
			    }
			    //*** END ***

                sqlProvider.LineaJornadaProvider.Update(transactionManager, entityCollection);
                
                //*** BEGIN CUSTOM SYNC ***
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
                //*** END ***

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}
		
		/// <summary>
		///	Saves an existing LineaJornada object.
		/// </summary>
		/// <param name="entity">The LineaJornada object to Save.</param>
		public override LineaJornada Save(LineaJornada entity)
		{
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
                
				// Save may insert or update, yet the sync service always receives "Update" here,
				// whatever the entity state was.
				sqlProvider.LineaJornadaProvider.Save(transactionManager, entity);
                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
			    //*** END ***
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return entity;
		}


		/// <summary>
		///	Saves TList LineaJornada objects.
		/// </summary>
		/// <param name="entityCollection">The LineaJornada objects to Save.</param>
		public virtual TList<LineaJornada> Save(TList<LineaJornada> entityCollection)
		{
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);

                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                var syncEntities = new List<EntityBase>();
			    // References are copied into a separate list before the provider call, so what is
			    // sent to the sync service does not depend on what the provider does to the
			    // collection afterwards.
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncEntities.Add(entity);
			    }
			    //*** END ***
                sqlProvider.LineaJornadaProvider.Save(transactionManager, entityCollection);
                
                //*** BEGIN CUSTOM SYNC ***
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
                //*** END ***

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}
		
		/// <summary>
		/// Deletes an existing LineaJornada object.
		/// </summary>
		/// <param name="entity">The LineaJornada object to delete.</param>
		public override bool Delete(LineaJornada entity)
		{
			bool retval = false;
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
                
				// Sync is called with "Delete" even when the provider reports that no row was
				// removed.
				retval = sqlProvider.LineaJornadaProvider.Delete(transactionManager, entity);
                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
			    //*** END ***
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return retval;
		}
		
		
		/// <summary>
		///	Deletes a list of LineaJornada objects.
		/// </summary>
		/// <param name="entityCollection">The LineaJornada objects to delete.</param>
		public virtual TList<LineaJornada> Delete(TList<LineaJornada> entityCollection)
		{
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);

                //*** BEGIN CUSTOM SYNC ***
                // Grabamos para la sincronización
                var syncEntities = new List<EntityBase>();
			    // Snapshot is taken before deletion, so the sync list still holds every entity
			    // that was passed in.
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncEntities.Add(entity);
			    }
			    //*** END ***
                sqlProvider.LineaJornadaProvider.Delete(transactionManager, entityCollection);
                //*** BEGIN CUSTOM SYNC ***
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Delete");
                //*** END ***
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}
	
        /// <summary>
		/// Deletes an existing LineaJornada object.
		/// </summary>
		/// <param name="key">The primary key value</param>
		public bool Delete(LineaJornadaKey key)
		{
			// Delegates to the id overload, so the sync call is skipped here too.
			return Delete(key.IdLineaJornada);
		}

		/// <summary>
		/// Deletes an existing LineaJornada object.
		/// </summary>
		/// <param name="_idLineaJornada">The unique identifier of the entity to delete.</param>
		public virtual bool Delete(System.Int64 _idLineaJornada)
		{
			bool retval = false;
			bool hasTransaction;
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider sqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
                
				// Unlike Delete(LineaJornada), this overload makes no call to the sync service.
				retval = sqlProvider.LineaJornadaProvider.Delete(transactionManager, _idLineaJornada);
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return retval;
		}

        #endregion TYPED-METHODS

        #endregion SUPPORTING METHODS


        #region Many To Many
		///<summary>							
		/// Gets a TList of LineaJornada objects from the datasource by IdJornada.
		/// A filter can be specified in this method that will be used in the datasource query.
		/// While filtering, if the object has any child objects that satisfy the filter criteria, the
		/// child objects are also returned.
		/// The other properties of the object will be loaded with their default values.
		/// </summary>
		/// <returns>Returns a typed TList of LineaJornada objects.</returns>
		public virtual TList<LineaJornada> DeepLoadByIdJornada(int _idJornada, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			ConnectionScope connection = ConnectionScope.Current;
			bool hasTransaction = connection.HasTransaction;	
						
			// GetByIdJornada opens and closes its own scope; DeepLoad below runs as a second,
			// separate operation.
			TList<LineaJornada> entityList = GetByIdJornada(_idJornada);
			
			// Null means nothing was found or a failure was suppressed; DeepLoad is skipped then.
			if (entityList != null) 
			{
				DeepLoad(entityList, deep, deepLoadType, childTypes);
			}

			return entityList;			
		}
			
		///<summary>							
		/// Gets a LineaJornada object from the datasource by IdLineaJornada. 
		/// While filtering, if the object has any child objects that satisfy the filter criteria, the
		/// child objects are also returned.
		/// The other properties of the object will be loaded with their default values.
		/// </summary>
		/// <returns>Returns a LineaJornada object.</returns>
		public virtual LineaJornada DeepLoadByIdLineaJornada(long _idLineaJornada, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			ConnectionScope connection = ConnectionScope.Current;
			bool hasTransaction = connection.HasTransaction;
			
			LineaJornada entity = GetByIdLineaJornada(_idLineaJornada);
			
			// DeepLoad is skipped when no line exists for the id.
			if (entity != null) 
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}	

			return entity;			
		}
		#endregion
		
		#region DeepLoad Methods

		#region DeepLoad By Entity(s)

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object model. Shallow Loads are recommended. 
		/// Deep Loaded objects are not Auto Saved when the parent is saved.
		/// </remarks>
		/// <param name="entity">LineaJornada object to load.</param>
		public virtual void DeepLoad(LineaJornada entity)
		{
			// Shallow defaults: no recursion, and an empty type list means no specific child types
			// are requested.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		#region DeepLoad By Property List
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object model. Shallow Loads are recommended. 
		/// Deep Loaded objects are not Auto Saved when the parent is saved.
		/// </remarks>
		/// <param name="entity">LineaJornada object to load.</param>
		/// <param name="deep">Whether to load recursively.</param>
		public virtual void DeepLoad(LineaJornada entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object model. Shallow Loads are recommended. 
		/// Deep Loaded objects are not Auto Saved when the parent is saved.
		/// </remarks>
		/// <param name="entity">LineaJornada object to load.</param>
		/// <param name="deep">Whether to load recursively.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">LineaJornada Property types to load.</param>
		public virtual void DeepLoad(LineaJornada entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
                // Children are loaded onto the given entity in place. Nothing is committed because
                // this is a read.
                sqlProvider.LineaJornadaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }
		}

		#endregion
		
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object model. Shallow Loads are recommended. 
		/// Deep Loaded objects are not Auto Saved when the parent is saved.
		/// </remarks>
		/// <param name="entityCollection">LineaJornada objects to load.</param>
		public virtual void DeepLoad(TList<LineaJornada> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		#region DeepLoad By Property List
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object model. Shallow Loads are recommended. 
		/// Deep Loaded objects are not Auto Saved when the parent is saved.
		/// </remarks>
		/// <param name="entityCollection">LineaJornada objects to load.</param>
		/// <param name="deep">Whether to load recursively.</param>
		public virtual void DeepLoad(TList<LineaJornada> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object model. Shallow Loads are recommended. 
		/// Deep Loaded objects are not Auto Saved when the parent is saved.
		/// </remarks>
		/// <param name="entityCollection">LineaJornada objects to load.</param>
		/// <param name="deep">Whether to load recursively.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">LineaJornada Property types to load.</param>
		public override void DeepLoad(TList<LineaJornada> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
                // The collection is filled in place; a suppressed failure leaves it partly or
                // wholly unloaded with no signal to the caller.
                sqlProvider.LineaJornadaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }
		}

		#endregion
		#endregion
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the LineaJornada object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and 
		/// traverse an entire object model. Shallow Saves are recommended. 
		/// </remarks>
		/// <param name="entity">LineaJornada object to Save.</param>
		public override bool DeepSave(LineaJornada entity)
		{
			// Defaults to IncludeChildren with no specific child types, leaving the choice of
			// children to the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		#region DeepSave By Property List
		/// <summary>
		/// Deep Save the entire object graph of the LineaJornada object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and 
		/// traverse an entire object model. Shallow Saves are recommended. 
		/// </remarks>
		/// <param name="entity">LineaJornada object to save.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">LineaJornada Property types to Save.</param>
		public override bool DeepSave(LineaJornada entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			
			bool hasTransaction;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// Deep saves pass nothing to the sync service; only the plain
				// Insert/Update/Save/Delete methods synchronise.
				retVal = sqlProvider.LineaJornadaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Commit only happens when this call opened the transaction; an outer caller's
                // transaction stays open.
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return retVal;
		}

		#endregion

		/// <summary>
		/// Deep Save the entire object graph of the LineaJornada object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and 
		/// traverse an entire object model. Shallow Saves are recommended. 
		/// </remarks>
		/// <param name="entityCollection">LineaJornada objects to Save.</param>
		public virtual bool DeepSave(TList<LineaJornada> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		#region DeepSave By Property List
		/// <summary>
		/// Deep Save the entire object graph of the LineaJornada object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and 
		/// traverse an entire object model. Shallow Saves are recommended. 
		/// </remarks>
		/// <param name="entityCollection">LineaJornada objects to save.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">LineaJornada Property types to Save.</param>
		public override bool DeepSave(TList<LineaJornada> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			
			bool hasTransaction;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider sqlProvider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out sqlProvider);
				
				// The whole graph of every entity is saved in one transaction, and a failure rolls
				// all of it back.
				retVal = sqlProvider.LineaJornadaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception e)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

			return retVal;
		}
		#endregion		
		#endregion
    
	} // end class
}
