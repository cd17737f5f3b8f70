using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Model;
/// <summary>
///     The base class that provides business service method for ArticuloEmpresa objects.
///     <para>
///         The following methods also use the HandleServerSideException method of the ServiceBase class.
///         Any Exception can be caught and handled there in a single place.
///     </para>
/// </summary>
/// <remarks>
///     You must not modify this class. If you want to extend the functionality of the 
///     <see cref="Obvobex.Altrix.Services.ArticuloEmpresaService"/> class,
///     simply add the new code to the <see cref="Obvobex.Altrix.Services.ArticuloEmpresaService"/> class.
/// </remarks>
#pragma warning disable 1591

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///     This class implements the basic members of the <see cref="Obvobex.Altrix.Services.ArticuloEmpresaService"/> class. 
    /// </summary>
	/// <remarks>
	///		This class must not be modified. Any modification made to this class will be lost the next time 
    /// you regenerate your code with SharpTiers/NetTiers.
    ///		If you want to extend the functionalities you may modify the child class 
    /// <see cref="Obvobex.Altrix.Services.ArticuloEmpresaService"/>.
	/// </remarks>
    [CLSCompliant(true)]
    [DataObject]
	public class ArticuloEmpresaServiceBase : ServiceBase<ArticuloEmpresa, ArticuloEmpresaKey>, IEntityServiceModel
    {

		
		#region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ArticuloEmpresaServiceBase"/> class.
        /// </summary>
        public ArticuloEmpresaServiceBase() 
		{
		}
		
		#endregion 	

        #region Static factory methods

        /// <summary>
        /// 	Method to create an instance of Obvobex.Altrix.Model.ArticuloEmpresa Entity
        /// </summary>
        /// <param name="_idSysArticuloEmpresa"></param>
        /// <param name="_idArticulo"></param>
        /// <param name="_idArticuloEmpresa"></param>
        /// <param name="_precioCoste"></param>
        /// <param name="_idMoneda"></param>
        /// <param name="_observaciones"></param>
        /// <param name="_idUnidadPrecio"></param>
        /// <param name="_descripcionArticulo"></param>
        /// <param name="_claseEmpresa"></param>
        /// <param name="_precioVenta"></param>
        /// <param name="_margenVentas"></param>
        /// <param name="_fechaPrecio"></param>
        /// <param name="_dtoVentas"></param>
        /// <param name="_diasEnServir"></param>
        /// <param name="_descripcionImpresion"></param>
        /// <param name="_observacionesPrecio"></param>
        /// <param name="_iVAIncluido"></param>
        /// <param name="_dtoComprasLinea"></param>
        /// <param name="_idTarifa"></param>
        /// <param name="_idSysFormula"></param>
        /// <param name="_idSysEmpresa"></param>
        /// <param name="_unidadesPorBulto"></param>
        /// <param name="_idFormula"></param>
        /// <param name="_idSysAlmacen"></param>
        /// <param name="_eAN13Proveedor"></param>
        /// <param name="_eAN14Proveedor"></param>
        /// <param name="_periodoVida"></param>
        /// <param name="_idUnidadPeriodoVida"></param>
        /// <param name="_unidadesPorPalet"></param>
        /// <returns>An instance of the Obvobex.Altrix.Model.ArticuloEmpresa class.</returns>
        public static Obvobex.Altrix.Model.ArticuloEmpresa CreateArticuloEmpresa(long _idSysArticuloEmpresa, System.String _idArticulo, System.String _idArticuloEmpresa, System.Decimal _precioCoste, System.String _idMoneda, System.String _observaciones, System.String _idUnidadPrecio, System.String _descripcionArticulo, System.String _claseEmpresa, System.Decimal _precioVenta, System.Decimal _margenVentas, System.DateTime _fechaPrecio, System.Decimal _dtoVentas, System.Nullable<System.Int32> _diasEnServir, System.String _descripcionImpresion, System.String _observacionesPrecio, System.Boolean _iVAIncluido, System.Decimal _dtoComprasLinea, System.Nullable<System.Int64> _idTarifa, System.Nullable<System.Int64> _idSysFormula, System.Int64 _idSysEmpresa, System.Nullable<System.Decimal> _unidadesPorBulto, System.String _idFormula, System.Nullable<System.Int32> _idSysAlmacen, System.String _eAN13Proveedor, System.String _eAN14Proveedor, System.Nullable<System.Int32> _periodoVida, System.String _idUnidadPeriodoVida, System.Nullable<System.Decimal> _unidadesPorPalet)
        {
            // The factory only fills properties; nothing is validated or saved, and the key passed
            // in is set as given.
            Obvobex.Altrix.Model.ArticuloEmpresa _articuloEmpresa = new Obvobex.Altrix.Model.ArticuloEmpresa();
            _articuloEmpresa.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
            _articuloEmpresa.IdArticulo = _idArticulo;
            _articuloEmpresa.IdArticuloEmpresa = _idArticuloEmpresa;
            _articuloEmpresa.PrecioCoste = _precioCoste;
            _articuloEmpresa.IdMoneda = _idMoneda;
            _articuloEmpresa.Observaciones = _observaciones;
            _articuloEmpresa.IdUnidadPrecio = _idUnidadPrecio;
            _articuloEmpresa.DescripcionArticulo = _descripcionArticulo;
            _articuloEmpresa.ClaseEmpresa = _claseEmpresa;
            _articuloEmpresa.PrecioVenta = _precioVenta;
            _articuloEmpresa.MargenVentas = _margenVentas;
            _articuloEmpresa.FechaPrecio = _fechaPrecio;
            _articuloEmpresa.DtoVentas = _dtoVentas;
            _articuloEmpresa.DiasEnServir = _diasEnServir;
            _articuloEmpresa.DescripcionImpresion = _descripcionImpresion;
            _articuloEmpresa.ObservacionesPrecio = _observacionesPrecio;
            _articuloEmpresa.IVAIncluido = _iVAIncluido;
            _articuloEmpresa.DtoComprasLinea = _dtoComprasLinea;
            _articuloEmpresa.IdTarifa = _idTarifa;
            _articuloEmpresa.IdSysFormula = _idSysFormula;
            _articuloEmpresa.IdSysEmpresa = _idSysEmpresa;
            _articuloEmpresa.UnidadesPorBulto = _unidadesPorBulto;
            _articuloEmpresa.IdFormula = _idFormula;
            _articuloEmpresa.IdSysAlmacen = _idSysAlmacen;
            _articuloEmpresa.EAN13Proveedor = _eAN13Proveedor;
            _articuloEmpresa.EAN14Proveedor = _eAN14Proveedor;
            _articuloEmpresa.PeriodoVida = _periodoVida;
            _articuloEmpresa.IdUnidadPeriodoVida = _idUnidadPeriodoVida;
            _articuloEmpresa.UnidadesPorPalet = _unidadesPorPalet;
            return _articuloEmpresa;
        }

        #endregion Static factory methods
		
        #region Custom Methods

		/// <summary>
		///		Method 'GetByIdSysAlmacen'
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object and adding or removing items does not change the provider's list.
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdSysAlmacen(tm, _idSysAlmacen));
			}
			catch(System.Exception _ex)
			{
				// Every read also rolls back on failure, because the setup may have joined or
				// opened a transaction that must not be left open after an exception.
				this.HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer policy says so; otherwise the
				// method falls through and returns null, so callers must treat null as "failed or
				// not found".
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdArticulo'
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdArticulo(System.String _idArticulo)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdArticulo(tm, _idArticulo));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdSysEmpresa'
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdSysEmpresa(System.Int64 _idSysEmpresa)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdSysEmpresa(tm, _idSysEmpresa));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdSysFormula'
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdSysFormula(tm, _idSysFormula));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdMoneda'
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdMoneda(System.String _idMoneda)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdMoneda(tm, _idMoneda));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdTarifa'
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdTarifa(tm, _idTarifa));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdUnidadPrecio'
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdUnidadPrecio(tm, _idUnidadPrecio));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		/// <summary>
		///		Method 'GetByIdUnidadPeriodoVida'
		/// </summary>
		/// <param name="_idUnidadPeriodoVida"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetByIdUnidadPeriodoVida(System.String _idUnidadPeriodoVida)
		{
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                
				_tmpItem = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>(dataClassProvider.ArticuloEmpresaProvider.GetByIdUnidadPeriodoVida(tm, _idUnidadPeriodoVida));
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return _tmpItem;
		}
		
		#endregion
		
		#region Get By Index Methods
        
        /// <summary>
        /// 	Returns an instance of <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/>
        /// 	item that matches the primary key <c>ArticuloEmpresaKey</c>.
        /// </summary>
                ///	<param name="key">Instance of ArticuloEmpresaKey used to select the proper data row.</param>
        /// <returns>
        ///		A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.
        ///	</returns>
        public override Obvobex.Altrix.Model.ArticuloEmpresa Get(ArticuloEmpresaKey key)
        {
		   			// Lookup by composite key goes only through IdSysArticuloEmpresa, the single
		   			// key field of this entity.
		   			return GetByIdSysArticuloEmpresa(key.IdSysArticuloEmpresa);
        }
        
        /// <summary>
        ///     Gets a TList&lt;Obvobex.Altrix.Model.ArticuloEmpresa&gt; class.
        /// </summary>
        
        /// <returns>
        ///		A <see cref="TList&lt;Obvobex.Altrix.Model.ArticuloEmpresa&gt;"/> instance.
        ///	</returns>
        public IList Get()
        {
            return  GetAll();
        }
        
        /// <summary>
        /// 	Returns an instance of <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/>
        /// 	item that matches the key parameters specified.
        /// </summary>
					/// <param name="_idSysArticuloEmpresa">Key field</param>
        /// <returns>
        ///		A <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.
        ///	</returns>
		public virtual Obvobex.Altrix.Model.ArticuloEmpresa GetByIdSysArticuloEmpresa(System.Int64 _idSysArticuloEmpresa)
		{
			Obvobex.Altrix.Model.ArticuloEmpresa _tmpItem = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
				_tmpItem = dataClassProvider.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(tm, _idSysArticuloEmpresa);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}

			return _tmpItem;
		}
		#endregion Get By Index Methods


        #region Get, Find, Add , Cancel


        /// <summary>
        ///     Add a new Obvobex.Altrix.Model.ArticuloEmpresa object.
        ///     Depending on the implementation (Service or FacadeService), always use an inner Transaction, so the Save
        ///     is atomic.
        /// </summary>
        /// <returns>
        ///     New instance of the <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> object.
        ///	</returns>
        public virtual object Add()
        {
            // A new instance comes from the application service, not from the factory, so no field
            // is preset here.
            return AppService.Create<Obvobex.Altrix.Model.ArticuloEmpresa>();
        }
        #endregion

        #region IEntityServiceModel Members
        /// <summary>
        /// 	Implement IEntityService interface.
        /// </summary>
        /// <param name="entity"></param>
        public void SaveEntity(object entity)
        {
            Save((ArticuloEmpresa)entity);
        }

        /// <summary>
        /// 	Implement IEntityService interface.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>
        ///		True if deleted item succesfully.
        ///	</returns>
        public bool DeleteEntity(object entity)
        {
            return Delete((ArticuloEmpresa)entity);
        }

        /// <summary>
        /// 	Cancel changes made to the entity.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            // Cancel is handed to the application service and does not touch the database.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// 	Get an entity by the entity unique identifier/primary key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the database.
            if (key == null) return null;
            // A boxed Int64 is used directly; any other type is converted through its string form,
            // so "42" and an Int32 of 42 both find record 42.
            if (key is System.Int64) return GetByIdSysArticuloEmpresa((System.Int64)key);
            System.Int64 tempKey;
            // Keys whose text is not a valid Int64, such as "abc" or a value above Int64.MaxValue,
            // yield null instead of an exception.
            if (System.Int64.TryParse(key.ToString(), out tempKey)) return GetByIdSysArticuloEmpresa(tempKey);
            return null;
        }

        /// <summary>
        /// 	Method to search entity.
        /// </summary>
        /// <param name="whereClause"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        /// <returns>An IList object.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as a raw filter expression, and Find(string)
            // relies on this method returning a TList for its cast.
            SqlFilterParameterCollection param = new SqlFilterParameterCollection();
            param.FilterExpression = whereClause;
            return Find(param, orderBy);
        }

        /// <summary>
        /// 	Get class's type.
        /// </summary>
        /// <returns></returns>
        /// <returns>The class's type.</returns>
        public Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.ArticuloEmpresa);
        }

        #endregion
