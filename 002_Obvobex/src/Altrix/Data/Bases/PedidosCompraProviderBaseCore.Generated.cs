using System;
using System.Data;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosCompraProviderBaseCore"/> implementation.
	///</summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{


		#region Refresh Methods	
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.PedidosCompra"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to retrieve values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PedidosCompra"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PedidosCompra entity)
		{	
			// Reads at most one row from the reader and leaves the entity untouched when the
			// result set is empty, so a caller cannot tell "no row" from "row loaded" by this
			// method alone. Because it advances the reader itself, the caller must not call Read
			// beforehand, or the first row is skipped.
			if (!reader.Read()) return;
			
			// Every read below goes by ordinal taken from the PedidosCompraColumn enum, so the
			// query's column order must match the enum exactly; a reordered or extra column shifts
			// every value and surfaces as an invalid cast or a wrong value. Columns cast directly
			// without an IsDBNull check are treated as NOT NULL, and a null there throws
			// InvalidCastException because DBNull cannot be unboxed.
			entity.EjercicioPedido = (System.Int32)reader[((int)PedidosCompraColumn.EjercicioPedido)];
			entity.IdPedido = (System.String)reader[((int)PedidosCompraColumn.IdPedido)];
			entity.IdSysPedido = (System.Int64)reader[((int)PedidosCompraColumn.IdSysPedido)];
			// This is the only read by column name rather than ordinal, so it still works if the
			// ordinals drift but fails if the column is renamed or aliased. It keeps the key value
			// as loaded, separate from IdSysPedido, so the original row can still be located after
			// IdSysPedido is changed on the entity.
			entity.OriginalIdSysPedido = (System.Int64)reader["IdSysPedido"];
			// Nullable columns are checked with IsDBNull first and mapped to null; casting DBNull
			// straight to a nullable type would throw rather than give null.
			entity.EjercicioContrato = (reader.IsDBNull(((int)PedidosCompraColumn.EjercicioContrato)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.EjercicioContrato)];
			entity.IdContrato = (reader.IsDBNull(((int)PedidosCompraColumn.IdContrato)))?null:(System.String)reader[((int)PedidosCompraColumn.IdContrato)];
			// A database NULL is never mapped to DateTime.MinValue here; a null date in this
			// column throws instead of loading.
			entity.FechaPedido = (System.DateTime)reader[((int)PedidosCompraColumn.FechaPedido)];
			entity.IdProveedor = (System.String)reader[((int)PedidosCompraColumn.IdProveedor)];
			entity.IdPedidoDelProveedor = (System.String)reader[((int)PedidosCompraColumn.IdPedidoDelProveedor)];
			// Unboxing needs the exact stored type: an Int32 cast fails if the column comes back
			// as a smallint or bigint, even when the value would fit.
			entity.NumLineas = (System.Int32)reader[((int)PedidosCompraColumn.NumLineas)];
			entity.ObservacionesPedido = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesPedido)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesPedido)];
			// Decimal amounts are unboxed as stored, with no rounding or currency conversion; the
			// totals are taken as the database holds them and not recomputed from base, tax and
			// discount here.
			entity.BaseImponible = (System.Decimal)reader[((int)PedidosCompraColumn.BaseImponible)];
			entity.ImporteTotal = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteTotal)];
			entity.ImporteIVA = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteIVA)];
			entity.ImporteDtoProntoPago = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteDtoProntoPago)];
			entity.IdMoneda = (System.String)reader[((int)PedidosCompraColumn.IdMoneda)];
			entity.TratamientoIVA = (System.Int32)reader[((int)PedidosCompraColumn.TratamientoIVA)];
			entity.DtoProntoPago = (System.Decimal)reader[((int)PedidosCompraColumn.DtoProntoPago)];
			entity.Direccion = (reader.IsDBNull(((int)PedidosCompraColumn.Direccion)))?null:(System.String)reader[((int)PedidosCompraColumn.Direccion)];
			entity.CodigoPostal = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoPostal)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoPostal)];
			entity.Provincia = (reader.IsDBNull(((int)PedidosCompraColumn.Provincia)))?null:(System.String)reader[((int)PedidosCompraColumn.Provincia)];
			entity.Municipio = (reader.IsDBNull(((int)PedidosCompraColumn.Municipio)))?null:(System.String)reader[((int)PedidosCompraColumn.Municipio)];
			entity.IdPais = (reader.IsDBNull(((int)PedidosCompraColumn.IdPais)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPais)];
			entity.IdFormaPago = (reader.IsDBNull(((int)PedidosCompraColumn.IdFormaPago)))?null:(System.String)reader[((int)PedidosCompraColumn.IdFormaPago)];
			entity.FormaPago = (reader.IsDBNull(((int)PedidosCompraColumn.FormaPago)))?null:(System.String)reader[((int)PedidosCompraColumn.FormaPago)];
			entity.NumeroPagos = (reader.IsDBNull(((int)PedidosCompraColumn.NumeroPagos)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.NumeroPagos)];
			entity.DiasPrimerPago = (reader.IsDBNull(((int)PedidosCompraColumn.DiasPrimerPago)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiasPrimerPago)];
			entity.DiasSiguientesPagos = (reader.IsDBNull(((int)PedidosCompraColumn.DiasSiguientesPagos)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiasSiguientesPagos)];
			entity.DiaPago1 = (reader.IsDBNull(((int)PedidosCompraColumn.DiaPago1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiaPago1)];
			entity.DiaPago2 = (reader.IsDBNull(((int)PedidosCompraColumn.DiaPago2)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiaPago2)];
			entity.InicioNoPago = (reader.IsDBNull(((int)PedidosCompraColumn.InicioNoPago)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.InicioNoPago)];
			entity.FinNoPago = (reader.IsDBNull(((int)PedidosCompraColumn.FinNoPago)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FinNoPago)];
			entity.TipoPortes = (reader.IsDBNull(((int)PedidosCompraColumn.TipoPortes)))?null:(System.String)reader[((int)PedidosCompraColumn.TipoPortes)];
			entity.IdIncoterm = (reader.IsDBNull(((int)PedidosCompraColumn.IdIncoterm)))?null:(System.String)reader[((int)PedidosCompraColumn.IdIncoterm)];
			entity.MunicipioIncoterm = (reader.IsDBNull(((int)PedidosCompraColumn.MunicipioIncoterm)))?null:(System.String)reader[((int)PedidosCompraColumn.MunicipioIncoterm)];
			entity.VencimientoNatural = (System.Boolean)reader[((int)PedidosCompraColumn.VencimientoNatural)];
			entity.ObservacionesFactura = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesFactura)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesFactura)];
			entity.EstadoPedido = (System.Int32)reader[((int)PedidosCompraColumn.EstadoPedido)];
			entity.IdTransportista = (reader.IsDBNull(((int)PedidosCompraColumn.IdTransportista)))?null:(System.String)reader[((int)PedidosCompraColumn.IdTransportista)];
			entity.FechaEntrega = (reader.IsDBNull(((int)PedidosCompraColumn.FechaEntrega)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FechaEntrega)];
			entity.ImporteTransporte = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteTransporte)];
			entity.IdBanco = (reader.IsDBNull(((int)PedidosCompraColumn.IdBanco)))?null:(System.String)reader[((int)PedidosCompraColumn.IdBanco)];
			entity.IdOficinaBanco = (reader.IsDBNull(((int)PedidosCompraColumn.IdOficinaBanco)))?null:(System.String)reader[((int)PedidosCompraColumn.IdOficinaBanco)];
			entity.DC = (reader.IsDBNull(((int)PedidosCompraColumn.DC)))?null:(System.String)reader[((int)PedidosCompraColumn.DC)];
			entity.CCC = (reader.IsDBNull(((int)PedidosCompraColumn.CCC)))?null:(System.String)reader[((int)PedidosCompraColumn.CCC)];
			entity.IBAN = (reader.IsDBNull(((int)PedidosCompraColumn.IBAN)))?null:(System.String)reader[((int)PedidosCompraColumn.IBAN)];
			entity.ObservacionesAlbaran = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesAlbaran)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesAlbaran)];
			entity.TipoExpedicion = (reader.IsDBNull(((int)PedidosCompraColumn.TipoExpedicion)))?null:(System.String)reader[((int)PedidosCompraColumn.TipoExpedicion)];
			// The exchange factor is required and loaded as is; a zero here is not rejected, so
			// any later division by it must guard for that.
			entity.FactorCambioDivisas = (System.Decimal)reader[((int)PedidosCompraColumn.FactorCambioDivisas)];
			entity.ContarPago = (System.Int32)reader[((int)PedidosCompraColumn.ContarPago)];
			entity.ObservacionesExpedicion = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesExpedicion)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesExpedicion)];
			entity.DireccionEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.DireccionEnvio)))?null:(System.String)reader[((int)PedidosCompraColumn.DireccionEnvio)];
			entity.CodigoPostalEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoPostalEnvio)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoPostalEnvio)];
			entity.ProvinciaEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.ProvinciaEnvio)))?null:(System.String)reader[((int)PedidosCompraColumn.ProvinciaEnvio)];
			entity.MunicipioEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.MunicipioEnvio)))?null:(System.String)reader[((int)PedidosCompraColumn.MunicipioEnvio)];
			entity.IdPaisEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.IdPaisEnvio)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPaisEnvio)];
			// Ids held as 64-bit values are unboxed as Int64; changing the column to int would
			// make this cast fail even for small values.
			entity.IdContacto = (reader.IsDBNull(((int)PedidosCompraColumn.IdContacto)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdContacto)];
			entity.IdCheckList = (reader.IsDBNull(((int)PedidosCompraColumn.IdCheckList)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdCheckList)];
			// IdDomicilioEnvio is read as Int32 while IdContacto beside it is Int64, so each cast
			// has to follow its own column type, not a common id type.
			entity.IdDomicilioEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.IdDomicilioEnvio)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdDomicilioEnvio)];
			entity.DtoCompras = (System.Decimal)reader[((int)PedidosCompraColumn.DtoCompras)];
			entity.ImporteDtoComprasLinea = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteDtoComprasLinea)];
			entity.ImporteDtoCompras = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteDtoCompras)];
			entity.IdDepartamento = (reader.IsDBNull(((int)PedidosCompraColumn.IdDepartamento)))?null:(System.String)reader[((int)PedidosCompraColumn.IdDepartamento)];
			entity.IdUsuarioSolicita = (reader.IsDBNull(((int)PedidosCompraColumn.IdUsuarioSolicita)))?null:(System.String)reader[((int)PedidosCompraColumn.IdUsuarioSolicita)];
			entity.IdProyecto = (reader.IsDBNull(((int)PedidosCompraColumn.IdProyecto)))?null:(System.String)reader[((int)PedidosCompraColumn.IdProyecto)];
			// Bit columns come back as Boolean and are required here; a null blocks the whole
			// load.
			entity.Bloqueado = (System.Boolean)reader[((int)PedidosCompraColumn.Bloqueado)];
			entity.IdSysContrato = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysContrato)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdSysContrato)];
			entity.IdRepresentante = (reader.IsDBNull(((int)PedidosCompraColumn.IdRepresentante)))?null:(System.String)reader[((int)PedidosCompraColumn.IdRepresentante)];
			entity.TipoComision = (System.Int32)reader[((int)PedidosCompraColumn.TipoComision)];
			entity.ImporteComision = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteComision)];
			entity.FactorComision = (System.Decimal)reader[((int)PedidosCompraColumn.FactorComision)];
			entity.IdSysImportacion = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysImportacion)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdSysImportacion)];
			entity.GastosTransporte = (System.Decimal)reader[((int)PedidosCompraColumn.GastosTransporte)];
			entity.GastosFletes = (System.Decimal)reader[((int)PedidosCompraColumn.GastosFletes)];
			entity.GastosSeguros = (System.Decimal)reader[((int)PedidosCompraColumn.GastosSeguros)];
			entity.PorcentajeGastosSeguros = (System.Decimal)reader[((int)PedidosCompraColumn.PorcentajeGastosSeguros)];
			entity.GastosAranceles = (System.Decimal)reader[((int)PedidosCompraColumn.GastosAranceles)];
			entity.PorcentajeGastosAranceles = (System.Decimal)reader[((int)PedidosCompraColumn.PorcentajeGastosAranceles)];
			entity.SujetoAranceles = (System.Boolean)reader[((int)PedidosCompraColumn.SujetoAranceles)];
			entity.IdContratoDelProveedor = (reader.IsDBNull(((int)PedidosCompraColumn.IdContratoDelProveedor)))?null:(System.String)reader[((int)PedidosCompraColumn.IdContratoDelProveedor)];
			entity.MatriculaVehiculo = (reader.IsDBNull(((int)PedidosCompraColumn.MatriculaVehiculo)))?null:(System.String)reader[((int)PedidosCompraColumn.MatriculaVehiculo)];
			entity.IdIncidencia = (reader.IsDBNull(((int)PedidosCompraColumn.IdIncidencia)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdIncidencia)];
			entity.IdPaisProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.IdPaisProcedencia)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPaisProcedencia)];
			entity.IdTipoTratamiento = (reader.IsDBNull(((int)PedidosCompraColumn.IdTipoTratamiento)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdTipoTratamiento)];
			entity.IdResponsableAprobacion = (reader.IsDBNull(((int)PedidosCompraColumn.IdResponsableAprobacion)))?null:(System.String)reader[((int)PedidosCompraColumn.IdResponsableAprobacion)];
			entity.FechaAprobacion = (reader.IsDBNull(((int)PedidosCompraColumn.FechaAprobacion)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FechaAprobacion)];
			entity.IdOfertaDelProveedor = (reader.IsDBNull(((int)PedidosCompraColumn.IdOfertaDelProveedor)))?null:(System.String)reader[((int)PedidosCompraColumn.IdOfertaDelProveedor)];
			entity.EstadoAutorizacion = (System.Int32)reader[((int)PedidosCompraColumn.EstadoAutorizacion)];
			entity.IdResponsableAutorizacion = (reader.IsDBNull(((int)PedidosCompraColumn.IdResponsableAutorizacion)))?null:(System.String)reader[((int)PedidosCompraColumn.IdResponsableAutorizacion)];
			entity.FechaAutorizacion = (reader.IsDBNull(((int)PedidosCompraColumn.FechaAutorizacion)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FechaAutorizacion)];
			// The row stamp is copied as a byte array with no null check, so the column must
			// always be present and non-null. Later updates can compare it with the stored value
			// to detect concurrent changes, so it has to be loaded together with the other fields.
			entity.IdSysStamp = (System.Byte[])reader[((int)PedidosCompraColumn.IdSysStamp)];
			entity.IdMonedaComision = (reader.IsDBNull(((int)PedidosCompraColumn.IdMonedaComision)))?null:(System.String)reader[((int)PedidosCompraColumn.IdMonedaComision)];
			entity.IdTipoTransaccion = (reader.IsDBNull(((int)PedidosCompraColumn.IdTipoTransaccion)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdTipoTransaccion)];
			entity.SujetoRPAImport = (System.Int32)reader[((int)PedidosCompraColumn.SujetoRPAImport)];
			entity.SeguroTransporte = (System.Boolean)reader[((int)PedidosCompraColumn.SeguroTransporte)];
			entity.IdPlan = (reader.IsDBNull(((int)PedidosCompraColumn.IdPlan)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdPlan)];
			entity.IdTarifa = (reader.IsDBNull(((int)PedidosCompraColumn.IdTarifa)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdTarifa)];
			entity.IdSeriePedidosCompra = (System.String)reader[((int)PedidosCompraColumn.IdSeriePedidosCompra)];
			entity.IdSysFacturaOriginal = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysFacturaOriginal)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdSysFacturaOriginal)];
			entity.TipoRectificativa = (System.Int32)reader[((int)PedidosCompraColumn.TipoRectificativa)];
			entity.IdDomicilioProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.IdDomicilioProcedencia)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdDomicilioProcedencia)];
			entity.DireccionProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.DireccionProcedencia)))?null:(System.String)reader[((int)PedidosCompraColumn.DireccionProcedencia)];
			entity.CodigoPostalProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoPostalProcedencia)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoPostalProcedencia)];
			entity.ProvinciaProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.ProvinciaProcedencia)))?null:(System.String)reader[((int)PedidosCompraColumn.ProvinciaProcedencia)];
			entity.MunicipioProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.MunicipioProcedencia)))?null:(System.String)reader[((int)PedidosCompraColumn.MunicipioProcedencia)];
			// IdPaisProcedencia2 is a separate column from IdPaisProcedencia; each reads from its
			// own ordinal, and mixing them up would swap the values.
			entity.IdPaisProcedencia2 = (reader.IsDBNull(((int)PedidosCompraColumn.IdPaisProcedencia2)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPaisProcedencia2)];
			entity.GastosVarios = (System.Decimal)reader[((int)PedidosCompraColumn.GastosVarios)];
			// This flag is a nullable Boolean, unlike the required flags, so null stays distinct
			// from false.
			entity.ValidarCentroProductivo = (reader.IsDBNull(((int)PedidosCompraColumn.ValidarCentroProductivo)))?null:(System.Boolean?)reader[((int)PedidosCompraColumn.ValidarCentroProductivo)];
			entity.DdsImp = (reader.IsDBNull(((int)PedidosCompraColumn.DdsImp)))?null:(System.String)reader[((int)PedidosCompraColumn.DdsImp)];
			entity.CodigoVerificacion = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoVerificacion)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoVerificacion)];
			entity.IdSysCentroProductivo = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysCentroProductivo)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdSysCentroProductivo)];
			// This last field read must stay before AcceptChanges, so its assignment is counted as
			// loaded data rather than as a pending edit.
			entity.ConformeEUDR = (System.Boolean)reader[((int)PedidosCompraColumn.ConformeEUDR)];
			// Runs after every assignment, so the entity counts as unchanged and the values just
			// loaded are not later taken for user edits. If a read above throws, this line is
			// never reached, and the entity keeps the fields set so far while still holding
			// pending changes.
			entity.AcceptChanges();
		}
		#endregion
	} // End Class PedidosCompraProviderBaseCore

} // end namespace
