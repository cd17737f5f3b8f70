#region Using Directives
using System;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>	
	///	This class is used to Filter data before querying the database.
	///</summary>
	[CLSCompliant(true)]
	public class EPIParameterBuilder : ParameterizedSqlFilterBuilder<EPIColumn>
	{
		#region Constructors
	
		/// <summary>
		///		Creates a new <see cref="EPIParameterBuilder"/> instance.
		/// </summary>
		public EPIParameterBuilder() : base() { }
		
		/// <summary>
		///		Creates a new <see cref="EPIParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering</param>
		public EPIParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///		Creates a new <see cref="EPIParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering</param>
		/// <param name="useAnd">use lazy evaluation when filtering by and</param>
		public EPIParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
}
