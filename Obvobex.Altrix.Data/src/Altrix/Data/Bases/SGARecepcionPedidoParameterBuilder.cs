namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>	
	///		The SGARecepcionPedidoParameterBuilder class is a strongly typed ParameterizedFilterBuilder class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SGARecepcionPedidoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.SGARecepcionPedidoColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="SGARecepcionPedidoParameterBuilder"/> class.
		///</summary>
		public SGARecepcionPedidoParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the SGARecepcionPedidoParameterBuilder class with the specified case handling.
		///</summary>
		///<param name="ignoreCase">
		/// Ignore character casing?.
		/// </param>
		public SGARecepcionPedidoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the SGARecepcionPedidoParameterBuilder class with the specified case handling and expression combination.
		///</summary>
		///<param name="ignoreCase">
		/// Ignore character casing?.
		/// </param>
		/// <param name="useAnd">
		/// Combine filter Expressions with an AND?.
		/// </param>
		public SGARecepcionPedidoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
} // end namespace
