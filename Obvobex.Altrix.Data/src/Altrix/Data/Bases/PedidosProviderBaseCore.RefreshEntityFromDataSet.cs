/*
 * Copies the first row of a DataSet's first table into an existing Pedidos entity, one column at a
 * time, and then calls the entity's AcceptChanges. The single static method reads by column name,
 * casts each value to the property's type and assigns it. Nullable columns are checked with
 * Convert.IsDBNull and turn into null, while non-nullable columns are cast directly, so a DBNull
 * there throws. AcceptChanges runs only after every assignment has succeeded.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{
		/// <summary>
		/// The dataSet must hold at least one table with at least one row, and that row must
		/// contain every column named below. Otherwise the collection indexers or the DataRow
		/// column indexer throw before the entity is touched, or partway through. A null dataSet or
		/// entity raises a NullReferenceException.
		/// </summary>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.Pedidos entity)
		{
			// Only row 0 is read, and any other rows in the table are ignored.
			System.Data.DataRow row = dataSet.Tables[0].Rows[0];
			// These are unboxing casts, so the stored value must be exactly the target type. For
			// example, a boxed Int32 of 5 in IdSysPedido fails the (Int64) cast with
			// InvalidCastException instead of widening to 5L.
			entity.IdSysPedido = (System.Int64) row["IdSysPedido"];
			// The original-key property is filled from the same column as IdSysPedido, so after a
			// refresh both hold the same value.
			entity.OriginalIdSysPedido = (System.Int64) row["IdSysPedido"];
			entity.EjercicioPedido = (System.Int32) row["EjercicioPedido"];
			entity.IdPedido = (System.String) row["IdPedido"];
			// Nullable pattern: DBNull.Value becomes null, and any other value is unboxed to
			// Int32?, which accepts a boxed Int32. Every IsDBNull line below follows this shape
			// with its own target type.
			entity.EjercicioContrato = (System.Convert.IsDBNull(row["EjercicioContrato"]))?null:(System.Int32?)row["EjercicioContrato"];
			entity.IdContrato = (System.Convert.IsDBNull(row["IdContrato"]))?null:(System.String)row["IdContrato"];
			entity.EjercicioOferta = (System.Convert.IsDBNull(row["EjercicioOferta"]))?null:(System.Int32?)row["EjercicioOferta"];
			entity.IdOferta = (System.Convert.IsDBNull(row["IdOferta"]))?null:(System.String)row["IdOferta"];
			// FechaPedido has no DBNull check, so a null date in the row throws
			// InvalidCastException at this point.
			entity.FechaPedido = (System.DateTime) row["FechaPedido"];
			entity.FechaCarga = (System.Convert.IsDBNull(row["FechaCarga"]))?null:(System.DateTime?)row["FechaCarga"];
			// Strings without an IsDBNull guard, such as IdCliente, IdMoneda and IdSeriePedidos,
			// also throw when the column holds DBNull, because DBNull cannot be cast to String.
			entity.IdCliente = (System.String) row["IdCliente"];
			entity.IdPedidoDelCliente = (System.Convert.IsDBNull(row["IdPedidoDelCliente"]))?null:(System.String)row["IdPedidoDelCliente"];
			entity.NumLineas = (System.Int32) row["NumLineas"];
			entity.ObservacionesPedido = (System.Convert.IsDBNull(row["ObservacionesPedido"]))?null:(System.String)row["ObservacionesPedido"];
			// The amount columns are unboxed as Decimal, so the column type must be decimal, not
			// double or float.
			entity.BaseImponible = (System.Decimal) row["BaseImponible"];
			entity.ImporteTotal = (System.Decimal) row["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal) row["ImporteIVA"];
			entity.ImporteDtoProntoPago = (System.Decimal) row["ImporteDtoProntoPago"];
			entity.IdMoneda = (System.String) row["IdMoneda"];
			entity.TratamientoIVA = (System.Int32) row["TratamientoIVA"];
			entity.DtoProntoPago = (System.Decimal) row["DtoProntoPago"];
			entity.IdRepresentante = (System.Convert.IsDBNull(row["IdRepresentante"]))?null:(System.String)row["IdRepresentante"];
			entity.IdRepresentante2 = (System.Convert.IsDBNull(row["IdRepresentante2"]))?null:(System.String)row["IdRepresentante2"];
			entity.Direccion = (System.Convert.IsDBNull(row["Direccion"]))?null:(System.String)row["Direccion"];
			entity.CodigoPostal = (System.Convert.IsDBNull(row["CodigoPostal"]))?null:(System.String)row["CodigoPostal"];
			entity.Provincia = (System.Convert.IsDBNull(row["Provincia"]))?null:(System.String)row["Provincia"];
			entity.Municipio = (System.Convert.IsDBNull(row["Municipio"]))?null:(System.String)row["Municipio"];
			entity.IdPais = (System.Convert.IsDBNull(row["IdPais"]))?null:(System.String)row["IdPais"];
			entity.IdFormaPago = (System.Convert.IsDBNull(row["IdFormaPago"]))?null:(System.String)row["IdFormaPago"];
			entity.FormaPago = (System.Convert.IsDBNull(row["FormaPago"]))?null:(System.String)row["FormaPago"];
			// The payment-schedule counts and days are Int32?, so a missing value stays null
			// rather than becoming 0.
			entity.NumeroPagos = (System.Convert.IsDBNull(row["NumeroPagos"]))?null:(System.Int32?)row["NumeroPagos"];
			entity.DiasPrimerPago = (System.Convert.IsDBNull(row["DiasPrimerPago"]))?null:(System.Int32?)row["DiasPrimerPago"];
			entity.DiasSiguientesPagos = (System.Convert.IsDBNull(row["DiasSiguientesPagos"]))?null:(System.Int32?)row["DiasSiguientesPagos"];
			entity.DiaPago1 = (System.Convert.IsDBNull(row["DiaPago1"]))?null:(System.Int32?)row["DiaPago1"];
			entity.DiaPago2 = (System.Convert.IsDBNull(row["DiaPago2"]))?null:(System.Int32?)row["DiaPago2"];
			entity.InicioNoPago = (System.Convert.IsDBNull(row["InicioNoPago"]))?null:(System.DateTime?)row["InicioNoPago"];
			entity.FinNoPago = (System.Convert.IsDBNull(row["FinNoPago"]))?null:(System.DateTime?)row["FinNoPago"];
			entity.TipoPortes = (System.Convert.IsDBNull(row["TipoPortes"]))?null:(System.String)row["TipoPortes"];
			entity.IdIncoterm = (System.Convert.IsDBNull(row["IdIncoterm"]))?null:(System.String)row["IdIncoterm"];
			entity.MunicipioIncoterm = (System.Convert.IsDBNull(row["MunicipioIncoterm"]))?null:(System.String)row["MunicipioIncoterm"];
			// Boolean flags such as this one have no DBNull guard and must hold true or false in
			// the row.
			entity.VencimientoNatural = (System.Boolean) row["VencimientoNatural"];
			entity.IdClienteDestino = (System.Convert.IsDBNull(row["IdClienteDestino"]))?null:(System.String)row["IdClienteDestino"];
			entity.ObservacionesFactura = (System.Convert.IsDBNull(row["ObservacionesFactura"]))?null:(System.String)row["ObservacionesFactura"];
			// EstadoPedido is taken as a raw Int32 with no range check, so any integer in the row
			// is copied as is.
			entity.EstadoPedido = (System.Int32) row["EstadoPedido"];
			entity.IdTransportista = (System.Convert.IsDBNull(row["IdTransportista"]))?null:(System.String)row["IdTransportista"];
			entity.FechaEntrega = (System.Convert.IsDBNull(row["FechaEntrega"]))?null:(System.DateTime?)row["FechaEntrega"];
			entity.ImporteTransporte = (System.Decimal) row["ImporteTransporte"];
			entity.IdCuentaBancaria = (System.Convert.IsDBNull(row["IdCuentaBancaria"]))?null:(System.String)row["IdCuentaBancaria"];
			entity.IdBanco = (System.Convert.IsDBNull(row["IdBanco"]))?null:(System.String)row["IdBanco"];
			entity.IdOficinaBanco = (System.Convert.IsDBNull(row["IdOficinaBanco"]))?null:(System.String)row["IdOficinaBanco"];
			entity.DC = (System.Convert.IsDBNull(row["DC"]))?null:(System.String)row["DC"];
			entity.CCC = (System.Convert.IsDBNull(row["CCC"]))?null:(System.String)row["CCC"];
			entity.IBAN = (System.Convert.IsDBNull(row["IBAN"]))?null:(System.String)row["IBAN"];
			entity.ObservacionesAlbaran = (System.Convert.IsDBNull(row["ObservacionesAlbaran"]))?null:(System.String)row["ObservacionesAlbaran"];
			entity.IdDomicilioEnvio = (System.Convert.IsDBNull(row["IdDomicilioEnvio"]))?null:(System.Int32?)row["IdDomicilioEnvio"];
			entity.DireccionEnvio = (System.Convert.IsDBNull(row["DireccionEnvio"]))?null:(System.String)row["DireccionEnvio"];
			entity.CodigoPostalEnvio = (System.Convert.IsDBNull(row["CodigoPostalEnvio"]))?null:(System.String)row["CodigoPostalEnvio"];
			entity.ProvinciaEnvio = (System.Convert.IsDBNull(row["ProvinciaEnvio"]))?null:(System.String)row["ProvinciaEnvio"];
			entity.MunicipioEnvio = (System.Convert.IsDBNull(row["MunicipioEnvio"]))?null:(System.String)row["MunicipioEnvio"];
			entity.IdPaisEnvio = (System.Convert.IsDBNull(row["IdPaisEnvio"]))?null:(System.String)row["IdPaisEnvio"];
			entity.TipoExpedicion = (System.Convert.IsDBNull(row["TipoExpedicion"]))?null:(System.String)row["TipoExpedicion"];
			entity.ImporteComision = (System.Decimal) row["ImporteComision"];
			entity.FactorComision = (System.Decimal) row["FactorComision"];
			entity.TipoComision = (System.Int32) row["TipoComision"];
			entity.FactorCambioDivisas = (System.Decimal) row["FactorCambioDivisas"];
			entity.ContarPago = (System.Int32) row["ContarPago"];
			entity.AcuerdoEntrega = (System.Int32) row["AcuerdoEntrega"];
			entity.ObservacionesExpedicion = (System.Convert.IsDBNull(row["ObservacionesExpedicion"]))?null:(System.String)row["ObservacionesExpedicion"];
			entity.AgenteAduana = (System.Convert.IsDBNull(row["AgenteAduana"]))?null:(System.String)row["AgenteAduana"];
			entity.FechaBillOfLading = (System.Convert.IsDBNull(row["FechaBillOfLading"]))?null:(System.DateTime?)row["FechaBillOfLading"];
			entity.BillOfLading = (System.Convert.IsDBNull(row["BillOfLading"]))?null:(System.String)row["BillOfLading"];
			entity.NombreBarco = (System.Convert.IsDBNull(row["NombreBarco"]))?null:(System.String)row["NombreBarco"];
			// PrecioTransporte is read as String, not Decimal, so its column must hold text.
			entity.PrecioTransporte = (System.Convert.IsDBNull(row["PrecioTransporte"]))?null:(System.String)row["PrecioTransporte"];
			entity.MatriculaVehiculo = (System.Convert.IsDBNull(row["MatriculaVehiculo"]))?null:(System.String)row["MatriculaVehiculo"];
			entity.Bloqueado = (System.Boolean) row["Bloqueado"];
			// IdSysStamp is cast to a byte array with no DBNull guard, so a null stamp column
			// throws InvalidCastException. When the column has a value, the entity receives the
			// array object held in the row.
			entity.IdSysStamp = (System.Byte[]) row["IdSysStamp"];
			entity.IdProyecto = (System.Convert.IsDBNull(row["IdProyecto"]))?null:(System.String)row["IdProyecto"];
			entity.SujetoAtradius = (System.Boolean) row["SujetoAtradius"];
			// Key-like references such as IdSysContrato, IdIncidencia, IdRPA, IdTarifa and
			// IdSysFacturaOriginal are unboxed as Int64?, so their columns must be bigint-typed
			// when not null.
			entity.IdSysContrato = (System.Convert.IsDBNull(row["IdSysContrato"]))?null:(System.Int64?)row["IdSysContrato"];
			entity.GastosFletes = (System.Decimal) row["GastosFletes"];
			entity.GastosSeguros = (System.Decimal) row["GastosSeguros"];
			entity.GastosTransporte = (System.Decimal) row["GastosTransporte"];
			entity.PorcentajeGastosSeguros = (System.Decimal) row["PorcentajeGastosSeguros"];
			entity.SeguroTransporte = (System.Boolean) row["SeguroTransporte"];
			entity.IdContratoDelCliente = (System.Convert.IsDBNull(row["IdContratoDelCliente"]))?null:(System.String)row["IdContratoDelCliente"];
			// SujetoRPA is a Boolean here, while SujetoRPAExport further down is read as Int32, so
			// the two columns need different types in the row.
			entity.SujetoRPA = (System.Boolean) row["SujetoRPA"];
			entity.IdDomicilioConsignado = (System.Convert.IsDBNull(row["IdDomicilioConsignado"]))?null:(System.Int32?)row["IdDomicilioConsignado"];
			entity.IdTipoTratamiento = (System.Convert.IsDBNull(row["IdTipoTratamiento"]))?null:(System.Int32?)row["IdTipoTratamiento"];
			entity.IdIncidencia = (System.Convert.IsDBNull(row["IdIncidencia"]))?null:(System.Int64?)row["IdIncidencia"];
			entity.EstadoAutorizacion = (System.Int32) row["EstadoAutorizacion"];
			entity.IdResponsableAutorizacion = (System.Convert.IsDBNull(row["IdResponsableAutorizacion"]))?null:(System.String)row["IdResponsableAutorizacion"];
			entity.FechaAutorizacion = (System.Convert.IsDBNull(row["FechaAutorizacion"]))?null:(System.DateTime?)row["FechaAutorizacion"];
			entity.IdMonedaComision = (System.Convert.IsDBNull(row["IdMonedaComision"]))?null:(System.String)row["IdMonedaComision"];
			entity.IdTipoTransaccion = (System.Convert.IsDBNull(row["IdTipoTransaccion"]))?null:(System.Int32?)row["IdTipoTransaccion"];
			// This value is a required Int32, so DBNull in SujetoRPAExport throws.
			entity.SujetoRPAExport = (System.Int32) row["SujetoRPAExport"];
			entity.IdRPA = (System.Convert.IsDBNull(row["IdRPA"]))?null:(System.Int64?)row["IdRPA"];
			entity.FechaDUA = (System.Convert.IsDBNull(row["FechaDUA"]))?null:(System.DateTime?)row["FechaDUA"];
			entity.DtoVentas = (System.Decimal) row["DtoVentas"];
			entity.ImporteDtoVentas = (System.Decimal) row["ImporteDtoVentas"];
			entity.IdSysAlmacen = (System.Convert.IsDBNull(row["IdSysAlmacen"]))?null:(System.Int32?)row["IdSysAlmacen"];
			entity.IdSysAlmacenDestino = (System.Convert.IsDBNull(row["IdSysAlmacenDestino"]))?null:(System.Int32?)row["IdSysAlmacenDestino"];
			entity.IdTarifa = (System.Convert.IsDBNull(row["IdTarifa"]))?null:(System.Int64?)row["IdTarifa"];
			entity.IdSeriePedidos = (System.String) row["IdSeriePedidos"];
			entity.EstadoProduccion = (System.Int32) row["EstadoProduccion"];
			entity.IdSysFacturaOriginal = (System.Convert.IsDBNull(row["IdSysFacturaOriginal"]))?null:(System.Int64?)row["IdSysFacturaOriginal"];
			entity.TipoRectificativa = (System.Int32) row["TipoRectificativa"];
			entity.GastosVarios = (System.Decimal) row["GastosVarios"];
			// The explicit (Boolean?) on the null branch gives the same result as the plain null
			// used on the other nullable lines, since both branches end up typed Boolean?.
			entity.ValidarCentroProductivo = (System.Convert.IsDBNull(row["ValidarCentroProductivo"]))?( (System.Boolean?) null):(System.Boolean?)row["ValidarCentroProductivo"];
			entity.IdSysCentroProductivo = (System.Convert.IsDBNull(row["IdSysCentroProductivo"]))?null:(System.Int32?)row["IdSysCentroProductivo"];
			entity.IdentificadorConductor = (System.Convert.IsDBNull(row["IdentificadorConductor"]))?null:(System.String)row["IdentificadorConductor"];
			entity.NombreConductor = (System.Convert.IsDBNull(row["NombreConductor"]))?null:(System.String)row["NombreConductor"];
			// Runs only after every column above was read without error. If any cast throws first,
			// the entity keeps the properties already assigned, the rest keep their previous
			// values, and AcceptChanges is not called.
			entity.AcceptChanges();
		}
		
	}
}
