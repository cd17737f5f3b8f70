#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;



#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The underlying, typed Service for Obvobex.Altrix.Model.Formula objects.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class FormulaServiceBase : ServiceBase<Formula, FormulaKey>, IEntityServiceModel
	{
		#region Factory methods for creation of entity objects
		
		/// <summary>
		///		Creates a new <see cref="Formula"/> instance.
		///		Note: This method is just a wrapper to the method <see cref="AppService.Create" /> for more information.
		/// </summary>
		/// <remarks>
		///		Creates a new <see cref="Formula"/> instance.
		/// </remarks>
		public static Formula CreateFormula(long _idSysFormula, String _idFormula, String _idArticulo, String _descripcionFormula, DateTime _fechaAlta, Boolean _bloqueado, String _observaciones, Decimal _unidades, String _idUnidadBase, Decimal _tiempoPreparacion, Decimal _tiempoOperacion, Nullable<Int64> _idCheckList, String _version, Int64 _idSysArticulo, Boolean _porDefecto, Nullable<Int32> _ordenPreferencia, Nullable<Int32> _categoriaFormula, String _idDepartamento, String _idFamilia, Nullable<DateTime> _fechaModificacion, Nullable<Decimal> _unidadesPorcentaje)
		{
			// Every field is set from its argument without validation. Nullable fields keep null
			// when null is passed, and nothing is saved until Insert or Save is called.
			Formula entity = new Formula();
			entity.IdSysFormula = _idSysFormula;
			entity.IdFormula = _idFormula;
			entity.IdArticulo = _idArticulo;
			entity.DescripcionFormula = _descripcionFormula;
			entity.FechaAlta = _fechaAlta;
			entity.Bloqueado = _bloqueado;
			entity.Observaciones = _observaciones;
			entity.Unidades = _unidades;
			entity.IdUnidadBase = _idUnidadBase;
			entity.TiempoPreparacion = _tiempoPreparacion;
			entity.TiempoOperacion = _tiempoOperacion;
			entity.IdCheckList = _idCheckList;
			entity.Version = _version;
			entity.IdSysArticulo = _idSysArticulo;
			entity.PorDefecto = _porDefecto;
			entity.OrdenPreferencia = _ordenPreferencia;
			entity.CategoriaFormula = _categoriaFormula;
			entity.IdDepartamento = _idDepartamento;
			entity.IdFamilia = _idFamilia;
			entity.FechaModificacion = _fechaModificacion;
			entity.UnidadesPorcentaje = _unidadesPorcentaje;
			return entity;
		}
		
		#endregion Factory methods
		
		#region Generated Service Methods 
			
		#region IdSysArticuloFromArticulo
		
		///<summary>
		/// Gets a list of <see cref="Formula"/> instances that are associated with the <see cref="Articulo"/> instance with the specified <see cref="Formula.IdSysArticulo"/>.
		///</summary>
		///<param name="_idSysArticulo">The requested <see cref="Formula.IdSysArticulo"/>.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		public virtual TList<Formula> GetByIdSysArticulo(Int64 _idSysArticulo)
		{
			TList<Formula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Building a new TList from the provider result gives the caller its own
                // collection for the foreign key lookup.
                tmp = new TList<Formula>(_provider.FormulaProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
            }
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		#endregion
		
		#region GetByIdArticulo
		
		///<summary>
		/// Gets a list of <see cref="Formula"/> instances that are associated with the <see cref="Articulo"/> instance with the specified <see cref="Formula.IdArticulo"/>.
		///</summary>
		///<param name="_idArticulo">The requested <see cref="Formula.IdArticulo"/>.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		public virtual TList<Formula> GetByIdArticulo(String _idArticulo)
		{
			TList<Formula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // The provider result is wrapped in a new TList, the same as for the other foreign
                // key lookups.
                tmp = new TList<Formula>(_provider.FormulaProvider.GetByIdArticulo(transactionManager, _idArticulo));
            }
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		#endregion
		
		#region IdCheckListFromCheckList
		
		///<summary>
		/// Gets a list of <see cref="Formula"/> instances that are associated with the <see cref="CheckList"/> instance with the specified <see cref="Formula.IdCheckList"/>.
		///</summary>
		///<param name="_idCheckList">The requested <see cref="Formula.IdCheckList"/>.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		public virtual TList<Formula> GetByIdCheckList(Nullable<Int64> _idCheckList)
		{
			TList<Formula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // A null _idCheckList is passed through to the provider unchanged. How null
                // matches rows is decided there.
                tmp = new TList<Formula>(_provider.FormulaProvider.GetByIdCheckList(transactionManager, _idCheckList));
            }
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		#endregion
		
		#region IdUnidadBaseFromUnidadesMedida
		
		///<summary>
		/// Gets a list of <see cref="Formula"/> instances that are associated with the <see cref="UnidadesMedida"/> instance with the specified <see cref="Formula.IdUnidadBase"/>.
		///</summary>
		///<param name="_idUnidadBase">The requested <see cref="Formula.IdUnidadBase"/>.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		public virtual TList<Formula> GetByIdUnidadBase(String _idUnidadBase)
		{
			TList<Formula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                tmp = new TList<Formula>(_provider.FormulaProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
            }
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		#endregion
		
		#region GetByKey
		
		/// <summary>
		/// 	Gets a <see cref="Formula"/> instance from the data source by <see cref="FormulaKey"/> instance that identifies the row.
		/// </summary>
		/// <param name="key">Instance of FormulaKey that identifies the row to retrieve.</param>
		/// <remarks>Select By Index Functions added.</remarks>
		/// <returns>An instance of the <see cref="Formula"/> class.</returns>
		public override Formula Get(FormulaKey key)
		{
			// Only IdSysFormula from the key is used. A null key throws NullReferenceException
			// here before any transaction is set up.
			return GetByIdSysFormula(key.IdSysFormula);
		}
		
		#endregion
		
		#region IdxFormulaIdSysFormula
		
		/// <summary>
		/// 	Gets a <see cref="Formula"/> instance from the data source by IdSysFormula.
		/// </summary>
		/// <remarks>Select By Index Functions added.</remarks>
		/// <param name="_idSysFormula">The requested primary key value.</param>
		/// <returns>An <see cref="Formula"/> instance or <c>null</c> if the primary key does not exist.</returns>
		public virtual Formula GetByIdSysFormula(long _idSysFormula)
		{
			Formula tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Returns null when no row has this primary key.
                tmp = _provider.FormulaProvider.GetByIdSysFormula(transactionManager, _idSysFormula);
            }
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		#endregion
		
		#region IdxFormulaArticuloVersion
		
		/// <summary>
		/// 	Gets a <see cref="Formula"/> instance from the data source by IdArticulo.
		/// </summary>
		/// <remarks>Select By Index Functions added.</remarks>
		/// <param name="_idArticulo">The requested primary key value.</param>
		/// <param name="_version">The requested primary key value.</param>
		/// <returns>An <see cref="Formula"/> instance or <c>null</c> if the primary key does not exist.</returns>
		public virtual Formula GetByIdArticuloVersion(String _idArticulo, string _version)
		{
			Formula tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Article and version together pick at most one formula. Null is returned when
                // there is no match.
                tmp = _provider.FormulaProvider.GetByIdArticuloVersion(transactionManager, _idArticulo, _version);
            }
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		#endregion
		
		#region GetAll
		
		/// <summary>
		///     Returns a collection with all records.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		#endregion
		
		
		#region DataSource Update methods
		
		/// <summary>
		/// Insert an instance of <see cref="Formula"/> class object (empty) and returns a new empty entity.
		/// </summary>
		public virtual object Add()
		{
			// The new entity is only created in memory through AppService.Create. No row is
			// inserted despite the method name.
			Formula entity = AppService.Create<Formula>();
			return entity;
		}
		
		/// <summary>
		/// Method called by VS.NET 2005 Rad controls
		/// </summary>
		/// <param name="entity">Inserted entity</param>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException when entity is not a Formula.
			this.Save((Formula)entity);
		}
		
		/// <summary>
		/// Delete a row in the <see cref="Formula"/> class object (object).
		/// </summary>
		/// <param name="entity">Deleted entity</param>
		public bool DeleteEntity(object entity)
		{
			// The direct cast throws InvalidCastException when entity is not a Formula.
			return this.Delete((Formula)entity);
		}
		
		/// <summary>
		/// Cancel insert operation.
		/// </summary>
		/// <param name="entity">Inserted entity</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns the requested data by primary key (non deep object)
		/// </summary>
		/// <param name="key">Primary key</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of throwing.
			if (key == null )
				return null;
			
			// A boxed long is used directly. Any other type goes through ToString, so an int 5 or
			// the string "5" both resolve to primary key 5. Text that does not parse, such as
			// "abc", returns null rather than throwing.
			if (key is long)
				return GetByIdSysFormula((long)key);
			else
			{
				long val;
				if (long.TryParse(key.ToString(), out val))
  				{
				    return GetByIdSysFormula(val);
				}
				else
				{
					return null;
				}
			}
		}
		
		/// <summary>
		/// Search with a where-clause (non deep object)
		/// </summary>
		/// <param name="whereClause">Search operator</param>
		/// <param name="orderBy">Fields to order data</param>
		public System.Collections.IList Search(string whereClause, string orderBy = null)
		{
			// whereClause is assigned as a raw filter expression. Its syntax must match what the
			// provider's Find accepts, for example "Name='test1' OR Id=1", with operators
			// capitalized.
			SqlFilterParameterCollection col = new SqlFilterParameterCollection();
			col.FilterExpression = whereClause;
			return this.Find(col, orderBy);
		}
		
		/// <summary>
		/// Returns the data object entity type
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Formula);
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Returns all rows from the data source.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Examples for filter: 
		///  - "Name='test1'"
		///  - "Name='test1' OR Name='test2' AND Id=1"
		/// </remarks>
		/// <returns>A <see cref="TList&lt;Formula&gt;"/> class.</returns>
		public override TList<Formula> GetAll()
		{
			TList<Formula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The cast to EntityProviderBaseCore selects the base GetAll overload that takes a
				// transaction manager.
				tmp = ((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy) ) throw;
			}

			return tmp;
		}
		
		/// <summary>
		/// Returns all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="TList&lt;Formula&gt;"/> class.</returns>
		public virtual TList<Formula> Find(string whereClause)
		{
			// The IList returned by Search is cast to TList<Formula>. This cast holds because the
			// Find overload returns TList<Formula>; a null result from a handled exception casts
			// to null.
			return (TList<Formula>)this.Search(whereClause, null);
		}
		
		/// <summary>
		/// Returns all rows from the data source using a parameterized expression filter.
		/// </summary>
		/// <param name="parameters">The criteria expression for the search condition.</param>
		/// <returns>A <see cref="TList&lt;Formula&gt;"/> class.</returns>
		public virtual TList<Formula> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
			
		/// <summary>
		/// Returns all rows from the data source using a parameterized expression filter.
		/// </summary>
		/// <param name="parameters">The criteria expression for the search condition.</param>
		/// <param name="orderBy">Fields to order data</param>
		/// <returns>A <see cref="TList<Formula>"/> class.</returns>
		public virtual TList<Formula> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Formula> tmp = null;
			
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = ((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			return tmp;
		}
		
		#endregion Find Methods
		
		#region Insert Methods
	
		/// <summary>
		///  Inserts a new row in the data source.
		/// </summary>
		/// <remarks>
		///  Using this method, the instance passed to this method will not updated with database trigger updated value (ex: KeyRecord field). Thus, you will need to re-load your entity if you need.
		///	 If you need to retrieve the value (identity or computed column), use the 'Save' method instead.
		/// </remarks>
		/// <param name="entity">The <see cref="Formula"/> Entity to Insert.</param>
		/// <returns>Returns true if operation successful, in the other case to return false..</returns>
		public override bool Insert(Formula entity)
		{
			bool success = false;
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				// The entity's identity and computed values are not refreshed by Insert. Use Save
				// when those values are needed afterwards.
				success = ((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Insert(transactionManager, entity);

				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// commit transaction local or distributed
				HandleTransactionCommit(transactionManager, isEntityCommited);

			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		///  Inserts a new row in the data source.
		/// </summary>
		/// <remarks>
		///  After inserting the row, the values that are not initialized will get initialized with their default values if specified in the stored procedures.
		///  The immediate effect is that you can now use <see cref="Formula.KeyRecord"/> and others values (if any), without having to reloading the object from the database.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="Formula"/> Entities to Insert</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<Formula> Insert(TList<Formula> entityCollection)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				List<EntityBase> evs = new List<EntityBase>();
				// The entities are copied into a List<EntityBase> before the provider call,
				// because the sync service takes that list type rather than TList<Formula>. The
				// copy is taken before the insert runs.
				foreach(EntityBase entity in entityCollection) evs.Add(entity);
				((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Insert(transactionManager, entityCollection);

				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(evs, "Insert");

				// commit transaction local or distributed
				HandleTransactionCommit(transactionManager, isEntityCommited);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///   Update an existing row in the data source.
		/// </summary>
		/// <remarks>
		///  Using this method, the instance passed to this method will not updated with database trigger updated value (ex: KeyRecord field).
		///	 Thus, you will need to re-load your entity if you need.
		/// </remarks>
		/// <param name="entity">The <see cref="Formula"/> Entity to Update.</param>
		/// <returns>Returns true if operation successful, in the other case to return false..</returns>
		/// <exception cref="DbConcurrencyException">For tables with Optimistic Concurrency enabled, this method can throw an DbConcurrencyException when trying to execute an UPDATE on a non empty ConcurrencyField but the underlying row values didn't match the <b>original</b> ones.</exception>
        public override bool Update(Formula entity)
		{
			bool success = false;
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				success = ((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Update(transactionManager, entity);

				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// commit transaction local or distributed
				HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		///   Update values in the current data source with the values in the specified collection.
		/// </summary>
		/// <remarks>
		///   Using this method, the instance passed to this method will not be updated with database trigger updated values.
		///   Thus, you will need to re-load your entity if you need.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="Formula"/> Entities to Update.</param>
		/// <returns>The updated collection.</returns>
		/// <exception cref="DbConcurrencyException">For tables with Optimistic Concurrency enabled, this method can throw an DbConcurrencyException when trying to execute an UPDATE on a non empty ConcurrencyField but the underlying row values didn't match the <b>original</b> ones.</exception>
		public virtual TList<Formula> Update(TList<Formula> entityCollection)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				List<EntityBase> evs = new List<EntityBase>();
				// The entities are copied into a List<EntityBase> for the sync call before the
				// provider updates them.
				foreach(EntityBase entity in entityCollection) evs.Add(entity);
				((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Update(transactionManager, entityCollection);

				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(evs, "Update");

				// commit transaction local or distributed
				HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///   Updates or Inserts a row into the data source.
		/// </summary>
		/// <param name="entity">The <see cref="Formula"/> Entity to Save.</param>
		/// <returns>The saved entity.</returns>
		/// <seealso cref="Update(Formula)"/>
		/// <seealso cref="Insert(Formula)"/>
		/// <exception cref="DbConcurrencyException">For tables with Optimistic Concurrency enabled, this method can throw an DbConcurrencyException when trying to execute an UPDATE on a non empty ConcurrencyField but the underlying row values didn't match the <b>original</b> ones.</exception>
		public override Formula Save(Formula entity)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Save(transactionManager, entity);
				
				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// commit transaction local or distributed
				HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///   Updates values in the current data source with the values in the specified collection. It does an INSERT or an UPDATE depending on the row state.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Formula"/> Entities to Save.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<Formula> Save(TList<Formula> entityCollection)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				List<EntityBase> evs = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) evs.Add(entity);
				((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Save(transactionManager, entityCollection);
				
				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(evs, "Update");

				// commit transaction local or distributed
				HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Formula"/> Entity to Delete.</param>
		/// <returns>Returns true if operation successful, in the other case to return false..</returns>
		public override bool Delete(Formula entity)
		{
			bool success = false;
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				// success reflects the provider's result. The delete is still reported to the sync
				// service even when success is false.
				success = ((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Delete(transactionManager, entity);
				
				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		

		/// <summary>
		/// Deletes rows from the DataSource.
		/// </summary>
		/// <param name="entityCollection"> The <see cref="Formula"/> Entities to Delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<Formula> Delete(TList<Formula> entityCollection)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				List<EntityBase> evs = new List<EntityBase>();
				// The list for the sync call is built before the delete, so the deleted entities
				// are still referenced when the sync service is notified.
				foreach(EntityBase entity in entityCollection) evs.Add(entity);
				((EntityProviderBaseCore<Formula, FormulaKey>)_provider.FormulaProvider).Delete(transactionManager, entityCollection);
				
				// sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(evs, "Delete");

				HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the data source.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public bool Delete(FormulaKey key)
		{
			// A null key throws NullReferenceException here. Only the IdSysFormula part of the key
			// is used.
			return Delete(key.IdSysFormula);
		}

		/// <summary>
		/// 	Deletes a row from the data source.
		/// </summary>
		/// <param name="_idSysFormula">The unique identifier of the row to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public virtual bool Delete(long _idSysFormula)
		{
			bool success = false;
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

				// Unlike Delete(Formula) and Delete(TList<Formula>), deleting by key sends no sync
				// notification. Delete(FormulaKey) routes here too, so deletes by key are never
				// reported to the sync service.
				success = _provider.FormulaProvider.Delete(transactionManager, _idSysFormula);

				HandleTransactionCommit(transactionManager, isEntityCommited);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			return success;
		}

		#endregion
		#endregion
	
		#region SPs with parameters
				
		#region GetByIdClienteFromFormulaEmpresa
		
		///<summary>
		/// Gets a list of Formula objects using the existing foreign key IdSysArticulo_FormulaEmpresa index.
		/// This method is generated from the stored procedure: GetByIdClienteFromFormulaEmpresa.
		///</summary>
		///<param name="_idCliente">The requested customer id value.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		public virtual TList<Formula> GetByIdClienteFromFormulaEmpresa(String _idCliente)
		{
			TList<Formula> tmp = null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // The provider's list is returned as is, without the TList copy used by the
                // foreign key lookups.
                tmp = _provider.FormulaProvider.GetByIdClienteFromFormulaEmpresa(transactionManager, _idCliente);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}

 			return tmp;
		}
			
		#endregion GetByIdClienteFromFormulaEmpresa
		
		#region UpdateNumericParameter
		
		///<summary>
		/// This method wraps the 'UpdateNumericParameter' stored procedure.
		///</summary>
		public virtual void UpdateNumericParameter(Nullable<Int64> idLineaFormula, Nullable<Int32> idParametro, Nullable<Decimal> value)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
			{
				// A transaction that already exists on the current scope is recorded here.
				// HandleTransactionCommit receives this flag so that, presumably, it leaves an
				// outer caller's transaction for that caller to commit. This step must run before
				// ValidateOrCreateTransaction, which may itself start a transaction and make
				// HasTransaction true.
				isEntityCommited = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                _provider = ConnectionScope.Current.DataProvider;
                // The stored procedure parameters are all nullable and are passed through
                // unchanged, with no checks in this layer.
                _provider.FormulaProvider.UpdateNumericParameter(transactionManager, idLineaFormula, idParametro, value);
                HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
		}
			
		#endregion UpdateNumericParameter
		
		#region FullDelete
		
		///<summary>
		/// This method wraps the 'FullDelete' stored procedure.
		///</summary>
		public virtual void FullDelete(Nullable<Int64> idSysFormula)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
			{
				// Read HasTransaction before ValidateOrCreateTransaction, as in
				// UpdateNumericParameter. Otherwise the transaction just created here would look
				// like the caller's.
				isEntityCommited = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                _provider = ConnectionScope.Current.DataProvider;
                // A single stored procedure does the complete delete inside this transaction. No
                // sync notification is sent for it.
                _provider.FormulaProvider.FullDelete(transactionManager, idSysFormula);
                HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
		}
			
		#endregion FullDelete
		
		#region UpdateNumericParameterUK
		
		///<summary>
		/// This method wraps the 'UpdateNumericParameterUK' stored procedure.
		///</summary>
		public virtual void UpdateNumericParameterUK(Nullable<Int64> idLineaFormula, Nullable<Int32> idParametro, String nombre, Nullable<Int32> idNode, Nullable<Decimal> value)
		{
			bool isEntityCommited = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
			{
				// The existing-transaction flag must be captured before the transaction is
				// validated or created, for the same reason as in the other stored procedure
				// wrappers.
				isEntityCommited = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                _provider = ConnectionScope.Current.DataProvider;
                _provider.FormulaProvider.UpdateNumericParameterUK(transactionManager, idLineaFormula, idParametro, nombre, idNode, value);
                HandleTransactionCommit(transactionManager, isEntityCommited);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
		}
			
		#endregion UpdateNumericParameterUK
		
		#region GetByCustomer
		
		///<summary>
		/// This method wrap the 'GetByCustomer' stored procedure that returns a Formula object.
		///</summary>
		/// <returns>Returns a collection of <see cref="Formula"/> instances.</returns>
		public virtual TList<Formula> GetByCustomer(String idCliente, String idArticulo)
		{
			bool isEntityCommited = false;
			TList<Formula> returnValue = null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
			{
				isEntityCommited = ConnectionScope.Current.HasTransaction;
                // noTranByDefault is passed only on this read path, unlike the write wrappers. The
                // flag is captured but never used because nothing is committed here; on failure
                // only a rollback is attempted.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                _provider = ConnectionScope.Current.DataProvider;
                returnValue = _provider.FormulaProvider.GetByCustomer(transactionManager, idCliente, idArticulo);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
			
		#endregion GetByCustomer
			
		#endregion
		
		#region Deep functions
					
			#region GetByIdSysFormula
			/// <summary>
			/// 	Gets a <see cref="Formula"/> instance from the data source by IdSysFormula.
			///		The entity returned will be loaded with its full hierarchy depending on the deep and deepLoadType parameter. 
			/// </summary>
			/// <remarks>Select By Index Functions added.</remarks>
			/// <param name="_idSysFormula">The requested primary key value.</param>
			/// <param name="deep">A boolean that indicate if a deep load should be performed into the multi levels association.</param>
			/// <param name="deepLoadType">A <see cref="DeepLoadType"/> indicating how to perform the deep load.</param>
			/// <param name="childTypes">'DeepLoad exclude properties' are used to 'ignore' or 'exclude' specific child properties when doing a deep loading.</param>
			/// <returns>An <see cref="Formula"/> instance.</returns>
			public virtual Formula DeepLoadByIdSysFormula(long _idSysFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{	
				// isEntityCommited is read but not used. The lookup and the deep load each set up
				// their own transaction handling.
				bool isEntityCommited = ConnectionScope.Current.HasTransaction;
				Formula entity = GetByIdSysFormula(_idSysFormula);
				// The deep load is skipped when no formula has this key, and null is returned.
				if (entity != null)
				{
					DeepLoad(entity, deep, deepLoadType, childTypes);
				}
				return entity;
			}				
			#endregion
			
			#region GetByIdArticuloVersion
			/// <summary>
			/// 	Gets a <see cref="Formula"/> instance from the data source by IdArticulo.
			///		The entity returned will be loaded with its full hierarchy depending on the deep and deepLoadType parameter. 
			/// </summary>
			/// <remarks>Select By Index Functions added.</remarks>
			/// <param name="_idArticulo">The requested primary key value.</param>
			/// <param name="_version">The requested primary key value.</param>
			/// <param name="deep">A boolean that indicate if a deep load should be performed into the multi levels association.</param>
			/// <param name="deepLoadType">A <see cref="DeepLoadType"/> indicating how to perform the deep load.</param>
			/// <param name="childTypes">'DeepLoad exclude properties' are used to 'ignore' or 'exclude' specific child properties when doing a deep loading.</param>
			/// <returns>An <see cref="Formula"/> instance.</returns>
			public virtual Formula DeepLoadByIdArticuloVersion(String _idArticulo, string _version, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{	
				// isEntityCommited is read but not used here either. GetByIdArticuloVersion and
				// DeepLoad each handle their own transaction setup.
				bool isEntityCommited = ConnectionScope.Current.HasTransaction;
				Formula entity = GetByIdArticuloVersion(_idArticulo, _version);
				if (entity != null)
				{
					DeepLoad(entity, deep, deepLoadType, childTypes);
				}
				return entity;
			}				
			#endregion

			#region DeepLoad
				
			/// <summary>
			/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
			/// property collections only N-1 relationships.
			/// Use this method to load the first level of association only (OneToMany and ManyToMany).
			/// Properties that are not loaded are set to null.
			/// </summary>
			/// <param name="entity"><see cref="Formula"/> instance</param>
			public virtual void DeepLoad(Formula entity)
			{
				// Shallow load: deep is false and children are excluded.
				this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
			}
				
			/// <summary>
			/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
			/// property collections only N-1 relationships.
			/// Properties that are not loaded are set to null.
			/// </summary>
			/// <param name="entity">the entity.</param>
			/// <param name="deep">Boolean. true / false indicating how to perform the deep load.</param>
			public virtual void DeepLoad(Formula entity, bool deep)
			{
				this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
			}
				
			/// <summary>
			/// Deep Load entire object graph with the given deepLoadType.
			/// <P>Use <see cref="DeepLoadType.IncludeChildren"/> to deep loads the column child objects only.</P>
			/// <P>Use <see cref="DeepLoadType.ExcludeChildren"/> to deep loads all column (foreign keys) except for the child objects. This has the same effect as shallow loading.</P> 
			/// </summary>
			/// <param name="entity">the entity.</param>
			/// <param name="deep">Boolean. true / false indicating how to perform the deep load.</param>
			/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value indicating how to perform the deep load.</param>
			/// <param name="childTypes">'DeepLoad exclude properties' are used to 'ignore' or 'exclude' specific child properties when doing a deep loading.</param>
			public virtual void DeepLoad(Formula entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
				TransactionManager transactionManager = null;
				SqlNetTiersProvider _provider = null;
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
					// entity is passed to the provider unchecked. A null entity fails in the
					// provider and goes to the exception policy.
					_provider.FormulaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				}
				catch(Exception exc)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
				}
			}
					
			
			/// <summary>
			/// Deep Loads the <see cref="TList<Formula>"/> object with criteria based of the child 
			/// property collections only N-1 relationships.
			/// Use this method to load the first level of association only (OneToMany and ManyToMany).
			/// Properties that are not loaded are set to null.
			/// </summary>
			/// <param name="entityCollection"><see cref="Formula"/> collection</param>
			public virtual void DeepLoad(TList<Formula> entityCollection)
			{
				this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
			}
				
			/// <summary>
			/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
			/// property collections only N-1 relationships.
			/// Properties that are not loaded are set to null.
			/// </summary>
			/// <param name="entityCollection">the entity collection.</param>
			/// <param name="deep">Boolean. true / false indicating how to perform the deep load.</param>
			public virtual void DeepLoad(TList<Formula> entityCollection, bool deep)
			{
				this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
			}
						
			/// <summary>
			/// Deep Load entire object graph with the given deepLoadType.
			/// <P>Use <see cref="DeepLoadType.IncludeChildren"/> to deep loads the column child objects only.</P>
			/// <P>Use <see cref="DeepLoadType.ExcludeChildren"/> to deep loads all column (foreign keys) except for the child objects. This has the same effect as shallow loading.</P> 
			/// </summary>
			/// <param name="entityCollection">the entity collection.</param>
			/// <param name="deep">Boolean. true / false indicating how to perform the deep load.</param>
			/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value indicating how to perform the deep load.</param>
			/// <param name="childTypes">'DeepLoad exclude properties' are used to 'ignore' or 'exclude' specific child properties when doing a deep loading.</param>
			public override void DeepLoad(TList<Formula> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
				TransactionManager transactionManager = null;
				SqlNetTiersProvider _provider = null;

                try
                {
                    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                    _provider.FormulaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
                }
				catch(Exception exc)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
				}
				
			}				
			
			#endregion
			
			#region DeepSave Methods

			/// <summary>
			/// Deep Save the entire object graph of the <see cref="Formula"/> object with criteria based of the child 
			/// property collections only N-1 relationships.
			/// </summary>
			/// <param name="entity">Formula instance</param>
			public override bool DeepSave(Formula entity)
			{
				return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
			}

			/// <summary>
			/// Deep Save the entire object graph of the <see cref="Formula"/> object with criteria based of the child 
			/// property collections only N-1 relationships.
			/// Child Types that are not part of the N-1 relationships are excluded.
			/// </summary>
			/// <param name="entity"><see cref="Formula"/> instance</param>
			/// <param name="deepSaveType">Method used to save child properties</param>
			/// <param name="childTypes">'DeepSave exclude properties' are used to 'ignore' or 'exclude' specific child properties when doing a deep saving.</param>
			public override bool DeepSave(Formula entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
                bool isSuccess = false;
				bool isEntityCommited = false;
				TransactionManager transactionManager = null;
				try
				{
					SqlNetTiersProvider _provider;
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);
					
					// DeepSave sends no sync notification, unlike Save, so changes made through it
					// reach the sync service only if the provider reports them.
					isSuccess = _provider.FormulaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                    HandleTransactionCommit(transactionManager, isEntityCommited);
				}
				catch(Exception exc)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
				}
				return isSuccess;
			}
			
			/// <summary>
			/// Deep Save the <see cref="TList<Formula>"/> collection with criteria based of the child 
			/// property collections only N-1 relationships.
			/// </summary>
			/// <param name="entityCollection"><see cref="Formula"/> collection</param>
			public virtual bool DeepSave(TList<Formula> entityCollection)
			{
				return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
			}

			/// <summary>
			/// Deep Save the <see cref="TList<Formula>"/> collection with criteria based of the child 
			/// property collections only N-1 relationships.
			/// Child Types that are not part of the N-1 relationships are excluded.
			/// </summary>
			/// <param name="entityCollection"><see cref="Formula"/> collection</param>
			/// <param name="deepSaveType">Method used to save child properties</param>
			/// <param name="childTypes">'DeepSave exclude properties' are used to 'ignore' or 'exclude' specific child properties when doing a deep saving.</param>
			public override bool DeepSave(TList<Formula> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
			{
                bool isSuccess = false;
				bool isEntityCommited = false;
				TransactionManager transactionManager = null;
				try
				{
					SqlNetTiersProvider _provider;
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityCommited, out _provider);

					// The collection deep save likewise skips the sync service. Its result is the
					// provider's success flag, or false when the exception policy swallows a
					// failure.
					isSuccess = _provider.FormulaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                    HandleTransactionCommit(transactionManager, isEntityCommited);
				}
				catch(Exception exc)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, ServiceBaseCore<Formula, FormulaKey>.layerExceptionPolicy)) throw;
				}
				return isSuccess;
			}			

		#endregion DeepSave Methods
        #endregion
    }	
}
