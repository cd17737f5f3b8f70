using System;

namespace Obvobex.Altrix.Model
{	
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaMailing : LineaMailingBase
	{	
		#region Constructors
		
		/// <summary>
		/// Only calls the base constructor; custom members go in the regions below.
		/// </summary>
		public LineaMailing() : base() {}

		#endregion
		
		#region Custom Properties
		#endregion
		
		#region Custom Methods
		#endregion
	}
}
