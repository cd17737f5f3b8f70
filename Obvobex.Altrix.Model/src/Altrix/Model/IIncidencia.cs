/*
 * Declares what an Incidencia object exposes: a long key with an Original counterpart, dates,
 * states and responsibles both for the incidence itself and for the AccionCorrectiva, cost and
 * time figures, a Clone method and twelve related lists of documents, orders and cost lines.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IIncidencia objects.
    /// </summary>
	public interface IIncidencia
	
	{
		long IdIncidencia{get; set;}
		long OriginalIdIncidencia{get; set;}
		/// <summary>
		/// FechaIncidencia is required, while FechaFinIncidencia and the other dates below are
		/// nullable, so a record can carry FechaIncidencia alone.
		/// </summary>
		DateTime FechaIncidencia{get; set;}
		Nullable<DateTime> FechaFinIncidencia{get; set;}
		string ObservacionesIncidencia{get; set;}
		string CausaIncidencia{get; set;}
		string IdTipoNoConformidad{get; set;}
		string IdProyecto{get; set;}
		string ReportadoPor{get; set;}
		string IdResponsableIncidencia{get; set;}
		/// <summary>
		/// EstadoIncidencia is a plain int, but EstadoAccionCorrectiva is nullable, so the second
		/// state can be absent.
		/// </summary>
		int EstadoIncidencia{get; set;}
		string IdAreaSAT{get; set;}
		/// <summary>
		/// ImporteBruto is required, while TotalDesgloseCostes is nullable and set on its own.
		/// Nothing here sums LineaCosteIncidenciaCollection into it.
		/// </summary>
		decimal ImporteBruto{get; set;}
		long IdSysObject{get; set;}
		/// <summary>
		/// EsNoConformidad and CopiarResumen are nullable bools, so each can hold true, false or
		/// null.
		/// </summary>
		Nullable<bool> EsNoConformidad{get; set;}
		Nullable<DateTime> FechaInicioTratamiento{get; set;}
		string ResumenIncidencia{get; set;}
		Nullable<bool> CopiarResumen{get; set;}
		string DescripcionIncidencia{get; set;}
		Nullable<int> IdTipoGravedad{get; set;}
		string IdResponsableAccionCorrectiva{get; set;}
		Nullable<int> EstadoAccionCorrectiva{get; set;}
		int TipoNotificacionIncidencia{get; set;}
		Nullable<DateTime> FechaFinAccionCorrectiva{get; set;}
		string IdCargoRespIncidencia{get; set;}
		string IdCargoRespAccionCorrectiva{get; set;}
		string RiesgoIncidencia{get; set;}
		Nullable<int> IdTipoIncidencia{get; set;}
		Nullable<int> IdAuditoria{get; set;}
		Nullable<DateTime> FechaVencimientoIncidencia{get; set;}
		Nullable<DateTime> FechaVencimientoAccionCorrectiva{get; set;}
		Nullable<int> IdPlantillaIncidencia{get; set;}
		Nullable<decimal> TotalDesgloseCostes{get; set;}
		/// <summary>
		/// EstadoTicket is text, unlike the integer state fields above.
		/// </summary>
		string EstadoTicket{get; set;}
		bool Valorar{get; set;}
		Nullable<DateTime> FechaFinEstimada{get; set;}
		Nullable<decimal> TiempoEstimado{get; set;}
		Nullable<int> IdSysCentroProductivo{get; set;}
		object Clone();			
		TList<NotificacionIncidencia> NotificacionIncidenciaCollection{get;set;}
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection{get;set;}
		TList<PropuestaMejora> PropuestaMejoraCollection{get;set;}
		TList<SeguimientoTarea> SeguimientoTareaCollection{get;set;}
		TList<Albaranes> AlbaranesCollection{get;set;}
		TList<PedidosCompra> PedidosCompraCollection{get;set;}
		TList<OTM> OTMCollection{get;set;}
		TList<LineaIncidencia> LineaIncidenciaCollection{get;set;}
		TList<Documento> DocumentoCollection{get;set;}
		TList<Pedidos> PedidosCollection{get;set;}
		TList<AlbaranCompra> AlbaranCompraCollection{get;set;}
		TList<ParteOTM> ParteOTMCollection{get;set;}
	}
}
