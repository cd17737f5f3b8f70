#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Model;
#endregion


namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///	This service wraps the underlying generated service and returns business entities.
	///	The service interface consists of methods that are similar to the methods in the ADO.NET DataAccess layer,
	///	but returns entity objects back instead of DataReaders  
	/// </summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccionServiceBase : ServiceBase<TipoIncidenciaProduccion,TipoIncidenciaProduccionKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Parameterless so the class can be created through the DataObject attribute and by the
		/// TipoIncidenciaService singleton.
		/// </summary>
		public TipoIncidenciaProduccionServiceBase(){}
		#endregion Constructors
		#region Factory Methods
		/// <summary>
		/// Factory method that create an entity of type <see cref="TipoIncidenciaProduccion"/>
		/// </summary>
		/// <remarks>
		/// This method return a new instance of the <see cref="TipoIncidenciaProduccion"/> which represent a single row of the TipoIncidenciaProduccion table.
		/// </remarks>
		/// <returns>A new <see cref="TipoIncidenciaProduccion"/> instance.</returns>
		public static TipoIncidenciaProduccion CreateTipoIncidenciaProduccion(int? _idParent, System.String _nombre, System.String _descripcion, System.String _hexColor, System.Boolean _generarIncidencia, System.String _idDepartamentoResponsable, System.Boolean _generarExcepcion)
		{
			// The key is left unset here. Only the columns passed in are filled, so the id comes
			// from the insert.
			TipoIncidenciaProduccion newTipoIncidenciaProduccion = new TipoIncidenciaProduccion();
			newTipoIncidenciaProduccion.IdParent = _idParent;
			newTipoIncidenciaProduccion.Nombre = _nombre;
			newTipoIncidenciaProduccion.Descripcion = _descripcion;
			newTipoIncidenciaProduccion.HexColor = _hexColor;
			newTipoIncidenciaProduccion.GenerarIncidencia = _generarIncidencia;
			newTipoIncidenciaProduccion.IdDepartamentoResponsable = _idDepartamentoResponsable;
			newTipoIncidenciaProduccion.GenerarExcepcion = _generarExcepcion;
			return newTipoIncidenciaProduccion;
		}
		#endregion Factory Methods
		#region Get Methods
		/// <summary>
		/// Returns every incident type whose responsible department matches the given id. If a
		/// swallowed exception occurs, the result is null rather than an empty list.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccion> GetByIdDepartamentoResponsable(System.String _idDepartamentoResponsable)
		{
			TList<TipoIncidenciaProduccion> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Read methods use the overload without localTransaction and never commit. They
				// only join or open a scope for the provider call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out  dataProvider);

				entityCollection = new TList<TipoIncidenciaProduccion>(dataProvider.TipoIncidenciaProduccionProvider.GetByIdDepartamentoResponsable(transactionManager, _idDepartamentoResponsable));
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);   
				// When the exception policy says not to rethrow, the error is swallowed and the
				// caller gets whatever was assigned before the failure, here always null.
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
				return entityCollection;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Only the IdTipoIncidenciaProduccion part of the key is used for the lookup.
		/// </summary>
		public override TipoIncidenciaProduccion Get(TipoIncidenciaProduccionKey key)
		{
			return GetByIdTipoIncidenciaProduccion(key.IdTipoIncidenciaProduccion);
		}
		
		/// <summary>
		/// Returns null both when no row has this id and when an exception is swallowed by the
		/// layer policy.
		/// </summary>
		public virtual TipoIncidenciaProduccion GetByIdTipoIncidenciaProduccion(int _idTipoIncidenciaProduccion)
		{
			TipoIncidenciaProduccion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out  dataProvider);

				entity = dataProvider.TipoIncidenciaProduccionProvider.GetByIdTipoIncidenciaProduccion(transactionManager, _idTipoIncidenciaProduccion);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);   
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
				return entity;
			}
			return entity;
		}
		
		#endregion Get Methods
		
		#region Find Methods
		
		#region IEntityServiceModel implementaton
		
		/// <summary>
		/// Untyped entry point for IEntityServiceModel. It can return null, because GetAll returns
		/// null when an error is swallowed.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}
		
		/// <summary>
		/// Creates the instance through AppService rather than CreateTipoIncidenciaProduccion, so
		/// no column values are set here.
		/// </summary>
		public virtual object Add()
		{
			return Obvobex.Altrix.Services.AppService.Create<TipoIncidenciaProduccion>();
		}		
		
		/// <summary>
		/// Throws InvalidCastException when entity is not a TipoIncidenciaProduccion. A null entity
		/// passes the cast and reaches Save as null.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((TipoIncidenciaProduccion) entity);		
		}

		/// <summary>
		/// Same cast rule as SaveEntity. The result is the provider's delete result, or false if an
		/// exception was swallowed.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TipoIncidenciaProduccion) entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts an int, or anything whose ToString parses as an int. For example, 42, "42" and
		/// 42L all load id 42. A null key, or one like "abc", returns null without touching the
		/// database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			
			if (key is int)
			{
				return GetByIdTipoIncidenciaProduccion((int) key);
			}

			int intVal;
			// A value outside the int range, such as "3000000000", fails to parse and gives null
			// rather than an overflow.
			if (int.TryParse(key.ToString(), out intVal))
			{
				return GetByIdTipoIncidenciaProduccion(intVal);
			}
			return null;
		}
		
		/// <summary>
		/// The whereClause text becomes the filter expression as it is. A null orderBy leaves the
		/// provider's default order.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			var filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;			
			return 	Find(filter, orderBy);	
		}

		/// <summary>
		/// Lets generic callers of IEntityServiceModel know which type Add, SaveEntity and
		/// DeleteEntity expect.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(TipoIncidenciaProduccion);
		}
		#endregion IEntityServiceModel implementaton
		
		/// <summary>
		///	Gets all TipoIncidenciaProduccion objects.
		/// </summary>
		/// <returns>A TList&lt;TipoIncidenciaProduccion&gt; object.</returns>
		public override TList<TipoIncidenciaProduccion> GetAll()
		{
			TransactionManager transactionManager = null;
			TList<TipoIncidenciaProduccion> entityCollection = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				entityCollection = dataProvider.TipoIncidenciaProduccionProvider.GetAll(transactionManager);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);
   
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
				return entityCollection;
			}
			return entityCollection;
		}
	
		/// <summary>
		/// Gets a TList&lt;TipoIncidenciaProduccion&gt; with the records that satisfy a where clause.
		/// </summary>
		/// <param name="whereClause">This method is used to find all records that satisfy a given search criteria</param>
		/// <returns>TList&lt;TipoIncidenciaProduccion&gt; class.</returns>
		public virtual TList<TipoIncidenciaProduccion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList from Find. A null result from a
			// swallowed error passes through as null.
			return (TList<TipoIncidenciaProduccion>) Search(whereClause, null);
		}
		
			
		/// <summary>
		///	Gets the entities that match the filter parameters
		/// </summary>
		/// <param name="parameters">Query filter parameters to filter data</param>
		/// <returns>A TList&lt;TipoIncidenciaProduccion&gt; object.</returns>
		public virtual TList<TipoIncidenciaProduccion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}		
		
		/// <summary>
		///	Gets the entities that match the filter parameters
		/// </summary>
		/// <param name="parameters">Query filter parameters to filter data</param>
		/// <param name="orderBy">The order by expression</param>
		/// <returns>A filtered TList&lt;TipoIncidenciaProduccion&gt; object.</returns>
		public virtual TList<TipoIncidenciaProduccion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoIncidenciaProduccion> entityCollection = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				// Both parameters and orderBy are forwarded unchanged. The provider decides what
				// an empty filter means.
				entityCollection = dataProvider.TipoIncidenciaProduccionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
				return entityCollection;
			}
			return entityCollection;
		}	
		
		
		#endregion Find Methods
		
		#region Insert Methods
		
			
		/// <summary>	
		///	Inserts a TipoIncidenciaProduccion object.	
		/// </summary>
		/// <param name="entity">TipoIncidenciaProduccion object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TipoIncidenciaProduccion entity)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				//invokes the method on the data access provider
				result = dataProvider.TipoIncidenciaProduccionProvider.Insert(transactionManager, entity);
				
				// The sync service is optional. When none is registered, Get yields null and the
				// null-conditional call skips reporting.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Insert");
				
				// Commits only when this call opened the transaction (localTransaction). An outer
				// transaction is left for its owner to commit.
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);  
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			// Returns false when an exception was swallowed, even if the provider had already
			// reported success.
			return result;
		}
		
		/// <summary>	
		///	Insert a collection of  TipoIncidenciaProduccion objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoIncidenciaProduccion&gt; collection.</param>
		/// <returns></returns>
		public virtual TList<TipoIncidenciaProduccion> Insert(TList<TipoIncidenciaProduccion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				
				// Copies the same entity references into a List of EntityBase, because Sync takes
				// a list of the base type. The copy is taken before the provider call.
				var list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				
				//invokes the method on the data access provider
				dataProvider.TipoIncidenciaProduccionProvider.Insert(transactionManager, entityCollection);
				
				
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The whole batch is reported in one Sync call after all rows are written, and
				// before the commit.
				syncService?.Sync(list, "Insert");
				
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);  
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}				
		 
		#endregion Insert  Methods
		
		#region Update  Methods
		
		/// <summary>
		///	Updates a TipoIncidenciaProduccion object.
		/// </summary>
		/// <param name="entity">TipoIncidenciaProduccion object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TipoIncidenciaProduccion entity)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			try
			{				
				SqlNetTiersProvider dataProvider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				//invokes the method on the data access provider
				result = dataProvider.TipoIncidenciaProduccionProvider.Update(transactionManager, entity);
				
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Reported as "Update" only after the provider call returns, inside the still open
				// transaction.
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Same pattern as the collection Insert: snapshot the references, write, sync as one
		/// batch, then commit.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccion> Update(TList<TipoIncidenciaProduccion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;	
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				var list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				
				//invokes the method on the data access provider
				dataProvider.TipoIncidenciaProduccionProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}		
		
		/// <summary>
		/// Save can insert or update, depending on the provider. The sync service is always told
		/// "Update", even for a new row.
		/// </summary>
		public override TipoIncidenciaProduccion Save(TipoIncidenciaProduccion entity)
		{
						
			TransactionManager transactionManager = null;
			bool localTransaction = false;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				// The provider may change the entity in place, for example its key. The same
				// instance is returned below.
				dataProvider.TipoIncidenciaProduccionProvider.Save(transactionManager, entity);
				
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, localTransaction);				
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);   
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			// The entity is returned even when an exception was swallowed, so callers cannot tell
			// success from failure by the return value.
			return entity;
			
		}
		
		
		/// <summary>
		/// As with single Save, every item is reported as "Update" whatever the provider did with
		/// it.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccion> Save(TList<TipoIncidenciaProduccion> entityCollection)
		{
						
			TransactionManager transactionManager = null;
			bool localTransaction = false;
			SqlNetTiersProvider dataProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				// References are collected before the provider Save, so Sync receives the items as
				// they were passed in.
				var list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				
				dataProvider.TipoIncidenciaProduccionProvider.Save(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, localTransaction);				
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);   
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
			
		}
		#endregion Update Methods

		#region Delete Methods			
		
		
			
		/// <summary>	
		///	Deletes a TipoIncidenciaProduccion object.	
		/// </summary>
		/// <param name="entity">TipoIncidenciaProduccion object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TipoIncidenciaProduccion entity)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				// Sync is reported only when the provider returns. A result of false is still
				// reported as "Delete".
				result = dataProvider.TipoIncidenciaProduccionProvider.Delete(transactionManager, entity);
				
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);  
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>	
		///	Deletes a list of TipoIncidenciaProduccion objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoIncidenciaProduccion&gt; collection.</param>
		/// <returns></returns>
		public virtual TList<TipoIncidenciaProduccion> Delete(TList<TipoIncidenciaProduccion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				var list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				
				//invokes the method on the data access provider
				dataProvider.TipoIncidenciaProduccionProvider.Delete(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(list, "Delete");
				
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);  
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a TipoIncidenciaProduccion object.
		/// </summary>
		/// <param name="key">The unique identifier of the TipoIncidenciaProduccion object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TipoIncidenciaProduccionKey key)
		{
			return Delete(key.IdTipoIncidenciaProduccion);
		}
		
		
		
		
			
		/// <summary>	
		///	Deletes a TipoIncidenciaProduccion object.	
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccion">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idTipoIncidenciaProduccion)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				result = dataProvider.TipoIncidenciaProduccionProvider.Delete(transactionManager, _idTipoIncidenciaProduccion);
				
				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager);  
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion Delete Methods
		#region DeepLoad Methods
			
		/// <summary>
		/// Returns null without deep loading when no row has this id. Otherwise the children are
		/// loaded into the returned instance.
		/// </summary>
		public virtual TipoIncidenciaProduccion DeepLoadByIdTipoIncidenciaProduccion(int _idTipoIncidenciaProduccion, bool deep,  DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useDeepLoadByIdTipoIncidenciaProduccion = ConnectionScope.Current.HasTransaction;
			TipoIncidenciaProduccion retValue = GetByIdTipoIncidenciaProduccion(_idTipoIncidenciaProduccion);
			if (retValue == null) return null;

		    
		    	// DeepLoad runs as a separate provider call after the Get, so the two reads are
		    	// not tied to one transaction unless the caller holds one.
		    	DeepLoad(retValue, deep, deepLoadType, childTypes);
		    	
		    return retValue;
		}
		#region DeepSave Methods
		
		public virtual 
		void DeepLoad(TipoIncidenciaProduccion entity)
		{
			// Defaults: immediate children only, and an empty include list passed as
			// DeepLoadType.IncludeChildren.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		public virtual 
		void DeepLoad(TipoIncidenciaProduccion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified entity and composite children as specified by the deep and the <see cref="DeepLoadType" /> flag. 
		/// </summary>
		/// <param name="entity">The <c>TipoIncidenciaProduccion</c> instance to deep load</param>
		/// <param name="deep">If True then all child properties are also deep loaded. If False then only the immediate child properties are loaded. See the DeepLoadType for more granularity around deep loading</param>		
		/// <param name="deepLoadType">Indicates whether to Include or Exclude the types specified in ChildTypes when loading child properties</param>
		/// <param name="childTypes">The types of children to Include/Exclude when deep loading child properties</param>
		public virtual 
		void DeepLoad(TipoIncidenciaProduccion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Call the recursion method

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Loading only reads, so no commit is issued here. A failure rolls back, and the
				// entity may be left partly loaded.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				dataProvider.TipoIncidenciaProduccionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}

			#endregion Call the recursion method
		}
		/// <summary>
		/// 	Deep load the collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoIncidenciaProduccion&gt; collection to load.</param>
		public virtual 
		void DeepLoad(TList<TipoIncidenciaProduccion> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		public virtual 
		void DeepLoad(TList<TipoIncidenciaProduccion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <c>TList&lt;TipoIncidenciaProduccion&gt;</c> instance with the specifed deep load type.
		/// </summary>
		/// <param name="entityCollection">The <c>TList&lt;TipoIncidenciaProduccion&gt;</c> instance to deep load</param>
		/// <param name="deep">If True then all child properties are also deep loaded. If False then only the immediate child properties are loaded. See the DeepLoadType for more granularity around deep loading</param>		
		/// <param name="deepLoadType">Indicates whether to Include or Exclude the types specified in ChildTypes when loading child properties</param>
		/// <param name="childTypes">The types of children to Include/Exclude when deep loading child properties</param>
		public override 
		void DeepLoad(TList<TipoIncidenciaProduccion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Call the recursion method

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// The whole collection is loaded in a single provider call inside one transaction
				// scope.
				dataProvider.TipoIncidenciaProduccionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}

			#endregion Call the recursion method
		}

		#endregion DeepLoad Methods
			
		#region DeepSave
		
		public override bool DeepSave(TipoIncidenciaProduccion entity)
		{
			// Defaults to IncludeChildren with an empty type list. What that saves is decided by
			// the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the TipoIncidenciaProduccion object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>		
		/// <param name="entity">TipoIncidenciaProduccion object.</param>
		/// <param name="deepSaveType">Enumeration to include/exclude certain object graphs from deep saving.</param>
		/// <param name="childTypes">An array which identifies the specific object types which will in/excluded when performing the deep save operation.</param>
		public override bool DeepSave(TipoIncidenciaProduccion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			bool localTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);

				// Deep saves are not reported to the sync service, unlike Insert, Update, Save and
				// Delete.
				result = dataProvider.TipoIncidenciaProduccionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			// False both when the provider reports failure and when an exception was swallowed by
			// the layer policy.
			return result;
		}
		
		public virtual  
		bool DeepSave(TList<TipoIncidenciaProduccion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		public override bool DeepSave(TList<TipoIncidenciaProduccion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			bool localTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out dataProvider);
				
				// The collection and its children are saved in one provider call, committed only
				// if this call owns the transaction.
				result = dataProvider.TipoIncidenciaProduccionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch(Exception unhandledException)
			{ 
				HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(unhandledException, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion
		
		#endregion
	} // end class
} // end namespace
