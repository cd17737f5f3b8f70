/*
 * Declares a link record holding the pair IdOperacion and IdNode, each an Int32 with an
 * Original-prefixed twin, plus Clone.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOperacionNodo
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
		
		System.Int32 IdNode
		{
			get; set;
		} 
		
		System.Int32 OriginalIdNode
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}
