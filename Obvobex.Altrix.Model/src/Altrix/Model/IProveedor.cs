/*
 * Contract for a supplier record covering identity and tax data, payment terms, bank details,
 * shipping terms, contact and address fields, commission settings, approval flags, and TList links
 * to the many record types that reference a supplier. The string IdProveedor key is mirrored by
 * OriginalIdProveedor, and IdSysStamp is a byte array.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IProveedor
	{
		string IdProveedor { get; set; }
		string OriginalIdProveedor { get; set; }
		string RazonSocial { get; set; }
		string CIFDNI { get; set; }
		long IdSysEmpresa { get; set; }
		string Empresa { get; set; }
		string Actividad { get; set; }
		bool Homologado { get; set; }
		string IdDepartamento { get; set; }
		string IdClasificacionProveedor { get; set; }
		string IdClienteDelProveedor { get; set; }
		string IdIdioma { get; set; }
		string IdSector { get; set; }
		string ObservacionesProveedor { get; set; }
		int TratamientoIVA { get; set; }
		bool Bloqueado { get; set; }
		/// <summary>
		/// The payment-term values from DtoProntoPago through FinNoPago are nullable, so each can
		/// be unset independently, and readers must handle the case where a value is missing.
		/// </summary>
		decimal? DtoProntoPago { get; set; }
		int? NumeroPagos { get; set; }
		int? DiasPrimerPago { get; set; }
		int? DiasSiguientesPagos { get; set; }
		int? DiaPago1 { get; set; }
		int? DiaPago2 { get; set; }
		DateTime? InicioNoPago { get; set; }
		DateTime? FinNoPago { get; set; }
		bool MantenerCambioDivisa { get; set; }
		/// <summary>
		/// Bank details are split across IdBanco, IdOficinaBanco, DC, CCC and IBAN, all plain
		/// strings with no format enforced by this contract.
		/// </summary>
		string IdFormaPago { get; set; }
		string IdBanco { get; set; }
		string IdOficinaBanco { get; set; }
		string DC { get; set; }
		string CCC { get; set; }
		string IdTransportista { get; set; }
		string IBAN { get; set; }
		string IdIncoterm { get; set; }
		string TipoPortes { get; set; }
		string MunicipioIncoterm { get; set; }
		bool VencimientoNatural { get; set; }
		long? CuentaContable { get; set; }
		string Telefono { get; set; }
		string Telefono2 { get; set; }
		string FAX { get; set; }
		string EMail { get; set; }
		string Web { get; set; }
		string IdRegion { get; set; }
		string Direccion { get; set; }
		string CodigoPostal { get; set; }
		string Municipio { get; set; }
		string Provincia { get; set; }
		string IdPais { get; set; }
		string IdMoneda { get; set; }
		string TipoExpedicion { get; set; }
		string FormaPago { get; set; }
		string IdGrupoEmpresarial { get; set; }
		int? ContarPago { get; set; }
		string ExtensionTelefono { get; set; }
		string RefProveedor { get; set; }
		int? TiempoEntregaPedido { get; set; }
		bool EsFabricante { get; set; }
		int? IdDomicilioEnvio { get; set; }
		int? IdDomicilioFactura { get; set; }
		decimal ImporteTransporte { get; set; }
		decimal? DtoCompras { get; set; }
		string IdRepresentante { get; set; }
		/// <summary>
		/// TipoComision, FactorComision and IdMonedaComision match the commission fields of
		/// IRepresentantes, but PorcentajeRetencion is non-nullable here and nullable there.
		/// </summary>
		int TipoComision { get; set; }
		decimal FactorComision { get; set; }
		decimal PorcentajeRetencion { get; set; }
		byte[] IdSysStamp { get; set; }
		string IdMonedaComision { get; set; }
		int? IdTipoTransaccion { get; set; }
		int? IdContinente { get; set; }
		long? IdTarifa { get; set; }
		bool EsTrader { get; set; }
		int? IdDomicilioProcedencia { get; set; }
		/// <summary>
		/// Each approval flag has a separate nullable date beside it: Homologado with
		/// FechaHomologacion, and HomologadoEUDR with FechaHomologacionEUDR. Nothing in this
		/// contract keeps a flag and its date consistent.
		/// </summary>
		DateTime? FechaHomologacion { get; set; }
		bool HomologadoEUDR { get; set; }
		DateTime? FechaHomologacionEUDR { get; set; }
		object Clone();
		/// <summary>
		/// There are two distinct Articulos lists, this one named by IdProveedor and the later one
		/// by IdFabricante, in line with the EsFabricante flag.
		/// </summary>
		TList<Articulos> ArticulosCollectionGetByIdProveedor { get; set; }
		TList<LineaOTM> LineaOTMCollection { get; set; }
		TList<MuestraCalidad> MuestraCalidadCollection { get; set; }
		TList<PedidosCompra> PedidosCompraCollection { get; set; }
		TList<SGAPedidoEntrada> SGAPedidoEntradaCollection { get; set; }
		TList<LineaParteOTM> LineaParteOTMCollection { get; set; }
		TList<LoteMuestra> LoteMuestraCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }
		TList<OTM> OTMCollection { get; set; }
		TList<Proyecto> ProyectoCollection { get; set; }
		TList<Articulos> ArticulosCollectionGetByIdFabricante { get; set; }
		TList<Analitica> AnaliticaCollection { get; set; }
		/// <summary>
		/// IRepresentantes in turn declares an IdProveedor and a ProveedorCollection.
		/// </summary>
		TList<Representantes> RepresentantesCollection { get; set; }
		TList<FacturaCompra> FacturaCompraCollection { get; set; }
		TList<Transportistas> TransportistasCollection { get; set; }
		TList<ContratosCompra> ContratosCompraCollection { get; set; }
		TList<AsistenteFormacion> AsistenteFormacionCollection { get; set; }
		TList<Empleados> EmpleadosCollection { get; set; }
		TList<LineasContratosCompra> LineasContratosCompraCollection { get; set; }
		TList<GPPesadaEntrada> GPPesadaEntradaCollection { get; set; }
	}
}
