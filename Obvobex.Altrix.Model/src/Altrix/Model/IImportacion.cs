/*
 * Declares what an Importacion object exposes: a long key with an Original counterpart, shipping
 * text fields, optional dates, confirmation flags, optional ids, a Clone method and five related
 * document lists.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IImportacion objects.
    /// </summary>
	public interface IImportacion
	
	{
		long IdSysImportacion{get; set;}
		long OriginalIdSysImportacion{get; set;}
		string IMP{get; set;}
		string Observaciones{get; set;}
		string AgenteAduana{get; set;}
		string NombreBarco{get; set;}
		Nullable<DateTime> FechaBillOfLading{get; set;}
		string BillOfLading{get; set;}
		Nullable<DateTime> FechaDocumentacion{get; set;}
		/// <summary>
		/// FechaETA, FechaDocumentacion, FechaDUA and FechaBillOfLading each have a separate bool
		/// Confirmada flag. A date can therefore be present while its flag is false, or a flag can
		/// be true while its date is null.
		/// </summary>
		Nullable<DateTime> FechaETA{get; set;}
		Nullable<long> IdCheckList{get; set;}
		bool ETAConfirmada{get; set;}
		bool FechaDocumentacionConfirmada{get; set;}
		Nullable<DateTime> FechaDUA{get; set;}
		bool FechaDUAConfirmada{get; set;}
		bool FechaBillOfLadingConfirmada{get; set;}
		Nullable<long> IdRPA{get; set;}
		object Clone();			
		TList<Contenedor> ContenedorCollection{get;set;}
		TList<Transporte> TransporteCollection{get;set;}
		TList<AlbaranCompra> AlbaranCompraCollection{get;set;}
		TList<DUA> DUACollection{get;set;}
		TList<PedidosCompra> PedidosCompraCollection{get;set;}
	}
}
