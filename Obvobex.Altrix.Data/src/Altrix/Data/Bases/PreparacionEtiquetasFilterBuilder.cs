#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region PreparacionEtiquetasFilterBuilder

	/// <summary>
	/// Represents a filter, within a collection of filters, to be applied to a SQL command.
	/// </summary>
	[CLSCompliant(true)]
	public class PreparacionEtiquetasFilterBuilder : SqlFilterBuilder<PreparacionEtiquetasColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:PreparacionEtiquetasFilterBuilder"/> class.
		/// </summary>
		public PreparacionEtiquetasFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PreparacionEtiquetasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PreparacionEtiquetasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
		/// Initializes a new instance of the <see cref="T:PreparacionEtiquetasFilterBuilder"/> class.
		/// </summary>
		public PreparacionEtiquetasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
	#region PreparacionEtiquetasParameterBuilder
	
	/// <summary>
	/// Represents a filter, within a collection of <see cref="PreparacionEtiquetasParameterBuilder"/> instances,
	/// to be applied to a stored procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class PreparacionEtiquetasParameterBuilder : ParameterizedSqlFilterBuilder<PreparacionEtiquetasColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:PreparacionEtiquetasParameterBuilder"/> class.
		/// </summary>
		public PreparacionEtiquetasParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PreparacionEtiquetasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PreparacionEtiquetasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }


		/// <summary>
		/// Initializes a new instance of the <see cref="T:PreparacionEtiquetasParameterBuilder"/> class.
		/// </summary>
		public PreparacionEtiquetasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
} // end namespace
