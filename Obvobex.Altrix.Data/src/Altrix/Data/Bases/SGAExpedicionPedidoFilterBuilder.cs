namespace Obvobex.Altrix.Data.Bases
{

	#region SGAExpedicionPedidoFilterBuilder
	/// <summary>
	/// Methods to ease the generation of sql-filter clause from common .Net types that models databases entities.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SGAExpedicionPedidoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.SGAExpedicionPedidoColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="SGAExpedicionPedidoFilterBuilder"/> class.
		/// </summary>
		public SGAExpedicionPedidoFilterBuilder() : base() { }
/// <summary>
/// Creates a new instance of the <see cref="SGAExpedicionPedidoFilterBuilder"/> class.
/// </summary>
/// <param name="ignoreCase">
/// The value indicating if when the appended filters use the like clause, they will ignore the
/// case of the string comparisions.
/// </param>
		public SGAExpedicionPedidoFilterBuilder(bool ignoreCase) : base(ignoreCase) {  }
		
		/// <summary>
		/// Creates a new instance of the <see cref="SGAExpedicionPedidoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// The value indicating if when the appended filters use the like clause, they will ignore the
		/// case of the string comparisions.
		/// </param>
		/// <param name="useAnd">
		/// The value indicating a filter using AND or OR.
		/// </param>
		public SGAExpedicionPedidoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {  }
		#endregion
		
	}
	#endregion
	
}
