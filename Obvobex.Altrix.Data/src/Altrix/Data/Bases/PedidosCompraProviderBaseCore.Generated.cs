/*
 * Loads one row from an IDataReader into an existing PedidosCompra object, one field at a time.
 * RefreshEntity moves the reader forward by one row. It then reads each column by ordinal, taking
 * each ordinal from a PedidosCompraColumn member minus one, and turns nullable columns into null
 * when the reader reports DBNull. The method is static and keeps no state of its own; only the
 * reader's position is shared with the caller. The caller must therefore supply a reader whose
 * column order and runtime types match the enum, and AcceptChanges is called on the entity only
 * after every field has been set.
 */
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
			// Read moves the caller's reader forward by exactly one row, so repeated calls on the
			// same reader step through the result set. If no row is left, the method returns
			// before touching the entity or calling AcceptChanges, and the entity keeps its old
			// values and state. A null reader throws here. A null entity only fails at the next
			// line, after the row has already been consumed.
			if (!reader.Read()) return;
			
			// Each ordinal is the enum value minus one, because PedidosCompraColumn counts from 1
			// while IDataReader ordinals start at 0. A member whose value is 1 reads column 0, and
			// a member whose value is 5 reads column 4. The cast is an unboxing conversion, so the
			// column's runtime type must be exactly Int32; a DBNull or an Int16 value throws
			// InvalidCastException.
			entity.EjercicioPedido = (System.Int32)reader[((int)PedidosCompraColumn.EjercicioPedido - 1)];
			// Non-nullable string columns are cast without an IsDBNull test, so a DBNull here
			// throws InvalidCastException instead of giving null.
			entity.IdPedido = (System.String)reader[((int)PedidosCompraColumn.IdPedido - 1)];
			entity.IdSysPedido = (System.Int64)reader[((int)PedidosCompraColumn.IdSysPedido - 1)];
			// Unlike every other field, this one is looked up by column name, so it needs a column
			// named IdSysPedido rather than a given position. It stores a second copy of the value
			// loaded into IdSysPedido, so a later change to IdSysPedido leaves this field holding
			// the value that was read.
			entity.OriginalIdSysPedido = (System.Int64)reader["IdSysPedido"];
			// Nullable columns follow one pattern: IsDBNull is tested first and DBNull becomes
			// null; otherwise the boxed value is unboxed to the nullable type. For example, DBNull
			// gives EjercicioContrato null, while a stored 7 gives 7.
			entity.EjercicioContrato = (reader.IsDBNull(((int)PedidosCompraColumn.EjercicioContrato - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.EjercicioContrato - 1)];
			entity.IdContrato = (reader.IsDBNull(((int)PedidosCompraColumn.IdContrato - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdContrato - 1)];
			// FechaPedido has no null test, so the row must hold a DateTime here. FechaEntrega and
			// the approval and authorization dates further down do accept DBNull as null.
			entity.FechaPedido = (System.DateTime)reader[((int)PedidosCompraColumn.FechaPedido - 1)];
			entity.IdProveedor = (System.String)reader[((int)PedidosCompraColumn.IdProveedor - 1)];
			entity.IdPedidoDelProveedor = (System.String)reader[((int)PedidosCompraColumn.IdPedidoDelProveedor - 1)];
			entity.NumLineas = (System.Int32)reader[((int)PedidosCompraColumn.NumLineas - 1)];
			entity.ObservacionesPedido = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesPedido - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesPedido - 1)];
			// Amounts are unboxed as Decimal and taken independently, with no recalculation. A row
			// with base 100.00, IVA 21.00 and total 125.00 is loaded as it stands.
			entity.BaseImponible = (System.Decimal)reader[((int)PedidosCompraColumn.BaseImponible - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteTotal - 1)];
			entity.ImporteIVA = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteIVA - 1)];
			entity.ImporteDtoProntoPago = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteDtoProntoPago - 1)];
			entity.IdMoneda = (System.String)reader[((int)PedidosCompraColumn.IdMoneda - 1)];
			entity.TratamientoIVA = (System.Int32)reader[((int)PedidosCompraColumn.TratamientoIVA - 1)];
			// Discount, factor and percentage columns are copied as stored, with no scaling, so a
			// stored 2.5 stays 2.5.
			entity.DtoProntoPago = (System.Decimal)reader[((int)PedidosCompraColumn.DtoProntoPago - 1)];
			entity.Direccion = (reader.IsDBNull(((int)PedidosCompraColumn.Direccion - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.Direccion - 1)];
			entity.CodigoPostal = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoPostal - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoPostal - 1)];
			entity.Provincia = (reader.IsDBNull(((int)PedidosCompraColumn.Provincia - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.Provincia - 1)];
			entity.Municipio = (reader.IsDBNull(((int)PedidosCompraColumn.Municipio - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.Municipio - 1)];
			entity.IdPais = (reader.IsDBNull(((int)PedidosCompraColumn.IdPais - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPais - 1)];
			entity.IdFormaPago = (reader.IsDBNull(((int)PedidosCompraColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdFormaPago - 1)];
			entity.FormaPago = (reader.IsDBNull(((int)PedidosCompraColumn.FormaPago - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.FormaPago - 1)];
			// Each of the payment-schedule integers, from NumeroPagos through DiaPago2, is
			// nullable on its own. One being null does not clear or default the others.
			entity.NumeroPagos = (reader.IsDBNull(((int)PedidosCompraColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.NumeroPagos - 1)];
			entity.DiasPrimerPago = (reader.IsDBNull(((int)PedidosCompraColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiasPrimerPago - 1)];
			entity.DiasSiguientesPagos = (reader.IsDBNull(((int)PedidosCompraColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiasSiguientesPagos - 1)];
			entity.DiaPago1 = (reader.IsDBNull(((int)PedidosCompraColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiaPago1 - 1)];
			entity.DiaPago2 = (reader.IsDBNull(((int)PedidosCompraColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.DiaPago2 - 1)];
			// InicioNoPago and FinNoPago are read separately, with no check that one comes before
			// the other. Either one can be null while the other has a value.
			entity.InicioNoPago = (reader.IsDBNull(((int)PedidosCompraColumn.InicioNoPago - 1)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.InicioNoPago - 1)];
			entity.FinNoPago = (reader.IsDBNull(((int)PedidosCompraColumn.FinNoPago - 1)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FinNoPago - 1)];
			entity.TipoPortes = (reader.IsDBNull(((int)PedidosCompraColumn.TipoPortes - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.TipoPortes - 1)];
			entity.IdIncoterm = (reader.IsDBNull(((int)PedidosCompraColumn.IdIncoterm - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdIncoterm - 1)];
			entity.MunicipioIncoterm = (reader.IsDBNull(((int)PedidosCompraColumn.MunicipioIncoterm - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.MunicipioIncoterm - 1)];
			// Non-nullable Boolean columns must come back as a boxed bool. A DBNull, or an integer
			// 0 or 1 from the provider, throws InvalidCastException on unboxing.
			entity.VencimientoNatural = (System.Boolean)reader[((int)PedidosCompraColumn.VencimientoNatural - 1)];
			entity.ObservacionesFactura = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesFactura - 1)];
			entity.EstadoPedido = (System.Int32)reader[((int)PedidosCompraColumn.EstadoPedido - 1)];
			entity.IdTransportista = (reader.IsDBNull(((int)PedidosCompraColumn.IdTransportista - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdTransportista - 1)];
			entity.FechaEntrega = (reader.IsDBNull(((int)PedidosCompraColumn.FechaEntrega - 1)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FechaEntrega - 1)];
			entity.ImporteTransporte = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteTransporte - 1)];
			entity.IdBanco = (reader.IsDBNull(((int)PedidosCompraColumn.IdBanco - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdBanco - 1)];
			entity.IdOficinaBanco = (reader.IsDBNull(((int)PedidosCompraColumn.IdOficinaBanco - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdOficinaBanco - 1)];
			entity.DC = (reader.IsDBNull(((int)PedidosCompraColumn.DC - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.DC - 1)];
			entity.CCC = (reader.IsDBNull(((int)PedidosCompraColumn.CCC - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.CCC - 1)];
			entity.IBAN = (reader.IsDBNull(((int)PedidosCompraColumn.IBAN - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IBAN - 1)];
			entity.ObservacionesAlbaran = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesAlbaran - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesAlbaran - 1)];
			entity.TipoExpedicion = (reader.IsDBNull(((int)PedidosCompraColumn.TipoExpedicion - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.TipoExpedicion - 1)];
			// FactorCambioDivisas is only stored. No amount read above is converted with it during
			// loading.
			entity.FactorCambioDivisas = (System.Decimal)reader[((int)PedidosCompraColumn.FactorCambioDivisas - 1)];
			entity.ContarPago = (System.Int32)reader[((int)PedidosCompraColumn.ContarPago - 1)];
			entity.ObservacionesExpedicion = (reader.IsDBNull(((int)PedidosCompraColumn.ObservacionesExpedicion - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.ObservacionesExpedicion - 1)];
			entity.DireccionEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.DireccionEnvio - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.DireccionEnvio - 1)];
			entity.CodigoPostalEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoPostalEnvio - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoPostalEnvio - 1)];
			entity.ProvinciaEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.ProvinciaEnvio - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.ProvinciaEnvio - 1)];
			entity.MunicipioEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.MunicipioEnvio - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.MunicipioEnvio - 1)];
			entity.IdPaisEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.IdPaisEnvio - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPaisEnvio - 1)];
			// Identifier columns mix Int32? and Int64?, and each target type must match the
			// column's runtime type exactly. Unboxing a boxed long as Int32? throws
			// InvalidCastException even when the value would fit.
			entity.IdContacto = (reader.IsDBNull(((int)PedidosCompraColumn.IdContacto - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdContacto - 1)];
			entity.IdCheckList = (reader.IsDBNull(((int)PedidosCompraColumn.IdCheckList - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdCheckList - 1)];
			entity.IdDomicilioEnvio = (reader.IsDBNull(((int)PedidosCompraColumn.IdDomicilioEnvio - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdDomicilioEnvio - 1)];
			entity.DtoCompras = (System.Decimal)reader[((int)PedidosCompraColumn.DtoCompras - 1)];
			entity.ImporteDtoComprasLinea = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteDtoComprasLinea - 1)];
			entity.ImporteDtoCompras = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteDtoCompras - 1)];
			entity.IdDepartamento = (reader.IsDBNull(((int)PedidosCompraColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdDepartamento - 1)];
			entity.IdUsuarioSolicita = (reader.IsDBNull(((int)PedidosCompraColumn.IdUsuarioSolicita - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdUsuarioSolicita - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)PedidosCompraColumn.IdProyecto - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdProyecto - 1)];
			// Bloqueado is only loaded here; its value does not change how this method fills any
			// other field.
			entity.Bloqueado = (System.Boolean)reader[((int)PedidosCompraColumn.Bloqueado - 1)];
			entity.IdSysContrato = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdSysContrato - 1)];
			entity.IdRepresentante = (reader.IsDBNull(((int)PedidosCompraColumn.IdRepresentante - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdRepresentante - 1)];
			entity.TipoComision = (System.Int32)reader[((int)PedidosCompraColumn.TipoComision - 1)];
			entity.ImporteComision = (System.Decimal)reader[((int)PedidosCompraColumn.ImporteComision - 1)];
			entity.FactorComision = (System.Decimal)reader[((int)PedidosCompraColumn.FactorComision - 1)];
			entity.IdSysImportacion = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysImportacion - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdSysImportacion - 1)];
			entity.GastosTransporte = (System.Decimal)reader[((int)PedidosCompraColumn.GastosTransporte - 1)];
			entity.GastosFletes = (System.Decimal)reader[((int)PedidosCompraColumn.GastosFletes - 1)];
			entity.GastosSeguros = (System.Decimal)reader[((int)PedidosCompraColumn.GastosSeguros - 1)];
			entity.PorcentajeGastosSeguros = (System.Decimal)reader[((int)PedidosCompraColumn.PorcentajeGastosSeguros - 1)];
			entity.GastosAranceles = (System.Decimal)reader[((int)PedidosCompraColumn.GastosAranceles - 1)];
			entity.PorcentajeGastosAranceles = (System.Decimal)reader[((int)PedidosCompraColumn.PorcentajeGastosAranceles - 1)];
			entity.SujetoAranceles = (System.Boolean)reader[((int)PedidosCompraColumn.SujetoAranceles - 1)];
			entity.IdContratoDelProveedor = (reader.IsDBNull(((int)PedidosCompraColumn.IdContratoDelProveedor - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdContratoDelProveedor - 1)];
			entity.MatriculaVehiculo = (reader.IsDBNull(((int)PedidosCompraColumn.MatriculaVehiculo - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.MatriculaVehiculo - 1)];
			entity.IdIncidencia = (reader.IsDBNull(((int)PedidosCompraColumn.IdIncidencia - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdIncidencia - 1)];
			entity.IdPaisProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.IdPaisProcedencia - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPaisProcedencia - 1)];
			entity.IdTipoTratamiento = (reader.IsDBNull(((int)PedidosCompraColumn.IdTipoTratamiento - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdTipoTratamiento - 1)];
			entity.IdResponsableAprobacion = (reader.IsDBNull(((int)PedidosCompraColumn.IdResponsableAprobacion - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdResponsableAprobacion - 1)];
			entity.FechaAprobacion = (reader.IsDBNull(((int)PedidosCompraColumn.FechaAprobacion - 1)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FechaAprobacion - 1)];
			entity.IdOfertaDelProveedor = (reader.IsDBNull(((int)PedidosCompraColumn.IdOfertaDelProveedor - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdOfertaDelProveedor - 1)];
			entity.EstadoAutorizacion = (System.Int32)reader[((int)PedidosCompraColumn.EstadoAutorizacion - 1)];
			entity.IdResponsableAutorizacion = (reader.IsDBNull(((int)PedidosCompraColumn.IdResponsableAutorizacion - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdResponsableAutorizacion - 1)];
			entity.FechaAutorizacion = (reader.IsDBNull(((int)PedidosCompraColumn.FechaAutorizacion - 1)))?null:(System.DateTime?)reader[((int)PedidosCompraColumn.FechaAutorizacion - 1)];
			// IdSysStamp is cast to a byte array with no IsDBNull test, so a DBNull here throws
			// InvalidCastException rather than leaving null.
			entity.IdSysStamp = (System.Byte[])reader[((int)PedidosCompraColumn.IdSysStamp - 1)];
			entity.IdMonedaComision = (reader.IsDBNull(((int)PedidosCompraColumn.IdMonedaComision - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdMonedaComision - 1)];
			entity.IdTipoTransaccion = (reader.IsDBNull(((int)PedidosCompraColumn.IdTipoTransaccion - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdTipoTransaccion - 1)];
			entity.SujetoRPAImport = (System.Int32)reader[((int)PedidosCompraColumn.SujetoRPAImport - 1)];
			entity.SeguroTransporte = (System.Boolean)reader[((int)PedidosCompraColumn.SeguroTransporte - 1)];
			entity.IdPlan = (reader.IsDBNull(((int)PedidosCompraColumn.IdPlan - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdPlan - 1)];
			entity.IdTarifa = (reader.IsDBNull(((int)PedidosCompraColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdTarifa - 1)];
			// IdSeriePedidosCompra is a non-nullable string, unlike the nullable identifiers
			// around it, so DBNull here throws.
			entity.IdSeriePedidosCompra = (System.String)reader[((int)PedidosCompraColumn.IdSeriePedidosCompra - 1)];
			entity.IdSysFacturaOriginal = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysFacturaOriginal - 1)))?null:(System.Int64?)reader[((int)PedidosCompraColumn.IdSysFacturaOriginal - 1)];
			entity.TipoRectificativa = (System.Int32)reader[((int)PedidosCompraColumn.TipoRectificativa - 1)];
			entity.IdDomicilioProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.IdDomicilioProcedencia - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdDomicilioProcedencia - 1)];
			entity.DireccionProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.DireccionProcedencia - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.DireccionProcedencia - 1)];
			entity.CodigoPostalProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoPostalProcedencia - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoPostalProcedencia - 1)];
			entity.ProvinciaProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.ProvinciaProcedencia - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.ProvinciaProcedencia - 1)];
			entity.MunicipioProcedencia = (reader.IsDBNull(((int)PedidosCompraColumn.MunicipioProcedencia - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.MunicipioProcedencia - 1)];
			entity.IdPaisProcedencia2 = (reader.IsDBNull(((int)PedidosCompraColumn.IdPaisProcedencia2 - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.IdPaisProcedencia2 - 1)];
			entity.GastosVarios = (System.Decimal)reader[((int)PedidosCompraColumn.GastosVarios - 1)];
			// ValidarCentroProductivo is the only Boolean read as nullable, so it can end up null,
			// true or false. After a successful load, VencimientoNatural, Bloqueado,
			// SujetoAranceles, SeguroTransporte and ConformeEUDR are always true or false.
			entity.ValidarCentroProductivo = (reader.IsDBNull(((int)PedidosCompraColumn.ValidarCentroProductivo - 1)))?null:(System.Boolean?)reader[((int)PedidosCompraColumn.ValidarCentroProductivo - 1)];
			entity.DdsImp = (reader.IsDBNull(((int)PedidosCompraColumn.DdsImp - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.DdsImp - 1)];
			entity.CodigoVerificacion = (reader.IsDBNull(((int)PedidosCompraColumn.CodigoVerificacion - 1)))?null:(System.String)reader[((int)PedidosCompraColumn.CodigoVerificacion - 1)];
			entity.IdSysCentroProductivo = (reader.IsDBNull(((int)PedidosCompraColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)PedidosCompraColumn.IdSysCentroProductivo - 1)];
			// ConformeEUDR is the last column read. A new enum member is read only if a matching
			// line is added here. A result set with too few columns makes an ordinal lookup throw.
			entity.ConformeEUDR = (System.Boolean)reader[((int)PedidosCompraColumn.ConformeEUDR - 1)];
			// AcceptChanges runs only after every assignment above has succeeded. If any cast
			// throws, the entity keeps the fields set so far plus its old values for the rest, and
			// AcceptChanges is not called. The reader is not closed and stays on the row just
			// read.
			entity.AcceptChanges();
		}
		#endregion
	} // End Class PedidosCompraProviderBaseCore

} // end namespace
