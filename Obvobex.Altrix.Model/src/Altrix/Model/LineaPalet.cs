/*
 * Concrete LineaPalet entity that adds only a parameterless constructor over LineaPaletBase.
 */
using System;
namespace Obvobex.Altrix.Model {
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineaPalet : LineaPaletBase
	{
	   #region Constructors

		public LineaPalet():base()
		{
		}
		
		#endregion
	}
}
