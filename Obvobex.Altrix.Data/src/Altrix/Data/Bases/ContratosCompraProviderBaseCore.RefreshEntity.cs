/*
 * Copies a single row from an IDataReader into an existing ContratosCompra entity. Every property
 * is set through the ContratosCompraBase cast, and each value is read by column position from 0 to
 * 105, so the query that feeds the reader must return its columns in exactly this order. The one
 * exception is OriginalIdSysContrato, which is read by the column name "IdSysContrato"; it ends up
 * with the same value as IdSysContrato, which comes from position 2. Columns the code treats as
 * nullable are checked with IsDBNull and map to null. The other columns are unboxed directly, so a
 * DBNull or a value of a different CLR type there throws InvalidCastException. For example, a
 * column delivered as Int16 cannot be unboxed to System.Int32. AcceptChanges is called only after
 * every column has been copied.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosCompraProviderBase"/> implementation.
	/// It exposes methods that manipulate the underline database as well as helper methods and EntityFactory property
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region Refresh Methods

		///<summary>
		/// Refreshes the <see cref="ContratosCompra"/> object from the reader.
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> to read from.</param>
		///<param name="entity">The <see cref="ContratosCompra"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ContratosCompra entity)
		{
			// The reader is advanced exactly once, so only the first row is used and any later
			// rows are left unread. If there is no row, the method returns early. In that case no
			// property is assigned and AcceptChanges is not called, so the entity keeps whatever
			// values and state it had before. If an exception is thrown partway through the
			// assignments, the entity is left partly overwritten and AcceptChanges is again never
			// reached. Callers must therefore pass a reader that is positioned before the row they
			// want to read, not on it.
			if (!reader.Read()) return;
			
			((ContratosCompraBase)entity).EjercicioContrato = (System.Int32) reader[0];
			((ContratosCompraBase)entity).IdContrato = (System.String) reader[1];
			((ContratosCompraBase)entity).IdSysContrato = (System.Int64) reader[2];
			((ContratosCompraBase)entity).OriginalIdSysContrato = (System.Int64) reader["IdSysContrato"];
			((ContratosCompraBase)entity).FechaContrato = (System.DateTime) reader[3];
			((ContratosCompraBase)entity).IdProveedor = (System.String) reader[4];
			((ContratosCompraBase)entity).IdContratoDelProveedor = reader.IsDBNull(5) ? null : (System.String) reader[5];
			((ContratosCompraBase)entity).Bloqueado = (System.Boolean) reader[6];
			((ContratosCompraBase)entity).FechaInicioContrato = reader.IsDBNull(7) ? (System.DateTime?) null : (System.DateTime?) reader[7];
			((ContratosCompraBase)entity).FechaFinContrato = reader.IsDBNull(8) ? (System.DateTime?) null : (System.DateTime?) reader[8];
			((ContratosCompraBase)entity).AcuerdoEntrega = reader.IsDBNull(9) ? (System.Int32?) null : (System.Int32?) reader[9];
			((ContratosCompraBase)entity).NumLineas = reader.IsDBNull(10) ? (System.Int32?) null : (System.Int32?) reader[10];
			((ContratosCompraBase)entity).TextoIntroductorioContrato = reader.IsDBNull(11) ? null : (System.String) reader[11];
			((ContratosCompraBase)entity).TextoCierreContrato = reader.IsDBNull(12) ? null : (System.String) reader[12];
			((ContratosCompraBase)entity).ObservacionesContrato = reader.IsDBNull(13) ? null : (System.String) reader[13];
			((ContratosCompraBase)entity).IdMoneda = (System.String) reader[14];
			((ContratosCompraBase)entity).EstadoContrato = (System.Int32) reader[15];
			((ContratosCompraBase)entity).BaseImponible = (System.Decimal) reader[16];
			((ContratosCompraBase)entity).ImporteIVA = (System.Decimal) reader[17];
			((ContratosCompraBase)entity).ImporteTotal = (System.Decimal) reader[18];
			((ContratosCompraBase)entity).ImporteDtoProntoPago = (System.Decimal) reader[19];
			((ContratosCompraBase)entity).DtoProntoPago = (System.Decimal) reader[20];
			((ContratosCompraBase)entity).TratamientoIVA = (System.Int32) reader[21];
			((ContratosCompraBase)entity).TipoPortes = reader.IsDBNull(22) ? null : (System.String) reader[22];
			((ContratosCompraBase)entity).IdIncoterm = reader.IsDBNull(23) ? null : (System.String) reader[23];
			((ContratosCompraBase)entity).MunicipioIncoterm = reader.IsDBNull(24) ? null : (System.String) reader[24];
			((ContratosCompraBase)entity).Direccion = reader.IsDBNull(25) ? null : (System.String) reader[25];
			((ContratosCompraBase)entity).CodigoPostal = reader.IsDBNull(26) ? null : (System.String) reader[26];
			((ContratosCompraBase)entity).Municipio = reader.IsDBNull(27) ? null : (System.String) reader[27];
			((ContratosCompraBase)entity).Provincia = reader.IsDBNull(28) ? null : (System.String) reader[28];
			((ContratosCompraBase)entity).IdPais = reader.IsDBNull(29) ? null : (System.String) reader[29];
			((ContratosCompraBase)entity).IdFormaPago = reader.IsDBNull(30) ? null : (System.String) reader[30];
			((ContratosCompraBase)entity).FormaPago = reader.IsDBNull(31) ? null : (System.String) reader[31];
			((ContratosCompraBase)entity).NumeroPagos = reader.IsDBNull(32) ? (System.Int32?) null : (System.Int32?) reader[32];
			((ContratosCompraBase)entity).DiasPrimerPago = reader.IsDBNull(33) ? (System.Int32?) null : (System.Int32?) reader[33];
			((ContratosCompraBase)entity).DiasSiguientesPagos = reader.IsDBNull(34) ? (System.Int32?) null : (System.Int32?) reader[34];
			((ContratosCompraBase)entity).DiaPago1 = reader.IsDBNull(35) ? (System.Int32?) null : (System.Int32?) reader[35];
			((ContratosCompraBase)entity).DiaPago2 = reader.IsDBNull(36) ? (System.Int32?) null : (System.Int32?) reader[36];
			((ContratosCompraBase)entity).InicioNoPago = reader.IsDBNull(37) ? (System.DateTime?) null : (System.DateTime?) reader[37];
			((ContratosCompraBase)entity).FinNoPago = reader.IsDBNull(38) ? (System.DateTime?) null : (System.DateTime?) reader[38];
			((ContratosCompraBase)entity).VencimientoNatural = (System.Boolean) reader[39];
			((ContratosCompraBase)entity).IdBanco = reader.IsDBNull(40) ? null : (System.String) reader[40];
			((ContratosCompraBase)entity).IdOficinaBanco = reader.IsDBNull(41) ? null : (System.String) reader[41];
			((ContratosCompraBase)entity).DC = reader.IsDBNull(42) ? null : (System.String) reader[42];
			((ContratosCompraBase)entity).CCC = reader.IsDBNull(43) ? null : (System.String) reader[43];
			((ContratosCompraBase)entity).IBAN = reader.IsDBNull(44) ? null : (System.String) reader[44];
			((ContratosCompraBase)entity).IdTransportista = reader.IsDBNull(45) ? null : (System.String) reader[45];
			((ContratosCompraBase)entity).IdContacto = reader.IsDBNull(46) ? (System.Int64?) null : (System.Int64?) reader[46];
			((ContratosCompraBase)entity).EntregaUnica = reader.IsDBNull(47) ? (System.Boolean?) null : (System.Boolean?) reader[47];
			((ContratosCompraBase)entity).FactorCambioDivisas = (System.Decimal) reader[48];
			((ContratosCompraBase)entity).MantenerCambioDivisa = (System.Boolean) reader[49];
			((ContratosCompraBase)entity).ContarPago = (System.Int32) reader[50];
			((ContratosCompraBase)entity).NumPedidos = (System.Int32) reader[51];
			((ContratosCompraBase)entity).NumAlbaranes = (System.Int32) reader[52];
			((ContratosCompraBase)entity).OrigenContrato = (System.Int32) reader[53];
			((ContratosCompraBase)entity).DireccionEnvio = reader.IsDBNull(54) ? null : (System.String) reader[54];
			((ContratosCompraBase)entity).CodigoPostalEnvio = reader.IsDBNull(55) ? null : (System.String) reader[55];
			((ContratosCompraBase)entity).ProvinciaEnvio = reader.IsDBNull(56) ? null : (System.String) reader[56];
			((ContratosCompraBase)entity).MunicipioEnvio = reader.IsDBNull(57) ? null : (System.String) reader[57];
			((ContratosCompraBase)entity).IdPaisEnvio = reader.IsDBNull(58) ? null : (System.String) reader[58];
			((ContratosCompraBase)entity).TipoExpedicion = reader.IsDBNull(59) ? null : (System.String) reader[59];
			((ContratosCompraBase)entity).IdDomicilioEnvio = reader.IsDBNull(60) ? (System.Int32?) null : (System.Int32?) reader[60];
			((ContratosCompraBase)entity).DtoCompras = (System.Decimal) reader[61];
			((ContratosCompraBase)entity).ImporteDtoComprasLinea = (System.Decimal) reader[62];
			((ContratosCompraBase)entity).ImporteDtoCompras = (System.Decimal) reader[63];
			((ContratosCompraBase)entity).IdDepartamento = reader.IsDBNull(64) ? null : (System.String) reader[64];
			((ContratosCompraBase)entity).IdUsuarioSolicita = reader.IsDBNull(65) ? null : (System.String) reader[65];
			((ContratosCompraBase)entity).IdProyecto = reader.IsDBNull(66) ? null : (System.String) reader[66];
			((ContratosCompraBase)entity).IdRepresentante = reader.IsDBNull(67) ? null : (System.String) reader[67];
			((ContratosCompraBase)entity).TipoComision = (System.Int32) reader[68];
			((ContratosCompraBase)entity).ImporteComision = (System.Decimal) reader[69];
			((ContratosCompraBase)entity).FactorComision = (System.Decimal) reader[70];
			((ContratosCompraBase)entity).GastosTransporte = (System.Decimal) reader[71];
			((ContratosCompraBase)entity).GastosFletes = (System.Decimal) reader[72];
			((ContratosCompraBase)entity).GastosSeguros = (System.Decimal) reader[73];
			((ContratosCompraBase)entity).PorcentajeGastosSeguros = (System.Decimal) reader[74];
			((ContratosCompraBase)entity).GastosAranceles = (System.Decimal) reader[75];
			((ContratosCompraBase)entity).PorcentajeGastosAranceles = (System.Decimal) reader[76];
			((ContratosCompraBase)entity).SujetoAranceles = (System.Boolean) reader[77];
			((ContratosCompraBase)entity).IdPaisProcedencia = reader.IsDBNull(78) ? null : (System.String) reader[78];
			((ContratosCompraBase)entity).EstadoEstimacion = (System.Int32) reader[79];
			((ContratosCompraBase)entity).IdOfertaDelProveedor = reader.IsDBNull(80) ? null : (System.String) reader[80];
			((ContratosCompraBase)entity).IdSysStamp = (System.Byte[]) reader[81];
			((ContratosCompraBase)entity).IdMonedaComision = reader.IsDBNull(82) ? null : (System.String) reader[82];
			((ContratosCompraBase)entity).IdTipoTransaccion = reader.IsDBNull(83) ? (System.Int32?) null : (System.Int32?) reader[83];
			((ContratosCompraBase)entity).SujetoRPAImport = (System.Int32) reader[84];
			((ContratosCompraBase)entity).Nombre = reader.IsDBNull(85) ? null : (System.String) reader[85];
			((ContratosCompraBase)entity).AtencionDe = reader.IsDBNull(86) ? null : (System.String) reader[86];
			((ContratosCompraBase)entity).ConCopia = reader.IsDBNull(87) ? null : (System.String) reader[87];
			((ContratosCompraBase)entity).DocumentoPara = (System.Int32) reader[88];
			((ContratosCompraBase)entity).SeguroTransporte = (System.Boolean) reader[89];
			((ContratosCompraBase)entity).IdPlan = reader.IsDBNull(90) ? (System.Int32?) null : (System.Int32?) reader[90];
			((ContratosCompraBase)entity).IdTarifa = reader.IsDBNull(91) ? (System.Int64?) null : (System.Int64?) reader[91];
			((ContratosCompraBase)entity).IdDomicilioProcedencia = reader.IsDBNull(92) ? (System.Int32?) null : (System.Int32?) reader[92];
			((ContratosCompraBase)entity).DireccionProcedencia = reader.IsDBNull(93) ? null : (System.String) reader[93];
			((ContratosCompraBase)entity).CodigoPostalProcedencia = reader.IsDBNull(94) ? null : (System.String) reader[94];
			((ContratosCompraBase)entity).ProvinciaProcedencia = reader.IsDBNull(95) ? null : (System.String) reader[95];
			((ContratosCompraBase)entity).MunicipioProcedencia = reader.IsDBNull(96) ? null : (System.String) reader[96];
			((ContratosCompraBase)entity).IdPaisProcedencia2 = reader.IsDBNull(97) ? null : (System.String) reader[97];
			((ContratosCompraBase)entity).GastosVarios = (System.Decimal) reader[98];
			((ContratosCompraBase)entity).EsRatio = (System.Boolean) reader[99];
			((ContratosCompraBase)entity).TipoFijacion = reader.IsDBNull(100) ? (System.Int32?) null : (System.Int32?) reader[100];
			((ContratosCompraBase)entity).Mercado = reader.IsDBNull(101) ? (System.Int32?) null : (System.Int32?) reader[101];
			((ContratosCompraBase)entity).ValidarCentroProductivo = reader.IsDBNull(102) ? (System.Boolean?) null : (System.Boolean?) reader[102];
			((ContratosCompraBase)entity).IdSysCentroProductivo = reader.IsDBNull(103) ? (System.Int32?) null : (System.Int32?) reader[103];
			((ContratosCompraBase)entity).ConformeEUDR = (System.Boolean) reader[104];
			((ContratosCompraBase)entity).IdTipoPrecio = (System.Int32) reader[105];
			((ContratosCompraBase)entity).AcceptChanges();
		}
		#endregion
	}
}
