using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services.Utilities;
using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service class for business object called GPCamion.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPCamionServiceBase : ServiceBase<GPCamion, GPCamionKey>,  IEntityServiceModel
	{
		#region Create Method
		
		public static GPCamion CreateGPCamion
		(
			 long _idSysCamion
			, string _idCamion
			, string _matriculaVehiculo
			, string _descripcion
			, int _tipoCamion
			, long? _idSysConductor
			, bool _desactivado 
		)
		{
			GPCamion entity = new GPCamion();
			
			entity.IdSysCamion = _idSysCamion;
			entity.IdCamion = _idCamion;
			entity.MatriculaVehiculo = _matriculaVehiculo;
			entity.Descripcion = _descripcion;
			entity.TipoCamion = _tipoCamion;
			entity.IdSysConductor = _idSysConductor;
			entity.Desactivado = _desactivado;
			return entity;
		}	
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		///		Returns a typed collection of GPCamion objects.
		/// </summary>
		/// <param name="_idSysConductor">Column value.</param>
		/// <returns>The typed collection.</returns>
		public virtual TList<GPCamion> GetByIdSysConductor(long? _idSysConductor)
		{
			TList<GPCamion> _tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				// When no transaction is open, none is created here, so reads run outside any
				// transaction.
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				_tmp = new TList<GPCamion>(entityProvider.GPCamionProvider.GetByIdSysConductor(tm, _idSysConductor));
			}
			catch(Exception ex)
			{
				// Any failure is logged and rolled back, and then rethrown only if the layer
				// policy asks; otherwise the method returns null.
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmp;
		}
		
		#endregion // Custom Methods
		
		#region Get By Index Methods
		
					
		/// <summary>
		///	Gets an instance via the primary key.
		/// </summary>
		/// <param name="key">Primary key. Of type <c>GPCamionKey</c></param>
		/// <returns>Returns an instance of <c>GPCamion</c>.</returns>
		public override GPCamion Get(GPCamionKey key)
		{
			return GetByIdSysCamion(key.IdSysCamion);			
		}
		
		/// <summary>
		///		Returns a GPCamion object via the GPCamion index.
		/// </summary>
		/// <param name="_idCamion">Unique identificador del camion</param>
		/// <returns>The instance.</returns>
		public virtual GPCamion GetByIdCamion(string _idCamion)
		{
			GPCamion _tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				_tmp = entityProvider.GPCamionProvider.GetByIdCamion(tm, _idCamion);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmp;
		}
		
				
		/// <summary>
		///		Returns a GPCamion object via the GPCamion index.
		/// </summary>
		/// <param name="_idSysCamion"></param>
		/// <returns>The instance.</returns>
		public virtual GPCamion GetByIdSysCamion(long _idSysCamion)
		{
			GPCamion _tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				_tmp = entityProvider.GPCamionProvider.GetByIdSysCamion(tm, _idSysCamion);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmp;
		}
		#endregion
		

		#region IEntityServiceModel implementation

		public IList Get()
		{
			return (IList)this.GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<GPCamion>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((GPCamion)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((GPCamion)entity);
		}

		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// Accepts a long, or anything whose text parses as one (for example the string "42");
			// anything else gives null instead of an error.
			if (key == null)
				return null;

			if (key is long)
				return GetByIdSysCamion((long)key);

            long keyValue;
			if (long.TryParse(key.ToString(), out keyValue))
				return GetByIdSysCamion(keyValue);

			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			
			// The where clause is passed through as raw filter text, so callers must not build it
			// from unescaped user input.
			parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(GPCamion);
		}

		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Returns all GPCamion objects.
		/// </summary>
		/// <returns>The typed collection.</returns>
		public override TList<GPCamion> GetAll()
		{
			TList<GPCamion> _tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				_tmp = entityProvider.GPCamionProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmp;
		}		

		#endregion GetAll

		#region Find
		
		/// <summary>
		///	Returns a collection of GPCamion objects.
		/// </summary>
		/// <param name="whereClause">A SQL-like WHERE clause (without the WHERE literal), e.g. "FirstName = 'John'". Value is NULL if there's only one collection.</param>
		/// <returns>The typed collection.</returns>
		public virtual TList<GPCamion> Find(string whereClause)
		{
			return (TList<GPCamion>) this.Search(whereClause, null);
		}

		/// <summary>
		///	Returns a typed collection of GPCamion objects.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>The typed collection.</returns>
		public virtual TList<GPCamion> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, (string) null);
		}

		/// <summary>
		///	Returns a collection of GPCamion objects.
		/// </summary>
		/// <param name="whereClause">A SQL-like WHERE clause (without the WHERE literal), e.g. "FirstName = 'John'", can be NULL</param>
		/// <param name="orderBy">order by expression (without the literal 'ORDER BY')</param>
		/// <returns>Returns a typed collection.</returns>
		public virtual TList<GPCamion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<GPCamion> _tmp = null;
			SqlNetTiersProvider entityProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				_tmp = entityProvider.GPCamionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmp;
		}
		#endregion Find
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a GPCamion object.
		/// </summary>
		/// <param name="entity">
		///		The the rule will be applied to.
		///	</param>
		/// <returns>True if the entity is inserted, false if not.</returns>
        public override bool Insert(GPCamion entity)
        {
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider entityProvider;
				// mustCommit is true only when this call opened the transaction, so a caller's
				// outer transaction is left for the caller to commit.
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				returnResult = entityProvider.GPCamionProvider.Insert(tm,entity);
                // Sync runs inside the transaction, before commit, so a sync failure rolls the
                // insert back; with no sync service registered it is skipped.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
        }
		
		/// <summary>
		///	Inserts a collection of GPCamion objects.
		/// </summary>
		/// <param name="entityCollection">
		///		The the rule will be applied to.
		///	</param>
		public virtual TList<GPCamion> Insert(TList<GPCamion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
                List<EntityBase> itemsInserted = new List<EntityBase>();
                // The entities are copied into a plain list before the provider call, because Sync
                // takes a list of EntityBase rather than the typed collection.
                foreach (EntityBase entity in entityCollection) itemsInserted.Add(entity);
                entityProvider.GPCamionProvider.Insert(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(itemsInserted, "Insert");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a GPCamion object.
		/// </summary>
		/// <param name="entity">
		///		The the rule will be applied to.
		///	</param>
		/// <returns>True if the entity is updated, false if not.</returns>
        public override bool Update(GPCamion entity)
        {
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				returnResult = entityProvider.GPCamionProvider.Update(tm,entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
        }
		
		/// <summary>
		///	Updates a collection of GPCamion objects.
		/// </summary>
		/// <param name="entityCollection">
		///		The the rule will be applied to.
		///	</param>
		public virtual TList<GPCamion> Update(TList<GPCamion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
                List<EntityBase> itemsInserted = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) itemsInserted.Add(entity);
                entityProvider.GPCamionProvider.Update(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(itemsInserted, "Update");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///	Saves a GPCamion object.
		/// </summary>
		/// <param name="entity">
		///		The the rule will be applied to.
		///	</param>
		public override GPCamion Save(GPCamion entity)
		{                        
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				entityProvider.GPCamionProvider.Save(tm,entity);
                // Save reports to sync as "Update" even when the provider inserts a new row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		
		/// <summary>
		///	Saves a collection of GPCamion objects.
		/// </summary>
		/// <param name="entityCollection">
		///		The the rule will be applied to.
		///	</param>
		public virtual TList<GPCamion> Save(TList<GPCamion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
                List<EntityBase> itemsInserted = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) itemsInserted.Add(entity);
                entityProvider.GPCamionProvider.Save(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(itemsInserted, "Update");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a GPCamion object.
		/// </summary>
		/// <param name="entity">
		///		The the rule will be applied to.
		///	</param>
		/// <returns>True if the entity is deleted, false if not.</returns>
        public override bool Delete(GPCamion entity)
        {
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				returnResult = entityProvider.GPCamionProvider.Delete(tm,entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
        }
		
		/// <summary>
		///	Deletes a collection of GPCamion objects.
		/// </summary>
		/// <param name="entityCollection">
		///		The the rule will be applied to.
		///	</param>
		public virtual TList<GPCamion> Delete(TList<GPCamion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
                List<EntityBase> itemsInserted = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) itemsInserted.Add(entity);
                entityProvider.GPCamionProvider.Delete(tm, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(itemsInserted, "Delete");
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a GPCamion object via the primary key.
		/// </summary>
		/// <param name="key">Primary key. Of type <c>GPCamionKey</c></param>
		/// <returns>True if entity is deleted, false if not.</returns>
		public bool Delete(GPCamionKey key)
		{
			// Delegates to the id overload, which does not call Sync, so deletes by key are not
			// reported to other systems.
			return Delete(key.IdSysCamion);
		}
		
		/// <summary>
		///	Deletes a GPCamion object via unique indexes.
		/// </summary>
		/// <param name="_idSysCamion"></param>
		/// <returns>True if deleted, false if not.</returns>
		public virtual bool Delete(long _idSysCamion)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				// This path does not call Sync, unlike Delete(GPCamion), so other systems are not
				// told of this delete.
				returnResult = entityProvider.GPCamionProvider.Delete(tm,_idSysCamion);
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
				
		#endregion
		
		#region Relationships Based Methods

		#region GetByIdCamion
		
		/// <summary>
		///	Gets a GPCamion object via unique indexes and a deep load options.
		/// </summary>
		/// <param name="_idCamion">Unique identificador del camion.</param>
		/// <param name="deep">Always true in Tiers.NET 2.0+</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> objects in that array will be deep loaded.
		///		<seealso cref="GeneratedNetTiersTemplates.NetTiersProvider.DeepLoadType"/>
		/// </param>
		/// <returns>Returns an instance of <c>GPCamion</c>.</returns>
		public virtual GPCamion DeepLoadByIdCamion(string _idCamion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            // The flag is read but not used; the load that follows opens its own setup for each
            // call.
            bool hasAlreadyATransactionScope = ConnectionScope.Current.HasTransaction;
				// GetByIdCamion and DeepLoad each set up their own transaction, so the two steps
				// are not atomic together.
				GPCamion entity = GetByIdCamion(_idCamion);
				
				if(entity != null)
					DeepLoad(entity, deep, deepLoadType, childTypes);
					
				return entity;
		}
		#endregion

		#region GetByIdSysCamion
		
		/// <summary>
		///	Gets a GPCamion object via unique indexes and a deep load options.
		/// </summary>
		/// <param name="_idSysCamion"></param>
		/// <param name="deep">Always true in Tiers.NET 2.0+</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> objects in that array will be deep loaded.
		///		<seealso cref="GeneratedNetTiersTemplates.NetTiersProvider.DeepLoadType"/>
		/// </param>
		/// <returns>Returns an instance of <c>GPCamion</c>.</returns>
		public virtual GPCamion DeepLoadByIdSysCamion(long _idSysCamion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool hasAlreadyATransactionScope = ConnectionScope.Current.HasTransaction;
				GPCamion entity = GetByIdSysCamion(_idSysCamion);
				
				if(entity != null)
					DeepLoad(entity, deep, deepLoadType, childTypes);
					
				return entity;
		}
		#endregion

		#region DeepLoad

		/// <summary>
		///	Deep Loads the <see cref="IGPCamion"/> object using <see cref="DeepLoadType.IncludeChildren"/> as the <see cref="DeepLoadType"/> value.
		/// </summary>
		/// <param name="entity"><see cref="IGPCamion"/> object for which related properties are to be loaded.</param>
		public virtual void DeepLoad(GPCamion entity)
		{
			// With deep false, only the direct children are loaded; an empty type list applies no
			// type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IGPCamion"/> object using <see cref="DeepLoadType.IncludeChildren"/> as the <see cref="DeepLoadType"/> value.
		/// </summary>
		/// <param name="entity"><see cref="IGPCamion"/> object for which related properties are to be loaded.</param>
		/// <param name="deep">Always true in Tiers.NET 2.0+.</param>
		public virtual void DeepLoad(GPCamion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IGPCamion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="IGPCamion"/> object for which related properties are to be loaded.</param>
		/// <param name="deep">Always true in Tiers.NET 2.0+.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		///		<see cref="IGPCamion"/> objects in that array will be deep loaded.
		///		<seealso cref="GeneratedNetTiersTemplates.NetTiersProvider.DeepLoadType"/>
		/// </param>
		public virtual void DeepLoad(GPCamion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider entityProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out entityProvider);
				// Loads related objects into the given entity in place; nothing is returned.
				entityProvider.GPCamionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IList{GPCamion}"/> object using <see cref="DeepLoadType.IncludeChildren"/> as the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GPCamion}"/> collection for which related properties are to be loaded.</param>
		public virtual void DeepLoad(TList<GPCamion> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IList{GPCamion}"/> object using <see cref="DeepLoadType.IncludeChildren"/> as the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GPCamion}"/> collection for which related properties are to be loaded.</param>
		/// <param name="deep">Always true in Tiers.NET 2.0+.</param>
		public virtual void DeepLoad(TList<GPCamion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IList{GPCamion}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GPCamion}"/> collection for which related properties are to be loaded.</param>
		/// <param name="deep">Always true in Tiers.NET 2.0+.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		///		<see cref="IGPCamion"/> objects in that array will be deep loaded.
		///		<seealso cref="GeneratedNetTiersTemplates.NetTiersProvider.DeepLoadType"/>
		/// </param>
		public override void DeepLoad(TList<GPCamion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider entityProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out entityProvider);
				entityProvider.GPCamionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
		}
		#endregion
		
		#endregion Relationships Based Methods

		#region DeepSave Methods
		
		/// <summary>
		///	Deep Save  the <see cref="GPCamion"/> object using <see cref="DeepSaveType.IncludeChildren"/> as the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="GPCamion"/> object to save.</param>
		/// <returns>Success</returns>
        public override bool DeepSave(GPCamion entity)
        {
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		///	Deep Save the <see cref="GPCamion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPCamion"/> object for which related properties are to be loaded.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">
		///		<see cref="GPCamion"/> objects in that array will be deep loaded.
		///		<seealso cref="NetTiersProvider.DeepSaveType"/>
		/// </param>
		/// <returns>Success</returns>
		public override bool DeepSave(GPCamion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				// The deep save result is returned as is; on a swallowed exception it stays false.
				retval = entityProvider.GPCamionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}
		
		/// <summary>
		///	Deep Saves the <see cref="TList{GPCamion}"/> object using <see cref="DeepSaveType.IncludeChildren"/> as the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GPCamion}"/> collection for which related properties are to be deep saved.</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<GPCamion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Saves the <see cref="TList{GPCamion}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList{GPCamion}"/> object for which related properties are to be loaded.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">
		///		<see cref="GPCamion"/> objects in that array will be deep loaded.
		///		<seealso cref="NetTiersProvider.DeepSaveType"/>
		/// </param>
		/// <returns>Success</returns>
		public override bool DeepSave(TList<GPCamion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out entityProvider);
			
				retval = entityProvider.GPCamionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(tm);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}
		#endregion
	} // End Class
}
