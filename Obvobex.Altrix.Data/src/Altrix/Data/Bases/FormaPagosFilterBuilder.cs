using System; 

using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region FormaPagosFilterBuilder class
	/// <summary>
	/// Strongly-typed collection of <see cref="FormaPagosFilter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class FormaPagosFilterBuilder : SqlFilterBuilder<FormaPagosColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosFilterBuilder"/> class.
		/// </summary>
		public FormaPagosFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		public FormaPagosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		/// <param name="useAnd">'TRUE' if 'AND' operator is used, if 'OR' operator is used.</param>
		public FormaPagosFilterBuilder(bool ignoreCase, bool useAnd) : 	base(ignoreCase, useAnd) {}
		
		#endregion Constructors
	}// End Class		

	#endregion FormaPagosFilterBuilder class
} // end namespace
