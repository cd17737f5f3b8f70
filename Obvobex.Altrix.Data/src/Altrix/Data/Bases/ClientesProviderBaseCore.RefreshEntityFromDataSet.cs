/*
 * Copies one database row into an existing Clientes entity. The row is always the first row of the
 * first table in the DataSet. Each column is read by name and cast to the property's type. Columns
 * that may be NULL go through a Convert.IsDBNull check that maps DBNull to a C# null. The other
 * columns are cast directly, so a NULL there throws. After every property is set, the entity's
 * AcceptChanges is called. The method is static and keeps no state of its own, so it works only on
 * the DataSet and entity passed in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes methods for dealing with <see cref="Obvobex.Altrix.Model.Clientes"/> objects.
	/// </summary>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Clientes"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="DataSet"/> containing the refreshed data.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Clientes"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Clientes entity)
		{
 			// Only Tables[0].Rows[0] is read and any further rows are ignored. A DataSet with no
 			// tables, or a first table with no rows, makes this line throw
 			// IndexOutOfRangeException before the entity is touched. A column name below that is
 			// not in the table makes the DataRow indexer throw ArgumentException. Properties
 			// assigned before that point keep their new values.
 			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Key columns are read with a plain cast, so a DBNull here throws InvalidCastException
			// instead of yielding null.
			entity.IdCliente = ( string )dataRow["IdCliente"];
			// The Original key property is set from the same IdCliente column as the line above,
			// so after a refresh the current key and the original key hold the same value.
			entity.OriginalIdCliente = ( string )dataRow["IdCliente"];
			// A cast to a value type unboxes, and unboxing needs the exact stored type. The column
			// must hold an Int64; a boxed Int32 or a DBNull throws InvalidCastException.
			entity.IdSysEmpresa = ( System.Int64 )dataRow["IdSysEmpresa"];
						// This is the pattern for nullable string columns. DBNull.Value becomes a
						// null string, and any other value is cast to string. For example, a NULL
						// RazonSocial leaves the property null rather than empty.
						entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? (System.String)null : ( System.String )dataRow["RazonSocial"];
									entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? (System.String)null : ( System.String )dataRow["CIFDNI"];
									entity.Empresa = Convert.IsDBNull(dataRow["Empresa"]) ? (System.String)null : ( System.String )dataRow["Empresa"];
									entity.Actividad = Convert.IsDBNull(dataRow["Actividad"]) ? (System.String)null : ( System.String )dataRow["Actividad"];
									entity.IdIdioma = Convert.IsDBNull(dataRow["IdIdioma"]) ? (System.String)null : ( System.String )dataRow["IdIdioma"];
									entity.IdSector = Convert.IsDBNull(dataRow["IdSector"]) ? (System.String)null : ( System.String )dataRow["IdSector"];
									entity.ObservacionesCliente = Convert.IsDBNull(dataRow["ObservacionesCliente"]) ? (System.String)null : ( System.String )dataRow["ObservacionesCliente"];
			// This line begins the non-nullable value columns, which are cast straight to the
			// property type. If a NULL ever reaches one of them, the cast throws instead of
			// defaulting to 0 or false.
			entity.TratamientoIVA = ( System.Int32 )dataRow["TratamientoIVA"];
			entity.Bloqueado = ( System.Boolean )dataRow["Bloqueado"];
			// A decimal column is unboxed as System.Decimal, so a column stored as double or float
			// would throw here.
			entity.DtoProntoPago = ( System.Decimal )dataRow["DtoProntoPago"];
			entity.CopiasAlbaran = ( System.Int32 )dataRow["CopiasAlbaran"];
			entity.CopiasFactura = ( System.Int32 )dataRow["CopiasFactura"];
									entity.PeriodicidadFacturas = Convert.IsDBNull(dataRow["PeriodicidadFacturas"]) ? (System.String)null : ( System.String )dataRow["PeriodicidadFacturas"];
			entity.AgruparAlbaranes = ( System.Boolean )dataRow["AgruparAlbaranes"];
						// Nullable integer columns unbox into Int32?. A boxed int unboxes cleanly
						// to int?, and DBNull is caught first by the IsDBNull test. A NULL
						// NumeroPagos therefore gives a null property, not 0.
						entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? (System.Int32?)null : ( System.Int32? )dataRow["NumeroPagos"];
						entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? (System.Int32?)null : ( System.Int32? )dataRow["DiasPrimerPago"];
						entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? (System.Int32?)null : ( System.Int32? )dataRow["DiasSiguientesPagos"];
						entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? (System.Int32?)null : ( System.Int32? )dataRow["DiaPago1"];
						entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? (System.Int32?)null : ( System.Int32? )dataRow["DiaPago2"];
						// Date columns follow the same nullable pattern with DateTime?, so a NULL
						// InicioNoPago or FinNoPago stays null instead of becoming
						// DateTime.MinValue.
						entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"]) ? (System.DateTime?)null : ( System.DateTime? )dataRow["InicioNoPago"];
						entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"]) ? (System.DateTime?)null : ( System.DateTime? )dataRow["FinNoPago"];
			entity.MantenerCambioDivisa = ( System.Boolean )dataRow["MantenerCambioDivisa"];
									entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? (System.String)null : ( System.String )dataRow["IdFormaPago"];
									entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"]) ? (System.String)null : ( System.String )dataRow["IdBanco"];
									entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"]) ? (System.String)null : ( System.String )dataRow["IdOficinaBanco"];
									entity.DC = Convert.IsDBNull(dataRow["DC"]) ? (System.String)null : ( System.String )dataRow["DC"];
									entity.CCC = Convert.IsDBNull(dataRow["CCC"]) ? (System.String)null : ( System.String )dataRow["CCC"];
									entity.IdRepresentante = Convert.IsDBNull(dataRow["IdRepresentante"]) ? (System.String)null : ( System.String )dataRow["IdRepresentante"];
									entity.IdRepresentante2 = Convert.IsDBNull(dataRow["IdRepresentante2"]) ? (System.String)null : ( System.String )dataRow["IdRepresentante2"];
									entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? (System.String)null : ( System.String )dataRow["IdTransportista"];
									entity.IBAN = Convert.IsDBNull(dataRow["IBAN"]) ? (System.String)null : ( System.String )dataRow["IBAN"];
									entity.IdIncoterm = Convert.IsDBNull(dataRow["IdIncoterm"]) ? (System.String)null : ( System.String )dataRow["IdIncoterm"];
									entity.TipoPortes = Convert.IsDBNull(dataRow["TipoPortes"]) ? (System.String)null : ( System.String )dataRow["TipoPortes"];
									entity.MunicipioIncoterm = Convert.IsDBNull(dataRow["MunicipioIncoterm"]) ? (System.String)null : ( System.String )dataRow["MunicipioIncoterm"];
			entity.VencimientoNatural = ( System.Boolean )dataRow["VencimientoNatural"];
						// CuentaContable is read as a nullable Int64, so the column must store a
						// 64-bit integer whenever it is not NULL.
						entity.CuentaContable = Convert.IsDBNull(dataRow["CuentaContable"]) ? (System.Int64?)null : ( System.Int64? )dataRow["CuentaContable"];
			// Both limit columns are non-nullable decimals and must hold a value in every row.
			entity.LimiteCESCESolicitado = ( System.Decimal )dataRow["LimiteCESCESolicitado"];
			entity.LimiteCESCEConcedido = ( System.Decimal )dataRow["LimiteCESCEConcedido"];
									entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? (System.String)null : ( System.String )dataRow["Telefono"];
									entity.Telefono2 = Convert.IsDBNull(dataRow["Telefono2"]) ? (System.String)null : ( System.String )dataRow["Telefono2"];
									entity.FAX = Convert.IsDBNull(dataRow["FAX"]) ? (System.String)null : ( System.String )dataRow["FAX"];
									entity.EMail = Convert.IsDBNull(dataRow["EMail"]) ? (System.String)null : ( System.String )dataRow["EMail"];
									entity.Web = Convert.IsDBNull(dataRow["Web"]) ? (System.String)null : ( System.String )dataRow["Web"];
									entity.IdRegion = Convert.IsDBNull(dataRow["IdRegion"]) ? (System.String)null : ( System.String )dataRow["IdRegion"];
									entity.IdClasificacionCliente = Convert.IsDBNull(dataRow["IdClasificacionCliente"]) ? (System.String)null : ( System.String )dataRow["IdClasificacionCliente"];
									entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? (System.String)null : ( System.String )dataRow["Direccion"];
									entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? (System.String)null : ( System.String )dataRow["CodigoPostal"];
									entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? (System.String)null : ( System.String )dataRow["Municipio"];
									entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? (System.String)null : ( System.String )dataRow["Provincia"];
									entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? (System.String)null : ( System.String )dataRow["IdPais"];
									entity.DireccionFactura = Convert.IsDBNull(dataRow["DireccionFactura"]) ? (System.String)null : ( System.String )dataRow["DireccionFactura"];
									entity.CodigoPostalFactura = Convert.IsDBNull(dataRow["CodigoPostalFactura"]) ? (System.String)null : ( System.String )dataRow["CodigoPostalFactura"];
									entity.MunicipioFactura = Convert.IsDBNull(dataRow["MunicipioFactura"]) ? (System.String)null : ( System.String )dataRow["MunicipioFactura"];
									entity.ProvinciaFactura = Convert.IsDBNull(dataRow["ProvinciaFactura"]) ? (System.String)null : ( System.String )dataRow["ProvinciaFactura"];
									entity.IdPaisFactura = Convert.IsDBNull(dataRow["IdPaisFactura"]) ? (System.String)null : ( System.String )dataRow["IdPaisFactura"];
									entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? (System.String)null : ( System.String )dataRow["IdMoneda"];
			entity.AlbaranValorado = ( System.Boolean )dataRow["AlbaranValorado"];
									entity.IdCuentaBancaria = Convert.IsDBNull(dataRow["IdCuentaBancaria"]) ? (System.String)null : ( System.String )dataRow["IdCuentaBancaria"];
									entity.TipoExpedicion = Convert.IsDBNull(dataRow["TipoExpedicion"]) ? (System.String)null : ( System.String )dataRow["TipoExpedicion"];
									entity.FormaPago = Convert.IsDBNull(dataRow["FormaPago"]) ? (System.String)null : ( System.String )dataRow["FormaPago"];
									entity.IdGrupoEmpresarial = Convert.IsDBNull(dataRow["IdGrupoEmpresarial"]) ? (System.String)null : ( System.String )dataRow["IdGrupoEmpresarial"];
			// ContarPago is unboxed as Int32, so the column must hold a 32-bit integer and may not
			// be NULL.
			entity.ContarPago = ( System.Int32 )dataRow["ContarPago"];
									entity.RazonSocialFactura = Convert.IsDBNull(dataRow["RazonSocialFactura"]) ? (System.String)null : ( System.String )dataRow["RazonSocialFactura"];
									entity.ExtensionTelefono = Convert.IsDBNull(dataRow["ExtensionTelefono"]) ? (System.String)null : ( System.String )dataRow["ExtensionTelefono"];
									entity.RefCliente = Convert.IsDBNull(dataRow["RefCliente"]) ? (System.String)null : ( System.String )dataRow["RefCliente"];
			entity.FactorComision = ( System.Decimal )dataRow["FactorComision"];
			entity.TipoComision = ( System.Int32 )dataRow["TipoComision"];
						entity.IdContinente = Convert.IsDBNull(dataRow["IdContinente"]) ? (System.Int32?)null : ( System.Int32? )dataRow["IdContinente"];
						entity.IdDomicilioEnvio = Convert.IsDBNull(dataRow["IdDomicilioEnvio"]) ? (System.Int32?)null : ( System.Int32? )dataRow["IdDomicilioEnvio"];
			// The byte array is cast without a DBNull check. A NULL IdSysStamp therefore throws
			// InvalidCastException, because DBNull cannot be cast to byte[].
			entity.IdSysStamp = ( System.Byte[] )dataRow["IdSysStamp"];
									entity.IdAtradius = Convert.IsDBNull(dataRow["IdAtradius"]) ? (System.String)null : ( System.String )dataRow["IdAtradius"];
			// These flag columns are unboxed as Boolean and need a non-NULL bit value in the row.
			entity.SujetoAtradius = ( System.Boolean )dataRow["SujetoAtradius"];
			entity.OcultarEnPlanning = ( System.Boolean )dataRow["OcultarEnPlanning"];
			entity.DestinatariosEnPlanning = ( System.Boolean )dataRow["DestinatariosEnPlanning"];
			entity.CriticoPago = ( System.Boolean )dataRow["CriticoPago"];
									entity.ReclamacionPara = Convert.IsDBNull(dataRow["ReclamacionPara"]) ? (System.String)null : ( System.String )dataRow["ReclamacionPara"];
									entity.ReclamacionCopia = Convert.IsDBNull(dataRow["ReclamacionCopia"]) ? (System.String)null : ( System.String )dataRow["ReclamacionCopia"];
			entity.SujetoRPA = ( System.Boolean )dataRow["SujetoRPA"];
						entity.IdDomicilioConsignado = Convert.IsDBNull(dataRow["IdDomicilioConsignado"]) ? (System.Int32?)null : ( System.Int32? )dataRow["IdDomicilioConsignado"];
									entity.IdMonedaComision = Convert.IsDBNull(dataRow["IdMonedaComision"]) ? (System.String)null : ( System.String )dataRow["IdMonedaComision"];
						entity.IdTipoTransaccion = Convert.IsDBNull(dataRow["IdTipoTransaccion"]) ? (System.Int32?)null : ( System.Int32? )dataRow["IdTipoTransaccion"];
			// SujetoRPAExport is read as Int32, while SujetoRPA above is read as Boolean. Each
			// column must store the matching type for its cast to succeed.
			entity.SujetoRPAExport = ( System.Int32 )dataRow["SujetoRPAExport"];
						// The discount and internal credit limit are nullable decimals, so NULL
						// maps to null rather than 0m.
						entity.DtoVentas = Convert.IsDBNull(dataRow["DtoVentas"]) ? (System.Decimal?)null : ( System.Decimal? )dataRow["DtoVentas"];
						entity.LimiteCreditoInterno = Convert.IsDBNull(dataRow["LimiteCreditoInterno"]) ? (System.Decimal?)null : ( System.Decimal? )dataRow["LimiteCreditoInterno"];
						// IdTarifa unboxes as Int64?. A non-NULL value stored as Int32 would throw
						// InvalidCastException.
						entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? (System.Int64?)null : ( System.Int64? )dataRow["IdTarifa"];
			entity.TipoAgrupacionAlbaran = ( System.Int32 )dataRow["TipoAgrupacionAlbaran"];
			entity.ValidarTickets = ( System.Boolean )dataRow["ValidarTickets"];
						// Only LimiteCreditoInternoVM allows NULL here. The two CESCE VM limits on
						// the next lines are non-nullable and are cast directly.
						entity.LimiteCreditoInternoVM = Convert.IsDBNull(dataRow["LimiteCreditoInternoVM"]) ? (System.Decimal?)null : ( System.Decimal? )dataRow["LimiteCreditoInternoVM"];
			entity.LimiteCESCESolicitadoVM = ( System.Decimal )dataRow["LimiteCESCESolicitadoVM"];
			entity.LimiteCESCEConcedidoVM = ( System.Decimal )dataRow["LimiteCESCEConcedidoVM"];
						// IdTipoPlanificacion is the last column read, and it uses the nullable
						// Int32 pattern.
						entity.IdTipoPlanificacion = Convert.IsDBNull(dataRow["IdTipoPlanificacion"]) ? (System.Int32?)null : ( System.Int32? )dataRow["IdTipoPlanificacion"];
			// AcceptChanges is called only after every property has been assigned. A property
			// assignment added below this call would run after AcceptChanges rather than before
			// it. If any earlier cast throws, this call is never reached.
			entity.AcceptChanges();
		}
		
		
	}
}
