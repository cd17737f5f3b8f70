namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="ProcedimientoClienteFilterBuilder"/> implementation.
	/// It enhances the <see cref="SqlFilterBuilder&lt;ProcedimientoClienteColumn&gt;"/> class
	/// with the functionality of gNosis db metadata supported mappings.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ProcedimientoClienteFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ProcedimientoClienteColumn>
	{		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteFilterBuilder"/> class.
		/// </summary>
		public ProcedimientoClienteFilterBuilder() : base() {}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the hole query is case insensitive.</param>
		public ProcedimientoClienteFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the hole query is case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the subfilter expressions are concatenated with an <c>AND</c>-statement, <c>OR</c> otherwise.</param>
		public ProcedimientoClienteFilterBuilder
			(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

	
		#endregion
	}
	
	
}
