using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#region MovimientoStockFilterBuilder

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a strong type filter for use with MovimientoStock objects.
	///</summary>	
	[CLSCompliant(true)]
	public class MovimientoStockFilterBuilder : SqlFilterBuilder<MovimientoStockColumn>
	{		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="MovimientoStockFilterBuilder"/> class.
		///</summary>
		public MovimientoStockFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="MovimientoStockFilterBuilder"/> class.
		///</summary>		
		public MovimientoStockFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="MovimientoStockFilterBuilder"/> class.
		///</summary>		
		public MovimientoStockFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}//End Class
} //End Namespace

#endregion MovimientoStockFilterBuilder

#region MovimientoStockParameterBuilder

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a strong type filter for use with MovimientoStock objects.
	///</summary>	
	[CLSCompliant(true)]
	public class MovimientoStockParameterBuilder : ParameterizedSqlFilterBuilder<MovimientoStockColumn>
	{		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="MovimientoStockParameterBuilder"/> class.
		///</summary>
		public MovimientoStockParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="MovimientoStockParameterBuilder"/> class.
		///</summary>		
		public MovimientoStockParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="MovimientoStockParameterBuilder"/> class.
		///</summary>		
		public MovimientoStockParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}//End Class
} //End Namespace

#endregion MovimientoStockParameterBuilder
