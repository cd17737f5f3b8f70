namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>	
	///		The SGARecepcionPedidoFilterBuilder class is a strongly typed TextFilterBuilder class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SGARecepcionPedidoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.SGARecepcionPedidoColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="SGARecepcionPedidoFilterBuilder"/> class.
		///</summary>
		public SGARecepcionPedidoFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the SGARecepcionPedidoFilterBuilder class with the specified case handling.
		///</summary>
		///<param name="ignoreCase">
		/// Ignore character casing?.
		/// </param>
		public SGARecepcionPedidoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the SGARecepcionPedidoFilterBuilder class with the specified case handling and expression combination.
		///</summary>
		///<param name="ignoreCase">
		/// Ignore character casing?.
		/// </param>
		/// <param name="useAnd">
		/// Combine filter Expressions with an AND?.
		/// </param>
		public SGARecepcionPedidoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
} // end namespace
