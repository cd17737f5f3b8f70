using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


#region namespace declarations
using Obvobex.Altrix.Core;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the default lightweight implementation of the GUIService interface.
	/// This is a stateless class and can thus be cached as it holds no state of its own and can be applied more globally,
	/// allowing reuse amongst all users.
	/// <br/>
	/// </summary>
	[DataObject, CLSCompliant(true)]
    public class GUIServiceBase : ServiceBase<GUI, GUIKey>, IEntityServiceModel
	{
		/// <summary>
		/// CreateGUI
		/// </summary>
		public static GUI CreateGUI(int _idGUI, string _gUI)
		{
			// Only sets fields. Nothing is written to the database until Insert or Save is called.
			GUI entity = new GUI();
			entity.IdGUI = _idGUI;
			entity.GUI = _gUI;
			return entity;
		}

        public override GUI Get(GUIKey key)
        {
            // Only IdGUI is read from the key.
            return GetByIdGUI(key.IdGUI);
        }


        #region GetByIdGUI

		/// <summary>
		///		Gets a GUI record from the GUI table.
		/// </summary>
		/// <param name="_idGUI"></param> 
		/// <returns>GUI</returns>
		public virtual GUI GetByIdGUI(int _idGUI)
		{
			GUI entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Read paths use the setup overload without localTransaction and never commit.
				// They only roll back on failure, leaving any caller-owned transaction to its
				// owner.
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				entity = _provider.GUIProvider.GetByIdGUI(tm, _idGUI);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback( tm );
				// The exception policy decides the outcome. When it returns true the original
				// exception is rethrown with its stack intact. When it returns false the exception
				// is swallowed and the method returns null, so callers must treat null as "not
				// found or failed".
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
        #endregion

        #region IEntityServiceModel implementation
        /// <summary>
        /// The cast relies on GetAll returning a TList, which implements IList. A swallowed error
        /// makes this null.
        /// </summary>
        public System.Collections.IList Get()
        {
            return (System.Collections.IList)this.GetAll();
        }

        public virtual Object Add()
        {
            // New instances come from AppService rather than CreateGUI, so no key or value is set
            // here.
            return AppService.Create<GUI>();
        }

        public void SaveEntity(Object entity)
        {
            // A non-GUI argument throws InvalidCastException here, before any transaction is
            // opened.
            this.Save((GUI)entity);
        }

        public bool DeleteEntity(Object entity)
        {
            return this.Delete((GUI)entity);
        }

        public virtual void Cancel(Object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Accepts any key form. Null gives null. A boxed int is used directly. Anything else goes
        /// through ToString and int.TryParse: 42L or "42" become 42, while "abc" or a value outside
        /// the int range gives null.
        /// </summary>
        public Object GetByPrimaryKey(Object key)
        {
            if (key == null)
            {
                return null;
            }
            if (key is int)
            {
                GUI item = this.GetByIdGUI((int)key);
                return item;
            }
            else
            {
                int keyValue;
                if (int.TryParse(key.ToString(), out keyValue))
                {
                    GUI item = this.GetByIdGUI(keyValue);
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// whereClause is set as the raw filter expression, so callers supply the condition text
        /// themselves. A null orderBy means no explicit ordering.
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection param = new SqlFilterParameterCollection();
            param.FilterExpression = whereClause;
            return Find(param, orderBy);
        }


        public Type GetEntityType()
        {
            return typeof(GUI);
        }
        #endregion


		///<summary>
		///  Gets All GUI objects.
		///</summary>
		#region GetAll
		
		public override TList<GUI> GetAll()
		{
			TList<GUI> list = null;
			TransactionManager tm = null;
            SqlNetTiersProvider _provider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
                list = _provider.GUIProvider.GetAll(tm);
            }
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return list;
		} 
		#endregion

		
		#region Find
		/// <summary>
		///  Returns a TList of GUI objects.
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause to query on.</param>
		/// <returns>GUICollection</returns>
		public virtual TList<GUI> Find(string whereClause)
		{
			// The "as" cast yields null if Search returns anything other than a TList<GUI>,
			// including null after a swallowed error.
			return Search(whereClause, null) as TList<GUI>;
		}
		
		/// <summary>
		///  Returns a TList of GUI objects that match the supplied condition.
		/// </summary>
		/// <param name="parameters">Specify the filter parameters to query on.</param>
		/// <returns>GUICollection</returns>
		public virtual TList<GUI> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return this.Find(parameters, null);
		}
		
		/// <summary>
		///  Returns a TList of GUI objects that match the supplied condition.
		/// </summary>
		/// <param name="parameters">Specify the filter parameters to query on.</param>
		/// <param name="orderBy">Specify the ORDER BY clause to apply to the TList collection.</param>
		/// <returns>GUICollection</returns>
		public virtual TList<GUI> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<GUI> list = null;
			
			SqlNetTiersProvider _provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				list = _provider.GUIProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return list;
		}

		#endregion
			
		#region Insert Methods

        /// <summary>
		///     Inserts a GUI record.
		///     Returns true if operation was successful.
		/// </summary>
		/// <param name="entity">GUI</param>
		public override bool Insert(GUI entity)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
		        SqlNetTiersProvider _provider;
			    // localTransaction is filled by the setup call and handed to
			    // HandleTransactionCommit. That pairing lets the commit step tell a transaction
			    // opened here from one the caller already holds. Keep the two calls matched.
			    tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
				
				returnResult = _provider.GUIProvider.Insert(tm, entity);
                // Sync runs before the commit, inside the same try, so an exception from the sync
                // service rolls the insert back. The null-conditional call skips sync when no
                // ISyncService is registered.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                // The commit comes last, after both the write and the sync notification have
                // succeeded. Moving it earlier would leave a committed row whose sync failure can
                // no longer be rolled back.
                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception exc)
			{
                // This rollback covers failures from setup, the provider write and the sync call
                // alike. tm may still be null if setup itself threw.
                this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This stays false when the exception policy swallows the error, so false covers both
			// "not inserted" and "failed".
			return returnResult;
		}

		/// <summary>
		///     <p>Inserts multiple GUI objects to the database.</p>
		/// </summary>
		/// <param name="entityCollection">TList&lt;GUI&gt;</param>
		public virtual TList<GUI> Insert(TList<GUI> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
            SqlNetTiersProvider _provider = null;
            try
            {
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);

				// The sync service takes a List<EntityBase>, not a TList<GUI>, so the entities are
				// gathered into a plain list before the provider call. It holds the same object
				// references, not copies. An empty collection yields an empty list and still
				// reaches Sync.
				var syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}
				_provider.GUIProvider.Insert(tm, entityCollection);
                // The whole batch is reported in one Sync call tagged "Insert", before the commit,
                // so a sync failure rolls the batch back.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Insert");
                HandleTransactionCommit(tm, localTransaction);
            }
            catch(Exception exc)
            {
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
					throw;
				}
            }   
            // The same collection instance passed in is returned, whether or not the write
            // succeeded, so the return value does not signal success.
            return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing GUI object. 
		///</summary>
		/// <returns>Returns true if operation was successful</returns>
		/// <param name="entity">GUI</param>
		public override bool Update(GUI entity)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			
			try
			{
		        SqlNetTiersProvider _provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
				
				returnResult = _provider.GUIProvider.Update(tm, entity);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception exc)
			{
                this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}

		///<summary>
		///	Updates a list of GUI objects. 
		///</summary>
		/// <param name="entityCollection">TList&lt;GUI&gt;</param>
		public virtual TList<GUI> Update(TList<GUI> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
            SqlNetTiersProvider _provider = null;
            try
            {
				tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
                var syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                _provider.GUIProvider.Update(tm, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
                HandleTransactionCommit(tm, localTransaction);
            }
            catch(Exception exc)
            {
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
					throw;
				}
       		}   
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		///<summary>
		///	Updates an existing GUI object. 
		///</summary>
		/// <param name="entity">GUI</param>
		public override GUI Save(GUI entity)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
			
			try
			{
		        SqlNetTiersProvider _provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
				
				_provider.GUIProvider.Save(tm, entity);
                // Save reports the change as "Update" to the sync service, whatever the provider
                // did with the entity.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(tm, localTransaction);
  			}
			catch(Exception exc)
			{
                this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		///<summary>
		///	Updates a list of GUI objects. 
		///</summary>
		/// <param name="entityCollection">TList&lt;GUI&gt;</param>
		public virtual TList<GUI> Save(TList<GUI> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
            SqlNetTiersProvider _provider = null;
            try
            {
				tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
                var syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                _provider.GUIProvider.Save(tm, entityCollection);
                // The batch Save is also tagged "Update" for every entity in the list.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
                HandleTransactionCommit(tm, localTransaction);
  			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a GUI object from the database.
		/// </summary>
		/// <param name="entity">GUI</param>
		public override bool Delete(GUI entity)
		{
			bool returnResult=false;
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
                SqlNetTiersProvider _provider;
                tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
				
				returnResult = _provider.GUIProvider.Delete(tm, entity);
                // Sync is told about the deletion only after the provider call returns. It
                // receives the entity object, because the row is gone once the transaction
                // commits.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(tm, localTransaction);           
			}
			catch(Exception exc )
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		///<summary>
		///	Deletes a list of GUI objects. 
		///</summary>
		/// <param name="entityCollection">TList&lt;GUI&gt; </param>
		public virtual TList<GUI> Delete(TList<GUI> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
            SqlNetTiersProvider _provider = null;
            try
            {
				tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
                var syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                _provider.GUIProvider.Delete(tm, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Delete");
                HandleTransactionCommit(tm, localTransaction);                
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
	
			return entityCollection;	
		}
		
		/// <summary>
		/// Deletes a GUI object from the database using a GUIKey key.
        /// Override this method on the custom class if one or more of
        /// the Primary Key fields are of Read Only (Identity, TimeStamps)
        /// type.
		/// </summary>
        #region DeleteByGUIKey

		public bool Delete(GUIKey key)
		{
			// A key delete reduces to the single int column IdGUI.
			return Delete(key.IdGUI);
		}
		#endregion // END DeleteByGUIKey
		
		#region Delete By Primary Key
		
		/// <summary>
		/// 	Deletes a record from the GUI table. 
		/// </summary>
		/// <returns>Returns true if operation was successful.</returns>
		#region DeleteByIdGUI

		/// <param name="_idGUI"></param>
		public virtual bool Delete(int _idGUI)
		{
			bool _result = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
		 		SqlNetTiersProvider _provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
               
				// This overload takes only the key and issues no sync notification, unlike
				// Delete(GUI).
				_result = _provider.GUIProvider.Delete(tm, _idGUI);
                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception exc)
			{
                this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		#endregion // END DeleteByIdGUI

		#endregion

		#endregion // END Delete Methods


		#region FullDelete
		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <param name="idGUI"></param>
		public virtual void FullDelete(int? idGUI)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
			
			try
            {
				// The flag is read before ValidateOrCreateTransaction, so it reflects whether a
				// transaction existed before this call. Reading it afterwards would always see
				// one.
				localTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				// The provider comes from the current connection scope rather than
				// HandleTransactionAndProviderSetup, so it is bound to the same scope as tm.
				var _provider = ConnectionScope.Current.DataProvider;

				// idGUI is nullable and is passed through as is. Handling of a null id is up to
				// the provider.
				_provider.GUIProvider.FullDelete(tm, idGUI);
				HandleTransactionCommit(tm, localTransaction);
 			}
			catch(Exception exc)
			{
           		this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion


        #region DeepLoad/DeepSave Methods
        /// <summary>
        /// Deep Loads the <see cref="GUI"/> object.
        /// </summary>
        /// <param name="_idGUI"></param>
        /// <param name="deep">
        /// A flag indicating whether to recursively deep load the object.
        /// <br></br>
        /// The depth of the load is entirely dependant on the <see cref="DeepLoadType"/> specified.
        /// </param>
        /// <param name="deepLoadType">A DeepLoadType enumeration instance based on the overload used.</param>
        /// <param name="childTypes">
        /// An array of child property type specifications that should be explicitly excluded from being deep loaded.
        /// </param>
        public virtual GUI DeepLoadByIdGUI(int _idGUI, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            bool localTransaction = ConnectionScope.Current.HasTransaction;
            // The lookup goes through GetByIdGUI, so it shares that method's transaction handling
            // and its null-on-swallowed-error behaviour.
            var entity = GetByIdGUI(_idGUI);

            // A missing row, or an error the policy swallowed, gives null. In that case the deep
            // load is skipped and null is returned.
            if (entity != null)
            {
                // childTypes lists child types to exclude. An empty array excludes none.
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            return entity;
        }
        #endregion

        #region DeepLoad

        /// <summary>
		/// Deep Loads the <see cref="GUI object"/> object with criteria based of the child 
		/// property collection names in GUIChildEntityTypes.
		/// </summary>
		/// <remarks>
		/// This overload DeepLoads the <see cref="TList&lt;GUI&gt;"/> object with all children specified
        /// in the <see cref="DeepLoadType.IncludeChildren"/> value
        /// of the <see cref="GUIChildEntityTypes"/> enumeration.
		/// </remarks>
		/// <remarks>
		/// This method should only be called after all children for the object has been loaded
		/// because any existing loaded data will not be refreshed from the database</remarks>
		/// <seealso cref="GUIChildEntityTypes"/>
		/// <seealso cref="DeepLoadType"/>
		/// <param name="entity">The entity object to load.</param>
		public virtual void DeepLoad(GUI entity)
		{
			// The shallow default is deep false with IncludeChildren and no exclusions.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="GUI object"/> object using the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>This method should only be called after all children for the object has been loaded
		/// because any existing loaded data will not be refreshed from the database</remarks>
		/// <seealso cref="DeepLoadType"/>
		/// <param name="entity">The entity object to load.</param>
		public virtual void DeepLoad(GUI entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Loads the <see cref="GUI object"/> object using the <see cref="DeepLoadType"/> specified.
        /// </summary>
        /// <remarks>This method should only be called after all children for the object has been loaded
        /// because any existing loaded data will not be refreshed from the database</remarks>
        /// <seealso cref="DeepLoadType"/>
        /// <param name="entity">The <see cref="GUI object"/> object to load.</param>
        /// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance indicating what to DeepLoad.</param>
        /// <param name="childTypes">
		/// An array of child property type specifications that should be explicitly excluded from being deep loaded.
		/// </param>
		public virtual void DeepLoad(GUI entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				// The entity is filled in place. On a swallowed error it may be left partly
				// loaded, with no indication to the caller.
				_provider.GUIProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GUI object"/> object with criteria based of the child 
		/// property collection names in GUIChildEntityTypes.
		/// </summary>
		/// <remarks>
		/// This overload DeepLoads the <see cref="TList&lt;GUI&gt;"/> object with all children specified
        /// in the <see cref="DeepLoadType.IncludeChildren"/> value
        /// of the <see cref="GUIChildEntityTypes"/> enumeration.
		/// </remarks>
		/// <remarks>
		/// This method should only be called after all children for the object has been loaded
		/// because any existing loaded data will not be refreshed from the database</remarks>
		/// <seealso cref="GUIChildEntityTypes"/>
		/// <seealso cref="DeepLoadType"/>
		/// <param name="entityCollection">The collection of entity objects to load.</param>
		public virtual void DeepLoad(TList<GUI> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GUI object"/> object using the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>This method should only be called after all children for the object has been loaded
		/// because any existing loaded data will not be refreshed from the database</remarks>
		/// <seealso cref="DeepLoadType"/>
		/// <param name="entityCollection">The collection of entity objects to load.</param>
		public virtual void DeepLoad(TList<GUI> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="GUI object"/> object using the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>This method should only be called after all children for the object has been loaded
		/// because any existing loaded data will not be refreshed from the database</remarks>
		/// <seealso cref="DeepLoadType"/>
		/// <param name="entityCollection">The collection of entity objects to load.</param>
        /// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance indicating what to DeepLoad.</param>
		/// <param name="childTypes">
		/// An array of child property type specifications that should be explicitly excluded from being deep loaded.
		/// </param>
		public override void DeepLoad(TList<GUI> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				_provider.GUIProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}


        #endregion
        
        #region DeepSave
        /// <summary>
        /// Deep Save the <see cref="GUI"/> object using the <see cref="DeepSaveType.IncludeChildren"/> DeepSaveType.
        /// </summary>
        /// <remarks>This overload DeepSave all <see cref="GUIChildEntityTypes"/> child types.</remarks>
        /// <param name="entity"> The <see cref="GUI"/> object to save.</param>
        public override bool DeepSave(GUI entity)
        {
			// An empty type array means no child types are excluded from the save.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
        }

        /// <summary>
        /// Deep Saves the <see cref="GUI"/> object using the <see cref="DeepSaveType"/> specified.
        /// </summary>
        /// <param name="entity">The instance of <see cref="GUI"/>.</param>
        /// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance indicating what to DeepSave.</param>
        /// <param name="childTypes">
		/// An array of child property type specifications that should be explicitly excluded from being deep saved.
		/// </param>
		public override bool DeepSave(GUI entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
				// Deep saves send no sync notification. Only the plain Insert, Update, Save and
				// Delete(GUI) paths report to the sync service.
				returnResult = _provider.GUIProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                HandleTransactionCommit(tm, localTransaction);
            }
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}

        /// <summary>
        /// Deep Saves the <see cref="TList&lt;GUI&gt;"/> collection using the <see cref="DeepSaveType.IncludeChildren"/> DeepSaveType.
        /// </summary>
        /// <remarks>This overload DeepSave all <see cref="GUIChildEntityTypes"/> child types.</remarks>
        /// <param name="entityCollection">The collection of entities to save.</param>
        public virtual bool DeepSave(TList<GUI> entityCollection)
        {
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
        }

        /// <summary>
        /// Deep Saves the <see cref="TList&lt;GUI&gt;"/> collection using the <see cref="DeepSaveType"/> specified.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList&lt;GUI&gt;"/> collection to save.</param>
        /// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance indicating what to DeepSave.</param>
        /// <param name="childTypes">
		/// An array of child property type specifications that should be explicitly excluded from being deep saved.
		/// </param>
		public override bool DeepSave(TList<GUI> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out localTransaction, out _provider);
				returnResult = _provider.GUIProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, localTransaction);
            }
			catch(Exception exc)
			{
				this.HandleTransactionRollback( tm );
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

        #endregion
	}
}
