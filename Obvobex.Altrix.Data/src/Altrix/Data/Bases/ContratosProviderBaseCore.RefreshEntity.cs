/*
 * Copies one row from a data reader into an existing Contratos entity by assigning each property
 * from a fixed column position. The method advances the reader itself, so the caller passes a
 * reader positioned before the row it wants, and a second call reads the following row. Columns
 * that allow nulls are tested with IsDBNull and become null. Every other column is cast directly,
 * so its runtime type must match the property type. Only after all properties have been set does
 * it call AcceptChanges on the entity.
 */
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Contratos table in the database.
	/// </summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Contratos"/> object.
		///</summary>
		/// <param name="reader">The <see cref="DataReader"/> to read the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Contratos"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Contratos entity)
		{
			// Read moves to the next row. When there is no row, the entity keeps its previous
			// values and AcceptChanges is not called, so the caller gets no signal that nothing
			// was read.
			if ( !reader.Read() ) return;
			
			// Columns are read by ordinal, so the SELECT must return them in exactly this order,
			// from 0 through 111. Inserting or reordering one column shifts every later mapping.
			// These non-null casts throw InvalidCastException if the value is DBNull.
			entity.EjercicioContrato = (int)reader[0];
			entity.IdContrato = (string)reader[1];
			// The cast to long unboxes the value, which succeeds only if the provider returns a
			// 64-bit integer. An int value would throw even though it would fit.
			entity.IdSysContrato = (long)reader[2];
			// Reads the same value as column 2, but by name, so the result set must also contain a
			// column called IdSysContrato. The value is stored twice, in IdSysContrato and in
			// OriginalIdSysContrato.
			entity.OriginalIdSysContrato = (long)reader["IdSysContrato"];
			// The pattern for nullable columns is to return null when IsDBNull is true and
			// otherwise unbox to the nullable type. Unboxing to int? still requires the boxed
			// value to be an int.
			entity.EjercicioOferta = (reader.IsDBNull(3)) ? (int?)null : (int?)reader[3];
			entity.IdOferta = (reader.IsDBNull(4)) ? (string)null : (string)reader[4];
			// FechaContrato is not nullable, so a NULL date in this column makes the cast throw.
			// The optional dates at positions 9 and 10 use DateTime? instead.
			entity.FechaContrato = (DateTime)reader[5];
			entity.IdCliente = (string)reader[6];
			entity.IdContratoDelCliente = (reader.IsDBNull(7)) ? (string)null : (string)reader[7];
			// The cast to bool expects the provider to return a Boolean value, such as the one a
			// SQL bit column yields. A numeric 0 or 1 would fail the unboxing.
			entity.Bloqueado = (bool)reader[8];
			entity.FechaInicioContrato = (reader.IsDBNull(9)) ? (DateTime?)null : (DateTime?)reader[9];
			entity.FechaFinContrato = (reader.IsDBNull(10)) ? (DateTime?)null : (DateTime?)reader[10];
			entity.AcuerdoEntrega = (int)reader[11];
			entity.NumLineas = (int)reader[12];
			entity.NumEntregasEstimadas = (reader.IsDBNull(13)) ? (int?)null : (int?)reader[13];
			entity.TextoIntroductorioContrato = (reader.IsDBNull(14)) ? (string)null : (string)reader[14];
			entity.TextoCierreContrato = (reader.IsDBNull(15)) ? (string)null : (string)reader[15];
			entity.ObservacionesContrato = (reader.IsDBNull(16)) ? (string)null : (string)reader[16];
			entity.IdMoneda = (string)reader[17];
			entity.EstadoContrato = (int)reader[18];
			// The amount columns from 19 to 23 are cast straight to decimal. If the provider
			// returned a double, for example from a float column, the cast would throw.
			entity.BaseImponible = (decimal)reader[19];
			entity.ImporteIVA = (decimal)reader[20];
			entity.ImporteTotal = (decimal)reader[21];
			entity.ImporteDtoProntoPago = (decimal)reader[22];
			entity.DtoProntoPago = (decimal)reader[23];
			entity.TratamientoIVA = (int)reader[24];
			entity.TipoPortes = (reader.IsDBNull(25)) ? (string)null : (string)reader[25];
			entity.IdIncoterm = (reader.IsDBNull(26)) ? (string)null : (string)reader[26];
			entity.MunicipioIncoterm = (reader.IsDBNull(27)) ? (string)null : (string)reader[27];
			entity.IdRepresentante = (reader.IsDBNull(28)) ? (string)null : (string)reader[28];
			entity.IdRepresentante2 = (reader.IsDBNull(29)) ? (string)null : (string)reader[29];
			entity.Direccion = (reader.IsDBNull(30)) ? (string)null : (string)reader[30];
			entity.CodigoPostal = (reader.IsDBNull(31)) ? (string)null : (string)reader[31];
			entity.Municipio = (reader.IsDBNull(32)) ? (string)null : (string)reader[32];
			entity.Provincia = (reader.IsDBNull(33)) ? (string)null : (string)reader[33];
			entity.IdPais = (reader.IsDBNull(34)) ? (string)null : (string)reader[34];
			entity.IdFormaPago = (reader.IsDBNull(35)) ? (string)null : (string)reader[35];
			entity.FormaPago = (reader.IsDBNull(36)) ? (string)null : (string)reader[36];
			// The payment-schedule columns from 37 to 41 are all optional integers, so a contract
			// can leave any of them unset.
			entity.NumeroPagos = (reader.IsDBNull(37)) ? (int?)null : (int?)reader[37];
			entity.DiasPrimerPago = (reader.IsDBNull(38)) ? (int?)null : (int?)reader[38];
			entity.DiasSiguientesPagos = (reader.IsDBNull(39)) ? (int?)null : (int?)reader[39];
			entity.DiaPago1 = (reader.IsDBNull(40)) ? (int?)null : (int?)reader[40];
			entity.DiaPago2 = (reader.IsDBNull(41)) ? (int?)null : (int?)reader[41];
			entity.InicioNoPago = (reader.IsDBNull(42)) ? (DateTime?)null : (DateTime?)reader[42];
			entity.FinNoPago = (reader.IsDBNull(43)) ? (DateTime?)null : (DateTime?)reader[43];
			entity.VencimientoNatural = (bool)reader[44];
			entity.IdClienteDestino = (reader.IsDBNull(45)) ? (string)null : (string)reader[45];
			entity.IdCuentaBancaria = (reader.IsDBNull(46)) ? (string)null : (string)reader[46];
			entity.IdBanco = (reader.IsDBNull(47)) ? (string)null : (string)reader[47];
			entity.IdOficinaBanco = (reader.IsDBNull(48)) ? (string)null : (string)reader[48];
			entity.DC = (reader.IsDBNull(49)) ? (string)null : (string)reader[49];
			entity.CCC = (reader.IsDBNull(50)) ? (string)null : (string)reader[50];
			entity.IBAN = (reader.IsDBNull(51)) ? (string)null : (string)reader[51];
			entity.IdTransportista = (reader.IsDBNull(52)) ? (string)null : (string)reader[52];
			// IdContacto is read as long?, unlike the optional address and text fields around it,
			// which are strings.
			entity.IdContacto = (reader.IsDBNull(53)) ? (long?)null : (long?)reader[53];
			entity.AtencionDe = (reader.IsDBNull(54)) ? (string)null : (string)reader[54];
			entity.ConCopia = (reader.IsDBNull(55)) ? (string)null : (string)reader[55];
			entity.ImporteComision = (decimal)reader[56];
			entity.TipoComision = (int)reader[57];
			entity.FactorComision = (decimal)reader[58];
			entity.EntregaUnica = (bool)reader[59];
			entity.FactorCambioDivisas = (decimal)reader[60];
			entity.ContarPago = (int)reader[61];
			entity.NumPedidos = (int)reader[62];
			entity.NumAlbaranes = (int)reader[63];
			entity.TipoExpedicion = (reader.IsDBNull(64)) ? (string)null : (string)reader[64];
			entity.GastosFletes = (decimal)reader[65];
			entity.GastosSeguros = (decimal)reader[66];
			entity.ImporteTransporte = (decimal)reader[67];
			entity.DocumentoPara = (int)reader[68];
			entity.IdDomicilioEnvio = (reader.IsDBNull(69)) ? (int?)null : (int?)reader[69];
			entity.DireccionEnvio = (reader.IsDBNull(70)) ? (string)null : (string)reader[70];
			entity.CodigoPostalEnvio = (reader.IsDBNull(71)) ? (string)null : (string)reader[71];
			entity.ProvinciaEnvio = (reader.IsDBNull(72)) ? (string)null : (string)reader[72];
			entity.MunicipioEnvio = (reader.IsDBNull(73)) ? (string)null : (string)reader[73];
			entity.IdPaisEnvio = (reader.IsDBNull(74)) ? (string)null : (string)reader[74];
			// The byte array is read without an IsDBNull check. A NULL in column 75 therefore
			// throws InvalidCastException instead of leaving IdSysStamp null.
			entity.IdSysStamp = (byte[])reader[75];
			entity.SujetoAtradius = (bool)reader[76];
			entity.IdSysOferta = (reader.IsDBNull(77)) ? (long?)null : (long?)reader[77];
			entity.IdProyecto = (reader.IsDBNull(78)) ? (string)null : (string)reader[78];
			entity.GastosTransporte = (decimal)reader[79];
			entity.PorcentajeGastosSeguros = (decimal)reader[80];
			entity.SeguroTransporte = (bool)reader[81];
			entity.SujetoRPA = (bool)reader[82];
			entity.IdDomicilioConsignado = (reader.IsDBNull(83)) ? (int?)null : (int?)reader[83];
			entity.EstadoEstimacion = (int)reader[84];
			entity.IdSysSeguroDivisa = (reader.IsDBNull(85)) ? (long?)null : (long?)reader[85];
			// ImporteAsignado is the first amount that can be null. Most other amounts in this row
			// are plain decimals and would throw on NULL.
			entity.ImporteAsignado = (reader.IsDBNull(86)) ? (decimal?)null : (decimal?)reader[86];
			entity.IdMonedaComision = (reader.IsDBNull(87)) ? (string)null : (string)reader[87];
			entity.IdTipoTransaccion = (reader.IsDBNull(88)) ? (int?)null : (int?)reader[88];
			entity.SujetoRPAExport = (int)reader[89];
			entity.Nombre = (reader.IsDBNull(90)) ? (string)null : (string)reader[90];
			// The second commission set at positions 91 to 94 is entirely nullable, while the
			// first set at positions 56 to 58 and 87 is mostly required.
			entity.TipoComision2 = (reader.IsDBNull(91)) ? (int?)null : (int?)reader[91];
			entity.FactorComision2 = (reader.IsDBNull(92)) ? (decimal?)null : (decimal?)reader[92];
			entity.ImporteComision2 = (reader.IsDBNull(93)) ? (decimal?)null : (decimal?)reader[93];
			entity.IdMonedaComision2 = (reader.IsDBNull(94)) ? (string)null : (string)reader[94];
			entity.PorcentajePropiedad = (reader.IsDBNull(95)) ? (decimal?)null : (decimal?)reader[95];
			entity.PorcentajePropiedad2 = (reader.IsDBNull(96)) ? (decimal?)null : (decimal?)reader[96];
			entity.DtoVentas = (decimal)reader[97];
			entity.ImporteDtoVentas = (decimal)reader[98];
			entity.IdSysAlmacen = (reader.IsDBNull(99)) ? (int?)null : (int?)reader[99];
			entity.IdSysAlmacenDestino = (reader.IsDBNull(100)) ? (int?)null : (int?)reader[100];
			entity.IdTarifa = (reader.IsDBNull(101)) ? (long?)null : (long?)reader[101];
			entity.PorcentajeGastosFinanciacion = (reader.IsDBNull(102)) ? (decimal?)null : (decimal?)reader[102];
			entity.GastosFinanciacion = (decimal)reader[103];
			entity.GastosVarios = (decimal)reader[104];
			entity.EsRatio = (bool)reader[105];
			entity.TipoFijacion = (reader.IsDBNull(106)) ? (int?)null : (int?)reader[106];
			entity.Mercado = (reader.IsDBNull(107)) ? (int?)null : (int?)reader[107];
			// The plain null needs no cast here because the other branch is bool?, which gives the
			// conditional expression the type bool?.
			entity.ValidarCentroProductivo = (reader.IsDBNull(108)) ? null : (bool?)reader[108];
			entity.IdSysCentroProductivo = (reader.IsDBNull(109)) ? (int?)null : (int?)reader[109];
			entity.CantidadMinimaPedido = (reader.IsDBNull(110)) ? (decimal?)null : (decimal?)reader[110];
			// This is the last ordinal read, so the result set needs at least 112 columns. If
			// there are fewer, indexing raises IndexOutOfRangeException.
			entity.IdTipoPrecio = (int)reader[111];
			// AcceptChanges runs only after every assignment has succeeded. If any earlier cast
			// throws, the entity is left partly overwritten and AcceptChanges is never called.
			entity.AcceptChanges();
		}
	}
} // end namespace
