using System; 

using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region PropiedadLoteParameterBuilder class
	/// <summary>
	/// Strongly-typed collection of <see cref="PropiedadLoteParameter"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class PropiedadLoteParameterBuilder : ParameterizedSqlFilterBuilder<PropiedadLoteColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteParameterBuilder"/> class.
		/// </summary>
		public PropiedadLoteParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		public PropiedadLoteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">'TRUE' if case should be ingored, 'FALSE' otherwise.</param>
		/// <param name="useAnd">'TRUE' if 'AND' operator is used, if 'OR' operator is used.</param>
		public PropiedadLoteParameterBuilder(bool ignoreCase, bool useAnd) : 	base(ignoreCase, useAnd) {}
		
		#endregion Constructors
	}// End Class		

	#endregion PropiedadLoteParameterBuilder class
} // end namespace
