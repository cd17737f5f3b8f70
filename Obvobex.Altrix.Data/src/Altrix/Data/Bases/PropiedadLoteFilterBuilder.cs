using System; 

using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region PropiedadLoteFilterBuilder class
	/// <summary>
	/// Strongly-typed collection of <see cref="PropiedadLoteFilter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class PropiedadLoteFilterBuilder : SqlFilterBuilder<PropiedadLoteColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteFilterBuilder"/> class.
		/// </summary>
		public PropiedadLoteFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		public PropiedadLoteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		/// <param name="useAnd">'TRUE' if 'AND' operator is used, if 'OR' operator is used.</param>
		public PropiedadLoteFilterBuilder(bool ignoreCase, bool useAnd) : 	base(ignoreCase, useAnd) {}
		
		#endregion Constructors
	}// End Class		

	#endregion PropiedadLoteFilterBuilder class
} // end namespace
