using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Service Base class for the LineaAdjuntoMailing object.
	/// </summary>
	/// <remarks>
	///		Auto generated, 
	///		To customize this class, please modify the LineaAdjuntoMailingService class.
	/// </remarks>
	[System.ComponentModel.DataObject]
    [CLSCompliant(true)]
    public class LineaAdjuntoMailingServiceBase : ServiceBase<Obvobex.Altrix.Model.LineaAdjuntoMailing, LineaAdjuntoMailingKey>, IEntityServiceModel
	{	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public LineaAdjuntoMailingServiceBase()
		{
		}

		#endregion //Constructors

        
        #region static Create methods 
        /// <summary>
        /// Creates a new <see cref="LineaAdjuntoMailing"/> instance and sets its PK properties
        /// </summary>
        /// <param name="_idLineaAdjuntoMailing">Log Asignación de bandas a servicio Id: Log Asignación de bandas a servicio Id</param>
        /// <param name="_idMailing">Mailing Id: Mailing Id</param>
        /// <param name="_nombre">Nombre : Nombre de campo</param>
        /// <param name="_archivo"> Archivo de la Línea del Mailing : Archivo de la Línea del Mailing</param>
        /// <returns>A new <see cref="LineaAdjuntoMailing"/> instance</returns>
		public static Obvobex.Altrix.Model.LineaAdjuntoMailing CreateLineaAdjuntoMailing(System.Int32 _idLineaAdjuntoMailing, System.Int32 _idMailing, System.String _nombre, System.String _archivo)
		{
			// Only the key fields and the two given strings are set here; nothing is read from or
			// written to the datasource until the item is passed to Insert or Save.
			Obvobex.Altrix.Model.LineaAdjuntoMailing item = new Obvobex.Altrix.Model.LineaAdjuntoMailing();
            item.IdLineaAdjuntoMailing = _idLineaAdjuntoMailing;
            item.IdMailing = _idMailing;
            item.Nombre = _nombre;
            item.Archivo = _archivo;	
			return item;
		}
		
		#endregion //static Create methods
	
		#region GetByPrimaryKey functions

        /// <summary>
        ///		Returns an item from the datasource using the key fields.
        /// </summary>
        /// <param name="key">The <c>LineaAdjuntoMailingKey</c> instance that contains the selected primary key values.</param>
        /// <returns>An <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object</returns>
        public override Obvobex.Altrix.Model.LineaAdjuntoMailing Get(Obvobex.Altrix.Model.LineaAdjuntoMailingKey key)
        {
		    // Only IdLineaAdjuntoMailing is read from the key, because this table has a
		    // single-column primary key.
		    return GetByIdLineaAdjuntoMailing( key.IdLineaAdjuntoMailing );
        }

		/// <summary>
		/// 	Returns the items from the datasource that belong to the specified mailing.
		/// </summary>
        /// <returns>A <see cref="TList"/> of type <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> GetByIdMailing(System.Int32 _idMailing)
		{
			// Stays null if the provider call throws and the exception policy chooses not to
			// rethrow, so callers must handle a null list as well as an empty one.
			TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider resource = null;

			try
			{
				// This overload does not report whether the transaction is local, and the read
				// path never commits, so any transaction opened by the caller is left as it was.
				transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out resource);

				// Call provider method
				 _tmp = resource.LineaAdjuntoMailingProvider.GetByIdMailing(transactionManager, _idMailing);
			}
			catch ( Exception _originalException )
			{
				// Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                // HandleException decides from layerExceptionPolicy whether the error leaves this
                // layer; when it returns false the error is swallowed and the method falls through
                // to return its default value.
                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			// Null when no row matches, and also when an error was swallowed above.
			return _tmp ;
		}

		/// <summary>
		/// 	Returns an item from the datasource using the values of the key fields specified as parameters.
		/// </summary>
        /// <returns>An <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.LineaAdjuntoMailing GetByIdLineaAdjuntoMailing(System.Int32 _idLineaAdjuntoMailing)
		{
			// Null means either that no row has this id or that a swallowed error happened; the
			// two cases cannot be told apart from the result.
			Obvobex.Altrix.Model.LineaAdjuntoMailing _tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider resource = null;

			try
			{
				transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out resource);

				// Call provider method
				 _tmp = resource.LineaAdjuntoMailingProvider.GetByIdLineaAdjuntoMailing(transactionManager, _idLineaAdjuntoMailing);
			}
			catch ( Exception _originalException )
			{
				// Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			return _tmp ;
		}

	    #endregion

        #region IEntityServiceModel implementation
        /// <summary>
        /// Part of IEntityServiceModel, which lets generic screens work with this table without
        /// knowing its type; it returns the whole table unfiltered.
        /// </summary>
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {        
            // The new entity comes from AppService rather than from the constructor, so any setup
            // that AppService applies to new instances is kept.
            return AppService.Create<Obvobex.Altrix.Model.LineaAdjuntoMailing>();
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not a LineaAdjuntoMailing; no
            // conversion is attempted.
            Save((Obvobex.Altrix.Model.LineaAdjuntoMailing)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return Delete((Obvobex.Altrix.Model.LineaAdjuntoMailing)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Accepts a boxed Int32 directly and anything else whose text parses as an int, for
        /// example the string "42" or a long of 42; a null key or unparsable text returns null
        /// without querying.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if(key == null)
                return null;
                
            // Checked before parsing so the common case avoids a ToString and TryParse round trip.
            if(key is System.Int32)
                return GetByIdLineaAdjuntoMailing((System.Int32)key);
            
            int intValue;
            // int.TryParse uses the current culture and fails on values outside the Int32 range,
            // so a long of 3000000000 gives null instead of throwing.
            if(int.TryParse(key.ToString(), out intValue))
                return GetByIdLineaAdjuntoMailing(intValue);

            return null;
        }
        
        /// <summary>
        /// The where clause is passed through as a raw filter expression, so its text must already
        /// be valid for the provider; an empty or null orderBy leaves the order to the provider.
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            
            // The cast picks the Find overload that takes an orderBy, so this always goes to the
            // provider and is not recursive.
            return Find((IFilterParameterCollection)parameters, orderBy);
        }

        public System.Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.LineaAdjuntoMailing);
        }
        #endregion



		#region GetAll

		/// <summary>
        /// 	Returns all rows from the LineaAdjuntoMailing table.
        /// </summary>
        /// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> instance.</returns>
		public override TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> GetAll()
		{
            // Kept outside the try so the final return can still run when an error is swallowed;
            // in that case the result is null.
            TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> _list = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider resource = null;

		    try
			{
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out resource);

				// Call provider method
				 _list = resource.LineaAdjuntoMailingProvider.GetAll(transactionManager);
                 // On success the method returns here; the return at the end of the method is
                 // reached only after a swallowed error.
                 return _list;
			}
			catch ( Exception _originalException )
			{
			    // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			return _list ;
		}

        #endregion 

        #region Find

        /// <summary>	
		/// Finds rows in the datasource that satisfy the specified WHERE clause. 
		/// </summary>    
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> instance.</returns>
		public virtual TList<LineaAdjuntoMailing> Find(string whereClause)
		{
			// Search builds the filter collection, and its non-generic IList result is cast back
			// with as, which gives null if the provider returns another list type.
			return Search(whereClause, null) as TList<LineaAdjuntoMailing>;
		}

        /// <summary>	
        /// Finds rows in the datasource that satisfy the specified WHERE clause from a IFilterParameterCollection. 
		/// </summary> 
        public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> Find(IFilterParameterCollection parameters)
        {
            return  Find(parameters, null);
        }

        /// <summary>	
        /// Finds rows in the datasource that satisfy the specified WHERE clause from a IFilterParameterCollection. 
		/// </summary> 
        public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> Find(IFilterParameterCollection parameters, string orderBy)
        {
            // Declared before the try so the catch block can roll back whatever transaction the
            // setup call opened.
            TransactionManager transactionManager = null;
			TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> _list = null;
		    SqlNetTiersProvider resource = null;

			try
			{
			    transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out resource);

				// Call provider method
				_list = resource.LineaAdjuntoMailingProvider.Find(transactionManager, parameters, orderBy);
                // The normal exit; the later return only gives back the null from the declaration
                // after a swallowed error.
                return _list;
			}
			catch ( Exception _originalException )
			{
				// Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			return _list;
        }

        #endregion

        #region Insert

   		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.LineaAdjuntoMailing object and returns a boolean value specifying if the operation succeeded or not.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAdjuntoMailing Object</param>
		/// <returns>A boolean value specifying if the operation succeeded or not.</returns>
		public override bool Insert(Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
            bool retval = false;

            // Set by the setup call. It is true only when this method opened the transaction
            // itself, which tells HandleTransactionCommit whether it should commit now or leave
            // that to the outer caller.
            bool transactionIsLocal = false;
			TransactionManager transactionManager = null;

			try
			{
    			SqlNetTiersProvider resource;
				transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
                    
                // Call provider's Insert method
                retval = resource.LineaAdjuntoMailingProvider.Insert(transactionManager, entity);

                // The sync service is looked up on every call and may be missing; with the
                // null-conditional call the insert still goes ahead without any notification.
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Insert");


                // Commit comes after the sync call, so an exception thrown by the sync service
                // rolls back the insert as well.
                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
                
			}
			catch ( Exception _originalException )
			{
                // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
			
			// False both when the provider reports failure and when an error was swallowed by the
			// exception policy.
			return retval;
		}
        
        /// <summary>
		/// Insert a collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.LineaAdjuntoMailing Collection</param>
		/// <returns>The entity collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> Insert(TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider resource;
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal,out resource);

                // The TList is copied into a plain List of EntityBase because the sync service
                // takes that type; the copy is made before the provider call runs.
                var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();

                foreach (EntityBase entity in entityCollection)
                {
                    syncEntityCollection.Add(entity);
                }

				// Call provider Insert
                resource.LineaAdjuntoMailingProvider.Insert(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One notification covers the whole batch; an empty collection still sends an
                // empty list.
                syncService?.Sync(syncEntityCollection, "Insert");

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
                // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
			
			// The same collection passed in is returned, even after a swallowed error, so a
			// returned collection does not prove that the rows were stored.
			return entityCollection;
		}
			
	    #endregion
    	
		#region Update
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.LineaAdjuntoMailing object and returns a boolean value specifying if the operation succeeded or not.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAdjuntoMailing Object</param>
		/// <returns>A boolean value specifying if the operation succeeded or not.</returns>
		public override bool Update(Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			bool retval = false;

			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider resource;
				transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
                    
                // Call provider's Update method
                retval = resource.LineaAdjuntoMailingProvider.Update(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Sync runs before the commit, so a failing sync rolls back the update.
                syncService?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);

			}
			catch ( Exception _originalException )
			{
                // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			return retval;	
		}
		
        /// <summary>
		/// Update a colection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.LineaAdjuntoMailing Collection</param>
		/// <returns>The entity collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> Update(TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider resource;
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);

                // Copied in the same way as the Insert batch, so the sync service gets EntityBase
                // items.
                var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();

                foreach (EntityBase entity in entityCollection)
                {
                    syncEntityCollection.Add(entity);
                }

				// Call provider Update
                resource.LineaAdjuntoMailingProvider.Update(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One notification is sent for the whole batch, with the action text "Update".
                syncService?.Sync(syncEntityCollection, "Update");

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
                // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
			
			// The input collection is returned unchanged whether or not the update succeeded.
			return entityCollection;

		}
        #endregion
        
        #region Save
		
		/// <summary>
		/// Save a Obvobex.Altrix.Model.LineaAdjuntoMailing Object
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAdjuntoMailing Object</param>
		/// <returns>The saved entity.</returns>
        public override Obvobex.Altrix.Model.LineaAdjuntoMailing Save(Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
            
            try
			{
			    SqlNetTiersProvider provider;
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out provider);

			    // Call provider's Insert or Update method
                provider.LineaAdjuntoMailingProvider.Save(transactionManager, entity);
                
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // The sync call reports "Update" for every save, whichever of the two operations
                // the provider ran.
                syncService?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
			    // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			// The same instance is returned, including any changes the provider made to it during
			// the save.
			return entity;
		}

		/// <summary>
		/// Save a collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.LineaAdjuntoMailing Collection</param>
		/// <returns>The entity collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> Save(TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;

			try
			{
			    SqlNetTiersProvider resource;
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);

                // The copy is taken before the provider Save, so it holds the same object
                // references that the provider then changes.
                var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();

                foreach (EntityBase entity in entityCollection)
                {
                    syncEntityCollection.Add(entity);
                }

			    // Call provider's Save method
                resource.LineaAdjuntoMailingProvider.Save(transactionManager, entityCollection);
                
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // As with the single-entity Save, the whole batch is reported as "Update".
                syncService?.Sync(syncEntityCollection, "Update");

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
				
			}
			catch ( Exception _originalException )
			{
			    // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
            
			return entityCollection;
		}
		
		#endregion
		
		
		#region Delete Methods

		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.LineaAdjuntoMailing object from the datasource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAdjuntoMailing Object</param>
		/// <remarks>This version has been called because the Entity a Single PK column.</remarks>
		/// <returns>A boolean value specifying if the operation succeeded or not.</returns>
		public override bool Delete(Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
            bool retval = false;

		    bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider resource;
				transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
				
				// Call provider's Delete method
                retval = resource.LineaAdjuntoMailingProvider.Delete(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // The entity passed to sync has already been deleted in the open transaction but
                // not yet committed.
                syncService?.Sync(entity, "Delete");

                // Commit comes after the sync call, so a sync failure keeps the row in place.
                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
	    	}
			catch ( Exception _originalException )
			{
                // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
			
			return retval;							
		}
		
		/// <summary>
		/// Deletes a collection of Obvobex.Altrix.Model.LineaAdjuntoMailing objects from the datasource
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.LineaAdjuntoMailing Collection</param>
		/// <returns>The entity collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> Delete(TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;

			try
			{
			    SqlNetTiersProvider resource;
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
                
                // The copy is taken before the delete so the sync call still has references to
                // every deleted item.
                var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();

                foreach (EntityBase entity in entityCollection)
                {
                    syncEntityCollection.Add(entity);
                }


                // Call provider's Delete method
                resource.LineaAdjuntoMailingProvider.Delete(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One "Delete" notification is sent for the whole batch.
                syncService?.Sync(syncEntityCollection, "Delete");

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
	            // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
			
			return entityCollection;
		}



        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(LineaAdjuntoMailingKey key)
		{
			// Only the id is read from the key; the call goes to the Int32 overload below.
			return Delete(key.IdLineaAdjuntoMailing);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaAdjuntoMailing">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int32 _idLineaAdjuntoMailing)
		{
            bool retval = false;

		    bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
				
			try
			{
			    SqlNetTiersProvider resource; 
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
                // Deletes by id alone. This path does not call the sync service, unlike the entity
                // overloads.
                retval = resource.LineaAdjuntoMailingProvider.Delete(transactionManager, _idLineaAdjuntoMailing);
                
                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
			    // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
				
			return retval;
		}
		#endregion Delete Methods

		#region DeepLoad Method

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idMailing">Mailing Id</param>
        /// <returns><see cref="TList&lt;LineaAdjuntoMailing&gt;"/> instance.</returns>
        /// <remarks>Deep load the first level.</remarks>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> DeepLoadByIdMailing(System.Int32 _idMailing, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Read before the get and not used later in this method.
			var transactionWasOpened = ConnectionScope.Current.HasTransaction;
			// Two separate service calls; when the caller holds no transaction, the read and the
			// deep load can see different states of the data.
			var _source = GetByIdMailing(_idMailing);
			
			// A null result, which means a swallowed error, skips the deep load; an empty list is
			// still passed on to DeepLoad.
			if(_source != null)
				DeepLoad(_source, deep, deepLoadType, childTypes);

			return _source;
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaAdjuntoMailing"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idLineaAdjuntoMailing">Log Asignación de bandas a servicio Id</param>
        /// <returns><see cref="LineaAdjuntoMailing"/> instance.</returns>
       /// <remarks>Deep load the first level.</remarks>
        public virtual Obvobex.Altrix.Model.LineaAdjuntoMailing DeepLoadByIdLineaAdjuntoMailing(System.Int32 _idLineaAdjuntoMailing, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var transactionWasOpened = ConnectionScope.Current.HasTransaction;
			// Null when no row has this id, in which case no deep load is attempted.
			var _source = GetByIdLineaAdjuntoMailing(_idLineaAdjuntoMailing);
			
			if(_source != null)
				DeepLoad(_source, deep, deepLoadType, childTypes);

			return _source;
		}


		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaAdjuntoMailing"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			// EmptyTypes with IncludeChildren and deep set to false loads one level of related
			// data without naming any child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaAdjuntoMailing"/> instance</param>
		/// <param name="deep">Boolean. True to recurse children.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaAdjuntoMailing entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaAdjuntoMailing"/> object based on the <see cref="DeepLoadType"/> specified and recurse @deep number of Levels.
		/// </summary>
		/// <param name="entity"><see cref="LineaAdjuntoMailing"/> instance</param>
		/// <param name="deep">Boolean. True to recurse children.</param>
		/// <param name="deepLoadType">DeepLoad Operation Type ( Include / Exclude childTypes. )</param>
		/// <param name="childTypes">Types of Child items to either EXCLUDE or INCLUDE</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaAdjuntoMailing entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resource = null;

			try
			{
                // Uses the read-only setup without commit, the same as the Get methods.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resource);		
				// The provider fills the related properties in place on the entity; nothing is
				// returned.
				resource.LineaAdjuntoMailingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch ( Exception _originalException )
			{    
		        // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaAdjuntoMailing"/> collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaAdjuntoMailing"/> collection</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaAdjuntoMailing"/> collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaAdjuntoMailing"/> collection</param>
		/// <param name="deep">Boolean. True to recurse children.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaAdjuntoMailing"/> collection based on the <see cref="DeepLoadType"/> specified and recurse @deep number of Levels.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaAdjuntoMailing"/> collection</param>
		/// <param name="deep">Boolean. True to recurse children.</param>
		/// <param name="deepLoadType">DeepLoad Operation Type ( Include / Exclude childTypes. )</param>
		/// <param name="childTypes">Types of Child items to either EXCLUDE or INCLUDE</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resource = null;

			try
			{
				// The whole collection is filled in one provider call inside the same transaction
				// context.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resource);
				resource.LineaAdjuntoMailingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch ( Exception _originalException )
			{    
		        // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}
		}

		#endregion
		
		#region DeepSave Method
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaAdjuntoMailing object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.		
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAdjuntoMailing instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaAdjuntoMailing entity)
		{
			// EmptyTypes with IncludeChildren is passed on to the provider, which decides what
			// related data gets saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.LineaAdjuntoMailing"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.		
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAdjuntoMailing instance</param>
		/// <param name="deepSaveType">Deep Save Operation Type ( Include / Exclude childTypes. )</param>
		/// <param name="childTypes">Types of Child items to either EXCLUDE or INCLUDE</param>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaAdjuntoMailing entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;

			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider resource; 
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
				
				// Call Provider Method
				retval = resource.LineaAdjuntoMailingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                // DeepSave sends no sync notification, unlike Save, Insert, Update and Delete.
                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
			    // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			// False after a swallowed error, otherwise the provider's result.
			return retval;
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaAdjuntoMailing object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.		
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.LineaAdjuntoMailing collection</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaAdjuntoMailing collection object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.		
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.LineaAdjuntoMailing collection</param>
		/// <param name="deepSaveType">Deep Save Operation Type ( Include / Exclude childTypes. )</param>
		/// <param name="childTypes">Types of Child items to either EXCLUDE or INCLUDE</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool transactionIsLocal = false;
			TransactionManager transactionManager = null;
				
			try
			{
			    SqlNetTiersProvider resource; 
                transactionManager = 
                    this.HandleTransactionAndProviderSetup(transactionManager, out transactionIsLocal, out resource);
				
				// Call Provider Method
				retval = resource.LineaAdjuntoMailingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                this.HandleTransactionCommit(transactionManager, transactionIsLocal);
			}
			catch ( Exception _originalException )
			{
			    // Transaction rollback
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(_originalException, layerExceptionPolicy))
                    throw;
			}

			return retval;
		}
		
		#endregion

	} // End Class
} // End NameSpace
