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
	public class PersonalizacionTablaFilterBuilder : SqlFilterBuilder<PersonalizacionTablaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaFilterBuilder"/> class that
		/// produces case-sensitive filter expressions.
		/// </summary>
		public PersonalizacionTablaFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaFilterBuilder"/> class that
		/// allows for case-sensitive or case-insensitive filter expressions.
		/// </summary>
		/// <param name="ignoreCase">
		///		If <c>true</c>, filter expressions are case-insensitive.
		///		If <c>false</c>, filter expressions are case-sensitive.
		///	</param>
		public PersonalizacionTablaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaFilterBuilder"/> class  that
		/// allows for case-sensitive or case-insensitive filter expressions and for the specification of
		/// whether or not a WHERE should be appended to the filter expression when a Filter property is
		/// requested.
		/// </summary>
		/// <param name="ignoreCase">
		///		If <c>true</c>, filter expressions are case-insensitive.
		///		If <c>false</c>, filter expressions are case-sensitive.
		///	</param>
		/// <param name="useAnd">
		///		If <c>true</c>, the filter expression automatically AND's new expressions together.
		///		If <c>false</c>, the filter expression automatically OR'stogether.
		///	</param>
		public PersonalizacionTablaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
}

#endregion
