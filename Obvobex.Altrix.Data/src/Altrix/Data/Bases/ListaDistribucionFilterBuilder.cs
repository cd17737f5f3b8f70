#region Using Directives
using Obvobex.Altrix.Model;
using System;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Class that builds filter expressions for the Obvobex.Altrix.Model.ListaDistribucion business entity.
	///</summary>
	[CLSCompliant(true)]
	public class ListaDistribucionFilterBuilder : SqlFilterBuilder<ListaDistribucionColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ListaDistribucionFilterBuilder"/> class.
		///</summary>
		public ListaDistribucionFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ListaDistribucionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> makes case insensitive filter comparisons.</param>
		public ListaDistribucionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ListaDistribucionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> makes case insensitive filter comparisons.</param>
		/// <param name="useAnd">if set to <c>true</c>, use AND operator for the next filter to be appended, otherwise use OR operator.</param>
		public ListaDistribucionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
		
	}
}
