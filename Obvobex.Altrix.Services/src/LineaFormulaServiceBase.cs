#region

using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The <see cref="LineaFormulaServiceBase"/> class defines the business service layer for
	/// the LineaFormula entity.
	/// </summary>
	/// <remarks>
	/// The business service layer is a facade over the underlying data retrieval layers
	/// (Data Access Layer) to encapsulate some method calls and data loading strategies.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class LineaFormulaServiceBase : ServiceBase<LineaFormula, LineaFormulaKey>, IEntityServiceModel
	{

		#region Generated Properties
		#endregion
#region Constructs

		/// <summary>
		/// Create a new instance of <see cref="LineaFormulaServiceBase"/> class.
		/// </summary>
		public LineaFormulaServiceBase() : base()
		{
		}

		#endregion
		#region Create New LineaFormula
		/// <summary>
		/// Create new instance of <see cref="LineaFormula"/> class.
		/// </summary>
		/// <returns></returns>
		public static LineaFormula CreateLineaFormula(long _idLineaFormula, Int64 _idSysFormula, String _idArticulo, String _idLote, Decimal _unidades, String _idUnidadBase, String _observacionesLinea, Int32 _tipoArticuloFormula, Int64? _idSysFormulaArticulo, String _anotaciones, Int32? _idOperacion, Decimal _unidadesAgrupacion, Decimal _unidadesPorAgrupacion, Int32 _tipoConsumo, Int64? _idLineaOperacionFormula, String _idFormula, String _idFormulaArticulo, Int32? _idSysAlmacen, Int32 _orden, String _idFamilia, String _idSubFamilia, String _listaCategoriasArticulo)
		{
			// The values are assigned as given without validation. Nullable identifiers may be
			// null, and Orden, TipoConsumo and TipoArticuloFormula are taken as given.
			LineaFormula item = new LineaFormula();
			item.IdLineaFormula = _idLineaFormula;
			item.IdSysFormula = _idSysFormula;
			item.IdArticulo = _idArticulo;
			item.IdLote = _idLote;
			item.Unidades = _unidades;
			item.IdUnidadBase = _idUnidadBase;
			item.ObservacionesLinea = _observacionesLinea;
			item.TipoArticuloFormula = _tipoArticuloFormula;
			item.IdSysFormulaArticulo = _idSysFormulaArticulo;
			item.Anotaciones = _anotaciones;
			item.IdOperacion = _idOperacion;
			item.UnidadesAgrupacion = _unidadesAgrupacion;
			item.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			item.TipoConsumo = _tipoConsumo;
			item.IdLineaOperacionFormula = _idLineaOperacionFormula;
			item.IdFormula = _idFormula;
			item.IdFormulaArticulo = _idFormulaArticulo;
			item.IdSysAlmacen = _idSysAlmacen;
			item.Orden = _orden;
			item.IdFamilia = _idFamilia;
			item.IdSubFamilia = _idSubFamilia;
			item.ListaCategoriasArticulo = _listaCategoriasArticulo;
			// The item is returned unsaved. Pass it to Insert or Save to persist it.
			return item;
		}
		#endregion
#region Custom Methods

		/// <summary>
		///	<para>Gets a list of items filtered by the IdSysAlmacen column.</para>
		/// </summary>
		/// <param name="_idSysAlmacen">Table: LINEAFORMULA, Column: IDSYSALMACEN</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdSysAlmacen method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// The setup call may reuse the ambient connection scope or create one. Only the
				// out provider is needed for reads, so no commit follows.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList, so the caller owns a separate
				// list instance. A null from the provider would make this constructor call fail
				// and take the catch path.
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether the exception is rethrown. When it is not, the
				// method returns the null set above, so callers must treat null as "query failed"
				// as distinct from an empty list.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdArticulo column.</para>
		/// </summary>
		/// <param name="_idArticulo">Table: LINEAFORMULA, Column: IDARTICULO</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdArticulo method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdFamilia column.</para>
		/// </summary>
		/// <param name="_idFamilia">Table: LINEAFORMULA, Column: IDFAMILIA</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdFamilia method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdFamilia(System.String _idFamilia)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdFamilia(transactionManager, _idFamilia));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdSysFormulaArticulo column.</para>
		/// </summary>
		/// <param name="_idSysFormulaArticulo">Table: LINEAFORMULA, Column: IDSYSFORMULAARTICULO</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdSysFormulaArticulo method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdSysFormulaArticulo(System.Int64? _idSysFormulaArticulo)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdSysFormulaArticulo(transactionManager, _idSysFormulaArticulo));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdLineaOperacionFormula column.</para>
		/// </summary>
		/// <param name="_idLineaOperacionFormula">Table: LINEAFORMULA, Column: IDLINEAOPERACIONFORMULA</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdLineaOperacionFormula method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdLineaOperacionFormula(System.Int64? _idLineaOperacionFormula)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, _idLineaOperacionFormula));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdOperacion column.</para>
		/// </summary>
		/// <param name="_idOperacion">Table: LINEAFORMULA, Column: IDOPERACION</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdOperacion method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdOperacion(System.Int32? _idOperacion)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdSubFamilia column.</para>
		/// </summary>
		/// <param name="_idSubFamilia">Table: LINEAFORMULA, Column: IDSUBFAMILIA</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdSubFamilia method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdSubFamilia(System.String _idSubFamilia)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdSubFamilia(transactionManager, _idSubFamilia));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdUnidadBase column.</para>
		/// </summary>
		/// <param name="_idUnidadBase">Table: LINEAFORMULA, Column: IDUNIDADBASE</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdUnidadBase method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = new TList<LineaFormula>(dataProvider.LineaFormulaProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}
		#endregion

		#region Get By Index Methods
	
	#region Get By Index Functions
		
		/// <summary>
		///	Gets a <c>LineaFormula</c> instance from the persistence by
		///	its <c>PrimaryKey</c>.
		/// </summary>
		/// <returns>A <c>LineaFormula</c> instance from the persistence if found; otherwise, returns <c>null</c>.</returns>
		/// <remarks>This method peforms the same functionality as GetByIdLineaFormula method. The GetBy[columnname] methods are conserved to make the API backwards compatible.</remarks>
		public override LineaFormula Get(LineaFormulaKey key)
		{
			// The composite key only carries IdLineaFormula, so this is the same lookup as
			// GetByIdLineaFormula.
			return GetByIdLineaFormula(key.IdLineaFormula);
		}

		/// <summary>
		///	<para>Gets a list of items filtered by the IdSysFormula column.</para>
		/// </summary>
		/// <param name="_idSysFormula">Table: LINEAFORMULA, Column: IDSYSFORMULA</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdSysFormula method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> GetByIdSysFormula(System.Int64 _idSysFormula)
		{
			TList<LineaFormula> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Unlike the other foreign-key lookups, this returns the provider's list directly
				// without copying it into a new TList.
				results = dataProvider.LineaFormulaProvider.GetByIdSysFormula(transactionManager, _idSysFormula);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return results;
		}

		/// <summary>
		///	<para>Gets items from the persistence matching the specified PK column</para>
		/// </summary>
		/// <param name="_idLineaFormula">Table: LINEAFORMULA, Column: IDLINEAFORMULA</param>
		/// <returns>Returns a LineaFormula object.</returns>
		/// <remarks>This method encapsulates the GetByIdLineaFormula method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual LineaFormula GetByIdLineaFormula(long _idLineaFormula)
		{
			LineaFormula entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The result is null when no row matches the key, and also when a swallowed
				// exception occurs.
				entity = dataProvider.LineaFormulaProvider.GetByIdLineaFormula(transactionManager, _idLineaFormula);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}

		#endregion
		#endregion
		#region IEntityServiceModel Members

		/// <summary>
		/// 	Gets the list of items
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// This is exposed through the non-generic IList for IEntityServiceModel consumers. It
			// returns null if GetAll swallows an error.
			return GetAll();
		}
		
		/// <summary>
		/// 	Returns a new instance of LineaFormula
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not persisted until it is saved.
			return AppService.Create<LineaFormula>();
		}

		/// <summary>
		/// 	Saves the specified entity
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a LineaFormula,
			// including when null is passed.
			Save((LineaFormula) entity);
		}

		/// <summary>
		/// 	Deletes the specified entity
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies. Deletion goes through the entity overload, which does
			// report to sync.
			return Delete((LineaFormula) entity);
		}

		/// <summary>
		/// 	Cancels the specified entity
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// This only hands the instance to AppService. Nothing in the database is touched here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Gets the entity with the specified primary key
		/// </summary>
		/// <returns>The entity or null</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing, so callers that pass an unbound key
			// get "not found".
			if(key == null) return null;
			// A boxed Int64 is used directly. Any other key type is turned into text and parsed,
			// so a string such as "42" or an Int32 of 42 loads line 42. Text that does not parse
			// as a 64-bit integer returns null and no query is run.
			if(key is Int64) return GetByIdLineaFormula((Int64) key);
			Int64 tmpValue;
			if(Int64.TryParse(key.ToString(), out tmpValue))
				return GetByIdLineaFormula(tmpValue);
			return null;
		}

		/// <summary>
		/// 	Searches the specified entities
		/// </summary>
		/// <param name="whereClause">The where clause to use during the search</param>
		/// <param name="orderBy">The order by clause to use during the search</param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy = null)
		{
			// The where clause is passed through as the filter expression without being inspected.
			// An orderBy of null leaves the ordering to the provider.
			var filterParameters = new SqlFilterParameterCollection();
			filterParameters.FilterExpression = whereClause;
			return Find(filterParameters, orderBy);
		}

		/// <summary>
		/// 	Gets the type of the underlying entity
		/// </summary>
		public Type GetEntityType()
		{
			return typeof (LineaFormula);
		}

		#endregion

		#region Generated Service Methods
		/// <summary>
		///	Gets all rows from the underlying provider.
		/// </summary>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		/// <remarks>The SELECT statement for this method does not have a WHERE or ORDER BY clause.</remarks>
		public override TList<LineaFormula> GetAll()
		{
			TList<LineaFormula> items = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// There is no WHERE or ORDER BY, so the full table is read and the row order is
				// not defined.
				items = dataProvider.LineaFormulaProvider.GetAll(transactionManager);
	        }
	        catch(Exception ex)
	        {
		        HandleTransactionRollback(transactionManager);
		        if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
	        }

	        return items;
	    }
		
		/// <summary>
		/// 	Finds items using the specified filter
		/// </summary>
		/// <param name="whereClause">The where clause to use</param>
		/// <returns></returns>
		public virtual TList<LineaFormula> Find(string whereClause)
		{
			// The cast is valid because Search returns the TList produced by Find. A swallowed
			// error yields null.
			return (TList<LineaFormula>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds items using the specified filter
		/// </summary>
		/// <param name="parameters">The parameters</param>
		/// <returns></returns>
		public virtual TList<LineaFormula> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the orderBy overload rather than any other two-argument
			// Find.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///	Fills a list of <c>LineaFormula</c> objects from the persistence by executing
		///	a query.
		/// </summary>
		/// <returns></returns>
		/// <remarks>This method defers to the underlying layers to provide an appropriate method for filtering and ordering using filtering parameters</remarks>
		public virtual TList<LineaFormula> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaFormula> items = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				items = dataProvider.LineaFormulaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return items;
		}
		
		/// <summary>
		///	Inserts a <c>LineaFormula</c> object to the persistence.
		/// </summary>
		/// <returns>True if operation is successful; otherwise false.</returns>
		/// <remarks>Insert the item to persistence.</remarks>
		public override bool Insert(LineaFormula entity)
		{
			// The result stays false when an exception is swallowed, which is how callers see a
			// failed insert.
			bool result = false;
			bool boolTransactionManagement;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				// This overload also reports whether this call started the transaction. Only in
				// that case does the commit below actually commit. Otherwise an enclosing scope
				// owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out boolTransactionManagement, out dataProvider);
				result = dataProvider.LineaFormulaProvider.Insert(transactionManager, entity);
				
				// The sync call runs after the provider insert and before the commit, so both
				// happen inside the same transaction scope. If Sync throws, the catch below rolls
				// the insert back. When no ISyncService is registered, the null-conditional call
				// skips syncing and the insert still commits.
				var service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Insert");

				// The commit is passed the flag returned by the setup call. Moving it above the
				// sync call would leave a sync failure unable to undo the insert.
				HandleTransactionCommit(transactionManager, boolTransactionManagement);
			}
			catch(Exception ex)
			{
				// Rollback runs before the exception policy is consulted. A rolled-back insert
				// therefore returns false when the policy swallows the exception, and the
				// exception propagates when the policy asks for a rethrow.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		///	Inserts a collection of LineaFormula objects to the persistence.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <remarks>Insert the items to persistence.</remarks>
		public virtual TList<LineaFormula> Insert(TList<LineaFormula> entityCollection)
		{
			bool useTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataProvider);
				
				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes a list of base entities. The copy keeps the same references, so
				// changes the provider makes to them, such as generated keys, are still seen by
				// Sync.
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
					entities.Add(item);
					
				// The provider's return value is not used. The method returns the same collection
				// it was given, and whatever the provider changed on those items is visible to the
				// caller.
				dataProvider.LineaFormulaProvider.Insert(transactionManager, entityCollection);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is sent to Sync in one call, after every row has been inserted.
				// A Sync failure rolls back the entire batch.
				service?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The input collection is returned even when the insert failed and the exception was
			// swallowed, so the return value does not indicate success.
			return entityCollection;
		}
		
		/// <summary>
		///	Updates an existing <c>LineaFormula</c> object.
		/// </summary>
		/// <returns>Returns true if operation is successful; otherwise false.</returns>
		/// <remarks>Update the item in the persistence for the key
		/// <c>IdLineaFormula</c> specified by the
		/// new entity item <c>entity</c>.</remarks>
		public override bool Update(LineaFormula entity)
		{
			bool result = false;
			bool boolTransactionManagement;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out boolTransactionManagement, out dataProvider);
				// False from the provider still leads to sync and commit. Only an exception
				// triggers rollback.
				result = dataProvider.LineaFormulaProvider.Update(transactionManager, entity);

				var service = AltrixApp.Services.Get<ISyncService>();
				// The sync action is always "Update" for this path, reported before the commit.
				service?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, boolTransactionManagement);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		///	Updates an existing collection of <c>LineaFormula</c> objects.
		/// </summary>
		/// <remarks>Update the items in the persistence for the key
		/// <c>IdLineaFormula</c> specified by each
		/// entity item of <c>entityCollection</c>.</remarks>
		public virtual TList<LineaFormula> Update(TList<LineaFormula> entityCollection)
		{
			bool useTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataProvider);
				
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
					entities.Add(item);
				
				// The whole collection is updated and then synced as one batch inside a single
				// transaction.
				dataProvider.LineaFormulaProvider.Update(transactionManager, entityCollection);

				var service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned whatever the outcome.
			return entityCollection;
		}

		/// <summary>
		///	Saves a <c>LineaFormula</c> object to the persistence.
		/// </summary>
		/// <returns>Returns a LineaFormula object.</returns>
		/// <remarks>Update the item in the persistence for the key
		/// specified by the new entity item <c>entity</c>.</remarks>
		public override LineaFormula Save(LineaFormula entity)
		{
			bool useTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataProvider);
				// The provider's Save picks the operation per entity. The entity passed in is
				// returned, not a reloaded copy.
				dataProvider.LineaFormulaProvider.Save(transactionManager, entity);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// Save syncs with the "Update" action even when the provider inserts a new row, so
				// the sync service never receives "Insert" from this path.
				service?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		///	Saves a collection of <c>LineaFormula</c> objects.
		/// </summary>
		/// <remarks>Update the items in the persistence for the keys
		/// specified by the entity collection <c>entityCollection</c>.</remarks>
		public virtual TList<LineaFormula> Save(TList<LineaFormula> entityCollection)
		{
			bool useTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataProvider);
				
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
					entities.Add(item);
				
				dataProvider.LineaFormulaProvider.Save(transactionManager, entityCollection);

				var service = AltrixApp.Services.Get<ISyncService>();
				// As with the single Save, every entity in the batch is reported to Sync as
				// "Update".
				service?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned whatever the outcome.
			return entityCollection;
		}

		/// <summary>
		///	Deletes a <c>LineaFormula</c> object from the persistence storage.
		/// </summary>
		/// <returns>true if operation is successful; otherwise false.</returns>
		/// <param name="entity">LineaFormula object to delete.</param>
		public override bool Delete(LineaFormula entity)
		{
			bool result = false;
			bool boolTransactionManagement;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out boolTransactionManagement, out dataProvider);
				result = dataProvider.LineaFormulaProvider.Delete(transactionManager, entity);
				
				var service = AltrixApp.Services.Get<ISyncService>();
				// Sync is told about the delete before the commit. A sync failure here rolls back
				// the delete and returns false when the exception is swallowed.
				service?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, boolTransactionManagement);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		///	Deletes a list of <c>LineaFormula</c> objects from the persistence storage.
		/// </summary>
		/// <param name="entityCollection">List of LineaFormula objects to delete.</param>
		public virtual TList<LineaFormula> Delete(TList<LineaFormula> entityCollection)
		{
			bool useTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out dataProvider);
				
				var entities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
					entities.Add(item);
					
				// The provider deletes every item before Sync is called once for the batch.
				dataProvider.LineaFormulaProvider.Delete(transactionManager, entityCollection);

				var service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The input collection is returned even if the delete was rolled back.
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <c>LineaFormula</c> object from the persistence storage.
		/// </summary>
		/// <returns>True if operation is successful; False otherwise.</returns>
		/// <remarks>This method calls into the underlying layers and encapsulates all error handling.</remarks>
		public bool Delete(LineaFormulaKey key)
		{
			// This delegates to the key-based Delete, so it shares that method's behaviour,
			// including the lack of a sync call.
			return Delete(key.IdLineaFormula);
		}
		
		/// <summary>
		///	Deletes a <c>LineaFormula</c> object from the persistence storage.
		/// </summary>
		/// <returns>True if operation is successful; False otherwise.</returns>
		public virtual bool Delete(long _idLineaFormula)
		{
			bool result = false;
			bool boolTransactionManagement;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out boolTransactionManagement, out dataProvider);
				// Deleting by key does not call the sync service. Only the entity and collection
				// overloads report deletes.
				result = dataProvider.LineaFormulaProvider.Delete(transactionManager, _idLineaFormula);
				HandleTransactionCommit(transactionManager, boolTransactionManagement);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		#endregion

		#region Generated DeepLoad methods
		#region DeepLoadByIdSysFormula

		/// <summary>
		///	<para>Gets a list of items filtered by the IdSysFormula column.</para>
		/// </summary>
		/// <param name="_idSysFormula">Table: LINEAFORMULA, Column: IDSYSFORMULA</param>
		/// <param name="deep">
		///		If set to true, a tree of available child objects will be loaded along with the requested entity.
		/// </param>
		/// <param name="deepLoadType">Deep load type. See <see cref="DeepLoadType"/> enumeration</param>
		/// <param name="childTypes">List of child types that are required to load</param>
		/// <returns>Returns a list of LineaFormula objects.</returns>
		/// <remarks>This method encapsulates the GetByIdSysFormula method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual TList<LineaFormula> DeepLoadByIdSysFormula(long _idSysFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read but not otherwise used in this method.
			bool useTransaction = ConnectionScope.Current.HasTransaction;
			// The load and the deep load run as separate calls, each doing its own transaction
			// setup.
			TList<LineaFormula> items = GetByIdSysFormula(_idSysFormula);
			
			// A failed lookup yields null, and the deep load is skipped so that null is not passed
			// to the provider.
			if(items != null)
				DeepLoad(items, deep, deepLoadType, childTypes);
			return items;
		}
		#endregion
		
		#region DeepLoadByIdLineaFormula
		/// <summary>
		///	<para>Gets items from the persistence matching the specified PK column</para>
		/// </summary>
		/// <param name="_idLineaFormula">Table: LINEAFORMULA, Column: IDLINEAFORMULA</param>
		/// <param name="deep">
		///		If set to true, a tree of available child objects will be loaded along with the requested entity.
		/// </param>
		/// <param name="deepLoadType">Deep load type. See <see cref="DeepLoadType"/> enumeration</param>
		/// <param name="childTypes">List of child types that are required to load</param>
		/// <returns>Returns a LineaFormula object.</returns>
		/// <remarks>This method encapsulates the GetByIdLineaFormula method calls to provide a convenient mechanism to load related items.</remarks>
		public virtual LineaFormula DeepLoadByIdLineaFormula(long _idLineaFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read but not otherwise used in this method.
			bool useTransaction = ConnectionScope.Current.HasTransaction;
			LineaFormula entity = GetByIdLineaFormula(_idLineaFormula);
			
			// When the key has no row, null is returned without attempting a deep load.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		/// <summary>
		///		Deep Loads the <see cref="LineaFormula"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration..
		/// </summary>
		/// <param name="entity">LineaFormula object to load.</param>
		public virtual void DeepLoad(LineaFormula entity)
		{
			// With deep false, only the immediate children are loaded, not the tree below them.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		///		Deep Loads the <see cref="LineaFormula"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration.
		/// </summary>
		/// <param name="entity">LineaFormula object to load.</param>
		/// <param name="deep">
		///		If set to true, a tree of available child objects will be loaded along with the requested entity.
		///	</param>
		public virtual void DeepLoad(LineaFormula entity, bool deep)
		{
			// An empty type array places no restriction on which child types are included.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		///	Deep Loads the <see cref="LineaFormula"/> object using
		///	the property collection <c>deepLoadType</c>.
		/// </summary>
		/// <param name="entity">LineaFormula object to load.</param>
		/// <param name="deep">
		///		If set to true, a tree of available child objects will be loaded along with the requested entity.
		/// </param>
		/// <param name="deepLoadType">Deep load type. See <see cref="DeepLoadType"/> enumeration</param>
		/// <param name="childTypes">List of child types that are required to load</param>
		public virtual void DeepLoad(LineaFormula entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The related objects are filled into the entity passed in, and nothing is
				// returned. No commit follows because nothing is written.
				dataProvider.LineaFormulaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// If the exception is swallowed, the entity may be left partly loaded.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		///		Deep Loads the <see cref="LineaFormula"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration..
		/// </summary>
		/// <param name="entityCollection">LineaFormula list to load.</param>
		public virtual void DeepLoad(TList<LineaFormula> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		///		Deep Loads the <see cref="LineaFormula"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration.
		/// </summary>
		/// <param name="entityCollection">LineaFormula list to load.</param>
		/// <param name="deep">
		///		If set to true, a tree of available child objects will be loaded along with the requested entity.
		///	</param>
		public virtual void DeepLoad(TList<LineaFormula> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		///	Deep Loads the <see cref="LineaFormula"/> object using
		///	the property collection <c>deepLoadType</c>.
		/// </summary>
		/// <param name="entityCollection">LineaFormula list to load.</param>
		/// <param name="deep">
		///		If set to true, a tree of available child objects will be loaded along with the requested entity.
		/// </param>
		/// <param name="deepLoadType">Deep load type. See <see cref="DeepLoadType"/> enumeration</param>
		/// <param name="childTypes">List of child types that are required to load</param>
		public override void DeepLoad(TList<LineaFormula> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The collection is loaded in place using the same rules as the single-entity
				// overload.
				dataProvider.LineaFormulaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///	Deep Saves the <see cref="LineaFormula"/> object using 
		///	the <see cref="DeepSaveType.IncludeChildren"/> enumeration.
		/// </summary>
		/// <param name="entity">LineaFormula object to save.</param>
		public override bool DeepSave(LineaFormula entity)
		{
			// IncludeChildren with an empty type list saves the entity together with its loaded
			// children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save <see cref="LineaFormula"/> object using the 
		/// <see cref="DeepSaveType"/> enumeration.
		/// </summary>
		///<param name="entity">LineaFormula object to save.</param>
		///<param name="deepSaveType">Deep save type. See <see cref="DeepSaveType"/> enumeration</param>
		///<param name="childTypes">List of child types that are required to save</param>
		public override bool DeepSave(LineaFormula entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool boolTransactionManagement;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out boolTransactionManagement, out dataProvider);
				// Deep saves do not call the sync service, unlike Insert, Update, Save and Delete
				// of entities.
				result = dataProvider.LineaFormulaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit only takes effect when this call started the transaction. Any failure
				// in a child save rolls back the whole graph.
				HandleTransactionCommit(transactionManager, boolTransactionManagement);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			return result;
		}

		/// <summary>
		///	Deep Saves the <see cref="LineaFormula"/> object using 
		///	the <see cref="DeepSaveType.IncludeChildren"/> enumeration.
		/// </summary>
		/// <param name="entityCollection">LineaFormula object to save.</param>
		public virtual bool DeepSave(TList<LineaFormula> entityCollection)
		{
			// This is the collection form of the IncludeChildren default.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///	Deep Saves the <c>LineaFormula</c> object using the <see cref="DeepSaveType"/> enumeration.
		/// </summary>
		/// <param name="entityCollection">LineaFormula object to save.</param>
		/// <param name="deepSaveType">Deep save type. See <see cref="DeepSaveType"/> enumeration</param>
		/// <param name="childTypes">List of child types that are required to save</param>
		public override bool DeepSave(TList<LineaFormula> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool boolTransactionManagement;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out boolTransactionManagement, out dataProvider);
				// The whole collection and its children are saved under one transaction, without
				// sync.
				result = dataProvider.LineaFormulaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, boolTransactionManagement);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False means either the provider reported failure or an exception was swallowed after
			// rollback.
			return result;
		}
		#endregion
	} // end class
} // end namespace
