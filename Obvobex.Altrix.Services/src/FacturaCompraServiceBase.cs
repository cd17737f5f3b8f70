using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    [System.ComponentModel.DataObject]
    [System.CLSCompliant(true)]
    public class FacturaCompraServiceBase : ServiceBase<Model.FacturaCompra, Model.FacturaCompraKey>, Model.IEntityServiceModel
    {
        #region Factory methods

        /// <summary>
        /// Crea una nueva instancia de FacturaCompra con los valores indicados
        /// </summary>
        /// <returns>FacturaCompra creada</returns>
        public static Model.FacturaCompra CreateFacturaCompra(System.Int32 _ejercicioFactura, System.String _idFactura, System.Int64 _idSysFactura, System.DateTime _fechaFactura, System.Int32 _estadoFactura, System.String _idProveedor, System.String _observacionesFactura, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _direccionFactura, System.String _codigoPostalFactura, System.String _provinciaFactura, System.String _municipioFactura, System.String _idPaisFactura, System.String _idFormaPago, System.String _formaPago, System.Int32 _numeroPagos, System.Nullable<System.Int32> _diasPrimerPago, System.Nullable<System.Int32> _diasSiguientesPagos, System.Nullable<System.Int32> _diaPago1, System.Nullable<System.Int32> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, System.Boolean _vencimientoNatural, System.Decimal _importeTransporte, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.Decimal _importeBruto, System.String _idFacturaProveedor, System.String _idProyecto, System.Decimal _baseImponibleEuro, System.Decimal _importeIVAEuro, System.Decimal _importeTotalEuro, System.Decimal _factorCambioDivisas, System.String _numEntrada, System.Nullable<System.DateTime> _fechaRecepcion, System.Decimal _porcentajeRetencion, System.Nullable<System.Int32> _idTipoTransaccion, System.Decimal _importeRetencion, System.Decimal _importeRetencionEuro, System.Decimal _baseRetencion, System.Decimal _baseRetencionEuro, System.String _idSerie, System.String _serieProveedor, System.Nullable<System.Int64> _idSysFacturaAbona, System.Nullable<System.Int64> _idSysFacturaOriginal, System.Int32 _claseAbonoRectificativa, System.Int32 _tipoRectificativa, System.Nullable<System.Int32> _idSysCentroProductivo)
        {
            // Only assigns properties. Nothing is validated or saved; callers persist the result
            // with Insert or Save.
            return new Model.FacturaCompra
            {
                EjercicioFactura = _ejercicioFactura,
                IdFactura = _idFactura,
                IdSysFactura = _idSysFactura,
                FechaFactura = _fechaFactura,
                EstadoFactura = _estadoFactura,
                IdProveedor = _idProveedor,
                ObservacionesFactura = _observacionesFactura,
                BaseImponible = _baseImponible,
                ImporteTotal = _importeTotal,
                ImporteIVA = _importeIVA,
                ImporteDtoProntoPago = _importeDtoProntoPago,
                IdMoneda = _idMoneda,
                TratamientoIVA = _tratamientoIVA,
                DtoProntoPago = _dtoProntoPago,
                DireccionFactura = _direccionFactura,
                CodigoPostalFactura = _codigoPostalFactura,
                ProvinciaFactura = _provinciaFactura,
                MunicipioFactura = _municipioFactura,
                IdPaisFactura = _idPaisFactura,
                IdFormaPago = _idFormaPago,
                FormaPago = _formaPago,
                NumeroPagos = _numeroPagos,
                DiasPrimerPago = _diasPrimerPago,
                DiasSiguientesPagos = _diasSiguientesPagos,
                DiaPago1 = _diaPago1,
                DiaPago2 = _diaPago2,
                InicioNoPago = _inicioNoPago,
                FinNoPago = _finNoPago,
                VencimientoNatural = _vencimientoNatural,
                ImporteTransporte = _importeTransporte,
                IdBanco = _idBanco,
                IdOficinaBanco = _idOficinaBanco,
                DC = _dC,
                CCC = _cCC,
                IBAN = _iBAN,
                ImporteBruto = _importeBruto,
                IdFacturaProveedor = _idFacturaProveedor,
                IdProyecto = _idProyecto,
                BaseImponibleEuro = _baseImponibleEuro,
                ImporteIVAEuro = _importeIVAEuro,
                ImporteTotalEuro = _importeTotalEuro,
                FactorCambioDivisas = _factorCambioDivisas,
                NumEntrada = _numEntrada,
                FechaRecepcion = _fechaRecepcion,
                PorcentajeRetencion = _porcentajeRetencion,
                IdTipoTransaccion = _idTipoTransaccion,
                ImporteRetencion = _importeRetencion,
                ImporteRetencionEuro = _importeRetencionEuro,
                BaseRetencion = _baseRetencion,
                BaseRetencionEuro = _baseRetencionEuro,
                IdSerie = _idSerie,
                SerieProveedor = _serieProveedor,
                IdSysFacturaAbona = _idSysFacturaAbona,
                IdSysFacturaOriginal = _idSysFacturaOriginal,
                ClaseAbonoRectificativa = _claseAbonoRectificativa,
                TipoRectificativa = _tipoRectificativa,
                IdSysCentroProductivo = _idSysCentroProductivo
            };
        }

        #endregion

        #region Get By Foreign Key Functions

        /// <summary>
        /// 	Gets rows from the datasource based on the IdBanco key.
        /// </summary>
        /// <param name="_idBanco">Value for IdBanco.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdBanco(System.String _idBanco)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                // The provider result is cast to IList and copied into a new TList, so callers get
                // a TList whatever collection type the provider returns.
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdBanco(tm, _idBanco));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                // Shared error rule for this class: the transaction is rolled back, then the
                // exception is rethrown only when the layer policy says so. Otherwise the method
                // falls through and returns its default, here null.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdSysCentroProductivo key.
        /// </summary>
        /// <param name="_idSysCentroProductivo">Value for IdSysCentroProductivo.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdSysCentroProductivo(tm, _idSysCentroProductivo));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdFormaPago key.
        /// </summary>
        /// <param name="_idFormaPago">Value for IdFormaPago.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdFormaPago(System.String _idFormaPago)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdFormaPago(tm, _idFormaPago));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdMoneda key.
        /// </summary>
        /// <param name="_idMoneda">Value for IdMoneda.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdMoneda(System.String _idMoneda)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdMoneda(tm, _idMoneda));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdPaisFactura key.
        /// </summary>
        /// <param name="_idPaisFactura">Value for IdPaisFactura.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdPaisFactura(System.String _idPaisFactura)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdPaisFactura(tm, _idPaisFactura));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdProyecto key.
        /// </summary>
        /// <param name="_idProyecto">Value for IdProyecto.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdProyecto(System.String _idProyecto)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdProyecto(tm, _idProyecto));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdSerie key.
        /// </summary>
        /// <param name="_idSerie">Value for IdSerie.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdSerie(System.String _idSerie)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdSerie(tm, _idSerie));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IdTipoTransaccion key.
        /// </summary>
        /// <param name="_idTipoTransaccion">Value for IdTipoTransaccion.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<Model.FacturaCompra> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
        {
            Model.TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = new Model.TList<FacturaCompra>((System.Collections.IList)dataProvider.FacturaCompraProvider.GetByIdTipoTransaccion(tm, _idTipoTransaccion));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        #endregion

        #region Get By Index Functions

        /// <summary>
        /// 	Gets a Model.FacturaCompra by its primary key.
        /// </summary>
        /// <param name="key">Clave primaria de FacturaCompra</param>
        /// <returns>FacturaCompra correspondiente a la clave primaria</returns>
        public override Model.FacturaCompra Get(Model.FacturaCompraKey key)
        {
            // The primary key is IdSysFactura alone.
            return GetByIdSysFactura(key.IdSysFactura);
        }

        #endregion

        #region IEntityServiceModel Members

        /// <summary>
        /// Obtiene todas las facturas de compra
        /// </summary>
        /// <returns>Listado de facturas de compra</returns>
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        /// <summary>
        /// Devuelve una nueva instancia de FacturaCompra
        /// </summary>
        /// <returns>FacturaCompra creada</returns>
        public virtual object Add()
        {
            // The new instance is created through AppService and is not saved.
            return AppService.Create<Model.FacturaCompra>();
        }

        /// <summary>
        /// Guarda una factura de compra
        /// </summary>
        /// <param name="entity">FacturaCompra a guardar</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException when the object is not a FacturaCompra.
            Save((FacturaCompra)entity);
        }

        /// <summary>
        /// Elimina una factura de compra
        /// </summary>
        /// <param name="entity">FacturaCompra a eliminar</param>
        /// <returns>Booleano indicando resultado de la eliminación</returns>
        public bool DeleteEntity(object entity)
        {
            return Delete((FacturaCompra)entity);
        }

        /// <summary>
        /// Anula una instancia de FacturaCompra
        /// </summary>
        /// <param name="entity">Instancia a anular</param>
        public virtual void Cancel(object entity)
        {
            // Cancelling is delegated to AppService and does not touch the database here.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Obtiene una FacturaCompra a partir de la clave primaria
        /// </summary>
        /// <param name="key">Clave primaria de FacturaCompra</param>
        /// <returns>FacturaCompra correspondiente a la clave primaria</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null without touching the database.
            if (key == null) return null;
            
            // A boxed long is used directly and needs no parsing.
            if (key is long)
            {
                return GetByIdSysFactura((long)key);
            }
            
            // Other key types are read through ToString. For example, int 42 becomes "42" and then
            // 42L, while "abc" fails to parse and yields null.
            long id;
            if (long.TryParse(key.ToString(), out id))
            {
                return GetByIdSysFactura(id);
            }
            
            return null;
        }

        /// <summary>
        /// Realiza una búsqueda de facturas de compra basada en el campo expresión
        /// </summary>
        /// <param name="whereClause">Expresión sql</param>
        /// <param name="orderBy">Criterio de ordenación</param>
        /// <returns>Listado de facturas de compra</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // whereClause is passed through as the filter expression without changes.
            SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();
            filterParams.FilterExpression = whereClause;
            return this.Find((IFilterParameterCollection)filterParams, orderBy);
        }

        /// <summary>
        /// Tipo de la clase
        /// </summary>
        /// <returns>Tipo de la clase</returns>
        public System.Type GetEntityType()
        {
            return typeof(Model.FacturaCompra);
        }

        #endregion
        
        #region Get<TABLE> methods
        
        /// <summary>
        /// 	Gets all records from the datasource.
        /// </summary>
        /// <returns>Listado de facturas de compra</returns>
        public override TList<Model.FacturaCompra> GetAll()
        {
            TList<FacturaCompra> ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = dataProvider.FacturaCompraProvider.GetAll(tm);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets records from the datasource using a where clause filter.
        /// </summary>
        /// <param name="whereClause">
        /// 	Lista de parámetros que contiene el where sql.
        /// </param>
        /// <returns>Listado de facturas de compra</returns>
        /// <remarks>	
        /// 	The operator an be either AND or OR.
        /// </remarks>
        public virtual Model.TList<Model.FacturaCompra> Find(string whereClause)
        {
            // The as-cast yields null when Search does not return a TList<FacturaCompra>.
            return this.Search(whereClause, null) as TList<FacturaCompra>;
        }

        /// <summary>
        /// 	Gets records from the datasource using a where clause filter.
        /// </summary>
        /// <param name="parameters">
        /// 	Lista de parámetros que contiene el where sql.
        /// </param>
        /// <returns>Listado de facturas de compra</returns>
        /// <remarks>	
        /// 	The operator an be either AND or OR.
        /// </remarks>
        public virtual Model.TList<Model.FacturaCompra> Find(IFilterParameterCollection parameters)
        {
            // The explicit string cast selects the orderBy overload; without it the call would be
            // ambiguous between overloads.
            return this.Find(parameters, (string)null);
        }

        /// <summary>
        /// 	Gets records from the datasource using a where clause filter.
        /// </summary>
        /// <param name="parameters">Lista de parámetros que contiene el where sql.</param>
        /// <param name="orderBy">Criterio de ordenación.</param>
        /// <returns>Listado de facturas de compra</returns>
        /// <remarks>	
        /// 	The operator an be either AND or OR.
        /// </remarks>
        public virtual Model.TList<Model.FacturaCompra> Find(IFilterParameterCollection parameters,
            string orderBy)
        {
            TransactionManager tm = null;
            TList<FacturaCompra> ret = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = dataProvider.FacturaCompraProvider.Find(tm, parameters, orderBy);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        #endregion

        #region Insert methods
        
        /// <summary>
        /// 	Inserts a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>After derived custom logic has been applied, execution
        /// is delegated to the underlying data source.</remarks>
        public override bool Insert(Model.FacturaCompra entity)
        {
            bool ok = false;

            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                // _mustCommit comes from the setup call. Commit uses it so that a transaction
                // opened by an outer caller is left for that caller to commit.
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                ok = netTiersProvider.FacturaCompraProvider.Insert(tm, entity);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // The null-conditional call skips syncing when no ISyncService is registered. The
                // insert still commits.
                syncService?.Sync(entity, "Insert");
                // SYNC MODIFICATION END
                
                HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ok;
        }

        /// <summary>
        /// 	Inserts a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>After derived custom logic has been applied, execution
        /// is delegated to the underlying data source.</remarks>
        public virtual Model.TList<Model.FacturaCompra> Insert(Model.TList<Model.FacturaCompra> entityCollection)
        {
            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                // The entities are copied into a List<EntityBase> because Sync takes base-typed
                // entities, not the typed TList. The copy holds the same instances, so keys set by
                // the insert are visible to Sync.
                var list = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    list.Add(e);
                }
                // The provider's return value is not checked. The method always returns the same
                // collection it was given.
                netTiersProvider.FacturaCompraProvider.Insert(tm, entityCollection);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(list, "Insert");
                // SYNC MODIFICATION END

                HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }
        
        #endregion	
        
        #region Update methods

        /// <summary>
        /// 	Updates a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>After derived custom logic has been applied, execution
        /// is delegated to the underlying data source.</remarks>
        public override bool Update(Model.FacturaCompra entity)
        {
            bool ok = false;

            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                ok = netTiersProvider.FacturaCompraProvider.Update(tm, entity);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
                // SYNC MODIFICATION END
                
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return ok;
        }
        
        /// <summary>
        /// 	Updates a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>After derived custom logic has been applied, execution
        /// is delegated to the underlying data source.</remarks>
        public virtual Model.TList<Model.FacturaCompra> Update(Model.TList<Model.FacturaCompra> entityCollection)
        {
            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                // The entities are copied to an EntityBase list for Sync, as in the collection
                // Insert.
                var list = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    list.Add(e);
                }
                netTiersProvider.FacturaCompraProvider.Update(tm, entityCollection);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(list, "Update");
                // SYNC MODIFICATION END
                
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

        #endregion

        #region Save methods

        /// <summary>
        /// Saves a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>
        /// Insert or Update may be required during the process. If the object
        /// isn't valid, it is returned; otherwise, the object is returned
        /// after the call is delegated to the data source.
        /// </remarks>
        public override Model.FacturaCompra Save(Model.FacturaCompra entity)
        {
            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                // Save lets the provider decide between insert and update. The sync call that
                // follows passes "Update" as its operation name.
                netTiersProvider.FacturaCompraProvider.Save(tm, entity);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
                // SYNC MODIFICATION END
                
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entity;
        }
        
        /// <summary>
        /// Saves a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>
        /// Insert or Update may be required during the process. If the object
        /// isn't valid, it is returned; otherwise, the object is returned
        /// after the call is delegated to the data source.
        /// </remarks>
        public virtual Model.TList<Model.FacturaCompra> Save(Model.TList<Model.FacturaCompra> entityCollection)
        {
            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                // The entities are copied to an EntityBase list so the whole batch is reported to
                // Sync in one call.
                var list = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    list.Add(e);
                }
                netTiersProvider.FacturaCompraProvider.Save(tm, entityCollection);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(list, "Update");
                // SYNC MODIFICATION END
                
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

        #endregion	

        #region Delete methods
        
        /// <summary>
        /// 	Deletes a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>After derived custom logic has been applied, execution
        /// is delegated to the underlying data source.</remarks>
        public override bool Delete(Model.FacturaCompra entity)
        {
            bool ok = false;

            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                ok = netTiersProvider.FacturaCompraProvider.Delete(tm, entity);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(entity, "Delete");
                // SYNC MODIFICATION END
                
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ok;
        }

        /// <summary>
        /// 	Deletes a Model.FacturaCompra object.
        /// </summary>
        /// <remarks>After derived custom logic has been applied, execution
        /// is delegated to the underlying data source.</remarks>
        public virtual Model.TList<Model.FacturaCompra> Delete(Model.TList<Model.FacturaCompra> entityCollection)
        {
            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                // The list is built before the provider delete so that Sync receives the same
                // entity instances the provider processed.
                var list = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    list.Add(e);
                }
                netTiersProvider.FacturaCompraProvider.Delete(tm, entityCollection);
                
                // SYNC MODIFICATION START
                var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                syncService?.Sync(list, "Delete");
                // SYNC MODIFICATION END
                
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }

        /// <summary>
        /// 	Deletes a Model.FacturaCompra object.
        /// </summary>
        /// <param name="key">The unique, primary key of the object to delete.</param>
        /// <returns>Returns a flag indicating success.</returns>
        /// <remarks>
        /// 	Deletes based on primary key(s).
        /// </remarks>
        public bool Delete(Model.FacturaCompraKey key)
        {
            // Only the IdSysFactura part of the key is used. The stamp comes from the key's
            // attached entity; when no entity is attached, an empty byte array is passed instead.
            return Delete
                (
                _idSysFactura: key.IdSysFactura,
                _idSysStamp: key.Entity != null ? key.Entity.IdSysStamp : new byte[0]
                );
        }

        /// <summary>
        /// 	Deletes a Model.FacturaCompra object.
        /// </summary>
        /// <param name="_idSysFactura">Clave o filtro para eliminar.</param>
        /// <param name="_idSysStamp">Clave o filtro para eliminar.</param>
        /// <returns>Devuelve diferente de cero si elimina cambios.</returns>
        /// <remarks>
        /// 	Deletes based on primary key(s).
        /// </remarks>
        public virtual bool Delete(long _idSysFactura, byte[] _idSysStamp)
        {
            bool ok = false;

            bool _mustCommit = false;
            TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider netTiersProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out _mustCommit, out netTiersProvider);
                // The stamp is passed alongside the id, so the provider can match on both values.
                ok = netTiersProvider.FacturaCompraProvider.Delete(tm, _idSysFactura, _idSysStamp);
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                base.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return ok;
        }
        
        #endregion
        
        #region Custom Methods

        /// <summary>
        /// Returns payment rows as an untyped DataSet, filtered by invoice, supplier and pending
        /// flag. Any of the three may be null. It runs in the current connection scope and never
        /// commits here, because it only reads.
        /// </summary>
        public virtual System.Data.DataSet GetPayments(System.Nullable<long> idSysFactura, string idProveedor, System.Nullable<bool> pending)
        {
            bool _useTransaction = false;
            System.Data.DataSet _ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider netTiersProvider = null;

            try
            {
                _useTransaction = ConnectionScope.Current.HasTransaction;
                // Read methods pass noTranByDefault so they do not force a new transaction for a
                // plain query.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                netTiersProvider = ConnectionScope.Current.DataProvider;

                // Get the data
                _ret = netTiersProvider.FacturaCompraProvider.GetPayments(tm, idSysFactura, idProveedor, pending);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return _ret;
        }
        
        /// <summary>
        /// Returns the invoices linked to the given invoice id.
        /// </summary>
        public virtual TList<Model.FacturaCompra> GetByFacturaVinculada(System.Nullable<long> idSysFactura)
        {
            bool _useTransaction = false;
            TList<Model.FacturaCompra> _ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider netTiersProvider = null;

            try
            {
                _useTransaction = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                netTiersProvider = ConnectionScope.Current.DataProvider;

                // Get the data
                _ret = netTiersProvider.FacturaCompraProvider.GetByFacturaVinculada(tm, idSysFactura);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return _ret;
        }

        /// <summary>
        /// Returns the invoices for a contract id; the id may be null.
        /// </summary>
        public virtual TList<Model.FacturaCompra> GetByIdSysContrato(System.Nullable<long> idSysContrato)
        {
            bool _useTransaction = false;
            TList<Model.FacturaCompra> _ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider netTiersProvider = null;

            try
            {
                _useTransaction = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                netTiersProvider = ConnectionScope.Current.DataProvider;

                // Get the data
                _ret = netTiersProvider.FacturaCompraProvider.GetByIdSysContrato(tm, idSysContrato);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return _ret;
        }
        
        /// <summary>
        /// Returns the Intrastat lines for an export date as an untyped DataSet.
        /// </summary>
        public virtual System.Data.DataSet GetIntrastatLines(System.Nullable<System.DateTime> fechaExport)
        {
            bool _useTransaction = false;
            System.Data.DataSet _ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider netTiersProvider = null;

            try
            {
                _useTransaction = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                netTiersProvider = ConnectionScope.Current.DataProvider;

                // Get the data
                _ret = netTiersProvider.FacturaCompraProvider.GetIntrastatLines(tm, fechaExport);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return _ret;
        }

        /// <summary>
        /// Deletes the invoice through the provider's FullDelete, always inside a transaction. This
        /// differs from the read methods, which pass noTranByDefault.
        /// </summary>
        public virtual void FullDelete(System.Nullable<long> idSysFactura)
        {
            bool _useTransaction = false;
            
            TransactionManager tm = null;
            SqlNetTiersProvider netTiersProvider = null;

            try
            {
                _useTransaction = ConnectionScope.Current.HasTransaction;
                // No argument is passed here, so a transaction is always validated or created for
                // the delete.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                netTiersProvider = ConnectionScope.Current.DataProvider;

                // The delete runs before the commit, so a failure inside FullDelete reaches the
                // catch and rolls back the scope's transaction.
                netTiersProvider.FacturaCompraProvider.FullDelete(tm, idSysFactura);
                
                HandleTransactionCommit(tm, _useTransaction);                
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back first. The exception is rethrown only
                // if the policy asks for it; otherwise the method returns without a signal.
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }            
        }
        
        /// <summary>
        /// Returns the Intrastat lines from stock movements between fInicio and fFin; either bound
        /// may be null.
        /// </summary>
        public virtual System.Data.DataSet GetIntrastatLines_MovimientoStock(System.Nullable<System.DateTime> fInicio, System.Nullable<System.DateTime> fFin)
        {
            bool _useTransaction = false;
            System.Data.DataSet _ret = null;
            TransactionManager tm = null;
            SqlNetTiersProvider netTiersProvider = null;

            try
            {
                _useTransaction = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                netTiersProvider = ConnectionScope.Current.DataProvider;

                // Get the data
                _ret = netTiersProvider.FacturaCompraProvider.GetIntrastatLines_MovimientoStock(tm, fInicio, fFin);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return _ret;
        }
        
        #endregion Custom Methods

        #region Custom Find Methods

        /// <summary>
        /// 	Gets records from the datasource by calling a Stored Procedure.
        /// </summary>
        /// <param name="_ejercicioFactura">Value for EjercicioFactura used in the Stored Procedure.</param>
        /// <param name="_idFactura">Value for IdFactura used in the Stored Procedure.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<FacturaCompra> GetByEjercicioFacturaIdFactura(System.Int32 _ejercicioFactura, System.String _idFactura)
        {
            TransactionManager tm = null;
            Model.TList<FacturaCompra> ret = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = dataProvider.FacturaCompraProvider.GetByEjercicioFacturaIdFactura(tm, _ejercicioFactura, _idFactura);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets records from the datasource by calling a Stored Procedure.
        /// </summary>
        /// <param name="_idProveedor">Value for IdProveedor used in the Stored Procedure.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<FacturaCompra> GetByIdProveedor(System.String _idProveedor)
        {
            TransactionManager tm = null;
            Model.TList<FacturaCompra> ret = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = dataProvider.FacturaCompraProvider.GetByIdProveedor(tm, _idProveedor);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets records from the datasource by calling a Stored Procedure.
        /// </summary>
        /// <param name="_idSysFactura">Value for IdSysFactura used in the Stored Procedure.</param>
        /// <returns>Returns a Model.FacturaCompra object.</returns>
        public virtual Model.FacturaCompra GetByIdSysFactura(System.Int64 _idSysFactura)
        {
            TransactionManager tm = null;
            Model.FacturaCompra ret = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = dataProvider.FacturaCompraProvider.GetByIdSysFactura(tm, _idSysFactura);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        /// <summary>
        /// 	Gets records from the datasource by calling a Stored Procedure.
        /// </summary>
        /// <param name="_idSerie">Value for IdSerie used in the Stored Procedure.</param>
        /// <param name="_ejercicioFactura">Value for EjercicioFactura used in the Stored Procedure.</param>
        /// <param name="_idFactura">Value for IdFactura used in the Stored Procedure.</param>
        /// <returns>Returns a Model.FacturaCompra object.</returns>
        public virtual Model.FacturaCompra GetByIdSerieEjercicioFacturaIdFactura(System.String _idSerie, System.Int32 _ejercicioFactura, System.String _idFactura)
        {
            TransactionManager tm = null;
            Model.FacturaCompra ret = null;
            SqlNetTiersProvider dataProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                ret = dataProvider.FacturaCompraProvider.GetByIdSerieEjercicioFacturaIdFactura(tm, _idSerie, _ejercicioFactura, _idFactura);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ret;
        }

        #endregion

        #region DeepLoad Methods

        #region DeepLoadByEjercicioFacturaIdFactura

        /// <summary>
        /// 	Gets records from the datasource by calling a Stored Procedure
        /// 	and fills the collection with deep loading.
        /// </summary>
        /// <param name="_ejercicioFactura">Value for EjercicioFactura used in the Stored Procedure.</param>
        /// <param name="_idFactura">Value for IdFactura used in the Stored Procedure.</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// 	that are one-to-many or many-to-many.</param>
        /// <param name="deepLoadType">Deep load method to use.</param>
        /// <param name="childTypes">Types of child objects to deep load if <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<FacturaCompra> DeepLoadByEjercicioFacturaIdFactura(System.Int32 _ejercicioFactura, System.String _idFactura, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool _useTransaction = ConnectionScope.Current.HasTransaction;

            // Deep loading is skipped when the lookup returns null; on a swallowed error null is
            // also returned.
            Model.TList<FacturaCompra> ret = GetByEjercicioFacturaIdFactura(_ejercicioFactura, _idFactura);
            if (ret != null)
            {
                DeepLoad(ret, deep, deepLoadType, childTypes);
            }
            return ret;
        }

        #endregion

        #region DeepLoadByIdProveedor

        /// <summary>
        /// 	Gets records from the datasource by calling a Stored Procedure
        /// 	and fills the collection with deep loading.
        /// </summary>
        /// <param name="_idProveedor">Value for IdProveedor used in the Stored Procedure.</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// 	that are one-to-many or many-to-many.</param>
        /// <param name="deepLoadType">Deep load method to use.</param>
        /// <param name="childTypes">Types of child objects to deep load if <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren.</param>
        /// <returns>Returns a typed collection of Model.FacturaCompra objects.</returns>
        public virtual Model.TList<FacturaCompra> DeepLoadByIdProveedor(System.String _idProveedor, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool _useTransaction = ConnectionScope.Current.HasTransaction;

            Model.TList<FacturaCompra> ret = GetByIdProveedor(_idProveedor);
            if (ret != null)
            {
                DeepLoad(ret, deep, deepLoadType, childTypes);
            }
            return ret;
        }

        #endregion

        #region DeepLoadByIdSysFactura

        /// <summary>
        /// 	Gets a record from the datasource by calling a Stored Procedure
        /// 	and fills it with deep loading.
        /// </summary>
        /// <param name="_idSysFactura">Value for IdSysFactura used in the Stored Procedure.</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// 	that are one-to-many or many-to-many.</param>
        /// <param name="deepLoadType">Deep load method to use.</param>
        /// <param name="childTypes">Types of child objects to deep load if <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren.</param>
        /// <returns>Returns a Model.FacturaCompra object.</returns>
        public virtual Model.FacturaCompra DeepLoadByIdSysFactura(System.Int64 _idSysFactura, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool _useTransaction = ConnectionScope.Current.HasTransaction;

            // The deep load runs only when the invoice exists; an unknown id returns null.
            Model.FacturaCompra tmp = this.GetByIdSysFactura(_idSysFactura);
            if (tmp != null)
            {
                this.DeepLoad(tmp, deep, deepLoadType, childTypes);
            }
            return tmp;
        }

        #endregion

        #region DeepLoadByIdSerieEjercicioFacturaIdFactura

        /// <summary>
        /// 	Gets a record from the datasource by calling a Stored Procedure
        /// 	and fills it with deep loading.
        /// </summary>
        /// <param name="_idSerie">Value for IdSerie used in the Stored Procedure.</param>
        /// <param name="_ejercicioFactura">Value for EjercicioFactura used in the Stored Procedure.</param>
        /// <param name="_idFactura">Value for IdFactura used in the Stored Procedure.</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// 	that are one-to-many or many-to-many.</param>
        /// <param name="deepLoadType">Deep load method to use.</param>
        /// <param name="childTypes">Types of child objects to deep load if <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren.</param>
        /// <returns>Returns a Model.FacturaCompra object.</returns>
        public virtual Model.FacturaCompra DeepLoadByIdSerieEjercicioFacturaIdFactura(System.String _idSerie, System.Int32 _ejercicioFactura, System.String _idFactura, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool _useTransaction = ConnectionScope.Current.HasTransaction;

            Model.FacturaCompra tmp = this.GetByIdSerieEjercicioFacturaIdFactura(_idSerie, _ejercicioFactura, _idFactura);
            if (tmp != null)
            {
                this.DeepLoad(tmp, deep, deepLoadType, childTypes);
            }
            return tmp;
        }

        #endregion

        #region DeepLoad

        /// <summary>
        /// 	Deep Loads the <see cref="Model.FacturaCompra"/> object.
        /// </summary>
        public virtual void DeepLoad(Model.FacturaCompra entity)
        {
            // With deep false and no child types, only the default relations are loaded.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[0]);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="Model.FacturaCompra"/> object.
        ///  <remarks>This method will internally deep load any child
        ///	objects of the specified types that the object has.	</remarks>
        /// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.FacturaCompra"/> instance</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// that are one-to-many or many-to-many.</param>
        public virtual void DeepLoad(Model.FacturaCompra entity, bool deep)
        {
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[0]);
        }

        ///<summary>
        /// 	Deep Loads the <see cref="Model.FacturaCompra"/> object.
        ///  <remarks>This method will internally deep load any child
        ///	objects of the specified types that the object has.	</remarks>
        /// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.FacturaCompra"/> instance</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// that are one-to-many or many-to-many.</param>
        /// <param name="deepLoadType">Deep load method to use.</param>
        /// <param name="childTypes">Types of child objects to deep load if <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren.</param>
        public virtual void DeepLoad(Model.FacturaCompra entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                // The deep load uses the scope's transaction and is not committed here, since it
                // only reads.
                dataProvider.FacturaCompraProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 	Deep Loads the <see cref="Obvobex.Altrix.Model.FacturaCompra"/> object.
        /// </summary>
        public virtual void DeepLoad(TList<Model.FacturaCompra> entityCollection)
        {
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[0]);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="Obvobex.Altrix.Model.FacturaCompra"/> object.
        ///  <remarks>This method will internally deep load any child
        ///	objects of the specified types that the object has.	</remarks>
        /// </summary>
        /// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.FacturaCompra"/> instance</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// that are one-to-many or many-to-many.</param>
        public virtual void DeepLoad(TList<Obvobex.Altrix.Model.FacturaCompra> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[0]);
        }

        ///<summary>
        /// 	Deep Loads the <see cref="Obvobex.Altrix.Model.FacturaCompra"/> object.
        ///  <remarks>This method will internally deep load any child
        ///	objects of the specified types that the object has.	</remarks>
        /// </summary>
        /// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.FacturaCompra"/> instance</param>
        /// <param name="deep">A boolean indicating whether or not to fill collection properties
        /// that are one-to-many or many-to-many.</param>
        /// <param name="deepLoadType">Deep load method to use.</param>
        /// <param name="childTypes">Types of child objects to deep load if <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren.</param>
        public override void DeepLoad(TList<Model.FacturaCompra> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
                dataProvider.FacturaCompraProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

        #endregion

        #endregion

        #region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.FacturaCompra object
        /// with custom options to limit the objects saved to be saved.
        /// </summary>
        /// <param name="entity"><see cref="Model.FacturaCompra"/> instance</param>
        /// <returns>Returns true on success, false on failure.</returns>
        public override bool DeepSave(Model.FacturaCompra entity)
        {
            // An empty childTypes array with IncludeChildren is the default graph save.
            return this.DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[0]);
        }

        #region DeepSave Overload
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.FacturaCompra object
        /// with options to SaveAllDeeper or to only save the child types passed in the deepSaveType parameter.
        /// </summary>
        /// <param name="entity"><see cref="Model.FacturaCompra"/> instance</param>
        /// <param name="deepSaveType">Deep save method to use.</param>
        /// <param name="childTypes">Types of child objects to deep save if <paramref name="deepSaveType"/> is DeepSaveType.IncludeChildren.</param>
        /// <returns>Returns true on success, false on failure.</returns>
        public override bool DeepSave(Model.FacturaCompra entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool _mustCommit = false;
            bool ok = false;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                tm = base.HandleTransactionAndProviderSetup(tm, out _mustCommit, out dataProvider);
                // The whole graph is saved in one transaction; any failure rolls back every part
                // of the save.
                ok = dataProvider.FacturaCompraProvider.DeepSave(tm, entity, deepSaveType, childTypes);

                // The commit happens only when this call opened the transaction.
                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ok;
        }
        #endregion

        #region DeepSave Collection Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.FacturaCompra object
        /// with custom options to limit the objects saved to be saved.
        /// </summary>
        /// <param name="entityCollection"><see cref="Model.FacturaCompra"/> collection</param>
        /// <returns>Returns true on success, false on failure.</returns>
        public virtual bool DeepSave(TList<Model.FacturaCompra> entityCollection)
        {
            return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[0]);
        }

        #region DeepSave Collection Overload
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.FacturaCompra object
        /// with options to SaveAllDeeper or to only save the child types passed in the deepSaveType parameter.
        /// </summary>
        /// <param name="entityCollection"><see cref="Model.FacturaCompra"/> instance</param>
        /// <param name="deepSaveType">Deep save method to use.</param>
        /// <param name="childTypes">Types of child objects to deep save if <paramref name="deepSaveType"/> is DeepSaveType.IncludeChildren.</param>
        /// <returns>Returns true on success, false on failure.</returns>
        public override bool DeepSave(TList<Model.FacturaCompra> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool _mustCommit = false;
            bool ok = false;
            TransactionManager tm = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                tm = base.HandleTransactionAndProviderSetup(tm, out _mustCommit, out dataProvider);
                // The collection's graphs share a single transaction, so one failing entity undoes
                // the entire batch.
                ok = dataProvider.FacturaCompraProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

                this.HandleTransactionCommit(tm, _mustCommit);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return ok;
        }
        #endregion
        #endregion

        #endregion DeepSave Methods
    }
}
