/*
 * Provides the service layer for SGALineaPedidoSalida entities and routes every operation to
 * dataProvider.SGALineaPedidoSalidaProvider. Each method first calls
 * HandleTransactionAndProviderSetup to get a TransactionManager and a provider. It then makes one
 * provider call. On any exception it calls HandleTransactionRollback, and the layer exception
 * policy decides whether to rethrow or to return a default value. Write methods also notify an
 * optional ISyncService inside the same try block, and commit only after that notification. Read
 * and deep-load methods never commit. The IEntityServiceModel members map untyped object calls
 * onto the typed methods, and the short overloads fill in defaults and forward to the full ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base implementation of <see cref="SGALineaPedidoSalidaService"/>.
	/// </summary>
	[System.ComponentModel.DataObject()]
	[CLSCompliant(true)]
	public class SGALineaPedidoSalidaServiceBase : ServiceBase<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>, IEntityServiceModel
	{
		/// <summary>
		/// Creates a new <see cref="SGALineaPedidoSalidaServiceBase"/> instance.
		/// </summary>
		public SGALineaPedidoSalidaServiceBase()
		{
		}
		
		/// <summary>
		///	Creates a new <see cref="SGALineaPedidoSalida"/> instance.
		/// </summary>
		/// <param name="_idLineaPedidoSalida"></param>
		/// <param name="_idPedidoSalida"></param>
		/// <param name="_idLineaDocumento"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_descripcionArticulo"></param>
		/// <param name="_unidades"></param>
		/// <param name="_unidadesReal"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idTipoControlCalidad"></param>
		/// <param name="_bultos"></param>
		/// <param name="_bultosReal"></param>
		/// <param name="_unidadesPorBulto"></param>
		/// <param name="_palets"></param>
		/// <param name="_paletsReal"></param>
		/// <param name="_unidadesPorPalet"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_estadoLineaPS"></param>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a new <see cref="SGALineaPedidoSalida"/> instance.</returns>
		public static SGALineaPedidoSalida CreateSGALineaPedidoSalida(System.Int64 _idLineaPedidoSalida, System.Int64 _idPedidoSalida, System.Nullable<System.Int64> _idLineaDocumento, System.String _idArticulo, System.String _descripcionArticulo, System.Decimal _unidades, System.Nullable<System.Decimal> _unidadesReal, System.String _idUnidadBase, System.String _idLote, System.Nullable<System.Int32> _idTipoControlCalidad, System.Nullable<System.Int32> _bultos, System.Nullable<System.Int32> _bultosReal, System.Nullable<System.Decimal> _unidadesPorBulto, System.Nullable<System.Int32> _palets, System.Nullable<System.Int32> _paletsReal, System.Nullable<System.Decimal> _unidadesPorPalet, System.String _observacionesLinea, System.Int32 _estadoLineaPS, System.Nullable<System.Int32> _idSysAlmacenDestino, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Builds an entity in memory only, with no provider call, no transaction and no sync.
			// To persist it, call Insert or Save. Values are not checked, so a zero or negative
			// Unidades, or a null for any nullable argument, is stored exactly as given.
			SGALineaPedidoSalida entity = new SGALineaPedidoSalida();
			// This is the value that Get, GetByPrimaryKey, GetByIdLineaPedidoSalida and
			// Delete(Int64) match on, so it decides which stored record the entity stands for.
			entity.IdLineaPedidoSalida = _idLineaPedidoSalida;
			// IdPedidoSalida is non-nullable, so every entity built here carries a value that
			// GetByIdPedidoSalida can later filter on.
			entity.IdPedidoSalida = _idPedidoSalida;
			// IdLineaDocumento is nullable; passing null leaves it null rather than zero.
			entity.IdLineaDocumento = _idLineaDocumento;
			entity.IdArticulo = _idArticulo;
			entity.DescripcionArticulo = _descripcionArticulo;
			// Unidades is a required decimal, while UnidadesReal just below is nullable, so a line
			// can exist with the planned quantity set and the real quantity still unset.
			entity.Unidades = _unidades;
			entity.UnidadesReal = _unidadesReal;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdLote = _idLote;
			entity.IdTipoControlCalidad = _idTipoControlCalidad;
			// The bulto and palet counts and their Real counterparts are all nullable. Any
			// combination of them may be left null, and nothing here derives one from another or
			// from Unidades.
			entity.Bultos = _bultos;
			entity.BultosReal = _bultosReal;
			entity.UnidadesPorBulto = _unidadesPorBulto;
			entity.Palets = _palets;
			entity.PaletsReal = _paletsReal;
			entity.UnidadesPorPalet = _unidadesPorPalet;
			entity.ObservacionesLinea = _observacionesLinea;
			// EstadoLineaPS is a plain Int32, so the caller must always supply a value; no default
			// is chosen here.
			entity.EstadoLineaPS = _estadoLineaPS;
			// IdSysAlmacenDestino and IdSysAlmacen are the columns that GetByIdSysAlmacenDestino
			// and GetByIdSysAlmacen filter on. A null here means the line will not match a lookup
			// made with a concrete id.
			entity.IdSysAlmacenDestino = _idSysAlmacenDestino;
			entity.IdSysAlmacen = _idSysAlmacen;
			// The returned object has not touched the datasource, so its key is whatever the
			// caller passed in.
			return entity;
		}
		
		#region GetByIdSysAlmacen

		/// <summary>
		///	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///	Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdSysAlmacen</c> column value.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true. Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idSysAlmacen">Idalmac&eacute;n. Valor por defecto para el almac&eacute;n origen de la linea.(Heredado de la cabecera)</param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			// Stays null if the provider call fails and the exception policy swallows the error,
			// so callers must be ready for a null collection.
			TList<SGALineaPedidoSalida> tmp = null;
			// Starts as null so that HandleTransactionAndProviderSetup chooses the manager. The
			// one it returns is used for both the provider query and any rollback.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// This setup overload gives no shouldClose flag, and this read path never calls
				// HandleTransactionCommit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The nullable id goes to the provider unchanged, so passing null asks the
				// provider for lines whose IdSysAlmacen matches null. The provider's result is
				// wrapped in a new TList before it is returned.
				tmp = new TList<SGALineaPedidoSalida>(dataProvider.SGALineaPedidoSalidaProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (System.Exception ex)
			{
				// Rollback runs before the policy decision, so even a swallowed exception leaves
				// the transaction rolled back. If setup itself threw, transactionManager is still
				// null at this point.
				HandleTransactionRollback(transactionManager);
				// A true result rethrows the original exception with its stack trace. A false
				// result swallows it, and execution falls through to return tmp.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Holds either the wrapped provider result or null after a swallowed failure; no empty
			// list is substituted.
			return tmp;
		}

		#endregion	
		
		#region GetByIdSysAlmacenDestino

		/// <summary>
		///	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///	Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdSysAlmacenDestino</c> column value.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true. Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idSysAlmacenDestino">Idalmac&eacute;n destino. Destino f&iacute;sico de los materiales en esta l&iacute;nea</param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> GetByIdSysAlmacenDestino(System.Int32? _idSysAlmacenDestino)
		{
			// Follows the same steps as GetByIdSysAlmacen but filters on the destination column,
			// so null is again the result after a swallowed error.
			TList<SGALineaPedidoSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read-only setup with no commit. Any transaction the setup hands back is left
				// open for its owner to finish.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// A null _idSysAlmacenDestino is passed on as null, not converted to zero.
				tmp = new TList<SGALineaPedidoSalida>(dataProvider.SGALineaPedidoSalidaProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			catch (System.Exception ex)
			{
				// Undoes any work on the manager returned by setup before the error is classified.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Callers cannot tell a swallowed failure (null) from a successful query except by
			// this null.
			return tmp;
		}

		#endregion	
		
		#region GetByIdArticulo

		/// <summary>
		///	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///	Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdArticulo</c> column value.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true. Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> GetByIdArticulo(System.String _idArticulo)
		{
			// Stays null unless the provider query for IdArticulo completes.
			TList<SGALineaPedidoSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Same read-only setup; nothing is committed on this path.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The string id is forwarded unchanged. Null, an empty string and padded values
				// are not trimmed or normalised here.
				tmp = new TList<SGALineaPedidoSalida>(dataProvider.SGALineaPedidoSalidaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (System.Exception ex)
			{
				// Rolls back whatever the setup returned, even though this path only reads.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the wrapped result, or null when the policy swallowed the error.
			return tmp;
		}

		#endregion	
		
		#region GetByIdPedidoSalida

		/// <summary>
		///	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///	Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdPedidoSalida</c> column value.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true. Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idPedidoSalida">Identificador del albar&aacute;n de salida</param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> GetByIdPedidoSalida(System.Int64 _idPedidoSalida)
		{
			// Default result for the lookup by IdPedidoSalida when the query does not complete.
			TList<SGALineaPedidoSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read-only setup: no shouldClose flag is requested and no commit follows.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Fetches every line that carries the given IdPedidoSalida. For example, passing
				// 42 returns all lines created with _idPedidoSalida = 42. Because the parameter is
				// a non-nullable Int64, null cannot be asked for here.
				tmp = new TList<SGALineaPedidoSalida>(dataProvider.SGALineaPedidoSalidaProvider.GetByIdPedidoSalida(transactionManager, _idPedidoSalida));
			}
			catch (System.Exception ex)
			{
				// Rollback before the policy check, as in the other lookups.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The wrapped collection, or null after a swallowed failure.
			return tmp;
		}

		#endregion	
		
		#region GetByIdTipoControlCalidad

		/// <summary>
		///	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///	Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdTipoControlCalidad</c> column value.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true. Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idTipoControlCalidad"></param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> GetByIdTipoControlCalidad(System.Int32? _idTipoControlCalidad)
		{
			// Default for the IdTipoControlCalidad lookup.
			TList<SGALineaPedidoSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Setup without a commit, matching every other read in this class.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The nullable Int32 is passed straight through, so null queries lines with no
				// quality-control type id.
				tmp = new TList<SGALineaPedidoSalida>(dataProvider.SGALineaPedidoSalidaProvider.GetByIdTipoControlCalidad(transactionManager, _idTipoControlCalidad));
			}
			catch (System.Exception ex)
			{
				// Rolls back the manager from setup before the error is classified.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the wrapped list, or null.
			return tmp;
		}

		#endregion	
		
		#region GetByIdUnidadBase

		/// <summary>
		///	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///	Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdUnidadBase</c> column value.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true. Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Default for the IdUnidadBase lookup.
			TList<SGALineaPedidoSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read-only setup; the transaction is not committed here.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The string unit id is forwarded unchanged, including null or empty values.
				tmp = new TList<SGALineaPedidoSalida>(dataProvider.SGALineaPedidoSalidaProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch (System.Exception ex)
			{
				// Rollback happens before the policy decides the exception's fate.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the wrapped list, or null after a swallowed error.
			return tmp;
		}

		#endregion	
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///		Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by the
		///		The return type will be override at subclass such that it returns
		///		a strongly typed collection.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true.
		///		Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="key"></param>
		/// <returns></returns>
		public override SGALineaPedidoSalida Get(SGALineaPedidoSalidaKey key)
		{
			// Only IdLineaPedidoSalida is read from the key. A null key throws
			// NullReferenceException here, outside any try block, so it never reaches the layer
			// exception policy.
			return GetByIdLineaPedidoSalida(key.IdLineaPedidoSalida);
		}
		
		/// <summary>
		/// 	Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///		Retrieves <see cref="SGALineaPedidoSalida"/> object(s) by their <c>IdLineaPedidoSalida</c> column value.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true.
		///		Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="_idLineaPedidoSalida"></param>
		/// <returns>Returns a <see cref="SGALineaPedidoSalida"/> instance.</returns>
		public virtual SGALineaPedidoSalida GetByIdLineaPedidoSalida(System.Int64 _idLineaPedidoSalida)
		{
			// Single-entity lookup, so the result is returned directly rather than wrapped in a
			// TList.
			SGALineaPedidoSalida tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read setup with no commit. Get, GetByPrimaryKey and
				// DeepLoadByIdLineaPedidoSalida all reach the datasource through this call.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider's answer is passed back as is. Whatever it returns for an id with
				// no record is what every caller of this method receives.
				tmp = dataProvider.SGALineaPedidoSalidaProvider.GetByIdLineaPedidoSalida(transactionManager, _idLineaPedidoSalida);
			}
			catch (System.Exception ex)
			{
				// Rolls back before the error is classified by the policy.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Null when the policy swallowed a failure.
			return tmp;
		}
		
		#endregion

		#region IEntityServiceModel Members
		/// <summary>
		/// Returns GetAll() typed as the non-generic IList, so it is null whenever GetAll swallowed
		/// an error.
		/// </summary>
		public IList Get() { return GetAll(); }
		/// <summary>
		/// Creates an entity through AppService.Create only. Nothing is written until SaveEntity or
		/// Save is called.
		/// </summary>
		public virtual object Add() { return AppService.Create<SGALineaPedidoSalida>(); }
		/// <summary>
		/// The cast throws InvalidCastException for any other object type before Save starts. A
		/// null argument reaches Save as null.
		/// </summary>
		public void SaveEntity(object entity) { this.Save((SGALineaPedidoSalida) entity); }
		/// <summary>
		/// Uses the same cast rule as SaveEntity and returns the boolean from
		/// Delete(SGALineaPedidoSalida), which also raises the "Delete" sync.
		/// </summary>
		public bool DeleteEntity(object entity) { return this.Delete((SGALineaPedidoSalida) entity); }
		/// <summary>
		/// Hands the object to AppService.CancelInstance with no cast, so any object type is
		/// accepted here.
		/// </summary>
		public virtual void Cancel(object entity) { AppService.CancelInstance(entity); }
		
		/// <summary>
		/// Untyped primary-key lookup used through IEntityServiceModel. It turns the incoming
		/// object into an Int64 id before querying.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource.
			if (key == null) return null;
			
			// A boxed long goes straight to the lookup. A boxed int is not Int64, so it falls
			// through to the parse step below.
			if (key is System.Int64)
				return GetByIdLineaPedidoSalida((System.Int64)key);
			System.Int64 temp_key;
			// Parses the key's string form. For example, int 7 becomes "7" and then 7, and the
			// string "42" becomes 42. Values such as "abc" or "1.5" fail to parse.
			if (System.Int64.TryParse(key.ToString(), out temp_key))
				return GetByIdLineaPedidoSalida(temp_key);
			// Any key that is neither a long nor parseable as one yields null, and no query is
			// made.
			return null;
		}
		
		/// <summary>
		/// Builds a filter collection from raw text. whereClause becomes the FilterExpression with
		/// no checking or parameter binding at this point.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// Goes through Find(IFilterParameterCollection, string), which returns a TList. That
			// is why Find(string) can cast this IList result back to TList.
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Reports the entity type this service handles for callers of the untyped interface.
		/// </summary>
		public System.Type GetEntityType() { return typeof(SGALineaPedidoSalida); }
		
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Gets <see cref="SGALineaPedidoSalida"/> object(s) from the datasource.
		///		Retrieves all <see cref="SGALineaPedidoSalida"/> object(s).
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true.
		///		Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public override TList<SGALineaPedidoSalida> GetAll()
		{
			// Stays null if the provider call fails and the policy swallows the error.
			TList<SGALineaPedidoSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read-only setup; GetAll never commits.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Unlike the GetBy lookups, the provider's TList is returned directly without
				// being wrapped.
				tmp = dataProvider.SGALineaPedidoSalidaProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				// Rolls back before the policy decision.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns all entities, or null after a swallowed failure.
			return tmp;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		///		Retrieves a collection of <see cref="SGALineaPedidoSalida"/> object(s) using a where clause.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true.
		///		Otherwise, Lazy Loads the sub-objects.
		/// </remarks>
		/// <param name="whereClause"></param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> Find(string whereClause)
		{			
			// Passes a null orderBy through Search. The cast succeeds because Search returns
			// Find's TList, and a null result stays null through the cast.
			return (TList<SGALineaPedidoSalida>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Retrieves a collection of <see cref="SGALineaPedidoSalida"/> object(s) using a SqlFilterParameterCollection and a Order By clause.
		/// </summary>
		/// <remarks>
		/// Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true.
		/// Otherwise, Lazy Loads the sub-objects.
		///</remarks>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> Find(IFilterParameterCollection parameters)
		{
			// Supplies no ordering. All Find variants and Search end up in the two-argument
			// overload below.
			return this.Find(parameters, (string)null);
		}
				
		/// <summary>
		///  	Retrieves a collection of <see cref="SGALineaPedidoSalida"/> object(s) using a SqlFilterParameterCollection and a Order By clause.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the sub-objects if <c>options.DeepLoadProperty</c> in ServiceFacade is true.
		///		Otherwise, Lazy Loads the sub-objects.
		///</remarks>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a typed collection of <see cref="SGALineaPedidoSalida"/> objects.</returns>
		public virtual TList<SGALineaPedidoSalida> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Default for the filtered query; it is returned when the policy swallows an error.
			TransactionManager transactionManager = null;
			TList<SGALineaPedidoSalida> tmp = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read-only setup without a shouldClose flag; nothing is committed.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The filter collection and orderBy are forwarded unchanged; this is the only
				// place in the class where a filtered query reaches the provider.
				tmp = dataProvider.SGALineaPedidoSalidaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				// Rolls back the manager from setup before the error is classified.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's TList, or null after a swallowed failure.
			return tmp;
		}
		
		#endregion

		#region Insert
		
		/// <summary>
		/// 	Inserts a <see cref="SGALineaPedidoSalida"/> object.
		/// </summary>
		/// <remarks>
		///	Associated references to this <see cref="SGALineaPedidoSalida"/> instance
		///		may be inserted via a <see cref="DeepSave()">DeepSave</see>.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(SGALineaPedidoSalida entity)
		{
			// Stays false if the insert or the sync fails and the error is swallowed.
			bool result = false;
			
			// Filled in by setup and passed back to HandleTransactionCommit, so the commit step
			// gets the same answer that setup produced.
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Write-path setup: this overload also reports shouldClose, unlike the one used by
				// reads.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Records the provider's boolean outcome for the caller.
				result = dataProvider.SGALineaPedidoSalidaProvider.Insert(transactionManager, entity);
				// Sync runs inside the try block and before the commit, tagged "Insert". If no
				// ISyncService is registered, ?. skips the call. If Sync throws, the catch rolls
				// back the insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last, so a failure in either the provider insert or the sync
				// leaves nothing committed by this call.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Undoes the insert on any failure, including one raised by Sync.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			// True only when the provider reported success and no exception reached the catch.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a collection <see cref="SGALineaPedidoSalida"/> objects.
		/// </summary>
		/// <remarks>
		///	Associated references to this <see cref="SGALineaPedidoSalida"/> instance
		///		may be inserted via a <see cref="DeepSave()">DeepSave</see>.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{SGALineaPedidoSalida}"/>.</param>
		/// <returns>Returns the inserted items.</returns>
		public virtual TList<SGALineaPedidoSalida> Insert(TList<SGALineaPedidoSalida> entityCollection)
		{	
			// The collection overloads need only shouldClose and the manager; there is no result
			// flag.
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Write-path setup, matching the single-entity Insert.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Copies the items into a List<EntityBase> before the provider call, so Sync
				// receives the same items in their enumeration order.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				// The provider's return value is ignored; success can only be inferred from the
				// absence of an exception.
				dataProvider.SGALineaPedidoSalidaProvider.Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch, tagged "Insert". An empty collection still
				// produces a call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				// Commits only after both the batch insert and the sync have completed.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the whole batch on any failure.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Always returns the same collection instance that was passed in, even after a
			// swallowed failure, so the return value does not indicate success.
			return entityCollection;
		}
				
		#endregion

		#region Update
		
		/// <summary>
		///	Updates an existing <see cref="SGALineaPedidoSalida"/> object.
		/// </summary>
		/// <remarks>
		///	Associated references to this <see cref="SGALineaPedidoSalida"/> instance
		///		may be inserted via a <see cref="DeepSave()">DeepSave</see>.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(SGALineaPedidoSalida entity)
		{
			// Stays false when the update or the sync fails and the error is swallowed.
			bool result = false;
			
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Write-path setup with shouldClose, as in Insert.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Captures the provider's boolean update outcome.
				result = dataProvider.SGALineaPedidoSalidaProvider.Update(transactionManager, entity);
				// Tagged "Update" and run before the commit, so a sync exception rolls the update
				// back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// The commit follows both the provider update and the sync.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rollback covers failures from either the update or the sync.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			// False after a swallowed failure, otherwise the provider's answer.
			return result;
		}
		
		/// <summary>
		///	Updates a collection of <see cref="SGALineaPedidoSalida"/> objects.
		/// </summary>
		/// <remarks>
		///	Associated references to this <see cref="SGALineaPedidoSalida"/> instance
		///		may be inserted via a <see cref="DeepSave()">DeepSave</see>.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{SGALineaPedidoSalida}"/>.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<SGALineaPedidoSalida> Update(TList<SGALineaPedidoSalida> entityCollection)
		{	
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Write-path setup for a batch update.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Takes the snapshot for Sync before the provider runs, as the batch insert does.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				// Updates the whole batch in one provider call; its return value is ignored.
				dataProvider.SGALineaPedidoSalidaProvider.Update(transactionManager, entityCollection);
				// One "Update" sync for the whole batch, again before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the batch update on any error.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			// Returns the input collection, whether or not the update succeeded.
			return entityCollection;
		}
		#endregion

		#region Save

		/// <summary>
		/// Saves this instance into the database.
		/// </summary>
		/// <remarks>
		/// Based on the primary key value(s), the object will either be inserted (new) into the database
		/// or updated (existing) in the database.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		public override SGALineaPedidoSalida Save(SGALineaPedidoSalida entity)
		{
			// Save keeps no result flag; it returns the entity it was given.
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Write-path setup; the returned manager is shared by the save, the sync and the
				// commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				
				// The provider's Save is called and its return value is not used.
				dataProvider.SGALineaPedidoSalidaProvider.Save(transactionManager, entity);
				// Sync is always given the tag "Update" here, whatever the provider's Save did.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// Commits only after the save and the sync have both completed.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the save on any error, including one from Sync.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same instance that was passed in, whether or not the save succeeded.
			return entity;
		}
		
		/// <summary>
		///	Saves a collection of <see cref="SGALineaPedidoSalida"/> objects.
		/// </summary>
		/// <remarks>
		///	Associated references to <see cref="SGALineaPedidoSalida"/> instances
		///		may be inserted via a <see cref="DeepSave()">DeepSave</see>.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{SGALineaPedidoSalida}"/>.</param>
		public virtual TList<SGALineaPedidoSalida> Save(TList<SGALineaPedidoSalida> entityCollection)
		{	
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Write-path setup for a batch save.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Builds the EntityBase snapshot for Sync before the provider runs.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				// Batch save through the provider; its return value is ignored.
				dataProvider.SGALineaPedidoSalidaProvider.Save(transactionManager, entityCollection);
				// Tags the whole batch "Update", as the single-entity Save does.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Undoes the batch on failure.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the caller's collection unchanged in identity.
			return entityCollection;
		}
		
		#endregion

		#region Delete
		
		/// <summary>
		///	Deletes a <see cref="SGALineaPedidoSalida"/> object.
		/// </summary>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///	Delete based on the unique indexes in the object.
		///	<br/>Deletes based on Table's Primary Key(s).
		///	<br/>Deletes 1 record(s) from the datasource.
		/// </remarks>
		public override bool Delete(SGALineaPedidoSalida entity)
		{
			// Stays false if the delete or the sync fails and the error is swallowed.
			bool result = false;
			
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Set up a Shared/New Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Deletes using the entity object, and keeps the provider's boolean.
				result = dataProvider.SGALineaPedidoSalidaProvider.Delete(transactionManager, entity);
				// The removed entity is still passed to Sync, tagged "Delete", before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				// Commits only after both the delete and the sync.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Restores the record if either step threw.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's result, or false after a swallowed error.
			return result;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="SGALineaPedidoSalida"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SGALineaPedidoSalida}"/>.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///	Delete based on the unique indexes in the object.
		///	<br/>Deletes based on Table's Primary Key(s).
		///	<br/>Deletes 1 record(s) from the datasource.
		/// </remarks>
		public virtual TList<SGALineaPedidoSalida> Delete(TList<SGALineaPedidoSalida> entityCollection)
		{	
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Write-path setup for a batch delete.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// The snapshot for Sync is taken before the provider removes anything.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				// Removes the whole batch in one provider call; its return value is ignored.
				dataProvider.SGALineaPedidoSalidaProvider.Delete(transactionManager, entityCollection);
				// One "Delete" sync for the whole batch, run before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the batch delete on failure.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the input collection even after a swallowed failure, despite the summary's
			// mention of true.
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a <see cref="SGALineaPedidoSalida"/> object with the specified key.
		/// </summary>
		/// <param name="key"><see cref="SGALineaPedidoSalida"/> key.</param>
		/// <returns>true if operation is successful.</returns>
		/// <remarks>
		///	Delete based on the unique indexes in the object.
		///	<br/>Deletes based on Table's Primary Key(s).
		///	<br/>Deletes 1 record(s) from the datasource.
		/// </remarks>
		public bool Delete(SGALineaPedidoSalidaKey key)
		{
			// Only the id is used. A null key throws NullReferenceException here, outside any try
			// block.
			return Delete(key.IdLineaPedidoSalida);
		}

		/// <summary>
		/// 	Deletes a <see cref="SGALineaPedidoSalida"/> object with the specified key.
		/// </summary>
		/// <param name="_idLineaPedidoSalida"></param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///	Delete based on the unique indexes in the object.
		///	<br/>Deletes based on Table's Primary Key(s).
		///	<br/>Deletes 1 record(s) from the datasource.
		/// </remarks>
		public virtual bool Delete(System.Int64 _idLineaPedidoSalida)
		{
			// Stays false unless the provider reports success.
			bool result = false;
			
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Write-path setup with shouldClose.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Deletes by id alone, without loading the entity first.
				result = dataProvider.SGALineaPedidoSalidaProvider.Delete(transactionManager, _idLineaPedidoSalida);

				// Commits straight after the delete. This overload makes no ISyncService call, so
				// deleting by key or id raises no sync notification, while
				// Delete(SGALineaPedidoSalida) does.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the delete by id on failure.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's outcome, or false after a swallowed error.
			return result;
		}
		#endregion

		#region DeepLoadByIdLineaPedidoSalida

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the <c>IdLineaPedidoSalida</c>
		///		column value.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>Deep loaded property is set based on the options in AppService.DefaultOptions.
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="_idLineaPedidoSalida">Identificador de linea de pedido de salida</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes"><see cref="IEntity"/> Types of the children to load</param>
		/// <exception cref="System.ApplicationException">Failed to deepload on the SGALineaPedidoSalida object.</exception>
		/// <returns><see cref="SGALineaPedidoSalida"/> object.</returns>
		public virtual SGALineaPedidoSalida DeepLoadByIdLineaPedidoSalida(System.Int64 _idLineaPedidoSalida, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Loads the entity through GetByIdLineaPedidoSalida, which runs its own setup and
			// exception handling.
			SGALineaPedidoSalida entity = GetByIdLineaPedidoSalida(_idLineaPedidoSalida);
			// When no entity comes back, the deep load is skipped and null is returned. Otherwise
			// the same instance is filled in place and returned.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		

		/// <summary>
		///		Deep Loads the <see cref="SGALineaPedidoSalida"/> object.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>Deep DeepLoadType is set to <see cref="DeepLoadType.IncludeChildren"/>
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <exception cref="System.ApplicationException">Failed to deepload on the SGALineaPedidoSalida object.</exception>
		public virtual void DeepLoad(SGALineaPedidoSalida entity)
		{
			// Uses the defaults deep = false, IncludeChildren and an empty list of child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SGALineaPedidoSalida"/> object with criteria based on the child Types.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>Deep DeepLoadType is set to <see cref="DeepLoadType.IncludeChildren"/>
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="entity"></param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <exception cref="System.NullReferenceException">SGALineaPedidoSalida can not be null.</exception>
		/// <exception cref="System.ApplicationException">Failed to deepload on the SGALineaPedidoSalida object.</exception>
		public virtual void DeepLoad(SGALineaPedidoSalida entity, bool deep)
		{
			// Keeps the caller's deep flag and otherwise uses IncludeChildren with no child types.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SGALineaPedidoSalida"/> object with criteria based on the child Types
		///		and DeepLoadType.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <param name="childTypes">Type of child objects to load.</param>
		/// <param name="deep"><c>True</c> to deep load the object's child objects.</param>
		public virtual void DeepLoad(SGALineaPedidoSalida entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The single-entity deep load returns nothing, so a swallowed failure is invisible to
			// the caller.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Read-style setup: no shouldClose flag and no commit afterwards.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Fills the passed entity's related objects in place, according to deep,
				// deepLoadType and childTypes.
				dataProvider.SGALineaPedidoSalidaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// Rolls back before the policy check, as the reads do.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList{Entity}"/> object with criteria based on the child Types.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>Deep DeepLoadType is set to <see cref="DeepLoadType.IncludeChildren"/>
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="entityCollection"><see cref="SGALineaPedidoSalida"/> collection.</param>
		/// <exception cref="System.NullReferenceException">List can not be null.</exception>
		/// <exception cref="System.ApplicationException">Failed to deepload on the SGALineaPedidoSalida object.</exception>
		public virtual void DeepLoad(TList<SGALineaPedidoSalida> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepLoad(entity), applied to every item
			// in the collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList{Entity}"/> object with criteria based on the child Types.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>Deep DeepLoadType is set to <see cref="DeepLoadType.IncludeChildren"/>
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="entityCollection"><see cref="SGALineaPedidoSalida"/> collection.</param>
		/// <param name="deep">True to deep load the object's child objects.</param>
		/// <exception cref="System.NullReferenceException">List can not be null.</exception>
		/// <exception cref="System.ApplicationException">Failed to deepload on the SGALineaPedidoSalida object.</exception>
		public virtual void DeepLoad(TList<SGALineaPedidoSalida> entityCollection, bool deep)
		{
			// Keeps the caller's deep flag with IncludeChildren and no child types.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});		
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IList{Entity}"/> object with criteria based on the child Types or DeepLoadType.
		/// </summary>
		/// <remarks>
		///	Deep load does not retrieve binary large objects (BLOBS).
		///	<br/>
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - Loads all of the item's child instances
		///	<br/><see cref="IEntity"/>. The properties within the item's child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>item's underlying table are hydrated separately and set.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Loads all of the item's first level child
		///	<br/><see cref="IEntity"/> instances. The item's second level
		///	<br/><see cref="IEntity"/> instances will be null.
		///	<br/> The properties of the first level child
		///	<br/><see cref="IEntity"/> instances that are not columns in the
		///	<br/>underlying table are hydrated and set.
		///	<br/>
		///	<br/>For Deep Loading with Types
		///	<br/><see cref="DeepLoadType.IncludeChildren"/> - You cannot skip child types while recursively loading
		///	<br/>i.e. Cust-->Order-->OrderDetail you can't load Cust-->OrderDetail.
		///	<br/>
		///	<br/><see cref="DeepLoadType.ExcludeChildren"/> - Only load the Type specified - Only picks up one level.
		///	<br/>i.e. Cust-->Order-->OrderDetail, Cust-->CustomerAddress  you must do two
		///	<br/>deep loads to load all 'Customer' property.
		/// </remarks>
		/// <param name="entityCollection"><see cref="SGALineaPedidoSalida"/> collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <exception cref="System.NullReferenceException">TList{SGALineaPedidoSalida} can not be null.</exception>
		/// <exception cref="System.ApplicationException">Failed to deepload on the SGALineaPedidoSalida object.</exception>
		public override void DeepLoad(TList<SGALineaPedidoSalida> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This override is the collection counterpart of the single-entity DeepLoad above.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Setup without a commit, so the deep load runs under whatever transaction the
				// setup supplies.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// One provider call loads related data for every entity in the collection, in
				// place.
				dataProvider.SGALineaPedidoSalidaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// Rolls back on failure; a swallowed error leaves the collection as it was after
				// any partial provider work.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave
		
		/// <summary>
		/// 	Saves a <see cref="SGALineaPedidoSalida"/> object and its descendents into the database.
		/// </summary>
		/// <remarks>
		///		Deep Saves properties that are not columns in the underlying table.
		///		Also called a Deep Save.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.ApplicationException">Failed to deepsave on the SGALineaPedidoSalida object.</exception>
		public override bool DeepSave(SGALineaPedidoSalida entity)
		{
			// Uses IncludeChildren with an empty type list as the default deep save.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Saves an entity and all of its descendents to the datastore by using
		///		the <see cref="System.Type.Name"/> to indentify sub types
		///		to persist.
		/// </summary>
		/// <remarks>
		///		Deep Saves properties that are not columns in the underlying table.
		///		Also called a Deep Save.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoSalida"/> instance</param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes">Type of child objects to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.ApplicationException">Failed to deepsave on the SGALineaPedidoSalida object.</exception>
		public override bool DeepSave(SGALineaPedidoSalida entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false if the deep save fails and the error is swallowed.
			bool result = false;
			
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Set up a Shared/New Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// The provider saves the entity and its related objects under one manager. No
				// ISyncService call is made in DeepSave, unlike Insert, Update, Save and Delete.
				result = dataProvider.SGALineaPedidoSalidaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits once for the entity and all related objects it saved.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the whole deep save on any failure.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The provider's result, or false after a swallowed error.
			return result;
		}
		
		/// <summary>
		/// 	Saves this collection and its descendents into the database using
		///		the <see cref="System.Type.Name"/> to identify available types.
		/// </summary>
		/// <remarks>
		///		Deep Saves properties that are not columns in the underlying table.
		///		Also called a Deep Save.
		/// </remarks>
		/// <param name="entityCollection"></param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.ApplicationException">Failed to deepsave on the TList{SGALineaPedidoSalida} object.</exception>
		public virtual bool DeepSave(TList<SGALineaPedidoSalida> entityCollection)
		{
			// Applies the same defaults as the single-entity DeepSave to every item in the
			// collection.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Saves this collection and its descendents into the database using
		///		the <see cref="System.Type.Name"/> to identify available types.
		/// </summary>
		/// <remarks>
		///		Deep Saves properties that are not columns in the underlying table.
		///		Also called a Deep Save.
		/// </remarks>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.ApplicationException">Failed to deepsave on the TList{SGALineaPedidoSalida} object.</exception>
		public override bool DeepSave(TList<SGALineaPedidoSalida> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false when the batch deep save fails and the error is swallowed.
			bool result = false;
			
			bool shouldClose = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Write-path setup; the commit below depends on the shouldClose value produced
				// here.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out shouldClose, out dataProvider);
				// Saves all entities and their related objects in one provider call, again without
				// any sync notification.
				result = dataProvider.SGALineaPedidoSalidaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// One commit covers the whole collection.
				HandleTransactionCommit(transactionManager, shouldClose);
			}
			catch (System.Exception ex)
			{
				// Rolls back the entire batch on error.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<SGALineaPedidoSalida, SGALineaPedidoSalidaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Unlike the plain batch methods, this returns a boolean rather than the collection.
			return result;
		}
		
		#endregion
	} // End Class
} // End Namespace
