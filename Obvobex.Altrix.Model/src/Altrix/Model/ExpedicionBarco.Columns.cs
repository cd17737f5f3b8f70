/*
 * Tags nine ExpedicionBarco members with text values and ColumnEnum data giving each one's CLR
 * type and System.Data.DbType, with a length on every string, and declares the delegate for
 * ExpedicionBarcoEventArgs handlers.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region ExpedicionBarcoColumn
	/// <summary>
	/// IdExpedicionBarco (long/Int64) is the only member with the first flag set. Both FechaHora
	/// members and all four strings set the third flag, while ExpedicionPagada (bool/Boolean) and
	/// ImporteTransporte (decimal/Currency) leave it false. IdTransportista has length 20 and the
	/// other strings have 150 or 255; ObservacionesExpedicion is the one at 255.
	/// </summary>
	[Serializable()]
	public enum ExpedicionBarcoColumn
	{
		///<summary>IdExpedicionBarco</summary>
		[EnumTextValue("IdExpedicionBarco")]
		[ColumnEnum("IdExpedicionBarco", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdExpedicionBarco = 1,
		///<summary>IdTransportista</summary>
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista = 2,
		///<summary>FechaHoraCarga</summary>
		[EnumTextValue("FechaHoraCarga")]
		[ColumnEnum("FechaHoraCarga", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaHoraCarga = 3,
		///<summary>FechaHoraCargaEstimada</summary>
		[EnumTextValue("FechaHoraCargaEstimada")]
		[ColumnEnum("FechaHoraCargaEstimada", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaHoraCargaEstimada = 4,
		///<summary>ObservacionesExpedicion</summary>
		[EnumTextValue("ObservacionesExpedicion")]
		[ColumnEnum("ObservacionesExpedicion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesExpedicion = 5,
		///<summary>ExpedicionPagada</summary>
		[EnumTextValue("ExpedicionPagada")]
		[ColumnEnum("ExpedicionPagada", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		ExpedicionPagada = 6,
		///<summary>AgenteAduana</summary>
		[EnumTextValue("AgenteAduana")]
		[ColumnEnum("AgenteAduana", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		AgenteAduana = 7,
		///<summary>NombreBarco</summary>
		[EnumTextValue("NombreBarco")]
		[ColumnEnum("NombreBarco", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		NombreBarco = 8,
		///<summary>ImporteTransporte</summary>
		[EnumTextValue("ImporteTransporte")]
		[ColumnEnum("ImporteTransporte", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTransporte = 9,
	}//End of enum
	#endregion ExpedicionBarcoColumn
	#region ExpedicionBarcoEventHandler
	///<summary>Delegado ExpedicionBarcoEventHandler</summary>
	public delegate void ExpedicionBarcoEventHandler(object  sender, ExpedicionBarcoEventArgs e);
	#endregion ExpedicionBarcoEventHandler
}//End of namespace
