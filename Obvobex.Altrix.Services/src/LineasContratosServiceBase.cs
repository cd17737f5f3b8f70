/*
 * Service layer over the LineasContratos provider: the data methods get a TransactionManager and a
 * SqlNetTiersProvider from HandleTransactionAndProviderSetup, call the matching
 * LineasContratosProvider method, and on failure call HandleTransactionRollback and then
 * DomainUtil.HandleException. When HandleException returns true the exception is rethrown; when it
 * returns false the exception is swallowed and the method falls through to a default result (null,
 * false, or the collection it was given). Write methods use the setup overload that also yields
 * useTransaction, and call HandleTransactionCommit only after the provider call and, in several of
 * them, a notification to an optional ISyncService. The IEntityServiceModel members adapt untyped
 * objects and keys to the typed Get, Save, Delete and Find methods, and key lookups reduce a
 * LineasContratosKey to its IdLineaContrato.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component part of LineasContratos Service layer.
	/// The component life cycle is managed by a ServiceFactroy.
	/// We will be getting the instance of its providers through the CreateInstance() method.
	/// Now you can manage the life cycle of your strongly typed services; using with(){} block, using Dependency Injection etc.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class LineasContratosServiceBase : ServiceBase<LineasContratos, LineasContratosKey>, IEntityServiceModel
	{
		#region Custom Methods
		/// <summary>
		/// Static factory that only builds an in-memory entity: each argument is assigned to the
		/// property with the matching name, in the order of the parameter list, with no validation,
		/// no lookup and no database access. Nullable parameters pass null straight through to
		/// nullable properties. The returned object is not persisted; a caller must pass it to
		/// Insert or Save for it to reach the table. Since the parameters are positional and many
		/// share the type decimal or string, swapping two adjacent arguments compiles cleanly but
		/// stores values in the wrong columns.
		/// </summary>
		public static LineasContratos CreateLineasContratos(int _ejercicioContrato, string _idContrato, long _idLineaContrato, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioVenta, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, decimal _cantidadPedida, decimal _cantidadPendientePedir, decimal _cantidadEntregada, decimal _cantidadPendienteEntregar, decimal _precioEXW, long? _idTarifa, long? _idSysContrato, string _idUnidadPrecio, decimal _precioCoste, long? _idSysArticuloEmpresa, decimal? _costeMateriaPrima, decimal? _costeProduccion, decimal? _costeFijoArticulo, string _idArticuloOriginal, string _descripcionArticuloOriginal, decimal? _unidadesOriginal, string _idUnidadOriginal, decimal? _precioVentaOriginal, int? _versionEspecificaciones, decimal? _valorRatio, long? _idSysPosicionActual, decimal? _valorPosicionActual, decimal? _tipoCambioActual, decimal? _prima, long? _idSysPosicionInicial, decimal? _valorPosicionInicial, decimal? _tipoCambioInicial, bool? _posicionFijada, DateTime? _fechaPosicionFijada, string _usuarioPosicionFijada, decimal _precioEXWOriginal)
		{
			// A fresh entity is created on every call, so two calls with the same arguments return
			// two distinct objects.
			LineasContratos newItem = new LineasContratos();
			newItem.EjercicioContrato = _ejercicioContrato;
			newItem.IdContrato = _idContrato;
			newItem.IdLineaContrato = _idLineaContrato;
			newItem.IdArticulo = _idArticulo;
			newItem.DescripcionArticulo = _descripcionArticulo;
			newItem.Unidades = _unidades;
			newItem.PrecioVenta = _precioVenta;
			newItem.BaseImponible = _baseImponible;
			newItem.ImporteTotal = _importeTotal;
			newItem.ImporteIVA = _importeIVA;
			newItem.IdUnidadBase = _idUnidadBase;
			newItem.IVAIncluido = _iVAIncluido;
			newItem.IdTipoIVA = _idTipoIVA;
			newItem.ObservacionesLinea = _observacionesLinea;
			newItem.CantidadPedida = _cantidadPedida;
			newItem.CantidadPendientePedir = _cantidadPendientePedir;
			newItem.CantidadEntregada = _cantidadEntregada;
			newItem.CantidadPendienteEntregar = _cantidadPendienteEntregar;
			newItem.PrecioEXW = _precioEXW;
			newItem.IdTarifa = _idTarifa;
			newItem.IdSysContrato = _idSysContrato;
			newItem.IdUnidadPrecio = _idUnidadPrecio;
			newItem.PrecioCoste = _precioCoste;
			newItem.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newItem.CosteMateriaPrima = _costeMateriaPrima;
			newItem.CosteProduccion = _costeProduccion;
			newItem.CosteFijoArticulo = _costeFijoArticulo;
			newItem.IdArticuloOriginal = _idArticuloOriginal;
			newItem.DescripcionArticuloOriginal = _descripcionArticuloOriginal;
			newItem.UnidadesOriginal = _unidadesOriginal;
			newItem.IdUnidadOriginal = _idUnidadOriginal;
			newItem.PrecioVentaOriginal = _precioVentaOriginal;
			newItem.VersionEspecificaciones = _versionEspecificaciones;
			newItem.ValorRatio = _valorRatio;
			newItem.IdSysPosicionActual = _idSysPosicionActual;
			newItem.ValorPosicionActual = _valorPosicionActual;
			newItem.TipoCambioActual = _tipoCambioActual;
			newItem.Prima = _prima;
			newItem.IdSysPosicionInicial = _idSysPosicionInicial;
			newItem.ValorPosicionInicial = _valorPosicionInicial;
			newItem.TipoCambioInicial = _tipoCambioInicial;
			newItem.PosicionFijada = _posicionFijada;
			newItem.FechaPosicionFijada = _fechaPosicionFijada;
			newItem.UsuarioPosicionFijada = _usuarioPosicionFijada;
			newItem.PrecioEXWOriginal = _precioEXWOriginal;
			// The entity is returned as built; any key values it needs for later Update or Delete
			// calls are whatever the caller supplied in _idLineaContrato and the other
			// identifiers.
			return newItem;
		}
			
		#region GetByIdSysArticuloEmpresa
		/// <summary>
		/// Returns the rows whose IdSysArticuloEmpresa matches; the argument is nullable and is
		/// handed to the provider as is, so whatever the provider does with a null value decides
		/// what a null lookup returns.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// Stays null unless the provider call and list construction both succeed, which is why
			// a swallowed exception leads to a null result rather than an empty list.
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				// The two-argument setup overload is used here because this is a read: no
				// useTransaction flag is returned and no commit follows.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The provider's result is passed to a new TList constructor before being
				// returned, giving callers a TList<LineasContratos> regardless of the collection
				// type the provider hands back.
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				// Rollback is attempted before the exception policy runs, so a failed read inside
				// an ambient transaction is rolled back whether or not the exception is then
				// rethrown.
				this.HandleTransactionRollback(transactionManager);
				// The layer exception policy decides the outcome: true means rethrow with the
				// original stack trace via the bare throw, false means the error is swallowed
				// here.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Only reached after a swallowed exception, because the success path returns inside
			// the try; at this point rowsReturn is always null.
			return rowsReturn;
		}
		#endregion

		#region GetByIdArticulo
		/// <summary>
		/// Same pattern as GetByIdSysArticuloEmpresa, filtering on IdArticulo; a swallowed
		/// exception yields null, not an empty list.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdArticulo(transactionManager, _idArticulo));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		#region GetByIdArticuloOriginal
		/// <summary>
		/// Lookup on IdArticuloOriginal, following the same setup, rollback and policy steps as the
		/// other foreign-key getters above.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdArticuloOriginal(System.String _idArticuloOriginal)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdArticuloOriginal(transactionManager, _idArticuloOriginal));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		#region GetByIdTarifa
		/// <summary>
		/// Lookup on the nullable IdTarifa; a null argument is passed unchanged to the provider.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdTarifa(transactionManager, _idTarifa));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		#region GetByIdTipoIVA
		/// <summary>
		/// Lookup on IdTipoIVA, following the same read pattern and null-on-swallowed-failure rule.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		#region GetByIdUnidadBase
		/// <summary>
		/// Lookup on IdUnidadBase, following the same read pattern and null-on-swallowed-failure
		/// rule.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		#region GetByIdUnidadOriginal
		/// <summary>
		/// Lookup on IdUnidadOriginal, following the same read pattern and
		/// null-on-swallowed-failure rule.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdUnidadOriginal(System.String _idUnidadOriginal)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = new TList<LineasContratos>(sqlNetTiersProvider.LineasContratosProvider.GetByIdUnidadOriginal(transactionManager, _idUnidadOriginal));
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		/// <summary>
		/// Only IdLineaContrato is read from the key, so two keys with the same IdLineaContrato
		/// always resolve to the same row; a null key throws NullReferenceException before any data
		/// access.
		/// </summary>
		public override LineasContratos Get(LineasContratosKey key)
		{
			return GetByIdLineaContrato(key.IdLineaContrato );
		}
		
		#region GetByIdSysContrato
		/// <summary>
		/// Lookup on IdSysContrato; DeepLoadByIdSysContrato relies on this method and on its null
		/// result after a swallowed failure.
		/// </summary>
		public virtual TList<LineasContratos> GetByIdSysContrato(System.Nullable<System.Int64> _idSysContrato)
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Unlike the other foreign-key getters, the provider's TList is returned directly
				// rather than being passed to a new TList constructor.
				rowsReturn = sqlNetTiersProvider.LineasContratosProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}
		#endregion

		#region GetByIdLineaContrato
		/// <summary>
		/// Primary-key lookup used by Get(key), GetByPrimaryKey and DeepLoadByIdLineaContrato, so
		/// changes here affect all three.
		/// </summary>
		public virtual LineasContratos GetByIdLineaContrato(System.Int64 _idLineaContrato)
		{
			LineasContratos rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Returns a single entity; when no row matches, the result is whatever the
				// provider returns for a missing key.
				rowsReturn = sqlNetTiersProvider.LineasContratosProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato);
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Reached only when the exception policy swallowed an error, so the result is null,
			// the same value callers may see for a missing row.
			return rowsReturn;
		}
		#endregion

		#endregion
		/// <summary>
		/// Untyped entry point returning the full table as a non-generic IList by delegating to
		/// GetAll, so it shares GetAll's null result after a swallowed failure.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}
		#region IEntityServiceModel		
		/// <summary>
		/// Returns a new, unsaved entity produced by AppService.Create; nothing is written to the
		/// database until SaveEntity is called with it.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<LineasContratos>();
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException for an object of another type; a null
		/// reference passes the cast and reaches Save as null.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((LineasContratos)entity);
		}

		/// <summary>
		/// Same casting rule as SaveEntity; the boolean result is the provider's Delete result, or
		/// false when the exception policy swallowed a failure.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((LineasContratos)entity);
		}

		/// <summary>
		/// Delegates to AppService.CancelInstance with the untyped entity; no provider or
		/// transaction call is made here.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Resolves an untyped key to an entity, accepting a boxed Int64 directly and any other
		/// object through its string form.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without touching the provider.
			if (key == null) return null;
			//integer pk
			if (key is System.Int64)
				return GetByIdLineaContrato((System.Int64) key);

			//default(string)
			var temp = key.ToString();
			// Fallback for keys that are not boxed Int64: a boxed int 5 is not an Int64, so it
			// takes this path, becomes "5", parses to 5 and is looked up; a string such as "42"
			// works the same way.
			System.Int64 temp1;
			// TryParse avoids throwing on non-numeric input, so a key like "abc" or a value
			// outside the Int64 range ends in a null result instead of an exception.
			if (System.Int64.TryParse(temp, out temp1))
				return GetByIdLineaContrato(temp1);
			// Null here means the key could not be read as a number, which callers cannot tell
			// apart from a lookup that found no row.
			return null;
		}

		/// <summary>
		/// Builds a filter from a raw where clause and delegates to Find(parameters, orderBy), so
		/// the clause text is passed as the filter's FilterExpression without any processing here.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The collection initializer sets FilterExpression only; no parameter values are
			// added, so the where clause must be complete in itself.
			var filtered = new SqlFilterParameterCollection { FilterExpression = whereClause };
			return this.Find(filtered, orderBy);
		}

		/// <summary>
		/// Lets untyped callers of IEntityServiceModel discover that this service handles
		/// LineasContratos entities.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof (LineasContratos);
		}        		

		#endregion

		#region Standard Data Selection Methods.
		
		/// <summary>
		/// Reads every row through the provider's GetAll; the provider's TList is returned as is,
		/// and a swallowed failure yields null.
		/// </summary>
		public override TList<LineasContratos> GetAll()
		{
			TList<LineasContratos> rowsReturn = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				rowsReturn = sqlNetTiersProvider.LineasContratosProvider.GetAll(transactionManager);
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
		}		
	
		
		/// <summary>
		/// Routes through Search, which wraps the clause in a filter collection; the as cast yields
		/// null both when Search returns null after a swallowed failure and if its result is not a
		/// TList&lt;LineasContratos&gt;.
		/// </summary>
		public virtual TList<LineasContratos> Find(string whereClause)
		{
			// Passing null for orderBy leaves ordering to the provider's default.
			return this.Search(whereClause, null) as TList<LineasContratos>;
		}

		/// <summary>
		/// Convenience overload with no ordering; it forwards null as orderBy to the three-argument
		/// Find.
		/// </summary>
		public virtual TList<LineasContratos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Gets a list of LineasContratos objects that matches the filter criteria.
		/// </summary>
		/// <param name="parameters">The filter.</param>
		/// <param name="orderBy">The order by expression.</param>
		/// <returns></returns>
		public virtual TList<LineasContratos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineasContratos> rowsReturn = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			  try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The filter and orderBy are forwarded unchanged; this is the single point where
				// Search, both other Find overloads and the IEntityServiceModel search reach the
				// provider.
				rowsReturn = sqlNetTiersProvider.LineasContratosProvider.Find(transactionManager, parameters, orderBy);
				return rowsReturn;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return rowsReturn;
			
		}
				

		/// <summary>
		/// Inserts a LineasContratos object.
		/// </summary>
		/// <remarks>Returns true if operation suceeded.</remarks>
		/// <param name="entity">LineasContratos object to insert.</param>
		/// <returns>
		/// <c>true</c> if success; otherwise <c>false</c>.
		///</returns>
		public override bool Insert(LineasContratos entity)
		{
			// useTransaction is filled by the setup call and later tells HandleTransactionCommit
			// whether this method is responsible for committing.
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				// Three-argument setup overload used for writes, because the commit step needs the
				// useTransaction flag it outputs.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// The provider's boolean result is kept and returned; if the exception policy
				// swallows a failure the method returns the initial false.
				returnResult = sqlNetTiersProvider.LineasContratosProvider.Insert(transactionManager, entity);
		    // The sync service is looked up on every call; the null-conditional operator skips
		    // notification when no ISyncService is registered. The call sits before the commit, so
		    // an exception thrown by Sync sends the method to the rollback path and the insert is
		    // not committed.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commit runs last, after both the provider insert and the sync notification have
				// completed without throwing.
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
				// Rollback runs for failures in setup, the provider call, Sync or the commit
				// itself, before the exception policy decides whether to rethrow.
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// False either because the provider reported failure or because an exception was
			// swallowed by the layer policy.
			return returnResult;
		}

		/// <summary>
		/// Inserts multiple rows to the table.
		/// </summary>
		/// <param name="entityCollection">LineasContratos list to insert.</param>
		/// <returns>
		/// The inserted list.
		///</returns>
		public virtual TList<LineasContratos> Insert(TList<LineasContratos> entityCollection)
		{
			// Batch insert sharing one setup and one commit, so all rows and the single sync
			// notification go through the same transaction handling.
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// The entities are copied into a List<EntityBase> because the Sync overload used
				// below takes base-typed entities rather than the TList<LineasContratos>; the list
				// is filled before the provider call.
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection) {
						entities.Add(e);
				}
				// The provider's return value is ignored; the method reports success only by not
				// throwing.
				sqlNetTiersProvider.LineasContratosProvider.Insert(transactionManager, entityCollection);
		    // One notification covers the whole batch under the "Insert" label; when no sync
		    // service is registered it is skipped, and an exception from it leads to rollback.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");				
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned in every non-throwing case, including after a
			// swallowed failure, so callers cannot tell success from a swallowed error by this
			// result.
			return entityCollection;
		}
				
		/// <summary>
		/// Updates a single row of the LineasContratos table.
		/// </summary>
		/// <remarks>Returns true if successful.</remarks>
		/// <param name="entity">LineasContratos object to Update.</param>
		/// <returns>
		/// <c>true</c> if successful; otherwise <c>false</c>.
		///</returns>
		public override bool Update(LineasContratos entity)
		{
			// Same flow as Insert: setup with useTransaction, provider call, optional sync, then
			// commit; false is returned after a swallowed failure.
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				returnResult = sqlNetTiersProvider.LineasContratosProvider.Update(transactionManager, entity);
		    // Notification is labelled "Update" and happens before the commit, so a throwing sync
		    // service causes the update to be rolled back.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");		
				this.HandleTransactionCommit(transactionManager, useTransaction);
			
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		/// <summary>
		/// Updates multiple rows of the LineasContratos table.
		/// </summary>
		/// <param name="entityCollection">LineasContratos list to update.</param>
		/// <returns>
		/// The updated list.
		///</returns>
		public virtual TList<LineasContratos> Update(TList<LineasContratos> entityCollection)
		{
			// Batch update with one setup and one commit for the whole collection.
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// Base-typed copy of the collection for the Sync overload that takes a list of
				// EntityBase, built before the provider call.
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection) {
						entities.Add(e);
				}
				sqlNetTiersProvider.LineasContratosProvider.Update(transactionManager, entityCollection);
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned whether the update succeeded or its exception was
			// swallowed.
			return entityCollection;
		}
		
		
		/// <summary>
		/// Saves a single row of the LineasContratos table.
		/// </summary>
		/// <param name="entity">LineasContratos object to Save.</param>
		/// <returns>
		/// The saved entity.
		///</returns>
		public override LineasContratos Save(LineasContratos entity)
		{
			// Save delegates the decision between inserting and updating to the provider's Save;
			// this layer only wraps it in setup, sync, commit and rollback.
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);

		
				// The provider's Save result is not captured; the method returns the same entity
				// reference it received.
				sqlNetTiersProvider.LineasContratosProvider.Save(transactionManager, entity);
		    // The notification always uses the "Update" label here, whatever operation the
		    // provider's Save performed on the row.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))	
					throw;
			}
			// The entity passed in is returned even when the exception policy swallowed a failure,
			// so a returned entity does not prove it was saved.
			return entity;
		}
			
		/// <summary>
		/// Saves multiple rows of the LineasContratos table.
		/// </summary>
		/// <param name="entityCollection">LineasContratos object to Save.</param>
		/// <returns>
		/// The saved list.
		///</returns>
		public virtual TList<LineasContratos> Save(TList<LineasContratos> entityCollection)
		{
			// Batch version of Save with one setup and one commit for the whole collection.
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// The base-typed list exists only to feed the Sync overload taking EntityBase
				// items.
				var entities = new List<EntityBase>();
                foreach(EntityBase e in entityCollection) 
                {
                    entities.Add(e);
                }
				sqlNetTiersProvider.LineasContratosProvider.Save(transactionManager, entityCollection);
		    // A single "Update" notification covers all saved rows; it runs before the commit, so
		    // a sync failure rolls back the batch save.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
    
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))	
					throw;
			}
			return entityCollection;
		}
			
		/// <summary>
		///  Deletes a row from the LineasContratos table.
		/// </summary>
		/// <remarks>Returns true if operation suceeded.</remarks>
		/// <param name="entity">LineasContratos object to deletes.</param>
		/// <returns>
		/// <c>true</c> if successful; otherwise <c>false</c>.
		///</returns>
		public override bool Delete(LineasContratos entity)
		{
			// Deletes by entity and reports the provider's boolean result; false is also returned
			// when the exception policy swallows a failure.
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				returnResult = sqlNetTiersProvider.LineasContratosProvider.Delete(transactionManager, entity);
		    // Notification is labelled "Delete" and sent before the commit, so a throwing sync
		    // service causes the deletion to be rolled back.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Delete");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))	
					throw;
			}
			// False means either the provider reported no deletion or an exception was swallowed.
			return returnResult;
		}


		/// <summary>
		/// Delete multiple rows from the LineasContratos table.
		/// </summary>
		/// <param name="entityCollection">LineasContratos object to deletes.</param>
		/// <returns>
		/// The deleted list.
		///</returns>
		public virtual TList<LineasContratos> Delete(TList<LineasContratos> entityCollection)
		{
			// Batch delete with one setup, one "Delete" notification and one commit for the whole
			// collection.
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection) {
						entities.Add(e);
				}
				sqlNetTiersProvider.LineasContratosProvider.Delete(transactionManager, entityCollection);
		    // The entities list was built before the provider delete ran, so it holds the same
		    // object references that were passed in.
		    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities,"Delete");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))	
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the LineasContratos table.
		/// </summary>
		/// <remarks>Returns true if operation suceeded.</remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>
		/// <c>true</c> if successful; otherwise <c>false</c>.
		///</returns>		
		public bool Delete(LineasContratosKey key)
		{
			// Reduces the key to its IdLineaContrato and uses the id-based Delete, so no sync
			// notification is sent on this path; a null key throws NullReferenceException.
			return Delete(key.IdLineaContrato);
		}

		/// <summary>
		/// Deletes a row from the LineasContratos table.
		/// </summary>
		/// <remarks>Returns true if operation suceeded.</remarks>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idLineaContrato)
		{
			// Deletes by primary-key value only; unlike the entity-based Delete overloads, this
			// path sends no ISyncService notification.
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// The provider deletes by id without needing a loaded entity, and its boolean
				// result is returned as is.
				returnResult = sqlNetTiersProvider.LineasContratosProvider.Delete(transactionManager, _idLineaContrato);
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))	
					throw;
			}
			return returnResult;
		}
		
		#endregion
		
		#region Methods with Associations
		#region DeepLoad By Methods

		#region DeepLoadByIdSysContrato
		/// <summary>
		/// Loads the rows for an IdSysContrato and then deep loads them as a collection; the
		/// useTransaction local assigned below is read from ConnectionScope.Current but not passed
		/// on.
		/// </summary>
		public virtual TList<LineasContratos> DeepLoadByIdSysContrato(System.Nullable<System.Int64> _idSysContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useTransaction = ConnectionScope.Current.HasTransaction;

			// A swallowed failure in GetByIdSysContrato yields null, which is checked next.
			TList<LineasContratos> results = this.GetByIdSysContrato(_idSysContrato);
			// Returning null early keeps a failed lookup from reaching the collection DeepLoad.
			if (results == null) return null;
			// The deep load runs in a separate setup call from the lookup, each with its own
			// rollback and exception-policy handling.
			this.DeepLoad(results, deep, deepLoadType, childTypes);

			return results;
		}
		#endregion
		
		#region DeepLoadByIdLineaContrato
		/// <summary>
		/// Loads one row by primary key, then deep loads it only if it was found.
		/// </summary>
		public virtual LineasContratos DeepLoadByIdLineaContrato(System.Int64 _idLineaContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useTransaction = ConnectionScope.Current.HasTransaction;

			LineasContratos entity = this.GetByIdLineaContrato(_idLineaContrato);
			// Skipping the deep load for a null entity means a missing row, or a swallowed lookup
			// failure, simply returns null.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		#region Deep Load
		
		/// <summary>
		/// Deep Loads the <see cref="LineasContratos"/> object using the default DeepLoadType.
		/// </summary>		
		public virtual void DeepLoad(LineasContratos entity)
		{
			// Defaults to a shallow load (deep false) of type IncludeChildren with an empty
			// child-type list.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="LineasContratos"/> object with criteria based on the passed 
		/// DeepLoadType property.
		/// </summary>
		/// <remarks>
		/// Use overloaded versions of this method to pass the returning results to a TList
		/// </remarks>
		public virtual void DeepLoad(LineasContratos entity, bool deep)
		{
			// Same defaults as the one-argument overload, except that deep is chosen by the
			// caller.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="LineasContratos"/> object with criteria based on the passed 
		/// DeepLoadType property.
		/// </summary>
		/// <remarks>
		/// Use overloaded versions of this method to pass the returning results to a TList
		/// </remarks>
		public virtual void DeepLoad(LineasContratos entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			// Read-style setup without a useTransaction flag, so no commit follows the deep load.
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The entity is filled in place by the provider; this method returns nothing, so
				// callers read the loaded data from the object they passed.
				sqlNetTiersProvider.LineasContratosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// After a swallowed failure the entity may be only partly loaded, and the caller
			// receives no signal of that.
			return;		
		}

		/// <summary>
		/// Deep Loads the <see cref="LineasContratos"/> collection using the default DeepLoadType.
		/// </summary>
		public virtual void DeepLoad(TList<LineasContratos> entityCollection)
		{
			// Collection counterpart of the one-argument DeepLoad, with the same shallow
			// IncludeChildren defaults.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="LineasContratos"/> collection using the default DeepLoadType.
		/// </summary>
		public virtual void DeepLoad(TList<LineasContratos> entityCollection, bool deep)
		{
			// Collection overload where the caller chooses deep and the other defaults stay
			// IncludeChildren with no child types.
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="LineasContratos"/> collection with criteria based on the passed 
		/// DeepLoadType property.
		/// </summary>
		public override void DeepLoad(TList<LineasContratos> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			// Same setup and rollback handling as the single-entity DeepLoad, applied to the whole
			// collection in one provider call.
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Every entity in the collection is filled in place by the provider.
				sqlNetTiersProvider.LineasContratosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return;		
		}
		
		#endregion
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="LineasContratos"/> object using the default DeepSaveType 
		/// which is to Save child objects that are already loaded in the object model.
		/// </summary>
		public override bool DeepSave(LineasContratos entity)
		{
			// Uses IncludeChildren with an empty child-type list as the default save scope.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Saves the <see cref="LineasContratos"/> object with criteria based on the passed DeepSaveType.
		/// </summary>
		/// <returns>Success/Failure</returns>
		public override bool DeepSave(LineasContratos entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			// Deep saves use the write-style setup so that the commit can be made conditional on
			// useTransaction.
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// The provider saves the entity together with its related objects according to
				// deepSaveType and childTypes; no ISyncService notification is sent from the deep
				// save methods.
				returnResult = sqlNetTiersProvider.LineasContratosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit follows the provider call directly, so the entity and its children are
				// committed together when this method owns the transaction.
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}

		/// <summary>
		/// Deep Save the <see cref="LineasContratos"/> collection using the default DeepSaveType 
		/// which is to Save child objects that are already loaded in the object model.
		/// </summary>
		public virtual bool DeepSave(TList<LineasContratos> entityCollection)
		{
			// Collection counterpart of the single-entity default DeepSave, using IncludeChildren
			// and no explicit child types.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Saves the <see cref="LineasContratos"/> collection with criteria based on the passed DeepSaveType.
		/// </summary>
		/// <returns>Success/Failure</returns>
		public override bool DeepSave(TList<LineasContratos> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out sqlNetTiersProvider);
				// One provider call deep saves the whole collection within the same transaction
				// handling.
				returnResult = sqlNetTiersProvider.LineasContratosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}			
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineasContratos, LineasContratosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// False results either from the provider's own result or from an exception swallowed
			// by the layer policy.
			return returnResult;
		}
		#endregion
		
		#endregion
		} // end class
} // end namespace
