using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class represents a Parameterized <c>Where</c> clause for the <c>Indice</c> table.
	///</summary>
	/// <remarks>
	/// Make sure any property or method is decorated with <see cref="CLSCompliantAttribute"/>(<c>false</c>).
	/// </remarks>
	[CLSCompliant(true)]
	public class IndiceParameterBuilder : ParameterizedSqlFilterBuilder<IndiceColumn>
	{	
		#region Constructors
		
		/// <summary>
		///     Initializes a new instance of the <see cref="IndiceParameterBuilder"/> class.
		/// </summary>
		public IndiceParameterBuilder() : base() { }
		
		/// <summary>
		///     Initializes a new instance of the <see cref="IndiceParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		///     boolean value indicating if the filter should ignore character case. If true, where clause uses 'LIKE' instead of '='.
		/// </param>
		public IndiceParameterBuilder(bool ignoreCase): base(ignoreCase) { }

		/// <summary>
		///     Initializes a new instance of the <see cref="IndiceParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		///     boolean value indicating if the filter should ignore character case. If true, where clause uses 'LIKE' instead of '='.
		/// </param>
		/// <param name="useAnd">
		///     boolean value indicating if the consecutive filters in the where clause should be applied with AND or OR.
		/// </param>
		public IndiceParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
		#endregion
	} // end class
} // end namespace
