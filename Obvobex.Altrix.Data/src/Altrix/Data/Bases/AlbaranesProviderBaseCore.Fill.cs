/*
 * Builds Albaranes entities from the rows of an open IDataReader and appends them to a
 * caller-supplied TList, returning that same list. Each known column is read by ordinal, taking
 * the position from the AlbaranesColumn enum value minus one. Nullable columns are checked with
 * IsDBNull before casting, while required columns are cast directly. Extra custom fields are then
 * read by column name, and the entity's change state is settled with AcceptChanges before it is
 * added. Events on both the entity and the list are switched off during loading and switched back
 * on once loading is done, so the order of the flag assignments matters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	/// It exposes methods to retrieve data, the methods are implemented in generated classes.
	/// You should not edit this class.
	///</summary>
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{		
		/// <summary>
		/// Fill a TList&lt;Albaranes&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to read from.</param>
	    /// <param name="rows">A collection of Albaranes objects.</param>
		public static TList<Albaranes> Fill(IDataReader reader, TList<Albaranes> rows)
		{
			// the IDataReader interface doesn't impose ordinal based lookup
            // support, but our implementation does - so we'll take advantage of it
            TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Albaranes));
            // List change notifications are held off for the whole bulk load and only re-enabled
            // after the loop. No try/finally wraps the loop, so if a read or cast throws, the flag
            // stays false and any entities already added remain in rows.
            rows.RaiseListChangedEvents = false;
            // Consumes the reader's current result set until Read returns false. Rows are
            // appended, not replaced, so existing items in rows are kept. An empty result set
            // returns rows untouched apart from the event flag toggle.
            while (reader.Read())
			{
				// A fresh entity is created per row, so no state carries over between rows.
				Albaranes c = new Albaranes();
				// Entity events stay suppressed while every property setter below runs. They are
				// turned back on only after AcceptChanges.
				c.SuppressEntityEvents = true;
 				// The enum values are one-based while reader ordinals are zero-based, hence the
 				// minus one. For example, an enum value of 1 reads ordinal 0. Required columns
 				// like this one are cast with no null check, so a DBNull here throws
 				// InvalidCastException.
 				c.EjercicioAlbaran = (System.Int32)reader[((int)AlbaranesColumn.EjercicioAlbaran - 1)];
				c.IdAlbaran = (System.String)reader[((int)AlbaranesColumn.IdAlbaran - 1)];
				c.IdSysAlbaran = (System.Int64)reader[((int)AlbaranesColumn.IdSysAlbaran - 1)];
				// Keeps the key value exactly as read, separate from IdSysAlbaran, which may be
				// reassigned later.
				c.OriginalIdSysAlbaran = c.IdSysAlbaran;
				// Nullable pattern: IsDBNull is tested first because casting DBNull.Value to
				// Int32? would throw. A NULL column yields null, and a value such as 2023 is
				// unboxed into the nullable. The ordinal is computed twice, once for the check and
				// once for the read.
				c.EjercicioContrato = (reader.IsDBNull(((int)AlbaranesColumn.EjercicioContrato - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.EjercicioContrato - 1)];
				c.IdContrato = (reader.IsDBNull(((int)AlbaranesColumn.IdContrato - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdContrato - 1)];
				c.EjercicioPedido = (reader.IsDBNull(((int)AlbaranesColumn.EjercicioPedido - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.EjercicioPedido - 1)];
				c.IdPedido = (reader.IsDBNull(((int)AlbaranesColumn.IdPedido - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdPedido - 1)];
				c.EjercicioFactura = (reader.IsDBNull(((int)AlbaranesColumn.EjercicioFactura - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.EjercicioFactura - 1)];
				c.IdFactura = (reader.IsDBNull(((int)AlbaranesColumn.IdFactura - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdFactura - 1)];
				// Same nullable pattern for dates: a NULL FechaDocumento becomes null rather than
				// DateTime.MinValue.
				c.FechaDocumento = (reader.IsDBNull(((int)AlbaranesColumn.FechaDocumento - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FechaDocumento - 1)];
				// FechaAlbaran is treated as required. Its value is unboxed straight to DateTime,
				// so the column must never come back NULL.
				c.FechaAlbaran = (System.DateTime)reader[((int)AlbaranesColumn.FechaAlbaran - 1)];
				c.EstadoAlbaran = (System.Int32)reader[((int)AlbaranesColumn.EstadoAlbaran - 1)];
				c.IdCliente = (System.String)reader[((int)AlbaranesColumn.IdCliente - 1)];
				c.IdPedidoDelCliente = (reader.IsDBNull(((int)AlbaranesColumn.IdPedidoDelCliente - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdPedidoDelCliente - 1)];
				c.NumLineas = (System.Int32)reader[((int)AlbaranesColumn.NumLineas - 1)];
				c.ObservacionesAlbaran = (reader.IsDBNull(((int)AlbaranesColumn.ObservacionesAlbaran - 1)))?null:(System.String)reader[((int)AlbaranesColumn.ObservacionesAlbaran - 1)];
				// Unboxing to System.Decimal requires the boxed value to be exactly decimal. A
				// column returned as double or int would throw InvalidCastException, so the column
				// type and this cast must agree.
				c.BaseImponible = (System.Decimal)reader[((int)AlbaranesColumn.BaseImponible - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)AlbaranesColumn.ImporteTotal - 1)];
				c.ImporteIVA = (System.Decimal)reader[((int)AlbaranesColumn.ImporteIVA - 1)];
				c.ImporteDtoProntoPago = (System.Decimal)reader[((int)AlbaranesColumn.ImporteDtoProntoPago - 1)];
				c.IdMoneda = (System.String)reader[((int)AlbaranesColumn.IdMoneda - 1)];
				c.TratamientoIVA = (System.Int32)reader[((int)AlbaranesColumn.TratamientoIVA - 1)];
				c.DtoProntoPago = (System.Decimal)reader[((int)AlbaranesColumn.DtoProntoPago - 1)];
				c.IdRepresentante = (reader.IsDBNull(((int)AlbaranesColumn.IdRepresentante - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdRepresentante - 1)];
				c.IdRepresentante2 = (reader.IsDBNull(((int)AlbaranesColumn.IdRepresentante2 - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdRepresentante2 - 1)];
				c.Direccion = (reader.IsDBNull(((int)AlbaranesColumn.Direccion - 1)))?null:(System.String)reader[((int)AlbaranesColumn.Direccion - 1)];
				c.CodigoPostal = (reader.IsDBNull(((int)AlbaranesColumn.CodigoPostal - 1)))?null:(System.String)reader[((int)AlbaranesColumn.CodigoPostal - 1)];
				c.Provincia = (reader.IsDBNull(((int)AlbaranesColumn.Provincia - 1)))?null:(System.String)reader[((int)AlbaranesColumn.Provincia - 1)];
				c.Municipio = (reader.IsDBNull(((int)AlbaranesColumn.Municipio - 1)))?null:(System.String)reader[((int)AlbaranesColumn.Municipio - 1)];
				c.IdPais = (reader.IsDBNull(((int)AlbaranesColumn.IdPais - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdPais - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)AlbaranesColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdFormaPago - 1)];
				c.FormaPago = (reader.IsDBNull(((int)AlbaranesColumn.FormaPago - 1)))?null:(System.String)reader[((int)AlbaranesColumn.FormaPago - 1)];
				c.NumeroPagos = (reader.IsDBNull(((int)AlbaranesColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.NumeroPagos - 1)];
				c.DiasPrimerPago = (reader.IsDBNull(((int)AlbaranesColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.DiasPrimerPago - 1)];
				c.DiasSiguientesPagos = (reader.IsDBNull(((int)AlbaranesColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.DiasSiguientesPagos - 1)];
				c.DiaPago1 = (reader.IsDBNull(((int)AlbaranesColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.DiaPago1 - 1)];
				c.DiaPago2 = (reader.IsDBNull(((int)AlbaranesColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.DiaPago2 - 1)];
				c.InicioNoPago = (reader.IsDBNull(((int)AlbaranesColumn.InicioNoPago - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.InicioNoPago - 1)];
				c.FinNoPago = (reader.IsDBNull(((int)AlbaranesColumn.FinNoPago - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FinNoPago - 1)];
				c.TipoPortes = (reader.IsDBNull(((int)AlbaranesColumn.TipoPortes - 1)))?null:(System.String)reader[((int)AlbaranesColumn.TipoPortes - 1)];
				c.IdIncoterm = (reader.IsDBNull(((int)AlbaranesColumn.IdIncoterm - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdIncoterm - 1)];
				c.MunicipioIncoterm = (reader.IsDBNull(((int)AlbaranesColumn.MunicipioIncoterm - 1)))?null:(System.String)reader[((int)AlbaranesColumn.MunicipioIncoterm - 1)];
				// Required bit column, unboxed directly to Boolean. A NULL here throws.
				c.VencimientoNatural = (System.Boolean)reader[((int)AlbaranesColumn.VencimientoNatural - 1)];
				c.IdClienteDestino = (reader.IsDBNull(((int)AlbaranesColumn.IdClienteDestino - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdClienteDestino - 1)];
				c.ObservacionesFactura = (reader.IsDBNull(((int)AlbaranesColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)AlbaranesColumn.ObservacionesFactura - 1)];
				c.IdTransportista = (reader.IsDBNull(((int)AlbaranesColumn.IdTransportista - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdTransportista - 1)];
				c.FechaEntrega = (reader.IsDBNull(((int)AlbaranesColumn.FechaEntrega - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FechaEntrega - 1)];
				c.ImporteTransporte = (System.Decimal)reader[((int)AlbaranesColumn.ImporteTransporte - 1)];
				c.IdCuentaBancaria = (reader.IsDBNull(((int)AlbaranesColumn.IdCuentaBancaria - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdCuentaBancaria - 1)];
				c.IdBanco = (reader.IsDBNull(((int)AlbaranesColumn.IdBanco - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdBanco - 1)];
				c.IdOficinaBanco = (reader.IsDBNull(((int)AlbaranesColumn.IdOficinaBanco - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdOficinaBanco - 1)];
				c.DC = (reader.IsDBNull(((int)AlbaranesColumn.DC - 1)))?null:(System.String)reader[((int)AlbaranesColumn.DC - 1)];
				c.CCC = (reader.IsDBNull(((int)AlbaranesColumn.CCC - 1)))?null:(System.String)reader[((int)AlbaranesColumn.CCC - 1)];
				c.IBAN = (reader.IsDBNull(((int)AlbaranesColumn.IBAN - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IBAN - 1)];
				c.TipoExpedicion = (reader.IsDBNull(((int)AlbaranesColumn.TipoExpedicion - 1)))?null:(System.String)reader[((int)AlbaranesColumn.TipoExpedicion - 1)];
				c.IdDomicilioEnvio = (reader.IsDBNull(((int)AlbaranesColumn.IdDomicilioEnvio - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.IdDomicilioEnvio - 1)];
				c.DireccionEnvio = (reader.IsDBNull(((int)AlbaranesColumn.DireccionEnvio - 1)))?null:(System.String)reader[((int)AlbaranesColumn.DireccionEnvio - 1)];
				c.CodigoPostalEnvio = (reader.IsDBNull(((int)AlbaranesColumn.CodigoPostalEnvio - 1)))?null:(System.String)reader[((int)AlbaranesColumn.CodigoPostalEnvio - 1)];
				c.ProvinciaEnvio = (reader.IsDBNull(((int)AlbaranesColumn.ProvinciaEnvio - 1)))?null:(System.String)reader[((int)AlbaranesColumn.ProvinciaEnvio - 1)];
				c.MunicipioEnvio = (reader.IsDBNull(((int)AlbaranesColumn.MunicipioEnvio - 1)))?null:(System.String)reader[((int)AlbaranesColumn.MunicipioEnvio - 1)];
				c.IdPaisEnvio = (reader.IsDBNull(((int)AlbaranesColumn.IdPaisEnvio - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdPaisEnvio - 1)];
				c.FechaHoraCarga = (reader.IsDBNull(((int)AlbaranesColumn.FechaHoraCarga - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FechaHoraCarga - 1)];
				c.ObservacionesExpedicion = (reader.IsDBNull(((int)AlbaranesColumn.ObservacionesExpedicion - 1)))?null:(System.String)reader[((int)AlbaranesColumn.ObservacionesExpedicion - 1)];
				c.MatriculaVehiculo = (reader.IsDBNull(((int)AlbaranesColumn.MatriculaVehiculo - 1)))?null:(System.String)reader[((int)AlbaranesColumn.MatriculaVehiculo - 1)];
				c.CodigoContainer = (reader.IsDBNull(((int)AlbaranesColumn.CodigoContainer - 1)))?null:(System.String)reader[((int)AlbaranesColumn.CodigoContainer - 1)];
				c.CodigoPrecintoContainer = (reader.IsDBNull(((int)AlbaranesColumn.CodigoPrecintoContainer - 1)))?null:(System.String)reader[((int)AlbaranesColumn.CodigoPrecintoContainer - 1)];
				c.HoraLlegadaVehiculo = (reader.IsDBNull(((int)AlbaranesColumn.HoraLlegadaVehiculo - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.HoraLlegadaVehiculo - 1)];
				c.HoraSalidaVehiculo = (reader.IsDBNull(((int)AlbaranesColumn.HoraSalidaVehiculo - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.HoraSalidaVehiculo - 1)];
				c.ImporteComision = (System.Decimal)reader[((int)AlbaranesColumn.ImporteComision - 1)];
				c.TipoComision = (System.Int32)reader[((int)AlbaranesColumn.TipoComision - 1)];
				c.FactorComision = (System.Decimal)reader[((int)AlbaranesColumn.FactorComision - 1)];
				c.FactorCambioDivisas = (System.Decimal)reader[((int)AlbaranesColumn.FactorCambioDivisas - 1)];
				c.ContarPago = (System.Int32)reader[((int)AlbaranesColumn.ContarPago - 1)];
				c.AgenteAduana = (reader.IsDBNull(((int)AlbaranesColumn.AgenteAduana - 1)))?null:(System.String)reader[((int)AlbaranesColumn.AgenteAduana - 1)];
				c.FechaBillOfLading = (reader.IsDBNull(((int)AlbaranesColumn.FechaBillOfLading - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FechaBillOfLading - 1)];
				c.BillOfLading = (reader.IsDBNull(((int)AlbaranesColumn.BillOfLading - 1)))?null:(System.String)reader[((int)AlbaranesColumn.BillOfLading - 1)];
				c.AcuerdoEntrega = (System.Int32)reader[((int)AlbaranesColumn.AcuerdoEntrega - 1)];
				c.NombreBarco = (reader.IsDBNull(((int)AlbaranesColumn.NombreBarco - 1)))?null:(System.String)reader[((int)AlbaranesColumn.NombreBarco - 1)];
				c.Bloqueado = (System.Boolean)reader[((int)AlbaranesColumn.Bloqueado - 1)];
				// Read as a String, so the column must be returned as text for this cast to
				// succeed.
				c.PrecioTransporte = (reader.IsDBNull(((int)AlbaranesColumn.PrecioTransporte - 1)))?null:(System.String)reader[((int)AlbaranesColumn.PrecioTransporte - 1)];
				c.BaseImponibleEuro = (System.Decimal)reader[((int)AlbaranesColumn.BaseImponibleEuro - 1)];
				c.ImporteTotalEuro = (System.Decimal)reader[((int)AlbaranesColumn.ImporteTotalEuro - 1)];
				c.ImporteIVAEuro = (System.Decimal)reader[((int)AlbaranesColumn.ImporteIVAEuro - 1)];
				c.IdProyecto = (reader.IsDBNull(((int)AlbaranesColumn.IdProyecto - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdProyecto - 1)];
				c.SujetoAtradius = (System.Boolean)reader[((int)AlbaranesColumn.SujetoAtradius - 1)];
				// The IdSys reference columns are Int64 nullable. A bigint value unboxes into
				// long?, while an int-typed column would fail the unbox.
				c.IdSysContrato = (reader.IsDBNull(((int)AlbaranesColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdSysContrato - 1)];
				c.IdSysPedido = (reader.IsDBNull(((int)AlbaranesColumn.IdSysPedido - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdSysPedido - 1)];
				c.IdSysFactura = (reader.IsDBNull(((int)AlbaranesColumn.IdSysFactura - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdSysFactura - 1)];
				c.GastosFletes = (System.Decimal)reader[((int)AlbaranesColumn.GastosFletes - 1)];
				c.GastosSeguros = (System.Decimal)reader[((int)AlbaranesColumn.GastosSeguros - 1)];
				c.GastosTransporte = (System.Decimal)reader[((int)AlbaranesColumn.GastosTransporte - 1)];
				c.PorcentajeGastosSeguros = (System.Decimal)reader[((int)AlbaranesColumn.PorcentajeGastosSeguros - 1)];
				c.SeguroTransporte = (System.Boolean)reader[((int)AlbaranesColumn.SeguroTransporte - 1)];
				c.IdIncidencia = (reader.IsDBNull(((int)AlbaranesColumn.IdIncidencia - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdIncidencia - 1)];
				c.IdTipoTratamiento = (reader.IsDBNull(((int)AlbaranesColumn.IdTipoTratamiento - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.IdTipoTratamiento - 1)];
				c.IdMonedaComision = (reader.IsDBNull(((int)AlbaranesColumn.IdMonedaComision - 1)))?null:(System.String)reader[((int)AlbaranesColumn.IdMonedaComision - 1)];
				c.IdTipoTransaccion = (reader.IsDBNull(((int)AlbaranesColumn.IdTipoTransaccion - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.IdTipoTransaccion - 1)];
				c.SujetoRPAExport = (System.Int32)reader[((int)AlbaranesColumn.SujetoRPAExport - 1)];
				c.IdRPA = (reader.IsDBNull(((int)AlbaranesColumn.IdRPA - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdRPA - 1)];
				c.DUA = (reader.IsDBNull(((int)AlbaranesColumn.DUA - 1)))?null:(System.String)reader[((int)AlbaranesColumn.DUA - 1)];
				c.FechaDUA = (reader.IsDBNull(((int)AlbaranesColumn.FechaDUA - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FechaDUA - 1)];
				c.RegistroEstadoLiquidacion = (reader.IsDBNull(((int)AlbaranesColumn.RegistroEstadoLiquidacion - 1)))?null:(System.String)reader[((int)AlbaranesColumn.RegistroEstadoLiquidacion - 1)];
				c.FechaRegistroEstadoLiquidacion = (reader.IsDBNull(((int)AlbaranesColumn.FechaRegistroEstadoLiquidacion - 1)))?null:(System.DateTime?)reader[((int)AlbaranesColumn.FechaRegistroEstadoLiquidacion - 1)];
				c.DtoVentas = (System.Decimal)reader[((int)AlbaranesColumn.DtoVentas - 1)];
				c.ImporteDtoVentas = (System.Decimal)reader[((int)AlbaranesColumn.ImporteDtoVentas - 1)];
				c.IdTarifa = (reader.IsDBNull(((int)AlbaranesColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdTarifa - 1)];
				// Required string: a NULL here throws on the cast to String, unlike the guarded
				// string columns above.
				c.IdSerieAlbaranes = (System.String)reader[((int)AlbaranesColumn.IdSerieAlbaranes - 1)];
				c.BaseRetencion = (System.Decimal)reader[((int)AlbaranesColumn.BaseRetencion - 1)];
				c.BaseRetencionEuro = (System.Decimal)reader[((int)AlbaranesColumn.BaseRetencionEuro - 1)];
				// The stamp is cast to a byte array without a null check. A NULL stamp column
				// throws here.
				c.IdSysStamp = (System.Byte[])reader[((int)AlbaranesColumn.IdSysStamp - 1)];
				c.EstadoEntrega = (System.Int32)reader[((int)AlbaranesColumn.EstadoEntrega - 1)];
				c.Conductor = (reader.IsDBNull(((int)AlbaranesColumn.Conductor - 1)))?null:(System.String)reader[((int)AlbaranesColumn.Conductor - 1)];
				c.IdSysFacturaOriginal = (reader.IsDBNull(((int)AlbaranesColumn.IdSysFacturaOriginal - 1)))?null:(System.Int64?)reader[((int)AlbaranesColumn.IdSysFacturaOriginal - 1)];
				c.TipoRectificativa = (System.Int32)reader[((int)AlbaranesColumn.TipoRectificativa - 1)];
				c.GastosVarios = (System.Decimal)reader[((int)AlbaranesColumn.GastosVarios - 1)];
				// Nullable bit column: NULL becomes null, distinct from false.
				c.ValidarCentroProductivo = (reader.IsDBNull(((int)AlbaranesColumn.ValidarCentroProductivo - 1)))?null:(System.Boolean?)reader[((int)AlbaranesColumn.ValidarCentroProductivo - 1)];
				c.IdSysCentroProductivo = (reader.IsDBNull(((int)AlbaranesColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)AlbaranesColumn.IdSysCentroProductivo - 1)];
				// customProperties was fetched once before the loop, so every row uses the same
				// list of extra columns. A null list skips custom fields entirely.
				if (customProperties != null)
				{
					// Runs once per custom field for every row. The cost therefore grows with rows
					// times custom fields, each needing a name lookup.
					foreach (LineaTabla property in customProperties)
					{
						// Custom fields are located by name through GetOrdinal, which throws when
						// the reader has no column of that name. The value is stored as the raw
						// object from GetValue, so a NULL column is stored as DBNull.Value rather
						// than null. Two entries with the same Campo write the same key, and the
						// later one wins.
						c.CustomFields[property.Campo] = reader.GetValue(reader.GetOrdinal(property.Campo));
					}
				}
			    // Called only after every column and custom field is assigned, so all the values
			    // read from this row are what the entity accepts.
			    c.AcceptChanges();
				// Re-enabled only after AcceptChanges, so entity events fire for later changes and
				// not for the load itself.
				c.SuppressEntityEvents = false;
				// Added while list notifications are off, so no per-item ListChanged event is
				// raised for this add.
				rows.Add(c);
			}
            // Restores list notifications once every row has been added. This line is reached only
            // if the whole loop completes without an exception.
            rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, now holding the appended
			// entities.
			return rows;
		}
	}
}
