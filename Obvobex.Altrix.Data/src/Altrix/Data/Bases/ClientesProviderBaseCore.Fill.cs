/*
 * Reads every row of an IDataReader into a new Clientes entity and appends each one to the
 * caller's list, which is also the return value. Columns are read by fixed ordinal, 0 through 92,
 * so the query that feeds the reader must return them in exactly this order. After the fixed
 * columns, any custom fields registered for the Clientes type are read by column name. List change
 * notifications are switched off for the whole load and entity events for each row, and both are
 * switched back on once loading ends.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <c>Clientes</c> provider implementation.
	/// </summary>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{
		#region Fill Methods
		
		/// <summary>
		/// Fills a List of <c>Clientes</c> objects from an <c>IDataReader</c>.
		/// </summary>
		/// <param name="reader">The <c>IDataReader</c> to read from.</param>
		/// <param name="rows">The list to fill.</param>
		/// <returns>Returns the populated collection.</returns>
		/// <remarks>
		/// Each row of the reader is read into a new <c>Clientes</c> object,
		/// together with the custom fields of the entity type, and added to the list.
		/// </remarks>
		public static TList<Clientes> Fill(IDataReader reader, TList<Clientes> rows)
		{
			// The custom field list is fetched once per call, not once per row, and is shared by
			// every row; null means the type has no custom fields.
			TList<LineaTabla> _customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Clientes));
			rows.RaiseListChangedEvents = false;

			// An empty reader skips the loop, and the list comes back with only its existing
			// items.
			while (reader.Read())
			{
				Clientes c = new Clientes();
				// Stays on while the properties are set and is cleared only after AcceptChanges,
				// so filling the entity raises no entity events.
				c.SuppressEntityEvents = true;
				c.IdCliente = (System.String)reader[0];
				// Keeps a copy of the key as it was loaded, separate from any later change to
				// IdCliente.
				c.OriginalIdCliente = c.IdCliente;
				// Columns read with a plain cast must not be NULL, because casting DBNull.Value to
				// a value type or string throws InvalidCastException.
				c.IdSysEmpresa = (System.Int64)reader[1];
				// Nullable columns are checked with IsDBNull first. For example, a NULL in column
				// 2 sets RazonSocial to null, and 'ACME' sets it to 'ACME'.
				c.RazonSocial = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.CIFDNI = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Empresa = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Actividad = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdIdioma = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdSector = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.ObservacionesCliente = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.TratamientoIVA = (System.Int32)reader[9];
				c.Bloqueado = (System.Boolean)reader[10];
				c.DtoProntoPago = (System.Decimal)reader[11];
				c.CopiasAlbaran = (System.Int32)reader[12];
				c.CopiasFactura = (System.Int32)reader[13];
				c.PeriodicidadFacturas = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.AgruparAlbaranes = (System.Boolean)reader[15];
				// Casting a boxed int to int? works, so a non-NULL 30 becomes NumeroPagos = 30,
				// and NULL becomes null.
				c.NumeroPagos = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
				c.DiasPrimerPago = (reader.IsDBNull(17))?null:(System.Int32?)reader[17];
				c.DiasSiguientesPagos = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
				c.DiaPago1 = (reader.IsDBNull(19))?null:(System.Int32?)reader[19];
				c.DiaPago2 = (reader.IsDBNull(20))?null:(System.Int32?)reader[20];
				c.InicioNoPago = (reader.IsDBNull(21))?null:(System.DateTime?)reader[21];
				c.FinNoPago = (reader.IsDBNull(22))?null:(System.DateTime?)reader[22];
				c.MantenerCambioDivisa = (System.Boolean)reader[23];
				c.IdFormaPago = (reader.IsDBNull(24))?null:(System.String)reader[24];
				c.IdBanco = (reader.IsDBNull(25))?null:(System.String)reader[25];
				c.IdOficinaBanco = (reader.IsDBNull(26))?null:(System.String)reader[26];
				c.DC = (reader.IsDBNull(27))?null:(System.String)reader[27];
				c.CCC = (reader.IsDBNull(28))?null:(System.String)reader[28];
				c.IdRepresentante = (reader.IsDBNull(29))?null:(System.String)reader[29];
				c.IdRepresentante2 = (reader.IsDBNull(30))?null:(System.String)reader[30];
				c.IdTransportista = (reader.IsDBNull(31))?null:(System.String)reader[31];
				c.IBAN = (reader.IsDBNull(32))?null:(System.String)reader[32];
				c.IdIncoterm = (reader.IsDBNull(33))?null:(System.String)reader[33];
				c.TipoPortes = (reader.IsDBNull(34))?null:(System.String)reader[34];
				c.MunicipioIncoterm = (reader.IsDBNull(35))?null:(System.String)reader[35];
				c.VencimientoNatural = (System.Boolean)reader[36];
				c.CuentaContable = (reader.IsDBNull(37))?null:(System.Int64?)reader[37];
				c.LimiteCESCESolicitado = (System.Decimal)reader[38];
				c.LimiteCESCEConcedido = (System.Decimal)reader[39];
				c.Telefono = (reader.IsDBNull(40))?null:(System.String)reader[40];
				c.Telefono2 = (reader.IsDBNull(41))?null:(System.String)reader[41];
				c.FAX = (reader.IsDBNull(42))?null:(System.String)reader[42];
				c.EMail = (reader.IsDBNull(43))?null:(System.String)reader[43];
				c.Web = (reader.IsDBNull(44))?null:(System.String)reader[44];
				c.IdRegion = (reader.IsDBNull(45))?null:(System.String)reader[45];
				c.IdClasificacionCliente = (reader.IsDBNull(46))?null:(System.String)reader[46];
				c.Direccion = (reader.IsDBNull(47))?null:(System.String)reader[47];
				c.CodigoPostal = (reader.IsDBNull(48))?null:(System.String)reader[48];
				c.Municipio = (reader.IsDBNull(49))?null:(System.String)reader[49];
				c.Provincia = (reader.IsDBNull(50))?null:(System.String)reader[50];
				c.IdPais = (reader.IsDBNull(51))?null:(System.String)reader[51];
				c.DireccionFactura = (reader.IsDBNull(52))?null:(System.String)reader[52];
				c.CodigoPostalFactura = (reader.IsDBNull(53))?null:(System.String)reader[53];
				c.MunicipioFactura = (reader.IsDBNull(54))?null:(System.String)reader[54];
				c.ProvinciaFactura = (reader.IsDBNull(55))?null:(System.String)reader[55];
				c.IdPaisFactura = (reader.IsDBNull(56))?null:(System.String)reader[56];
				c.IdMoneda = (reader.IsDBNull(57))?null:(System.String)reader[57];
				c.AlbaranValorado = (System.Boolean)reader[58];
				c.IdCuentaBancaria = (reader.IsDBNull(59))?null:(System.String)reader[59];
				c.TipoExpedicion = (reader.IsDBNull(60))?null:(System.String)reader[60];
				c.FormaPago = (reader.IsDBNull(61))?null:(System.String)reader[61];
				c.IdGrupoEmpresarial = (reader.IsDBNull(62))?null:(System.String)reader[62];
				c.ContarPago = (System.Int32)reader[63];
				c.RazonSocialFactura = (reader.IsDBNull(64))?null:(System.String)reader[64];
				c.ExtensionTelefono = (reader.IsDBNull(65))?null:(System.String)reader[65];
				c.RefCliente = (reader.IsDBNull(66))?null:(System.String)reader[66];
				c.FactorComision = (System.Decimal)reader[67];
				c.TipoComision = (System.Int32)reader[68];
				c.IdContinente = (reader.IsDBNull(69))?null:(System.Int32?)reader[69];
				c.IdDomicilioEnvio = (reader.IsDBNull(70))?null:(System.Int32?)reader[70];
				// The byte array is cast without a null check, so column 71 must hold a non-NULL
				// value.
				c.IdSysStamp = (System.Byte[])reader[71];
				c.IdAtradius = (reader.IsDBNull(72))?null:(System.String)reader[72];
				c.SujetoAtradius = (System.Boolean)reader[73];
				c.OcultarEnPlanning = (System.Boolean)reader[74];
				c.DestinatariosEnPlanning = (System.Boolean)reader[75];
				c.CriticoPago = (System.Boolean)reader[76];
				c.ReclamacionPara = (reader.IsDBNull(77))?null:(System.String)reader[77];
				c.ReclamacionCopia = (reader.IsDBNull(78))?null:(System.String)reader[78];
				c.SujetoRPA = (System.Boolean)reader[79];
				c.IdDomicilioConsignado = (reader.IsDBNull(80))?null:(System.Int32?)reader[80];
				c.IdMonedaComision = (reader.IsDBNull(81))?null:(System.String)reader[81];
				c.IdTipoTransaccion = (reader.IsDBNull(82))?null:(System.Int32?)reader[82];
				c.SujetoRPAExport = (System.Int32)reader[83];
				c.DtoVentas = (reader.IsDBNull(84))?null:(System.Decimal?)reader[84];
				c.LimiteCreditoInterno = (reader.IsDBNull(85))?null:(System.Decimal?)reader[85];
				c.IdTarifa = (reader.IsDBNull(86))?null:(System.Int64?)reader[86];
				c.TipoAgrupacionAlbaran = (System.Int32)reader[87];
				c.ValidarTickets = (System.Boolean)reader[88];
				c.LimiteCreditoInternoVM = (reader.IsDBNull(89))?null:(System.Decimal?)reader[89];
				c.LimiteCESCESolicitadoVM = (System.Decimal)reader[90];
				c.LimiteCESCEConcedidoVM = (System.Decimal)reader[91];
				// Column 92 is the last fixed ordinal; adding or moving a column in the query
				// shifts every index after it.
				c.IdTipoPlanificacion = (reader.IsDBNull(92))?null:(System.Int32?)reader[92];

				// When the list is null, the custom field block is skipped and only the 93 fixed
				// columns are read.
				if (_customfields != null)
				{
					foreach (LineaTabla _customfield in _customfields)
					{
						// Each custom field is found by its Campo name, so the reader must contain
						// a column with that name, or GetOrdinal throws. The raw GetValue result
						// is stored, so a NULL is kept as DBNull.Value, not null.
						c.CustomFields[_customfield.Campo] = reader.GetValue(reader.GetOrdinal(_customfield.Campo));
					}
				}
				// Called after every fixed and custom value is set, and while entity events are
				// still suppressed.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// The entity is added only after it is fully filled and its events are turned back
				// on.
				rows.Add(c);
			}
			
			// Notifications come back on only after the last row, so listeners see the list once
			// the load is complete.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in. Rows are appended to it, and
			// nothing already in it is cleared.
			return rows;
		}
		#endregion
	}
}
