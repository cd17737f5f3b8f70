#region Using Directives
using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A &lt;see cref="FormulariosFilterBuilder"/&gt; to build up a filter expression to append to a generated
	/// select clause for the &lt;see cref="FormulariosColumn"/&gt; enumeration.
	/// See the &lt;see cref="SqlFilterBuilder{T}"/&gt; class for more information.
	/// </summary>
	/// <remarks>
	/// Typical Usage is:
	///	<code>
	///		FormulariosFilterBuilder filter = new FormulariosFilterBuilder();
	/// 		filter.Number("Foo", "Great Model", "Greatest Model");
	///		
	/// 		
	/// 
	///		String Where = filter.ToString();
	///
	///	</code>
	/// See AlarmasConfigFilterBuilder for an example of common Where clause segment building.
	/// </remarks>
	[System.CLSCompliant(true)] 
	public class FormulariosFilterBuilder : SqlFilterBuilder<FormulariosColumn>
	{
	
		///<summary>
		/// Initializes a new instance of the <see cref="FormulariosFilterBuilder"/> class
		/// with the defaults of :
		///		IgnoreCase = False
		///     UseAnd = True
		/// </summary>	
		public FormulariosFilterBuilder() : base() {}

		///<summary>
		/// Initializes a new instance of the <see cref="FormulariosFilterBuilder"/> class
		/// with the defaults of
		///     UseAnd = True
		/// </summary>
		/// <param name="ignoreCase">indicates whether string operations should ignore case.</param>
		public FormulariosFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Initializes a new instance of the <see cref="FormulariosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">indicates whether string operations should ignore case.</param>
		/// <param name="useAnd">indicates whether operations should chain via AND or OR</param>
		public FormulariosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	} // end class
} // end namespace
