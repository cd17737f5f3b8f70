/*
 * Makes StockStatsBase instantiable, adding only a public parameterless constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable]
  	[System.CLSCompliant( true )]
	public class StockStats : StockStatsBase
	{
		#region constructors	
		public StockStats() 
			: base() {}
		#endregion
	}
}
