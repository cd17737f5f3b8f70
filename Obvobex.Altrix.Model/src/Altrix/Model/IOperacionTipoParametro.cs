/*
 * Declares a link record holding the pair IdOperacion and IdTipoParametro, each an Int32 with an
 * Original-prefixed twin, plus an Observaciones text and Clone.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOperacionTipoParametro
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
		
		System.Int32 IdTipoParametro
		{
			get; set;
		} 
		
		System.Int32 OriginalIdTipoParametro
		{
			get; set;
		} 
		
		string Observaciones
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}
