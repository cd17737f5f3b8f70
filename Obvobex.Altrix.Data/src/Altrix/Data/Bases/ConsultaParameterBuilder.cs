using System; 
using System.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	#region using directives
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	/// Get a list of <see cref="System.Data.IDataParameter">IDataParameter</see> of type ConsultaColumn, built based on settings of <see cref="ParameterizedSqlFilterBuilder{T}"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ConsultaParameterBuilder : ParameterizedSqlFilterBuilder<ConsultaColumn>
	{
		/// <summary>
		/// Just inherit the base class constructor.
		/// </summary>
		public ConsultaParameterBuilder() : base()
		{			
		}
		
		/// <summary>
		/// Just inherit the base class constructor.
		/// </summary>
		public ConsultaParameterBuilder(bool ignoreCase) : base(ignoreCase) 
		{			
		}
		
		/// <summary>
		/// Just inherit the base class constructor. 
		/// </summary>
		/// <param name="ignoreCase">column value case</param>
		/// <param name="useAnd">filter type</param>
		public ConsultaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{			
		}
		
	}
}
