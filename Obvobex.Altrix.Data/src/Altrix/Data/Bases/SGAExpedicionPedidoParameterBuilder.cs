namespace Obvobex.Altrix.Data.Bases
{

	#region SGAExpedicionPedidoParameterBuilder
	/// <summary>
	/// Methods to ease the generation of sql-parameterized-filter clause from common .Net types that models databases entities to be used in parameterized queries.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SGAExpedicionPedidoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.SGAExpedicionPedidoColumn>
	{
		#region Constructors
		
		/// <summary>
		///	Creates a new instance of the <see cref="SGAExpedicionPedidoParameterBuilder"/> class.
		/// </summary>
		public SGAExpedicionPedidoParameterBuilder() : base() { }
/// <summary>
/// Creates a new instance of the <see cref="SGAExpedicionPedidoParameterBuilder"/> class.
/// </summary>
/// <param name="ignoreCase">
/// The value indicating if when the appended filters use the like clause, they will ignore the
/// case of the string comparisions.
/// </param>
		public SGAExpedicionPedidoParameterBuilder(bool ignoreCase) : base(ignoreCase) {  }
		
		/// <summary>
		///	Creates a new instance of the <see cref="SGAExpedicionPedidoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// The value indicating if when the appended filters use the like clause, they will ignore the
		/// case of the string comparisions.
		/// </param>
		/// <param name="useAnd">
		/// The value indicating a filter using AND or OR.
		/// </param>
		public SGAExpedicionPedidoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {  }
		#endregion
		
	}
	#endregion
	
}
