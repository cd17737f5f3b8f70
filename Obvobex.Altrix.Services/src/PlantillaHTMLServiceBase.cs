using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// An component type implementation of the 'PlantillaHTML' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class PlantillaHTMLServiceBase : ServiceBase<PlantillaHTML, PlantillaHTMLKey>, IEntityServiceModel
	{
		#region CreateEntity
		/// <summary>
		/// Creates a new <see cref="PlantillaHTML"/> instance.
		/// </summary>
		/// <param name="_idPlantillaHTML"></param>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_hTML"></param>
		public static PlantillaHTML CreatePlantillaHTML(long _idPlantillaHTML, global::System.String _nombre, global::System.String _descripcion, global::System.String _hTML)
		{
			// Only the four listed fields are set here; nothing is read from or written to the
			// data source.
			PlantillaHTML entity = new PlantillaHTML();
			entity.IdPlantillaHTML = _idPlantillaHTML;
			entity.Nombre = _nombre;
			entity.Descripcion = _descripcion;
			entity.HTML = _hTML;
			return entity;
		}
		#endregion


		#region Get By Index Functions

		#region GetByPk
		/// <summary>
		/// 	Gets a PlantillaHTML object from the DataSource by its primary key.
		/// </summary>
		/// <param name="key"><see cref="PlantillaHTMLKey"/> primary key.</param>
		/// <returns>An instance of the Entity class.</returns>
		/// <remarks>The PrimaryKey type is <see cref="PlantillaHTMLKey"/></remarks>
		public override PlantillaHTML Get(PlantillaHTMLKey key)
		{
			// A null key throws here, before any provider call, because only the IdPlantillaHTML
			// field of the key is used.
			return GetByIdPlantillaHTML(key.IdPlantillaHTML);
		}
		#endregion
		
		#region GetByIdPlantillaHTML

		/// <summary>
		/// 	Gets a PlantillaHTML object from the DataSource by its IdPlantillaHTML key.
		/// </summary>
		/// <param name="_idPlantillaHTML"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual PlantillaHTML GetByIdPlantillaHTML(long _idPlantillaHTML)
		{
			PlantillaHTML entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// This overload takes no innerTxn flag and no commit follows, so reads only join a
				// transaction the setup finds or opens; rollback runs only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.PlantillaHTMLProvider.GetByIdPlantillaHTML(transactionManager, _idPlantillaHTML);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the method falls through and
				// returns null as if nothing was found.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion
		#endregion
		
		#region IEntityServiceModel Members

        public System.Collections.IList Get()
		{ 
			// Unpaged: every row of the table is loaded in one call.
			return GetAll();
		}

		public virtual object Add()
		{ 
			return AppService.Create<PlantillaHTML>();
		}

        public void SaveEntity(object entity)
		{
			Save((PlantillaHTML)entity);
		}

        public bool DeleteEntity(object entity)
		{
			return Delete((PlantillaHTML)entity);
		}

        public virtual void Cancel(object entity)
		{ 
			AppService.CancelInstance(entity);
		}
		
        /// <summary>
        /// Accepts a long or anything whose ToString parses as a long, such as the string "42"; any
        /// other key, and null, return null instead of throwing.
        /// </summary>
        public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			if (key is long) return GetByIdPlantillaHTML((long)key);
            long param0;
            if (long.TryParse(key.ToString(), out param0)) return GetByIdPlantillaHTML(param0);
			return null;
		}

        public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into the filter expression as given, so callers must pass an
			// expression the provider can use.
			var parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;
			return Find(parms, orderBy);
		}

        public System.Type GetEntityType()
		{
			return typeof(PlantillaHTML);
		}

		#endregion		
				
		#region Custom Methods

		#region GetAll

		/// <summary>
		/// 	Gets All PlantillaHTML objects.
		/// </summary>
		/// <returns>Returns a  collection of <see cref="PlantillaHTML"/>.</returns>
		///<remarks>IMPORTANT: In a production environment you should consider using a paging
		///mechanism otherwise you run the risk of sending back very large entity collections.</remarks>
		public override TList<PlantillaHTML> GetAll()
		{
			TList<PlantillaHTML> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.PlantillaHTMLProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Find By Parameters
		
		#region Find
		
		/// <summary>
		/// Find By Parameters (Simple)
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause to be executed in the database SQL code.</param>
		/// <returns>Returns a  collection <see cref="PlantillaHTML"/></returns>
		public virtual TList<PlantillaHTML> Find(string whereClause)
		{
			// The cast holds only while Find(parms, orderBy) returns a TList of PlantillaHTML,
			// which it does through the Search path.
			return (TList<PlantillaHTML>)Search(whereClause, null);
		}

		/// <summary>
		/// Find By Param 2
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance holding the parameters to filter on.</param>
		/// <returns>Returns a  collection of <see cref="PlantillaHTML"/>.</returns>
		public virtual TList<PlantillaHTML> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		#endregion

		#region Find By Order

		/// <summary>
		/// Find By Param
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance holding the parameters to filter on.</param>
		/// <param name="orderBy">Specify the column to sort by and the sorting direction. An example would be "ORDER BY SlpCode ASC".</param>
		/// <returns>Returns a  collection of <see cref="PlantillaHTML"/></returns>
		public virtual TList<PlantillaHTML> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<PlantillaHTML> returnValue = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.PlantillaHTMLProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#endregion
		#endregion

		#region Insert Methods
		
		#region Insert
		
		/// <summary>
		/// 	Inserts a PlantillaHTML object.
		/// </summary>
		/// <param name="entity">PlantillaHTML object to insert. The identity column values will be returned on the provided instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(PlantillaHTML entity)
		{
			bool retval = false;
			bool innerTxn = false;
			TransactionManager manager = null;
			try 
			{
				SqlNetTiersProvider provider;
				// innerTxn reports whether this call opened the transaction;
				// HandleTransactionCommit receives it so that a call inside an outer transaction
				// leaves the commit to the outer owner.
				manager = HandleTransactionAndProviderSetup(manager, out innerTxn, out provider);

				// Identity values are written back to the passed instance, so the entity given to
				// sync below already carries its key.
				retval = provider.PlantillaHTMLProvider.Insert(manager, entity);

				// sync entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Sync runs before the commit, so a failing sync rolls back the insert; if no
				// ISyncService is registered the sync step is skipped.
				HandleTransactionCommit(manager, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(manager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		#endregion
		
		#region Generic InsertAll methods
		/// <summary>
		/// 	Inserts one or more PlantillaHTML objects.
		/// </summary>
		/// <param name="entityCollection">The collection to insert. The identity column values will be returned on the provided <see cref="TList{PlantillaHTML}"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual TList<PlantillaHTML> Insert(TList<PlantillaHTML> entityCollection)
		{
			bool innerTxn = false;
			TransactionManager mgr = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				mgr = HandleTransactionAndProviderSetup(mgr, out innerTxn, out provider);
				// The entities are copied into a List of EntityBase because the sync service takes
				// that type, not a TList of PlantillaHTML.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (PlantillaHTML entity in entityCollection)
					entities.Add(entity);
				provider.PlantillaHTMLProvider.Insert(mgr, entityCollection);

				// sync entities
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(mgr, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(mgr);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned, now with identity values filled in; on a swallowed
			// exception it comes back unchanged.
			return entityCollection;
		}
		#endregion
		
		#endregion

		#region Update Methods
		
		#region Update
		
		/// <summary>
		/// 	Updates an existing PlantillaHTML object.
		/// </summary>
		/// <param name="entity">The PlantillaHTML object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(PlantillaHTML entity)
		{
			bool retval = false;
			bool innerTxn = false;
			TransactionManager manager = null;
			try 
			{
				SqlNetTiersProvider provider;
				manager = HandleTransactionAndProviderSetup(manager, out innerTxn, out provider);

				retval = provider.PlantillaHTMLProvider.Update(manager, entity);

				// sync entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(manager, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(manager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		#endregion
		
		#region Generic UpdateAll methods
		/// <summary>
		/// Update a collection of <see cref="PlantillaHTML"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance  to update.</param>
		public virtual TList<PlantillaHTML> Update(TList<PlantillaHTML> entityCollection)
		{
			bool innerTxn = false;
			TransactionManager mgr = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				mgr = HandleTransactionAndProviderSetup(mgr, out innerTxn, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (PlantillaHTML entity in entityCollection)
					entities.Add(entity);
				provider.PlantillaHTMLProvider.Update(mgr, entityCollection);

				// sync entities
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(mgr, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(mgr);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save
        
		/// <summary>
		/// 	<para>Saves the PlantillaHTML object using a save semantic. Can be an insert or an update.</para>
		///		<para>When the item is new (<see cref="INetTiersEntity.IsNew"/> is true), it will be inserted.
		///			Otherwise, it will be updated.</para>
		/// </summary>
		/// <param name="entity">The PlantillaHTML object to save.</param>
		public override PlantillaHTML Save(PlantillaHTML entity)
		{
			bool innerTxn = false;
			TransactionManager mgr = null;
			try 
			{
				SqlNetTiersProvider provider;
				mgr = HandleTransactionAndProviderSetup(mgr, out innerTxn, out provider);

				// Save inserts or updates depending on IsNew, yet sync is always sent as "Update",
				// also for new rows.
				provider.PlantillaHTMLProvider.Save(mgr, entity);

				// sync entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(mgr, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(mgr);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// Save a collection of <see cref="PlantillaHTML"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance to save.</param>
		public virtual TList<PlantillaHTML> Save(TList<PlantillaHTML> entityCollection)
		{
			bool innerTxn = false;
			TransactionManager mgr = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				mgr = HandleTransactionAndProviderSetup(mgr, out innerTxn, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (PlantillaHTML entity in entityCollection)
					entities.Add(entity);
				provider.PlantillaHTMLProvider.Save(mgr, entityCollection);

				// sync entities
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(mgr, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(mgr);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#endregion

		#region Delete Methods
		
		#region Delete
		
		/// <summary>
		/// 	Deletes a PlantillaHTML object.
		/// </summary>
		/// <param name="entity">PlantillaHTML object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(PlantillaHTML entity)
		{
			bool retval = false;
			bool innerTxn = false;
			TransactionManager manager = null;
			try 
			{
				SqlNetTiersProvider provider;
				manager = HandleTransactionAndProviderSetup(manager, out innerTxn, out provider);

				// The sync below runs even when the provider returns false.
				retval = provider.PlantillaHTMLProvider.Delete(manager, entity);

				// sync entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(manager, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(manager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

		#endregion

		#region Generic DeleteAll methods

		/// <summary>
		/// Deletes a collection of <see cref="PlantillaHTML"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance to delete.</param>
		public virtual TList<PlantillaHTML> Delete(TList<PlantillaHTML> entityCollection)
		{
			bool innerTxn = false;
			TransactionManager mgr = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				mgr = HandleTransactionAndProviderSetup(mgr, out innerTxn, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (PlantillaHTML entity in entityCollection)
					entities.Add(entity);
				provider.PlantillaHTMLProvider.Delete(mgr, entityCollection);

				// sync entities
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(mgr, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(mgr);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region DeleteByIdPlantillaHTML

		/// <summary>
		/// Deletes a <see cref="PlantillaHTML"/> object.
		/// </summary>
		/// <param name="key"><see cref="PlantillaHTMLKey"/> primary key.</param>
		public bool Delete(PlantillaHTMLKey key)
		{
			return Delete(key.IdPlantillaHTML);
		}

		/// <summary>
		/// 	Deletes a PlantillaHTML object by its IdPlantillaHTML key.
		/// </summary>
		/// <param name="_idPlantillaHTML"></param>
		/// <returns>
		/// 	Returns true if operation is successful.
		/// </returns>
		public virtual bool Delete(long _idPlantillaHTML)
		{
			bool retval = false;
			bool innerTxn = false;
			TransactionManager manager = null;
			try 
			{
				SqlNetTiersProvider provider;
				manager = HandleTransactionAndProviderSetup(manager, out innerTxn, out provider);

				// Unlike Delete(entity), this path sends nothing to the sync service, because only
				// the key is known.
				retval = provider.PlantillaHTMLProvider.Delete(manager, _idPlantillaHTML);
				HandleTransactionCommit(manager, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(manager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		#endregion
		
		#endregion	

		#region DeepLoad Methods

		#region DeepLoadByIdPlantillaHTML
		///<summary>
		/// Deep Loads a PlantillaHTML object by its IdPlantillaHTML key.
		///</summary>
		/// <param name="_idPlantillaHTML">. Primary Key.</param>
		/// <param name="deep">if set to <c>true</c>, procedure performs a cascading deep load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual 
		PlantillaHTML DeepLoadByIdPlantillaHTML(long _idPlantillaHTML, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    bool isNotTransaction = !ConnectionScope.Current.HasTransaction;
		    PlantillaHTML entity = GetByIdPlantillaHTML(_idPlantillaHTML);
			// A missing row returns null without any deep load being attempted.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		///<summary>
		/// Deep Load a entity
		///</summary>
		/// <param name="entity"><see cref="PlantillaHTML"/> instance</param>
        public virtual void DeepLoad(PlantillaHTML entity)
		{
			// Loads only the entity's own relations and does not recurse.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren);
		}

		///<summary>
		/// Deep Load a entity
		///</summary>
		/// <param name="entity"><see cref="PlantillaHTML"/> instance</param>
		///<param name="deep">if set to <c>true</c>, procedure performs a cascading deep load.</param>
		public virtual void DeepLoad(PlantillaHTML entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren);
		}

        ///<summary>
		/// Deep Load a entity
		///</summary>
		/// <param name="entity"><see cref="PlantillaHTML"/> instance</param>
		///<param name="deep">if set to <c>true</c>, procedure performs a cascading deep load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types to exclude or include in the load when deep loading.</param>
        public virtual void DeepLoad(PlantillaHTML entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.PlantillaHTMLProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}

		///<summary>
		/// Deep Load entities <see cref="TList{PlantillaHTML}"/>
		///</summary>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance</param>
        public virtual void DeepLoad(TList<PlantillaHTML> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren);
		}

		///<summary>
		/// Deep Load entities <see cref="TList{PlantillaHTML}"/>
		///</summary>
		///<param name="deep">if set to <c>true</c>, procedure performs a cascading deep load.</param>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance</param>
		public virtual void DeepLoad(TList<PlantillaHTML> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren);
		}
		

		///<summary>
		/// Deep Load entities <see cref="TList{PlantillaHTML}"/>
		///</summary>
		///<param name="deep">if set to <c>true</c>, procedure performs a cascading deep load.</param>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
        public override void DeepLoad(TList<PlantillaHTML> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.PlantillaHTMLProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
        
        #region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="PlantillaHTML"/>
		/// </summary>
		/// <remarks>With DeepSave you basically have the ability to do a complex save and ensure database referential integrity</remarks>
		/// <param name="entity">The entity.</param>
        public override bool DeepSave(PlantillaHTML entity)
		{	
			return DeepSave(entity, DeepSaveType.ExcludeChildren);
		}

		/// <summary>
		/// Deep Save <see cref="PlantillaHTML"/>
		/// </summary>
        /// <remarks>With DeepSave you basically have the ability to do a complex save and ensure database referential integrity</remarks>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">Which types of the child collections should we deep save?</param>
        public override bool DeepSave(PlantillaHTML entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			bool retval = false;
			bool innerTxn = false;
			TransactionManager manager = null;
			SqlNetTiersProvider provider = null;
			try 
			{	
				manager = HandleTransactionAndProviderSetup(manager, out innerTxn, out provider);
				// Deep saves send nothing to the sync service, unlike Insert, Update, Save and
				// Delete.
				retval = provider.PlantillaHTMLProvider.DeepSave(manager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(manager, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(manager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		
			return retval;
		}

		/// <summary>
		/// Deep Save <see cref="TList{PlantillaHTML}"/>
		/// </summary>
		/// <remarks>With DeepSave you basically have the ability to do a complex save and ensure database referential integrity</remarks>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance</param>
        public virtual bool DeepSave(TList<PlantillaHTML> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren);
		}

		/// <summary>
		/// Deep Save <see cref="TList{PlantillaHTML}"/>
		/// </summary>
		/// <remarks>With DeepSave you basically have the ability to do a complex save and ensure database referential integrity</remarks>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="entityCollection">The <see cref="TList{PlantillaHTML}"/> instance</param>
		/// <param name="childTypes">The child types to exclude or include in the load when deep loading.</param>
        public override bool DeepSave(TList<PlantillaHTML> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retval = false;
			bool innerTxn = false;
			TransactionManager manager = null;
			SqlNetTiersProvider provider = null;
			try 
			{				
				manager = HandleTransactionAndProviderSetup(manager, out innerTxn, out provider);
				retval = provider.PlantillaHTMLProvider.DeepSave(manager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(manager, innerTxn);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(manager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		
			return retval;
		}
		
		#endregion
	} // end class
} // end namespace
