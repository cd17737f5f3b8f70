/*
 * Copies one row from an open data reader into an existing Albaranes entity, overwriting its
 * properties in place instead of creating a new object. RefreshEntity advances the reader by one
 * row, assigns each property from a fixed column ordinal from 0 to 116 (plus one lookup by column
 * name), and then calls AcceptChanges on the entity. The caller must supply a reader whose columns
 * come in exactly this order and with these types, with its cursor just before the row to load.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Data.Bases
{
	  public partial class AlbaranesProviderBaseCore : EntityProviderBase<Model.Albaranes, Model.AlbaranesKey>
	  {

		

		

		/// <summary>
		/// Static and stateless: all state lives in the reader and entity passed in. The reader is
		/// not closed here, so a caller can call Read again afterwards, and each call consumes one
		/// row.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Model.Albaranes entity)
		{
			// Read moves to the next row. When no row remains, the method returns with the entity
			// untouched and AcceptChanges not called, so an empty result set is silent rather than
			// an error.
			if (!reader.Read())
				return;
			
				
				// Columns read without an IsDBNull check are assumed never to be null. Unboxing
				// DBNull.Value into a value type throws InvalidCastException, and so does a type
				// mismatch, such as a column returned as Int16 where Int32 is expected.
				entity.EjercicioAlbaran = (System.Int32)(reader[0]);
			
				
				// The string cast also throws on DBNull, because DBNull is not a string, so this
				// column must hold a value.
				entity.IdAlbaran = (System.String)(reader[1]);
			
				
				entity.IdSysAlbaran = (System.Int64)(reader[2]);
			
				
				// This is the only assignment that looks up its column by name, so it does not
				// depend on position, but it fails if the result set has no column called
				// IdSysAlbaran. If that column is ordinal 2, IdSysAlbaran and OriginalIdSysAlbaran
				// end up equal.
				entity.OriginalIdSysAlbaran = (System.Int64)(reader["IdSysAlbaran"]);
			
				
				// Nullable columns test IsDBNull first and map NULL to null. For example, NULL in
				// column 3 leaves EjercicioContrato null, while a stored 2023 becomes 2023.
				// Without the test the cast would throw, since DBNull.Value cannot be cast to
				// int?.
				entity.EjercicioContrato = reader.IsDBNull(3) ? (int?)null : (System.Int32?)reader[3];
			
				
				entity.IdContrato = reader.IsDBNull(4) ? null : (System.String)reader[4];
			
				
				entity.EjercicioPedido = reader.IsDBNull(5) ? (int?)null : (System.Int32?)reader[5];
			
				
				entity.IdPedido = reader.IsDBNull(6) ? null : (System.String)reader[6];
			
				
				entity.EjercicioFactura = reader.IsDBNull(7) ? (int?)null : (System.Int32?)reader[7];
			
				
				entity.IdFactura = reader.IsDBNull(8) ? null : (System.String)reader[8];
			
				
				// Dates follow the same pattern, so a missing FechaDocumento becomes null rather
				// than any default DateTime.
				entity.FechaDocumento = reader.IsDBNull(9) ? (DateTime?)null : (System.DateTime?)reader[9];
			
				
				// FechaAlbaran has no null check, so a NULL here aborts the refresh partway, with
				// the properties from columns 0 to 9 already overwritten.
				entity.FechaAlbaran = (System.DateTime)(reader[10]);
			
				
				entity.EstadoAlbaran = (System.Int32)(reader[11]);
			
				
				entity.IdCliente = (System.String)(reader[12]);
			
				
				entity.IdPedidoDelCliente = reader.IsDBNull(13) ? null : (System.String)reader[13];
			
				
				entity.NumLineas = (System.Int32)(reader[14]);
			
				
				entity.ObservacionesAlbaran = reader.IsDBNull(15) ? null : (System.String)reader[15];
			
				
				// Money amounts are unboxed straight to decimal, so the column must come back as
				// decimal. A double or float column would throw instead of converting.
				entity.BaseImponible = (System.Decimal)(reader[16]);
			
				
				entity.ImporteTotal = (System.Decimal)(reader[17]);
			
				
				entity.ImporteIVA = (System.Decimal)(reader[18]);
			
				
				entity.ImporteDtoProntoPago = (System.Decimal)(reader[19]);
			
				
				entity.IdMoneda = (System.String)(reader[20]);
			
				
				entity.TratamientoIVA = (System.Int32)(reader[21]);
			
				
				entity.DtoProntoPago = (System.Decimal)(reader[22]);
			
				
				entity.IdRepresentante = reader.IsDBNull(23) ? null : (System.String)reader[23];
			
				
				entity.IdRepresentante2 = reader.IsDBNull(24) ? null : (System.String)reader[24];
			
				
				entity.Direccion = reader.IsDBNull(25) ? null : (System.String)reader[25];
			
				
				entity.CodigoPostal = reader.IsDBNull(26) ? null : (System.String)reader[26];
			
				
				entity.Provincia = reader.IsDBNull(27) ? null : (System.String)reader[27];
			
				
				entity.Municipio = reader.IsDBNull(28) ? null : (System.String)reader[28];
			
				
				entity.IdPais = reader.IsDBNull(29) ? null : (System.String)reader[29];
			
				
				entity.IdFormaPago = reader.IsDBNull(30) ? null : (System.String)reader[30];
			
				
				entity.FormaPago = reader.IsDBNull(31) ? null : (System.String)reader[31];
			
				
				entity.NumeroPagos = reader.IsDBNull(32) ? (int?)null : (System.Int32?)reader[32];
			
				
				entity.DiasPrimerPago = reader.IsDBNull(33) ? (int?)null : (System.Int32?)reader[33];
			
				
				entity.DiasSiguientesPagos = reader.IsDBNull(34) ? (int?)null : (System.Int32?)reader[34];
			
				
				entity.DiaPago1 = reader.IsDBNull(35) ? (int?)null : (System.Int32?)reader[35];
			
				
				entity.DiaPago2 = reader.IsDBNull(36) ? (int?)null : (System.Int32?)reader[36];
			
				
				entity.InicioNoPago = reader.IsDBNull(37) ? (DateTime?)null : (System.DateTime?)reader[37];
			
				
				entity.FinNoPago = reader.IsDBNull(38) ? (DateTime?)null : (System.DateTime?)reader[38];
			
				
				entity.TipoPortes = reader.IsDBNull(39) ? null : (System.String)reader[39];
			
				
				entity.IdIncoterm = reader.IsDBNull(40) ? null : (System.String)reader[40];
			
				
				entity.MunicipioIncoterm = reader.IsDBNull(41) ? null : (System.String)reader[41];
			
				
				// A Boolean flag with no null check needs a non-null bit value, unlike
				// ValidarCentroProductivo near the end, which allows null.
				entity.VencimientoNatural = (System.Boolean)(reader[42]);
			
				
				entity.IdClienteDestino = reader.IsDBNull(43) ? null : (System.String)reader[43];
			
				
				entity.ObservacionesFactura = reader.IsDBNull(44) ? null : (System.String)reader[44];
			
				
				entity.IdTransportista = reader.IsDBNull(45) ? null : (System.String)reader[45];
			
				
				entity.FechaEntrega = reader.IsDBNull(46) ? (DateTime?)null : (System.DateTime?)reader[46];
			
				
				entity.ImporteTransporte = (System.Decimal)(reader[47]);
			
				
				entity.IdCuentaBancaria = reader.IsDBNull(48) ? null : (System.String)reader[48];
			
				
				entity.IdBanco = reader.IsDBNull(49) ? null : (System.String)reader[49];
			
				
				entity.IdOficinaBanco = reader.IsDBNull(50) ? null : (System.String)reader[50];
			
				
				entity.DC = reader.IsDBNull(51) ? null : (System.String)reader[51];
			
				
				entity.CCC = reader.IsDBNull(52) ? null : (System.String)reader[52];
			
				
				entity.IBAN = reader.IsDBNull(53) ? null : (System.String)reader[53];
			
				
				entity.TipoExpedicion = reader.IsDBNull(54) ? null : (System.String)reader[54];
			
				
				entity.IdDomicilioEnvio = reader.IsDBNull(55) ? (int?)null : (System.Int32?)reader[55];
			
				
				entity.DireccionEnvio = reader.IsDBNull(56) ? null : (System.String)reader[56];
			
				
				entity.CodigoPostalEnvio = reader.IsDBNull(57) ? null : (System.String)reader[57];
			
				
				entity.ProvinciaEnvio = reader.IsDBNull(58) ? null : (System.String)reader[58];
			
				
				entity.MunicipioEnvio = reader.IsDBNull(59) ? null : (System.String)reader[59];
			
				
				entity.IdPaisEnvio = reader.IsDBNull(60) ? null : (System.String)reader[60];
			
				
				entity.FechaHoraCarga = reader.IsDBNull(61) ? (DateTime?)null : (System.DateTime?)reader[61];
			
				
				entity.ObservacionesExpedicion = reader.IsDBNull(62) ? null : (System.String)reader[62];
			
				
				entity.MatriculaVehiculo = reader.IsDBNull(63) ? null : (System.String)reader[63];
			
				
				entity.CodigoContainer = reader.IsDBNull(64) ? null : (System.String)reader[64];
			
				
				entity.CodigoPrecintoContainer = reader.IsDBNull(65) ? null : (System.String)reader[65];
			
				
				entity.HoraLlegadaVehiculo = reader.IsDBNull(66) ? (DateTime?)null : (System.DateTime?)reader[66];
			
				
				entity.HoraSalidaVehiculo = reader.IsDBNull(67) ? (DateTime?)null : (System.DateTime?)reader[67];
			
				
				entity.ImporteComision = (System.Decimal)(reader[68]);
			
				
				entity.TipoComision = (System.Int32)(reader[69]);
			
				
				entity.FactorComision = (System.Decimal)(reader[70]);
			
				
				entity.FactorCambioDivisas = (System.Decimal)(reader[71]);
			
				
				entity.ContarPago = (System.Int32)(reader[72]);
			
				
				entity.AgenteAduana = reader.IsDBNull(73) ? null : (System.String)reader[73];
			
				
				entity.FechaBillOfLading = reader.IsDBNull(74) ? (DateTime?)null : (System.DateTime?)reader[74];
			
				
				entity.BillOfLading = reader.IsDBNull(75) ? null : (System.String)reader[75];
			
				
				entity.AcuerdoEntrega = (System.Int32)(reader[76]);
			
				
				entity.NombreBarco = reader.IsDBNull(77) ? null : (System.String)reader[77];
			
				
				entity.Bloqueado = (System.Boolean)(reader[78]);
			
				
				entity.PrecioTransporte = reader.IsDBNull(79) ? null : (System.String)reader[79];
			
				
				entity.BaseImponibleEuro = (System.Decimal)(reader[80]);
			
				
				entity.ImporteTotalEuro = (System.Decimal)(reader[81]);
			
				
				entity.ImporteIVAEuro = (System.Decimal)(reader[82]);
			
				
				entity.IdProyecto = reader.IsDBNull(83) ? null : (System.String)reader[83];
			
				
				entity.SujetoAtradius = (System.Boolean)(reader[84]);
			
				
				// Int64 link columns likewise use long?, so a missing link stays null instead of
				// becoming zero.
				entity.IdSysContrato = reader.IsDBNull(85) ? (long?)null : (System.Int64?)reader[85];
			
				
				entity.IdSysPedido = reader.IsDBNull(86) ? (long?)null : (System.Int64?)reader[86];
			
				
				entity.IdSysFactura = reader.IsDBNull(87) ? (long?)null : (System.Int64?)reader[87];
			
				
				entity.GastosFletes = (System.Decimal)(reader[88]);
			
				
				entity.GastosSeguros = (System.Decimal)(reader[89]);
			
				
				entity.GastosTransporte = (System.Decimal)(reader[90]);
			
				
				entity.PorcentajeGastosSeguros = (System.Decimal)(reader[91]);
			
				
				entity.SeguroTransporte = (System.Boolean)(reader[92]);
			
				
				entity.IdIncidencia = reader.IsDBNull(93) ? (long?)null : (System.Int64?)reader[93];
			
				
				entity.IdTipoTratamiento = reader.IsDBNull(94) ? (int?)null : (System.Int32?)reader[94];
			
				
				entity.IdMonedaComision = reader.IsDBNull(95) ? null : (System.String)reader[95];
			
				
				entity.IdTipoTransaccion = reader.IsDBNull(96) ? (int?)null : (System.Int32?)reader[96];
			
				
				entity.SujetoRPAExport = (System.Int32)(reader[97]);
			
				
				entity.IdRPA = reader.IsDBNull(98) ? (long?)null : (System.Int64?)reader[98];
			
				
				entity.DUA = reader.IsDBNull(99) ? null : (System.String)reader[99];
			
				
				entity.FechaDUA = reader.IsDBNull(100) ? (DateTime?)null : (System.DateTime?)reader[100];
			
				
				entity.RegistroEstadoLiquidacion = reader.IsDBNull(101) ? null : (System.String)reader[101];
			
				
				entity.FechaRegistroEstadoLiquidacion = reader.IsDBNull(102) ? (DateTime?)null : (System.DateTime?)reader[102];
			
				
				entity.DtoVentas = (System.Decimal)(reader[103]);
			
				
				entity.ImporteDtoVentas = (System.Decimal)(reader[104]);
			
				
				entity.IdTarifa = reader.IsDBNull(105) ? (long?)null : (System.Int64?)reader[105];
			
				
				entity.IdSerieAlbaranes = (System.String)(reader[106]);
			
				
				entity.BaseRetencion = (System.Decimal)(reader[107]);
			
				
				entity.BaseRetencionEuro = (System.Decimal)(reader[108]);
			
				
				// The entity keeps the array object the reader returned. A NULL in this column
				// throws, because DBNull cannot be cast to byte[].
				entity.IdSysStamp = (System.Byte[])(reader[109]);
			
				
				entity.EstadoEntrega = (System.Int32)(reader[110]);
			
				
				entity.Conductor = reader.IsDBNull(111) ? null : (System.String)reader[111];
			
				
				entity.IdSysFacturaOriginal = reader.IsDBNull(112) ? (long?)null : (System.Int64?)reader[112];
			
				
				entity.TipoRectificativa = (System.Int32)(reader[113]);
			
				
				entity.GastosVarios = (System.Decimal)(reader[114]);
			
				
				// Nullable Boolean: NULL stays null and is kept distinct from false.
				entity.ValidarCentroProductivo = reader.IsDBNull(115) ? (bool?)null : (System.Boolean?)reader[115];
			
				
				// Ordinal 116 is the last column read. A reader with fewer columns fails here or
				// earlier, and any extra columns after it are ignored.
				entity.IdSysCentroProductivo = reader.IsDBNull(116) ? (int?)null : (System.Int32?)reader[116];
			
			// Reached only after every assignment has succeeded. If any cast above throws, this
			// call is skipped and the entity is left partly overwritten.
			entity.AcceptChanges();
		}
	}
}
