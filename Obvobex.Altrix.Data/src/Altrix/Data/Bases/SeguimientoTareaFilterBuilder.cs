using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to dynamically generate an "ad hoc" SQL WHERE clause.
	/// Special consideration was used to avoid a WHERE 1 = 1 being appended to the SQL statement.
	/// It is typically used in conjuction with classes deriving from <c>SeguimientoTareaProviderBase</c>.
	///</summary>	
	[CLSCompliant(true)]
	public class SeguimientoTareaFilterBuilder : SqlFilterBuilder<SeguimientoTareaColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the SeguimientoTareaFilterBuilder class
		/// with the specified CaseSensitive option.
		/// </summary>		
		public SeguimientoTareaFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the SeguimientoTareaFilterBuilder class
		/// using the specified string ignoreCase option.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> for case sensitivity, <c>False</c> otherwise.</param>
		public SeguimientoTareaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the SeguimientoTareaFilterBuilder class
		/// using the specified string ignoreCase option and whether or not to use an "AND" or "OR" clause when forming the statement.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> for case sensitivity, <c>False</c> otherwise.</param>
		/// <param name="useAnd"><c>True</c> for AND clause, <c>False</c> for OR clause.</param>
		public SeguimientoTareaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion
	}
}
