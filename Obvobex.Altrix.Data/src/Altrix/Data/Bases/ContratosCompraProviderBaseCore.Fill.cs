/*
 * Builds ContratosCompra entities from an open data reader, one per row, and appends them to the
 * list the caller passes in. Each row is read by fixed column position, 0 through 105, with direct
 * casts. Nullable properties check IsDBNull first, and any configured custom fields are then
 * copied by column name. Each entity is marked with AcceptChanges before it is added. List-changed
 * notifications and entity events are switched off while loading and switched back on afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{		
	
		/// <summary>
		/// Fill a TList&lt;ContratosCompra&gt; From a DataReader
		/// </summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> rows)
		{
			// The custom field definitions are fetched once, before the loop, and reused for every
			// row; when the result is null, no extra columns are read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ContratosCompra));
		
			// Stops the list from raising a change notification for each Add; notifications are
			// switched back on only after the loop ends.
			rows.RaiseListChangedEvents = false;
			// Each Read moves to the next row. An empty result adds nothing, and entities already
			// in the list are kept, so rows are appended rather than replaced.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ContratosCompra c = new Obvobex.Altrix.Model.ContratosCompra();
				// Entity events stay off while the many property setters below run, and are turned
				// back on just before the entity is added.
				c.SuppressEntityEvents = true;
				
				// The column positions are fixed, so the query must return its columns in exactly
				// this order. Non-nullable casts such as this one throw InvalidCastException if
				// the column holds DBNull or a different type, for example a bigint read as int.
				c.EjercicioContrato = (int)reader[0];
				c.IdContrato = (string)reader[1];
				c.IdSysContrato = (long)reader[2];
				// Keeps the key value as read, separate from IdSysContrato, which can be changed
				// later.
				c.OriginalIdSysContrato = c.IdSysContrato;
				c.FechaContrato = (DateTime)reader[3];
				c.IdProveedor = (string)reader[4];
				// Nullable columns test IsDBNull before casting, because DBNull.Value cannot be
				// cast to string or to a nullable value type.
				c.IdContratoDelProveedor = (reader.IsDBNull(5)) ? null : (string)reader[5];
				c.Bloqueado = (bool)reader[6];
				c.FechaInicioContrato = (reader.IsDBNull(7)) ? null : (System.DateTime?)reader[7];
				c.FechaFinContrato = (reader.IsDBNull(8)) ? null : (System.DateTime?)reader[8];
				c.AcuerdoEntrega = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
				c.NumLineas = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
				c.TextoIntroductorioContrato = (reader.IsDBNull(11)) ? null : (string)reader[11];
				c.TextoCierreContrato = (reader.IsDBNull(12)) ? null : (string)reader[12];
				c.ObservacionesContrato = (reader.IsDBNull(13)) ? null : (string)reader[13];
				c.IdMoneda = (string)reader[14];
				c.EstadoContrato = (int)reader[15];
				// The money and percentage columns cast straight to decimal, so these columns must
				// never be NULL in the result.
				c.BaseImponible = (decimal)reader[16];
				c.ImporteIVA = (decimal)reader[17];
				c.ImporteTotal = (decimal)reader[18];
				c.ImporteDtoProntoPago = (decimal)reader[19];
				c.DtoProntoPago = (decimal)reader[20];
				c.TratamientoIVA = (int)reader[21];
				c.TipoPortes = (reader.IsDBNull(22)) ? null : (string)reader[22];
				c.IdIncoterm = (reader.IsDBNull(23)) ? null : (string)reader[23];
				c.MunicipioIncoterm = (reader.IsDBNull(24)) ? null : (string)reader[24];
				c.Direccion = (reader.IsDBNull(25)) ? null : (string)reader[25];
				c.CodigoPostal = (reader.IsDBNull(26)) ? null : (string)reader[26];
				c.Municipio = (reader.IsDBNull(27)) ? null : (string)reader[27];
				c.Provincia = (reader.IsDBNull(28)) ? null : (string)reader[28];
				c.IdPais = (reader.IsDBNull(29)) ? null : (string)reader[29];
				c.IdFormaPago = (reader.IsDBNull(30)) ? null : (string)reader[30];
				c.FormaPago = (reader.IsDBNull(31)) ? null : (string)reader[31];
				c.NumeroPagos = (reader.IsDBNull(32)) ? null : (System.Int32?)reader[32];
				c.DiasPrimerPago = (reader.IsDBNull(33)) ? null : (System.Int32?)reader[33];
				c.DiasSiguientesPagos = (reader.IsDBNull(34)) ? null : (System.Int32?)reader[34];
				c.DiaPago1 = (reader.IsDBNull(35)) ? null : (System.Int32?)reader[35];
				c.DiaPago2 = (reader.IsDBNull(36)) ? null : (System.Int32?)reader[36];
				c.InicioNoPago = (reader.IsDBNull(37)) ? null : (System.DateTime?)reader[37];
				c.FinNoPago = (reader.IsDBNull(38)) ? null : (System.DateTime?)reader[38];
				c.VencimientoNatural = (bool)reader[39];
				c.IdBanco = (reader.IsDBNull(40)) ? null : (string)reader[40];
				c.IdOficinaBanco = (reader.IsDBNull(41)) ? null : (string)reader[41];
				c.DC = (reader.IsDBNull(42)) ? null : (string)reader[42];
				c.CCC = (reader.IsDBNull(43)) ? null : (string)reader[43];
				c.IBAN = (reader.IsDBNull(44)) ? null : (string)reader[44];
				c.IdTransportista = (reader.IsDBNull(45)) ? null : (string)reader[45];
				// IdContacto and IdTarifa are read as 64-bit integers, whereas most other
				// identifiers in this row are 32-bit or strings.
				c.IdContacto = (reader.IsDBNull(46)) ? null : (System.Int64?)reader[46];
				c.EntregaUnica = (reader.IsDBNull(47)) ? null : (System.Boolean?)reader[47];
				c.FactorCambioDivisas = (decimal)reader[48];
				c.MantenerCambioDivisa = (bool)reader[49];
				c.ContarPago = (int)reader[50];
				c.NumPedidos = (int)reader[51];
				c.NumAlbaranes = (int)reader[52];
				c.OrigenContrato = (int)reader[53];
				c.DireccionEnvio = (reader.IsDBNull(54)) ? null : (string)reader[54];
				c.CodigoPostalEnvio = (reader.IsDBNull(55)) ? null : (string)reader[55];
				c.ProvinciaEnvio = (reader.IsDBNull(56)) ? null : (string)reader[56];
				c.MunicipioEnvio = (reader.IsDBNull(57)) ? null : (string)reader[57];
				c.IdPaisEnvio = (reader.IsDBNull(58)) ? null : (string)reader[58];
				c.TipoExpedicion = (reader.IsDBNull(59)) ? null : (string)reader[59];
				c.IdDomicilioEnvio = (reader.IsDBNull(60)) ? null : (System.Int32?)reader[60];
				c.DtoCompras = (decimal)reader[61];
				c.ImporteDtoComprasLinea = (decimal)reader[62];
				c.ImporteDtoCompras = (decimal)reader[63];
				c.IdDepartamento = (reader.IsDBNull(64)) ? null : (string)reader[64];
				c.IdUsuarioSolicita = (reader.IsDBNull(65)) ? null : (string)reader[65];
				c.IdProyecto = (reader.IsDBNull(66)) ? null : (string)reader[66];
				c.IdRepresentante = (reader.IsDBNull(67)) ? null : (string)reader[67];
				c.TipoComision = (int)reader[68];
				c.ImporteComision = (decimal)reader[69];
				c.FactorComision = (decimal)reader[70];
				c.GastosTransporte = (decimal)reader[71];
				c.GastosFletes = (decimal)reader[72];
				c.GastosSeguros = (decimal)reader[73];
				c.PorcentajeGastosSeguros = (decimal)reader[74];
				c.GastosAranceles = (decimal)reader[75];
				c.PorcentajeGastosAranceles = (decimal)reader[76];
				c.SujetoAranceles = (bool)reader[77];
				c.IdPaisProcedencia = (reader.IsDBNull(78)) ? null : (string)reader[78];
				c.EstadoEstimacion = (int)reader[79];
				c.IdOfertaDelProveedor = (reader.IsDBNull(80)) ? null : (string)reader[80];
				// The byte array is cast without a null check, so this column must always hold a
				// value.
				c.IdSysStamp = (byte[])reader[81];
				c.IdMonedaComision = (reader.IsDBNull(82)) ? null : (string)reader[82];
				c.IdTipoTransaccion = (reader.IsDBNull(83)) ? null : (System.Int32?)reader[83];
				c.SujetoRPAImport = (int)reader[84];
				c.Nombre = (reader.IsDBNull(85)) ? null : (string)reader[85];
				c.AtencionDe = (reader.IsDBNull(86)) ? null : (string)reader[86];
				c.ConCopia = (reader.IsDBNull(87)) ? null : (string)reader[87];
				c.DocumentoPara = (int)reader[88];
				c.SeguroTransporte = (bool)reader[89];
				c.IdPlan = (reader.IsDBNull(90)) ? null : (System.Int32?)reader[90];
				c.IdTarifa = (reader.IsDBNull(91)) ? null : (System.Int64?)reader[91];
				c.IdDomicilioProcedencia = (reader.IsDBNull(92)) ? null : (System.Int32?)reader[92];
				c.DireccionProcedencia = (reader.IsDBNull(93)) ? null : (string)reader[93];
				c.CodigoPostalProcedencia = (reader.IsDBNull(94)) ? null : (string)reader[94];
				c.ProvinciaProcedencia = (reader.IsDBNull(95)) ? null : (string)reader[95];
				c.MunicipioProcedencia = (reader.IsDBNull(96)) ? null : (string)reader[96];
				c.IdPaisProcedencia2 = (reader.IsDBNull(97)) ? null : (string)reader[97];
				c.GastosVarios = (decimal)reader[98];
				c.EsRatio = (bool)reader[99];
				c.TipoFijacion = (reader.IsDBNull(100)) ? null : (System.Int32?)reader[100];
				c.Mercado = (reader.IsDBNull(101)) ? null : (System.Int32?)reader[101];
				c.ValidarCentroProductivo = (reader.IsDBNull(102)) ? null : (System.Boolean?)reader[102];
				c.IdSysCentroProductivo = (reader.IsDBNull(103)) ? null : (System.Int32?)reader[103];
				c.ConformeEUDR = (bool)reader[104];
				c.IdTipoPrecio = (int)reader[105];
				// Custom fields are read only when definitions exist. Their columns have to appear
				// in the same result set, after or among the fixed columns.
				if (customFields != null)
				{
					// Each custom column is found by name through GetOrdinal, which throws if the
					// reader has no column of that name. GetValue stores the raw value, and
					// DBNull.Value is stored as-is for a NULL.
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
				}
				
				// Runs after every field has been assigned, so the state AcceptChanges records
				// includes all values loaded above.
				c.AcceptChanges();
				// Events are restored before the Add, so the entity is back in its normal state
				// when it joins the list.
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			// Notifications are turned back on only after the whole reader has been consumed.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, now holding the appended rows.
			return rows;
		}
	}
}
