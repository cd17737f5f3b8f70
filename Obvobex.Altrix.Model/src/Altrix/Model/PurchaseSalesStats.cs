using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity PurchaseSalesStats<br />
	/// 
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class PurchaseSalesStats : PurchaseSalesStatsBase
	{
		#region Constructors
				
		/// <summary> 
		/// Inicializa una nueva instancia de la clase <see cref="PurchaseSalesStats" />. 
		/// </summary>
		public PurchaseSalesStats() {}
		
		#endregion
	}
}
