/*
 * Copies the first row of the first table in a DataSet onto an existing AlbaranCompra entity, one
 * property per column, and then calls the entity's AcceptChanges. Every column is read by name and
 * converted with a direct cast, so the DataSet must carry exactly the column names and boxed types
 * that the casts expect. Columns that may hold database nulls are tested with Convert.IsDBNull and
 * mapped to null; all other columns are cast without a test. The method is static and keeps no
 * state, so the only data involved is the row being read and the entity being written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBaseCore"/> implementation. 
	/// It exists to provide functionality for the Find methods inherited from <see cref="EntityProviderBase{AlbaranCompra, AlbaranCompraKey}"/>
	///</summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<AlbaranCompra, AlbaranCompraKey>
	{		
		/// <summary>
		/// Both arguments must be non-null. A null dataSet fails when its Tables are read, and a
		/// null entity fails at the first property assignment, each with a NullReferenceException.
		/// Properties are overwritten in the order listed, so an exception part way through leaves
		/// the entity holding some new values and some old ones, and AcceptChanges is never
		/// reached.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, AlbaranCompra entity)
		{
			// Only this row is read; any further rows or tables are ignored. An empty Tables
			// collection, or a table with no rows, makes the indexer throw before any property
			// changes.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			
			// Unboxing needs the stored type to match exactly. A column holding a short or a long
			// rather than an int throws InvalidCastException here even when the number would fit,
			// and a DBNull value in this column throws the same way.
			entity.EjercicioAlbaran = (System.Int32)row["EjercicioAlbaran"];
			entity.IdAlbaran = (System.String)row["IdAlbaran"];
			entity.IdSysAlbaran = (System.Int64)row["IdSysAlbaran"];
			// The same column feeds both IdSysAlbaran and OriginalIdSysAlbaran, so after a refresh
			// the two start out equal.
			entity.OriginalIdSysAlbaran = (System.Int64)row["IdSysAlbaran"];
			// This is the pattern used for every nullable column. Convert.IsDBNull picks null when
			// the cell is DBNull; otherwise the boxed value is unboxed into the nullable type. For
			// example, a cell holding the int 7 gives 7, and a DBNull cell gives null rather than
			// throwing.
			entity.EjercicioContrato = Convert.IsDBNull(row["EjercicioContrato"]) ? (int?)null : (System.Int32?)row["EjercicioContrato"];
			// For string columns the null branch needs no cast. The string cast on the other
			// branch would throw InvalidCastException if it were handed DBNull, which is why the
			// test comes first.
			entity.IdContrato = Convert.IsDBNull(row["IdContrato"]) ? null : (System.String)row["IdContrato"];
			entity.EjercicioPedido = Convert.IsDBNull(row["EjercicioPedido"]) ? (int?)null : (System.Int32?)row["EjercicioPedido"];
			entity.IdPedido = Convert.IsDBNull(row["IdPedido"]) ? null : (System.String)row["IdPedido"];
			entity.EjercicioFactura = Convert.IsDBNull(row["EjercicioFactura"]) ? (int?)null : (System.Int32?)row["EjercicioFactura"];
			entity.IdFactura = Convert.IsDBNull(row["IdFactura"]) ? null : (System.String)row["IdFactura"];
			// FechaAlbaran has no DBNull test, so a null date in the data throws
			// InvalidCastException instead of producing a default value.
			entity.FechaAlbaran = (System.DateTime)row["FechaAlbaran"];
			entity.EstadoAlbaranCompra = (System.Int32)row["EstadoAlbaranCompra"];
			entity.IdProveedor = (System.String)row["IdProveedor"];
			entity.IdAlbaranDelProveedor = Convert.IsDBNull(row["IdAlbaranDelProveedor"]) ? null : (System.String)row["IdAlbaranDelProveedor"];
			entity.NumLineas = (System.Int32)row["NumLineas"];
			entity.ObservacionesAlbaran = Convert.IsDBNull(row["ObservacionesAlbaran"]) ? null : (System.String)row["ObservacionesAlbaran"];
			// Money and rate columns are unboxed as decimal. A column stored as double or float
			// would fail this cast even though its value is numeric.
			entity.BaseImponible = (System.Decimal)row["BaseImponible"];
			entity.ImporteTotal = (System.Decimal)row["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal)row["ImporteIVA"];
			entity.ImporteDtoProntoPago = (System.Decimal)row["ImporteDtoProntoPago"];
			entity.IdMoneda = (System.String)row["IdMoneda"];
			entity.TratamientoIVA = (System.Int32)row["TratamientoIVA"];
			entity.DtoProntoPago = (System.Decimal)row["DtoProntoPago"];
			entity.Direccion = Convert.IsDBNull(row["Direccion"]) ? null : (System.String)row["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(row["CodigoPostal"]) ? null : (System.String)row["CodigoPostal"];
			entity.Provincia = Convert.IsDBNull(row["Provincia"]) ? null : (System.String)row["Provincia"];
			entity.Municipio = Convert.IsDBNull(row["Municipio"]) ? null : (System.String)row["Municipio"];
			entity.IdPais = Convert.IsDBNull(row["IdPais"]) ? null : (System.String)row["IdPais"];
			entity.IdFormaPago = Convert.IsDBNull(row["IdFormaPago"]) ? null : (System.String)row["IdFormaPago"];
			entity.FormaPago = Convert.IsDBNull(row["FormaPago"]) ? null : (System.String)row["FormaPago"];
			entity.NumeroPagos = Convert.IsDBNull(row["NumeroPagos"]) ? (int?)null : (System.Int32?)row["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(row["DiasPrimerPago"]) ? (int?)null : (System.Int32?)row["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(row["DiasSiguientesPagos"]) ? (int?)null : (System.Int32?)row["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(row["DiaPago1"]) ? (int?)null : (System.Int32?)row["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(row["DiaPago2"]) ? (int?)null : (System.Int32?)row["DiaPago2"];
			// Nullable DateTime columns follow the same test, so a DBNull cell gives null, not
			// DateTime.MinValue.
			entity.InicioNoPago = Convert.IsDBNull(row["InicioNoPago"]) ? (DateTime?)null : (System.DateTime?)row["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(row["FinNoPago"]) ? (DateTime?)null : (System.DateTime?)row["FinNoPago"];
			entity.TipoPortes = Convert.IsDBNull(row["TipoPortes"]) ? null : (System.String)row["TipoPortes"];
			entity.IdIncoterm = Convert.IsDBNull(row["IdIncoterm"]) ? null : (System.String)row["IdIncoterm"];
			entity.MunicipioIncoterm = Convert.IsDBNull(row["MunicipioIncoterm"]) ? null : (System.String)row["MunicipioIncoterm"];
			// Boolean columns without a DBNull test must contain true or false; a null value in
			// the data throws.
			entity.VencimientoNatural = (System.Boolean)row["VencimientoNatural"];
			entity.ObservacionesFactura = Convert.IsDBNull(row["ObservacionesFactura"]) ? null : (System.String)row["ObservacionesFactura"];
			entity.IdTransportista = Convert.IsDBNull(row["IdTransportista"]) ? null : (System.String)row["IdTransportista"];
			entity.ImporteTransporte = (System.Decimal)row["ImporteTransporte"];
			entity.IdBanco = Convert.IsDBNull(row["IdBanco"]) ? null : (System.String)row["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(row["IdOficinaBanco"]) ? null : (System.String)row["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(row["DC"]) ? null : (System.String)row["DC"];
			entity.CCC = Convert.IsDBNull(row["CCC"]) ? null : (System.String)row["CCC"];
			entity.IBAN = Convert.IsDBNull(row["IBAN"]) ? null : (System.String)row["IBAN"];
			entity.TipoExpedicion = Convert.IsDBNull(row["TipoExpedicion"]) ? null : (System.String)row["TipoExpedicion"];
			entity.FechaHoraDescarga = Convert.IsDBNull(row["FechaHoraDescarga"]) ? (DateTime?)null : (System.DateTime?)row["FechaHoraDescarga"];
			entity.ObservacionesExpedicion = Convert.IsDBNull(row["ObservacionesExpedicion"]) ? null : (System.String)row["ObservacionesExpedicion"];
			entity.MatriculaVehiculo = Convert.IsDBNull(row["MatriculaVehiculo"]) ? null : (System.String)row["MatriculaVehiculo"];
			entity.HoraLlegadaVehiculo = Convert.IsDBNull(row["HoraLlegadaVehiculo"]) ? (DateTime?)null : (System.DateTime?)row["HoraLlegadaVehiculo"];
			entity.HoraSalidaVehiculo = Convert.IsDBNull(row["HoraSalidaVehiculo"]) ? (DateTime?)null : (System.DateTime?)row["HoraSalidaVehiculo"];
			entity.FactorCambioDivisas = (System.Decimal)row["FactorCambioDivisas"];
			entity.MantenerCambioDivisa = (System.Boolean)row["MantenerCambioDivisa"];
			entity.DireccionEnvio = Convert.IsDBNull(row["DireccionEnvio"]) ? null : (System.String)row["DireccionEnvio"];
			entity.CodigoPostalEnvio = Convert.IsDBNull(row["CodigoPostalEnvio"]) ? null : (System.String)row["CodigoPostalEnvio"];
			entity.ProvinciaEnvio = Convert.IsDBNull(row["ProvinciaEnvio"]) ? null : (System.String)row["ProvinciaEnvio"];
			entity.MunicipioEnvio = Convert.IsDBNull(row["MunicipioEnvio"]) ? null : (System.String)row["MunicipioEnvio"];
			entity.IdPaisEnvio = Convert.IsDBNull(row["IdPaisEnvio"]) ? null : (System.String)row["IdPaisEnvio"];
			// The long? cast requires the cell to hold a boxed long. An int-typed column here
			// would throw even though its value fits in a long.
			entity.IdCheckList = Convert.IsDBNull(row["IdCheckList"]) ? (long?)null : (System.Int64?)row["IdCheckList"];
			entity.IdDomicilioEnvio = Convert.IsDBNull(row["IdDomicilioEnvio"]) ? (int?)null : (System.Int32?)row["IdDomicilioEnvio"];
			entity.IdResponsableDescarga = Convert.IsDBNull(row["IdResponsableDescarga"]) ? null : (System.String)row["IdResponsableDescarga"];
			entity.DtoCompras = (System.Decimal)row["DtoCompras"];
			entity.ImporteDtoComprasLinea = (System.Decimal)row["ImporteDtoComprasLinea"];
			entity.ImporteDtoCompras = (System.Decimal)row["ImporteDtoCompras"];
			entity.IdDepartamento = Convert.IsDBNull(row["IdDepartamento"]) ? null : (System.String)row["IdDepartamento"];
			entity.IdUsuarioSolicita = Convert.IsDBNull(row["IdUsuarioSolicita"]) ? null : (System.String)row["IdUsuarioSolicita"];
			entity.IdProyecto = Convert.IsDBNull(row["IdProyecto"]) ? null : (System.String)row["IdProyecto"];
			entity.Bloqueado = (System.Boolean)row["Bloqueado"];
			// IdSysContrato, IdSysPedido and IdSysFactura are each read on their own, separately
			// from EjercicioContrato, IdContrato and the other related columns above. Nothing here
			// checks that these related values agree.
			entity.IdSysContrato = Convert.IsDBNull(row["IdSysContrato"]) ? (long?)null : (System.Int64?)row["IdSysContrato"];
			entity.IdSysPedido = Convert.IsDBNull(row["IdSysPedido"]) ? (long?)null : (System.Int64?)row["IdSysPedido"];
			entity.IdSysFactura = Convert.IsDBNull(row["IdSysFactura"]) ? (long?)null : (System.Int64?)row["IdSysFactura"];
			entity.IdRepresentante = Convert.IsDBNull(row["IdRepresentante"]) ? null : (System.String)row["IdRepresentante"];
			entity.TipoComision = (System.Int32)row["TipoComision"];
			entity.ImporteComision = (System.Decimal)row["ImporteComision"];
			entity.FactorComision = (System.Decimal)row["FactorComision"];
			entity.IdSysImportacion = Convert.IsDBNull(row["IdSysImportacion"]) ? (long?)null : (System.Int64?)row["IdSysImportacion"];
			entity.IdIncidencia = Convert.IsDBNull(row["IdIncidencia"]) ? (long?)null : (System.Int64?)row["IdIncidencia"];
			// The euro amounts are read from their own columns. Nothing here derives them from the
			// base-currency amounts or from FactorCambioDivisas.
			entity.BaseImponibleEuro = (System.Decimal)row["BaseImponibleEuro"];
			entity.ImporteTotalEuro = (System.Decimal)row["ImporteTotalEuro"];
			entity.ImporteIVAEuro = (System.Decimal)row["ImporteIVAEuro"];
			entity.MuelleDescarga = Convert.IsDBNull(row["MuelleDescarga"]) ? null : (System.String)row["MuelleDescarga"];
			entity.GastosTransporte = (System.Decimal)row["GastosTransporte"];
			entity.GastosSeguros = (System.Decimal)row["GastosSeguros"];
			entity.GastosFletes = (System.Decimal)row["GastosFletes"];
			entity.PorcentajeGastosSeguros = (System.Decimal)row["PorcentajeGastosSeguros"];
			entity.GastosAranceles = (System.Decimal)row["GastosAranceles"];
			entity.PorcentajeGastosAranceles = (System.Decimal)row["PorcentajeGastosAranceles"];
			entity.SujetoAranceles = (System.Boolean)row["SujetoAranceles"];
			entity.IdPaisProcedencia = Convert.IsDBNull(row["IdPaisProcedencia"]) ? null : (System.String)row["IdPaisProcedencia"];
			entity.IdTipoTratamiento = Convert.IsDBNull(row["IdTipoTratamiento"]) ? (int?)null : (System.Int32?)row["IdTipoTratamiento"];
			entity.IdMonedaComision = Convert.IsDBNull(row["IdMonedaComision"]) ? null : (System.String)row["IdMonedaComision"];
			entity.IdTipoTransaccion = Convert.IsDBNull(row["IdTipoTransaccion"]) ? (int?)null : (System.Int32?)row["IdTipoTransaccion"];
			entity.SujetoRPAImport = (System.Int32)row["SujetoRPAImport"];
			entity.SeguroTransporte = (System.Boolean)row["SeguroTransporte"];
			entity.IdSysAlbaranTransporte = Convert.IsDBNull(row["IdSysAlbaranTransporte"]) ? (long?)null : (System.Int64?)row["IdSysAlbaranTransporte"];
			entity.IdPlan = Convert.IsDBNull(row["IdPlan"]) ? (int?)null : (System.Int32?)row["IdPlan"];
			entity.IdTarifa = Convert.IsDBNull(row["IdTarifa"]) ? (long?)null : (System.Int64?)row["IdTarifa"];
			entity.BaseRetencion = (System.Decimal)row["BaseRetencion"];
			entity.BaseRetencionEuro = (System.Decimal)row["BaseRetencionEuro"];
			// IdSerieAlbaranCompra is required, so a DBNull series throws rather than becoming
			// null.
			entity.IdSerieAlbaranCompra = (System.String)row["IdSerieAlbaranCompra"];
			// IdSysStamp is taken as a byte array with no DBNull test. A DBNull here throws
			// InvalidCastException, since DBNull is not a byte array.
			entity.IdSysStamp = (System.Byte[])row["IdSysStamp"];
			entity.Conductor = Convert.IsDBNull(row["Conductor"]) ? null : (System.String)row["Conductor"];
			entity.IdSysFacturaOriginal = Convert.IsDBNull(row["IdSysFacturaOriginal"]) ? (long?)null : (System.Int64?)row["IdSysFacturaOriginal"];
			entity.TipoRectificativa = (System.Int32)row["TipoRectificativa"];
			entity.IdDomicilioProcedencia = Convert.IsDBNull(row["IdDomicilioProcedencia"]) ? (int?)null : (System.Int32?)row["IdDomicilioProcedencia"];
			entity.DireccionProcedencia = Convert.IsDBNull(row["DireccionProcedencia"]) ? null : (System.String)row["DireccionProcedencia"];
			entity.CodigoPostalProcedencia = Convert.IsDBNull(row["CodigoPostalProcedencia"]) ? null : (System.String)row["CodigoPostalProcedencia"];
			entity.ProvinciaProcedencia = Convert.IsDBNull(row["ProvinciaProcedencia"]) ? null : (System.String)row["ProvinciaProcedencia"];
			entity.MunicipioProcedencia = Convert.IsDBNull(row["MunicipioProcedencia"]) ? null : (System.String)row["MunicipioProcedencia"];
			entity.IdPaisProcedencia2 = Convert.IsDBNull(row["IdPaisProcedencia2"]) ? null : (System.String)row["IdPaisProcedencia2"];
			entity.GastosVarios = (System.Decimal)row["GastosVarios"];
			entity.CodigoPrecintoContainer = Convert.IsDBNull(row["CodigoPrecintoContainer"]) ? null : (System.String)row["CodigoPrecintoContainer"];
			entity.Procedencia = Convert.IsDBNull(row["Procedencia"]) ? null : (System.String)row["Procedencia"];
			entity.IdSysConductor = Convert.IsDBNull(row["IdSysConductor"]) ? (long?)null : (System.Int64?)row["IdSysConductor"];
			entity.MatriculaRemolque = Convert.IsDBNull(row["MatriculaRemolque"]) ? null : (System.String)row["MatriculaRemolque"];
			entity.CIFDNI = Convert.IsDBNull(row["CIFDNI"]) ? null : (System.String)row["CIFDNI"];
			entity.Transportista = Convert.IsDBNull(row["Transportista"]) ? null : (System.String)row["Transportista"];
			// Unlike the other boolean columns, ValidarCentroProductivo accepts DBNull and maps it
			// to null, so the property can hold true, false or null.
			entity.ValidarCentroProductivo = Convert.IsDBNull(row["ValidarCentroProductivo"]) ? (bool?)null : (System.Boolean?)row["ValidarCentroProductivo"];
			// ImporteRetencion and ImporteRetencionEuro are nullable, while BaseRetencion and
			// BaseRetencionEuro above are required. A row can therefore carry retention bases but
			// no retention amounts.
			entity.ImporteRetencion = Convert.IsDBNull(row["ImporteRetencion"]) ? (decimal?)null : (System.Decimal?)row["ImporteRetencion"];
			entity.ImporteRetencionEuro = Convert.IsDBNull(row["ImporteRetencionEuro"]) ? (decimal?)null : (System.Decimal?)row["ImporteRetencionEuro"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(row["IdSysCentroProductivo"]) ? (int?)null : (System.Int32?)row["IdSysCentroProductivo"];
			// This is the last step, reached only when every column above has been read and
			// assigned without an exception.
			entity.AcceptChanges();
		}		
		
	} // end class
} // end namespace
