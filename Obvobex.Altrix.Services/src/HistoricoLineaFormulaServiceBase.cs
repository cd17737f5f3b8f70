using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Base service class for <see cref="HistoricoLineaFormula"/> entities.
	/// </summary>
    [System.CLSCompliant(true)]
    [System.ComponentModel.DataObject]
    public class HistoricoLineaFormulaServiceBase : ServiceBase<Obvobex.Altrix.Model.HistoricoLineaFormula, Obvobex.Altrix.Model.HistoricoLineaFormulaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{

		/// <summary>
		///		Creates a new <see cref="HistoricoLineaFormula"/> instance.
		/// </summary>
		/// <param name="_idHistoricoLineaFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="_idLineaFormula">A <c>System.Nullable`1[[System.Int64]]</c> instance.</param>
		/// <param name="_idHistoricoFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="_idSysFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="_idArticulo">A <c>System.String</c> instance.</param>
		/// <param name="_idLote">A <c>System.String</c> instance.</param>
		/// <param name="_unidades">A <c>System.Decimal</c> instance.</param>
		/// <param name="_idUnidadBase">A <c>System.String</c> instance.</param>
		/// <param name="_observacionesLinea">A <c>System.String</c> instance.</param>
		/// <param name="_tipoArticuloFormula">A <c>System.Int32</c> instance.</param>
		/// <param name="_idSysFormulaArticulo">A <c>System.Nullable`1[[System.Int64]]</c> instance.</param>
		/// <param name="_anotaciones">A <c>System.String</c> instance.</param>
		/// <param name="_idOperacion">A <c>System.Nullable`1[[System.Int32]]</c> instance.</param>
		/// <param name="_unidadesAgrupacion">A <c>System.Decimal</c> instance.</param>
		/// <param name="_unidadesPorAgrupacion">A <c>System.Decimal</c> instance.</param>
		/// <param name="_tipoConsumo">A <c>System.Int32</c> instance.</param>
		/// <param name="_idLineaOperacionFormula">A <c>System.Nullable`1[[System.Int64]]</c> instance.</param>
		/// <param name="_idFormula">A <c>System.String</c> instance.</param>
		/// <param name="_idFormulaArticulo">A <c>System.String</c> instance.</param>
		/// <param name="_idSysAlmacen">A <c>System.Nullable`1[[System.Int32]]</c> instance.</param>
		/// <param name="_orden">A <c>System.Int32</c> instance.</param>
		/// <param name="_idFamilia">A <c>System.String</c> instance.</param>
		/// <param name="_idSubFamilia">A <c>System.String</c> instance.</param>
		/// <param name="_listaCategoriasArticulo">A <c>System.String</c> instance.</param>
		public static Obvobex.Altrix.Model.HistoricoLineaFormula CreateHistoricoLineaFormula 
		(
			long _idHistoricoLineaFormula
			, System.Nullable<long> _idLineaFormula
			, long _idHistoricoFormula
			, long _idSysFormula
			, string _idArticulo
			, string _idLote
			, decimal _unidades
			, string _idUnidadBase
			, string _observacionesLinea
			, int _tipoArticuloFormula
			, System.Nullable<long> _idSysFormulaArticulo
			, string _anotaciones
			, System.Nullable<int> _idOperacion
			, decimal _unidadesAgrupacion
			, decimal _unidadesPorAgrupacion
			, int _tipoConsumo
			, System.Nullable<long> _idLineaOperacionFormula
			, string _idFormula
			, string _idFormulaArticulo
			, System.Nullable<int> _idSysAlmacen
			, int _orden
			, string _idFamilia
			, string _idSubFamilia
			, string _listaCategoriasArticulo
		)
		{
			// This only builds an entity in memory. Nothing is saved until Insert or Save is
			// called with it.
			Obvobex.Altrix.Model.HistoricoLineaFormula newEntity = new Obvobex.Altrix.Model.HistoricoLineaFormula();
			newEntity.IdHistoricoLineaFormula = _idHistoricoLineaFormula;
			newEntity.IdLineaFormula = _idLineaFormula;
			newEntity.IdHistoricoFormula = _idHistoricoFormula;
			newEntity.IdSysFormula = _idSysFormula;
			newEntity.IdArticulo = _idArticulo;
			newEntity.IdLote = _idLote;
			newEntity.Unidades = _unidades;
			newEntity.IdUnidadBase = _idUnidadBase;
			newEntity.ObservacionesLinea = _observacionesLinea;
			newEntity.TipoArticuloFormula = _tipoArticuloFormula;
			newEntity.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newEntity.Anotaciones = _anotaciones;
			newEntity.IdOperacion = _idOperacion;
			newEntity.UnidadesAgrupacion = _unidadesAgrupacion;
			newEntity.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			newEntity.TipoConsumo = _tipoConsumo;
			newEntity.IdLineaOperacionFormula = _idLineaOperacionFormula;
			newEntity.IdFormula = _idFormula;
			newEntity.IdFormulaArticulo = _idFormulaArticulo;
			newEntity.IdSysAlmacen = _idSysAlmacen;
			newEntity.Orden = _orden;
			newEntity.IdFamilia = _idFamilia;
			newEntity.IdSubFamilia = _idSubFamilia;
			newEntity.ListaCategoriasArticulo = _listaCategoriasArticulo;
			return newEntity;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen">A <c>System.Nullable&lt;int&gt;</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdSysAlmacen(System.Nullable<int> _idSysAlmacen)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				// Read methods use the setup overload without a commit flag, and they never
				// commit. The only transaction call they make is the rollback on failure.
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object rather than the provider's.
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdSysAlmacen(tm, _idSysAlmacen) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				// When the policy swallows the exception, list stays null. Callers must handle
				// null as well as an empty list.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idArticulo.
		/// </summary>
		/// <param name="_idArticulo">A <c>System.String</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdArticulo(string _idArticulo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdArticulo(tm,  _idArticulo) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idFamilia.
		/// </summary>
		/// <param name="_idFamilia">A <c>System.String</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdFamilia(string _idFamilia)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdFamilia(tm,  _idFamilia) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idHistoricoFormula.
		/// </summary>
		/// <param name="_idHistoricoFormula">A <c>System.Int64</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdHistoricoFormula(long _idHistoricoFormula)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdHistoricoFormula(tm,  _idHistoricoFormula) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idLineaOperacionFormula.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">A <c>System.Nullable&lt;long&gt;</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdLineaOperacionFormula(System.Nullable<long> _idLineaOperacionFormula)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdLineaOperacionFormula(tm,  _idLineaOperacionFormula) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idOperacion.
		/// </summary>
		/// <param name="_idOperacion">A <c>System.Nullable&lt;int&gt;</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdOperacion(System.Nullable<int> _idOperacion)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdOperacion(tm,  _idOperacion) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idSubFamilia.
		/// </summary>
		/// <param name="_idSubFamilia">A <c>System.String</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdSubFamilia(string _idSubFamilia)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdSubFamilia(tm,  _idSubFamilia) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idUnidadBase.
		/// </summary>
		/// <param name="_idUnidadBase">A <c>System.String</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdUnidadBase(string _idUnidadBase)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> ( _provider.HistoricoLineaFormulaProvider.GetByIdUnidadBase(tm,  _idUnidadBase) );
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

        /// <summary>
        ///		Gets an Obvobex.Altrix.Model.HistoricoLineaFormula object from the datasource store based on the primary key.
        /// </summary>
        /// <remarks>
        ///		Operations on a single entity against the datasource always involves the use of a transaction.
        ///		To specify your own transaction, set the UseTransaction property to True and call the 
        ///		BeginTransaction() method.
        ///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
        ///		or RollBackTransaction() to roll back your changes.
        /// </remarks>
        /// <param name="key">The unique identifier of the entity to retrieve.</param>
        /// <returns>An Obvobex.Altrix.Model.HistoricoLineaFormula object.</returns>
		public override Obvobex.Altrix.Model.HistoricoLineaFormula Get(Obvobex.Altrix.Model.HistoricoLineaFormulaKey key)
		{
			// A key lookup uses only IdHistoricoLineaFormula. Any other data on the key object is
			// ignored.
			return GetByIdHistoricoLineaFormula(key.IdHistoricoLineaFormula);
		}
		
		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idSysFormula.
		/// </summary>
		/// <param name="_idSysFormula">A <c>System.Int64</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdSysFormula(long _idSysFormula)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				// Unlike the other filters above, the provider's list is returned as-is, without a
				// new wrapper.
				list = _provider.HistoricoLineaFormulaProvider.GetByIdSysFormula(tm, _idSysFormula);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idSysFormulaArticulo.
		/// </summary>
		/// <param name="_idSysFormulaArticulo">A <c>System.Nullable&lt;long&gt;</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetByIdSysFormulaArticulo(System.Nullable<long> _idSysFormulaArticulo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = _provider.HistoricoLineaFormulaProvider.GetByIdSysFormulaArticulo(tm, _idSysFormulaArticulo);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		///		Gets a Obvobex.Altrix.Model.HistoricoLineaFormula object.
		/// </summary>
		/// <param name="_idHistoricoLineaFormula">A <c>System.Int64</c> instance.</param>
		/// <returns>A Obvobex.Altrix.Model.HistoricoLineaFormula object.</returns>
		public virtual Obvobex.Altrix.Model.HistoricoLineaFormula GetByIdHistoricoLineaFormula(long _idHistoricoLineaFormula)
        {
            Obvobex.Altrix.Model.HistoricoLineaFormula item = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
			
			try
			{
				tm =  HandleTransactionAndProviderSetup(tm, out _provider);
				
				item = _provider.HistoricoLineaFormulaProvider.GetByIdHistoricoLineaFormula(tm, _idHistoricoLineaFormula);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// item is null both when no row matches and when a handled exception was swallowed.
			return item;
		}

		#region Custom Methods
		
        /// <summary>
        ///     Gets all Obvobex.Altrix.Model.HistoricoLineaFormula objects.
        /// </summary>
        /// <returns>An Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; object.</returns>
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {
            // The instance comes from AppService rather than new, so whatever construction rules
            // AppService applies also hold here.
            return Obvobex.Altrix.Services.AppService.Create<Obvobex.Altrix.Model.HistoricoLineaFormula>();
        }

        public void SaveEntity(object entity)
        {
            Save((Obvobex.Altrix.Model.HistoricoLineaFormula)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return Delete((Obvobex.Altrix.Model.HistoricoLineaFormula)entity);
        }

        public virtual void Cancel(object entity)
        {
           // Cancelling is handed to AppService. This service does no database work for it.
           Obvobex.Altrix.Services.AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key yields null rather than an exception.
            if (key == null)
                return null;
            // A boxed long is used directly. Any other type, for example a boxed int 7 or the
            // string "42", is parsed from its ToString text, giving 7 or 42.
            if (key is long)
                return this.GetByIdHistoricoLineaFormula((long)key);
            long aKey;
            if (long.TryParse(key.ToString(),out aKey))
                return this.GetByIdHistoricoLineaFormula(aKey);
            // A key whose text is not a valid long, such as "abc" or a value beyond the long
            // range, yields null without querying.
            return null;
        }

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed as raw filter text. Its syntax is whatever the provider's
            // Find accepts.
            Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }

        public System.Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.HistoricoLineaFormula);
        }

        /// <summary>
        /// Gets a <see cref="System.Collections.Generic.IList<HistoricoLineaFormula>" /> instance.
        /// </summary>
        /// <remarks>This method does not define any transaction objects and therefore is not transaction aware.</remarks>
        /// <returns>A list of <see cref="HistoricoLineaFormula" /> instances.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider);
				
				list = _provider.HistoricoLineaFormulaProvider.GetAll(tm);				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
        ///     Gets a collection of <see cref="HistoricoLineaFormula" /> objects using a where filter.
        /// </summary>
        /// <returns>
        ///     A collection of <see cref="HistoricoLineaFormula" /> collection.
        /// </returns>
        /// <remarks>This method does not define any transaction objects and therefore is not transaction aware.</remarks>
        /// <param name="whereClause">The filter expression used to narrow the results</param>
        /// <returns>A <see cref="HistoricoLineaFormula" /> object.</returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Find(string whereClause)
		{
			// Search returns IList. The as-cast yields the TList the provider returned, or null
			// when Find returned null after a swallowed exception.
			return Search(whereClause, null) as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>;
		}
		/// <summary>
        ///     Gets a collection of <see cref="HistoricoLineaFormula" /> objects using a filter parameter collection.
        /// </summary>
        /// <returns>
        ///     A collection of <see cref="HistoricoLineaFormula" /> collection.
        /// </returns>
        /// <remarks>This method does not define any transaction objects and therefore is not transaction aware.</remarks>
        /// <param name="parameters">The filter parameters used to narrow the results</param>
        /// <returns>A <see cref="HistoricoLineaFormula" /> object.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The string cast picks the overload that takes an orderBy, so null means no ordering.
			return Find(parameters, (string)null);
		}

		/// <summary>
        ///     Gets a collection of <see cref="HistoricoLineaFormula" /> objects using a filter parameter collection and an order filter expression.
        /// </summary>
        /// <returns>
        ///     A collection of <see cref="HistoricoLineaFormula" /> collection.
        /// </returns>
        /// <remarks>This method does not define any transaction objects and therefore is not transaction aware.</remarks>
        /// <param name="orderBy">The filter value used to set the sort order of the results</param>
        /// <param name="parameters">The filter parameters used to narrow the results</param>
        /// <returns>A <see cref="HistoricoLineaFormula" /> object.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
            Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> list = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;

			try
			{
                tm = HandleTransactionAndProviderSetup(tm, out _provider);
				list = _provider.HistoricoLineaFormulaProvider.Find(tm, parameters, orderBy);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		/// 	Inserts a <see cref="HistoricoLineaFormula" /> instance.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		/// <returns>A <c>Boolean</c> instance.</returns>
		public override bool Insert(Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			bool result = false;
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;				
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				result = _provider.HistoricoLineaFormulaProvider.Insert(tm,entity);
				// The sync service is notified before the commit, so it sees the change while the
				// transaction is still open, and an exception it throws lands in the catch below
				// and rolls the insert back. The null-conditional call makes the sync step
				// optional: with no ISyncService registered the insert just commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit depends on the flag from the setup call. When the caller already owns
				// a transaction, the commit is left to that caller.
				HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				// tm can still be null here if the setup call itself failed, so the rollback
				// helper is reached with whatever tm holds at that point.
				HandleTransactionRollback(tm);			
				// The exception is rethrown only when the layer policy says so. Otherwise it is
				// swallowed and the method returns false, so a false result can mean either "not
				// inserted" or "failed and handled".
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="HistoricoLineaFormula" /> instances using a transaction.
		/// </summary>
		/// <remarks>
		///		To specify your own transaction,  call the BeginTransaction() method
		///		and after performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection)
		{
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
							
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				// The entities are copied into a plain EntityBase list before the provider call,
				// so the sync list holds the entities exactly as passed in, even if the provider
				// call changes the collection.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection) entities.Add(e);				
				_provider.HistoricoLineaFormulaProvider.Insert(tm, entityCollection);
				// The whole batch goes to sync in one call, inside the same transaction as the
				// insert. A sync failure rolls back every row in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				// When the policy swallows the exception, the same collection is still returned,
				// so a returned collection does not prove the insert succeeded.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates an existing <see cref="HistoricoLineaFormula" />.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		/// <returns>A Boolean {<c>true</c>|<c>false</c>}</returns>
        public override bool Update(Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			bool result = false;
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;	
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				result = _provider.HistoricoLineaFormulaProvider.Update(tm,entity);
				// As with Insert, sync runs before the commit so that a sync failure undoes the
				// update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);			
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Updates a collection of existing <see cref="HistoricoLineaFormula" /> instances using a transaction.
		/// </summary>
		/// <remarks>
		///		To specify your own transaction,  call the BeginTransaction() method
		///		and after performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		///		Note that this method does not implement any concurrency strategy; the last record to update the datasource will
		///		overwrite any changes made by another user and vice versa.
		/// </remarks>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection)
		{
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;	
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
					
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				// The snapshot is taken before the provider call, for the same reason as in the
				// collection Insert.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection) entities.Add(e);	
				_provider.HistoricoLineaFormulaProvider.Update(tm, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		/// <summary>
		/// 	Saves an existing <see cref="HistoricoLineaFormula" />.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		/// <returns>The saved <c>HistoricoLineaFormula</c> instance.</returns>
        public override Obvobex.Altrix.Model.HistoricoLineaFormula Save(Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
		    bool IsTransactionCommited = false;
		    Obvobex.Altrix.Data.TransactionManager tm = null;			
		    try
		    {
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
			    tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
                // The provider's Save decides between insert and update. The sync call below
                // always reports "Update", whichever one happened.
                _provider.HistoricoLineaFormulaProvider.Save(tm,entity);
				// An exception from sync here rolls back the save, because the commit comes after
				// it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, IsTransactionCommited);
		    }
		    catch(System.Exception _ex)
		    {
			    HandleTransactionRollback(tm);					    
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
            return entity;
		}

        /// <summary>
        /// 	Saves a collection of <see cref="HistoricoLineaFormula" /> instances.
        /// </summary>
        /// <remarks>
        ///		Operations on a single entity against the datasource always involves the use of a transaction.
        ///		To specify your own transaction, set the UseTransaction property to True and call the 
        ///		BeginTransaction() method.
        ///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
        ///		or RollBackTransaction() to roll back your changes.
        /// </remarks>
        /// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
        /// <returns>The saved Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</returns>
            public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection)
        {
            bool IsTransactionCommited = false;
            Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
					
		    try
		    {
			    tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
			    // The snapshot is taken before the provider call, for the same reason as in the
			    // collection Insert.
			    List<EntityBase> entities = new List<EntityBase>();
			    foreach (EntityBase e in entityCollection) entities.Add(e);	
			    _provider.HistoricoLineaFormulaProvider.Save(tm, entityCollection);
				// Every entity in the batch is reported to sync as "Update", whatever the provider
				// did with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(tm, IsTransactionCommited);
		    }
		    catch(System.Exception _ex)
		    {
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
		    return entityCollection;
        }
		
		/// <summary>
		/// 	Deletes an existing <see cref="HistoricoLineaFormula" />
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		/// <returns>A Boolean {<c>true</c>|<c>false</c>}</returns>
		public override bool Delete(Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			bool result = false;
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;	
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
                tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);

		        // The entity instance itself is passed to the provider. The sync call below
		        // receives that same instance after the delete.
		        result = _provider.HistoricoLineaFormulaProvider.Delete(tm,entity);
				// Sync runs before the commit, so a failing sync call keeps the row in place
				// through the rollback.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Deletes a collection of <see cref="HistoricoLineaFormula" /> instances using a transaction.
		/// </summary>
		/// <remarks>
		///		To specify your own transaction,  call the BeginTransaction() method
		///		and after performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection)
		{
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
						
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);				
				
				// The list is copied before the provider deletes, so sync still receives every
				// entity that was passed in.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection) entities.Add(e);				
				_provider.HistoricoLineaFormulaProvider.Delete(tm, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(tm, IsTransactionCommited);			
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes an existing <see cref="HistoricoLineaFormula" /> based on the primary key.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="key">A <see cref="HistoricoLineaFormulaKey"/> instance.</param>
		/// <returns>A Boolean {<c>true</c>|<c>false</c>}</returns>
        public bool Delete(Obvobex.Altrix.Model.HistoricoLineaFormulaKey key)
		{
			// A key delete goes through the id overload. That overload sends no sync notification,
			// unlike Delete(entity).
			return Delete(key.IdHistoricoLineaFormula);
		}
		

		/// <summary>
		/// 	Deletes an existing <see cref="HistoricoLineaFormula" />.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="_idHistoricoLineaFormula">A <c>System.Int64</c> instance.</param>
		/// <returns>A Boolean {<c>true</c>|<c>false</c>}</returns>
		public virtual bool Delete(long _idHistoricoLineaFormula)
		{
			bool result = false;
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;	
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				// Only the id is given here. No entity instance exists, and nothing is passed to
				// the sync service.
				result = _provider.HistoricoLineaFormulaProvider.Delete(tm, _idHistoricoLineaFormula);
				HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		#endregion
		/// <summary>
		/// 	Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idSysFormula
		/// using a deepload.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="_idSysFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="deep">A <c>System.Boolean</c> instance.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType" /> instance.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> DeepLoadByIdSysFormula(long _idSysFormula, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransactionActive = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			// A null list, meaning a swallowed read failure, skips the deep load. An empty list is
			// still passed to DeepLoad.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>	list = GetByIdSysFormula(_idSysFormula);				
			if(list != null)
			{
				DeepLoad(list, deep, deepLoadType, childTypes);	
			}

			return list;
		}
		
		/// <summary>
		/// 	Gets a Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;Class filtered by _idSysFormulaArticulo
		/// using a deepload.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="_idSysFormulaArticulo">A <c>System.Nullable&lt;long&gt;</c> instance.</param>
		/// <param name="deep">A <c>System.Boolean</c> instance.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType" /> instance.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects.</param>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt;</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> DeepLoadByIdSysFormulaArticulo(System.Nullable<long> _idSysFormulaArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransactionActive = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			// This follows the same null rule as DeepLoadByIdSysFormula: only a null list skips
			// the deep load.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>	list = GetByIdSysFormulaArticulo(_idSysFormulaArticulo);				
			if(list != null)
			{
				DeepLoad(list, deep, deepLoadType, childTypes);	
			}

			return list;
		}
		
		/// <summary>
		/// 	Gets a Obvobex.Altrix.Model.HistoricoLineaFormula Class filtered by _idHistoricoLineaFormula
		/// using a deepload.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="_idHistoricoLineaFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="deep">A <c>System.Boolean</c> instance.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType" /> instance.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects.</param>
		/// <returns>A Obvobex.Altrix.Model.HistoricoLineaFormula Class.</returns>
		public virtual Obvobex.Altrix.Model.HistoricoLineaFormula DeepLoadByIdHistoricoLineaFormula(long _idHistoricoLineaFormula, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransactionActive = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			// The deep load is skipped when the id matches no row or the read failed, and null is
			// returned.
			Obvobex.Altrix.Model.HistoricoLineaFormula 				tmp = GetByIdHistoricoLineaFormula(_idHistoricoLineaFormula);	
			if(tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);	
			}

			return tmp;
		}
		
		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Deep Loading will cause multiples connections and trips to be made to the datasource.
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		///  	<param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			// The default is a shallow pass (deep false) that includes children.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Deep Loading will cause multiples connections and trips to be made to the datasource.
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		///		<param name="deep">A <c>Boolean</c> instance.</param>
		/// <param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.HistoricoLineaFormula entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Deep Loading will cause multiples connections and trips to be made to the datasource.
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		///		<param name="deep">A <c>Boolean</c> instance.</param>
		///		<param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.</param>
		///		<param name="childTypes">A list of <see cref="System.Type"/> objects that defines which child entities to exclude from the DeepLoad.</param>
		/// <param name="entity">A <c>HistoricoLineaFormula</c> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.HistoricoLineaFormula entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            Obvobex.Altrix.Data.TransactionManager tm = null;
		    Obvobex.Altrix.Data.SqlNetTiersProvider _provider;			
		    try
		    {
			    tm = HandleTransactionAndProviderSetup(tm, out _provider);			
                // This runs inside the setup transaction but never commits, because deep loading
                // only reads.
                _provider.HistoricoLineaFormulaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
		    }
		    catch(System.Exception _ex)
		    {
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Deep Loading will cause multiples connections and trips to be made to the datasource.
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection)
		{
			// The collection default matches the single-entity form: deep false, children
			// included.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Deep Loading will cause multiples connections and trips to be made to the datasource.
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="deep">A <c>Boolean</c> instance.</param>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Deep Loading will cause multiples connections and trips to be made to the datasource.
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		/// <param name="deep">A <c>Boolean</c> instance.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.</param>
		/// <param name="childTypes">A list of <see cref="System.Type"/> objects that defines which child entities to exclude from the DeepLoad.</param>
		/// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;HistoricoLineaFormula&gt; instance.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider;			
		    try
		    {
			    tm = HandleTransactionAndProviderSetup(tm, out _provider);			
                // Children for the whole collection are loaded in one provider call within one
                // transaction.
                _provider.HistoricoLineaFormulaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
		    }
		    catch(System.Exception _ex)
		    {
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
		    }
		}

		#endregion
		#region Extended Methods
		/// <summary>
		/// 	Deep Saves the <see cref="HistoricoLineaFormula"/> object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			// The default deep save includes children.
			return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="HistoricoLineaFormula"/>  object with criteria based of the child 
		///		property collections only N-Level down
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.HistoricoLineaFormula entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
						
			try
			{	
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;				
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				// No sync notification is sent for deep saves. Only the plain Insert, Update, Save
				// and Delete paths notify sync.
				result = _provider.HistoricoLineaFormulaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		/// <summary>
		/// 	Deep Saves the <see cref="HistoricoLineaFormula"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection)
		{
			return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="HistoricoLineaFormula"/>  object with criteria based of the child 
		///		property collections only N-Level down.
		/// </summary>
		/// <remarks>
		///		Operations on a single entity against the datasource always involves the use of a transaction.
		///		To specify your own transaction, set the UseTransaction property to True and call the 
		///		BeginTransaction() method.
		///		After performing operations on the entity, call CommitTransaction() to save your changes to the datasource
		///		or RollBackTransaction() to roll back your changes.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool IsTransactionCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
						
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;				
				tm = HandleTransactionAndProviderSetup(tm, out IsTransactionCommited, out _provider);
				
				// The whole collection and its children are saved in one transaction. A failure
				// rolls all of it back, unless the caller owns the transaction.
				result = _provider.HistoricoLineaFormulaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, IsTransactionCommited);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion
	} // end class
} // end namespace
