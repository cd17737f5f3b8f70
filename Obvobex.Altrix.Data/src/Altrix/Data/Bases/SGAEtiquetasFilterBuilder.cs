using System;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a strongly typed way to create SQL filters for SGAEtiquetas related searches and stored procedure parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAEtiquetasFilterBuilder : SqlFilterBuilder<SGAEtiquetasColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SGAEtiquetasFilterBuilder class.
		/// </summary>
		public SGAEtiquetasFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the SGAEtiquetasFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if true, Like statements become case insensitive.</param>
		public SGAEtiquetasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the SGAEtiquetasFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if true, Like statements become case insensitive.</param>
		/// <param name="useAnd">if true, Filter statements are separated with the AND logical operator.</param>
		public SGAEtiquetasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }	
		
		#endregion
	} // End of Class

} // End of Namespace

#pragma warning restore 1591