#region GetAll

		/// <summary>
		///<para>Gets all rows from the data store.</para>
		/// </summary> 
		/// <returns>A <see cref="TList&lt;ArticuloEmpresa&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa> _retVal = null;
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out _provider);
				_retVal = _provider.ArticuloEmpresaProvider.GetAll(tm);
			}
			catch (System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}

			return _retVal;
		}
			
		#endregion
		
		#region Find
		
		/// <summary>
		///<para>Query the data store for rows that satisfy the specified criteria.</para>
		/// </summary> 
		/// <param name="whereClause">Filter expression for instances to retrieve.</param> 
		/// <returns>A <see cref="TList&lt;ArticuloEmpresa&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find; a null result from
			// a swallowed error passes through the cast as null.
			return (TList<Obvobex.Altrix.Model.ArticuloEmpresa>)this.Search(whereClause, null);
		}
		
		/// <summary>
		///<para>Query the data store for rows that satisfy the specified criteria.</para>
		/// </summary> 		
		/// <param name="parameters">Sql parameters object. See <see cref="SqlFilterParameterCollection"/>.</param>
		/// <remarks>Equivalent to the 'Filter' method.</remarks>
		/// <returns>A <see cref="TList&lt;ArticuloEmpresa&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
			
		/// <summary>
		///<para>Query the data store for rows that satisfy the specified criteria.</para>
		/// </summary> 		
		/// <param name="parameters">Sql parameters object. See <see cref="SqlFilterParameterCollection"/></param> 
		/// <param name="orderBy">Field to order results by</param> 
		/// <remarks>All the other Find methods use this Find to retrieve the data.</remarks>
		/// <returns>A <see cref="TList&lt;ArticuloEmpresa&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> results = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;
						
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
				results = dataClassProvider.ArticuloEmpresaProvider.Find(tm, parameters, orderBy );
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return results;
		}
		#endregion 





		#region Insert
        /// <summary>
        /// 	Inserts a Obvobex.Altrix.Model.ArticuloEmpresa object.
        /// </summary>
		/// <returns>True if operation is successful.</returns>
        public override bool Insert (Obvobex.Altrix.Model.ArticuloEmpresa entity)
        {
			bool retVal = false;
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);

				retVal = dataClassProvider.ArticuloEmpresaProvider.Insert(tm,entity);
				// The sync notice is sent after the provider insert but before the commit, so it
				// fires inside the transaction; if the commit then fails, the sync service has
				// already been told of a row that was rolled back. The null-conditional call means
				// no sync happens when no ISyncService is registered, and the insert still
				// commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit is skipped unless the setup reported that this call owns the
				// transaction, so inside an outer transaction the caller decides whether the
				// insert sticks.
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
            // retVal stays false when the exception policy swallows the error, so false means
            // either the provider refused the insert or an error was handled.
            return retVal;
        }
        
		#endregion
        
        #region Insert Collection

        /// <summary>
        /// 	Inserts a collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.
        /// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ArticuloEmpresa&gt;"/> collection to Insert.</param>
		/// <returns>Returns the collection entityCollection.</returns>
        /// <remarks>
        ///	<para><b>First implementation:</b></para>
		///	<para>the properties in the properties collection property 
		///	of each entities will override the global transaction option, thus the use
		///	of this method will usually not be wrapped in a transaction.</para>	
        ///	<para><b>Second implementation:</b> 
        ///	uses upd/ins methods on each entity.</para>	
		///	<para>Does insert a TList&lt;ArticuloEmpresa&gt; instance.</para>
        /// </remarks>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Insert(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection)
		{
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);
				// The entities are copied into a List of EntityBase before the provider call
				// because the sync service takes that list type, and the copy holds the same
				// objects, so keys assigned by the insert are visible to the sync call.
				var synCollection = new List<EntityBase>();
				foreach (ArticuloEmpresa entity in entityCollection)
					synCollection.Add(entity);
				// The whole collection is inserted under one transaction manager, so a failure on
				// any entity rolls back the rows inserted before it in the same call.
				dataClassProvider.ArticuloEmpresaProvider.Insert(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(synCollection, "Insert");
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
            // The same collection instance that was passed in is returned; when the exception
            // policy swallows an error it is returned as well, so callers cannot tell success from
            // failure by the return value.
            return entityCollection;
		}
		
		#endregion

        #region Update
        /// <summary>
        /// 	Updates an existing Obvobex.Altrix.Model.ArticuloEmpresa instance.
        /// </summary>
		/// <returns>True if operation is successful.</returns>
        public override bool Update(Obvobex.Altrix.Model.ArticuloEmpresa entity)
        {
			bool retVal = false;
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);


				retVal = dataClassProvider.ArticuloEmpresaProvider.Update(tm, entity);
				// As with Insert, the sync notice precedes the commit, so a failed commit leaves
				// the sync service told of an update that did not persist.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
            return retVal;
        }

        #endregion

        #region Update Collection
        
        /// <summary>
        /// 	Updates the values of a <c>TList&lt;ArticuloEmpresa&gt;</c> instance.
        ///		Please ensure that the <c>entityCollection</c> 
        ///		implements IList and the objects contained in the collection 
        ///		implements IEntityKey interface.
        /// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ArticuloEmpresa&gt;"/> instance to update.</param>
		/// <returns>Returns the entityCollection parameter.</returns>
        public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Update(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection)
		{
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);

				var synCollection = new List<EntityBase>();
				foreach (ArticuloEmpresa entity in entityCollection)
					synCollection.Add(entity);
				// Updating the collection in one transaction makes the updates all-or-nothing when
				// this call owns the transaction.
				dataClassProvider.ArticuloEmpresaProvider.Update(tm, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(synCollection, "Update");

				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
            return entityCollection;
		}
		
        #endregion


		#region Save
		/// <summary>
		/// 	Saves a Obvobex.Altrix.Model.ArticuloEmpresa instance.
		/// 	Please note that the method will check to see if the "_" (primary key) 
		/// 	has been set or not, to determine if an insert or update operation is needed.
		/// </summary>
		/// <returns>Returns the saved <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
        public override Obvobex.Altrix.Model.ArticuloEmpresa Save(Obvobex.Altrix.Model.ArticuloEmpresa entity)
        {
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);


				dataClassProvider.ArticuloEmpresaProvider.Save(tm, entity);
				// Save reports "Update" to the sync service even when the provider inserted a new
				// row, so sync receivers cannot tell an insert from an update coming through Save.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return entity;
        }
        #endregion 
		
		#region Save Collection
        /// <summary>
        /// 	<para>Updates a list of Obvobex.Altrix.Model.ArticuloEmpresa instances and returns true if succeeded.</para>
		///		Please ensure that the <c>entityCollection</c> 
		///		implements IList and the objects contained in the collection 
		///		implements IEntityKey interface.
        /// </summary>
		/// <param name="entityCollection">List of <c>ArticuloEmpresa</c> instances to save.</param>
		/// <returns>Returns the entityCollection parameter.</returns>
		/// <remarks>Uses transaction if passed TList is greater than 1, 
		/// because each Save succeeded need to be commited at the end of the loop.</remarks>
        public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Save(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection)
        {
			// execute within a transaction.
			bool success = false;
			TransactionManager tm = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);
				var synCollection = new List<EntityBase>();
				foreach (ArticuloEmpresa entity in entityCollection)
					synCollection.Add(entity);
				// The provider decides insert or update per entity, but the whole batch is
				// reported to sync as "Update".
				dataClassProvider.ArticuloEmpresaProvider.Save(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(synCollection, "Update");
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return entityCollection;
        }
        #endregion 
				
        #region Delete		
        /// <summary>
        /// 	Deletes a Obvobex.Altrix.Model.ArticuloEmpresa object.
        /// </summary>
        /// <returns>True if operation successed or false if not.</returns>
        public override bool Delete (Obvobex.Altrix.Model.ArticuloEmpresa entity)
        {
			bool retVal = false;
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);

				// The sync notice carries the entity object after the row is gone, so the sync
				// service must take what it needs from the in-memory entity, not from the
				// database.
				retVal = dataClassProvider.ArticuloEmpresaProvider.Delete(tm, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
            return retVal;
        }
        
		/// <summary>
		/// 	Deletes a list of Obvobex.Altrix.Model.ArticuloEmpresa objects.
		/// </summary>
		/// <returns>Returns the deleted entityCollection item.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloEmpresa> Delete(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection)
		{
			// execute within a transaction.
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);
				var synCollection = new List<EntityBase>();
				foreach (ArticuloEmpresa entity in entityCollection)
					synCollection.Add(entity);
				// The collection is deleted under one transaction and then reported as a whole;
				// the returned list still holds the deleted entities.
				dataClassProvider.ArticuloEmpresaProvider.Delete(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(synCollection, "Delete");
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
            return entityCollection;
        }
     
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.ArticuloEmpresa object identified by primary key.
		/// </summary>
				///	<param name="key">Instance of ArticuloEmpresaKey used to select the proper data row.</param>
		/// <returns>True if operation successed or false if not.</returns>
        public bool Delete (ArticuloEmpresaKey key)
        {
		   	// Delegates to the Int64 overload, so deleting by key object sends no sync notice.
		   	return Delete(key.IdSysArticuloEmpresa);
        }
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.ArticuloEmpresa object by its unique identifier(s).
		/// </summary>
							/// <param name="_idSysArticuloEmpresa">Key field</param>
		/// <returns>True if operation successed or false if not.</returns>
		public virtual bool Delete(System.Int64 _idSysArticuloEmpresa)
		{
			bool retVal = false;
			bool success = false;
			TransactionManager tm = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);
				// Unlike Delete(entity), deleting by key sends no sync notice, so a row removed
				// this way is never reported to the sync service.
				retVal = dataClassProvider.ArticuloEmpresaProvider.Delete(tm, _idSysArticuloEmpresa);
				this.HandleTransactionCommit(tm, success);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
	#endregion

		#region DeepLoad

		/// <summary>
		///		Deep Load the entire object graph with specified depth.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa">Primary Key.</param>
		/// <param name="deep">Specify whether to recurse into child levels of complex types extending object model abstraction.
		///		<para>For base type (one level, no child relations). Set <c>deep</c> to false.</para>
		///		<para>For complex types with child and/or composite property collections (n-levels). Set <c>deep</c> to true.</para>
		/// </param>
        /// <param name="deepLoadType">
        /// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enum to determine either to 
        /// 	Include/Exclude the collection type specified in the next param.
        /// </param>
        /// <param name="childTypes"><see cref="Type"/>Collection property type array to Include/Exclude while deep loading (for complex types only).</param>
		/// <returns>Returns the <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.ArticuloEmpresa DeepLoadByIdSysArticuloEmpresa(System.Int64 _idSysArticuloEmpresa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// transactionOwner is read from the current connection scope but is not used further
			// here.
			bool transactionOwner = ConnectionScope.Current.HasTransaction;
			// The entity is read first in its own call; the deep load then runs separately, so the
			// two reads are not tied to one transaction unless an outer one exists.
			ArticuloEmpresa entity = GetByIdSysArticuloEmpresa(_idSysArticuloEmpresa);
			
			// A missing record returns null with no deep load attempted.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity as ArticuloEmpresa;
		}

		/// <summary>
		/// 	Deep Load the entire object graph of Obvobex.Altrix.Model.ArticuloEmpresa object 
		/// 	with default settings (DeepLoadTypes.IncludeChildren and DeepLoadTypes.IncludeChildren properties).
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ArticuloEmpresa entity)
		{
			// Deep defaults to false, so only the first level of related data is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the entire object graph of Obvobex.Altrix.Model.ArticuloEmpresa object 
		/// 	with specified depth setting and default settings, 
		///		(default <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> and <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> properties.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
		/// <param name="deep">Specify whether to recurse into child levels of complex types extending object model abstraction.
		///		<para>For base type (one level, no child relations). Set <c>deep</c> to false.</para>
		///		<para>For complex types with child and/or composite property collections (n-levels). Set <c>deep</c> to true.</para>
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ArticuloEmpresa entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Load the entire object graph with specified depth and 
		/// 	Include/Exclude collection property settings
		///		(default <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> and <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> properties.
		///		<para>For base type (one level, no child relations). Set <c>deep</c> to false.</para>
		///		<para>For complex types with child and/or composite property collections (n-levels). Set <c>deep</c> to true.</para>
		/// </summary>
        /// <param name="deepLoadType">
        /// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enum to determine either to 
        /// 	Include/Exclude the collection type specified in the next param.
        /// </param>
        /// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
        /// <param name="childTypes"><see cref="Type"/> Collection property type array to Include/Exclude while deep loading (for complex types only).</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ArticuloEmpresa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				// Deep loading uses the setup without a success flag and never commits; it only
				// reads, and rolls back on failure.
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                dataClassProvider.ArticuloEmpresaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);

			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
		}
		
		
 	    #region Async DeepLoad Methods
		
		#endregion
		
		/// <summary>
		///		Deep Load a TList&lt;ArticuloEmpresa&gt; instance with default settings.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ArticuloEmpresa list instance.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load with a TList&lt;ArticuloEmpresa&gt; instance, with default settings,
		///		(<see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> and <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> properties.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ArticuloEmpresa list instance.</param>
		/// <param name="deep">Specify whether to recurse into child levels of complex types extending object model abstraction.
		///		<para>For base type (one level, no child relations). Set <c>deep</c> to false.</para>
		///		<para>For complex types with child and/or composite property collections (n-levels). Set <c>deep</c> to true.</para>
		///	</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load the entire object graph with specified depth and property collection settings.
		///		(default <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> and <see cref="DeepLoadType">DeepLoadTypes.IncludeChildren</see> properties.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ArticuloEmpresa list instance to deep load.</param>
		/// <param name="deep">Specify whether to recurse into child levels of complex types extending object model abstraction.
		///		<para>For base type (one level, no child relations). Set <c>deep</c> to false.</para>
		///		<para>For complex types with child and/or composite property collections (n-levels). Set <c>deep</c> to true.</para>
		/// </param>
        /// <param name="deepLoadType">
        /// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enum to determine either to 
        /// 	Include/Exclude the collection type specified in the next param.
        /// </param>
		/// <param name="childTypes"><see cref="Type"/>Collection property type array to Include/Exclude while deep loading (for complex types only).</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out dataClassProvider);
                dataClassProvider.ArticuloEmpresaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
		}
		
		
 	    #region Async DeepLoad Methods
		
		#endregion
        #endregion "DeepLoad"

		#region DeepSave

		/// <summary>
		/// 	Deep Saves the entire object graph of Obvobex.Altrix.Model.ArticuloEmpresa instance 
		/// 	with default settings (<c>DeepSaveType.IncludeChildren</c> property).
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ArticuloEmpresa entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
		/// 	Deep Save the entire object graph with specified 
		/// 	Include/Exclude collection property settings
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ArticuloEmpresa entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool success = false;

			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);
				retVal = dataClassProvider.ArticuloEmpresaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// DeepSave sends no sync notice, so records and children saved this way are not
				// reported to the sync service.
				this.HandleTransactionCommit(tm, success);
				// Returning inside the try means the final return is reached only when an error
				// was swallowed, and then retVal is still false.
				return retVal;
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph with the default Obvobex.Altrix.Model.ArticuloEmpresa object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph with specified 
		/// 	Include/Exclude collection property settings
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ArticuloEmpresa instance.</param>
        /// <param name="deepSaveType">
        /// 	<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enum to determine either to 
        /// 	Include/Exclude the collection type specified in the next param.
        /// </param>
		/// <param name="childTypes"><see cref="Type"/>Collection property type array to Include/Exclude while deep saving (for complex types only).</param>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool success = false;

			TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataClassProvider = null;

			try
			{			
				tm = this.HandleTransactionAndProviderSetup(tm, out success, out dataClassProvider);
				retVal = dataClassProvider.ArticuloEmpresaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, success);
				// Same as the single-entity DeepSave: false after the try means either the
				// provider returned false or a handled error occurred.
				return retVal;
			}
			catch(System.Exception _ex)
			{
				this.HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
 	    #endregion "DeepSave Methods"
	}
	#pragma warning restore 1591
} // end namespace
