/*
 * Declares a link record holding the pair IdOperacion and IdTipoArticulo, each an Int32 with an
 * Original-prefixed twin, plus Clone.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOperacionTipoArticulo
	{
		#region Properties
		
		System.Int32 IdOperacion
		{
			get; set;
		} 
		
		System.Int32 OriginalIdOperacion
		{
			get; set;
		} 
		
		System.Int32 IdTipoArticulo
		{
			get; set;
		} 
		
		System.Int32 OriginalIdTipoArticulo
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}
