namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="ProcedimientoClienteParameterBuilder"/> implementation.
	/// It enhances the <see cref="ParameterizedSqlFilterBuilder&lt;ProcedimientoClienteColumn&gt;"/> class
	/// with the functionality of gNosis db metadata supported mappings.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ProcedimientoClienteParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ProcedimientoClienteColumn>
	{		
		#region Constructors	
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteParameterBuilder"/> class.
		/// </summary>
		public ProcedimientoClienteParameterBuilder() : base() {}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the hole query is case insensitive.</param>
		public ProcedimientoClienteParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the hole query is case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the subfilter expressions are concatenated with an <c>AND</c>-statement, <c>OR</c> otherwise.</param>
		public ProcedimientoClienteParameterBuilder
			(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

	
		#endregion
	}
	
	
}
