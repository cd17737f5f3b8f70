using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Custom Entity 
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class LineaDUA : LineaDUABase
	{
		
		#region Constructors
		
		/// <remarks>
		/// Constructs a new instance of the LineaDUA class.
		/// </remarks>
		public LineaDUA() : base()
		{
		}
		
		#endregion
		

	} // End of LineaDUA Class
}
