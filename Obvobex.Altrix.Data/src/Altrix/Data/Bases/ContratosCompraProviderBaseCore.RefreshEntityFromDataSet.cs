/*
 * Copies the first row of the first table in a DataSet into an existing ContratosCompra entity,
 * overwriting its properties one column at a time. Each column is looked up by name and cast
 * straight to the property's type. Columns whose property is a string or a nullable type are first
 * checked for DBNull, which becomes null; all other columns are cast directly and must hold a
 * value. Any further tables and rows are ignored. AcceptChanges on the entity runs only after
 * every property has been set.
 */
#region Using Directives

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The base class that allows you to perform basic element methods like
	/// Load, Save, Delete... the <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object.
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region Custom Methods

		///<summary>
		/// Refresh the entity from the first row of the given DataSet.
		///</summary>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.ContratosCompra entity)
		{
		#region Generate Fill Entity 
		    // Create the current row var
			System.Data.DataRow currentRow = dataSet.Tables[0].Rows[0];

			// Read the row and make the necessary conversions if any.
			entity.EjercicioContrato = (int)currentRow["EjercicioContrato"];
			// Columns without a DBNull check, such as this one, must never be null in the row. A
			// DBNull value here makes the cast throw InvalidCastException. Every assignment made
			// before the failing one stays on the entity, and AcceptChanges at the end is skipped.
			entity.IdContrato = (string)currentRow["IdContrato"];
			// A direct cast from object unboxes, so the stored type must match exactly. For
			// example, a column that holds an Int32 fails this long cast, even though the number
			// itself would fit.
			entity.IdSysContrato = (long)currentRow["IdSysContrato"];
			// The same IdSysContrato column also fills the Original key property. After a refresh,
			// both key properties hold the same value, so the entity starts with no difference
			// between its current and original key.
			entity.OriginalIdSysContrato = (long)currentRow["IdSysContrato"];
			entity.FechaContrato = (DateTime)currentRow["FechaContrato"];
			entity.IdProveedor = (string)currentRow["IdProveedor"];
			// This is the pattern used for every optional column. Convert.IsDBNull is tested
			// first, because casting DBNull.Value to string would throw. For example, a DBNull
			// cell yields null, and a cell holding "C-1" yields "C-1".
			entity.IdContratoDelProveedor = System.Convert.IsDBNull(currentRow["IdContratoDelProveedor"]) ? (string)null : (string)currentRow["IdContratoDelProveedor"];
			entity.Bloqueado = (bool)currentRow["Bloqueado"];
			// For nullable value types, the same DBNull test is needed because DBNull.Value cannot
			// be unboxed to DateTime?. A boxed DateTime unboxes to DateTime? without trouble, so
			// non-null cells pass through as they are.
			entity.FechaInicioContrato = System.Convert.IsDBNull(currentRow["FechaInicioContrato"]) ? (System.DateTime?)null : (System.DateTime?)currentRow["FechaInicioContrato"];
			entity.FechaFinContrato = System.Convert.IsDBNull(currentRow["FechaFinContrato"]) ? (System.DateTime?)null : (System.DateTime?)currentRow["FechaFinContrato"];
			// A cell holding 5 gives AcceptoEntrega 5, and DBNull gives null. The cell must still
			// be stored as an Int32 for the unboxing to succeed.
			entity.AcuerdoEntrega = System.Convert.IsDBNull(currentRow["AcuerdoEntrega"]) ? (System.Int32?)null : (System.Int32?)currentRow["AcuerdoEntrega"];
			entity.NumLineas = System.Convert.IsDBNull(currentRow["NumLineas"]) ? (System.Int32?)null : (System.Int32?)currentRow["NumLineas"];
			entity.TextoIntroductorioContrato = System.Convert.IsDBNull(currentRow["TextoIntroductorioContrato"]) ? (string)null : (string)currentRow["TextoIntroductorioContrato"];
			entity.TextoCierreContrato = System.Convert.IsDBNull(currentRow["TextoCierreContrato"]) ? (string)null : (string)currentRow["TextoCierreContrato"];
			entity.ObservacionesContrato = System.Convert.IsDBNull(currentRow["ObservacionesContrato"]) ? (string)null : (string)currentRow["ObservacionesContrato"];
			// IdMoneda is read without a null check, unlike the optional text columns around it. A
			// DBNull cell here throws.
			entity.IdMoneda = (string)currentRow["IdMoneda"];
			entity.EstadoContrato = (int)currentRow["EstadoContrato"];
			// The decimal amounts from here to DtoProntoPago are unboxed directly. The cells must
			// be stored as decimal, since a double or an integer in the cell fails the cast.
			entity.BaseImponible = (decimal)currentRow["BaseImponible"];
			entity.ImporteIVA = (decimal)currentRow["ImporteIVA"];
			entity.ImporteTotal = (decimal)currentRow["ImporteTotal"];
			entity.ImporteDtoProntoPago = (decimal)currentRow["ImporteDtoProntoPago"];
			entity.DtoProntoPago = (decimal)currentRow["DtoProntoPago"];
			entity.TratamientoIVA = (int)currentRow["TratamientoIVA"];
			entity.TipoPortes = System.Convert.IsDBNull(currentRow["TipoPortes"]) ? (string)null : (string)currentRow["TipoPortes"];
			entity.IdIncoterm = System.Convert.IsDBNull(currentRow["IdIncoterm"]) ? (string)null : (string)currentRow["IdIncoterm"];
			entity.MunicipioIncoterm = System.Convert.IsDBNull(currentRow["MunicipioIncoterm"]) ? (string)null : (string)currentRow["MunicipioIncoterm"];
			entity.Direccion = System.Convert.IsDBNull(currentRow["Direccion"]) ? (string)null : (string)currentRow["Direccion"];
			entity.CodigoPostal = System.Convert.IsDBNull(currentRow["CodigoPostal"]) ? (string)null : (string)currentRow["CodigoPostal"];
			entity.Municipio = System.Convert.IsDBNull(currentRow["Municipio"]) ? (string)null : (string)currentRow["Municipio"];
			entity.Provincia = System.Convert.IsDBNull(currentRow["Provincia"]) ? (string)null : (string)currentRow["Provincia"];
			entity.IdPais = System.Convert.IsDBNull(currentRow["IdPais"]) ? (string)null : (string)currentRow["IdPais"];
			entity.IdFormaPago = System.Convert.IsDBNull(currentRow["IdFormaPago"]) ? (string)null : (string)currentRow["IdFormaPago"];
			entity.FormaPago = System.Convert.IsDBNull(currentRow["FormaPago"]) ? (string)null : (string)currentRow["FormaPago"];
			// The payment-term numbers from NumeroPagos through DiaPago2 are each optional. Each
			// one becomes null independently when its own cell is DBNull.
			entity.NumeroPagos = System.Convert.IsDBNull(currentRow["NumeroPagos"]) ? (System.Int32?)null : (System.Int32?)currentRow["NumeroPagos"];
			entity.DiasPrimerPago = System.Convert.IsDBNull(currentRow["DiasPrimerPago"]) ? (System.Int32?)null : (System.Int32?)currentRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = System.Convert.IsDBNull(currentRow["DiasSiguientesPagos"]) ? (System.Int32?)null : (System.Int32?)currentRow["DiasSiguientesPagos"];
			entity.DiaPago1 = System.Convert.IsDBNull(currentRow["DiaPago1"]) ? (System.Int32?)null : (System.Int32?)currentRow["DiaPago1"];
			entity.DiaPago2 = System.Convert.IsDBNull(currentRow["DiaPago2"]) ? (System.Int32?)null : (System.Int32?)currentRow["DiaPago2"];
			entity.InicioNoPago = System.Convert.IsDBNull(currentRow["InicioNoPago"]) ? (System.DateTime?)null : (System.DateTime?)currentRow["InicioNoPago"];
			entity.FinNoPago = System.Convert.IsDBNull(currentRow["FinNoPago"]) ? (System.DateTime?)null : (System.DateTime?)currentRow["FinNoPago"];
			// VencimientoNatural is a required bool. It has no DBNull fallback, so an empty cell
			// throws rather than defaulting to false.
			entity.VencimientoNatural = (bool)currentRow["VencimientoNatural"];
			entity.IdBanco = System.Convert.IsDBNull(currentRow["IdBanco"]) ? (string)null : (string)currentRow["IdBanco"];
			entity.IdOficinaBanco = System.Convert.IsDBNull(currentRow["IdOficinaBanco"]) ? (string)null : (string)currentRow["IdOficinaBanco"];
			entity.DC = System.Convert.IsDBNull(currentRow["DC"]) ? (string)null : (string)currentRow["DC"];
			entity.CCC = System.Convert.IsDBNull(currentRow["CCC"]) ? (string)null : (string)currentRow["CCC"];
			entity.IBAN = System.Convert.IsDBNull(currentRow["IBAN"]) ? (string)null : (string)currentRow["IBAN"];
			entity.IdTransportista = System.Convert.IsDBNull(currentRow["IdTransportista"]) ? (string)null : (string)currentRow["IdTransportista"];
			// IdContacto uses Int64?, unlike the Int32? columns nearby. The cell must therefore be
			// stored as a long.
			entity.IdContacto = System.Convert.IsDBNull(currentRow["IdContacto"]) ? (System.Int64?)null : (System.Int64?)currentRow["IdContacto"];
			// EntregaUnica is a nullable bool, so a DBNull cell gives null rather than false.
			entity.EntregaUnica = System.Convert.IsDBNull(currentRow["EntregaUnica"]) ? (System.Boolean?)null : (System.Boolean?)currentRow["EntregaUnica"];
			// FactorCambioDivisas and the counters that follow are required columns. They are cast
			// directly with no default for missing values.
			entity.FactorCambioDivisas = (decimal)currentRow["FactorCambioDivisas"];
			entity.MantenerCambioDivisa = (bool)currentRow["MantenerCambioDivisa"];
			entity.ContarPago = (int)currentRow["ContarPago"];
			entity.NumPedidos = (int)currentRow["NumPedidos"];
			entity.NumAlbaranes = (int)currentRow["NumAlbaranes"];
			entity.OrigenContrato = (int)currentRow["OrigenContrato"];
			entity.DireccionEnvio = System.Convert.IsDBNull(currentRow["DireccionEnvio"]) ? (string)null : (string)currentRow["DireccionEnvio"];
			entity.CodigoPostalEnvio = System.Convert.IsDBNull(currentRow["CodigoPostalEnvio"]) ? (string)null : (string)currentRow["CodigoPostalEnvio"];
			entity.ProvinciaEnvio = System.Convert.IsDBNull(currentRow["ProvinciaEnvio"]) ? (string)null : (string)currentRow["ProvinciaEnvio"];
			entity.MunicipioEnvio = System.Convert.IsDBNull(currentRow["MunicipioEnvio"]) ? (string)null : (string)currentRow["MunicipioEnvio"];
			entity.IdPaisEnvio = System.Convert.IsDBNull(currentRow["IdPaisEnvio"]) ? (string)null : (string)currentRow["IdPaisEnvio"];
			entity.TipoExpedicion = System.Convert.IsDBNull(currentRow["TipoExpedicion"]) ? (string)null : (string)currentRow["TipoExpedicion"];
			// IdDomicilioEnvio is read as an optional Int32?. The shipping address text columns
			// above it are read as separate optional strings.
			entity.IdDomicilioEnvio = System.Convert.IsDBNull(currentRow["IdDomicilioEnvio"]) ? (System.Int32?)null : (System.Int32?)currentRow["IdDomicilioEnvio"];
			entity.DtoCompras = (decimal)currentRow["DtoCompras"];
			entity.ImporteDtoComprasLinea = (decimal)currentRow["ImporteDtoComprasLinea"];
			entity.ImporteDtoCompras = (decimal)currentRow["ImporteDtoCompras"];
			entity.IdDepartamento = System.Convert.IsDBNull(currentRow["IdDepartamento"]) ? (string)null : (string)currentRow["IdDepartamento"];
			entity.IdUsuarioSolicita = System.Convert.IsDBNull(currentRow["IdUsuarioSolicita"]) ? (string)null : (string)currentRow["IdUsuarioSolicita"];
			entity.IdProyecto = System.Convert.IsDBNull(currentRow["IdProyecto"]) ? (string)null : (string)currentRow["IdProyecto"];
			entity.IdRepresentante = System.Convert.IsDBNull(currentRow["IdRepresentante"]) ? (string)null : (string)currentRow["IdRepresentante"];
			// TipoComision and the commission and expense amounts that follow through
			// GastosAranceles are required. A DBNull in any of them throws.
			entity.TipoComision = (int)currentRow["TipoComision"];
			entity.ImporteComision = (decimal)currentRow["ImporteComision"];
			entity.FactorComision = (decimal)currentRow["FactorComision"];
			entity.GastosTransporte = (decimal)currentRow["GastosTransporte"];
			entity.GastosFletes = (decimal)currentRow["GastosFletes"];
			entity.GastosSeguros = (decimal)currentRow["GastosSeguros"];
			entity.PorcentajeGastosSeguros = (decimal)currentRow["PorcentajeGastosSeguros"];
			entity.GastosAranceles = (decimal)currentRow["GastosAranceles"];
			entity.PorcentajeGastosAranceles = (decimal)currentRow["PorcentajeGastosAranceles"];
			entity.SujetoAranceles = (bool)currentRow["SujetoAranceles"];
			entity.IdPaisProcedencia = System.Convert.IsDBNull(currentRow["IdPaisProcedencia"]) ? (string)null : (string)currentRow["IdPaisProcedencia"];
			entity.EstadoEstimacion = (int)currentRow["EstadoEstimacion"];
			entity.IdOfertaDelProveedor = System.Convert.IsDBNull(currentRow["IdOfertaDelProveedor"]) ? (string)null : (string)currentRow["IdOfertaDelProveedor"];
			// IdSysStamp is cast to byte[] without a DBNull check. The row must carry a value for
			// this column, or the cast throws.
			entity.IdSysStamp = (byte[])currentRow["IdSysStamp"];
			entity.IdMonedaComision = System.Convert.IsDBNull(currentRow["IdMonedaComision"]) ? (string)null : (string)currentRow["IdMonedaComision"];
			// IdTipoTransaccion is an optional Int32?. SujetoRPAImport on the next line is a
			// required int.
			entity.IdTipoTransaccion = System.Convert.IsDBNull(currentRow["IdTipoTransaccion"]) ? (System.Int32?)null : (System.Int32?)currentRow["IdTipoTransaccion"];
			entity.SujetoRPAImport = (int)currentRow["SujetoRPAImport"];
			entity.Nombre = System.Convert.IsDBNull(currentRow["Nombre"]) ? (string)null : (string)currentRow["Nombre"];
			entity.AtencionDe = System.Convert.IsDBNull(currentRow["AtencionDe"]) ? (string)null : (string)currentRow["AtencionDe"];
			entity.ConCopia = System.Convert.IsDBNull(currentRow["ConCopia"]) ? (string)null : (string)currentRow["ConCopia"];
			entity.DocumentoPara = (int)currentRow["DocumentoPara"];
			entity.SeguroTransporte = (bool)currentRow["SeguroTransporte"];
			entity.IdPlan = System.Convert.IsDBNull(currentRow["IdPlan"]) ? (System.Int32?)null : (System.Int32?)currentRow["IdPlan"];
			// IdTarifa is read as Int64?. IdPlan and IdDomicilioProcedencia, on the lines around
			// it, are Int32?.
			entity.IdTarifa = System.Convert.IsDBNull(currentRow["IdTarifa"]) ? (System.Int64?)null : (System.Int64?)currentRow["IdTarifa"];
			entity.IdDomicilioProcedencia = System.Convert.IsDBNull(currentRow["IdDomicilioProcedencia"]) ? (System.Int32?)null : (System.Int32?)currentRow["IdDomicilioProcedencia"];
			entity.DireccionProcedencia = System.Convert.IsDBNull(currentRow["DireccionProcedencia"]) ? (string)null : (string)currentRow["DireccionProcedencia"];
			entity.CodigoPostalProcedencia = System.Convert.IsDBNull(currentRow["CodigoPostalProcedencia"]) ? (string)null : (string)currentRow["CodigoPostalProcedencia"];
			entity.ProvinciaProcedencia = System.Convert.IsDBNull(currentRow["ProvinciaProcedencia"]) ? (string)null : (string)currentRow["ProvinciaProcedencia"];
			entity.MunicipioProcedencia = System.Convert.IsDBNull(currentRow["MunicipioProcedencia"]) ? (string)null : (string)currentRow["MunicipioProcedencia"];
			// IdPaisProcedencia2 is read from its own column, independent of IdPaisProcedencia
			// assigned earlier. The two can hold different values after a refresh.
			entity.IdPaisProcedencia2 = System.Convert.IsDBNull(currentRow["IdPaisProcedencia2"]) ? (string)null : (string)currentRow["IdPaisProcedencia2"];
			entity.GastosVarios = (decimal)currentRow["GastosVarios"];
			entity.EsRatio = (bool)currentRow["EsRatio"];
			entity.TipoFijacion = System.Convert.IsDBNull(currentRow["TipoFijacion"]) ? (System.Int32?)null : (System.Int32?)currentRow["TipoFijacion"];
			entity.Mercado = System.Convert.IsDBNull(currentRow["Mercado"]) ? (System.Int32?)null : (System.Int32?)currentRow["Mercado"];
			// ValidarCentroProductivo is a nullable bool. IdSysCentroProductivo on the next line
			// is an optional Int32?.
			entity.ValidarCentroProductivo = System.Convert.IsDBNull(currentRow["ValidarCentroProductivo"]) ? (System.Boolean?)null : (System.Boolean?)currentRow["ValidarCentroProductivo"];
			entity.IdSysCentroProductivo = System.Convert.IsDBNull(currentRow["IdSysCentroProductivo"]) ? (System.Int32?)null : (System.Int32?)currentRow["IdSysCentroProductivo"];
			// ConformeEUDR and IdTipoPrecio are required and cast directly.
			entity.ConformeEUDR = (bool)currentRow["ConformeEUDR"];
			entity.IdTipoPrecio = (int)currentRow["IdTipoPrecio"];
			// AcceptChanges runs after all assignments, so it covers every value read above.
			// Moving it earlier would leave the later assignments outside it.
			entity.AcceptChanges();
		#endregion

		}
		#endregion
    }//End of ContratosCompraProviderBaseCore class
} //End of namespace
