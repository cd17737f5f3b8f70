/*
 * Reads each row of an IDataReader into a new Contratos entity and appends it to a TList the
 * caller supplies. Columns are read by fixed position from 0 to 111, so the reader's column order
 * must match these assignments exactly. Columns that may be NULL go through an IsDBNull check; all
 * others are cast directly. Any custom fields registered for Contratos are then copied by column
 * name. List notifications and per-entity events are switched off while loading and turned back on
 * afterward, and each entity has AcceptChanges called on it before it is added.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{		
		#region Helper methods
		/// <summary>
		/// Fill a TList of Contratos objects with a IDataReader
		/// </summary>
		/// <param name="reader">The data reader object.</param>
		/// <param name="rows">The result set.</param>
		/// <returns>A TList&lt;Contratos&gt; instance</returns>
		public static TList<Contratos> Fill(IDataReader reader, TList<Contratos> rows)
		{	
			// Fetched once per call rather than per row, so the same field list applies to every
			// row; when it is null the custom-field step is skipped for all rows.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Contratos));
		
			// Stops the list from raising a change notification for every added row. If a cast
			// inside the loop throws, the reset after the loop is not reached and notifications
			// stay off.
			rows.RaiseListChangedEvents = false;
			
			// Advances through the current result set only. For an empty result no entity is
			// created, and the list comes back with its existing contents.
			while (reader.Read()) 
			{
				Contratos c = new Contratos();
				// Keeps the entity from raising events while dozens of properties are assigned one
				// after another.
				c.SuppressEntityEvents = true;
				// Columns read without an IsDBNull check are cast directly, so a NULL or a
				// different CLR type in that position throws InvalidCastException.
				c.EjercicioContrato = (int)reader[0];
				c.IdContrato = (string)reader[1];
				c.IdSysContrato = (long)reader[2];
				// Makes the original key equal to the key just read, so both start out the same
				// for every loaded row.
				c.OriginalIdSysContrato = c.IdSysContrato;
				// Pattern for nullable columns: a NULL gives null and any other value is unboxed
				// to the nullable type. For example, NULL in column 3 leaves EjercicioOferta null,
				// while 5 sets it to 5.
				c.EjercicioOferta = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.IdOferta = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.FechaContrato = (System.DateTime)reader[5];
				c.IdCliente = (string)reader[6];
				c.IdContratoDelCliente = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.Bloqueado = (bool)reader[8];
				c.FechaInicioContrato = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
				c.FechaFinContrato = (reader.IsDBNull(10))?null:(System.DateTime?)reader[10];
				c.AcuerdoEntrega = (int)reader[11];
				c.NumLineas = (int)reader[12];
				c.NumEntregasEstimadas = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
				c.TextoIntroductorioContrato = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.TextoCierreContrato = (reader.IsDBNull(15))?null:(System.String)reader[15];
				c.ObservacionesContrato = (reader.IsDBNull(16))?null:(System.String)reader[16];
				c.IdMoneda = (string)reader[17];
				c.EstadoContrato = (int)reader[18];
				c.BaseImponible = (decimal)reader[19];
				c.ImporteIVA = (decimal)reader[20];
				c.ImporteTotal = (decimal)reader[21];
				c.ImporteDtoProntoPago = (decimal)reader[22];
				c.DtoProntoPago = (decimal)reader[23];
				c.TratamientoIVA = (int)reader[24];
				c.TipoPortes = (reader.IsDBNull(25))?null:(System.String)reader[25];
				c.IdIncoterm = (reader.IsDBNull(26))?null:(System.String)reader[26];
				c.MunicipioIncoterm = (reader.IsDBNull(27))?null:(System.String)reader[27];
				c.IdRepresentante = (reader.IsDBNull(28))?null:(System.String)reader[28];
				c.IdRepresentante2 = (reader.IsDBNull(29))?null:(System.String)reader[29];
				c.Direccion = (reader.IsDBNull(30))?null:(System.String)reader[30];
				c.CodigoPostal = (reader.IsDBNull(31))?null:(System.String)reader[31];
				c.Municipio = (reader.IsDBNull(32))?null:(System.String)reader[32];
				c.Provincia = (reader.IsDBNull(33))?null:(System.String)reader[33];
				c.IdPais = (reader.IsDBNull(34))?null:(System.String)reader[34];
				c.IdFormaPago = (reader.IsDBNull(35))?null:(System.String)reader[35];
				c.FormaPago = (reader.IsDBNull(36))?null:(System.String)reader[36];
				c.NumeroPagos = (reader.IsDBNull(37))?null:(System.Int32?)reader[37];
				c.DiasPrimerPago = (reader.IsDBNull(38))?null:(System.Int32?)reader[38];
				c.DiasSiguientesPagos = (reader.IsDBNull(39))?null:(System.Int32?)reader[39];
				c.DiaPago1 = (reader.IsDBNull(40))?null:(System.Int32?)reader[40];
				c.DiaPago2 = (reader.IsDBNull(41))?null:(System.Int32?)reader[41];
				c.InicioNoPago = (reader.IsDBNull(42))?null:(System.DateTime?)reader[42];
				c.FinNoPago = (reader.IsDBNull(43))?null:(System.DateTime?)reader[43];
				c.VencimientoNatural = (bool)reader[44];
				c.IdClienteDestino = (reader.IsDBNull(45))?null:(System.String)reader[45];
				c.IdCuentaBancaria = (reader.IsDBNull(46))?null:(System.String)reader[46];
				c.IdBanco = (reader.IsDBNull(47))?null:(System.String)reader[47];
				c.IdOficinaBanco = (reader.IsDBNull(48))?null:(System.String)reader[48];
				c.DC = (reader.IsDBNull(49))?null:(System.String)reader[49];
				c.CCC = (reader.IsDBNull(50))?null:(System.String)reader[50];
				c.IBAN = (reader.IsDBNull(51))?null:(System.String)reader[51];
				c.IdTransportista = (reader.IsDBNull(52))?null:(System.String)reader[52];
				c.IdContacto = (reader.IsDBNull(53))?null:(System.Int64?)reader[53];
				c.AtencionDe = (reader.IsDBNull(54))?null:(System.String)reader[54];
				c.ConCopia = (reader.IsDBNull(55))?null:(System.String)reader[55];
				c.ImporteComision = (decimal)reader[56];
				c.TipoComision = (int)reader[57];
				c.FactorComision = (decimal)reader[58];
				c.EntregaUnica = (bool)reader[59];
				c.FactorCambioDivisas = (decimal)reader[60];
				c.ContarPago = (int)reader[61];
				c.NumPedidos = (int)reader[62];
				c.NumAlbaranes = (int)reader[63];
				c.TipoExpedicion = (reader.IsDBNull(64))?null:(System.String)reader[64];
				c.GastosFletes = (decimal)reader[65];
				c.GastosSeguros = (decimal)reader[66];
				c.ImporteTransporte = (decimal)reader[67];
				c.DocumentoPara = (int)reader[68];
				c.IdDomicilioEnvio = (reader.IsDBNull(69))?null:(System.Int32?)reader[69];
				c.DireccionEnvio = (reader.IsDBNull(70))?null:(System.String)reader[70];
				c.CodigoPostalEnvio = (reader.IsDBNull(71))?null:(System.String)reader[71];
				c.ProvinciaEnvio = (reader.IsDBNull(72))?null:(System.String)reader[72];
				c.MunicipioEnvio = (reader.IsDBNull(73))?null:(System.String)reader[73];
				c.IdPaisEnvio = (reader.IsDBNull(74))?null:(System.String)reader[74];
				// Cast straight to byte[] with no null check, so this column must always hold a
				// value.
				c.IdSysStamp = (byte[])reader[75];
				c.SujetoAtradius = (bool)reader[76];
				c.IdSysOferta = (reader.IsDBNull(77))?null:(System.Int64?)reader[77];
				c.IdProyecto = (reader.IsDBNull(78))?null:(System.String)reader[78];
				c.GastosTransporte = (decimal)reader[79];
				c.PorcentajeGastosSeguros = (decimal)reader[80];
				c.SeguroTransporte = (bool)reader[81];
				c.SujetoRPA = (bool)reader[82];
				c.IdDomicilioConsignado = (reader.IsDBNull(83))?null:(System.Int32?)reader[83];
				c.EstadoEstimacion = (int)reader[84];
				c.IdSysSeguroDivisa = (reader.IsDBNull(85))?null:(System.Int64?)reader[85];
				c.ImporteAsignado = (reader.IsDBNull(86))?null:(System.Decimal?)reader[86];
				c.IdMonedaComision = (reader.IsDBNull(87))?null:(System.String)reader[87];
				c.IdTipoTransaccion = (reader.IsDBNull(88))?null:(System.Int32?)reader[88];
				c.SujetoRPAExport = (int)reader[89];
				c.Nombre = (reader.IsDBNull(90))?null:(System.String)reader[90];
				c.TipoComision2 = (reader.IsDBNull(91))?null:(System.Int32?)reader[91];
				c.FactorComision2 = (reader.IsDBNull(92))?null:(System.Decimal?)reader[92];
				c.ImporteComision2 = (reader.IsDBNull(93))?null:(System.Decimal?)reader[93];
				c.IdMonedaComision2 = (reader.IsDBNull(94))?null:(System.String)reader[94];
				c.PorcentajePropiedad = (reader.IsDBNull(95))?null:(System.Decimal?)reader[95];
				c.PorcentajePropiedad2 = (reader.IsDBNull(96))?null:(System.Decimal?)reader[96];
				c.DtoVentas = (decimal)reader[97];
				c.ImporteDtoVentas = (decimal)reader[98];
				c.IdSysAlmacen = (reader.IsDBNull(99))?null:(System.Int32?)reader[99];
				c.IdSysAlmacenDestino = (reader.IsDBNull(100))?null:(System.Int32?)reader[100];
				c.IdTarifa = (reader.IsDBNull(101))?null:(System.Int64?)reader[101];
				c.PorcentajeGastosFinanciacion = (reader.IsDBNull(102))?null:(System.Decimal?)reader[102];
				c.GastosFinanciacion = (decimal)reader[103];
				c.GastosVarios = (decimal)reader[104];
				c.EsRatio = (bool)reader[105];
				c.TipoFijacion = (reader.IsDBNull(106))?null:(System.Int32?)reader[106];
				c.Mercado = (reader.IsDBNull(107))?null:(System.Int32?)reader[107];
				c.ValidarCentroProductivo = (reader.IsDBNull(108))?null:(System.Boolean?)reader[108];
				c.IdSysCentroProductivo = (reader.IsDBNull(109))?null:(System.Int32?)reader[109];
				c.CantidadMinimaPedido = (reader.IsDBNull(110))?null:(System.Decimal?)reader[110];
				// This is the highest fixed ordinal, so the reader needs at least 112 columns
				// before any custom-field columns.
				c.IdTipoPrecio = (int)reader[111];
				//store custom field values
				if (null != customFields) 
				{
					// Runs once for every row, so each entity gets every custom field.
					foreach (Obvobex.Altrix.Model.LineaTabla column in customFields) 
					{
						// The ordinal is looked up by name, so custom columns can sit at any
						// position. GetOrdinal throws when the name is absent. A NULL is stored as
						// DBNull.Value, not as null, under the key column.Campo.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}

				// Called only after all fixed and custom values are set, so every one of them is
				// part of the accepted state.
				c.AcceptChanges();
				// Turns events back on before the entity is handed to the list, so it raises
				// events normally for whoever uses it next.
				c.SuppressEntityEvents = false;
				
				// Added while list notifications are still off, so no per-row notification is
				// raised.
				rows.Add(c);
			}
			
			// Turns notifications back on only after every row has been added.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list instance that was passed in, with the new rows added after any
			// rows it already held.
			return rows;
		}
		#endregion
	}
	
} // end namespace
