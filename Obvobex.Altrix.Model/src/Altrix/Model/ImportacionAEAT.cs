/*
 * Concrete serializable entity that adds nothing to ImportacionAEATBase beyond its constructor.
 */
using System; 

 namespace Obvobex.Altrix.Model 			
{
	[Serializable()]
	[CLSCompliant(true)]
	public class ImportacionAEAT : ImportacionAEATBase
	{
		public ImportacionAEAT()
			: base()
		{

		}
	}
}
