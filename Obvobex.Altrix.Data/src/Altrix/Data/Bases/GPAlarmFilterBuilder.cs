#region Using Directives
using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A &lt;see cref="GPAlarmFilterBuilder"/&gt; to build up a filter expression to append to a generated
	/// select clause for the &lt;see cref="GPAlarmColumn"/&gt; enumeration.
	/// See the &lt;see cref="SqlFilterBuilder{T}"/&gt; class for more information.
	/// </summary>
	/// <remarks>
	/// Typical Usage is:
	///	<code>
	///		GPAlarmFilterBuilder filter = new GPAlarmFilterBuilder();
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
	public class GPAlarmFilterBuilder : SqlFilterBuilder<GPAlarmColumn>
	{
	
		///<summary>
		/// Initializes a new instance of the <see cref="GPAlarmFilterBuilder"/> class
		/// with the defaults of :
		///		IgnoreCase = False
		///     UseAnd = True
		/// </summary>	
		public GPAlarmFilterBuilder() : base() {}

		///<summary>
		/// Initializes a new instance of the <see cref="GPAlarmFilterBuilder"/> class
		/// with the defaults of
		///     UseAnd = True
		/// </summary>
		/// <param name="ignoreCase">indicates whether string operations should ignore case.</param>
		public GPAlarmFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Initializes a new instance of the <see cref="GPAlarmFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">indicates whether string operations should ignore case.</param>
		/// <param name="useAnd">indicates whether operations should chain via AND or OR</param>
		public GPAlarmFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	} // end class
} // end namespace
