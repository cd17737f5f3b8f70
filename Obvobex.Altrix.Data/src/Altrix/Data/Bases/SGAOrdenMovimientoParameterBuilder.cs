#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class is used to filter the 'SGAOrdenMovimiento' table with parameterized filters.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAOrdenMovimientoParameterBuilder : ParameterizedSqlFilterBuilder<SGAOrdenMovimientoColumn>
	{
	#region Constructors

		/// <summary>
		///	Initializes a new instance of the SGAOrdenMovimientoParameterBuilder class.
		/// </summary>
		public SGAOrdenMovimientoParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the SGAOrdenMovimientoParameterBuilder class.
		/// </summary>
		public SGAOrdenMovimientoParameterBuilder( bool ignoreCase ) : base(ignoreCase) { }
		
		/// <summary>
		///	Initializes a new instance of the SGAOrdenMovimientoParameterBuilder class.
		/// </summary>
		public SGAOrdenMovimientoParameterBuilder( bool ignoreCase, bool useAnd ) : base(ignoreCase, useAnd) { }
		
	#endregion Constructors
	}
	
}
