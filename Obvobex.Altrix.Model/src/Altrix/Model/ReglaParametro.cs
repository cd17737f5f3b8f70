namespace Obvobex.Altrix.Model
{
    using System;


	/// <summary>
	/// Represents a row of data in the 'Parametro'.
	/// </summary>
    [Serializable]
	[System.CLSCompliant(true)]
	public class ReglaParametro: ReglaParametroBase
	{
	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the ReglaParametro class.
		/// </summary>
		public ReglaParametro()
		{}
	
        #endregion
    }
}
