using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'Ofertas' table.
	///</summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class OfertasServiceBase : ServiceBase<Ofertas, OfertasKey>, IEntityServiceModel
	{
		/// <summary>
		/// Parameterless constructor, so the service can be created without arguments.
		/// </summary>
		public OfertasServiceBase()
		{
		}

		#region CreateOfertas
		/// <summary>
		/// 	Creates a new <see cref="Ofertas"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Ofertas"/> instance.</returns>
		public static Ofertas CreateOfertas
		(
            int _ejercicioOferta,
            string _idOferta,
            long _idSysOferta,
            DateTime _fechaOferta,
            string _idCliente,
            DateTime? _fechaInicioContrato,
            DateTime? _fechaFinContrato,
            int _numLineas,
            string _textoIntroductorioOferta,
            string _textoCierreOfertas,
            string _observacionesOferta,
            string _periodoValidezOferta,
            int _estadoOferta,
            decimal _baseImponible,
            decimal _importeTotal,
            decimal _importeIVA,
            decimal _importeDtoProntoPago,
            int _tratamientoIVA,
            decimal _dtoProntoPago,
            string _idRepresentante,
            string _idRepresentante2,
            string _idMoneda,
            int? _idDomicilioOferta,
            string _direccion,
            string _codigoPostal,
            string _municipio,
            string _provincia,
            string _idPais,
            string _idFormaPago,
            string _formaPago,
            int? _numeroPagos,
            int? _diasPrimerPago,
            int? _diasSiguientesPagos,
            int? _diaPago1,
            int? _diaPago2,
            DateTime? _inicioNoPago,
            DateTime? _finNoPago,
            string _tipoPortes,
            string _idIncoterm,
            string _municipioIncoterm,
            bool _vencimientoNatural,
            string _atencionDe,
            string _conCopia,
            int _tipoComision,
            decimal _factorComision,
            decimal _importeComision,
            int _ofertaPara,
            decimal _factorCambioDivisas,
            long? _idContacto,
            int _contarPago,
            bool _entregaUnica,
            string _idClienteDestino,
            decimal _gastosTransporte,
            decimal _gastosFletes,
            decimal _gastosSeguros,
            decimal _porcentajeGastosSeguros,
            string _tipoExpedicion,
            string _idMonedaComision,
            string _nombre,
            DateTime? _fechaConfirmacionContrato,
            int? _porcentajeEsperanza,
            int? _tipoComision2,
            decimal? _factorComision2,
            decimal? _importeComision2,
            string _idMonedaComision2,
            decimal? _porcentajePropiedad,
            decimal? _porcentajePropiedad2,
            string _idProyecto,
            long? _idTarifa,
            decimal _gastosVarios,
            bool? _validarCentroProductivo,
            int? _idSysCentroProductivo
        )
		{
			// Builds an unsaved entity from every column value, in the order of the table's
			// columns. Nothing is read from or written to the database here, and nothing is
			// checked, so nulls and out-of-range values pass straight through until the row is
			// persisted.
			var entity = new Ofertas();
			entity.EjercicioOferta = _ejercicioOferta;
			entity.IdOferta = _idOferta;
			entity.IdSysOferta = _idSysOferta;
			entity.FechaOferta = _fechaOferta;
			entity.IdCliente = _idCliente;
			entity.FechaInicioContrato = _fechaInicioContrato;
			entity.FechaFinContrato = _fechaFinContrato;
			entity.NumLineas = _numLineas;
			entity.TextoIntroductorioOferta = _textoIntroductorioOferta;
			entity.TextoCierreOfertas = _textoCierreOfertas;
			entity.ObservacionesOferta = _observacionesOferta;
			entity.PeriodoValidezOferta = _periodoValidezOferta;
			entity.EstadoOferta = _estadoOferta;
			entity.BaseImponible = _baseImponible;
			entity.ImporteTotal = _importeTotal;
			entity.ImporteIVA = _importeIVA;
			entity.ImporteDtoProntoPago = _importeDtoProntoPago;
			entity.TratamientoIVA = _tratamientoIVA;
			entity.DtoProntoPago = _dtoProntoPago;
			entity.IdRepresentante = _idRepresentante;
			entity.IdRepresentante2 = _idRepresentante2;
			entity.IdMoneda = _idMoneda;
			entity.IdDomicilioOferta = _idDomicilioOferta;
			entity.Direccion = _direccion;
			entity.CodigoPostal = _codigoPostal;
			entity.Municipio = _municipio;
			entity.Provincia = _provincia;
			entity.IdPais = _idPais;
			entity.IdFormaPago = _idFormaPago;
			entity.FormaPago = _formaPago;
			entity.NumeroPagos = _numeroPagos;
			entity.DiasPrimerPago = _diasPrimerPago;
			entity.DiasSiguientesPagos = _diasSiguientesPagos;
			entity.DiaPago1 = _diaPago1;
			entity.DiaPago2 = _diaPago2;
			entity.InicioNoPago = _inicioNoPago;
			entity.FinNoPago = _finNoPago;
			entity.TipoPortes = _tipoPortes;
			entity.IdIncoterm = _idIncoterm;
			entity.MunicipioIncoterm = _municipioIncoterm;
			entity.VencimientoNatural = _vencimientoNatural;
			entity.AtencionDe = _atencionDe;
			entity.ConCopia = _conCopia;
			entity.TipoComision = _tipoComision;
			entity.FactorComision = _factorComision;
			entity.ImporteComision = _importeComision;
			entity.OfertaPara = _ofertaPara;
			entity.FactorCambioDivisas = _factorCambioDivisas;
			entity.IdContacto = _idContacto;
			entity.ContarPago = _contarPago;
			entity.EntregaUnica = _entregaUnica;
			entity.IdClienteDestino = _idClienteDestino;
			entity.GastosTransporte = _gastosTransporte;
			entity.GastosFletes = _gastosFletes;
			entity.GastosSeguros = _gastosSeguros;
			entity.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			entity.TipoExpedicion = _tipoExpedicion;
			entity.IdMonedaComision = _idMonedaComision;
			entity.Nombre = _nombre;
			entity.FechaConfirmacionContrato = _fechaConfirmacionContrato;
			entity.PorcentajeEsperanza = _porcentajeEsperanza;
			entity.TipoComision2 = _tipoComision2;
			entity.FactorComision2 = _factorComision2;
			entity.ImporteComision2 = _importeComision2;
			entity.IdMonedaComision2 = _idMonedaComision2;
			entity.PorcentajePropiedad = _porcentajePropiedad;
			entity.PorcentajePropiedad2 = _porcentajePropiedad2;
			entity.IdProyecto = _idProyecto;
			entity.IdTarifa = _idTarifa;
			entity.GastosVarios = _gastosVarios;
			entity.ValidarCentroProductivo = _validarCentroProductivo;
			entity.IdSysCentroProductivo = _idSysCentroProductivo;
			return entity;
		}
		#endregion
		
        
        

		#region Get By Index Functions
		#region GetByIdSysCentroProductivo
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdCentroProductivo index.
		///</summary>
		///<param name="_idSysCentroProductivo"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdCentroProductivo.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdSysCentroProductivo(int? _idSysCentroProductivo)
		{
			// Stays null if the lookup fails and the exception policy swallows the error. Callers
			// must therefore handle a null list as well as an empty one.
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Read-only lookups use the overload without isTxStarted. They join or create a
				// transaction, but they never commit it here; they only roll it back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch (Exception ex)
			{
				// Rollback comes before the exception policy, so the transaction is released even
				// when the error is rethrown.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it. Otherwise the
				// method falls through and returns its default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdCliente
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdCliente index.
		///</summary>
		///<param name="_idCliente"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdCliente.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdCliente(string _idCliente)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdCliente(transactionManager, _idCliente));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdClienteDestino
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdClienteDestino index.
		///</summary>
		///<param name="_idClienteDestino"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdClienteDestino.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdClienteDestino(string _idClienteDestino)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdClienteDestino(transactionManager, _idClienteDestino));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdContacto
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_idContacto index.
		///</summary>
		///<param name="_idContacto"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_idContacto.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdContacto(long? _idContacto)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdContacto(transactionManager, _idContacto));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdFormaPago
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdFormaPago index.
		///</summary>
		///<param name="_idFormaPago"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdFormaPago.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdFormaPago(string _idFormaPago)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdIncoterm
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdIncoterm index.
		///</summary>
		///<param name="_idIncoterm"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdIncoterm.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdIncoterm(string _idIncoterm)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdIncoterm(transactionManager, _idIncoterm));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdMoneda
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdMoneda index.
		///</summary>
		///<param name="_idMoneda"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdMoneda.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdMoneda(string _idMoneda)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdMonedaComision
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdMonedaComision index.
		///</summary>
		///<param name="_idMonedaComision"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdMonedaComision.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdMonedaComision(string _idMonedaComision)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdMonedaComision2
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdMonedaComision2 index.
		///</summary>
		///<param name="_idMonedaComision2"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdMonedaComision2.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdMonedaComision2(string _idMonedaComision2)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdMonedaComision2(transactionManager, _idMonedaComision2));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdPais
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdPais index.
		///</summary>
		///<param name="_idPais"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdPais.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdPais(string _idPais)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdProyecto
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdProyecto index.
		///</summary>
		///<param name="_idProyecto"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdProyecto.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdProyecto(string _idProyecto)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdRepresentante
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdRepresentante index.
		///</summary>
		///<param name="_idRepresentante"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdRepresentante.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdRepresentante(string _idRepresentante)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdRepresentante2
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdRepresentante2 index.
		///</summary>
		///<param name="_idRepresentante2"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdRepresentante2.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdRepresentante2(string _idRepresentante2)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdRepresentante2(transactionManager, _idRepresentante2));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByIdTarifa
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_IdTarifa index.
		///</summary>
		///<param name="_idTarifa"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_IdTarifa.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByIdTarifa(long? _idTarifa)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByTipoComision
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_TipoComision index.
		///</summary>
		///<param name="_tipoComision"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_TipoComision.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByTipoComision(int _tipoComision)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByTipoComision(transactionManager, _tipoComision));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#region GetByTipoComision2
		///<summary>
		///	Gets records from the Ofertas table through the IDX_Ofertas_TipoComision2 index.
		///</summary>
		///<param name="_tipoComision2"></param>
		///<returns>A <see cref="TList&lt;Ofertas&gt;"/> instance.</returns>
		/// <remarks>The WHERE search conditions of the SQL SELECT statement is generated through the index IDX_Ofertas_TipoComision2.</remarks>
		/// <note type="caution">This method might not return the objects in a database in the same order if called multiple times since no ORDER BY clause is used. Add an ORDER BY clause manually if the order is required.</note>
		public virtual TList<Ofertas> GetByTipoComision2(int? _tipoComision2)
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = new TList<Ofertas>(dataRepository.OfertasProvider.GetByTipoComision2(transactionManager, _tipoComision2));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
		
		#endregion

		#region Source Based Load Methods
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Returns a fully hydrated object</remarks>
		public override Ofertas Get(OfertasKey key)
		{
			// Only IdSysOferta is used from the key, because it is the primary key. A null key
			// throws here before any database call.
			return GetByIdSysOferta(key.IdSysOferta);
		}
		#endregion

		#region	GetByEjercicioOfertaIdOferta

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Ofertas index.
		/// </summary>
		/// <param name="_ejercicioOferta">The _ejercicio oferta.</param>
		/// <param name="_idOferta">The id oferta.</param>
		/// <returns>Returns an instance of the <see cref="Ofertas"/> class.</returns>
		/// <remarks>The SELECT statement is built using the WHERE clause defined for the Unique Index. (ak)</remarks>
		public virtual Ofertas GetByEjercicioOfertaIdOferta(int _ejercicioOferta, string _idOferta)
		{
			// Null both when no row matches the unique pair and when an error is swallowed by the
			// exception policy.
			Ofertas entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// EjercicioOferta together with IdOferta forms the unique alternate key, so at
				// most one row comes back.
				entity = dataRepository.OfertasProvider.GetByEjercicioOfertaIdOferta(transactionManager, _ejercicioOferta, _idOferta);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))

				    throw;
			}
			return entity;
		}
		#endregion
		
		#region	GetByIdSysOferta

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Ofertas index.
		/// </summary>
		/// <param name="_idSysOferta">The id sys oferta.</param>
		/// <returns>Returns an instance of the <see cref="Ofertas"/> class.</returns>
		/// <remarks>The SELECT statement is built using the WHERE clause defined for the Primary Key. (PK)</remarks>
		public virtual Ofertas GetByIdSysOferta(long _idSysOferta)
		{
			// Null both when no row has this primary key and when an error is swallowed by the
			// exception policy.
			Ofertas entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				entity = dataRepository.OfertasProvider.GetByIdSysOferta(transactionManager, _idSysOferta);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))

				    throw;
			}
			return entity;
		}
		#endregion
		
		#region IEntityServiceModel

		/// <summary>
		/// Exposes GetAll through the untyped IList that generic entity screens use.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from the application service container rather than from
			// CreateOfertas, so any construction logic registered there is applied.
			return AppService.Create<Ofertas>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object passed in is not an Ofertas.
			Save((Ofertas) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Ofertas) entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of throwing.
			if (key == null)
				return null;
				
			// A boxed long goes straight to the primary-key lookup.
			if (key is long)
				return GetByIdSysOferta((long) key);

			long id;
			// Any other key is parsed from its string form. For example, a boxed int 42 or the
			// string "42" both become 42L. Non-numeric keys such as "A1" return null.
			if (System.Int64.TryParse(key.ToString(), out id))
				return GetByIdSysOferta(id);
				
			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The text of whereClause is placed into the filter expression as given and is not
			// parsed into parameters.
			var collection = new SqlFilterParameterCollection();
			collection.FilterExpression = whereClause;
			return Find(collection, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(Ofertas);
		}
		#endregion

		#region Data Methods
		

        #region GetAll
		/// <summary>
		///		Retrieves all <see cref="Ofertas"/> rows from the DataSource.
		/// </summary>
		/// <remarks>
		///		<para>Operation conforms to the following T-SQL:</para>
		///		<code>SELECT [EjercicioOferta], [IdOferta], [IdSysOferta], [FechaOferta], [IdCliente], [FechaInicioContrato], [FechaFinContrato], [NumLineas], [TextoIntroductorioOferta], [TextoCierreOfertas], [ObservacionesOferta], [PeriodoValidezOferta], [EstadoOferta], [BaseImponible], [ImporteTotal], [ImporteIVA], [ImporteDtoProntoPago], [TratamientoIVA], [DtoProntoPago], [IdRepresentante], [IdRepresentante2], [IdMoneda], [IdDomicilioOferta], [Direccion], [CodigoPostal], [Municipio], [Provincia], [IdPais], [IdFormaPago], [FormaPago], [NumeroPagos], [DiasPrimerPago], [DiasSiguientesPagos], [DiaPago1], [DiaPago2], [InicioNoPago], [FinNoPago], [TipoPortes], [IdIncoterm], [MunicipioIncoterm], [VencimientoNatural], [AtencionDe], [ConCopia], [TipoComision], [FactorComision], [ImporteComision], [OfertaPara], [FactorCambioDivisas], [idContacto], [ContarPago], [EntregaUnica], [IdClienteDestino], [GastosTransporte], [GastosFletes], [GastosSeguros], [PorcentajeGastosSeguros], [TipoExpedicion], [IdMonedaComision], [Nombre], [FechaConfirmacionContrato], [PorcentajeEsperanza], [TipoComision2], [FactorComision2], [ImporteComision2], [IdMonedaComision2], [PorcentajePropiedad], [PorcentajePropiedad2], [IdProyecto], [IdTarifa], [GastosVarios], [ValidarCentroProductivo], [IdSysCentroProductivo] FROM [dbo].[Ofertas]</code>
		/// </remarks>
		/// <returns>A <see cref="TList&lt;Ofertas&gt;"/> class.</returns>
		public override TList<Ofertas> GetAll()
		{
			TList<Ofertas> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				list = dataRepository.OfertasProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					
						throw;
			}

			return list;
		}
		#endregion 
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause that determines how to filter the row set for the query</param>
		/// <remarks>Operation conforms to the following SQL SELECT:
		/// <code>SELECT [EjercicioOferta], [IdOferta], [IdSysOferta], [FechaOferta], [IdCliente], [FechaInicioContrato], [FechaFinContrato], [NumLineas], [TextoIntroductorioOferta], [TextoCierreOfertas], [ObservacionesOferta], [PeriodoValidezOferta], [EstadoOferta], [BaseImponible], [ImporteTotal], [ImporteIVA], [ImporteDtoProntoPago], [TratamientoIVA], [DtoProntoPago], [IdRepresentante], [IdRepresentante2], [IdMoneda], [IdDomicilioOferta], [Direccion], [CodigoPostal], [Municipio], [Provincia], [IdPais], [IdFormaPago], [FormaPago], [NumeroPagos], [DiasPrimerPago], [DiasSiguientesPagos], [DiaPago1], [DiaPago2], [InicioNoPago], [FinNoPago], [TipoPortes], [IdIncoterm], [MunicipioIncoterm], [VencimientoNatural], [AtencionDe], [ConCopia], [TipoComision], [FactorComision], [ImporteComision], [OfertaPara], [FactorCambioDivisas], [idContacto], [ContarPago], [EntregaUnica], [IdClienteDestino], [GastosTransporte], [GastosFletes], [GastosSeguros], [PorcentajeGastosSeguros], [TipoExpedicion], [IdMonedaComision], [Nombre], [FechaConfirmacionContrato], [PorcentajeEsperanza], [TipoComision2], [FactorComision2], [ImporteComision2], [IdMonedaComision2], [PorcentajePropiedad], [PorcentajePropiedad2], [IdProyecto], [IdTarifa], [GastosVarios], [ValidarCentroProductivo], [IdSysCentroProductivo] FROM [dbo].[Ofertas] WHERE &lt;whereClause&gt;</code></remarks>
		/// <returns>A <see cref="TList&lt;Ofertas&gt;"/> class.</returns>
		public virtual TList<Ofertas> Find(string whereClause)
		{
			// Find(string) goes through Search, and the cast relies on Search returning the TList
			// produced by Find(parameters, orderBy). A null orderBy leaves the row order
			// unspecified.
			return (TList<Ofertas>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects to construct a WHERE clause from.</param>
		/// <remarks>
		/// This method creates a WHERE clause using the <see cref="SqlFilterParameter"/> collection.
		/// Operation conforms to the following SQL SELECT:
		/// <code>SELECT [EjercicioOferta], [IdOferta], [IdSysOferta], [FechaOferta], [IdCliente], [FechaInicioContrato], [FechaFinContrato], [NumLineas], [TextoIntroductorioOferta], [TextoCierreOfertas], [ObservacionesOferta], [PeriodoValidezOferta], [EstadoOferta], [BaseImponible], [ImporteTotal], [ImporteIVA], [ImporteDtoProntoPago], [TratamientoIVA], [DtoProntoPago], [IdRepresentante], [IdRepresentante2], [IdMoneda], [IdDomicilioOferta], [Direccion], [CodigoPostal], [Municipio], [Provincia], [IdPais], [IdFormaPago], [FormaPago], [NumeroPagos], [DiasPrimerPago], [DiasSiguientesPagos], [DiaPago1], [DiaPago2], [InicioNoPago], [FinNoPago], [TipoPortes], [IdIncoterm], [MunicipioIncoterm], [VencimientoNatural], [AtencionDe], [ConCopia], [TipoComision], [FactorComision], [ImporteComision], [OfertaPara], [FactorCambioDivisas], [idContacto], [ContarPago], [EntregaUnica], [IdClienteDestino], [GastosTransporte], [GastosFletes], [GastosSeguros], [PorcentajeGastosSeguros], [TipoExpedicion], [IdMonedaComision], [Nombre], [FechaConfirmacionContrato], [PorcentajeEsperanza], [TipoComision2], [FactorComision2], [ImporteComision2], [IdMonedaComision2], [PorcentajePropiedad], [PorcentajePropiedad2], [IdProyecto], [IdTarifa], [GastosVarios], [ValidarCentroProductivo], [IdSysCentroProductivo] FROM [dbo].[Ofertas] WHERE &lt;whereClause&gt;</code></remarks>
		/// <returns>A <see cref="TList&lt;Ofertas&gt;"/> class.</returns>
		public virtual TList<Ofertas> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an orderBy, so the call does not
			// bind to another two-argument overload.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects to construct a WHERE clause from.</param>
		/// <param name="orderBy">SQL ORDER BY clause that determines how to sort the row set returned from the query</param>
		/// <remarks>
		/// This method creates a WHERE clause using the <see cref="SqlFilterParameter"/> collection.
		/// Operation conforms to the following SQL SELECT:
		/// <code>SELECT [EjercicioOferta], [IdOferta], [IdSysOferta], [FechaOferta], [IdCliente], [FechaInicioContrato], [FechaFinContrato], [NumLineas], [TextoIntroductorioOferta], [TextoCierreOfertas], [ObservacionesOferta], [PeriodoValidezOferta], [EstadoOferta], [BaseImponible], [ImporteTotal], [ImporteIVA], [ImporteDtoProntoPago], [TratamientoIVA], [DtoProntoPago], [IdRepresentante], [IdRepresentante2], [IdMoneda], [IdDomicilioOferta], [Direccion], [CodigoPostal], [Municipio], [Provincia], [IdPais], [IdFormaPago], [FormaPago], [NumeroPagos], [DiasPrimerPago], [DiasSiguientesPagos], [DiaPago1], [DiaPago2], [InicioNoPago], [FinNoPago], [TipoPortes], [IdIncoterm], [MunicipioIncoterm], [VencimientoNatural], [AtencionDe], [ConCopia], [TipoComision], [FactorComision], [ImporteComision], [OfertaPara], [FactorCambioDivisas], [idContacto], [ContarPago], [EntregaUnica], [IdClienteDestino], [GastosTransporte], [GastosFletes], [GastosSeguros], [PorcentajeGastosSeguros], [TipoExpedicion], [IdMonedaComision], [Nombre], [FechaConfirmacionContrato], [PorcentajeEsperanza], [TipoComision2], [FactorComision2], [ImporteComision2], [IdMonedaComision2], [PorcentajePropiedad], [PorcentajePropiedad2], [IdProyecto], [IdTarifa], [GastosVarios], [ValidarCentroProductivo], [IdSysCentroProductivo] FROM [dbo].[Ofertas] WHERE &lt;whereClause&gt;</code></remarks>
		/// <returns>A <see cref="TList&lt;Ofertas&gt;"/> class.</returns>
		public virtual TList<Ofertas> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			 
			TList<Ofertas> list = null;
			
			SqlNetTiersProvider dataRepository = null;

			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// A null orderBy means the rows come back in no guaranteed order.
				list = dataRepository.OfertasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return list;
		}
		#endregion

		#region Insert Methods

		#region Insert INSERT Generated Methods
        /// <summary>
        ///		Inserts a new row in the DataSource.
        /// </summary>
		/// <remarks>
		///		<para>Operation conforms to the following T-SQL:</para>
		///		<code>INSERT INTO [dbo].[Ofertas] ([EjercicioOferta], [IdOferta], [IdSysOferta], [FechaOferta], [IdCliente], [FechaInicioContrato], [FechaFinContrato], [NumLineas], [TextoIntroductorioOferta], [TextoCierreOfertas], [ObservacionesOferta], [PeriodoValidezOferta], [EstadoOferta], [BaseImponible], [ImporteTotal], [ImporteIVA], [ImporteDtoProntoPago], [TratamientoIVA], [DtoProntoPago], [IdRepresentante], [IdRepresentante2], [IdMoneda], [IdDomicilioOferta], [Direccion], [CodigoPostal], [Municipio], [Provincia], [IdPais], [IdFormaPago], [FormaPago], [NumeroPagos], [DiasPrimerPago], [DiasSiguientesPagos], [DiaPago1], [DiaPago2], [InicioNoPago], [FinNoPago], [TipoPortes], [IdIncoterm], [MunicipioIncoterm], [VencimientoNatural], [AtencionDe], [ConCopia], [TipoComision], [FactorComision], [ImporteComision], [OfertaPara], [FactorCambioDivisas], [idContacto], [ContarPago], [EntregaUnica], [IdClienteDestino], [GastosTransporte], [GastosFletes], [GastosSeguros], [PorcentajeGastosSeguros], [TipoExpedicion], [IdMonedaComision], [Nombre], [FechaConfirmacionContrato], [PorcentajeEsperanza], [TipoComision2], [FactorComision2], [ImporteComision2], [IdMonedaComision2], [PorcentajePropiedad], [PorcentajePropiedad2], [IdProyecto], [IdTarifa], [GastosVarios], [ValidarCentroProductivo], [IdSysCentroProductivo]) VALUES (@EjercicioOferta, @IdOferta, @IdSysOferta, @FechaOferta, @IdCliente, @FechaInicioContrato, @FechaFinContrato, @NumLineas, @TextoIntroductorioOferta, @TextoCierreOfertas, @ObservacionesOferta, @PeriodoValidezOferta, @EstadoOferta, @BaseImponible, @ImporteTotal, @ImporteIVA, @ImporteDtoProntoPago, @TratamientoIVA, @DtoProntoPago, @IdRepresentante, @IdRepresentante2, @IdMoneda, @IdDomicilioOferta, @Direccion, @CodigoPostal, @Municipio, @Provincia, @IdPais, @IdFormaPago, @FormaPago, @NumeroPagos, @DiasPrimerPago, @DiasSiguientesPagos, @DiaPago1, @DiaPago2, @InicioNoPago, @FinNoPago, @TipoPortes, @IdIncoterm, @MunicipioIncoterm, @VencimientoNatural, @AtencionDe, @ConCopia, @TipoComision, @FactorComision, @ImporteComision, @OfertaPara, @FactorCambioDivisas, @IdContacto, @ContarPago, @EntregaUnica, @IdClienteDestino, @GastosTransporte, @GastosFletes, @GastosSeguros, @PorcentajeGastosSeguros, @TipoExpedicion, @IdMonedaComision, @Nombre, @FechaConfirmacionContrato, @PorcentajeEsperanza, @TipoComision2, @FactorComision2, @ImporteComision2, @IdMonedaComision2, @PorcentajePropiedad, @PorcentajePropiedad2, @IdProyecto, @IdTarifa, @GastosVarios, @ValidarCentroProductivo, @IdSysCentroProductivo) SELECT [EjercicioOferta], [IdOferta], [IdSysOferta], [FechaOferta], [IdCliente], [FechaInicioContrato], [FechaFinContrato], [NumLineas], [TextoIntroductorioOferta], [TextoCierreOfertas], [ObservacionesOferta], [PeriodoValidezOferta], [EstadoOferta], [BaseImponible], [ImporteTotal], [ImporteIVA], [ImporteDtoProntoPago], [TratamientoIVA], [DtoProntoPago], [IdRepresentante], [IdRepresentante2], [IdMoneda], [IdDomicilioOferta], [Direccion], [CodigoPostal], [Municipio], [Provincia], [IdPais], [IdFormaPago], [FormaPago], [NumeroPagos], [DiasPrimerPago], [DiasSiguientesPagos], [DiaPago1], [DiaPago2], [InicioNoPago], [FinNoPago], [TipoPortes], [IdIncoterm], [MunicipioIncoterm], [VencimientoNatural], [AtencionDe], [ConCopia], [TipoComision], [FactorComision], [ImporteComision], [OfertaPara], [FactorCambioDivisas], [idContacto], [ContarPago], [EntregaUnica], [IdClienteDestino], [GastosTransporte], [GastosFletes], [GastosSeguros], [PorcentajeGastosSeguros], [TipoExpedicion], [IdMonedaComision], [Nombre], [FechaConfirmacionContrato], [PorcentajeEsperanza], [TipoComision2], [FactorComision2], [ImporteComision2], [IdMonedaComision2], [PorcentajePropiedad], [PorcentajePropiedad2], [IdProyecto], [IdTarifa], [GastosVarios], [ValidarCentroProductivo], [IdSysCentroProductivo] FROM [dbo].[Ofertas] WHERE [IdSysOferta] = @IdSysOferta</code>
		///	</remarks>
		/// <param name="entity">The <see cref="Ofertas"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Ofertas entity)
		{
		

		    bool result = false;
		    bool isTxStarted = false; 	
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				// Write operations use the overload that reports isTxStarted. The commit below
				// then applies only when this call opened the transaction; a transaction the
				// caller already holds is left for the caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);			
				result = dataRepository.OfertasProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call and may be absent. When it is null,
				// the insert still commits and no sync notification is sent.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit. If it throws, the catch rolls back the insert, so a
				// row is never committed after a failed notification.
				syncService?.Sync(entity, "Insert");
				// Commit happens last, only after both the database write and the sync
				// notification have succeeded.
				HandleTransactionCommit(transactionManager, isTxStarted);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False if the provider reported failure, or if an exception was swallowed by the
			// exception policy.
			return result;
		}
		
		/// <summary>
		/// 	Inserts multiple rows in the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="Ofertas"/> collection of rows to insert.</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<Ofertas> Insert(TList<Ofertas> entityCollection)
		{
			bool isTxStarted = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				// The whole collection is written and synced inside one transaction, so a failure
				// on any row rolls back all of them when this call owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);
			
				// create list of sync entities
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				// The rows are copied into a List<EntityBase> because the sync service receives
				// them as base entities, not as a TList<Ofertas>. An empty collection produces an
				// empty sync list.
				foreach (EntityBase entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}
				
                dataRepository.OfertasProvider.Insert(transactionManager, entityCollection);
				// A single sync call covers the whole batch, and it runs before the commit so that
				// a failure rolls the batch back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, including when an error was swallowed, so
			// its contents do not prove that the rows were saved.
			return entityCollection;
		}
		#endregion 
		

		#endregion

		#region Update Methods

   
		#region UpdateBy Callers

        /// <summary>
        ///		Updates an existing row in the DataSource.
        /// </summary>
        /// <remarks>
		///		<para>Operation conforms to the following T-SQL:</para>
		///		<code>UPDATE [dbo].[Ofertas] SET [EjercicioOferta] = @EjercicioOferta, [IdOferta] = @IdOferta, [FechaOferta] = @FechaOferta, [IdCliente] = @IdCliente, [FechaInicioContrato] = @FechaInicioContrato, [FechaFinContrato] = @FechaFinContrato, [NumLineas] = @NumLineas, [TextoIntroductorioOferta] = @TextoIntroductorioOferta, [TextoCierreOfertas] = @TextoCierreOfertas, [ObservacionesOferta] = @ObservacionesOferta, [PeriodoValidezOferta] = @PeriodoValidezOferta, [EstadoOferta] = @EstadoOferta, [BaseImponible] = @BaseImponible, [ImporteTotal] = @ImporteTotal, [ImporteIVA] = @ImporteIVA, [ImporteDtoProntoPago] = @ImporteDtoProntoPago, [TratamientoIVA] = @TratamientoIVA, [DtoProntoPago] = @DtoProntoPago, [IdRepresentante] = @IdRepresentante, [IdRepresentante2] = @IdRepresentante2, [IdMoneda] = @IdMoneda, [IdDomicilioOferta] = @IdDomicilioOferta, [Direccion] = @Direccion, [CodigoPostal] = @CodigoPostal, [Municipio] = @Municipio, [Provincia] = @Provincia, [IdPais] = @IdPais, [IdFormaPago] = @IdFormaPago, [FormaPago] = @FormaPago, [NumeroPagos] = @NumeroPagos, [DiasPrimerPago] = @DiasPrimerPago, [DiasSiguientesPagos] = @DiasSiguientesPagos, [DiaPago1] = @DiaPago1, [DiaPago2] = @DiaPago2, [InicioNoPago] = @InicioNoPago, [FinNoPago] = @FinNoPago, [TipoPortes] = @TipoPortes, [IdIncoterm] = @IdIncoterm, [MunicipioIncoterm] = @MunicipioIncoterm, [VencimientoNatural] = @VencimientoNatural, [AtencionDe] = @AtencionDe, [ConCopia] = @ConCopia, [TipoComision] = @TipoComision, [FactorComision] = @FactorComision, [ImporteComision] = @ImporteComision, [OfertaPara] = @OfertaPara, [FactorCambioDivisas] = @FactorCambioDivisas, [idContacto] = @IdContacto, [ContarPago] = @ContarPago, [EntregaUnica] = @EntregaUnica, [IdClienteDestino] = @IdClienteDestino, [GastosTransporte] = @GastosTransporte, [GastosFletes] = @GastosFletes, [GastosSeguros] = @GastosSeguros, [PorcentajeGastosSeguros] = @PorcentajeGastosSeguros, [TipoExpedicion] = @TipoExpedicion, [IdMonedaComision] = @IdMonedaComision, [Nombre] = @Nombre, [FechaConfirmacionContrato] = @FechaConfirmacionContrato, [PorcentajeEsperanza] = @PorcentajeEsperanza, [TipoComision2] = @TipoComision2, [FactorComision2] = @FactorComision2, [ImporteComision2] = @ImporteComision2, [IdMonedaComision2] = @IdMonedaComision2, [PorcentajePropiedad] = @PorcentajePropiedad, [PorcentajePropiedad2] = @PorcentajePropiedad2, [IdProyecto] = @IdProyecto, [IdTarifa] = @IdTarifa, [GastosVarios] = @GastosVarios, [ValidarCentroProductivo] = @ValidarCentroProductivo, [IdSysCentroProductivo] = @IdSysCentroProductivo WHERE [IdSysOferta] = @IdSysOferta</code></remarks>
		/// <param name="entity">The <see cref="Ofertas"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(Ofertas entity)
		{
		
		    bool result = false;
		    bool isTxStarted = false;
	 
		
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);
				// The update is matched on IdSysOferta. That key is not in the SET list, so it
				// cannot be changed through this call.
				result = dataRepository.OfertasProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit, so an exception from it undoes the update.
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{

				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))

					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates multiple rows in the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="Ofertas"/> collection of rows to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<Ofertas> Update(TList<Ofertas> entityCollection)
		{
 
			bool isTxStarted = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);
			
				// The rows are snapshotted into base-entity form before the provider writes them;
				// the sync service takes that form.
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}
			
				dataRepository.OfertasProvider.Update(transactionManager, entityCollection);
				// One sync notification covers the whole batch and is sent inside the same
				// transaction as the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#endregion UpdateBy Methods
        
		#region Save Methods
		/// <summary>
		/// Save an instance of the <see cref="Ofertas"/> class.
		/// </summary>
		/// <returns>The updated instance.</returns>
		public override Ofertas Save(Ofertas entity)
		{
		    bool isTxStarted = false; 
			TransactionManager transactionManager = null;
			 try
            {
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);
				// The provider decides per entity whether to insert, update or delete.
				dataRepository.OfertasProvider.Save(transactionManager, entity);
				// The change is reported as "Update" whatever the provider did with the entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTxStarted);
			  }
			 catch (Exception ex)
            {
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			// The same instance passed in is returned. Any values the provider writes back onto it
			// are visible through this reference.
			return entity;
		}
		
		/// <summary>
		/// Save the <see cref="Ofertas"/> collection.
		/// </summary>
		/// <returns>The saved collection.</returns>
		public virtual TList<Ofertas> Save(TList<Ofertas> entityCollection)
		{
		    bool isTxStarted = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);
			
				// create list of sync entities
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}
			
				// All rows are saved in one provider call within this transaction.
				dataRepository.OfertasProvider.Save(transactionManager, entityCollection);
				// The batch is reported as "Update" in one sync call, before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isTxStarted);
          	}
			catch (Exception ex)
            {
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		#region Delete Entity Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Ofertas"/> instance to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Ofertas entity)
		{
			bool result = false;
			bool isTxStarted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);
				// The entity overload reports the deletion to the sync service. Notifying before
				// the commit means a sync failure rolls back the delete.
				result = dataRepository.OfertasProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		/// <summary>
		/// 	Deletes multiple rows from the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="Ofertas"/> collection of rows to delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<Ofertas> Delete(TList<Ofertas> entityCollection)
		{
			bool isTxStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);

				// create list of sync entities
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}

				dataRepository.OfertasProvider.Delete(transactionManager, entityCollection);
				// The deletion is reported for the whole batch before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

        #region DeleteByIdSysOferta

        /// <summary>
        ///		Deletes a row with the specified primary key from the datasource.
        /// </summary>
		/// <remarks>
		///		<para>Operation conforms to the following T-SQL:</para>
		///		<code>DELETE FROM [dbo].[Ofertas] WHERE [IdSysOferta] = @IdSysOferta</code>
		///	</remarks>
		/// <param name="_idSysOferta"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idSysOferta)
		{
			bool result = false;

 		    bool isTxStarted = false; 			
			TransactionManager transactionManager = null;

			try
			{

				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);			
                // This key-only overload deletes by IdSysOferta and passes no entity to the sync
                // service.
                result = dataRepository.OfertasProvider.Delete(transactionManager, _idSysOferta);

				HandleTransactionCommit(transactionManager, isTxStarted);
            }
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))

					throw;
			}

			return result;
		}
		#endregion
		
		#region DeleteSqlOfertas

        /// <summary>
        ///		Deletes the offer identified by its fiscal year and offer identifier.
        /// </summary>
        /// <param name="ejercicioOferta">The fiscal year of the offer.</param>
        /// <param name="idOferta">The offer identifier.</param>
		public virtual void FullDelete(int? ejercicioOferta, System.String idOferta)
		{
 		    bool isTxStarted = false; 			
			TransactionManager transactionManager = null;

			try
			{
                // Checked before the transaction is created. If a transaction already existed, the
                // commit below leaves it to its owner; if this call created it, the commit
                // applies.
                isTxStarted = ConnectionScope.Current.HasTransaction;
                // Transaction and provider come straight from the current ConnectionScope instead
                // of the shared setup helper, so this call always runs inside the scope's
                // transaction.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                SqlNetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

                // Both key parts are nullable here. How a null year or id is treated is decided by
                // the provider.
                dataRepository.OfertasProvider.FullDelete(transactionManager, ejercicioOferta, idOferta);

				HandleTransactionCommit(transactionManager, isTxStarted);
            }
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))

					throw;
			}
		
		}
		#endregion


        #endregion Delete Methods

        #region Deep Load Methods
        #region DeepLoadByEjercicioOfertaIdOferta
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Ofertas index.
		/// </summary>
		/// <param name="_ejercicioOferta">The _ejercicio oferta.</param>
		/// <param name="_idOferta">The id oferta.</param>
		/// <param name="deep">(Optional, Default = false) Type 'System.Boolean'.</param>
		/// <param name="deepLoadType">(Optional, Default = DeepLoadType.IncludeChildren) Type 'DeepLoadType'.</param>
		/// <param name="childTypes">(Optional, Default = null) Type 'System.Type[]'.</param>
		/// <returns>Returns an instance of the <see cref="Ofertas"/> class.</returns>
		/// <remarks>The SELECT statement is built using the WHERE clause defined for the Unique Index. (ak)</remarks>
		public virtual Ofertas DeepLoadByEjercicioOfertaIdOferta(int _ejercicioOferta, string _idOferta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Captured before the lookup.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Reuses the plain lookup, which has its own error handling. A missing row or a
			// swallowed error yields null, and loading the related data is then skipped.
			var entity = GetByEjercicioOfertaIdOferta(_ejercicioOferta, _idOferta);
			
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;			
		}        
		#endregion
        
        #region DeepLoadByIdSysOferta
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Ofertas index.
		/// </summary>
		/// <param name="_idSysOferta">The id sys oferta.</param>
		/// <param name="deep">(Optional, Default = false) Type 'System.Boolean'.</param>
		/// <param name="deepLoadType">(Optional, Default = DeepLoadType.IncludeChildren) Type 'DeepLoadType'.</param>
		/// <param name="childTypes">(Optional, Default = null) Type 'System.Type[]'.</param>
		/// <returns>Returns an instance of the <see cref="Ofertas"/> class.</returns>
		/// <remarks>The SELECT statement is built using the WHERE clause defined for the Primary Key. (PK)</remarks>
		public virtual Ofertas DeepLoadByIdSysOferta(long _idSysOferta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A null result, whether from a missing row or a swallowed error, skips the deep load
			// and is returned as is.
			var entity = GetByIdSysOferta(_idSysOferta);
			
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;			
		}        
		#endregion
        


 		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Ofertas"/> object.
		/// </summary>
		/// <param name="entity">Type <see cref="Ofertas"/> instance.</param>
		public virtual void DeepLoad(Ofertas entity)
		{
			// An empty type list with IncludeChildren leaves the choice of related data to the
			// provider's default.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Ofertas"/> object.
		/// </summary>
		/// <param name="entity">Type <see cref="Ofertas"/> instance.</param>
		public virtual void DeepLoad(Ofertas entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}	
		
		/// <summary>
		/// Deep Loads the <see cref="Ofertas"/> object.
		/// </summary>
		/// <param name="entity">Type <see cref="Ofertas"/> instance.</param>
		/// <param name="deep">Type <see cref="System.Boolean"/> deep.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> deepLoadType.</param>
		/// <param name="childTypes">Type "params Type[] childTypes".</param>
		public virtual void DeepLoad(Ofertas entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                // Related data is loaded into the given entity in place; nothing is returned.
                dataRepository.OfertasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="Ofertas"/> collection.
		/// </summary>
		/// <param name="entityCollection">Type <see cref="TList{Ofertas}"/> instance.</param>
		public virtual void DeepLoad(TList<Ofertas> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Ofertas"/> collection.
		/// </summary>
		/// <param name="entityCollection">Type <see cref="TList{Ofertas}"/> instance.</param>
		public virtual void DeepLoad(TList<Ofertas> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}	
		
		/// <summary>
		/// Deep Loads the <see cref="Ofertas"/> object.
		/// </summary>
		/// <param name="entityCollection">Type <see cref="TList{Ofertas}"/> instance.</param>
		/// <param name="deep">Type <see cref="System.Boolean"/> deep.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> deepLoadType.</param>
		/// <param name="childTypes">Type "params Type[] childTypes".</param>
		public override void DeepLoad(TList<Ofertas> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                dataRepository.OfertasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
 		#endregion
 		
 		#region DeepSave Methods

		/// <summary>
        /// Deep Save <see cref="Ofertas"/> instance
		/// </summary>
		/// <param name="entity">Instance of <see cref="Ofertas"/> to save</param>
		/// <returns>Returns true if operation is succesful</returns>
		public override bool DeepSave(Ofertas entity)
		{
			// Defaults to saving the children as well, with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
        /// 	Deep Save <see cref="Ofertas"/> instance
		/// </summary>
		/// <param name="entity">Instance of <see cref="Ofertas"/> to save</param>
		/// <param name="deepSaveType">(Optional, Default = DeepSaveType.IncludeChildren)Type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">(Optional, Default = null) Type 'System.Type[]'.</param>
		/// <remarks>
		/// Using SqlClient Transaction if matching transaction not found on current stack
		/// </remarks>
		/// <returns>Returns true if operation is succesful</returns>		
		public override bool DeepSave(Ofertas entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool deepSaveStatus = false;

 		    bool isTxStarted = false; 			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// The entity and its children are saved under one transaction, which is committed
				// here only if this call started it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);			
				// The deep save does not notify the sync service.
				deepSaveStatus = dataRepository.OfertasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False if the provider reported failure or an exception was swallowed by the
			// exception policy.
			return deepSaveStatus;
		}
		
		/// <summary>
        /// Deep Save <see cref="Ofertas"/> instance
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Ofertas"/> to save</param>
		/// <returns>Returns true if operation is succesful</returns>
		public virtual bool DeepSave(TList<Ofertas> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
        /// 	Deep Save <see cref="Ofertas"/> instance
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Ofertas"/> to save</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">(Optional, Default = null) Type 'System.Type[]'.</param>
		/// <remarks>
		/// Using SqlClient Transaction if matching transaction not found on current stack
		/// </remarks>
		/// <returns>Returns true if operation is succesful</returns>		
		public override bool DeepSave(TList<Ofertas> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool deepSaveStatus = false;

 		    bool isTxStarted = false; 			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxStarted, out dataRepository);			
				// The whole collection and its children are saved in a single provider call within
				// one transaction.
				deepSaveStatus = dataRepository.OfertasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return deepSaveStatus;
		}
		
		#endregion

		#endregion Data Methods

        #region Helper Functions

        public bool Delete(OfertasKey key)
        {
            // Delegates to the key-only delete, so only IdSysOferta is used and the sync service
            // is not called.
            return Delete(key.IdSysOferta);
        }

        #endregion
	}
}
