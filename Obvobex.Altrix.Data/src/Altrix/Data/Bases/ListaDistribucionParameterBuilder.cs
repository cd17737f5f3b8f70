#region Using Directives
using Obvobex.Altrix.Model;
using System;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Class that builds parameterized filter expressions for the Obvobex.Altrix.Model.ListaDistribucion business entity.
	///</summary>
	[CLSCompliant(true)]
	public class ListaDistribucionParameterBuilder : ParameterizedSqlFilterBuilder<ListaDistribucionColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ListaDistribucionParameterBuilder"/> class.
		///</summary>
		public ListaDistribucionParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ListaDistribucionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> makes case insensitive filter comparisons.</param>
		public ListaDistribucionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ListaDistribucionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> makes case insensitive filter comparisons.</param>
		/// <param name="useAnd">if set to <c>true</c>, use AND operator for the next filter to be appended, otherwise use OR operator.</param>
		public ListaDistribucionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
		
	}
}
