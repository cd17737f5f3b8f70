#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;
using System.DirectoryServices;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides a base class for the <see cref="ParametroParteOFService"/> class that represents a Business Facade for ParametroParteOF objects.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class ParametroParteOFServiceBase : ServiceBase<ParametroParteOF, ParametroParteOFKey>, IEntityServiceModel
	{
	
		#region Constructor
		/// <summary>
		/// Instance a new Business Facade class for ParametroParteOF objects. Should typically use the static factory method instead.
		/// </summary>
		public ParametroParteOFServiceBase() : base()
		{
		}
		
		#endregion
			
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_valorParametro"></param>
		/// <param name="_observacionesProduccion"></param>
		/// <param name="_idNode"></param>
		/// <param name="_idParteOF"></param>
		/// <param name="_fechaHora"></param>
		public static ParametroParteOF CreateParametroParteOF(int _idParametroProduccion, string _nombreParametro, string _valorParametro, string _observacionesProduccion, int? _idNode, long _idParteOF, DateTime _fechaHora)
		{
			// Fields are copied one to one. Nothing is validated, and the primary key is left for
			// the database to assign.
			ParametroParteOF entity = new ParametroParteOF();
			entity.IdParametroProduccion = _idParametroProduccion;
			entity.NombreParametro = _nombreParametro;
			entity.ValorParametro = _valorParametro;
			entity.ObservacionesProduccion = _observacionesProduccion;
			entity.IdNode = _idNode;
			entity.IdParteOF = _idParteOF;
			entity.FechaHora = _fechaHora;
			return entity;
		}

		#endregion Factory Methods
		
		#region Get By Index Functions
		/// <summary>
		/// Gets a <see cref="ParametroParteOF"/> object from the database by its foreign key.
		/// </summary>
		public virtual TList<ParametroParteOF> GetByIdNode(int? _idNode)
		{
			TList<ParametroParteOF> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				// Read methods use the setup overload without a needTransaction flag and never
				// commit. They only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList. Callers get their own list
				// object rather than the provider's.
				returnValue = new TList<ParametroParteOF>(provider.ParametroParteOFProvider.GetByIdNode(transactionManager, _idNode));

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether the exception is rethrown. When it returns
				// false, the method falls through and returns the value it started with. For reads
				// that value is null, so callers must handle a null list or entity as a failed
				// read, not only as "no rows".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets a <see cref="ParametroParteOF"/> object from the database by its foreign key.
		/// </summary>
		public virtual TList<ParametroParteOF> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			TList<ParametroParteOF> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ParametroParteOF>(provider.ParametroParteOFProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets a <see cref="ParametroParteOF"/> object from the database by its foreign key.
		/// </summary>
		public virtual TList<ParametroParteOF> GetByIdParteOF(long _idParteOF)
		{
			TList<ParametroParteOF> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ParametroParteOF>(provider.ParametroParteOFProvider.GetByIdParteOF(transactionManager, _idParteOF));

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Find By Functions
		
		/// <summary>
		/// Returns an item by the given +primary key
		/// </summary>
		public override ParametroParteOF Get(ParametroParteOFKey key)
		{
			// Only the IdParametroParteOF part of the key is used for the lookup.
			return GetByIdParametroParteOF(key.IdParametroParteOF);
		}
		

		#region GetByIdParametroParteOF
		/// <summary>
		/// 	Gets a row from the GN_ParametroParteOF table using the primary key.
		/// </summary>
		public virtual ParametroParteOF GetByIdParametroParteOF(int _idParametroParteOF)
		{
			ParametroParteOF returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider );
				returnValue = provider.ParametroParteOFProvider.GetByIdParametroParteOF(transactionManager, _idParametroParteOF);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion

		#endregion
		#region IEntityServiceModel interface
	
		/// <summary>
		/// Gets all the existing records.
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// This loads every row in the table. Its exceptions are handled as in GetAll, so the
			// result can be null.
			return this.GetAll();
		}
		
		/// <summary>
		/// Add New to Model
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// New instances come from AppService.Create rather than from the factory method, so
			// any setup AppService applies is included.
			return AppService.Create<ParametroParteOF>();
		}
		
		/// <summary>
		/// Save NetTiers to data source
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// This throws InvalidCastException when the object is not a ParametroParteOF.
			this.Save((ParametroParteOF)entity);
		}
		
		/// <summary>
		/// Delete NetTiers from data source
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((ParametroParteOF)entity);
		}

		/// <summary>
		/// Cancel instance
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null)
			{
				return null;
			}
			
			// An int is used as it is. Any other type is turned into a string and parsed. For
			// example, "42" or a boxed long 42 both load id 42, while "4.2", "abc", or a value
			// outside the int range all return null.
			if (key is int)
			{
				return this.GetByIdParametroParteOF((int)key);
			}
			
			int int_Key;
			if (int.TryParse(key.ToString(),out int_Key))
			{
				return this.GetByIdParametroParteOF(int_Key);
			}
				
			
			return null;
		}
		
		/// <summary>
		/// Search in data source
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is used unchanged as the filter expression. Callers are responsible
			// for what text they pass in.
			parameters.FilterExpression = whereClause;	
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(ParametroParteOF);
		}

		#endregion
		
		#region GetAll

		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		public override TList<ParametroParteOF> GetAll()
		{
			TList<ParametroParteOF> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider );
				entityList = provider.ParametroParteOFProvider.GetAll(transactionManager);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
			
		}
		
		#endregion

		#region Find

		/// <summary>
		///	Find Records
		/// </summary>
		/// <param name="whereClause">The query condition.</param>
		public virtual TList<ParametroParteOF> Find(string whereClause)
		{
			// Search builds a filter from the raw where clause and calls Find, which returns a
			// TList. So the 'as' cast yields that list, or null when Find's failure was swallowed.
			return Search(whereClause, null) as TList<ParametroParteOF> ;
		}
		
		/// <summary>
		///	Find Records
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>		
		public virtual TList<ParametroParteOF> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	Find Records
		/// </summary>
		/// <param name="orderBy">Order by expression</param>
		/// <param name="parameters">The filter parameters.</param>		
		public virtual TList<ParametroParteOF> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ParametroParteOF> entityList = null;
			SqlNetTiersProvider provider;
				
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = provider.ParametroParteOFProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		#endregion

		#region Insert

		/// <summary>
		/// 	Inserts a ParametroParteOF object.
		/// </summary>	
		public override bool Insert(ParametroParteOF entity)
		{
			bool result = false;
			bool needTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);

				result = provider.ParametroParteOFProvider.Insert(transactionManager, entity);

                //Sync en Local y Hosting
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit runs only after both the insert and the sync have returned.
				// needTransaction comes from the setup call and tells the commit step whether this
				// method opened the transaction and therefore owns it.
				HandleTransactionCommit(transactionManager, needTransaction);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Inserts a ParametroParteOF object.
		/// </summary>	
		public virtual TList<ParametroParteOF> Insert(TList<ParametroParteOF> entityCollection)
		{
			bool allSucceeded;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSucceeded, out provider);

				// The typed list is copied into a List<EntityBase> because that is the form the
				// collection overload of Sync is given. The copy is taken before the provider call
				// and holds the same instances, so the sync sees any state the provider writes
				// onto them. An empty collection gives an empty list, and that is still passed to
				// Sync.
				List<EntityBase> entitCol = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entitCol.Add(e);
				}

				provider.ParametroParteOFProvider.Insert(transactionManager, entityCollection);

				//Sync en Local y Hosting
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitCol, "Insert");

				// allSucceeded is filled by the setup call and is used as the commit flag; the
				// provider's own result is not read. Whatever happens, the method returns the same
				// collection instance it was given.
				HandleTransactionCommit(transactionManager, allSucceeded);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
        /// 	Updates an existing ParametroParteOF object.
		/// </summary>	
		public override bool Update(ParametroParteOF entity)
		{
			bool result = false;
			bool needTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);

				result = provider.ParametroParteOFProvider.Update(transactionManager, entity);

                //Sync en Local y Hosting
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, needTransaction);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		/// <summary>
		/// 	Updates an existing ParametroParteOF object.
		/// </summary>	
		public virtual TList<ParametroParteOF> Update(TList<ParametroParteOF> entityCollection)
		{
			bool allSucceeded;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;	

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSucceeded, out provider);

				List<EntityBase> entitCol = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entitCol.Add(e);
				}

				// As with insert, the collection is synced as one batch before the commit.
				provider.ParametroParteOFProvider.Update(transactionManager, entityCollection);

				//Sync en Local y Hosting
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitCol, "Update");

				HandleTransactionCommit(transactionManager, allSucceeded);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save

		/// <summary>
        /// 	Saves an existing ParametroParteOF object.
		/// </summary>	
		public override ParametroParteOF Save(ParametroParteOF entity)
		{
			bool needTransaction;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);

				provider.ParametroParteOFProvider.Save(transactionManager, entity);

                //Sync en Local y Hosting
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, needTransaction);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same instance that was passed in is returned. On a swallowed exception it comes
			// back unchanged, with no sign of failure.
			return entity;
		}
		/// <summary>
		/// 	Saves an existing ParametroParteOF object.
		/// </summary>	
		public virtual TList<ParametroParteOF> Save(TList<ParametroParteOF> entityCollection)
		{
			bool allSucceeded;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSucceeded, out provider);

				List<EntityBase> entitCol = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entitCol.Add(e);
				}

				provider.ParametroParteOFProvider.Save(transactionManager, entityCollection);

				//Sync en Local y Hosting
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitCol, "Update");

				HandleTransactionCommit(transactionManager, allSucceeded);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete

		/// <summary>
		/// 	Deletes a ParametroParteOF object.
		/// </summary>
		public override bool Delete(ParametroParteOF entity)
		{
			bool result = false;
			bool needTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);

				result = provider.ParametroParteOFProvider.Delete(transactionManager, entity);

                //Sync en Local y Hosting
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, needTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		/// <summary>
		/// 	Deletes a ParametroParteOF object.
		/// </summary>
		public virtual TList<ParametroParteOF> Delete(TList<ParametroParteOF> entityCollection)
		{
			bool allSucceeded;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSucceeded, out provider);

				List<EntityBase> entitCol = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entitCol.Add(e);
				}

				provider.ParametroParteOFProvider.Delete(transactionManager, entityCollection);

				//Sync en Local y Hosting
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entitCol, "Delete");

				HandleTransactionCommit(transactionManager, allSucceeded);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the GN_ParametroParteOF table using the primary key.
		/// </summary>
		public bool Delete(ParametroParteOFKey key)
		{
			// The key object is reduced to its id, and the id overload does the work.
			return Delete(key.IdParametroParteOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the GN_ParametroParteOF table using the primary key.
		/// </summary>
		public virtual bool Delete(int _idParametroParteOF)
		{
			bool result = false;
			bool needTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);
                // This overload deletes by id only; no entity instance is loaded here.
                result = provider.ParametroParteOFProvider.Delete(transactionManager, new ParametroParteOFKey(_idParametroParteOF));
				HandleTransactionCommit(transactionManager, needTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion

		#region DeepLoad

		/// <summary>
		/// 	Deep Loads a single <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="_idParametroParteOF">Primary key value.</param>
		/// <param name="deep"><c>True</c> to recursively load all hierarchical objects, <c>False</c> only the child objects.</param>
		/// <param name="deepLoadType">Type of deep load operation</param>
		/// <param name="childTypes">Flag that identifies the <see cref="Type"/> collection to be included or excluded in the deep load operation.</param>
		public virtual ParametroParteOF DeepLoadByIdParametroParteOF(int _idParametroParteOF, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isInTransaction = ConnectionScope.Current.HasTransaction;
			
			ParametroParteOF returnValue = null;

			// The row is read first, and the deep load runs only when it exists. A missing id
			// returns null, not an empty entity.
			returnValue = GetByIdParametroParteOF(_idParametroParteOF);
    
			if(returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}				
			return returnValue;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroParteOF"/> object to load.</param>
		public virtual void DeepLoad(ParametroParteOF entity)
		{    
			// The default is a shallow load: only direct children are included, with no recursion.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroParteOF"/> object to load.</param>
		/// <param name="deep">True to recursively load all hierarchical objects, False only the child objects.</param>
		public virtual void DeepLoad(ParametroParteOF entity, bool deep)
		{   
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroParteOF"/> object to load.</param>
		/// <param name="deep">True to recursively load all hierarchical objects, False only the child objects.</param>
		/// <param name="deepLoadType">Type of deep load operation</param>
		/// <param name="childTypes">Flag that identifies the <see cref="Type"/> collection to be included or excluded in the deep load operation.</param>
		public virtual void DeepLoad(ParametroParteOF entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region ParametroParteOFProvider

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// This runs in the current transaction when one is open. The method returns
				// nothing, so a failure that is not rethrown leaves the entity partly loaded, with
				// no signal to the caller.
				provider.ParametroParteOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			#endregion ParametroParteOFProvider
		}
			
		/// <summary>
		/// 	Deep Loads the items of <see cref="ParametroParteOF"/>  objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroParteOF}"/> object to load.</param>
		public virtual void DeepLoad(TList<ParametroParteOF> entityCollection) 
		{   
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the items of <see cref="ParametroParteOF"/>  objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroParteOF}"/> object to load.</param>
		/// <param name="deep">True to recursively load all hierarchical objects, False only the child objects.</param>
		public virtual void DeepLoad(TList<ParametroParteOF> entityCollection, bool deep)
		{   
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the items of <see cref="ParametroParteOF"/>  objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroParteOF}"/> object to load.</param>
		/// <param name="deep">True to recursively load all hierarchical objects, False only the child objects.</param>
		/// <param name="deepLoadType">Type of deep load operation</param>
		/// <param name="childTypes">Flag that identifies the <see cref="Type"/> collection to be included or excluded in the deep load operation.</param>
		public override void DeepLoad(TList<ParametroParteOF> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region ParametroParteOFProvider

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
  			
				provider.ParametroParteOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			#endregion ParametroParteOFProvider
		}
		#endregion
		#region DeepSave

		/// <summary>
		/// 	Deep Save the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroParteOF"/> object to Save.</param>
		public override bool DeepSave(ParametroParteOF entity)
		{
			// By default, children are included in the save.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroParteOF"/> object to Save.</param>
		/// <param name="deepSaveType">Type of deep load operation</param>
		/// <param name="childTypes">Flag that identifies the <see cref="Type"/> collection to be included or excluded in the deep load operation.</param>
		public override bool DeepSave(ParametroParteOF entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region ParametroParteOFProvider

			bool result = false;
			bool needTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);

				// The result is the provider's success flag. On a swallowed exception it stays
				// false.
				result = provider.ParametroParteOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, needTransaction);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;

			#endregion ParametroParteOFProvider

		}

		/// <summary>
		/// 	Deep Saves the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroParteOF}"/> object to save.</param>
		public virtual bool DeepSave(TList<ParametroParteOF> entityCollection) 
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="ParametroParteOF"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroParteOF}"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load operation</param>
		/// <param name="childTypes">Flag that identifies the <see cref="Type"/> collection to be included or excluded in the deep load operation.</param>
		public override bool DeepSave(TList<ParametroParteOF> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region ParametroParteOFProvider

			bool result = false;
			bool needTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needTransaction, out provider);
  			
				// The collection is saved in one transaction. If the commit fails or an exception
				// occurs, the whole save is rolled back.
				result = provider.ParametroParteOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, needTransaction);

			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;

			#endregion ParametroParteOFProvider
		}

		#endregion
	} // end class
} // end namespace
