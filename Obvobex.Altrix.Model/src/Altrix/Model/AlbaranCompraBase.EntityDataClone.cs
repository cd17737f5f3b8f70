/*
 * Clone produces a copy of the nested AlbaranCompraEntityData record. It builds a new instance and
 * copies the scalar column values by plain assignment. Each non-null related-entity reference and
 * each child collection whose field is set then goes through AlbaranCompraBase.MakeCopyOf, and the
 * result is stored on the copy. EntityState is carried over last. Nothing here reads or changes
 * the source, so the source stays as it was after the call.
 */
#region

using System;
using System.Data;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="AlbaranCompraBase"/> implementation.
	/// It exposes properties that correspond to columns in the database table.
	/// </summary>
	public abstract partial class AlbaranCompraBase : EntityBase, IAlbaranCompra, IEntityId<AlbaranCompraKey>
	{
		#region Collections

		public partial class AlbaranCompraEntityData : ICloneable, ICloneableEx
		{
			#region Clone Methods

			/// <summary>
			/// Returns the copy typed as object to satisfy ICloneable, so callers must cast the
			/// result back to AlbaranCompraEntityData. Each field is read from this instance as it
			/// stands at the moment of the call, so it is a snapshot. Later edits to either
			/// object's scalar columns do not show up in the other. Values of reference type are
			/// the exception, because assignment shares them rather than duplicating them.
			/// </summary>
			public object Clone()
			{
				// The copy starts from a fresh instance, so any member not assigned below keeps
				// whatever the parameterless constructor gives it rather than the source's value.
				AlbaranCompraEntityData _tmp = new AlbaranCompraEntityData ();
                // Scalar columns are copied with simple assignment. Value-type columns become
                // independent in the copy. Any reference-typed column value ends up as the same
                // object referenced from both instances.
                _tmp.IdSysAlbaran = this.IdSysAlbaran;
                // Both the current key and the original key are carried over. If IdSysAlbaran was
                // changed after loading, the copy keeps that difference instead of treating the
                // new key as original.
                _tmp.OriginalIdSysAlbaran = this.OriginalIdSysAlbaran;
                _tmp.EjercicioAlbaran = this.EjercicioAlbaran;
                _tmp.IdAlbaran = this.IdAlbaran;
                _tmp.EjercicioContrato = this.EjercicioContrato;
                _tmp.IdContrato = this.IdContrato;
                _tmp.EjercicioPedido = this.EjercicioPedido;
                _tmp.IdPedido = this.IdPedido;
                _tmp.EjercicioFactura = this.EjercicioFactura;
                _tmp.IdFactura = this.IdFactura;
                _tmp.FechaAlbaran = this.FechaAlbaran;
                _tmp.EstadoAlbaranCompra = this.EstadoAlbaranCompra;
                _tmp.IdProveedor = this.IdProveedor;
                _tmp.IdAlbaranDelProveedor = this.IdAlbaranDelProveedor;
                _tmp.NumLineas = this.NumLineas;
                _tmp.ObservacionesAlbaran = this.ObservacionesAlbaran;
                // Amounts such as the taxable base, total and VAT are copied as stored values.
                // Nothing here recomputes them from the line collection, so the copy holds exactly
                // the totals the source held.
                _tmp.BaseImponible = this.BaseImponible;
                _tmp.ImporteTotal = this.ImporteTotal;
                _tmp.ImporteIVA = this.ImporteIVA;
                _tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
                _tmp.IdMoneda = this.IdMoneda;
                _tmp.TratamientoIVA = this.TratamientoIVA;
                _tmp.DtoProntoPago = this.DtoProntoPago;
                _tmp.Direccion = this.Direccion;
                _tmp.CodigoPostal = this.CodigoPostal;
                _tmp.Provincia = this.Provincia;
                _tmp.Municipio = this.Municipio;
                _tmp.IdPais = this.IdPais;
                _tmp.IdFormaPago = this.IdFormaPago;
                _tmp.FormaPago = this.FormaPago;
                _tmp.NumeroPagos = this.NumeroPagos;
                _tmp.DiasPrimerPago = this.DiasPrimerPago;
                _tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
                _tmp.DiaPago1 = this.DiaPago1;
                _tmp.DiaPago2 = this.DiaPago2;
                _tmp.InicioNoPago = this.InicioNoPago;
                _tmp.FinNoPago = this.FinNoPago;
                _tmp.TipoPortes = this.TipoPortes;
                _tmp.IdIncoterm = this.IdIncoterm;
                _tmp.MunicipioIncoterm = this.MunicipioIncoterm;
                _tmp.VencimientoNatural = this.VencimientoNatural;
                _tmp.ObservacionesFactura = this.ObservacionesFactura;
                _tmp.IdTransportista = this.IdTransportista;
                _tmp.ImporteTransporte = this.ImporteTransporte;
                _tmp.IdBanco = this.IdBanco;
                _tmp.IdOficinaBanco = this.IdOficinaBanco;
                _tmp.DC = this.DC;
                _tmp.CCC = this.CCC;
                _tmp.IBAN = this.IBAN;
                _tmp.TipoExpedicion = this.TipoExpedicion;
                _tmp.FechaHoraDescarga = this.FechaHoraDescarga;
                _tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
                _tmp.MatriculaVehiculo = this.MatriculaVehiculo;
                _tmp.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
                _tmp.HoraSalidaVehiculo = this.HoraSalidaVehiculo;
                // The exchange factor and the flag that keeps it fixed are copied as values only.
                // No amount in this method is converted with the factor.
                _tmp.FactorCambioDivisas = this.FactorCambioDivisas;
                _tmp.MantenerCambioDivisa = this.MantenerCambioDivisa;
                _tmp.DireccionEnvio = this.DireccionEnvio;
                _tmp.CodigoPostalEnvio = this.CodigoPostalEnvio;
                _tmp.ProvinciaEnvio = this.ProvinciaEnvio;
                _tmp.MunicipioEnvio = this.MunicipioEnvio;
                _tmp.IdPaisEnvio = this.IdPaisEnvio;
                _tmp.IdCheckList = this.IdCheckList;
                _tmp.IdDomicilioEnvio = this.IdDomicilioEnvio;
                _tmp.IdResponsableDescarga = this.IdResponsableDescarga;
                _tmp.DtoCompras = this.DtoCompras;
                _tmp.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
                _tmp.ImporteDtoCompras = this.ImporteDtoCompras;
                _tmp.IdDepartamento = this.IdDepartamento;
                _tmp.IdUsuarioSolicita = this.IdUsuarioSolicita;
                _tmp.IdProyecto = this.IdProyecto;
                _tmp.Bloqueado = this.Bloqueado;
                _tmp.IdSysContrato = this.IdSysContrato;
                _tmp.IdSysPedido = this.IdSysPedido;
                _tmp.IdSysFactura = this.IdSysFactura;
                _tmp.IdRepresentante = this.IdRepresentante;
                _tmp.TipoComision = this.TipoComision;
                _tmp.ImporteComision = this.ImporteComision;
                _tmp.FactorComision = this.FactorComision;
                _tmp.IdSysImportacion = this.IdSysImportacion;
                _tmp.IdIncidencia = this.IdIncidencia;
                // The euro-denominated amounts are copied independently of their counterparts in
                // the document currency. They are not derived here from FactorCambioDivisas, so
                // any mismatch in the source is reproduced in the copy.
                _tmp.BaseImponibleEuro = this.BaseImponibleEuro;
                _tmp.ImporteTotalEuro = this.ImporteTotalEuro;
                _tmp.ImporteIVAEuro = this.ImporteIVAEuro;
                _tmp.MuelleDescarga = this.MuelleDescarga;
                _tmp.GastosTransporte = this.GastosTransporte;
                _tmp.GastosSeguros = this.GastosSeguros;
                _tmp.GastosFletes = this.GastosFletes;
                _tmp.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
                _tmp.GastosAranceles = this.GastosAranceles;
                _tmp.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
                _tmp.SujetoAranceles = this.SujetoAranceles;
                _tmp.IdPaisProcedencia = this.IdPaisProcedencia;
                _tmp.IdTipoTratamiento = this.IdTipoTratamiento;
                _tmp.IdMonedaComision = this.IdMonedaComision;
                _tmp.IdTipoTransaccion = this.IdTipoTransaccion;
                _tmp.SujetoRPAImport = this.SujetoRPAImport;
                _tmp.SeguroTransporte = this.SeguroTransporte;
                _tmp.IdSysAlbaranTransporte = this.IdSysAlbaranTransporte;
                _tmp.IdPlan = this.IdPlan;
                _tmp.IdTarifa = this.IdTarifa;
                _tmp.BaseRetencion = this.BaseRetencion;
                _tmp.BaseRetencionEuro = this.BaseRetencionEuro;
                _tmp.IdSerieAlbaranCompra = this.IdSerieAlbaranCompra;
                // The stamp value is copied unchanged, so the copy carries the same IdSysStamp as
                // the source.
                _tmp.IdSysStamp = this.IdSysStamp;
                _tmp.Conductor = this.Conductor;
                _tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
                _tmp.TipoRectificativa = this.TipoRectificativa;
                _tmp.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
                _tmp.DireccionProcedencia = this.DireccionProcedencia;
                _tmp.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
                _tmp.ProvinciaProcedencia = this.ProvinciaProcedencia;
                _tmp.MunicipioProcedencia = this.MunicipioProcedencia;
                _tmp.IdPaisProcedencia2 = this.IdPaisProcedencia2;
                _tmp.GastosVarios = this.GastosVarios;
                _tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
                _tmp.Procedencia = this.Procedencia;
                _tmp.IdSysConductor = this.IdSysConductor;
                _tmp.MatriculaRemolque = this.MatriculaRemolque;
                _tmp.CIFDNI = this.CIFDNI;
                _tmp.Transportista = this.Transportista;
                _tmp.ValidarCentroProductivo = this.ValidarCentroProductivo;
                _tmp.ImporteRetencion = this.ImporteRetencion;
                _tmp.ImporteRetencionEuro = this.ImporteRetencionEuro;
                _tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				// Related entities are copied only when the source holds one. When a Source
				// property is null, the copy's property is left unassigned. The `as` cast turns a
				// MakeCopyOf result of an unexpected type into null instead of throwing.
				if( IdSysAlbaranTransporteSource != null )
                    _tmp.IdSysAlbaranTransporteSource = AlbaranCompraBase.MakeCopyOf( this.IdSysAlbaranTransporteSource ) as AlbaranCompra;

				if( IdBancoSource != null )
                    _tmp.IdBancoSource = AlbaranCompraBase.MakeCopyOf( this.IdBancoSource ) as Bancos;

				if( IdSysCentroProductivoSource != null )
                    _tmp.IdSysCentroProductivoSource = AlbaranCompraBase.MakeCopyOf( this.IdSysCentroProductivoSource ) as CentrosProductivos;

				if( IdCheckListSource != null )
                    _tmp.IdCheckListSource = AlbaranCompraBase.MakeCopyOf( this.IdCheckListSource ) as CheckList;

				if( IdSysContratoSource != null )
                    _tmp.IdSysContratoSource = AlbaranCompraBase.MakeCopyOf( this.IdSysContratoSource ) as ContratosCompra;

				if( IdDepartamentoSource != null )
                    _tmp.IdDepartamentoSource = AlbaranCompraBase.MakeCopyOf( this.IdDepartamentoSource ) as Departamentos;

				if( IdDomicilioEnvioSource != null )
                    _tmp.IdDomicilioEnvioSource = AlbaranCompraBase.MakeCopyOf( this.IdDomicilioEnvioSource ) as Domicilios;

				if( IdDomicilioProcedenciaSource != null )
                    _tmp.IdDomicilioProcedenciaSource = AlbaranCompraBase.MakeCopyOf( this.IdDomicilioProcedenciaSource ) as Domicilios;

				if( IdResponsableDescargaSource != null )
                    _tmp.IdResponsableDescargaSource = AlbaranCompraBase.MakeCopyOf( this.IdResponsableDescargaSource ) as Empleados;

				if( IdSysFacturaSource != null )
                    _tmp.IdSysFacturaSource = AlbaranCompraBase.MakeCopyOf( this.IdSysFacturaSource ) as FacturaCompra;

				if( IdFormaPagoSource != null )
                    _tmp.IdFormaPagoSource = AlbaranCompraBase.MakeCopyOf( this.IdFormaPagoSource ) as FormaPagos;

				if( IdSysConductorSource != null )
                    _tmp.IdSysConductorSource = AlbaranCompraBase.MakeCopyOf( this.IdSysConductorSource ) as GPConductor;

				if( IdSysImportacionSource != null )
                    _tmp.IdSysImportacionSource = AlbaranCompraBase.MakeCopyOf( this.IdSysImportacionSource ) as Importacion;

				if( IdIncidenciaSource != null )
                    _tmp.IdIncidenciaSource = AlbaranCompraBase.MakeCopyOf( this.IdIncidenciaSource ) as Incidencia;

				if( IdIncotermSource != null )
                    _tmp.IdIncotermSource = AlbaranCompraBase.MakeCopyOf( this.IdIncotermSource ) as Incoterm;

				// The two currency references are checked and copied independently. If both point
				// at the same Monedas object, MakeCopyOf is called twice and each property
				// receives the result of its own call.
				if( IdMonedaSource != null )
                    _tmp.IdMonedaSource = AlbaranCompraBase.MakeCopyOf( this.IdMonedaSource ) as Monedas;
				if( IdMonedaComisionSource != null )
                    _tmp.IdMonedaComisionSource = AlbaranCompraBase.MakeCopyOf( this.IdMonedaComisionSource ) as Monedas;

				// The four country references follow the same pattern. Each non-null one gets its
				// own MakeCopyOf call, even when several of them refer to the same Paises object.
				if( IdPaisSource != null )
                    _tmp.IdPaisSource = AlbaranCompraBase.MakeCopyOf( this.IdPaisSource ) as Paises;

				if( IdPaisEnvioSource != null )
                    _tmp.IdPaisEnvioSource = AlbaranCompraBase.MakeCopyOf( this.IdPaisEnvioSource ) as Paises;

				if( IdPaisProcedenciaSource != null )
                    _tmp.IdPaisProcedenciaSource = AlbaranCompraBase.MakeCopyOf( this.IdPaisProcedenciaSource ) as Paises;

				if( IdPaisProcedencia2Source != null )
                    _tmp.IdPaisProcedencia2Source = AlbaranCompraBase.MakeCopyOf( this.IdPaisProcedencia2Source ) as Paises;

				if( IdSysPedidoSource != null )
                    _tmp.IdSysPedidoSource = AlbaranCompraBase.MakeCopyOf( this.IdSysPedidoSource ) as PedidosCompra;

				if( IdPlanSource != null )
                    _tmp.IdPlanSource = AlbaranCompraBase.MakeCopyOf( this.IdPlanSource ) as Plan;

				if( IdProveedorSource != null )
                    _tmp.IdProveedorSource = AlbaranCompraBase.MakeCopyOf( this.IdProveedorSource ) as Proveedor;

				if( IdProyectoSource != null )
                    _tmp.IdProyectoSource = AlbaranCompraBase.MakeCopyOf( this.IdProyectoSource ) as Proyecto;

				if( IdRepresentanteSource != null )
                    _tmp.IdRepresentanteSource = AlbaranCompraBase.MakeCopyOf( this.IdRepresentanteSource ) as Representantes;

				if( IdSerieAlbaranCompraSource != null )
                    _tmp.IdSerieAlbaranCompraSource = AlbaranCompraBase.MakeCopyOf( this.IdSerieAlbaranCompraSource ) as Series;

				if( IdTarifaSource != null )
                    _tmp.IdTarifaSource = AlbaranCompraBase.MakeCopyOf( this.IdTarifaSource ) as Tarifa;

				if( TipoComisionSource != null )
                    _tmp.TipoComisionSource = AlbaranCompraBase.MakeCopyOf( this.TipoComisionSource ) as TipoComision;

				if( IdTipoTransaccionSource != null )
                    _tmp.IdTipoTransaccionSource = AlbaranCompraBase.MakeCopyOf( this.IdTipoTransaccionSource ) as TipoTransaccion;

				if( IdTipoTratamientoSource != null )
                    _tmp.IdTipoTratamientoSource = AlbaranCompraBase.MakeCopyOf( this.IdTipoTratamientoSource ) as TipoTratamiento;

				if( IdTransportistaSource != null )
                    _tmp.IdTransportistaSource = AlbaranCompraBase.MakeCopyOf( this.IdTransportistaSource ) as Transportistas;

				if( IdUsuarioSolicitaSource != null )
                    _tmp.IdUsuarioSolicitaSource = AlbaranCompraBase.MakeCopyOf( this.IdUsuarioSolicitaSource ) as Usuarios;

				// Child collections are tested through their private fields (here
				// _gPPesadaEntradaIdSysAlbaranCompra), while the copy reads the public property.
				// When the field is null, the property is never read and no collection is assigned
				// on the copy. Unlike the `as` casts above, this direct cast throws
				// InvalidCastException if MakeCopyOf returns something that is not a TList of
				// GPPesadaEntrada.
				if( this._gPPesadaEntradaIdSysAlbaranCompra != null)
				    _tmp.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) AlbaranCompraBase.MakeCopyOf(this.GPPesadaEntradaCollection);

                // Same pattern for the collection of other purchase delivery notes tied to this
                // one through IdSysAlbaranTransporte. It is copied only when
                // _albaranCompraIdSysAlbaranTransporte is set.
                if (this._albaranCompraIdSysAlbaranTransporte != null)
				    _tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) AlbaranCompraBase.MakeCopyOf(this.AlbaranCompraCollection);

                // The inspection-line collection is copied only when its field
                // _lineaAlbaranCompraInspeccionIdSysAlbaran is non-null. The direct cast throws if
                // the copy has another type.
                if (this._lineaAlbaranCompraInspeccionIdSysAlbaran != null)
				    _tmp.LineaAlbaranCompraInspeccionCollection = (TList<LineaAlbaranCompraInspeccion>) AlbaranCompraBase.MakeCopyOf(this.LineaAlbaranCompraInspeccionCollection);

                // The purchase-sale relation collection follows the same field check and direct
                // cast as the other child collections.
                if (this._relacionCompraVentaIdSysAlbaranCompra != null)
				    _tmp.RelacionCompraVentaCollection = (TList<RelacionCompraVenta>) AlbaranCompraBase.MakeCopyOf(this.RelacionCompraVentaCollection);

                // The line collection is copied through MakeCopyOf like the rest. Nothing here
                // updates NumLineas or the totals to match it, so those stay whatever the source
                // held.
                if (this._lineaAlbaranCompraIdSysAlbaran != null)
				    _tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) AlbaranCompraBase.MakeCopyOf(this.LineaAlbaranCompraCollection);

                // The ParteOTM collection is the last child collection copied. Its presence is
                // judged by _parteOTMIdSysAlbaranCompra, not by the property read on the next
                // line.
                if (this._parteOTMIdSysAlbaranCompra != null)
				    _tmp.ParteOTMCollection = (TList<ParteOTM>) AlbaranCompraBase.MakeCopyOf(this.ParteOTMCollection);
            
                // EntityState is assigned after every other property. Whatever the earlier
                // assignments do, the returned copy ends with the same state value as the source.
                _tmp.EntityState = this.EntityState;
                // The returned instance is separate from this one. Only its reference-typed
                // values, and whatever MakeCopyOf returns for related entities and collections,
                // may be shared with the source.
                return _tmp;
            }

			#endregion
		}

		#endregion
	}
}
