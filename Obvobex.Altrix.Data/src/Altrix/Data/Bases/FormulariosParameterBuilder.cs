#region Using Directives
using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// A &lt;see cref="SqlParameter"/&gt; builder to build up a parameterized filter expression to append to a generated
	/// select clause for the &lt;see cref="FormulariosColumn"/&gt; enumeration.
	/// See the &lt;see cref="ParameterizedSqlFilterBuilder{T}"/&gt; class for more information.
	/// </summary>
	/// <remarks>
	/// Typical Usage is:
	///	<code>
	///		FormulariosParameterBuilder filter = new FormulariosParameterBuilder();
	/// 		filter.Number("Foo", "Great Model", "Greatest Model");
	///		
	/// 		
	/// 
	///		String Where = filter.ToString();
	///
	///		// Create some input parameters
	///		ArrayList parameters = filter.GetParameters();
	///		For Each SqlParameter param In parameters
	///			' Append to query
	///			query.Parameters.Add(param);
	///		Next
	///
	///	</code>
	/// See AlarmasConfigParameterBuilder for an example of common Where clause segment building.
	/// </remarks>
	[System.CLSCompliant(true)] 
	public class FormulariosParameterBuilder : ParameterizedSqlFilterBuilder<FormulariosColumn>
	{

		///<summary>
		/// Initializes a new instance of the <see cref="FormulariosParameterBuilder"/> class
		/// with the defaults of :
		///		IgnoreCase = False
		///     UseAnd = True
		/// </summary>
		public FormulariosParameterBuilder() : base() {}

		///<summary>
		/// Initializes a new instance of the <see cref="FormulariosParameterBuilder"/> class.
		/// with the defaults of
		///     UseAnd = True
		/// </summary>
		/// <param name="ignoreCase">indicates whether string operations should ignore case.</param>
		public FormulariosParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Initializes a new instance of the <see cref="FormulariosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">indicates whether string operations should ignore case.</param>
		/// <param name="useAnd">indicates whether operations should chain via AND or OR</param>
		public FormulariosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}		
		
	} // end class
} // end namespace
