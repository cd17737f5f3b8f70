/*
 * Advances an IDataReader by one row and copies that row's columns onto an existing AlbaranCompra
 * entity, then calls AcceptChanges on it. Most columns are read by fixed ordinal, so the result
 * set must list its columns in exactly the order these assignments assume, with types that match
 * each cast. Columns that may be NULL are checked with IsDBNull and become null; all others are
 * unboxed directly. The static method keeps no state of its own: the caller supplies both the
 * reader and the entity, and the method never closes the reader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Data.Bases.AlbaranCompraProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{																						
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// </summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{
		///<summary>
		/// Refreshes an existing Entity based from a DataReader - opened or returned from cached entity.
		///</summary>
		///<param name="reader">A DataReader object poped from the data base.</param>
		///<param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			// With no row left, the method returns without touching the entity, so it keeps its
			// previous values and AcceptChanges is not called. Each call consumes one row, so
			// repeated calls on the same reader refresh from successive rows.
			if (!reader.Read()) return;
			
			// Unboxing casts such as (int) need the column's runtime type to be exactly that type.
			// A DBNull, or a different numeric type such as Int16 or Int64, throws
			// InvalidCastException and leaves the entity partly updated by the assignments already
			// made.
			entity.EjercicioAlbaran = (int)reader[0];
			entity.IdAlbaran = (string)reader[1];
			entity.IdSysAlbaran = (long)reader[2];
			// This is the only column read by name rather than ordinal, so the result set must
			// contain a column called IdSysAlbaran. When that column is ordinal 2, the original
			// key ends up equal to IdSysAlbaran just set above.
			entity.OriginalIdSysAlbaran = (long)reader["IdSysAlbaran"];
			// IsDBNull is tested first because unboxing DBNull.Value to Int32? throws. For
			// example, a NULL in this column sets EjercicioContrato to null rather than 0.
			entity.EjercicioContrato = reader.IsDBNull(3) ? null : (System.Int32?)reader[3];
			entity.IdContrato = reader.IsDBNull(4) ? null : (string)reader[4];
			entity.EjercicioPedido = reader.IsDBNull(5) ? null : (System.Int32?)reader[5];
			entity.IdPedido = reader.IsDBNull(6) ? null : (string)reader[6];
			entity.EjercicioFactura = reader.IsDBNull(7) ? null : (System.Int32?)reader[7];
			entity.IdFactura = reader.IsDBNull(8) ? null : (string)reader[8];
			// FechaAlbaran has no null check, so a NULL date in this column throws instead of
			// yielding a default.
			entity.FechaAlbaran = (DateTime)reader[9];
			entity.EstadoAlbaranCompra = (int)reader[10];
			entity.IdProveedor = (string)reader[11];
			entity.IdAlbaranDelProveedor = reader.IsDBNull(12) ? null : (string)reader[12];
			entity.NumLineas = (int)reader[13];
			entity.ObservacionesAlbaran = reader.IsDBNull(14) ? null : (string)reader[14];
			// The amount columns are unboxed as decimal with no null check. The column must hold a
			// decimal value; a float or NULL here throws.
			entity.BaseImponible = (decimal)reader[15];
			entity.ImporteTotal = (decimal)reader[16];
			entity.ImporteIVA = (decimal)reader[17];
			entity.ImporteDtoProntoPago = (decimal)reader[18];
			entity.IdMoneda = (string)reader[19];
			entity.TratamientoIVA = (int)reader[20];
			entity.DtoProntoPago = (decimal)reader[21];
			entity.Direccion = reader.IsDBNull(22) ? null : (string)reader[22];
			entity.CodigoPostal = reader.IsDBNull(23) ? null : (string)reader[23];
			entity.Provincia = reader.IsDBNull(24) ? null : (string)reader[24];
			entity.Municipio = reader.IsDBNull(25) ? null : (string)reader[25];
			entity.IdPais = reader.IsDBNull(26) ? null : (string)reader[26];
			entity.IdFormaPago = reader.IsDBNull(27) ? null : (string)reader[27];
			entity.FormaPago = reader.IsDBNull(28) ? null : (string)reader[28];
			entity.NumeroPagos = reader.IsDBNull(29) ? null : (System.Int32?)reader[29];
			entity.DiasPrimerPago = reader.IsDBNull(30) ? null : (System.Int32?)reader[30];
			entity.DiasSiguientesPagos = reader.IsDBNull(31) ? null : (System.Int32?)reader[31];
			entity.DiaPago1 = reader.IsDBNull(32) ? null : (System.Int32?)reader[32];
			entity.DiaPago2 = reader.IsDBNull(33) ? null : (System.Int32?)reader[33];
			// Date columns in this block follow the nullable pattern: a NULL gives a null
			// DateTime? rather than DateTime.MinValue.
			entity.InicioNoPago = reader.IsDBNull(34) ? null : (System.DateTime?)reader[34];
			entity.FinNoPago = reader.IsDBNull(35) ? null : (System.DateTime?)reader[35];
			entity.TipoPortes = reader.IsDBNull(36) ? null : (string)reader[36];
			entity.IdIncoterm = reader.IsDBNull(37) ? null : (string)reader[37];
			entity.MunicipioIncoterm = reader.IsDBNull(38) ? null : (string)reader[38];
			// The (bool) cast needs a boolean (bit) column. Unlike the nullable
			// ValidarCentroProductivo further down, a NULL here throws.
			entity.VencimientoNatural = (bool)reader[39];
			entity.ObservacionesFactura = reader.IsDBNull(40) ? null : (string)reader[40];
			entity.IdTransportista = reader.IsDBNull(41) ? null : (string)reader[41];
			entity.ImporteTransporte = (decimal)reader[42];
			entity.IdBanco = reader.IsDBNull(43) ? null : (string)reader[43];
			entity.IdOficinaBanco = reader.IsDBNull(44) ? null : (string)reader[44];
			entity.DC = reader.IsDBNull(45) ? null : (string)reader[45];
			entity.CCC = reader.IsDBNull(46) ? null : (string)reader[46];
			entity.IBAN = reader.IsDBNull(47) ? null : (string)reader[47];
			entity.TipoExpedicion = reader.IsDBNull(48) ? null : (string)reader[48];
			entity.FechaHoraDescarga = reader.IsDBNull(49) ? null : (System.DateTime?)reader[49];
			entity.ObservacionesExpedicion = reader.IsDBNull(50) ? null : (string)reader[50];
			entity.MatriculaVehiculo = reader.IsDBNull(51) ? null : (string)reader[51];
			entity.HoraLlegadaVehiculo = reader.IsDBNull(52) ? null : (System.DateTime?)reader[52];
			entity.HoraSalidaVehiculo = reader.IsDBNull(53) ? null : (System.DateTime?)reader[53];
			entity.FactorCambioDivisas = (decimal)reader[54];
			entity.MantenerCambioDivisa = (bool)reader[55];
			entity.DireccionEnvio = reader.IsDBNull(56) ? null : (string)reader[56];
			entity.CodigoPostalEnvio = reader.IsDBNull(57) ? null : (string)reader[57];
			entity.ProvinciaEnvio = reader.IsDBNull(58) ? null : (string)reader[58];
			entity.MunicipioEnvio = reader.IsDBNull(59) ? null : (string)reader[59];
			entity.IdPaisEnvio = reader.IsDBNull(60) ? null : (string)reader[60];
			// Both the Int64? key columns and the Int32? domicile column unbox only if the stored
			// type matches exactly. An Int32 stored where Int64? is expected throws.
			entity.IdCheckList = reader.IsDBNull(61) ? null : (System.Int64?)reader[61];
			entity.IdDomicilioEnvio = reader.IsDBNull(62) ? null : (System.Int32?)reader[62];
			entity.IdResponsableDescarga = reader.IsDBNull(63) ? null : (string)reader[63];
			entity.DtoCompras = (decimal)reader[64];
			entity.ImporteDtoComprasLinea = (decimal)reader[65];
			entity.ImporteDtoCompras = (decimal)reader[66];
			entity.IdDepartamento = reader.IsDBNull(67) ? null : (string)reader[67];
			entity.IdUsuarioSolicita = reader.IsDBNull(68) ? null : (string)reader[68];
			entity.IdProyecto = reader.IsDBNull(69) ? null : (string)reader[69];
			entity.Bloqueado = (bool)reader[70];
			entity.IdSysContrato = reader.IsDBNull(71) ? null : (System.Int64?)reader[71];
			entity.IdSysPedido = reader.IsDBNull(72) ? null : (System.Int64?)reader[72];
			entity.IdSysFactura = reader.IsDBNull(73) ? null : (System.Int64?)reader[73];
			entity.IdRepresentante = reader.IsDBNull(74) ? null : (string)reader[74];
			entity.TipoComision = (int)reader[75];
			entity.ImporteComision = (decimal)reader[76];
			entity.FactorComision = (decimal)reader[77];
			entity.IdSysImportacion = reader.IsDBNull(78) ? null : (System.Int64?)reader[78];
			entity.IdIncidencia = reader.IsDBNull(79) ? null : (System.Int64?)reader[79];
			entity.BaseImponibleEuro = (decimal)reader[80];
			entity.ImporteTotalEuro = (decimal)reader[81];
			entity.ImporteIVAEuro = (decimal)reader[82];
			entity.MuelleDescarga = reader.IsDBNull(83) ? null : (string)reader[83];
			entity.GastosTransporte = (decimal)reader[84];
			entity.GastosSeguros = (decimal)reader[85];
			entity.GastosFletes = (decimal)reader[86];
			entity.PorcentajeGastosSeguros = (decimal)reader[87];
			entity.GastosAranceles = (decimal)reader[88];
			entity.PorcentajeGastosAranceles = (decimal)reader[89];
			entity.SujetoAranceles = (bool)reader[90];
			entity.IdPaisProcedencia = reader.IsDBNull(91) ? null : (string)reader[91];
			entity.IdTipoTratamiento = reader.IsDBNull(92) ? null : (System.Int32?)reader[92];
			entity.IdMonedaComision = reader.IsDBNull(93) ? null : (string)reader[93];
			entity.IdTipoTransaccion = reader.IsDBNull(94) ? null : (System.Int32?)reader[94];
			entity.SujetoRPAImport = (int)reader[95];
			entity.SeguroTransporte = (bool)reader[96];
			entity.IdSysAlbaranTransporte = reader.IsDBNull(97) ? null : (System.Int64?)reader[97];
			entity.IdPlan = reader.IsDBNull(98) ? null : (System.Int32?)reader[98];
			entity.IdTarifa = reader.IsDBNull(99) ? null : (System.Int64?)reader[99];
			entity.BaseRetencion = (decimal)reader[100];
			entity.BaseRetencionEuro = (decimal)reader[101];
			entity.IdSerieAlbaranCompra = (string)reader[102];
			// The byte array from the reader is assigned directly. Because there is no IsDBNull
			// check, a NULL stamp makes the reference cast from DBNull throw.
			entity.IdSysStamp = (byte[])reader[103];
			entity.Conductor = reader.IsDBNull(104) ? null : (string)reader[104];
			entity.IdSysFacturaOriginal = reader.IsDBNull(105) ? null : (System.Int64?)reader[105];
			entity.TipoRectificativa = (int)reader[106];
			entity.IdDomicilioProcedencia = reader.IsDBNull(107) ? null : (System.Int32?)reader[107];
			entity.DireccionProcedencia = reader.IsDBNull(108) ? null : (string)reader[108];
			entity.CodigoPostalProcedencia = reader.IsDBNull(109) ? null : (string)reader[109];
			entity.ProvinciaProcedencia = reader.IsDBNull(110) ? null : (string)reader[110];
			entity.MunicipioProcedencia = reader.IsDBNull(111) ? null : (string)reader[111];
			// IdPaisProcedencia2 is read from ordinal 112 and IdPaisProcedencia from ordinal 91.
			// These are separate columns, and reordering the query would swap them silently when
			// both are strings.
			entity.IdPaisProcedencia2 = reader.IsDBNull(112) ? null : (string)reader[112];
			entity.GastosVarios = (decimal)reader[113];
			entity.CodigoPrecintoContainer = reader.IsDBNull(114) ? null : (string)reader[114];
			entity.Procedencia = reader.IsDBNull(115) ? null : (string)reader[115];
			entity.IdSysConductor = reader.IsDBNull(116) ? null : (System.Int64?)reader[116];
			entity.MatriculaRemolque = reader.IsDBNull(117) ? null : (string)reader[117];
			entity.CIFDNI = reader.IsDBNull(118) ? null : (string)reader[118];
			entity.Transportista = reader.IsDBNull(119) ? null : (string)reader[119];
			// This is the only nullable boolean read here, so a NULL leaves
			// ValidarCentroProductivo null instead of throwing as the other bool columns do.
			entity.ValidarCentroProductivo = reader.IsDBNull(120) ? null : (System.Boolean?)reader[120];
			// Unlike the other amount columns, both retention amounts accept NULL and stay null
			// rather than becoming 0.
			entity.ImporteRetencion = reader.IsDBNull(121) ? null : (System.Decimal?)reader[121];
			entity.ImporteRetencionEuro = reader.IsDBNull(122) ? null : (System.Decimal?)reader[122];
			entity.IdSysCentroProductivo = reader.IsDBNull(123) ? null : (System.Int32?)reader[123];
			// AcceptChanges runs only after every column above has been assigned without an
			// exception. If any cast throws, the entity keeps its partial new values and this call
			// is skipped.
			entity.AcceptChanges();
		}		
	}
}
#endregion
