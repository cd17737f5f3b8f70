/*
 * Turns each row of a data reader into a new PedidosCompra and appends it to the list the caller
 * passes in. Fill reads the custom field definitions once and stops list notifications. Each row
 * then gets a fresh entity with its events suppressed. The entity is filled from columns 0 to 110
 * by position, plus any custom fields by name, accepted, and added. List notifications come back
 * on after the last row. The query's column order must match the indexes used here.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="PedidosCompraProviderBase"/> implementation.
	///	It exposes methods for populating an instance of PedidosCompra from a SqlDataReader.
	/// </summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra,Obvobex.Altrix.Model.PedidosCompraKey>
	{

		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="PedidosCompra"/> from the <see cref="IDataReader"/>
		/// passed as a parameter.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> that contains the values to fill the entity.</param>
		/// <param name="rows"><see cref="TList{PedidosCompra}"/> that will be filled.</param>
		public static TList<PedidosCompra> Fill(IDataReader reader, TList<PedidosCompra> rows)
		{
			// Fetched once per call, outside the loop, so every row copies the same set of custom
			// fields; a null result skips that step (see the check before the foreach).
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PedidosCompra));	// customs fields, that are not in regular DB Table fields
			// Turned off so each Add inside the loop does not raise its own list-changed
			// notification; it is switched back on after the loop ends.
			rows.RaiseListChangedEvents = false;
			// iterate until the SqlDataReader cursor can't read anymore
			while (reader.Read())
			{
				// A new entity per row, so no values carry over from the previous record.
				Obvobex.Altrix.Model.PedidosCompra c = new Obvobex.Altrix.Model.PedidosCompra();
				// Entity events stay suppressed while the setters below run and are re-enabled
				// only after AcceptChanges.
				c.SuppressEntityEvents = true;
				
				// Columns are read by ordinal, not by name. If the query moves a column, values
				// land in the wrong properties or a cast fails. Required columns use a direct
				// cast, so a DBNull there throws InvalidCastException.
				c.EjercicioPedido = (System.Int32)reader[0];
				c.IdPedido = (System.String)reader[1];
				c.IdSysPedido = (System.Int64)reader[2];
				// Set right after IdSysPedido so both hold the same value read from column 2.
				c.OriginalIdSysPedido = c.IdSysPedido;
				// Nullable columns check IsDBNull first and store null, otherwise cast to the
				// nullable type: DBNull in column 3 gives null, an int 7 gives 7.
				c.EjercicioContrato = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
				c.IdContrato = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.FechaPedido = (System.DateTime)reader[5];
				c.IdProveedor = (System.String)reader[6];
				c.IdPedidoDelProveedor = (System.String)reader[7];
				c.NumLineas = (System.Int32)reader[8];
				c.ObservacionesPedido = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				// Unboxing casts require the exact runtime type: a decimal column works, but a
				// value returned as double would throw rather than convert.
				c.BaseImponible = (System.Decimal)reader[10];
				c.ImporteTotal = (System.Decimal)reader[11];
				c.ImporteIVA = (System.Decimal)reader[12];
				c.ImporteDtoProntoPago = (System.Decimal)reader[13];
				c.IdMoneda = (System.String)reader[14];
				c.TratamientoIVA = (System.Int32)reader[15];
				c.DtoProntoPago = (System.Decimal)reader[16];
				c.Direccion = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.CodigoPostal = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.Provincia = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
				c.Municipio = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
				c.IdPais = (reader.IsDBNull(21)) ? null : (System.String)reader[21];
				c.IdFormaPago = (reader.IsDBNull(22)) ? null : (System.String)reader[22];
				c.FormaPago = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
				c.NumeroPagos = (reader.IsDBNull(24)) ? null : (System.Int32?)reader[24];
				c.DiasPrimerPago = (reader.IsDBNull(25)) ? null : (System.Int32?)reader[25];
				c.DiasSiguientesPagos = (reader.IsDBNull(26)) ? null : (System.Int32?)reader[26];
				c.DiaPago1 = (reader.IsDBNull(27)) ? null : (System.Int32?)reader[27];
				c.DiaPago2 = (reader.IsDBNull(28)) ? null : (System.Int32?)reader[28];
				c.InicioNoPago = (reader.IsDBNull(29)) ? null : (System.DateTime?)reader[29];
				c.FinNoPago = (reader.IsDBNull(30)) ? null : (System.DateTime?)reader[30];
				c.TipoPortes = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
				c.IdIncoterm = (reader.IsDBNull(32)) ? null : (System.String)reader[32];
				c.MunicipioIncoterm = (reader.IsDBNull(33)) ? null : (System.String)reader[33];
				c.VencimientoNatural = (System.Boolean)reader[34];
				c.ObservacionesFactura = (reader.IsDBNull(35)) ? null : (System.String)reader[35];
				c.EstadoPedido = (System.Int32)reader[36];
				c.IdTransportista = (reader.IsDBNull(37)) ? null : (System.String)reader[37];
				c.FechaEntrega = (reader.IsDBNull(38)) ? null : (System.DateTime?)reader[38];
				c.ImporteTransporte = (System.Decimal)reader[39];
				c.IdBanco = (reader.IsDBNull(40)) ? null : (System.String)reader[40];
				c.IdOficinaBanco = (reader.IsDBNull(41)) ? null : (System.String)reader[41];
				c.DC = (reader.IsDBNull(42)) ? null : (System.String)reader[42];
				c.CCC = (reader.IsDBNull(43)) ? null : (System.String)reader[43];
				c.IBAN = (reader.IsDBNull(44)) ? null : (System.String)reader[44];
				c.ObservacionesAlbaran = (reader.IsDBNull(45)) ? null : (System.String)reader[45];
				c.TipoExpedicion = (reader.IsDBNull(46)) ? null : (System.String)reader[46];
				c.FactorCambioDivisas = (System.Decimal)reader[47];
				c.ContarPago = (System.Int32)reader[48];
				c.ObservacionesExpedicion = (reader.IsDBNull(49)) ? null : (System.String)reader[49];
				c.DireccionEnvio = (reader.IsDBNull(50)) ? null : (System.String)reader[50];
				c.CodigoPostalEnvio = (reader.IsDBNull(51)) ? null : (System.String)reader[51];
				c.ProvinciaEnvio = (reader.IsDBNull(52)) ? null : (System.String)reader[52];
				c.MunicipioEnvio = (reader.IsDBNull(53)) ? null : (System.String)reader[53];
				c.IdPaisEnvio = (reader.IsDBNull(54)) ? null : (System.String)reader[54];
				// Identifier columns here are read as Int64, unlike the Int32 ones such as
				// IdDomicilioEnvio below, so the database types must match each cast.
				c.IdContacto = (reader.IsDBNull(55)) ? null : (System.Int64?)reader[55];
				c.IdCheckList = (reader.IsDBNull(56)) ? null : (System.Int64?)reader[56];
				c.IdDomicilioEnvio = (reader.IsDBNull(57)) ? null : (System.Int32?)reader[57];
				c.DtoCompras = (System.Decimal)reader[58];
				c.ImporteDtoComprasLinea = (System.Decimal)reader[59];
				c.ImporteDtoCompras = (System.Decimal)reader[60];
				c.IdDepartamento = (reader.IsDBNull(61)) ? null : (System.String)reader[61];
				c.IdUsuarioSolicita = (reader.IsDBNull(62)) ? null : (System.String)reader[62];
				c.IdProyecto = (reader.IsDBNull(63)) ? null : (System.String)reader[63];
				c.Bloqueado = (System.Boolean)reader[64];
				c.IdSysContrato = (reader.IsDBNull(65)) ? null : (System.Int64?)reader[65];
				c.IdRepresentante = (reader.IsDBNull(66)) ? null : (System.String)reader[66];
				c.TipoComision = (System.Int32)reader[67];
				c.ImporteComision = (System.Decimal)reader[68];
				c.FactorComision = (System.Decimal)reader[69];
				c.IdSysImportacion = (reader.IsDBNull(70)) ? null : (System.Int64?)reader[70];
				c.GastosTransporte = (System.Decimal)reader[71];
				c.GastosFletes = (System.Decimal)reader[72];
				c.GastosSeguros = (System.Decimal)reader[73];
				c.PorcentajeGastosSeguros = (System.Decimal)reader[74];
				c.GastosAranceles = (System.Decimal)reader[75];
				c.PorcentajeGastosAranceles = (System.Decimal)reader[76];
				c.SujetoAranceles = (System.Boolean)reader[77];
				c.IdContratoDelProveedor = (reader.IsDBNull(78)) ? null : (System.String)reader[78];
				c.MatriculaVehiculo = (reader.IsDBNull(79)) ? null : (System.String)reader[79];
				c.IdIncidencia = (reader.IsDBNull(80)) ? null : (System.Int64?)reader[80];
				c.IdPaisProcedencia = (reader.IsDBNull(81)) ? null : (System.String)reader[81];
				c.IdTipoTratamiento = (reader.IsDBNull(82)) ? null : (System.Int32?)reader[82];
				c.IdResponsableAprobacion = (reader.IsDBNull(83)) ? null : (System.String)reader[83];
				c.FechaAprobacion = (reader.IsDBNull(84)) ? null : (System.DateTime?)reader[84];
				c.IdOfertaDelProveedor = (reader.IsDBNull(85)) ? null : (System.String)reader[85];
				c.EstadoAutorizacion = (System.Int32)reader[86];
				c.IdResponsableAutorizacion = (reader.IsDBNull(87)) ? null : (System.String)reader[87];
				c.FechaAutorizacion = (reader.IsDBNull(88)) ? null : (System.DateTime?)reader[88];
				// A plain reference cast with no IsDBNull check, so this column is expected to
				// always hold a byte array.
				c.IdSysStamp = (System.Byte[])reader[89];
				c.IdMonedaComision = (reader.IsDBNull(90)) ? null : (System.String)reader[90];
				c.IdTipoTransaccion = (reader.IsDBNull(91)) ? null : (System.Int32?)reader[91];
				c.SujetoRPAImport = (System.Int32)reader[92];
				c.SeguroTransporte = (System.Boolean)reader[93];
				c.IdPlan = (reader.IsDBNull(94)) ? null : (System.Int32?)reader[94];
				c.IdTarifa = (reader.IsDBNull(95)) ? null : (System.Int64?)reader[95];
				c.IdSeriePedidosCompra = (System.String)reader[96];
				c.IdSysFacturaOriginal = (reader.IsDBNull(97)) ? null : (System.Int64?)reader[97];
				c.TipoRectificativa = (System.Int32)reader[98];
				c.IdDomicilioProcedencia = (reader.IsDBNull(99)) ? null : (System.Int32?)reader[99];
				c.DireccionProcedencia = (reader.IsDBNull(100)) ? null : (System.String)reader[100];
				c.CodigoPostalProcedencia = (reader.IsDBNull(101)) ? null : (System.String)reader[101];
				c.ProvinciaProcedencia = (reader.IsDBNull(102)) ? null : (System.String)reader[102];
				c.MunicipioProcedencia = (reader.IsDBNull(103)) ? null : (System.String)reader[103];
				c.IdPaisProcedencia2 = (reader.IsDBNull(104)) ? null : (System.String)reader[104];
				c.GastosVarios = (System.Decimal)reader[105];
				// A nullable Boolean, unlike the required Boolean columns such as Bloqueado and
				// ConformeEUDR, which throw on DBNull.
				c.ValidarCentroProductivo = (reader.IsDBNull(106)) ? null : (System.Boolean?)reader[106];
				c.DdsImp = (reader.IsDBNull(107)) ? null : (System.String)reader[107];
				c.CodigoVerificacion = (reader.IsDBNull(108)) ? null : (System.String)reader[108];
				c.IdSysCentroProductivo = (reader.IsDBNull(109)) ? null : (System.Int32?)reader[109];
				// Last fixed column: the reader must return at least 111 columns for this index to
				// exist.
				c.ConformeEUDR = (System.Boolean)reader[110];
				if (customs != null)
				{
					// Each custom field is found by column name through GetOrdinal, so its
					// position in the result does not matter. A name missing from the reader makes
					// GetOrdinal throw IndexOutOfRangeException. A null value is stored as
					// DBNull.Value, not null, and a repeated Campo overwrites the earlier entry.
					foreach (LineaTabla custom in customs)
					{
						((IDictionary)(c.CustomFields))[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				// Runs after every fixed and custom field is assigned, so the whole row is
				// accepted together.
				c.AcceptChanges();
				// Events are re-enabled only once the entity is fully populated.
				c.SuppressEntityEvents = false;
				// Added while list notifications are still off.
				rows.Add(c);
			}
			// Restored after the loop, including when the reader had no rows and nothing was
			// added.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, with any items it already held
			// followed by the new rows in reader order.
			return rows;
		}
		#endregion
	}
	
}
