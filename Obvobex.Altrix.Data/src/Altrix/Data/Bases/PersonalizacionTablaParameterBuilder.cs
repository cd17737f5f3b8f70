using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Data.Bases

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
	/// </summary>
	[CLSCompliant(true)]
	public class PersonalizacionTablaParameterBuilder : ParameterizedSqlFilterBuilder<PersonalizacionTablaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaParameterBuilder"/> class that
		/// produces case-sensitive filter expressions.
		/// </summary>
		public PersonalizacionTablaParameterBuilder() : base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaParameterBuilder"/> class that
		/// allows for case-sensitive or case-insensitive filter expressions.
		/// </summary>
		/// <param name="ignoreCase">
		///		If true, filter expressions are case-insensitive.
		///		If false, filter expressions are case-sensitive.
		///	</param>
		public PersonalizacionTablaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaParameterBuilder"/> class  that
		/// allows for case-sensitive or case-insensitive filter expressions and for the specification of
		/// whether or not a WHERE should be appended to the filter expression when a Filter property is
		/// requested.
		/// </summary>
		/// <param name="ignoreCase">
		///		If true, filter expressions are case-insensitive.
		///		If false, filter expressions are case-sensitive.
		///	</param>
		/// <param name="useAnd">
		///		If true, the filter expression automatically AND's new expressions together.
		///		If false, the filter expression automatically OR'stogether.
		///	</param>
		public PersonalizacionTablaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	}
}

#endregion
