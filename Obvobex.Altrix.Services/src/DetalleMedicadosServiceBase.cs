using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Security.Permissions;


// Obvobex Layers
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation for the <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class DetalleMedicadosServiceBase : ServiceBase<DetalleMedicados, DetalleMedicadosKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		///	Initializes a new instance of the <see cref="DetalleMedicadosServiceBase"/> class.
		/// </summary>
		public DetalleMedicadosServiceBase() : base()
		{
		}// End of Constructor

		/// <summary>
		/// Creates an in-memory instance of a "Detail" type with the specified properties.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idPrincipioActivo"></param>
		/// <param name="_concentracionEnMedicado"></param>
		/// <param name="_idGPArticulo"></param>
		public static DetalleMedicados CreateDetalleMedicados(long _idLineaMedicado, long _idSysArticulo, int _idPrincipioActivo, decimal _concentracionEnMedicado, System.Nullable<long> _idGPArticulo)
		{
			DetalleMedicados  _detalleMedicados = new DetalleMedicados();
			_detalleMedicados.IdLineaMedicado = _idLineaMedicado;
			_detalleMedicados.IdSysArticulo = _idSysArticulo;
			_detalleMedicados.IdPrincipioActivo = _idPrincipioActivo;
			_detalleMedicados.ConcentracionEnMedicado = _concentracionEnMedicado;
			_detalleMedicados.IdGPArticulo = _idGPArticulo;
			return _detalleMedicados;
		}

		#endregion Constructors

		#region Factory Methods

		/// <summary>
		///  Gets a record from the Obvobex.Altrix.DetalleMedicados.DetalleMedicados table by the idSysArticulo column.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>returns a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> class instance.</returns>
		public virtual TList<DetalleMedicados> GetByIdSysArticulo(Int64 _idSysArticulo)
		{
			// If the exception policy swallows an error, the result stays null.
			TList<DetalleMedicados> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;

			try
			{
				// If a transaction already present do not create new transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				// The provider result is copied into a new TList, so callers get a list they can
				// change without touching the provider's instance.
				tmp = new TList<DetalleMedicados>(castedProvider.DetalleMedicadosProvider.GetByIdSysArticulo(tm,  _idSysArticulo));
			}
			catch (Exception ex)
			{
				// Every method here handles errors the same way. It first rolls back any
				// transaction this call opened, and then the layer policy decides whether to
				// rethrow. If the policy swallows the error, the method returns its default: null,
				// false or the untouched input.
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;

		}

		/// <summary>
		///  Gets a record from the Obvobex.Altrix.DetalleMedicados.DetalleMedicados table by the idPrincipioActivo column.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <returns>returns a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> class instance.</returns>
		public virtual TList<DetalleMedicados> GetByIdPrincipioActivo(System.Int32 _idPrincipioActivo)
		{
			TList<DetalleMedicados> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				// If a transaction already present do not create new transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				tmp = new TList<DetalleMedicados>(castedProvider.DetalleMedicadosProvider.GetByIdPrincipioActivo(tm,  _idPrincipioActivo));
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;
			
		}

		/// <summary>
		///  Gets a record from the Obvobex.Altrix.DetalleMedicados.DetalleMedicados table by the specified key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>returns a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> class instance.</returns>
		public override DetalleMedicados Get(DetalleMedicadosKey key)
		{
			// The key holds only IdLineaMedicado, so a lookup by key is the same as a lookup by
			// that column. It returns null when no row matches.
			return GetByIdLineaMedicado(key.IdLineaMedicado);
		}		
				
		/// <summary>
		///  Gets a record from the Obvobex.Altrix.DetalleMedicados.DetalleMedicados table by the idLineaMedicado column.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <returns>returns a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> class instance.</returns>
		public virtual DetalleMedicados GetByIdLineaMedicado(System.Int64 _idLineaMedicado)
		{
			DetalleMedicados tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				// If a transaction already present do not create new transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				tmp = castedProvider.DetalleMedicadosProvider.GetByIdLineaMedicado(tm,  _idLineaMedicado);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;
			
		}
		
		#endregion Factory Method
		#region String factory methods



		#endregion String factory methods
		
		#region interface Methods
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			return AppService.Create<DetalleMedicados>();
		}
		
		public void SaveEntity(object entity)
		{
			Save((DetalleMedicados)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((DetalleMedicados)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception, so loose bindings can pass an empty
			// selection.
			if (key == null)
			{
				return null;
			}
			
			// Only a boxed Int64 takes the direct path. A boxed int such as 42 is not Int64, so it
			// goes through ToString and TryParse: "42" becomes 42L.
			if (key is Int64)
			{
				return GetByIdLineaMedicado((Int64)key);
			}
			else
			{
				Int64 param;
				if (Int64.TryParse(key.ToString(), out param))
				{
					return GetByIdLineaMedicado(param);
				}
				// Any key whose text does not parse as Int64, such as "abc" or "1.5", gives null
				// and is not reported as an error.
				return null;
			}
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection p1 = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression as it is, so callers
			// must give provider-ready SQL syntax.
			p1.FilterExpression = whereClause;

			return Find(p1, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(DetalleMedicados);
		}

		#endregion interface Methods

		#region GetAll methods

		/// <summary>
		/// Get All Records in the <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> class.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> class.</returns>
		public override TList<DetalleMedicados> GetAll()
		{
			TList<DetalleMedicados> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;

			try
			{
				// If a transaction already present do not create new transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				tmp =  castedProvider.DetalleMedicadosProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return tmp;
		}
		
		#endregion GetAll methods
		
		#region Find Methods 
		
			/// <summary>
		/// Finds entities by the specified Search where Clause.
		/// </summary>
		/// <param name="whereClause">SQL WHERE Clause</param>
		/// <returns>Data set containing matching records (rows).</returns>
		public virtual TList<DetalleMedicados> Find(string whereClause)
		{
			// Find returns a TList<DetalleMedicados>, so the as-cast holds. It is null only when
			// the policy swallowed an error and Find returned null.
			return Search(whereClause,null) as TList<DetalleMedicados>;
		}

		/// <summary>
		/// Find entities by the specified filters.
		/// <param name="parameters">Set of filter parameters to be used on a filtered query.</param>
		/// </summary>
		/// <returns>Data set containing matching records (rows).</returns>
		public virtual TList<DetalleMedicados> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		 
		/// <summary>
		/// Find entities by the specified filters and Order By clause.
		/// <param name="parameters">Set of filter parameters to be used on a filtered query.</param>
		/// <param name="orderBy">create an ORDER BY SQL clause.</param>
		/// </summary>
		/// <returns>Data set containing matching records (rows).</returns>
		public virtual TList<DetalleMedicados> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<DetalleMedicados> tmp = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				tmp = castedProvider.DetalleMedicadosProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw;}
			}
			return tmp;
		}
		
		#endregion "Find" Methods

		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> record into the database.
		/// </summary>
		/// <param name="entity">The <c>DetalleMedicados</c> to insert.</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		public override bool Insert(DetalleMedicados entity)
		{
			bool result= false;			
			TransactionManager tm = null;
			try
			{
				bool mustCommit = false;
				SqlNetTiersProvider castedProvider;
				// mustCommit comes back true only when this call started the transaction. A
				// caller's outer transaction is left for that caller to commit.
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				result = castedProvider.DetalleMedicadosProvider.Insert(tm, entity);

			        // Sync with external systems
			        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy))  { throw; }
			}			
			return result;
		}

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> collection into the database.
		/// <br>A typed collection of <c>DetalleMedicados</c> instances</br>
		/// </summary>
		/// <param name="entityCollection">A <see cref="DetalleMedicados"/> TList to insert.</param>
		/// <returns>The <see cref="TList<DetalleMedicados>"/> that was inserted.</returns>
		public virtual TList<DetalleMedicados> Insert(TList<DetalleMedicados> entityCollection)
		{
		
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				bool mustCommit = false;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				// The items are copied into a List<EntityBase> because Sync takes the base type. A
				// TList of the derived type cannot be passed in its place.
				List<EntityBase> syncColl = new List<EntityBase>();
				foreach (var item in entityCollection)
					syncColl.Add(item);

				// The whole collection goes to the provider in one call under one transaction. A
				// failure on any item rolls back all of them when this call owns the transaction.
				castedProvider.DetalleMedicadosProvider.Insert(tm, entityCollection);

			        // Sync with external systems
			        AltrixApp.Services.Get<ISyncService>()?.Sync(syncColl, "Insert");

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy))  { throw; }
			}			
			// The same collection instance is returned, with any provider-assigned values on its
			// items.
			return entityCollection;
		}
		
		#endregion INSERT Methods
		
		#region Update Methods
		
		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> record in the database.
		/// </summary>
		/// <param name="entity">The <c>DetalleMedicados</c> to update.</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		public override bool Update(DetalleMedicados entity)
		{
			bool result= false;			
			TransactionManager tm = null;
			try
			{
				bool mustCommit = false;
				SqlNetTiersProvider castedProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				result = castedProvider.DetalleMedicadosProvider.Update(tm, entity);

			        // Sync with external systems
			        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy))  { throw; }
			}			
			return result;
		}

		/// <summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> collection into the database.
		/// <br>A typed collection of <c>DetalleMedicados</c> instances</br>
		/// </summary>
		/// <param name="entityCollection">A <see cref="DetalleMedicados"/> TList to update.</param>
		/// <returns>The <see cref="TList<DetalleMedicados>"/> that was updated.</returns>
		public virtual TList<DetalleMedicados> Update(TList<DetalleMedicados> entityCollection)
		{
		
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				bool mustCommit = false;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				List<EntityBase> syncColl = new List<EntityBase>();
				foreach (var item in entityCollection)
					syncColl.Add(item);

				castedProvider.DetalleMedicadosProvider.Update(tm, entityCollection);

			        // Sync with external systems
			        AltrixApp.Services.Get<ISyncService>()?.Sync(syncColl, "Update");

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy))  { throw; }
			}			
			return entityCollection;
		}

		#endregion UPDATE Methods		
		
	
		#region Save Methods
		/// <summary>
		/// Save (INSERT if PK is new, UPDATE otherwise) a single <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> record.
		/// </summary>
		/// <param name="entity">The <c>DetalleMedicados</c> to Save.</param>
		/// <returns>The saved <c>DetalleMedicados</c> instance.</returns>
		public override DetalleMedicados Save(DetalleMedicados entity)
		{
			TransactionManager tm = null;
			try
			{
				bool mustCommit = false;
				SqlNetTiersProvider castedProvider;
				
				// If a transaction already present do not create new transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				// Save inserts or updates depending on the entity state, and the provider decides
				// which.
				castedProvider.DetalleMedicadosProvider.Save(tm,entity);

				// Sync with external systems
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				base.HandleTransactionCommit(tm, mustCommit);

			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw;}
			}			
			return entity;
		}	// end Sav

		/// <summary>
		///	Saves a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> collection into the database.
		/// </summary>
		/// <param name="entityCollection">The <c>DetalleMedicados</c> collection to save (INSERT if PK is new, UPDATE otherwise).</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<DetalleMedicados> Save(TList<DetalleMedicados> entityCollection)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				bool mustCommit = false;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				List<EntityBase> syncColl = new List<EntityBase>();
				foreach (var item in entityCollection)
					syncColl.Add(item);

				castedProvider.DetalleMedicadosProvider.Save(tm, entityCollection);

				// Sync with external systems
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncColl, "Update");


				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			

			// The input collection is returned even if the policy swallowed an error, so callers
			// cannot tell success from the return value.
			return entityCollection;
		}

		#endregion Save Methods	

		#region Delete Methods

	#region DeleteFromEntity
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> record using an entity object to identify the record to delete.
		/// </summary>
		/// <param name="entity">A <c>DetalleMedicados</c> instance.</param>
		/// <returns>A boolean value indicating whether or not the operation was successful.</returns>
		public override bool Delete(DetalleMedicados entity)
		{
			bool result= false;			
			TransactionManager tm = null;
			try
			{
				bool mustCommit = false;
				SqlNetTiersProvider castedProvider;
				
				// If a transaction already present do not create new transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				// Delete by entity reports "Delete" to the sync service before the commit. A sync
				// failure therefore undoes the delete.
				result = castedProvider.DetalleMedicadosProvider.Delete(tm, entity);

				// Sync with external systems
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			
			return result;
		}

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> collection from the database.
		/// </summary>
		/// <param name="entityCollection">The <c>DetalleMedicados</c> collection to delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<DetalleMedicados> Delete(TList<DetalleMedicados> entityCollection)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				bool mustCommit = false;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				List<EntityBase> syncColl = new List<EntityBase>();
				foreach (var item in entityCollection)
					syncColl.Add(item);

				castedProvider.DetalleMedicadosProvider.Delete(tm, entityCollection);

				// Sync with external systems
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncColl, "Delete");

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			

			return entityCollection;
		}
	#endregion
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> record using a key.
		/// </summary>
		/// <param name="key">The key of the <c>DetalleMedicados</c> record to delete.</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		public bool Delete(DetalleMedicadosKey key)
		{
			// Delegates to the primary-key overload.
			return Delete(key.IdLineaMedicado);
		}

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> record from the database using the specified primary key.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <returns>A boolean value indicating whether or not the operation was successful.</returns>
		public virtual bool Delete(System.Int64 _idLineaMedicado)
		{
			bool result = false;
			TransactionManager tm = null;
			
			try
			{
				bool mustCommit = false;
				SqlNetTiersProvider castedProvider;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				// Only the row is removed by key here, and no sync call is made from this
				// overload.
				result = castedProvider.DetalleMedicadosProvider.Delete(tm, _idLineaMedicado);

				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			
			return result;
		}

		#endregion Delete Methods
		
		#region Deep Load By Methods (select EntityId)


				
		/// <summary>
		/// Gets a DetalleMedicados object from the database by its primary key.
		/// DeepLoad will be called on the object returned.
		/// </summary>
		/// <remarks>Call DeepLoadByIdLineaMedicado(object, bool DeepLoad, DeepLoadType deepLoadType, Type[] childTypes) to force a DeepLoad type</remarks>         
		/// <returns>Returns a <see cref="DetalleMedicados">DetalleMedicados</see> instance or null if none exists.</returns>
		/// <remarks>
		/// If <c>DetalleMedicados</c> has a primary key (identity), then pass it as only parameter.
		/// </remarks>
		public virtual DetalleMedicados DeepLoadByIdLineaMedicado(System.Int64 _idLineaMedicado, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// If a transaction already present do not create new transaction
			bool innerTransaction = ConnectionScope.Current.HasTransaction;

			// Load first, then deep-load only when a row exists. A missing key gives null with no
			// deep load.
			DetalleMedicados entity = GetByIdLineaMedicado(_idLineaMedicado);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType,  childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="IDetalleMedicadosService"/> object.
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		/// <remarks>
		/// Deep load recursively for all child/nested complex properties.
		/// Default load type is to lazy load all 1:1, 1:M, and M:N properties for each entity in the graph. 
		/// </remarks>
		public virtual void DeepLoad(DetalleMedicados entity)
		{
			// The default is deep = false with IncludeChildren: only the first level of child
			// properties is filled.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);  
		}

		/// <summary>
		/// Deep Loads the <see cref="IDetalleMedicadosService"/> object.
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		/// <param name="deep">Boolean. If false, only the first level of each complex property (<see cref="DeepLoad(DetalleMedicados entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)">deepLoadType</see>) is loaded.</param>
		/// <remarks>
		/// Deep load recursively for all child/nested complex properties.
		/// Default load type is to lazy load all 1:1, 1:M, and M:N properties for each entity in the graph. 
		/// </remarks>
		public virtual void DeepLoad(DetalleMedicados entity, bool deep)
		{
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IDetalleMedicadosService"/> object.
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		/// <param name="deep">Boolean. If false, only the first level of each complex property (<see cref="DeepLoad(DetalleMedicados entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)">deepLoadType</see>) is loaded.</param>
		/// <param name="deepLoadType">Deep load type. <b>Default is DeepLoadType.IncludeChildren</b></param>
		/// <param name="childTypes">Child types exception list. (If using ExcludeChildren mode, you must provide an array of child types)</param>
		/// <remarks>
		/// Deep load recursively for all child/nested complex properties.
		/// Default load type is to lazy load all 1:1, 1:M, and M:N properties for each entity in the graph. 
		/// </remarks>
		public virtual void DeepLoad(DetalleMedicados entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				// Deep loading only reads, so no commit step follows.
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				// The entity is filled in place, and nothing is returned.
				castedProvider.DetalleMedicadosProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.
		/// </summary>
		/// <param name="entityCollection">A TList of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.</param>
		public virtual void DeepLoad(TList<DetalleMedicados> entityCollection)
		{
    			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);			
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.
		/// </summary>
		/// <param name="entityCollection">A TList of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.</param>
        /// <param name="deep">Boolean. If false, only the first level of each complex property (<see cref="DeepLoad(TList<DetalleMedicados> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)">deepLoadType</see>) is loaded.</param>
		public virtual void DeepLoad(TList<DetalleMedicados> entityCollection, bool deep)
		{
    			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);			
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.
		/// </summary>
		/// <param name="entityCollection">A TList of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.</param>
        /// <param name="deep">Boolean. If false, only the first level of each complex property (<see cref="DeepLoad(TList<DetalleMedicados> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)">deepLoadType</see>) is loaded.</param>
		/// <param name="deepLoadType">Deep load type. <b>Default is DeepLoadType.IncludeChildren</b></param>
		/// <param name="childTypes">Child types exception list. (If using ExcludeChildren mode, you must provide an array of child types)</param>
		public override void DeepLoad(TList<DetalleMedicados> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
		
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out castedProvider);
				// The collection is filled in place.
				castedProvider.DetalleMedicadosProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);				
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}

		#endregion


		#region Deep Save Methods

		/// <summary>
		/// Deep Save method
		/// </summary>
		/// <remarks>
		/// Deep save can properly handle new instances that have placeholder key values.
		/// For example, new Customer instances can have a CustomerID of 0, but the Order instances
		/// to insert can have their CustomerID property set to 0, and are correctly saved to the database.
		/// Once the insert is successful, Customer's CustomerID value is then updated.
		/// </remarks>
		/// <param name="entity">Entity instance</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		public override bool DeepSave(DetalleMedicados entity)
		{
		    return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save method
		/// </summary>
		/// <remarks>
		/// Deep save can properly handle new instances that have placeholder key values.
		/// For example, new Customer instances can have a CustomerID of 0, but the Order instances
		/// to insert can have their CustomerID property set to 0, and are correctly saved to the database.
		/// Once the insert is successful, Customer's CustomerID value is then updated.
		/// </remarks>
		/// <param name="entity">Entity instance</param>
		/// <param name="deepSaveType">Deep save type. <b>Default is DeepSaveType.IncludeChildren</b></param>
		/// <param name="childTypes">Child types exception list. (If using ExcludeChildren mode, you must provide an array of child types)</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		
		/// <example><code>
		/// using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew))
		/// {
		///		// deep save can properly handle new Employee instances that have multiple Order instances 
		///		e.DeepSave(e, DeepSaveType.IncludeChildren, typeof(TList&lt;OrderDetailEmployee&gt;),  typeof(Order), typeof(OrderDetail));
		///		scope.Complete();
		/// }
		/// </code></example>
		public override bool DeepSave(DetalleMedicados entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;	
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
		
			try
			{
				bool mustCommit = false;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				// saving the graph...
				result = castedProvider.DetalleMedicadosProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// Commits only when this call opened the transaction.
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			

			return result;
		}
		
		/// <summary>
		/// Deep Saves a collection of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.
		/// </summary>
		/// <param name="entityCollection">A TList of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		public virtual bool DeepSave(TList<DetalleMedicados> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Saves a collection of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.
		/// </summary>
		/// <param name="entityCollection">A TList of <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> objects.</param>
		/// <param name="deepSaveType">Deep save type. <b>Default is DeepSaveType.IncludeChildren</b></param>
		/// <param name="childTypes">Child types exception list. (If using ExcludeChildren mode, you must provide an array of child types)</param>
		/// <returns>A boolean indicating the result of the operation.</returns>
		/// <example><code>
		/// using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew))
		/// {
		///		// deep save can properly handle new Employee instances that have multiple Order instances 
		///		es.DeepSave(es, DeepSaveType.IncludeChildren, typeof(TList&lt;OrderDetailEmployee&gt;),  typeof(Order), typeof(OrderDetail));
		///		scope.Complete();
		/// }
		/// </code></example>
		public override bool DeepSave(TList<DetalleMedicados> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;	
			TransactionManager tm = null;
			SqlNetTiersProvider castedProvider;
			
			try
			{
				bool mustCommit = false;
				tm = base.HandleTransactionAndProviderSetup(tm, out mustCommit, out castedProvider);

				// save the list...
				result = castedProvider.DetalleMedicadosProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				base.HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(tm); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			

			return result;
		}


		#endregion
	} // end class
} // end namespace
