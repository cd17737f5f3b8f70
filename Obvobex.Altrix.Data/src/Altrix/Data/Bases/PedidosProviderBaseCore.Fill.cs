/*
 * Reads every row of a data reader into new Pedidos entities and appends them to a list supplied
 * by the caller. Columns 0 to 109 are matched by position, and any custom fields registered for
 * Pedidos are then matched by column name. While it fills, the method turns off list change
 * notifications on the list and entity events on each new entity, and it turns both back on
 * afterwards. The reader's columns must come in exactly the order the ordinals assume. The method
 * reads to the end of the result but does not close the reader.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using System.Xml.Serialization; 

using Obvobex.Altrix.Model; 
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD, i.e.: Create, Read, Update, Delete)
	/// CodeSmith uses BaseProviders to generate Overridable ProviderBase classes.
	/// The ProviderBase class are exposed in the generated Provider classes and you
	/// provide the basic implementation of the Data Access Methods.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{	
		#region Fill Methods
		/// <summary>
		/// Appends to rows, so any items already in it are kept, and returns that same list
		/// instance. Both arguments are used right away, so passing null for either one throws
		/// before any row is read.
		/// </summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> rows)
		{
			// Looked up once, before the loop, and reused for every row. A null result means no
			// custom columns are read at all.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Pedidos));
			// Turned off so that each Add below does not raise its own list change notification.
			// It is switched back on only after the last row.
			rows.RaiseListChangedEvents=false;
			while (reader.Read())
			{
				Pedidos c = new Pedidos();
				// Turned off so that the many property assignments below do not raise entity
				// events while the object is still half filled.
				c.SuppressEntityEvents = true;
				// The casts unbox the value, so the column's runtime type must match exactly.
				// Here, for example, column 0 must arrive as a 64-bit integer, and a 32-bit value
				// would throw InvalidCastException.
				c.IdSysPedido = (System.Int64)reader[0];
				// Keeps a separate copy of the key as it was loaded, beside IdSysPedido itself.
				c.OriginalIdSysPedido = c.IdSysPedido;
				c.EjercicioPedido = (System.Int32)reader[1];
				c.IdPedido = (System.String)reader[2];
				// Nullable columns are checked with IsDBNull first and become null. Columns cast
				// directly, as in ordinal 1, would throw InvalidCastException if they held DBNull.
				c.EjercicioContrato = (reader.IsDBNull(3))?(System.Int32?)null:(System.Int32?)reader[3];
				// The explicit null check is needed because casting DBNull.Value to string throws
				// rather than giving null.
				c.IdContrato = (reader.IsDBNull(4))?(string)null:(string)reader[4];
				c.EjercicioOferta = (reader.IsDBNull(5))?(System.Int32?)null:(System.Int32?)reader[5];
				c.IdOferta = (reader.IsDBNull(6))?(string)null:(string)reader[6];
				c.FechaPedido = (System.DateTime)reader[7];
				c.FechaCarga = (reader.IsDBNull(8))?(System.DateTime?)null:(System.DateTime?)reader[8];
				c.IdCliente = (System.String)reader[9];
				c.IdPedidoDelCliente = (reader.IsDBNull(10))?(string)null:(string)reader[10];
				c.NumLineas = (System.Int32)reader[11];
				c.ObservacionesPedido = (reader.IsDBNull(12))?(string)null:(string)reader[12];
				c.BaseImponible = (System.Decimal)reader[13];
				c.ImporteTotal = (System.Decimal)reader[14];
				c.ImporteIVA = (System.Decimal)reader[15];
				c.ImporteDtoProntoPago = (System.Decimal)reader[16];
				c.IdMoneda = (System.String)reader[17];
				c.TratamientoIVA = (System.Int32)reader[18];
				c.DtoProntoPago = (System.Decimal)reader[19];
				c.IdRepresentante = (reader.IsDBNull(20))?(string)null:(string)reader[20];
				c.IdRepresentante2 = (reader.IsDBNull(21))?(string)null:(string)reader[21];
				c.Direccion = (reader.IsDBNull(22))?(string)null:(string)reader[22];
				c.CodigoPostal = (reader.IsDBNull(23))?(string)null:(string)reader[23];
				c.Provincia = (reader.IsDBNull(24))?(string)null:(string)reader[24];
				c.Municipio = (reader.IsDBNull(25))?(string)null:(string)reader[25];
				c.IdPais = (reader.IsDBNull(26))?(string)null:(string)reader[26];
				c.IdFormaPago = (reader.IsDBNull(27))?(string)null:(string)reader[27];
				c.FormaPago = (reader.IsDBNull(28))?(string)null:(string)reader[28];
				// Unboxing a boxed int straight to int? works, so the non-null branch needs no
				// intermediate cast.
				c.NumeroPagos = (reader.IsDBNull(29))?(int?)null:(int?)reader[29];
				c.DiasPrimerPago = (reader.IsDBNull(30))?(int?)null:(int?)reader[30];
				c.DiasSiguientesPagos = (reader.IsDBNull(31))?(int?)null:(int?)reader[31];
				c.DiaPago1 = (reader.IsDBNull(32))?(int?)null:(int?)reader[32];
				c.DiaPago2 = (reader.IsDBNull(33))?(int?)null:(int?)reader[33];
				c.InicioNoPago = (reader.IsDBNull(34))?(System.DateTime?)null:(System.DateTime?)reader[34];
				c.FinNoPago = (reader.IsDBNull(35))?(System.DateTime?)null:(System.DateTime?)reader[35];
				c.TipoPortes = (reader.IsDBNull(36))?(string)null:(string)reader[36];
				c.IdIncoterm = (reader.IsDBNull(37))?(string)null:(string)reader[37];
				c.MunicipioIncoterm = (reader.IsDBNull(38))?(string)null:(string)reader[38];
				// Boolean columns such as this one are never checked for DBNull, so the database
				// must always supply a value.
				c.VencimientoNatural = (System.Boolean)reader[39];
				c.IdClienteDestino = (reader.IsDBNull(40))?(string)null:(string)reader[40];
				c.ObservacionesFactura = (reader.IsDBNull(41))?(string)null:(string)reader[41];
				c.EstadoPedido = (System.Int32)reader[42];
				c.IdTransportista = (reader.IsDBNull(43))?(string)null:(string)reader[43];
				c.FechaEntrega = (reader.IsDBNull(44))?(System.DateTime?)null:(System.DateTime?)reader[44];
				c.ImporteTransporte = (System.Decimal)reader[45];
				c.IdCuentaBancaria = (reader.IsDBNull(46))?(string)null:(string)reader[46];
				c.IdBanco = (reader.IsDBNull(47))?(string)null:(string)reader[47];
				c.IdOficinaBanco = (reader.IsDBNull(48))?(string)null:(string)reader[48];
				c.DC = (reader.IsDBNull(49))?(string)null:(string)reader[49];
				c.CCC = (reader.IsDBNull(50))?(string)null:(string)reader[50];
				c.IBAN = (reader.IsDBNull(51))?(string)null:(string)reader[51];
				c.ObservacionesAlbaran = (reader.IsDBNull(52))?(string)null:(string)reader[52];
				c.IdDomicilioEnvio = (reader.IsDBNull(53))?(int?)null:(int?)reader[53];
				c.DireccionEnvio = (reader.IsDBNull(54))?(string)null:(string)reader[54];
				c.CodigoPostalEnvio = (reader.IsDBNull(55))?(string)null:(string)reader[55];
				c.ProvinciaEnvio = (reader.IsDBNull(56))?(string)null:(string)reader[56];
				c.MunicipioEnvio = (reader.IsDBNull(57))?(string)null:(string)reader[57];
				c.IdPaisEnvio = (reader.IsDBNull(58))?(string)null:(string)reader[58];
				c.TipoExpedicion = (reader.IsDBNull(59))?(string)null:(string)reader[59];
				c.ImporteComision = (System.Decimal)reader[60];
				c.FactorComision = (System.Decimal)reader[61];
				c.TipoComision = (System.Int32)reader[62];
				c.FactorCambioDivisas = (System.Decimal)reader[63];
				c.ContarPago = (System.Int32)reader[64];
				c.AcuerdoEntrega = (System.Int32)reader[65];
				c.ObservacionesExpedicion = (reader.IsDBNull(66))?(string)null:(string)reader[66];
				c.AgenteAduana = (reader.IsDBNull(67))?(string)null:(string)reader[67];
				c.FechaBillOfLading = (reader.IsDBNull(68))?(System.DateTime?)null:(System.DateTime?)reader[68];
				c.BillOfLading = (reader.IsDBNull(69))?(string)null:(string)reader[69];
				c.NombreBarco = (reader.IsDBNull(70))?(string)null:(string)reader[70];
				c.PrecioTransporte = (reader.IsDBNull(71))?(string)null:(string)reader[71];
				c.MatriculaVehiculo = (reader.IsDBNull(72))?(string)null:(string)reader[72];
				c.Bloqueado = (System.Boolean)reader[73];
				// The stamp is read as a raw byte array with no null check, so ordinal 74 must
				// never be DBNull.
				c.IdSysStamp = (System.Byte[])reader[74];
				c.IdProyecto = (reader.IsDBNull(75))?(string)null:(string)reader[75];
				c.SujetoAtradius = (System.Boolean)reader[76];
				c.IdSysContrato = (reader.IsDBNull(77))?(System.Int64?)null:(System.Int64?)reader[77];
				c.GastosFletes = (System.Decimal)reader[78];
				c.GastosSeguros = (System.Decimal)reader[79];
				c.GastosTransporte = (System.Decimal)reader[80];
				c.PorcentajeGastosSeguros = (System.Decimal)reader[81];
				c.SeguroTransporte = (System.Boolean)reader[82];
				c.IdContratoDelCliente = (reader.IsDBNull(83))?(string)null:(string)reader[83];
				c.SujetoRPA = (System.Boolean)reader[84];
				c.IdDomicilioConsignado = (reader.IsDBNull(85))?(int?)null:(int?)reader[85];
				c.IdTipoTratamiento = (reader.IsDBNull(86))?(int?)null:(int?)reader[86];
				c.IdIncidencia = (reader.IsDBNull(87))?(System.Int64?)null:(System.Int64?)reader[87];
				c.EstadoAutorizacion = (System.Int32)reader[88];
				c.IdResponsableAutorizacion = (reader.IsDBNull(89))?(string)null:(string)reader[89];
				c.FechaAutorizacion = (reader.IsDBNull(90))?(System.DateTime?)null:(System.DateTime?)reader[90];
				c.IdMonedaComision = (reader.IsDBNull(91))?(string)null:(string)reader[91];
				c.IdTipoTransaccion = (reader.IsDBNull(92))?(int?)null:(int?)reader[92];
				c.SujetoRPAExport = (System.Int32)reader[93];
				c.IdRPA = (reader.IsDBNull(94))?(System.Int64?)null:(System.Int64?)reader[94];
				c.FechaDUA = (reader.IsDBNull(95))?(System.DateTime?)null:(System.DateTime?)reader[95];
				c.DtoVentas = (System.Decimal)reader[96];
				c.ImporteDtoVentas = (System.Decimal)reader[97];
				c.IdSysAlmacen = (reader.IsDBNull(98))?(int?)null:(int?)reader[98];
				c.IdSysAlmacenDestino = (reader.IsDBNull(99))?(int?)null:(int?)reader[99];
				c.IdTarifa = (reader.IsDBNull(100))?(System.Int64?)null:(System.Int64?)reader[100];
				c.IdSeriePedidos = (System.String)reader[101];
				c.EstadoProduccion = (System.Int32)reader[102];
				c.IdSysFacturaOriginal = (reader.IsDBNull(103))?(System.Int64?)null:(System.Int64?)reader[103];
				c.TipoRectificativa = (System.Int32)reader[104];
				c.GastosVarios = (System.Decimal)reader[105];
				// The only nullable Boolean mapping. A DBNull here becomes null rather than false.
				c.ValidarCentroProductivo = (reader.IsDBNull(106))?(System.Boolean?)null:(System.Boolean?)reader[106];
				c.IdSysCentroProductivo = (reader.IsDBNull(107))?(int?)null:(int?)reader[107];
				c.IdentificadorConductor = (reader.IsDBNull(108))?(string)null:(string)reader[108];
				c.NombreConductor = (reader.IsDBNull(109))?(string)null:(string)reader[109];
				// Custom fields are found by name rather than by position, so they can come at any
				// place after the fixed columns.
				if (customList != null)
				{
					foreach (LineaTabla item in customList)
					{
						// Every name in customList has to be present as a column in the result.
						// GetValue returns DBNull.Value for null columns, and that value is stored
						// as it is rather than turned into null.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				// Called only after every column and custom field has been assigned, so the values
				// it accepts are the loaded ones and not the defaults.
				c.AcceptChanges();
				// Events are turned back on before the entity is added, so it reaches the list in
				// its normal state.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Turned back on only after the reader is exhausted. An empty result therefore leaves
			// the list unchanged, with notifications back on.
			rows.RaiseListChangedEvents = true;
			
			// This is the same object that was passed in, returned so calls can be chained.
			return rows;
		}
		#endregion
	}	
}
