using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


#region Obvobex.Altrix.Data.Bases namespace
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		Provides the capabilities to create parameterized SQL-Filters in an object-oriented manner without using literal strings. 
	/// </summary>
	[CLSCompliant(true)]
	public class DepartamentosParameterBuilder : ParameterizedSqlFilterBuilder<DepartamentosColumn>
	{
		#region Constructors		
		/// <summary>
		///		Creates an new <see cref="DepartamentosParameterBuilder"/> instance.
		/// </summary>
		public DepartamentosParameterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Creates an new <see cref="DepartamentosParameterBuilder"/> instance.
		/// </summary>
		///	<param name="ignoreCase">Specify <c>true</c> to ignore the case of the strings to compare</param>
		public DepartamentosParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Creates an new <see cref="DepartamentosParameterBuilder"/> instance.
		/// </summary>
		///	<param name="ignoreCase">Specify <c>true</c> to ignore the case of the strings to compare</param>
		/// <param name="useAnd">Specify <c>false</c> to use OR in the filter. <c>True</c> (AND) will be used by default</param>
		public DepartamentosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	} // end class
} // end namespace
#endregion
