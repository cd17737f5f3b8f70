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
	///	This class is used to filter the 'SGAOrdenMovimiento' table.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAOrdenMovimientoFilterBuilder : SqlFilterBuilder<SGAOrdenMovimientoColumn>
	{
	#region Constructors
	
		/// <summary>
		///	Initializes a new instance of the SGAOrdenMovimientoFilterBuilder class.
		/// </summary>
		public SGAOrdenMovimientoFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the SGAOrdenMovimientoFilterBuilder class.
		/// </summary>
		public SGAOrdenMovimientoFilterBuilder( bool ignoreCase ) : base(ignoreCase) { }
		
		/// <summary>
		///	Initializes a new instance of the SGAOrdenMovimientoFilterBuilder class.
		/// </summary>
		public SGAOrdenMovimientoFilterBuilder( bool ignoreCase, bool useAnd ) : base(ignoreCase, useAnd) { }		

	#endregion Constructors
	}
	
}
