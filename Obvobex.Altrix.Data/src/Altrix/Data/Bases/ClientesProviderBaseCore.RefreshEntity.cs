/*
 * Fills an existing Clientes entity from the next row of an IDataReader. The method advances the
 * reader by one row itself, then copies each column by ordinal position 0 through 92 into the
 * matching property. Only the key is also read by column name. Columns that may be null are tested
 * with IsDBNull and mapped to null; the rest are cast directly. AcceptChanges runs last, once
 * every property has been assigned.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{
		#region Métodos estáticos
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Clientes"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Clientes entity)
		{
			// Each call consumes exactly one row, so the caller must not call Read for this row
			// first. When no row remains, the method returns and the entity keeps all its previous
			// values.
			if (!reader.Read()) return;
			
			// Ordinal reads depend on the exact column order of the result set. Adding or
			// reordering a column shifts every later assignment.
			entity.IdCliente = (System.String)reader[0];
			// The key is read a second time by name. Both properties hold the same value only when
			// column 0 is named IdCliente. If no column has that name, the indexer throws.
			entity.OriginalIdCliente = (System.String)reader["IdCliente"];
			// Non-nullable columns are unboxed without an IsDBNull check, so a database null here
			// throws InvalidCastException. Unboxing also needs the exact CLR type: an int column
			// holding 5 fails the Int64 cast even though the value fits.
			entity.IdSysEmpresa = (System.Int64)reader[1];
			// Pattern for nullable columns: a DBNull value becomes a null string; anything else is
			// cast to String.
			entity.RazonSocial = reader.IsDBNull(2) ? (System.String)null : (System.String)reader[2];
			entity.CIFDNI = reader.IsDBNull(3) ? (System.String)null : (System.String)reader[3];
			entity.Empresa = reader.IsDBNull(4) ? (System.String)null : (System.String)reader[4];
			entity.Actividad = reader.IsDBNull(5) ? (System.String)null : (System.String)reader[5];
			entity.IdIdioma = reader.IsDBNull(6) ? (System.String)null : (System.String)reader[6];
			entity.IdSector = reader.IsDBNull(7) ? (System.String)null : (System.String)reader[7];
			entity.ObservacionesCliente = reader.IsDBNull(8) ? (System.String)null : (System.String)reader[8];
			// Int32 unboxing requires a 32-bit integer column. A smallint or bigint column would
			// throw here.
			entity.TratamientoIVA = (System.Int32)reader[9];
			entity.Bloqueado = (System.Boolean)reader[10];
			entity.DtoProntoPago = (System.Decimal)reader[11];
			entity.CopiasAlbaran = (System.Int32)reader[12];
			entity.CopiasFactura = (System.Int32)reader[13];
			entity.PeriodicidadFacturas = reader.IsDBNull(14) ? (System.String)null : (System.String)reader[14];
			entity.AgruparAlbaranes = (System.Boolean)reader[15];
			// A nullable cast from object succeeds only when the boxed value is exactly an Int32,
			// so the column type matters just as for the non-null casts.
			entity.NumeroPagos = reader.IsDBNull(16) ? (System.Int32?)null : (System.Int32?)reader[16];
			entity.DiasPrimerPago = reader.IsDBNull(17) ? (System.Int32?)null : (System.Int32?)reader[17];
			entity.DiasSiguientesPagos = reader.IsDBNull(18) ? (System.Int32?)null : (System.Int32?)reader[18];
			entity.DiaPago1 = reader.IsDBNull(19) ? (System.Int32?)null : (System.Int32?)reader[19];
			entity.DiaPago2 = reader.IsDBNull(20) ? (System.Int32?)null : (System.Int32?)reader[20];
			// DateTime? mirrors the nullable Int32 handling. A null date leaves the property null
			// rather than a default date.
			entity.InicioNoPago = reader.IsDBNull(21) ? (System.DateTime?)null : (System.DateTime?)reader[21];
			entity.FinNoPago = reader.IsDBNull(22) ? (System.DateTime?)null : (System.DateTime?)reader[22];
			entity.MantenerCambioDivisa = (System.Boolean)reader[23];
			entity.IdFormaPago = reader.IsDBNull(24) ? (System.String)null : (System.String)reader[24];
			entity.IdBanco = reader.IsDBNull(25) ? (System.String)null : (System.String)reader[25];
			entity.IdOficinaBanco = reader.IsDBNull(26) ? (System.String)null : (System.String)reader[26];
			entity.DC = reader.IsDBNull(27) ? (System.String)null : (System.String)reader[27];
			entity.CCC = reader.IsDBNull(28) ? (System.String)null : (System.String)reader[28];
			entity.IdRepresentante = reader.IsDBNull(29) ? (System.String)null : (System.String)reader[29];
			entity.IdRepresentante2 = reader.IsDBNull(30) ? (System.String)null : (System.String)reader[30];
			entity.IdTransportista = reader.IsDBNull(31) ? (System.String)null : (System.String)reader[31];
			entity.IBAN = reader.IsDBNull(32) ? (System.String)null : (System.String)reader[32];
			entity.IdIncoterm = reader.IsDBNull(33) ? (System.String)null : (System.String)reader[33];
			entity.TipoPortes = reader.IsDBNull(34) ? (System.String)null : (System.String)reader[34];
			entity.MunicipioIncoterm = reader.IsDBNull(35) ? (System.String)null : (System.String)reader[35];
			entity.VencimientoNatural = (System.Boolean)reader[36];
			// This nullable column must come back as a 64-bit integer to unbox into Int64?.
			entity.CuentaContable = reader.IsDBNull(37) ? (System.Int64?)null : (System.Int64?)reader[37];
			entity.LimiteCESCESolicitado = (System.Decimal)reader[38];
			entity.LimiteCESCEConcedido = (System.Decimal)reader[39];
			entity.Telefono = reader.IsDBNull(40) ? (System.String)null : (System.String)reader[40];
			entity.Telefono2 = reader.IsDBNull(41) ? (System.String)null : (System.String)reader[41];
			entity.FAX = reader.IsDBNull(42) ? (System.String)null : (System.String)reader[42];
			entity.EMail = reader.IsDBNull(43) ? (System.String)null : (System.String)reader[43];
			entity.Web = reader.IsDBNull(44) ? (System.String)null : (System.String)reader[44];
			entity.IdRegion = reader.IsDBNull(45) ? (System.String)null : (System.String)reader[45];
			entity.IdClasificacionCliente = reader.IsDBNull(46) ? (System.String)null : (System.String)reader[46];
			entity.Direccion = reader.IsDBNull(47) ? (System.String)null : (System.String)reader[47];
			entity.CodigoPostal = reader.IsDBNull(48) ? (System.String)null : (System.String)reader[48];
			entity.Municipio = reader.IsDBNull(49) ? (System.String)null : (System.String)reader[49];
			entity.Provincia = reader.IsDBNull(50) ? (System.String)null : (System.String)reader[50];
			entity.IdPais = reader.IsDBNull(51) ? (System.String)null : (System.String)reader[51];
			entity.DireccionFactura = reader.IsDBNull(52) ? (System.String)null : (System.String)reader[52];
			entity.CodigoPostalFactura = reader.IsDBNull(53) ? (System.String)null : (System.String)reader[53];
			entity.MunicipioFactura = reader.IsDBNull(54) ? (System.String)null : (System.String)reader[54];
			entity.ProvinciaFactura = reader.IsDBNull(55) ? (System.String)null : (System.String)reader[55];
			entity.IdPaisFactura = reader.IsDBNull(56) ? (System.String)null : (System.String)reader[56];
			entity.IdMoneda = reader.IsDBNull(57) ? (System.String)null : (System.String)reader[57];
			entity.AlbaranValorado = (System.Boolean)reader[58];
			entity.IdCuentaBancaria = reader.IsDBNull(59) ? (System.String)null : (System.String)reader[59];
			entity.TipoExpedicion = reader.IsDBNull(60) ? (System.String)null : (System.String)reader[60];
			entity.FormaPago = reader.IsDBNull(61) ? (System.String)null : (System.String)reader[61];
			entity.IdGrupoEmpresarial = reader.IsDBNull(62) ? (System.String)null : (System.String)reader[62];
			entity.ContarPago = (System.Int32)reader[63];
			entity.RazonSocialFactura = reader.IsDBNull(64) ? (System.String)null : (System.String)reader[64];
			entity.ExtensionTelefono = reader.IsDBNull(65) ? (System.String)null : (System.String)reader[65];
			entity.RefCliente = reader.IsDBNull(66) ? (System.String)null : (System.String)reader[66];
			entity.FactorComision = (System.Decimal)reader[67];
			entity.TipoComision = (System.Int32)reader[68];
			entity.IdContinente = reader.IsDBNull(69) ? (System.Int32?)null : (System.Int32?)reader[69];
			entity.IdDomicilioEnvio = reader.IsDBNull(70) ? (System.Int32?)null : (System.Int32?)reader[70];
			// A byte array read with no IsDBNull check, so a null value in this column throws as
			// well.
			entity.IdSysStamp = (System.Byte[])reader[71];
			entity.IdAtradius = reader.IsDBNull(72) ? (System.String)null : (System.String)reader[72];
			entity.SujetoAtradius = (System.Boolean)reader[73];
			entity.OcultarEnPlanning = (System.Boolean)reader[74];
			entity.DestinatariosEnPlanning = (System.Boolean)reader[75];
			entity.CriticoPago = (System.Boolean)reader[76];
			entity.ReclamacionPara = reader.IsDBNull(77) ? (System.String)null : (System.String)reader[77];
			entity.ReclamacionCopia = reader.IsDBNull(78) ? (System.String)null : (System.String)reader[78];
			entity.SujetoRPA = (System.Boolean)reader[79];
			entity.IdDomicilioConsignado = reader.IsDBNull(80) ? (System.Int32?)null : (System.Int32?)reader[80];
			entity.IdMonedaComision = reader.IsDBNull(81) ? (System.String)null : (System.String)reader[81];
			entity.IdTipoTransaccion = reader.IsDBNull(82) ? (System.Int32?)null : (System.Int32?)reader[82];
			// Unlike the Boolean read at ordinal 79, this column is unboxed as Int32, so it must
			// hold an integer column type.
			entity.SujetoRPAExport = (System.Int32)reader[83];
			entity.DtoVentas = reader.IsDBNull(84) ? (System.Decimal?)null : (System.Decimal?)reader[84];
			entity.LimiteCreditoInterno = reader.IsDBNull(85) ? (System.Decimal?)null : (System.Decimal?)reader[85];
			entity.IdTarifa = reader.IsDBNull(86) ? (System.Int64?)null : (System.Int64?)reader[86];
			entity.TipoAgrupacionAlbaran = (System.Int32)reader[87];
			entity.ValidarTickets = (System.Boolean)reader[88];
			entity.LimiteCreditoInternoVM = reader.IsDBNull(89) ? (System.Decimal?)null : (System.Decimal?)reader[89];
			entity.LimiteCESCESolicitadoVM = (System.Decimal)reader[90];
			entity.LimiteCESCEConcedidoVM = (System.Decimal)reader[91];
			// Ordinal 92 is the highest read, so the result set needs at least 93 columns. Any
			// further columns are ignored.
			entity.IdTipoPlanificacion = reader.IsDBNull(92) ? (System.Int32?)null : (System.Int32?)reader[92];
			// AcceptChanges is reached only after every assignment above succeeds. If a cast
			// throws partway through, the entity is left with some properties from the new row and
			// the rest from before, and AcceptChanges is never called.
			entity.AcceptChanges();
		}
		#endregion
	}
}
