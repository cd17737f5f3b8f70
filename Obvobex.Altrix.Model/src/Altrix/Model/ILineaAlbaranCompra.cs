/*
 * Declares what a LineaAlbaranCompra object exposes: a long key with an Original counterpart, and
 * references to Albaran, Contrato and Pedido both by Ejercicio plus text id and by IdSys long. It
 * also declares item, quantity, price, tax and weighing fields, optional dates and flags, a Clone
 * method and two related lists.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for ILineaAlbaranCompra objects.
    /// </summary>
	public interface ILineaAlbaranCompra
	
	{
		long IdLineaAlbaran{get; set;}
		long OriginalIdLineaAlbaran{get; set;}
		/// <summary>
		/// EjercicioAlbaran is required, while EjercicioContrato and EjercicioPedido are nullable,
		/// so a line can exist without a Contrato or Pedido reference.
		/// </summary>
		int EjercicioAlbaran{get; set;}
		string IdAlbaran{get; set;}
		Nullable<int> EjercicioContrato{get; set;}
		string IdContrato{get; set;}
		Nullable<int> EjercicioPedido{get; set;}
		string IdPedido{get; set;}
		Nullable<long> IdLineaContrato{get; set;}
		Nullable<long> IdLineaPedido{get; set;}
		string IdArticulo{get; set;}
		string DescripcionArticulo{get; set;}
		decimal Unidades{get; set;}
		decimal PrecioCoste{get; set;}
		/// <summary>
		/// BaseImponible, ImporteIVA and ImporteTotal can each be set, and each has a Euro
		/// counterpart below. The interface does not compute any of them from the others or from
		/// Unidades and PrecioCoste.
		/// </summary>
		decimal BaseImponible{get; set;}
		decimal ImporteTotal{get; set;}
		decimal ImporteIVA{get; set;}
		string IdUnidadBase{get; set;}
		bool IVAIncluido{get; set;}
		string IdTipoIVA{get; set;}
		string ObservacionesLinea{get; set;}
		int Bultos{get; set;}
		string IdLote{get; set;}
		decimal DtoComprasLinea{get; set;}
		Nullable<long> IdTarifa{get; set;}
		Nullable<long> IdSysContrato{get; set;}
		Nullable<long> IdSysPedido{get; set;}
		Nullable<long> IdSysAlbaran{get; set;}
		string IdUnidadPrecio{get; set;}
		decimal BaseImponibleEuro{get; set;}
		decimal ImporteTotalEuro{get; set;}
		decimal ImporteIVAEuro{get; set;}
		Nullable<decimal> UnidadesPorBulto{get; set;}
		Nullable<bool> Paletizado{get; set;}
		string IdLoteProveedor{get; set;}
		Nullable<DateTime> FechaProduccion{get; set;}
		Nullable<DateTime> FechaCaducidad{get; set;}
		Nullable<long> IdSysArticuloEmpresa{get; set;}
		bool ImputacionCoste{get; set;}
		Nullable<decimal> CosteImputado{get; set;}
		string ObservacionesImputacion{get; set;}
		Nullable<int> IdSysAlmacen{get; set;}
		/// <summary>
		/// BaseRetencion has a Euro counterpart, while PorcentajeRetencion, declared further down,
		/// is nullable.
		/// </summary>
		decimal BaseRetencion{get; set;}
		decimal BaseRetencionEuro{get; set;}
		bool AplicaRetencion{get; set;}
		Nullable<long> IdSysFormula{get; set;}
		/// <summary>
		/// PesoBruto, Tara and PesoNeto are separate nullable decimals. Nothing here relates them,
		/// so each can be null on its own.
		/// </summary>
		Nullable<decimal> PesoBruto{get; set;}
		Nullable<decimal> Tara{get; set;}
		Nullable<decimal> PesoNeto{get; set;}
		Nullable<decimal> PesoOrigen{get; set;}
		Nullable<long> IdTarjeta{get; set;}
		Nullable<bool> RutaActivadaTarjeta{get; set;}
		Nullable<DateTime> FechaHoraEntrada{get; set;}
		Nullable<DateTime> FechaHoraSalida{get; set;}
		Nullable<bool> PesadaCompleta{get; set;}
		Nullable<bool> Rechazado{get; set;}
		Nullable<long> IdParteOF{get; set;}
		Nullable<decimal> PorcentajeRetencion{get; set;}
		object Clone();			
		TList<GPPesadaEntrada> GPPesadaEntradaCollection{get;set;}
		TList<LineaAlbaranCompraInspeccion> LineaAlbaranCompraInspeccionCollection{get;set;}
	}
}
