#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Base class for Services that work with <see cref="Facturas"/>.
	///</summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class FacturasServiceBase : ServiceBase<Facturas, FacturasKey>, IEntityServiceModel
	{
		/// <summary>
		/// Constructs a new entity.
		/// </summary>
		/// <returns>
		/// The entity type for this service, based on the passed arguments.
		/// </returns>
		public static Facturas CreateFacturas(int _ejercicioFactura, string _idFactura, long _idSysFactura, DateTime _fechaFactura, int _estadoFactura, string _idCliente, string _observacionesFactura, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, decimal _factorCambioDivisas, int _tratamientoIVA, decimal _dtoProntoPago, string _direccionFactura, string _codigoPostalFactura, string _provinciaFactura, string _municipioFactura, string _idPaisFactura, string _idFormaPago, string _formaPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, bool _vencimientoNatural, decimal _importeTransporte, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, decimal _importeBruto, string _cIFDNI, decimal _baseImponibleEuro, decimal _importeIVAEuro, decimal _importeTotalEuro, string _idProyecto, bool _sujetoAtradius, int _contarPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _razonSocialFactura, string _razonSocial, int? _idTipoTransaccion, string _idSerieFacturacion, decimal _porcentajeRetencion, decimal _baseRetencion, decimal _baseRetencionEuro, decimal _importeRetencion, decimal _importeRetencionEuro, long? _idSysFacturaAbona, long? _idSysFacturaOriginal, int _claseAbonoRectificativa, int _tipoRectificativa, int? _idSysCentroProductivo)
		{
			// CreateFacturas builds an entity in memory only. Nothing is saved and nothing is
			// checked. Every column is set from the arguments except the row stamp, which a later
			// delete by key reads from the attached entity.
			var newItem = new Facturas();
			newItem.EjercicioFactura = _ejercicioFactura;
			newItem.IdFactura = _idFactura;
			newItem.IdSysFactura = _idSysFactura;
			newItem.FechaFactura = _fechaFactura;
			newItem.EstadoFactura = _estadoFactura;
			newItem.IdCliente = _idCliente;
			newItem.ObservacionesFactura = _observacionesFactura;
			newItem.BaseImponible = _baseImponible;
			newItem.ImporteTotal = _importeTotal;
			newItem.ImporteIVA = _importeIVA;
			newItem.ImporteDtoProntoPago = _importeDtoProntoPago;
			newItem.IdMoneda = _idMoneda;
			newItem.FactorCambioDivisas = _factorCambioDivisas;
			newItem.TratamientoIVA = _tratamientoIVA;
			newItem.DtoProntoPago = _dtoProntoPago;
			newItem.DireccionFactura = _direccionFactura;
			newItem.CodigoPostalFactura = _codigoPostalFactura;
			newItem.ProvinciaFactura = _provinciaFactura;
			newItem.MunicipioFactura = _municipioFactura;
			newItem.IdPaisFactura = _idPaisFactura;
			newItem.IdFormaPago = _idFormaPago;
			newItem.FormaPago = _formaPago;
			newItem.NumeroPagos = _numeroPagos;
			newItem.DiasPrimerPago = _diasPrimerPago;
			newItem.DiasSiguientesPagos = _diasSiguientesPagos;
			newItem.DiaPago1 = _diaPago1;
			newItem.DiaPago2 = _diaPago2;
			newItem.InicioNoPago = _inicioNoPago;
			newItem.FinNoPago = _finNoPago;
			newItem.VencimientoNatural = _vencimientoNatural;
			newItem.ImporteTransporte = _importeTransporte;
			newItem.IdCuentaBancaria = _idCuentaBancaria;
			newItem.IdBanco = _idBanco;
			newItem.IdOficinaBanco = _idOficinaBanco;
			newItem.DC = _dC;
			newItem.CCC = _cCC;
			newItem.IBAN = _iBAN;
			newItem.ImporteBruto = _importeBruto;
			newItem.CIFDNI = _cIFDNI;
			newItem.BaseImponibleEuro = _baseImponibleEuro;
			newItem.ImporteIVAEuro = _importeIVAEuro;
			newItem.ImporteTotalEuro = _importeTotalEuro;
			newItem.IdProyecto = _idProyecto;
			newItem.SujetoAtradius = _sujetoAtradius;
			newItem.ContarPago = _contarPago;
			newItem.Direccion = _direccion;
			newItem.CodigoPostal = _codigoPostal;
			newItem.Provincia = _provincia;
			newItem.Municipio = _municipio;
			newItem.IdPais = _idPais;
			newItem.RazonSocialFactura = _razonSocialFactura;
			newItem.RazonSocial = _razonSocial;
			newItem.IdTipoTransaccion = _idTipoTransaccion;
			newItem.IdSerieFacturacion = _idSerieFacturacion;
			newItem.PorcentajeRetencion = _porcentajeRetencion;
			newItem.BaseRetencion = _baseRetencion;
			newItem.BaseRetencionEuro = _baseRetencionEuro;
			newItem.ImporteRetencion = _importeRetencion;
			newItem.ImporteRetencionEuro = _importeRetencionEuro;
			newItem.IdSysFacturaAbona = _idSysFacturaAbona;
			newItem.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newItem.ClaseAbonoRectificativa = _claseAbonoRectificativa;
			newItem.TipoRectificativa = _tipoRectificativa;
			newItem.IdSysCentroProductivo = _idSysCentroProductivo;
			return newItem;
		}

        #region Custom Methods

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdBanco(string _idBanco)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				// The provider result is wrapped in a new TList<Facturas> here, while
				// GetByIdCliente and GetByEjercicioFacturaIdFactura return the provider's list as
				// is.
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdBanco(tranManager, _idBanco));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				// HandleException applies the layer policy and decides whether to rethrow. When it
				// returns false, the exception is swallowed and the method falls through to return
				// null. Callers of every getter here must therefore allow for a null result on
				// failure, not only on "not found".
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdSysCentroProductivo(int? _idSysCentroProductivo)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdSysCentroProductivo(tranManager, _idSysCentroProductivo));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdCuentaBancaria(string _idCuentaBancaria)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdCuentaBancaria(tranManager, _idCuentaBancaria));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdFormaPago(string _idFormaPago)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdFormaPago(tranManager, _idFormaPago));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdMoneda(string _idMoneda)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdMoneda(tranManager, _idMoneda));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdPaisFactura(string _idPaisFactura)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdPaisFactura(tranManager, _idPaisFactura));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdPais(string _idPais)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdPais(tranManager, _idPais));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdProyecto(string _idProyecto)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdProyecto(tranManager, _idProyecto));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdSerieFacturacion(string _idSerieFacturacion)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdSerieFacturacion(tranManager, _idSerieFacturacion));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdTipoTransaccion(int? _idTipoTransaccion)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = new TList<Facturas>(tmpProvider.FacturasProvider.GetByIdTipoTransaccion(tranManager, _idTipoTransaccion));
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// Find by PrimaryKey
		/// </summary>
		/// <param name="key" type="Obvobex.Altrix.Model.FacturasKey"></param>
		/// <returns>Facturas</returns>
		public override Facturas Get(FacturasKey key)
		{
			// Only IdSysFactura from the key is used. Other key members play no part in the
			// lookup.
			return GetByIdSysFactura(key.IdSysFactura);
		}

		/// <summary>
		/// 	Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByEjercicioFacturaIdFactura(int _ejercicioFactura, string _idFactura)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = tmpProvider.FacturasProvider.GetByEjercicioFacturaIdFactura(tranManager, _ejercicioFactura, _idFactura);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// 	Gets entities by the defined index
		/// </summary>
		public virtual TList<Facturas> GetByIdCliente(string _idCliente)
		{	
			TList<Facturas> _tmpList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpList = tmpProvider.FacturasProvider.GetByIdCliente(tranManager, _idCliente);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpList;
		}

		/// <summary>
		/// 	Gets entities by the defined index
		/// </summary>
		public virtual Facturas GetByIdSysFactura(long _idSysFactura)
		{	
			Facturas _tmpEntity = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpEntity = tmpProvider.FacturasProvider.GetByIdSysFactura(tranManager, _idSysFactura);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpEntity;
		}

		/// <summary>
		/// 	Gets entities by the defined index
		/// </summary>
		public virtual Facturas GetByIdSerieFacturacionEjercicioFacturaIdFactura(string _idSerieFacturacion, int _ejercicioFactura, string _idFactura)
		{	
			Facturas _tmpEntity = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				_tmpEntity = tmpProvider.FacturasProvider.GetByIdSerieFacturacionEjercicioFacturaIdFactura(tranManager, _idSerieFacturacion, _ejercicioFactura, _idFactura);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpEntity;
		}

        #endregion Custom Methods

		#region Get IList for IEntity methods

        public IList Get()
        {
            return GetAll();
        }

		#endregion Get IList for IEntity methods


		#region IEntityServiceModel Implementation

		/// <summary>
		/// Get a new Entity.
		/// </summary>
		/// <remarks>
		/// Needed for IEntityServiceModel implementation. Encapsulates Create(). Null arguments are fine.
		/// </remarks>
		/// <returns></returns>
		public virtual object Add()
		{
			// The instance comes from AppService.Create rather than from a plain constructor, so
			// the application service can track it. Cancel passes the same instance back to
			// AppService.CancelInstance.
			return AppService.Create<Facturas>();
		}

		/// <summary>
		/// SaveEntity
		/// </summary>
		/// <remarks>
		/// Needed for IEntityServiceModel implementation. Encapsulates Save().
		/// </remarks>
		/// <returns></returns>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a Facturas. A null entity
			// passes the cast and reaches Save as null.
			Save((Facturas)entity);
		}
		/// <summary>
		/// DeleteEntity
		/// </summary>
		/// <remarks>
		/// Needed for IEntityServiceModel implementation. Encapsulates Delete().
		/// </remarks>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the provider's delete result, or false
			// when an error is swallowed.
			return Delete((Facturas)entity);
		}

		/// <summary>
		/// Call this when the Detail View is closed.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// This should be paired with Add, so that an instance created through AppService and
			// then abandoned is released again.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of throwing.
			if (key == null)
				return null;
			// A boxed long goes straight to the lookup.
			if (key is Int64)
			{
				return GetByIdSysFactura((Int64)key);
			}
			// Any other key type is converted through ToString and parsed. For example, a boxed
			// int 42 or the string "42" both become 42L. Text that is not a whole number, such as
			// "A-7" or "4.5", returns null instead of throwing.
			Int64 _0pk;
			if (long.TryParse(key.ToString(), out _0pk))
				return GetByIdSysFactura(_0pk);
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is placed as-is into FilterExpression and then passed to Find together
			// with orderBy. A null orderBy leaves the ordering to the provider.
			var parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;
			return Find(parms, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Facturas);
		}

		#endregion IEntityServiceModel


		#region Find by FilterCollection Methods

		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Facturas"/>.</returns>
		public override TList<Facturas> GetAll()
		{
			TList<Facturas> _tmpEntityList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				// On a swallowed error this returns null, not an empty list.
				_tmpEntityList = tmpProvider.FacturasProvider.GetAll(tranManager);
			}
            catch (Exception exc)
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpEntityList;
		}

		/// <summary>
		/// Gets rows from the datasource based on the SQL clause.
		/// Don't forget to pass "where" for filter expression and ORDER BY for order expression.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Facturas"/>.</returns>
		public virtual TList<Facturas> Find(string whereClause)
		{
			// The `as` cast gives null if Search returns anything other than a TList<Facturas>,
			// including a null list from a swallowed error.
			return Search(whereClause, null) as TList<Facturas>;
		}

		/// <summary>
		/// Fill a TList&lt;Facturas&gt; From database by executing a SQL query
		/// </summary>
		/// <returns>TList&lt;Facturas&gt;</returns>
		public virtual TList<Facturas> Find(IFilterParameterCollection parameters)
		{
			// Passing null for orderBy leaves the row order to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Fill a TList&lt;Facturas&gt; From database by executing a SQL query
		/// </summary>
		/// <returns>TList&lt;Facturas&gt;</returns>
		public virtual TList<Facturas> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TList<Facturas> _tmpEntityList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				// parameters and orderBy go to the provider unchanged. A null orderBy leaves the
				// order to the provider.
				_tmpEntityList = tmpProvider.FacturasProvider.Find(tranManager, parameters, orderBy);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _tmpEntityList;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Facturas"/> object.</param>
		/// <returns>Returns true on success, false otherwise.  An exception is thrown is an error occurs.</returns>
		/// <remarks>Provides a pre and post handler.</remarks>
		public override bool Insert(Facturas entity)
		{			
			bool result = false;			
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// result is false when the provider reports no row written or when an error is
				// swallowed.
				result = tmpProvider.FacturasProvider.Insert(tranManager,entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync call runs inside the open transaction and before the commit. If Sync
                // throws, the catch block rolls back the insert, so the row and the sync notice
                // either both go through or neither does. The null-conditional call means that
                // when no ISyncService is registered, the insert still commits, just without a
                // sync notice.
                _syncService?.Sync(entity, "Insert");
				// HandleTransactionCommit gets isTxCreated so that only a transaction opened by
				// this call is committed here. A transaction the caller opened is left for the
				// caller to commit.
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// Inserts a <see cref="TList"/> of <see cref="Facturas"/>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Facturas"/> object.</param>
		/// <returns>Returns TList&lt;Facturas&gt;</returns>
		public virtual TList<Facturas> Insert(TList<Facturas> entityCollection)
		{
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// Sync takes a List<EntityBase>. TList<Facturas> cannot be passed as one directly,
				// because List<T> is invariant in T, so the items are copied one by one into a new
				// list. The list is built before the provider call, but it holds the same entity
				// references, so Sync sees any changes the provider makes to them.
				List<EntityBase> sentValue = new List<EntityBase>();
                foreach (var _item in entityCollection)
                { sentValue.Add(_item); }
				// The provider writes the whole collection inside one transaction. The same
				// collection instance is returned, with whatever the provider set on its items.
				tmpProvider.FacturasProvider.Insert(tranManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call covers the whole batch with a single "Insert" action, after every
                // row has been written. An empty collection still reaches Sync, with an empty
                // list.
                _syncService?.Sync(sentValue, "Insert");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Facturas"/> object.</param>
		/// <returns>Returns true on success, false otherwise.  An exception is thrown is an error occurs.</returns>
		/// <remarks>Provides pre and post handlers.</remarks>
		public override bool Update(Facturas entity)
		{			
			bool result = false;			
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// On Update, Sync receives the entity after the provider has written it, so any
				// values the provider refreshed are what get sent.
				result = tmpProvider.FacturasProvider.Update(tranManager, entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                _syncService?.Sync(entity, "Update");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Updates a <see cref="TList"/> of <see cref="Facturas"/>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Facturas"/> object.</param>
		/// <returns>Returns TList&lt;Facturas&gt;</returns>
		public virtual TList<Facturas> Update(TList<Facturas> entityCollection)
		{			
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				List<EntityBase> sentValue = new List<EntityBase>();
                foreach (var _item in entityCollection)
                { sentValue.Add(_item); }
				// The collection is updated in one transaction. Sync is then called once with
				// "Update" for all items.
				tmpProvider.FacturasProvider.Update(tranManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                _syncService?.Sync(sentValue, "Update");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves the <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Facturas"/> object.</param>
		/// <returns>
		/// Returns a 'Facturas'.</returns>
		public override Obvobex.Altrix.Model.Facturas Save(Obvobex.Altrix.Model.Facturas entity)
		{		
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// The provider decides per entity whether to insert, update or delete. The same
				// entity instance is returned.
				tmpProvider.FacturasProvider.Save(tranManager, entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                // Save always reports the change to the sync service as "Update", whether the
                // provider inserted the row or updated it.
                _syncService?.Sync(entity, "Update");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// Saves the <see cref="TList&lt;Facturas>"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Facturas"/> object to save.</param>
		/// <returns>Returns <see cref="Facturas"/>.</returns>
		public virtual TList<Facturas> Save(TList<Facturas> entityCollection)
		{
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				List<EntityBase> sentValue = new List<EntityBase>();
                foreach (var _item in entityCollection)
                { sentValue.Add(_item); }
				tmpProvider.FacturasProvider.Save(tranManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                // As with the single-entity Save, the whole batch is reported as "Update",
                // whatever the provider did with each row.
                _syncService?.Sync(sentValue, "Update");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Facturas"/> object.</param>
		/// <returns>Returns true on success, false otherwise.  An exception is thrown is an error occurs.</returns>
		/// <remarks>Provides pre and post handlers.</remarks>
		public override bool Delete(Facturas entity)
		{			
			bool result = false;			
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				result = tmpProvider.FacturasProvider.Delete(tranManager, entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                // The entity is passed to Sync after the provider delete but still inside the
                // transaction. If Sync fails, the delete is rolled back.
                _syncService?.Sync(entity, "Delete");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deletes a <see cref="TList"/> of <see cref="Facturas"/>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Facturas"/> object.</param>
		/// <returns>Returns TList&lt;Facturas&gt;</returns>
		public virtual TList<Facturas> Delete(TList<Facturas> entityCollection)
		{			
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				List<EntityBase> sentValue = new List<EntityBase>();
                foreach (var _item in entityCollection)
                { sentValue.Add(_item); }
				// One "Delete" sync call covers the whole batch, after all rows have been removed
				// inside the transaction.
				tmpProvider.FacturasProvider.Delete(tranManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
                _syncService?.Sync(sentValue, "Delete");
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Delete Using PrimaryKeyId
		/// </summary>
		/// <param name="key" type="Obvobex.Altrix.Model.FacturasKey"></param>
		/// <returns>bool</returns>
		public bool Delete(FacturasKey key)
		{
			// The row stamp comes from the key's attached entity. When the key carries no entity,
			// an empty array is passed rather than null, and the provider receives only the id
			// with that empty stamp.
			return Delete(key.IdSysFactura, key.Entity != null ? key.Entity.IdSysStamp : new byte[]{});
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysFactura">. Primary Key.</param>
		/// <returns>Returns true on success, false otherwise.  An exception is thrown is an error occurs.</returns>
		/// <remarks>Thin wrapper on Delete that takes PK</remarks>
		public virtual bool Delete(Int64 _idSysFactura, byte[] _idSysStamp)
		{
			bool result = false;
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			
			try 
			{
				SqlNetTiersProvider tmpProvider;
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// This overload calls no sync service, unlike Delete(Facturas) and
				// Delete(TList<Facturas>).
				result = tmpProvider.FacturasProvider.Delete(tranManager, _idSysFactura, _idSysStamp);
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for GetPayments
        ///	</remarks>
        /// <param name="idSysFactura"></param>
        /// <param name="idCliente"></param>
        /// <param name="pending"></param>
        /// <returns>A <see cref="System.Data.DataSet"/> instance</returns>
        public virtual System.Data.DataSet GetPayments(System.Nullable<System.Int64> idSysFactura, System.String idCliente, System.Nullable<System.Boolean> pending)
        {
			bool isTxCreated = false;
			System.Data.DataSet ds = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				// The stored-procedure wrappers read the ambient ConnectionScope directly instead
				// of using HandleTransactionAndProviderSetup. isTxCreated records whether the
				// scope already had a transaction before this call.
				isTxCreated = ConnectionScope.Current.HasTransaction;
				// Read procedures pass noTranByDefault to ValidateOrCreateTransaction and never
				// commit. GetPayments, GetByFacturaCompraVinculada, GetIntrastatLines,
				// GetByIdSysContrato and GetPrintData follow this pattern.
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				tmpProvider = ConnectionScope.Current.DataProvider;
				ds = tmpProvider.FacturasProvider.GetPayments(tranManager, idSysFactura, idCliente, pending);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return ds;
		}

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for EstadisticasMensuales
        ///	</remarks>
        /// <param name="agrupacion"></param>
        /// <param name="joinAndWhere"></param>
        public virtual void EstadisticasMensuales(System.String agrupacion, System.String joinAndWhere)
        {
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				isTxCreated = ConnectionScope.Current.HasTransaction;
				// EstadisticasMensuales calls ValidateOrCreateTransaction without noTranByDefault
				// and then commits through HandleTransactionCommit, like the write methods.
				// agrupacion and joinAndWhere are passed through to the provider unchanged.
				tranManager = ConnectionScope.ValidateOrCreateTransaction();
				tmpProvider = ConnectionScope.Current.DataProvider;
				tmpProvider.FacturasProvider.EstadisticasMensuales(tranManager, agrupacion, joinAndWhere);
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for GetByFacturaCompraVinculada
        ///	</remarks>
        /// <param name="idSysFactura"></param>
        /// <returns>A <see cref="TList{Facturas}"/> instance</returns>
        public virtual Obvobex.Altrix.Model.TList<Facturas> GetByFacturaCompraVinculada(System.Nullable<System.Int64> idSysFactura)
        {
			bool isTxCreated = false;
			TList<Facturas> entityList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				isTxCreated = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				tmpProvider = ConnectionScope.Current.DataProvider;
				entityList = tmpProvider.FacturasProvider.GetByFacturaCompraVinculada(tranManager, idSysFactura);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for GetIntrastatLines
        ///	</remarks>
        /// <param name="fechaExport"></param>
        /// <returns>A <see cref="System.Data.DataSet"/> instance</returns>
        public virtual System.Data.DataSet GetIntrastatLines(System.Nullable<System.DateTime> fechaExport)
        {
			bool isTxCreated = false;
			System.Data.DataSet ds = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				isTxCreated = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				tmpProvider = ConnectionScope.Current.DataProvider;
				// A null fechaExport is passed on unchanged. How a missing date is treated is left
				// to the procedure.
				ds = tmpProvider.FacturasProvider.GetIntrastatLines(tranManager, fechaExport);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return ds;
		}

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for GetByIdSysContrato
        ///	</remarks>
        /// <param name="idSysContrato"></param>
        /// <returns>A <see cref="TList{Facturas}"/> instance</returns>
        public virtual Obvobex.Altrix.Model.TList<Facturas> GetByIdSysContrato(System.Nullable<System.Int64> idSysContrato)
        {
			bool isTxCreated = false;
			TList<Facturas> entityList = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				isTxCreated = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				tmpProvider = ConnectionScope.Current.DataProvider;
				entityList = tmpProvider.FacturasProvider.GetByIdSysContrato(tranManager, idSysContrato);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for FullDelete
        ///	</remarks>
        /// <param name="idSysFactura"></param>
        public virtual void FullDelete(System.Nullable<System.Int64> idSysFactura)
        {
			bool isTxCreated = false;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				isTxCreated = ConnectionScope.Current.HasTransaction;
				// FullDelete opens or joins a transaction and commits only one it created itself.
				// It calls no sync service, so a row removed this way produces no "Delete" notice.
				// A null idSysFactura is passed on to the procedure as is.
				tranManager = ConnectionScope.ValidateOrCreateTransaction();
				tmpProvider = ConnectionScope.Current.DataProvider;
				tmpProvider.FacturasProvider.FullDelete(tranManager, idSysFactura);
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

        /// <summary>
        ///	This method wraps a stored procedure. 
        /// </summary>
        /// <remarks>
        ///		Stored Procedure for GetPrintData
        ///	</remarks>
        /// <param name="filter"></param>
        /// <param name="numcopias"></param>
        /// <param name="copias"></param>
        /// <param name="euro"></param>
        /// <returns>A <see cref="System.Data.DataSet"/> instance</returns>
        public virtual System.Data.DataSet GetPrintData(System.String filter, System.Nullable<System.Int32> numcopias, System.Nullable<System.Boolean> copias, System.Nullable<System.Boolean> euro)
        {
			bool isTxCreated = false;
			System.Data.DataSet ds = null;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				isTxCreated = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				tmpProvider = ConnectionScope.Current.DataProvider;
				// The filter string and the nullable copy flags are passed straight to the
				// procedure. Null values reach the provider as nulls, not as defaults chosen here.
				ds = tmpProvider.FacturasProvider.GetPrintData(tranManager, filter, numcopias, copias, euro);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return ds;
		}

		#region DeepLoad Methods

		/// <summary>
		/// Gets rows from the datasource based on the SQL clause.
		/// Don't forget to pass "where" for filter expression and ORDER BY for order expression.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Facturas"/> objects.</returns>
		public virtual TList<Facturas> DeepLoadByEjercicioFacturaIdFactura(int _ejercicioFactura, string _idFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTxCreated = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own setup and error handling. If the error is swallowed and
			// null comes back, the deep load is skipped.
			TList<Facturas> entityList = GetByEjercicioFacturaIdFactura(_ejercicioFactura, _idFactura);
			// The null guard keeps DeepLoad from running on a failed or empty lookup, so this
			// method returns null in that case.
			if(entityList != null) DeepLoad(entityList, deep, deepLoadType, childTypes);
			return entityList;
		}		
		
		/// <summary>
		/// Gets rows from the datasource based on the SQL clause.
		/// Don't forget to pass "where" for filter expression and ORDER BY for order expression.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Facturas"/> objects.</returns>
		public virtual TList<Facturas> DeepLoadByIdCliente(string _idCliente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTxCreated = ConnectionScope.Current.HasTransaction;
			TList<Facturas> entityList = GetByIdCliente(_idCliente);
			if(entityList != null) DeepLoad(entityList, deep, deepLoadType, childTypes);
			return entityList;
		}		
		
		/// <summary>
		/// Gets rows from the datasource based on the SQL clause.
		/// Don't forget to pass "where" for filter expression and ORDER BY for order expression.
		/// </summary>
		/// <returns>A <see cref="Facturas"/> object.</returns>
		public virtual Facturas DeepLoadByIdSysFactura(long _idSysFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTxCreated = ConnectionScope.Current.HasTransaction;
			Facturas entity = GetByIdSysFactura(_idSysFactura);
			// A missing invoice returns null instead of throwing from DeepLoad.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}		
		
		/// <summary>
		/// Gets rows from the datasource based on the SQL clause.
		/// Don't forget to pass "where" for filter expression and ORDER BY for order expression.
		/// </summary>
		/// <returns>A <see cref="Facturas"/> object.</returns>
		public virtual Facturas DeepLoadByIdSerieFacturacionEjercicioFacturaIdFactura(string _idSerieFacturacion, int _ejercicioFactura, string _idFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTxCreated = ConnectionScope.Current.HasTransaction;
			Facturas entity = GetByIdSerieFacturacionEjercicioFacturaIdFactura(_idSerieFacturacion, _ejercicioFactura, _idFactura);
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}		
		
		#endregion DeepLoad Methods
		
		#region DeepLoad By EntityCollection
		
		/// <summary>
		/// Deep Loads the <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Facturas"/> object to load.</param>
		/// <remarks>The complete object graph will be loaded, including all hierarchical children and lookups.</remarks>
		public virtual void DeepLoad(Facturas entity)
		{
			// The defaults load one level of children only: deep is false, the load type is
			// IncludeChildren, and no child types are named.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Facturas"/> object to load.</param>
		/// <param name="deep">Boolean flag indicating whether to load the deep property types.</param>
		/// <remarks>The complete object graph will be loaded, including all hierarchical children and lookups.</remarks>
		public virtual void DeepLoad(Facturas entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Facturas"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Facturas"/> object to load.</param>
		/// <param name="deep">Boolean flag indicating whether to load the deep property types.</param>
		/// <param name="deepLoadType">Inidicates which items to load, children, lookups or all properties.</param>
		/// <param name="childTypes">Types of property to load when using <seealso cref="DeepLoadType.IncludeChildren"/>. Not needed when loading all properties.</param> 
		/// <remarks>The complete object graph will be loaded, including all hierarchical children and lookups.</remarks>
		public virtual void DeepLoad(Facturas entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				// DeepLoad fills in the entity passed in and returns nothing. On a swallowed
				// error, the entity may be left partly loaded.
				tmpProvider.FacturasProvider.DeepLoad(tranManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		
		/// <summary>
		/// Deep Loads a collection of <see cref="Facturas"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to load.</param>
		/// <remarks>The complete object graph will be loaded, including all hierarchical children and lookups.</remarks>
		public virtual void DeepLoad(TList<Facturas> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Facturas"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to load.</param>
		/// <param name="deep">Boolean flag indicating whether to load the deep property types.</param>
		/// <remarks>The complete object graph will be loaded, including all hierarchical children and lookups.</remarks>
		public virtual void DeepLoad(TList<Facturas> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Facturas"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to load.</param>
		/// <param name="deep">Boolean flag indicating whether to load the deep property types.</param>
		/// <param name="deepLoadType">Inidicates which items to load, children, lookups or all properties.</param>
		/// <param name="childTypes">Types of property to load when using <seealso cref="DeepLoadType.IncludeChildren"/>. Not needed when loading all properties.</param> 
		public override void DeepLoad(TList<Facturas> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out tmpProvider);
				tmpProvider.FacturasProvider.DeepLoad(tranManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
		}
		
		#endregion DeepLoad

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save <see cref="Facturas"/> object.
		/// </summary>
		/// <remarks>
		/// Using DeepSave allows the caller to persist all the hierarchy a complex data model
		/// using only one method call, where this single method persist all the entities in the
		/// hierarchy.
		/// </remarks>
		/// <returns>Returns a boolean value. A value of true indicates successful save.</returns>
		public override bool DeepSave(Facturas entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Save <see cref="Facturas"/> object.
		/// </summary>
		/// <remarks>
		/// Using DeepSave allows the caller to persist all the hierarchy a complex data model
		/// using only one method call, where this single method persist all the entities in the
		/// hierarchy.
		/// </remarks>
		/// <returns>Returns a boolean value. A value of true indicates successful save.</returns>
		public override bool DeepSave(Facturas entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTxCreated = false;
			bool retval = false;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// DeepSave saves the entity and its children through the provider in the same
				// transaction. No Sync call is made here, so only the plain Insert, Update, Save
				// and Delete methods notify the sync service.
				retval = tmpProvider.FacturasProvider.DeepSave(tranManager, entity, deepSaveType, childTypes);
				// A transaction the caller opened is not committed here. Its children's writes
				// stay pending until the caller commits.
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

		/// <summary>
		/// Deep Save <see cref="Facturas"/> object.
		/// </summary>
		/// <remarks>
		/// Using DeepSave allows the caller to persist all the hierarchy a complex data model
		/// using only one method call, where this single method persist all the entities in the
		/// hierarchy.
		/// </remarks>
		/// <returns>Returns a boolean value. A value of true indicates successful save.</returns>
		public virtual bool DeepSave(TList<Facturas> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Save <see cref="TList&lt;Facturas>"/> collection.
		/// </summary>
		/// <remarks>
		/// Using DeepSave allows the caller to persist all the hierarchy a complex data model
		/// using only one method call, where this single method persist all the entities in the
		/// hierarchy.
		/// </remarks>
		/// <returns>Returns a boolean value. A value of true indicates successful save.</returns>
		public override bool DeepSave(TList<Facturas> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTxCreated = false;
			bool retval = false;
			TransactionManager tranManager = null;
			SqlNetTiersProvider tmpProvider;
			try 
			{
				tranManager = base.HandleTransactionAndProviderSetup(tranManager, out isTxCreated, out tmpProvider);
				// The whole collection and its children are written under one transaction. A
				// failure on any item rolls back all of them when this call opened the
				// transaction.
				retval = tmpProvider.FacturasProvider.DeepSave(tranManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(tranManager, isTxCreated);
			}
			catch (Exception exc) 
			{
				base.HandleTransactionRollback(tranManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		
		#endregion DeepSave Methods
	} // End Class
} // End namespace
