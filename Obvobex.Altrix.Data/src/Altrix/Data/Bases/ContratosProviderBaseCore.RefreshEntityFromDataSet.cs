/*
 * Copies the first row of the first table in a DataSet onto an existing Contratos entity, one
 * column at a time by column name, as a static helper of the partial provider class. Nullable
 * columns are tested with Convert.IsDBNull and mapped to null. Required columns are unboxed
 * directly to their CLR type. The row's IdSysContrato fills both the current and the original key.
 * The entity's AcceptChanges is called only after every column has been assigned, so any failed
 * cast stops the refresh before that point.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="ContratosProvider"/> that is a provider for the <see cref="Contratos"/> instances.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{
		#region Custom Methods


		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Contratos"/> object from a <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Contratos"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Contratos entity)
		{
			// Only row 0 of table 0 is read and any further rows or tables are ignored. An empty
			// Tables collection or an empty Rows collection throws IndexOutOfRangeException before
			// the entity is touched. Each later lookup by column name throws ArgumentException if
			// the result set lacks that column.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Required columns use a plain unboxing cast, so a DBNull value here throws
			// InvalidCastException. The stored type must match exactly: a boxed Int64 unboxed as
			// Int32 also throws, even when the value would fit.
			entity.EjercicioContrato = (System.Int32) dataRow["EjercicioContrato"];
			// String casts on required columns give no protection against DBNull, which throws
			// just as the value-type casts do.
			entity.IdContrato = (System.String) dataRow["IdContrato"];
			// The current key and its original copy are read from the same column, so after a
			// refresh both hold the same value; a row with IdSysContrato 42 sets each property to
			// 42.
			entity.IdSysContrato = (System.Int64) dataRow["IdSysContrato"];
			entity.OriginalIdSysContrato = (System.Int64) dataRow["IdSysContrato"];
			// Nullable pattern: the cell is read twice, first for the DBNull test and then for the
			// cast. A DBNull cell yields null, and a boxed 2023 yields 2023 as Int32?. A boxed
			// value of another numeric type still throws.
			entity.EjercicioOferta = Convert.IsDBNull(dataRow["EjercicioOferta"]) ? (System.Int32?) null : (System.Int32?) dataRow["EjercicioOferta"];
			// For string columns, null is assigned without a nullable wrapper because string is a
			// reference type; an empty string in the row stays empty and is not turned into null.
			entity.IdOferta = Convert.IsDBNull(dataRow["IdOferta"]) ? null : (System.String) dataRow["IdOferta"];
			entity.FechaContrato = (System.DateTime) dataRow["FechaContrato"];
			entity.IdCliente = (System.String) dataRow["IdCliente"];
			entity.IdContratoDelCliente = Convert.IsDBNull(dataRow["IdContratoDelCliente"]) ? null : (System.String) dataRow["IdContratoDelCliente"];
			// Boolean required columns need a bit-typed value in the row; any other boxed type
			// throws.
			entity.Bloqueado = (System.Boolean) dataRow["Bloqueado"];
			// Date columns follow the nullable pattern, so a missing start or end date becomes
			// null and does not fall back to a default DateTime.
			entity.FechaInicioContrato = Convert.IsDBNull(dataRow["FechaInicioContrato"]) ? (System.DateTime?) null : (System.DateTime?) dataRow["FechaInicioContrato"];
			entity.FechaFinContrato = Convert.IsDBNull(dataRow["FechaFinContrato"]) ? (System.DateTime?) null : (System.DateTime?) dataRow["FechaFinContrato"];
			// Integer codes are stored exactly as read, with no range check against any set of
			// allowed values.
			entity.AcuerdoEntrega = (System.Int32) dataRow["AcuerdoEntrega"];
			entity.NumLineas = (System.Int32) dataRow["NumLineas"];
			entity.NumEntregasEstimadas = Convert.IsDBNull(dataRow["NumEntregasEstimadas"]) ? (System.Int32?) null : (System.Int32?) dataRow["NumEntregasEstimadas"];
			entity.TextoIntroductorioContrato = Convert.IsDBNull(dataRow["TextoIntroductorioContrato"]) ? null : (System.String) dataRow["TextoIntroductorioContrato"];
			entity.TextoCierreContrato = Convert.IsDBNull(dataRow["TextoCierreContrato"]) ? null : (System.String) dataRow["TextoCierreContrato"];
			entity.ObservacionesContrato = Convert.IsDBNull(dataRow["ObservacionesContrato"]) ? null : (System.String) dataRow["ObservacionesContrato"];
			entity.IdMoneda = (System.String) dataRow["IdMoneda"];
			entity.EstadoContrato = (System.Int32) dataRow["EstadoContrato"];
			// Monetary amounts are copied as stored. Nothing here recomputes or cross-checks
			// totals, so a row whose base plus tax does not equal its total is kept as is.
			entity.BaseImponible = (System.Decimal) dataRow["BaseImponible"];
			entity.ImporteIVA = (System.Decimal) dataRow["ImporteIVA"];
			entity.ImporteTotal = (System.Decimal) dataRow["ImporteTotal"];
			entity.ImporteDtoProntoPago = (System.Decimal) dataRow["ImporteDtoProntoPago"];
			entity.DtoProntoPago = (System.Decimal) dataRow["DtoProntoPago"];
			entity.TratamientoIVA = (System.Int32) dataRow["TratamientoIVA"];
			entity.TipoPortes = Convert.IsDBNull(dataRow["TipoPortes"]) ? null : (System.String) dataRow["TipoPortes"];
			entity.IdIncoterm = Convert.IsDBNull(dataRow["IdIncoterm"]) ? null : (System.String) dataRow["IdIncoterm"];
			entity.MunicipioIncoterm = Convert.IsDBNull(dataRow["MunicipioIncoterm"]) ? null : (System.String) dataRow["MunicipioIncoterm"];
			entity.IdRepresentante = Convert.IsDBNull(dataRow["IdRepresentante"]) ? null : (System.String) dataRow["IdRepresentante"];
			entity.IdRepresentante2 = Convert.IsDBNull(dataRow["IdRepresentante2"]) ? null : (System.String) dataRow["IdRepresentante2"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String) dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String) dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String) dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String) dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String) dataRow["IdPais"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String) dataRow["IdFormaPago"];
			entity.FormaPago = Convert.IsDBNull(dataRow["FormaPago"]) ? null : (System.String) dataRow["FormaPago"];
			// The payment schedule fields all follow the nullable Int32 pattern, so each can be
			// null independently of the others.
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? (System.Int32?) null : (System.Int32?) dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? (System.Int32?) null : (System.Int32?) dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? (System.Int32?) null : (System.Int32?) dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? (System.Int32?) null : (System.Int32?) dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? (System.Int32?) null : (System.Int32?) dataRow["DiaPago2"];
			// The start and end of the non-payment period are nullable independently, so the
			// entity can end up with only one of the two dates set.
			entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"]) ? (System.DateTime?) null : (System.DateTime?) dataRow["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"]) ? (System.DateTime?) null : (System.DateTime?) dataRow["FinNoPago"];
			// Unlike its neighbours, this Boolean is required, so DBNull in this column throws.
			entity.VencimientoNatural = (System.Boolean) dataRow["VencimientoNatural"];
			entity.IdClienteDestino = Convert.IsDBNull(dataRow["IdClienteDestino"]) ? null : (System.String) dataRow["IdClienteDestino"];
			entity.IdCuentaBancaria = Convert.IsDBNull(dataRow["IdCuentaBancaria"]) ? null : (System.String) dataRow["IdCuentaBancaria"];
			entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"]) ? null : (System.String) dataRow["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"]) ? null : (System.String) dataRow["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(dataRow["DC"]) ? null : (System.String) dataRow["DC"];
			entity.CCC = Convert.IsDBNull(dataRow["CCC"]) ? null : (System.String) dataRow["CCC"];
			entity.IBAN = Convert.IsDBNull(dataRow["IBAN"]) ? null : (System.String) dataRow["IBAN"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String) dataRow["IdTransportista"];
			// This identifier is nullable Int64, so a boxed Int32 in this column throws even
			// though it would widen.
			entity.IdContacto = Convert.IsDBNull(dataRow["IdContacto"]) ? (System.Int64?) null : (System.Int64?) dataRow["IdContacto"];
			entity.AtencionDe = Convert.IsDBNull(dataRow["AtencionDe"]) ? null : (System.String) dataRow["AtencionDe"];
			entity.ConCopia = Convert.IsDBNull(dataRow["ConCopia"]) ? null : (System.String) dataRow["ConCopia"];
			entity.ImporteComision = (System.Decimal) dataRow["ImporteComision"];
			entity.TipoComision = (System.Int32) dataRow["TipoComision"];
			entity.FactorComision = (System.Decimal) dataRow["FactorComision"];
			entity.EntregaUnica = (System.Boolean) dataRow["EntregaUnica"];
			entity.FactorCambioDivisas = (System.Decimal) dataRow["FactorCambioDivisas"];
			entity.ContarPago = (System.Int32) dataRow["ContarPago"];
			entity.NumPedidos = (System.Int32) dataRow["NumPedidos"];
			entity.NumAlbaranes = (System.Int32) dataRow["NumAlbaranes"];
			entity.TipoExpedicion = Convert.IsDBNull(dataRow["TipoExpedicion"]) ? null : (System.String) dataRow["TipoExpedicion"];
			entity.GastosFletes = (System.Decimal) dataRow["GastosFletes"];
			entity.GastosSeguros = (System.Decimal) dataRow["GastosSeguros"];
			entity.ImporteTransporte = (System.Decimal) dataRow["ImporteTransporte"];
			entity.DocumentoPara = (System.Int32) dataRow["DocumentoPara"];
			// The delivery address id is nullable Int32, while IdContacto above uses Int64; each
			// column's boxed type must match its own cast.
			entity.IdDomicilioEnvio = Convert.IsDBNull(dataRow["IdDomicilioEnvio"]) ? (System.Int32?) null : (System.Int32?) dataRow["IdDomicilioEnvio"];
			entity.DireccionEnvio = Convert.IsDBNull(dataRow["DireccionEnvio"]) ? null : (System.String) dataRow["DireccionEnvio"];
			entity.CodigoPostalEnvio = Convert.IsDBNull(dataRow["CodigoPostalEnvio"]) ? null : (System.String) dataRow["CodigoPostalEnvio"];
			entity.ProvinciaEnvio = Convert.IsDBNull(dataRow["ProvinciaEnvio"]) ? null : (System.String) dataRow["ProvinciaEnvio"];
			entity.MunicipioEnvio = Convert.IsDBNull(dataRow["MunicipioEnvio"]) ? null : (System.String) dataRow["MunicipioEnvio"];
			entity.IdPaisEnvio = Convert.IsDBNull(dataRow["IdPaisEnvio"]) ? null : (System.String) dataRow["IdPaisEnvio"];
			// The byte array is cast with no DBNull test, so a null stamp in the row throws
			// InvalidCastException. The entity receives the array object held by the row.
			entity.IdSysStamp = (System.Byte[]) dataRow["IdSysStamp"];
			// Another required Boolean; the same unboxing rule as the other flags applies.
			entity.SujetoAtradius = (System.Boolean) dataRow["SujetoAtradius"];
			entity.IdSysOferta = Convert.IsDBNull(dataRow["IdSysOferta"]) ? (System.Int64?) null : (System.Int64?) dataRow["IdSysOferta"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String) dataRow["IdProyecto"];
			entity.GastosTransporte = (System.Decimal) dataRow["GastosTransporte"];
			entity.PorcentajeGastosSeguros = (System.Decimal) dataRow["PorcentajeGastosSeguros"];
			entity.SeguroTransporte = (System.Boolean) dataRow["SeguroTransporte"];
			entity.SujetoRPA = (System.Boolean) dataRow["SujetoRPA"];
			entity.IdDomicilioConsignado = Convert.IsDBNull(dataRow["IdDomicilioConsignado"]) ? (System.Int32?) null : (System.Int32?) dataRow["IdDomicilioConsignado"];
			entity.EstadoEstimacion = (System.Int32) dataRow["EstadoEstimacion"];
			entity.IdSysSeguroDivisa = Convert.IsDBNull(dataRow["IdSysSeguroDivisa"]) ? (System.Int64?) null : (System.Int64?) dataRow["IdSysSeguroDivisa"];
			// This amount is nullable while most amounts in the row are required decimals, so
			// DBNull is accepted here but throws on the required ones.
			entity.ImporteAsignado = Convert.IsDBNull(dataRow["ImporteAsignado"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["ImporteAsignado"];
			entity.IdMonedaComision = Convert.IsDBNull(dataRow["IdMonedaComision"]) ? null : (System.String) dataRow["IdMonedaComision"];
			entity.IdTipoTransaccion = Convert.IsDBNull(dataRow["IdTipoTransaccion"]) ? (System.Int32?) null : (System.Int32?) dataRow["IdTipoTransaccion"];
			// Read as Int32, unlike SujetoRPA above, which is Boolean, so the two columns must
			// carry different stored types.
			entity.SujetoRPAExport = (System.Int32) dataRow["SujetoRPAExport"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String) dataRow["Nombre"];
			// The second commission set is fully nullable, whereas the first commission set uses
			// required columns.
			entity.TipoComision2 = Convert.IsDBNull(dataRow["TipoComision2"]) ? (System.Int32?) null : (System.Int32?) dataRow["TipoComision2"];
			entity.FactorComision2 = Convert.IsDBNull(dataRow["FactorComision2"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["FactorComision2"];
			entity.ImporteComision2 = Convert.IsDBNull(dataRow["ImporteComision2"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["ImporteComision2"];
			entity.IdMonedaComision2 = Convert.IsDBNull(dataRow["IdMonedaComision2"]) ? null : (System.String) dataRow["IdMonedaComision2"];
			entity.PorcentajePropiedad = Convert.IsDBNull(dataRow["PorcentajePropiedad"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["PorcentajePropiedad"];
			entity.PorcentajePropiedad2 = Convert.IsDBNull(dataRow["PorcentajePropiedad2"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["PorcentajePropiedad2"];
			entity.DtoVentas = (System.Decimal) dataRow["DtoVentas"];
			entity.ImporteDtoVentas = (System.Decimal) dataRow["ImporteDtoVentas"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? (System.Int32?) null : (System.Int32?) dataRow["IdSysAlmacen"];
			entity.IdSysAlmacenDestino = Convert.IsDBNull(dataRow["IdSysAlmacenDestino"]) ? (System.Int32?) null : (System.Int32?) dataRow["IdSysAlmacenDestino"];
			// The tariff id is nullable Int64, so a boxed Int32 in this column throws.
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? (System.Int64?) null : (System.Int64?) dataRow["IdTarifa"];
			entity.PorcentajeGastosFinanciacion = Convert.IsDBNull(dataRow["PorcentajeGastosFinanciacion"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["PorcentajeGastosFinanciacion"];
			// Although the financing percentage above may be null, the financing amount is
			// required and DBNull here throws.
			entity.GastosFinanciacion = (System.Decimal) dataRow["GastosFinanciacion"];
			entity.GastosVarios = (System.Decimal) dataRow["GastosVarios"];
			entity.EsRatio = (System.Boolean) dataRow["EsRatio"];
			entity.TipoFijacion = Convert.IsDBNull(dataRow["TipoFijacion"]) ? (System.Int32?) null : (System.Int32?) dataRow["TipoFijacion"];
			entity.Mercado = Convert.IsDBNull(dataRow["Mercado"]) ? (System.Int32?) null : (System.Int32?) dataRow["Mercado"];
			// A nullable Boolean gives three states: true, false, or null for a DBNull cell.
			entity.ValidarCentroProductivo = Convert.IsDBNull(dataRow["ValidarCentroProductivo"]) ? (System.Boolean?) null : (System.Boolean?) dataRow["ValidarCentroProductivo"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(dataRow["IdSysCentroProductivo"]) ? (System.Int32?) null : (System.Int32?) dataRow["IdSysCentroProductivo"];
			entity.CantidadMinimaPedido = Convert.IsDBNull(dataRow["CantidadMinimaPedido"]) ? (System.Decimal?) null : (System.Decimal?) dataRow["CantidadMinimaPedido"];
			// The last required column; any cast failure up to this point leaves the entity partly
			// refreshed.
			entity.IdTipoPrecio = (System.Int32) dataRow["IdTipoPrecio"];
			// Called only after every property has been set. If any cast above throws, this is
			// never reached, and the entity keeps the values already overwritten in earlier lines.
			entity.AcceptChanges();
		}
		#endregion
	}
}
