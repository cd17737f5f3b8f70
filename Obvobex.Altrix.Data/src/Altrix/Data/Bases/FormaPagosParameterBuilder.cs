using System; 

using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region FormaPagosParameterBuilder class
	/// <summary>
	/// Strongly-typed collection of <see cref="FormaPagosParameter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class FormaPagosParameterBuilder : ParameterizedSqlFilterBuilder<FormaPagosColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosParameterBuilder"/> class.
		/// </summary>
		public FormaPagosParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		public FormaPagosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		/// <param name="useAnd">'TRUE' if 'AND' operator is used, if 'OR' operator is used.</param>
		public FormaPagosParameterBuilder(bool ignoreCase, bool useAnd) : 	base(ignoreCase, useAnd) {}
		
		#endregion Constructors
	}// End Class		

	#endregion FormaPagosParameterBuilder class
} // end namespace
