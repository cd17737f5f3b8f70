using System;
using System.Collections;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'silos_alternativos' table. [No description found the database]	
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SilosAlternativosServiceBase : ServiceBase<SilosAlternativos, SilosAlternativosKey>, IEntityServiceModel
	{
		public SilosAlternativosServiceBase() {}

		#region Custom Methods
		
		/// <summary>
		/// Builds an entity in memory from its column values only. Nothing is written to the
		/// datasource and no change is reported to the sync service until one of the save methods
		/// is called with it.
		/// </summary>
		public static SilosAlternativos CreateSilosAlternativos(long _idSysSiloAlternativo, int _idTabla, string _idDocumento, int _idSysSilo, int _orden, int _idOperacion)
		{
			SilosAlternativos c = new SilosAlternativos();
			c.IdSysSiloAlternativo = _idSysSiloAlternativo;
			c.IdTabla = _idTabla;
			c.IdDocumento = _idDocumento;
			c.IdSysSilo = _idSysSilo;
			c.Orden = _orden;
			c.IdOperacion = _idOperacion;
			return c;
		}
#region CustomMethods
		
		public virtual TList<SilosAlternativos> GetByIdSysSilo(int _idSysSilo)
		{
			TList<SilosAlternativos> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Read methods set up a transaction without the acceptedChanges flag and never
				// commit. On an exception, any transaction in progress is rolled back before the
				// policy decides whether to rethrow.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Wrapping the provider result in a new TList gives callers a collection separate
				// from the provider's own.
				list = new TList<SilosAlternativos>(currentProvider.SilosAlternativosProvider.GetByIdSysSilo(transactionManager, _idSysSilo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Null when the policy swallowed an exception. Callers cannot tell this apart from a
			// failed read unless they check for null.
			return list;
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SilosAlternativos_IdTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of SilosAlternativos objects.</returns>
		public virtual TList<SilosAlternativos> GetByIdTabla(int _idTabla)
		{
			TList<SilosAlternativos> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				list = new TList<SilosAlternativos>(currentProvider.SilosAlternativosProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return list;
		}	
				
		#endregion
		
		#region Custom Methods from IEntityServiceModel
		
		public override SilosAlternativos Get(SilosAlternativosKey key)
		{
			// Only IdSysSiloAlternativo from the key is used.
			return GetByIdSysSiloAlternativo(key.IdSysSiloAlternativo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__silos_alternativos index.
		/// </summary>
		/// <param name="_idSysSiloAlternativo"></param>
		/// <returns>Returns a SilosAlternativos object.</returns>
		public virtual SilosAlternativos GetByIdSysSiloAlternativo(long _idSysSiloAlternativo)
		{
			SilosAlternativos item = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				item = currentProvider.SilosAlternativosProvider.GetByIdSysSiloAlternativo(transactionManager, _idSysSiloAlternativo);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}		
		
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The new entity comes from AppService and is not persisted. Pass it to SaveEntity to
			// store it, or to Cancel to discard it.
			return AppService.Create<SilosAlternativos>();
		}
		
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a SilosAlternativos. Reports the
			// change to the sync service as "Update".
			this.Save((SilosAlternativos)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a SilosAlternativos. The delete is
			// reported to the sync service as "Delete".
			return this.Delete((SilosAlternativos)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Discards pending changes on the instance through AppService. The datasource is not
			// touched.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null, the same result as a key with no matching row.
			if (key == null)
				return null;
			
			// A boxed long is used directly. Any other type, such as a boxed int or the string
			// "42", goes through ToString and long.TryParse.
			if (key is long)
			{
				return GetByIdSysSiloAlternativo((long)key);
			}
				
			long val;
			// Text that does not parse as a long, such as "abc" or "", returns null instead of
			// throwing.
			if (long.TryParse(key.ToString(), out val))
				return GetByIdSysSiloAlternativo(val);
			else
				return null;
		}
		
		/// <summary>
		/// The where clause is passed on unchanged as the filter expression. Callers must follow
		/// the syntax in the Find remarks: capitalised AND and OR, and single-quoted strings.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			
			return Find(filters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(SilosAlternativos);
		}
		#endregion
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>	
		/// <returns>Returns a typed collection of SilosAlternativos objects.</returns>
		public override TList<SilosAlternativos> GetAll()
		{
			TList<SilosAlternativos> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Returns the provider's TList directly, without wrapping it as the index lookups
				// do.
				list = currentProvider.SilosAlternativosProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return list;
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <remarks>
		///		Operators must be capitalized (OR, AND)
		///		String values must be surrounded by single quotes: 'string value'
		///		<para>
		///		Columns:
		///		<list type="definition">
		///			<item>
		///				<term>_idSysSiloAlternativo</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idTabla</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idDocumento</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idSysSilo</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_orden</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idOperacion</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_timestamp</term>
		///				<description> : </description>
		///			</item>
		///		</list>
		///		</para>
		///		Example: "Columns = 'SomeColumn = 'SomeValue''"
		/// </remarks>
		/// <param name="whereClause">Contains the where clause filters.</param>
		/// <returns>Returns a typed collection of SilosAlternativos objects.</returns>
		public virtual TList<SilosAlternativos> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. If the exception
			// policy swallows an error, that result is null and so is this one.
			return (TList<SilosAlternativos>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified parameters.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Columns:
		///		<list type="definition">
		///			<item>
		///				<term>_idSysSiloAlternativo</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idTabla</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idDocumento</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idSysSilo</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_orden</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idOperacion</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_timestamp</term>
		///				<description> : </description>
		///			</item>
		///		</list>
		///		</para>
		/// </remarks>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of SilosAlternativos objects.</returns>
		public virtual TList<SilosAlternativos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified parameters and sorts the results according to the specified 'order by' clause.
		/// </summary>
		///	<remarks>		
		///		Operators must be capitalized (OR, AND)
		///		String values must be surrounded by single quotes: 'string value'
		///		<para>
		///		Columns:
		///		<list type="definition">
		///			<item>
		///				<term>_idSysSiloAlternativo</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idTabla</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idDocumento</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idSysSilo</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_orden</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_idOperacion</term>
		///				<description> : </description>
		///			</item>
		///			<item>
		///				<term>_timestamp</term>
		///				<description> : </description>
		///			</item>
		///		</list>
		///		</para>
		/// </remarks>
		/// <param name="parameters"></param>
		/// <param name="orderBy">Contains the 'order by' clause.</param>
		/// <returns>Returns a typed collection of SilosAlternativos objects.</returns>
		public virtual TList<SilosAlternativos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<SilosAlternativos> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				list = currentProvider.SilosAlternativosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return list;
		}
		#endregion
		

		#region Save Methods
		
		/// <summary>
		/// 	Inserts a SilosAlternativos object.
		/// </summary>		
		/// <param name="entity"></param>
		/// <returns>A boolean indicating if the operation succeeded</returns>
		public override bool Insert(SilosAlternativos entity)
		{
			bool result = false;
			bool acceptedChanges = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);
				// When DomainUtil.HandleException returns false the exception is swallowed, and
				// the method returns false as if nothing had been inserted.
				result = currentProvider.SilosAlternativosProvider.Insert(transactionManager, entity);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entity, "Insert");

				// The commit only happens here when this call opened the transaction, as reported
				// through acceptedChanges. Inside an outer transaction, committing is left to that
				// caller.
				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Inserts a list of SilosAlternativos objects.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <returns>Returns the inserted TList SilosAlternativos collection.</returns>
		public virtual TList<SilosAlternativos> Insert(TList<SilosAlternativos> entityCollection)
		{
			bool acceptedChanges = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);

				// The rows are copied into a list of EntityBase because Sync takes the base type.
				// The copy holds the same instances, so keys and values filled in by the provider
				// call below are visible to Sync.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) { entities.Add(item); }

				currentProvider.SilosAlternativosProvider.Insert(transactionManager, entityCollection);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates a SilosAlternativos object.
		/// </summary>	
		/// <param name="entity"></param>
		/// <returns>A boolean indicating if the operation succeeded</returns>
		public override bool Update(SilosAlternativos entity)
		{
			bool result = false;
			bool acceptedChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);
				result = currentProvider.SilosAlternativosProvider.Update(transactionManager, entity);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		

		/// <summary>
		/// 	Updates a list of SilosAlternativos objects.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <returns>Returns the updated TList SilosAlternativos collection.</returns>
		public virtual TList<SilosAlternativos> Update(TList<SilosAlternativos> entityCollection)
		{
			bool acceptedChanges = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) { entities.Add(item); }

				currentProvider.SilosAlternativosProvider.Update(transactionManager, entityCollection);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
					
		/// <summary>
		/// 	Saves a SilosAlternativos object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override SilosAlternativos Save(SilosAlternativos entity)
		{
			bool acceptedChanges = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);
				// Save may insert or update depending on the entity state, but it always reports
				// "Update" to the sync service, even for a new row.
				currentProvider.SilosAlternativosProvider.Save(transactionManager, entity);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a list of SilosAlternativos objects.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SilosAlternativos> Save(TList<SilosAlternativos> entityCollection)
		{
			bool acceptedChanges = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) { entities.Add(item); }

				// As with the single Save, every row is reported as "Update", whether the provider
				// inserted, updated or deleted it.
				currentProvider.SilosAlternativosProvider.Save(transactionManager, entityCollection);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a SilosAlternativos object.
		/// </summary>
		/// <param name="entity">SilosAlternativos object to delete.</param>
		/// <returns>A boolean indicating if the operation succeeded</returns>
		public override bool Delete(SilosAlternativos entity)
		{
			bool result = false;
			bool acceptedChanges = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);
				result = currentProvider.SilosAlternativosProvider.Delete(transactionManager, entity);
				
				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// 	Deletes a list of SilosAlternativos objects.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <returns>Returns the deleted TList SilosAlternativos collection.</returns>
		public virtual TList<SilosAlternativos> Delete(TList<SilosAlternativos> entityCollection)
		{
			bool acceptedChanges = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) { entities.Add(item); }

				currentProvider.SilosAlternativosProvider.Delete(transactionManager, entityCollection);

				(AltrixApp.Services.Get<ISyncService>() as ISyncService)?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an object according to its primary key.
		/// </summary>
		/// <param name="_key">SilosAlternativosKey key.</param>
		/// <returns>A boolean indicating if the operation succeeded</returns>
		public bool Delete(SilosAlternativosKey key)
		{
			// Delegates to the long overload, so a delete by key is reported to the sync service
			// in the same way as that overload.
			return Delete(key.IdSysSiloAlternativo);
		}

		/// <summary>
		/// 	Deletes rows from the datasource based on the PK__silos_alternativos index.
		/// </summary>
		/// <param name="_idSysSiloAlternativo"></param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public virtual bool Delete(long _idSysSiloAlternativo)
		{
			bool result = false;
			bool acceptedChanges = false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider currentProvider = null;			
			try
			{			
				// This overload deletes by key only and makes no Sync call, unlike
				// Delete(SilosAlternativos).
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);				
				result = currentProvider.SilosAlternativosProvider.Delete(transactionManager, _idSysSiloAlternativo);			
				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		#endregion
		
		
		#region Deep load methods.
		
		#region DeepLoad By PrimaryKey Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__silos_alternativos index.
		/// </summary>
		/// <param name="_idSysSiloAlternativo"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type children to load</param>
		/// <returns>Returns a SilosAlternativos object.</returns>
		public virtual SilosAlternativos DeepLoadByIdSysSiloAlternativo(long _idSysSiloAlternativo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Reads whether a transaction is already in progress before the lookup. The value is
			// not used afterwards in this method.
			bool transactionExists = ConnectionScope.Current.HasTransaction;	
			
			// A missing row yields null and skips DeepLoad, so callers must check for null before
			// using related records.
			SilosAlternativos entity = GetByIdSysSiloAlternativo(_idSysSiloAlternativo);

			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion
		
		#region DeepLoad By IList Methods
		
		#endregion
		
			
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="SilosAlternativos"/> object.
		/// </summary>
		/// <remarks>Default value for deepLoadType is DeepLoadType.IncludeChildren.</remarks>
		/// <param name="entity">SilosAlternativos object.</param>
		public virtual void DeepLoad(SilosAlternativos entity)
		{
			// false means only the direct children are loaded. An empty childTypes array with
			// IncludeChildren places no filter on which child types are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SilosAlternativos"/> object.
		/// </summary>
		/// <remarks>Default value for deepLoadType is DeepLoadType.IncludeChildren.</remarks>
		/// <param name="entity">SilosAlternativos object.</param>
		/// <param name="deep">Boolean value indicating to recursively load child properties.</param>
		public virtual void DeepLoad(SilosAlternativos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SilosAlternativos"/> object.
		/// </summary>
		/// <param name="entity">SilosAlternativos object.</param>
		/// <param name="deep">Boolean value indicating to recursively load child properties.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration value indicating whether to exclude or include the object types specified by the <c>childTypes</c> parameter.</param>
		/// <param name="childTypes">SilosAlternativos Type Array value indicating child types to exclude or include while deep loading.</param>
		public virtual void DeepLoad(SilosAlternativos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Deep loading reads only, so nothing here is committed. Related rows are fetched
				// through the same transaction manager as the parent.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.SilosAlternativosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads an <see cref="IList"/> of <see cref="SilosAlternativos"/> objects.
		/// </summary>
		/// <remarks>Default value for deepLoadType is DeepLoadType.IncludeChildren.</remarks>
		/// <param name="entityCollection">SilosAlternativos object.</param>
		public virtual void DeepLoad(TList<SilosAlternativos> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads an <see cref="IList"/> of <see cref="SilosAlternativos"/> objects.
		/// </summary>
		/// <remarks>Default value for deepLoadType is DeepLoadType.IncludeChildren.</remarks>
		/// <param name="entityCollection">SilosAlternativos object.</param>
		/// <param name="deep">Boolean value indicating to recursively load child properties.</param>
		public virtual void DeepLoad(TList<SilosAlternativos> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads an <see cref="IList"/> of <see cref="SilosAlternativos"/> objects.
		/// </summary>
		/// <param name="entityCollection">SilosAlternativos object.</param>
		/// <param name="deep">Boolean value indicating to recursively load child properties.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration value indicating whether to exclude or include the object types specified by the <c>childTypes</c> parameter.</param>
		/// <param name="childTypes">SilosAlternativos Type Array value indicating child types to exclude or include while deep loading.</param>
		public override void DeepLoad(TList<SilosAlternativos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.SilosAlternativosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}	
		
		#endregion
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save a <see cref="SilosAlternativos"/> entity.
		/// </summary>
		/// <param name="entity" ><see cref="SilosAlternativos"/> instance</param> 
		/// <returns>Success</returns>
		public override bool DeepSave(SilosAlternativos entity)			
		{
			// Defaults to IncludeChildren with no type filter, so all related children are saved
			// along with the entity.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Save a <see cref="SilosAlternativos"/> entity.
		/// </summary>
		/// <param name="entity"><see cref="SilosAlternativos"/> instance</param>
		/// <param name="deepSaveType">Type of children to save.</param> 
		/// <param name="childTypes">List of children types.</param> 
		/// <returns>Ssuccess</returns>
		public override bool DeepSave(SilosAlternativos entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool acceptedChanges = false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider currentProvider = null;			
			try
			{			
				// Unlike Save, DeepSave commits without any Sync call, so rows written through it
				// are not reported to the sync service.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);				
				result = currentProvider.SilosAlternativosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);			
				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		/// 	Deep Saves a list of SilosAlternativos objects.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual bool DeepSave(TList<SilosAlternativos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// 	Deep Saves a list of SilosAlternativos objects.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType">DeepSaveType Enumeration, IncludeChildren or ExcludeChildren, then a list of types to include or exclude</param>
		/// <param name="childTypes">Array of Types</param>
		/// <returns></returns>
		public override bool DeepSave(TList<SilosAlternativos> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool acceptedChanges = false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider currentProvider = null;			
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptedChanges, out currentProvider);				
				result = currentProvider.SilosAlternativosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);			
				HandleTransactionCommit(transactionManager, acceptedChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return result;
		}

					
		#endregion
		#endregion

	}
	
	#region SilosAlternativosService
	
	///<summary>
	/// An object representation of the 'silos_alternativos' table. [No description found the database]	
	///</summary>
	[CLSCompliant(true)]
	public class SilosAlternativosService : SilosAlternativosServiceBase
	{
		private static SilosAlternativosService instance = null;

		public SilosAlternativosService() : base () {}


		#region Overridden Save Methods

		/// <summary>
		/// 	Custom Save Silos_Alternativos for transactions.
		/// </summary>		
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public override TList<SilosAlternativos> Save(TList<SilosAlternativos> entityCollection)
		{
			// A null collection returns null before any transaction is opened.
			if (entityCollection == null) return null;
			TList<SilosAlternativos> lista;
			// Wraps the base Save in an outer AxTransaction. Complete is reached only if base.Save
			// returns normally. If base.Save throws, disposing the scope without Complete leaves
			// the work uncompleted.
			using (AxTransaction ts = new AxTransaction())
			{
				// The base Save also reports every row to the sync service as "Update" before its
				// own commit.
				lista = base.Save(entityCollection);
				ts.Complete();
			}
			return lista;
		}
		#endregion

		/// <summary>
		/// 	Gets the instance of the entity.
		/// </summary>
		public static SilosAlternativosService Instance
		{
			get
			{
				// The instance is created on the first access and the same one is returned
				// afterwards. The check and the assignment are not synchronised.
				if (instance == null) instance = new SilosAlternativosService();
				return instance;
			}
		}

	}
	#endregion
} // end namespace
