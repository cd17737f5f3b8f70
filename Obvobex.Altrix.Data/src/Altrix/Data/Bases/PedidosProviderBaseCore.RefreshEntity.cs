/*
 * Copies one result row from an IDataReader into an existing Pedidos entity, overwriting its
 * mapped properties in place rather than building a new object. The static RefreshEntity advances
 * the reader once and returns at once if no row is left. Otherwise it reads columns 0 through 109
 * by position, so the query behind the reader must return them in exactly this order and with
 * matching CLR types. Columns that may be NULL go through an IsDBNull check, the rest are cast
 * directly, and the entity's AcceptChanges is called only after every assignment has succeeded.
 */
using System;
using System.Data;

using Obvobex.Altrix.Model;



namespace Obvobex.Altrix.Data.Bases
{	
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Pedidos"/> object from the <see cref="IDataReader"/>.
		///</summary>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Pedidos entity)
		{
			// Read moves to the next row, so a reader already sitting on a row is moved past it.
			// On an empty result the method returns with the entity untouched and AcceptChanges
			// not called. Only this one row is consumed; any further rows stay unread in the
			// reader.
			if ( reader.Read() == false )
				return;
			
			// Non-nullable columns are unboxed directly, and unboxing needs the exact stored type.
			// A NULL here throws InvalidCastException, and so does a boxed Int32 even though its
			// value would fit in an Int64.
			entity.IdSysPedido = (System.Int64)reader[0];
			// The same key is read a second time, this time by name, so the result set must also
			// have a column named IdSysPedido. When column 0 carries that name, IdSysPedido and
			// OriginalIdSysPedido get the same value.
			entity.OriginalIdSysPedido = (System.Int64)reader["IdSysPedido"];
			entity.EjercicioPedido = (System.Int32)reader[1];
			entity.IdPedido = (System.String)reader[2];
			// The null check comes before the cast because unboxing DBNull.Value to int? throws.
			// For example, a NULL in column 3 gives EjercicioContrato = null, and a stored 7 gives
			// 7.
			entity.EjercicioContrato = (!reader.IsDBNull(3)) ? (System.Int32?)reader[3] : (System.Int32?)null;
			entity.IdContrato = (!reader.IsDBNull(4)) ? (System.String)reader[4] : (System.String)null;
			entity.EjercicioOferta = (!reader.IsDBNull(5)) ? (System.Int32?)reader[5] : (System.Int32?)null;
			entity.IdOferta = (!reader.IsDBNull(6)) ? (System.String)reader[6] : (System.String)null;
			// No null check here, so FechaPedido's column must never hold NULL or the whole
			// refresh stops with an exception.
			entity.FechaPedido = (System.DateTime)reader[7];
			entity.FechaCarga = (!reader.IsDBNull(8)) ? (System.DateTime?)reader[8] : (System.DateTime?)null;
			entity.IdCliente = (System.String)reader[9];
			entity.IdPedidoDelCliente = (!reader.IsDBNull(10)) ? (System.String)reader[10] : (System.String)null;
			entity.NumLineas = (System.Int32)reader[11];
			entity.ObservacionesPedido = (!reader.IsDBNull(12)) ? (System.String)reader[12] : (System.String)null;
			// The amount columns must come back as System.Decimal. A provider that returns double
			// or float for them makes these casts throw.
			entity.BaseImponible = (System.Decimal)reader[13];
			entity.ImporteTotal = (System.Decimal)reader[14];
			entity.ImporteIVA = (System.Decimal)reader[15];
			entity.ImporteDtoProntoPago = (System.Decimal)reader[16];
			entity.IdMoneda = (System.String)reader[17];
			entity.TratamientoIVA = (System.Int32)reader[18];
			entity.DtoProntoPago = (System.Decimal)reader[19];
			entity.IdRepresentante = (!reader.IsDBNull(20)) ? (System.String)reader[20] : (System.String)null;
			entity.IdRepresentante2 = (!reader.IsDBNull(21)) ? (System.String)reader[21] : (System.String)null;
			entity.Direccion = (!reader.IsDBNull(22)) ? (System.String)reader[22] : (System.String)null;
			entity.CodigoPostal = (!reader.IsDBNull(23)) ? (System.String)reader[23] : (System.String)null;
			entity.Provincia = (!reader.IsDBNull(24)) ? (System.String)reader[24] : (System.String)null;
			entity.Municipio = (!reader.IsDBNull(25)) ? (System.String)reader[25] : (System.String)null;
			entity.IdPais = (!reader.IsDBNull(26)) ? (System.String)reader[26] : (System.String)null;
			entity.IdFormaPago = (!reader.IsDBNull(27)) ? (System.String)reader[27] : (System.String)null;
			entity.FormaPago = (!reader.IsDBNull(28)) ? (System.String)reader[28] : (System.String)null;
			entity.NumeroPagos = (!reader.IsDBNull(29)) ? (System.Int32?)reader[29] : (System.Int32?)null;
			entity.DiasPrimerPago = (!reader.IsDBNull(30)) ? (System.Int32?)reader[30] : (System.Int32?)null;
			entity.DiasSiguientesPagos = (!reader.IsDBNull(31)) ? (System.Int32?)reader[31] : (System.Int32?)null;
			entity.DiaPago1 = (!reader.IsDBNull(32)) ? (System.Int32?)reader[32] : (System.Int32?)null;
			entity.DiaPago2 = (!reader.IsDBNull(33)) ? (System.Int32?)reader[33] : (System.Int32?)null;
			entity.InicioNoPago = (!reader.IsDBNull(34)) ? (System.DateTime?)reader[34] : (System.DateTime?)null;
			entity.FinNoPago = (!reader.IsDBNull(35)) ? (System.DateTime?)reader[35] : (System.DateTime?)null;
			entity.TipoPortes = (!reader.IsDBNull(36)) ? (System.String)reader[36] : (System.String)null;
			entity.IdIncoterm = (!reader.IsDBNull(37)) ? (System.String)reader[37] : (System.String)null;
			entity.MunicipioIncoterm = (!reader.IsDBNull(38)) ? (System.String)reader[38] : (System.String)null;
			// Boolean columns must arrive as a boxed bool, as a bit column does. An integer 0 or 1
			// would fail this cast.
			entity.VencimientoNatural = (System.Boolean)reader[39];
			entity.IdClienteDestino = (!reader.IsDBNull(40)) ? (System.String)reader[40] : (System.String)null;
			entity.ObservacionesFactura = (!reader.IsDBNull(41)) ? (System.String)reader[41] : (System.String)null;
			entity.EstadoPedido = (System.Int32)reader[42];
			entity.IdTransportista = (!reader.IsDBNull(43)) ? (System.String)reader[43] : (System.String)null;
			entity.FechaEntrega = (!reader.IsDBNull(44)) ? (System.DateTime?)reader[44] : (System.DateTime?)null;
			entity.ImporteTransporte = (System.Decimal)reader[45];
			entity.IdCuentaBancaria = (!reader.IsDBNull(46)) ? (System.String)reader[46] : (System.String)null;
			entity.IdBanco = (!reader.IsDBNull(47)) ? (System.String)reader[47] : (System.String)null;
			entity.IdOficinaBanco = (!reader.IsDBNull(48)) ? (System.String)reader[48] : (System.String)null;
			entity.DC = (!reader.IsDBNull(49)) ? (System.String)reader[49] : (System.String)null;
			entity.CCC = (!reader.IsDBNull(50)) ? (System.String)reader[50] : (System.String)null;
			entity.IBAN = (!reader.IsDBNull(51)) ? (System.String)reader[51] : (System.String)null;
			entity.ObservacionesAlbaran = (!reader.IsDBNull(52)) ? (System.String)reader[52] : (System.String)null;
			entity.IdDomicilioEnvio = (!reader.IsDBNull(53)) ? (System.Int32?)reader[53] : (System.Int32?)null;
			entity.DireccionEnvio = (!reader.IsDBNull(54)) ? (System.String)reader[54] : (System.String)null;
			entity.CodigoPostalEnvio = (!reader.IsDBNull(55)) ? (System.String)reader[55] : (System.String)null;
			entity.ProvinciaEnvio = (!reader.IsDBNull(56)) ? (System.String)reader[56] : (System.String)null;
			entity.MunicipioEnvio = (!reader.IsDBNull(57)) ? (System.String)reader[57] : (System.String)null;
			entity.IdPaisEnvio = (!reader.IsDBNull(58)) ? (System.String)reader[58] : (System.String)null;
			entity.TipoExpedicion = (!reader.IsDBNull(59)) ? (System.String)reader[59] : (System.String)null;
			entity.ImporteComision = (System.Decimal)reader[60];
			entity.FactorComision = (System.Decimal)reader[61];
			entity.TipoComision = (System.Int32)reader[62];
			entity.FactorCambioDivisas = (System.Decimal)reader[63];
			entity.ContarPago = (System.Int32)reader[64];
			entity.AcuerdoEntrega = (System.Int32)reader[65];
			entity.ObservacionesExpedicion = (!reader.IsDBNull(66)) ? (System.String)reader[66] : (System.String)null;
			entity.AgenteAduana = (!reader.IsDBNull(67)) ? (System.String)reader[67] : (System.String)null;
			entity.FechaBillOfLading = (!reader.IsDBNull(68)) ? (System.DateTime?)reader[68] : (System.DateTime?)null;
			entity.BillOfLading = (!reader.IsDBNull(69)) ? (System.String)reader[69] : (System.String)null;
			entity.NombreBarco = (!reader.IsDBNull(70)) ? (System.String)reader[70] : (System.String)null;
			entity.PrecioTransporte = (!reader.IsDBNull(71)) ? (System.String)reader[71] : (System.String)null;
			entity.MatriculaVehiculo = (!reader.IsDBNull(72)) ? (System.String)reader[72] : (System.String)null;
			entity.Bloqueado = (System.Boolean)reader[73];
			// The row-version bytes are cast without a null check, so a NULL in column 74 throws
			// instead of leaving IdSysStamp null.
			entity.IdSysStamp = (System.Byte[])reader[74];
			entity.IdProyecto = (!reader.IsDBNull(75)) ? (System.String)reader[75] : (System.String)null;
			// Same boolean cast as column 39; this column must arrive as a boxed bool and may not
			// be NULL.
			entity.SujetoAtradius = (System.Boolean)reader[76];
			entity.IdSysContrato = (!reader.IsDBNull(77)) ? (System.Int64?)reader[77] : (System.Int64?)null;
			entity.GastosFletes = (System.Decimal)reader[78];
			entity.GastosSeguros = (System.Decimal)reader[79];
			entity.GastosTransporte = (System.Decimal)reader[80];
			entity.PorcentajeGastosSeguros = (System.Decimal)reader[81];
			entity.SeguroTransporte = (System.Boolean)reader[82];
			entity.IdContratoDelCliente = (!reader.IsDBNull(83)) ? (System.String)reader[83] : (System.String)null;
			entity.SujetoRPA = (System.Boolean)reader[84];
			entity.IdDomicilioConsignado = (!reader.IsDBNull(85)) ? (System.Int32?)reader[85] : (System.Int32?)null;
			entity.IdTipoTratamiento = (!reader.IsDBNull(86)) ? (System.Int32?)reader[86] : (System.Int32?)null;
			entity.IdIncidencia = (!reader.IsDBNull(87)) ? (System.Int64?)reader[87] : (System.Int64?)null;
			entity.EstadoAutorizacion = (System.Int32)reader[88];
			entity.IdResponsableAutorizacion = (!reader.IsDBNull(89)) ? (System.String)reader[89] : (System.String)null;
			entity.FechaAutorizacion = (!reader.IsDBNull(90)) ? (System.DateTime?)reader[90] : (System.DateTime?)null;
			entity.IdMonedaComision = (!reader.IsDBNull(91)) ? (System.String)reader[91] : (System.String)null;
			entity.IdTipoTransaccion = (!reader.IsDBNull(92)) ? (System.Int32?)reader[92] : (System.Int32?)null;
			// Unlike the neighbouring Sujeto columns, this one is read as Int32, so the column
			// type must stay an integer for the cast to work.
			entity.SujetoRPAExport = (System.Int32)reader[93];
			entity.IdRPA = (!reader.IsDBNull(94)) ? (System.Int64?)reader[94] : (System.Int64?)null;
			entity.FechaDUA = (!reader.IsDBNull(95)) ? (System.DateTime?)reader[95] : (System.DateTime?)null;
			entity.DtoVentas = (System.Decimal)reader[96];
			entity.ImporteDtoVentas = (System.Decimal)reader[97];
			entity.IdSysAlmacen = (!reader.IsDBNull(98)) ? (System.Int32?)reader[98] : (System.Int32?)null;
			entity.IdSysAlmacenDestino = (!reader.IsDBNull(99)) ? (System.Int32?)reader[99] : (System.Int32?)null;
			entity.IdTarifa = (!reader.IsDBNull(100)) ? (System.Int64?)reader[100] : (System.Int64?)null;
			// A string cast with no IsDBNull guard still fails on NULL, because DBNull cannot be
			// cast to string. IdSeriePedidos therefore relies on a non-null column.
			entity.IdSeriePedidos = (System.String)reader[101];
			entity.EstadoProduccion = (System.Int32)reader[102];
			entity.IdSysFacturaOriginal = (!reader.IsDBNull(103)) ? (System.Int64?)reader[103] : (System.Int64?)null;
			entity.TipoRectificativa = (System.Int32)reader[104];
			entity.GastosVarios = (System.Decimal)reader[105];
			// The nullable bool keeps three states: NULL gives null, and a bit value gives true or
			// false.
			entity.ValidarCentroProductivo = (!reader.IsDBNull(106)) ? (System.Boolean?)reader[106] : (System.Boolean?)null;
			entity.IdSysCentroProductivo = (!reader.IsDBNull(107)) ? (System.Int32?)reader[107] : (System.Int32?)null;
			entity.IdentificadorConductor = (!reader.IsDBNull(108)) ? (System.String)reader[108] : (System.String)null;
			// Column 109 is the last one read. Extra trailing columns in the row are ignored, but
			// a row with fewer than 110 columns makes the index lookups fail.
			entity.NombreConductor = (!reader.IsDBNull(109)) ? (System.String)reader[109] : (System.String)null;
			// This is reached only if all 110 positional reads succeed. An exception partway
			// through leaves the entity holding a mix of new and old values, with this call
			// skipped.
			entity.AcceptChanges();
		}
	}
}
