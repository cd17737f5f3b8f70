/*
 * Declares one movement row with an Int64 IdMovimientoStock, a date, article, lot and unit codes,
 * quantities, a price, optional Int32 and Int64 links, and Clone. Unlike most interfaces here, it
 * has no Original-prefixed twin and no referencing lists.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMovimientoStock
	{
		#region Properties
		
		System.Int64 IdMovimientoStock
		{
			get; set;
		} 
		
		System.DateTime FechaMovimiento
		{
			get; set;
		} 
		
		System.Int64? IdTransaccion
		{
			get; set;
		} 
		
		string IdArticulo
		{
			get; set;
		} 
		
		string IdLote
		{
			get; set;
		} 
		
		string IdUnidadBase
		{
			get; set;
		} 
		
		/// <summary>
		/// OrigenMovimiento and TipoMovimiento are bare Int32 codes, and this contract does not
		/// define their valid values.
		/// </summary>
		System.Int32 OrigenMovimiento
		{
			get; set;
		} 
		
		string IdDocumento
		{
			get; set;
		} 
		
		System.Int32 TipoMovimiento
		{
			get; set;
		} 
		
		/// <summary>
		/// Unidades goes with IdUnidadBase and Unidades2 with IdUnidadBase2. Both quantities are
		/// non-nullable, so neither needs a null check, unlike IdTransaccion or IdSysPalet.
		/// </summary>
		System.Decimal Unidades
		{
			get; set;
		} 
		
		System.Decimal Precio
		{
			get; set;
		} 
		
		string Observaciones
		{
			get; set;
		} 
		
		string IdUnidadBase2
		{
			get; set;
		} 
		
		System.Decimal Unidades2
		{
			get; set;
		} 
		
		System.Int32? IdTipoMovimientoStock
		{
			get; set;
		} 
		
		string IdUnidadPrecio
		{
			get; set;
		} 
		
		System.Int32? IdTipoTratamiento
		{
			get; set;
		} 
		
		System.Int32? IdSysAlmacen
		{
			get; set;
		} 
		
		string IdUnico
		{
			get; set;
		} 
		
		System.Boolean Medicado
		{
			get; set;
		} 
		
		string IdUsuario
		{
			get; set;
		} 
		
		System.Int64? IdSysPalet
		{
			get; set;
		} 
		
		System.Int64? IdSysFormula
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}
