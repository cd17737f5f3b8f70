using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is akin to a typed collection of <see cref="SeguroDivisaParameterBuilder"/> instances.
	/// </summary>
	///<remarks>
	///It supports parametrized queries and is fully equivalent to SeguroDivisaFilterBuilder.
	///</remarks>
	///		
	[System.CLSCompliant(true)]
	public class SeguroDivisaParameterBuilder : ParameterizedSqlFilterBuilder<SeguroDivisaColumn>
	{
		#region Constructors

		///<summary>
		///</summary>
		public SeguroDivisaParameterBuilder() : base()
		{
		}
		
		///<summary>
		///<param name="ignoreCase">if true, _ignoreCase will be True; otherwise False. Operations with strings will ignore differences in case if applicable</param>
		///</summary>
		public SeguroDivisaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		///<summary>
		///</summary>
		///<param name="ignoreCase">if true, _ignoreCase will be True; otherwise False. Operations with strings will ignore differences in case if applicable</param>
		///<param name="useAnd">if true, _useAnd will be True; otherwise False. The filter will be an intersection of all subfilters</param>
		public SeguroDivisaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}		
		#endregion Constructors
	}
} // end namespace
