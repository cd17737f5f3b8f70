/*
 * Declares a record with an Int32 IdObjetoNoConformidad and its Original-prefixed twin. It holds a
 * non-nullable IdNoConformidad, IdTabla and IdDocumento, an optional PrecioCoste, IdUnidadPrecio
 * and Clone.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IObjetoNoConformidad
	{
		#region Properties
		
		System.Int32 IdObjetoNoConformidad
		{
			get; set;
		} 
		
		System.Int32 OriginalIdObjetoNoConformidad
		{
			get; set;
		} 
		
		System.Int32 IdNoConformidad
		{
			get; set;
		} 
		
		string IdDocumento
		{
			get; set;
		} 
		
		System.Int32 IdTabla
		{
			get; set;
		} 
		
		System.Decimal? PrecioCoste
		{
			get; set;
		} 
		
		string IdUnidadPrecio
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}
