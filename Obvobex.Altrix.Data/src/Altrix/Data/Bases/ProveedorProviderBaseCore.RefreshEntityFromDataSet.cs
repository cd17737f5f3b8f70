/*
 * Copies a single database row into an existing Proveedor entity, overwriting its properties in
 * place. The static RefreshEntity takes the first row of the first table and assigns each column
 * to the property of the same name. Nullable columns turn a database NULL into null, while
 * required columns are unboxed directly and throw on NULL. The entity's AcceptChanges is called
 * only after every column has been copied.
 */
#region Using Directives
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// ProveedorProviderBaseCore builds on the EntityProviderBase class. 
	///</summary>
	#region ProveedorProviderBaseCore
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>	{
		#region Refresh Methods
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Proveedor"/> object from the first row of 'dataset'.
		///</summary>
		///<param name="dataSet"><see cref="DataSet"/> instance containing the row to refresh 'entity' from.</param>
		///<param name="entity">The instance of <see cref="Proveedor"/> to refresh.</param>
		///<seealso cref="DataSet"/>
		///<seealso cref="Obvobex.Altrix.Model.Proveedor"/>		
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.Proveedor entity)
		{
			// Only Tables[0].Rows[0] is read and any further rows are ignored. A dataset with no
			// tables, or a table with no rows, throws IndexOutOfRangeException before any property
			// is touched. A null dataSet throws NullReferenceException. A missing column name
			// throws ArgumentException, leaving the entity partly refreshed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			//
			// Copy the properties to the entity.
			//
			entity.IdProveedor = (string) dataRow["IdProveedor"];
			// Both the key and its original-value property come from the same IdProveedor column,
			// so right after a refresh they are equal. The cast above has no DBNull check, so a
			// NULL key throws InvalidCastException.
			entity.OriginalIdProveedor = (string) dataRow["IdProveedor"];
			// This is the pattern for nullable reference columns: a DBNull value becomes null, and
			// anything else is unboxed with an exact-type cast. For example, NULL gives null and
			// 'ABC' gives 'ABC'. A non-string value still throws InvalidCastException.
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"])  ?  null  : (System.String) dataRow["RazonSocial"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"])  ?  null  : (System.String) dataRow["CIFDNI"];
			// Required columns have no DBNull check, so a NULL here throws InvalidCastException.
			// Unboxing also needs the exact stored type: an Int32 boxed in the row cannot be cast
			// straight to Int64.
			entity.IdSysEmpresa = (System.Int64) dataRow["IdSysEmpresa"];
			entity.Empresa = Convert.IsDBNull(dataRow["Empresa"])  ?  null  : (System.String) dataRow["Empresa"];
			entity.Actividad = Convert.IsDBNull(dataRow["Actividad"])  ?  null  : (System.String) dataRow["Actividad"];
			// Boolean flags such as Homologado are treated as required; a NULL bit value throws
			// instead of defaulting to false.
			entity.Homologado = (System.Boolean) dataRow["Homologado"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"])  ?  null  : (System.String) dataRow["IdDepartamento"];
			entity.IdClasificacionProveedor = Convert.IsDBNull(dataRow["IdClasificacionProveedor"])  ?  null  : (System.String) dataRow["IdClasificacionProveedor"];
			entity.IdClienteDelProveedor = Convert.IsDBNull(dataRow["IdClienteDelProveedor"])  ?  null  : (System.String) dataRow["IdClienteDelProveedor"];
			entity.IdIdioma = Convert.IsDBNull(dataRow["IdIdioma"])  ?  null  : (System.String) dataRow["IdIdioma"];
			entity.IdSector = Convert.IsDBNull(dataRow["IdSector"])  ?  null  : (System.String) dataRow["IdSector"];
			entity.ObservacionesProveedor = Convert.IsDBNull(dataRow["ObservacionesProveedor"])  ?  null  : (System.String) dataRow["ObservacionesProveedor"];
			// TratamientoIVA is a required Int32. A NULL or a differently typed integer, such as a
			// boxed Int16, throws here.
			entity.TratamientoIVA = (System.Int32) dataRow["TratamientoIVA"];
			entity.Bloqueado = (System.Boolean) dataRow["Bloqueado"];
			// For nullable value types, the DBNull test must run first because casting DBNull to
			// decimal? throws. A boxed decimal such as 2.5 unboxes to a decimal? holding 2.5.
			entity.DtoProntoPago = Convert.IsDBNull(dataRow["DtoProntoPago"])  ?  null  : (System.Decimal?) dataRow["DtoProntoPago"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"])  ?  null  : (System.Int32?) dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"])  ?  null  : (System.Int32?) dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"])  ?  null  : (System.Int32?) dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"])  ?  null  : (System.Int32?) dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"])  ?  null  : (System.Int32?) dataRow["DiaPago2"];
			// The non-payment date range is copied as two independent DateTime? values. Either end
			// can be null on its own, and nothing here checks their order.
			entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"])  ?  null  : (System.DateTime?) dataRow["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"])  ?  null  : (System.DateTime?) dataRow["FinNoPago"];
			entity.MantenerCambioDivisa = (System.Boolean) dataRow["MantenerCambioDivisa"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"])  ?  null  : (System.String) dataRow["IdFormaPago"];
			entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"])  ?  null  : (System.String) dataRow["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"])  ?  null  : (System.String) dataRow["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(dataRow["DC"])  ?  null  : (System.String) dataRow["DC"];
			entity.CCC = Convert.IsDBNull(dataRow["CCC"])  ?  null  : (System.String) dataRow["CCC"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"])  ?  null  : (System.String) dataRow["IdTransportista"];
			entity.IBAN = Convert.IsDBNull(dataRow["IBAN"])  ?  null  : (System.String) dataRow["IBAN"];
			entity.IdIncoterm = Convert.IsDBNull(dataRow["IdIncoterm"])  ?  null  : (System.String) dataRow["IdIncoterm"];
			entity.TipoPortes = Convert.IsDBNull(dataRow["TipoPortes"])  ?  null  : (System.String) dataRow["TipoPortes"];
			entity.MunicipioIncoterm = Convert.IsDBNull(dataRow["MunicipioIncoterm"])  ?  null  : (System.String) dataRow["MunicipioIncoterm"];
			entity.VencimientoNatural = (System.Boolean) dataRow["VencimientoNatural"];
			// CuentaContable must be stored as Int64; a column holding Int32 values would throw
			// despite the nullable target.
			entity.CuentaContable = Convert.IsDBNull(dataRow["CuentaContable"])  ?  null  : (System.Int64?) dataRow["CuentaContable"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"])  ?  null  : (System.String) dataRow["Telefono"];
			entity.Telefono2 = Convert.IsDBNull(dataRow["Telefono2"])  ?  null  : (System.String) dataRow["Telefono2"];
			entity.FAX = Convert.IsDBNull(dataRow["FAX"])  ?  null  : (System.String) dataRow["FAX"];
			entity.EMail = Convert.IsDBNull(dataRow["EMail"])  ?  null  : (System.String) dataRow["EMail"];
			entity.Web = Convert.IsDBNull(dataRow["Web"])  ?  null  : (System.String) dataRow["Web"];
			entity.IdRegion = Convert.IsDBNull(dataRow["IdRegion"])  ?  null  : (System.String) dataRow["IdRegion"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"])  ?  null  : (System.String) dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"])  ?  null  : (System.String) dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"])  ?  null  : (System.String) dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"])  ?  null  : (System.String) dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"])  ?  null  : (System.String) dataRow["IdPais"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"])  ?  null  : (System.String) dataRow["IdMoneda"];
			entity.TipoExpedicion = Convert.IsDBNull(dataRow["TipoExpedicion"])  ?  null  : (System.String) dataRow["TipoExpedicion"];
			entity.FormaPago = Convert.IsDBNull(dataRow["FormaPago"])  ?  null  : (System.String) dataRow["FormaPago"];
			entity.IdGrupoEmpresarial = Convert.IsDBNull(dataRow["IdGrupoEmpresarial"])  ?  null  : (System.String) dataRow["IdGrupoEmpresarial"];
			entity.ContarPago = Convert.IsDBNull(dataRow["ContarPago"])  ?  null  : (System.Int32?) dataRow["ContarPago"];
			entity.ExtensionTelefono = Convert.IsDBNull(dataRow["ExtensionTelefono"])  ?  null  : (System.String) dataRow["ExtensionTelefono"];
			entity.RefProveedor = Convert.IsDBNull(dataRow["RefProveedor"])  ?  null  : (System.String) dataRow["RefProveedor"];
			entity.TiempoEntregaPedido = Convert.IsDBNull(dataRow["TiempoEntregaPedido"])  ?  null  : (System.Int32?) dataRow["TiempoEntregaPedido"];
			entity.EsFabricante = (System.Boolean) dataRow["EsFabricante"];
			entity.IdDomicilioEnvio = Convert.IsDBNull(dataRow["IdDomicilioEnvio"])  ?  null  : (System.Int32?) dataRow["IdDomicilioEnvio"];
			entity.IdDomicilioFactura = Convert.IsDBNull(dataRow["IdDomicilioFactura"])  ?  null  : (System.Int32?) dataRow["IdDomicilioFactura"];
			// ImporteTransporte is required, unlike the nullable DtoCompras below, so a NULL
			// amount stops the refresh here.
			entity.ImporteTransporte = (System.Decimal) dataRow["ImporteTransporte"];
			entity.DtoCompras = Convert.IsDBNull(dataRow["DtoCompras"])  ?  null  : (System.Decimal?) dataRow["DtoCompras"];
			entity.IdRepresentante = Convert.IsDBNull(dataRow["IdRepresentante"])  ?  null  : (System.String) dataRow["IdRepresentante"];
			entity.TipoComision = (System.Int32) dataRow["TipoComision"];
			entity.FactorComision = (System.Decimal) dataRow["FactorComision"];
			entity.PorcentajeRetencion = (System.Decimal) dataRow["PorcentajeRetencion"];
			// The cast hands over the same byte array object held by the row rather than a copy.
			// Later changes to the array through the entity are visible through the DataRow too. A
			// NULL value throws InvalidCastException.
			entity.IdSysStamp = (System.Byte[]) dataRow["IdSysStamp"];
			entity.IdMonedaComision = Convert.IsDBNull(dataRow["IdMonedaComision"])  ?  null  : (System.String) dataRow["IdMonedaComision"];
			entity.IdTipoTransaccion = Convert.IsDBNull(dataRow["IdTipoTransaccion"])  ?  null  : (System.Int32?) dataRow["IdTipoTransaccion"];
			entity.IdContinente = Convert.IsDBNull(dataRow["IdContinente"])  ?  null  : (System.Int32?) dataRow["IdContinente"];
			// IdTarifa is read as Int64?, while the other numeric identifiers around it are
			// Int32?. The column must match each declared width exactly.
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"])  ?  null  : (System.Int64?) dataRow["IdTarifa"];
			entity.EsTrader = (System.Boolean) dataRow["EsTrader"];
			entity.IdDomicilioProcedencia = Convert.IsDBNull(dataRow["IdDomicilioProcedencia"])  ?  null  : (System.Int32?) dataRow["IdDomicilioProcedencia"];
			// FechaHomologacion is nullable even though the Homologado flag is required, so the
			// flag may be set with no date.
			entity.FechaHomologacion = Convert.IsDBNull(dataRow["FechaHomologacion"])  ?  null  : (System.DateTime?) dataRow["FechaHomologacion"];
			// The EUDR pair follows the same shape: a required Boolean with an optional date.
			entity.HomologadoEUDR = (System.Boolean) dataRow["HomologadoEUDR"];
			entity.FechaHomologacionEUDR = Convert.IsDBNull(dataRow["FechaHomologacionEUDR"])  ?  null  : (System.DateTime?) dataRow["FechaHomologacionEUDR"];
			// This runs last, after every assignment has succeeded. If any cast above throws, it
			// is never reached and the entity keeps the values copied so far.
			entity.AcceptChanges();
		}
		#endregion
	}//End of class
	#endregion	
}//End of namespace
