/*
 * Turns each row of an open data reader into a new AlbaranCompra entity and appends it to the list
 * the caller passes in, returning that same list. Every fixed column is read by ordinal, taken
 * from the AlbaranCompraColumn enum minus one, so the reader's column order must match the enum's
 * order. Extra per-type custom fields are then copied by column name. Entity events and
 * list-change events are switched off while a row or the whole batch is loaded, and turned back on
 * afterwards. The reader is only advanced here; it is never closed or disposed, so the caller
 * keeps ownership of it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the AlbaranCompra_ table.
	///</summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{
		#region Custom Methods
		
		///<summary>
		/// Fill a TList&lt;AlbaranCompra&gt; From a DataReader.
		///</summary>
		///<param name="reader"> An System.Data.IDataReader object.</param>
		/// <param name="rows"> The results.</param>	
		public static TList<AlbaranCompra> Fill(IDataReader reader, TList<AlbaranCompra> rows)
		{
		
			// The custom-field definitions are fetched once per call, before the loop, and not
			// once per row; a null result simply skips the custom-field copy for every row.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AlbaranCompra));
			
			// List-change notifications are paused for the bulk load, so the loop's Add calls
			// raise no per-row notification. They are switched back on at the end of the method.
			rows.RaiseListChangedEvents = false;
			
			// Each Read moves to the next row and returns false when the rows run out. With an
			// empty result the loop body never runs, and the same list comes back with its
			// existing contents unchanged.
			while (reader.Read())
			{
				// A fresh entity is built for every row, so no values carry over from the previous
				// row.
				AlbaranCompra entity = new AlbaranCompra();
		
				// Entity events stay off while the properties are assigned one by one. They are
				// turned back on only after AcceptChanges, so the half-filled entity raises none
				// of them.
				entity.SuppressEntityEvents = true;
				
				// Enum values are one-based and reader ordinals are zero-based, hence the minus
				// one: a member valued 1 reads ordinal 0. Fixed columns like this one are unboxed
				// with a direct cast, so the provider's value must be exactly that CLR type. A
				// DBNull here throws InvalidCastException and ends the whole fill.
				entity.EjercicioAlbaran = (System.Int32)reader[((int)AlbaranCompraColumn.EjercicioAlbaran - 1)];
				entity.IdAlbaran = (System.String)reader[((int)AlbaranCompraColumn.IdAlbaran - 1)];
				// IdSysAlbaran is read as Int64, so the column must come back as a 64-bit integer;
				// a narrower integer type fails the unboxing cast.
				entity.IdSysAlbaran = (System.Int64)reader[((int)AlbaranCompraColumn.IdSysAlbaran - 1)];
				// The loaded key is kept in a second property, which holds the value as read even
				// if IdSysAlbaran is assigned again later.
				entity.OriginalIdSysAlbaran = entity.IdSysAlbaran;
				// Nullable columns are tested with IsDBNull before the cast, because casting
				// DBNull.Value to int? throws instead of giving null. Example: a DBNull in this
				// column leaves EjercicioContrato null, and 2023 gives 2023.
				entity.EjercicioContrato = reader.IsDBNull(((int)AlbaranCompraColumn.EjercicioContrato - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.EjercicioContrato - 1)];
				// String columns use the same guard. Without it a DBNull would fail the string
				// cast instead of becoming a null reference.
				entity.IdContrato = reader.IsDBNull(((int)AlbaranCompraColumn.IdContrato - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdContrato - 1)];
				entity.EjercicioPedido = reader.IsDBNull(((int)AlbaranCompraColumn.EjercicioPedido - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.EjercicioPedido - 1)];
				entity.IdPedido = reader.IsDBNull(((int)AlbaranCompraColumn.IdPedido - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdPedido - 1)];
				entity.EjercicioFactura = reader.IsDBNull(((int)AlbaranCompraColumn.EjercicioFactura - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.EjercicioFactura - 1)];
				entity.IdFactura = reader.IsDBNull(((int)AlbaranCompraColumn.IdFactura - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdFactura - 1)];
				// FechaAlbaran is read as a non-nullable DateTime, so a null in this column throws
				// instead of loading.
				entity.FechaAlbaran = (System.DateTime)reader[((int)AlbaranCompraColumn.FechaAlbaran - 1)];
				entity.EstadoAlbaranCompra = (System.Int32)reader[((int)AlbaranCompraColumn.EstadoAlbaranCompra - 1)];
				entity.IdProveedor = (System.String)reader[((int)AlbaranCompraColumn.IdProveedor - 1)];
				entity.IdAlbaranDelProveedor = reader.IsDBNull(((int)AlbaranCompraColumn.IdAlbaranDelProveedor - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdAlbaranDelProveedor - 1)];
				// NumLineas is taken as stored and is not recomputed from any line data here.
				entity.NumLineas = (System.Int32)reader[((int)AlbaranCompraColumn.NumLineas - 1)];
				entity.ObservacionesAlbaran = reader.IsDBNull(((int)AlbaranCompraColumn.ObservacionesAlbaran - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.ObservacionesAlbaran - 1)];
				// These amount columns are non-nullable decimals. They are copied as stored, and
				// no total is derived or checked against the others during the load.
				entity.BaseImponible = (System.Decimal)reader[((int)AlbaranCompraColumn.BaseImponible - 1)];
				entity.ImporteTotal = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteTotal - 1)];
				entity.ImporteIVA = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteIVA - 1)];
				entity.ImporteDtoProntoPago = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteDtoProntoPago - 1)];
				entity.IdMoneda = (System.String)reader[((int)AlbaranCompraColumn.IdMoneda - 1)];
				entity.TratamientoIVA = (System.Int32)reader[((int)AlbaranCompraColumn.TratamientoIVA - 1)];
				entity.DtoProntoPago = (System.Decimal)reader[((int)AlbaranCompraColumn.DtoProntoPago - 1)];
				entity.Direccion = reader.IsDBNull(((int)AlbaranCompraColumn.Direccion - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.Direccion - 1)];
				entity.CodigoPostal = reader.IsDBNull(((int)AlbaranCompraColumn.CodigoPostal - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.CodigoPostal - 1)];
				entity.Provincia = reader.IsDBNull(((int)AlbaranCompraColumn.Provincia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.Provincia - 1)];
				entity.Municipio = reader.IsDBNull(((int)AlbaranCompraColumn.Municipio - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.Municipio - 1)];
				entity.IdPais = reader.IsDBNull(((int)AlbaranCompraColumn.IdPais - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdPais - 1)];
				entity.IdFormaPago = reader.IsDBNull(((int)AlbaranCompraColumn.IdFormaPago - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdFormaPago - 1)];
				entity.FormaPago = reader.IsDBNull(((int)AlbaranCompraColumn.FormaPago - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.FormaPago - 1)];
				// The payment-term integers are all nullable, so each one can come back null and
				// not zero.
				entity.NumeroPagos = reader.IsDBNull(((int)AlbaranCompraColumn.NumeroPagos - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.NumeroPagos - 1)];
				entity.DiasPrimerPago = reader.IsDBNull(((int)AlbaranCompraColumn.DiasPrimerPago - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.DiasPrimerPago - 1)];
				entity.DiasSiguientesPagos = reader.IsDBNull(((int)AlbaranCompraColumn.DiasSiguientesPagos - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.DiasSiguientesPagos - 1)];
				entity.DiaPago1 = reader.IsDBNull(((int)AlbaranCompraColumn.DiaPago1 - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.DiaPago1 - 1)];
				entity.DiaPago2 = reader.IsDBNull(((int)AlbaranCompraColumn.DiaPago2 - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.DiaPago2 - 1)];
				// Nullable date columns become DateTime?, so a DBNull in the database becomes null
				// on the entity.
				entity.InicioNoPago = reader.IsDBNull(((int)AlbaranCompraColumn.InicioNoPago - 1))?null:(System.DateTime?)reader[((int)AlbaranCompraColumn.InicioNoPago - 1)];
				entity.FinNoPago = reader.IsDBNull(((int)AlbaranCompraColumn.FinNoPago - 1))?null:(System.DateTime?)reader[((int)AlbaranCompraColumn.FinNoPago - 1)];
				entity.TipoPortes = reader.IsDBNull(((int)AlbaranCompraColumn.TipoPortes - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.TipoPortes - 1)];
				entity.IdIncoterm = reader.IsDBNull(((int)AlbaranCompraColumn.IdIncoterm - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdIncoterm - 1)];
				entity.MunicipioIncoterm = reader.IsDBNull(((int)AlbaranCompraColumn.MunicipioIncoterm - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.MunicipioIncoterm - 1)];
				// Boolean columns are unboxed without a null check, so the column must hold a
				// non-null bit value.
				entity.VencimientoNatural = (System.Boolean)reader[((int)AlbaranCompraColumn.VencimientoNatural - 1)];
				entity.ObservacionesFactura = reader.IsDBNull(((int)AlbaranCompraColumn.ObservacionesFactura - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.ObservacionesFactura - 1)];
				entity.IdTransportista = reader.IsDBNull(((int)AlbaranCompraColumn.IdTransportista - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdTransportista - 1)];
				entity.ImporteTransporte = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteTransporte - 1)];
				entity.IdBanco = reader.IsDBNull(((int)AlbaranCompraColumn.IdBanco - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdBanco - 1)];
				entity.IdOficinaBanco = reader.IsDBNull(((int)AlbaranCompraColumn.IdOficinaBanco - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdOficinaBanco - 1)];
				entity.DC = reader.IsDBNull(((int)AlbaranCompraColumn.DC - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.DC - 1)];
				entity.CCC = reader.IsDBNull(((int)AlbaranCompraColumn.CCC - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.CCC - 1)];
				entity.IBAN = reader.IsDBNull(((int)AlbaranCompraColumn.IBAN - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IBAN - 1)];
				entity.TipoExpedicion = reader.IsDBNull(((int)AlbaranCompraColumn.TipoExpedicion - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.TipoExpedicion - 1)];
				entity.FechaHoraDescarga = reader.IsDBNull(((int)AlbaranCompraColumn.FechaHoraDescarga - 1))?null:(System.DateTime?)reader[((int)AlbaranCompraColumn.FechaHoraDescarga - 1)];
				entity.ObservacionesExpedicion = reader.IsDBNull(((int)AlbaranCompraColumn.ObservacionesExpedicion - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.ObservacionesExpedicion - 1)];
				entity.MatriculaVehiculo = reader.IsDBNull(((int)AlbaranCompraColumn.MatriculaVehiculo - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.MatriculaVehiculo - 1)];
				entity.HoraLlegadaVehiculo = reader.IsDBNull(((int)AlbaranCompraColumn.HoraLlegadaVehiculo - 1))?null:(System.DateTime?)reader[((int)AlbaranCompraColumn.HoraLlegadaVehiculo - 1)];
				entity.HoraSalidaVehiculo = reader.IsDBNull(((int)AlbaranCompraColumn.HoraSalidaVehiculo - 1))?null:(System.DateTime?)reader[((int)AlbaranCompraColumn.HoraSalidaVehiculo - 1)];
				// The exchange factor is read as stored and is not applied to any amount during
				// the load; the Euro amount columns below are read separately.
				entity.FactorCambioDivisas = (System.Decimal)reader[((int)AlbaranCompraColumn.FactorCambioDivisas - 1)];
				entity.MantenerCambioDivisa = (System.Boolean)reader[((int)AlbaranCompraColumn.MantenerCambioDivisa - 1)];
				entity.DireccionEnvio = reader.IsDBNull(((int)AlbaranCompraColumn.DireccionEnvio - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.DireccionEnvio - 1)];
				entity.CodigoPostalEnvio = reader.IsDBNull(((int)AlbaranCompraColumn.CodigoPostalEnvio - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.CodigoPostalEnvio - 1)];
				entity.ProvinciaEnvio = reader.IsDBNull(((int)AlbaranCompraColumn.ProvinciaEnvio - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.ProvinciaEnvio - 1)];
				entity.MunicipioEnvio = reader.IsDBNull(((int)AlbaranCompraColumn.MunicipioEnvio - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.MunicipioEnvio - 1)];
				entity.IdPaisEnvio = reader.IsDBNull(((int)AlbaranCompraColumn.IdPaisEnvio - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdPaisEnvio - 1)];
				// Nullable 64-bit identifiers use Int64?, so the column must come back as a 64-bit
				// integer when it is not null.
				entity.IdCheckList = reader.IsDBNull(((int)AlbaranCompraColumn.IdCheckList - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdCheckList - 1)];
				entity.IdDomicilioEnvio = reader.IsDBNull(((int)AlbaranCompraColumn.IdDomicilioEnvio - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.IdDomicilioEnvio - 1)];
				entity.IdResponsableDescarga = reader.IsDBNull(((int)AlbaranCompraColumn.IdResponsableDescarga - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdResponsableDescarga - 1)];
				// The three purchase-discount amounts are independent non-nullable decimals, each
				// read from its own column.
				entity.DtoCompras = (System.Decimal)reader[((int)AlbaranCompraColumn.DtoCompras - 1)];
				entity.ImporteDtoComprasLinea = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteDtoComprasLinea - 1)];
				entity.ImporteDtoCompras = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteDtoCompras - 1)];
				entity.IdDepartamento = reader.IsDBNull(((int)AlbaranCompraColumn.IdDepartamento - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdDepartamento - 1)];
				entity.IdUsuarioSolicita = reader.IsDBNull(((int)AlbaranCompraColumn.IdUsuarioSolicita - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdUsuarioSolicita - 1)];
				entity.IdProyecto = reader.IsDBNull(((int)AlbaranCompraColumn.IdProyecto - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdProyecto - 1)];
				entity.Bloqueado = (System.Boolean)reader[((int)AlbaranCompraColumn.Bloqueado - 1)];
				entity.IdSysContrato = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysContrato - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysContrato - 1)];
				entity.IdSysPedido = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysPedido - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysPedido - 1)];
				entity.IdSysFactura = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysFactura - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysFactura - 1)];
				entity.IdRepresentante = reader.IsDBNull(((int)AlbaranCompraColumn.IdRepresentante - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdRepresentante - 1)];
				// TipoComision is a plain Int32 and has no null guard, unlike the nullable
				// identifier columns around it.
				entity.TipoComision = (System.Int32)reader[((int)AlbaranCompraColumn.TipoComision - 1)];
				entity.ImporteComision = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteComision - 1)];
				entity.FactorComision = (System.Decimal)reader[((int)AlbaranCompraColumn.FactorComision - 1)];
				entity.IdSysImportacion = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysImportacion - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysImportacion - 1)];
				entity.IdIncidencia = reader.IsDBNull(((int)AlbaranCompraColumn.IdIncidencia - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdIncidencia - 1)];
				// The Euro amounts are stored columns in their own right and are not calculated
				// here from the amounts and FactorCambioDivisas.
				entity.BaseImponibleEuro = (System.Decimal)reader[((int)AlbaranCompraColumn.BaseImponibleEuro - 1)];
				entity.ImporteTotalEuro = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteTotalEuro - 1)];
				entity.ImporteIVAEuro = (System.Decimal)reader[((int)AlbaranCompraColumn.ImporteIVAEuro - 1)];
				entity.MuelleDescarga = reader.IsDBNull(((int)AlbaranCompraColumn.MuelleDescarga - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.MuelleDescarga - 1)];
				entity.GastosTransporte = (System.Decimal)reader[((int)AlbaranCompraColumn.GastosTransporte - 1)];
				entity.GastosSeguros = (System.Decimal)reader[((int)AlbaranCompraColumn.GastosSeguros - 1)];
				entity.GastosFletes = (System.Decimal)reader[((int)AlbaranCompraColumn.GastosFletes - 1)];
				entity.PorcentajeGastosSeguros = (System.Decimal)reader[((int)AlbaranCompraColumn.PorcentajeGastosSeguros - 1)];
				entity.GastosAranceles = (System.Decimal)reader[((int)AlbaranCompraColumn.GastosAranceles - 1)];
				entity.PorcentajeGastosAranceles = (System.Decimal)reader[((int)AlbaranCompraColumn.PorcentajeGastosAranceles - 1)];
				entity.SujetoAranceles = (System.Boolean)reader[((int)AlbaranCompraColumn.SujetoAranceles - 1)];
				entity.IdPaisProcedencia = reader.IsDBNull(((int)AlbaranCompraColumn.IdPaisProcedencia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdPaisProcedencia - 1)];
				entity.IdTipoTratamiento = reader.IsDBNull(((int)AlbaranCompraColumn.IdTipoTratamiento - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.IdTipoTratamiento - 1)];
				entity.IdMonedaComision = reader.IsDBNull(((int)AlbaranCompraColumn.IdMonedaComision - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdMonedaComision - 1)];
				entity.IdTipoTransaccion = reader.IsDBNull(((int)AlbaranCompraColumn.IdTipoTransaccion - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.IdTipoTransaccion - 1)];
				// SujetoRPAImport is read as Int32 and not as Boolean, so the column must return
				// an integer type.
				entity.SujetoRPAImport = (System.Int32)reader[((int)AlbaranCompraColumn.SujetoRPAImport - 1)];
				entity.SeguroTransporte = (System.Boolean)reader[((int)AlbaranCompraColumn.SeguroTransporte - 1)];
				entity.IdSysAlbaranTransporte = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysAlbaranTransporte - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysAlbaranTransporte - 1)];
				entity.IdPlan = reader.IsDBNull(((int)AlbaranCompraColumn.IdPlan - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.IdPlan - 1)];
				entity.IdTarifa = reader.IsDBNull(((int)AlbaranCompraColumn.IdTarifa - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdTarifa - 1)];
				// BaseRetencion and BaseRetencionEuro are non-nullable. The matching
				// ImporteRetencion columns further down are read as nullable decimals.
				entity.BaseRetencion = (System.Decimal)reader[((int)AlbaranCompraColumn.BaseRetencion - 1)];
				entity.BaseRetencionEuro = (System.Decimal)reader[((int)AlbaranCompraColumn.BaseRetencionEuro - 1)];
				// The series code is a required string, and a DBNull fails the reference cast to
				// string.
				entity.IdSerieAlbaranCompra = (System.String)reader[((int)AlbaranCompraColumn.IdSerieAlbaranCompra - 1)];
				// The stamp is copied as the byte array the reader returns. It has no null guard,
				// so the column must always have a value.
				entity.IdSysStamp = (System.Byte[])reader[((int)AlbaranCompraColumn.IdSysStamp - 1)];
				entity.Conductor = reader.IsDBNull(((int)AlbaranCompraColumn.Conductor - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.Conductor - 1)];
				entity.IdSysFacturaOriginal = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysFacturaOriginal - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysFacturaOriginal - 1)];
				// TipoRectificativa is a required integer, even though its neighbouring
				// IdSysFacturaOriginal column may be null.
				entity.TipoRectificativa = (System.Int32)reader[((int)AlbaranCompraColumn.TipoRectificativa - 1)];
				entity.IdDomicilioProcedencia = reader.IsDBNull(((int)AlbaranCompraColumn.IdDomicilioProcedencia - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.IdDomicilioProcedencia - 1)];
				entity.DireccionProcedencia = reader.IsDBNull(((int)AlbaranCompraColumn.DireccionProcedencia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.DireccionProcedencia - 1)];
				entity.CodigoPostalProcedencia = reader.IsDBNull(((int)AlbaranCompraColumn.CodigoPostalProcedencia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.CodigoPostalProcedencia - 1)];
				entity.ProvinciaProcedencia = reader.IsDBNull(((int)AlbaranCompraColumn.ProvinciaProcedencia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.ProvinciaProcedencia - 1)];
				entity.MunicipioProcedencia = reader.IsDBNull(((int)AlbaranCompraColumn.MunicipioProcedencia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.MunicipioProcedencia - 1)];
				// This second country column is read by its own enum member, independently of the
				// IdPaisProcedencia read earlier.
				entity.IdPaisProcedencia2 = reader.IsDBNull(((int)AlbaranCompraColumn.IdPaisProcedencia2 - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.IdPaisProcedencia2 - 1)];
				entity.GastosVarios = (System.Decimal)reader[((int)AlbaranCompraColumn.GastosVarios - 1)];
				entity.CodigoPrecintoContainer = reader.IsDBNull(((int)AlbaranCompraColumn.CodigoPrecintoContainer - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.CodigoPrecintoContainer - 1)];
				entity.Procedencia = reader.IsDBNull(((int)AlbaranCompraColumn.Procedencia - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.Procedencia - 1)];
				entity.IdSysConductor = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysConductor - 1))?null:(System.Int64?)reader[((int)AlbaranCompraColumn.IdSysConductor - 1)];
				entity.MatriculaRemolque = reader.IsDBNull(((int)AlbaranCompraColumn.MatriculaRemolque - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.MatriculaRemolque - 1)];
				entity.CIFDNI = reader.IsDBNull(((int)AlbaranCompraColumn.CIFDNI - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.CIFDNI - 1)];
				entity.Transportista = reader.IsDBNull(((int)AlbaranCompraColumn.Transportista - 1))?null:(System.String)reader[((int)AlbaranCompraColumn.Transportista - 1)];
				// The one nullable Boolean in the mapping: a DBNull leaves ValidarCentroProductivo
				// null and not false.
				entity.ValidarCentroProductivo = reader.IsDBNull(((int)AlbaranCompraColumn.ValidarCentroProductivo - 1))?null:(System.Boolean?)reader[((int)AlbaranCompraColumn.ValidarCentroProductivo - 1)];
				// Retention amounts are nullable here, so they keep null for DBNull instead of
				// defaulting to zero.
				entity.ImporteRetencion = reader.IsDBNull(((int)AlbaranCompraColumn.ImporteRetencion - 1))?null:(System.Decimal?)reader[((int)AlbaranCompraColumn.ImporteRetencion - 1)];
				entity.ImporteRetencionEuro = reader.IsDBNull(((int)AlbaranCompraColumn.ImporteRetencionEuro - 1))?null:(System.Decimal?)reader[((int)AlbaranCompraColumn.ImporteRetencionEuro - 1)];
				// IdSysCentroProductivo is the last fixed column. Any column added to the enum
				// needs a matching assignment here in the same ordinal form.
				entity.IdSysCentroProductivo = reader.IsDBNull(((int)AlbaranCompraColumn.IdSysCentroProductivo - 1))?null:(System.Int32?)reader[((int)AlbaranCompraColumn.IdSysCentroProductivo - 1)];
				// Custom fields are optional per type. When the definitions lookup returned null,
				// no extra columns are looked up at all.
				if (customFields != null)
				{
					// Custom columns are found by name, not by enum position, so they can sit
					// anywhere in the result set. Every listed name must be present in the reader,
					// or GetOrdinal fails for that row.
					foreach(LineaTabla lineaTabla in customFields)
					{
						// The raw value from GetValue is stored without conversion, so a null
						// column arrives as DBNull.Value and not as null. The value is keyed by
						// the field's Campo name.
						entity.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges runs only after every fixed and custom value is in place, so the
				// entity's accepted state includes all the values loaded for this row.
				entity.AcceptChanges();
				
				// Entity events are turned back on before the entity joins the list, so later
				// edits made through the list raise them normally.
				entity.SuppressEntityEvents = false;
				// Rows are appended after any items the list already holds. No duplicate check is
				// made, so filling the same list twice from the same query doubles its entries.
				rows.Add(entity);
			}
			// Notifications resume only after the last row is added; the individual Add calls made
			// during the loop are not replayed.
			rows.RaiseListChangedEvents = true;
			// The same list instance that was passed in is returned, so a caller can chain the
			// call or ignore the return value.
			return rows;
		}
		#endregion
	}	
}
