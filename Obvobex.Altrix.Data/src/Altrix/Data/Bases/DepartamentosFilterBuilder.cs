using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


#region Obvobex.Altrix.Data.Bases namespace
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		Provides the capabilities to create SQL-Filters in an object-oriented manner without using literal strings. 
	/// </summary>
	/// <remarks>
	///		<para>
	///			The <see cref="DepartamentosFilterBuilder"/> allows you to create SqlFilter objects using a strongly typed object oriented approach without using "magic strings". Filters can be nested using different SqlFilterBuilder instances.
	///		</para>
	///		<para>
	///			The <see cref="DepartamentosFilterBuilder"/> contains different Append-Methods to add different kind of filters.
	///		</para>
	///	</remarks>
	///	<example>
	///		<para>The following example demonstrates the general use of a SqlFilterBuilder</para>
	///		<code>
	///		DepartamentosFilterBuilder filter = new DepartamentosFilterBuilder();
	///		filter.AppendEquals(DepartamentosColumn.Field, "foo");
	///		
	///		filter.AppendIsNotNull(DepartamentosColumn.Field);
	///		filter.AppendGreaterThan(DepartamentosColumn.Field, 5.ToString());
	///
	///		DbCommand.Commandtext += filter.ToString();
	///		
	///		filter.Dispose();
	///		</code>
	/// </example>
	[CLSCompliant(true)]
	public class DepartamentosFilterBuilder : SqlFilterBuilder<DepartamentosColumn>
	{
	
		#region Constructors
	
		/// <summary>
		///		Creates an new <see cref="DepartamentosFilterBuilder"/> instance.
		/// </summary>
		public DepartamentosFilterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Creates an new <see cref="DepartamentosFilterBuilder"/> instance.
		/// </summary>
		///	<param name="ignoreCase">Specify <c>true</c> to ignore the case of the strings to compare</param>
		public DepartamentosFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Creates an new <see cref="DepartamentosFilterBuilder"/> instance.
		/// </summary>
		///	<param name="ignoreCase">Specify <c>true</c> to ignore the case of the strings to compare</param>
		/// <param name="useAnd">Specify <c>false</c> to use OR in the filter. <c>True</c> (AND) will be used by default</param>
		public DepartamentosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
}
#endregion
