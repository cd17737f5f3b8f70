using System;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a strongly typed way to create T-SQL Parameter statements for SGAEtiquetas related searches and stored procedure parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAEtiquetasParameterBuilder : ParameterizedSqlFilterBuilder<SGAEtiquetasColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SGAEtiquetasParameterBuilder class.
		/// </summary>
		public SGAEtiquetasParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the SGAEtiquetasParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if true, Like statements become case insensitive.</param>
		public SGAEtiquetasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the SGAEtiquetasParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if true, Like statements become case insensitive.</param>
		/// <param name="useAnd">if true, Filter statements are separated with the AND logical operator.</param>
		public SGAEtiquetasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }	
		#endregion
	} // End of Class

} // End of Namespace

#pragma warning restore 1591
