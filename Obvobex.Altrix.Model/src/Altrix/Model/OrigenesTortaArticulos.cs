using System;

namespace Obvobex.Altrix.Model
{
	#region OrigenesTortaArticulos
	
	/// <summary>
	/// An object representation of the 'OrigenesTortaArticulos' table.
	/// </summary>
	[Serializable]		
	
	[System.CLSCompliant(true)]

	public class OrigenesTortaArticulos : Obvobex.Altrix.Model.OrigenesTortaArticulosBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the OrigenesTortaArticulos class.
		/// </summary>
		public OrigenesTortaArticulos() : base(){}
		#endregion Constructors
	}
	#endregion
}
