using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is akin to a typed collection of <see cref="SeguroDivisaFilterBuilder"/> instances.
	///<br />Contained filters may have the AND or OR operators applied on the whole set.
	///<br />Nested filter groups are possible, by inserting a SeguroDivisaFilterBuilder instance through the AddFilter method,
	///or by inserting another SeguroDivisaFilterBuilder instance.
	/// <remarks>
	/// Contained filters may be grouped when the filter string is formed.
	/// <br//>Use the filter builders in conjunction with the entity provider's Find methods, multi-parameter overloads.
	/// <br/>Filter parameters are not limited to the properties of the managed entity.
	/// </remarks>
	///</summary>	
	[System.CLSCompliant(true)]
	public	class SeguroDivisaFilterBuilder : SqlFilterBuilder<SeguroDivisaColumn>
	{
		#region Constructors

		///<summary>
		///</summary>
		public SeguroDivisaFilterBuilder() : base()
		{
		}
		
		///<summary>
		///<param name="ignoreCase">if true, _ignoreCase will be True; otherwise False. Operations with strings will ignore differences in case if applicable</param>
		///</summary>
		public SeguroDivisaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		///<summary>
		///</summary>
		///<param name="ignoreCase">if true, _ignoreCase will be True; otherwise False. Operations with strings will ignore differences in case if applicable</param>
		///<param name="useAnd">if true, _useAnd will be True; otherwise False. The filter will be an intersection of all subfilters</param>
		public SeguroDivisaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}		
		#endregion Constructors
	}

} // end namespace
