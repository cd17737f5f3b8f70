#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a filter builder for use in building filters used to select items from the GPArticulo table.
	///</summary>
	[CLSCompliant(true)]
	public class GPArticuloFilterBuilder : SqlFilterBuilder<GPArticuloColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref='GPArticuloFilterBuilder'/> class.
		///</summary>
		public GPArticuloFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref='GPArticuloFilterBuilder'/> class.
		///</summary>
		/// <param name="ignoreCase">Determines if built filters ignore case. Defaults to false.</param>
		public GPArticuloFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref='GPArticuloFilterBuilder'/> class.
		///</summary>
		/// <param name="ignoreCase">Determines if built filters ignore case. Defaults to false.</param>
		/// <param name="useAnd">Determines if built filters use AND or OR to join filter terms. Defaults to true.</param>
		public GPArticuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	///<summary>
	/// Represents a parameter builder for use in building queries with parameters used to select items from the GPArticulo table.
	///</summary>
	[CLSCompliant(true)]
	public class GPArticuloParameterBuilder : ParameterizedSqlFilterBuilder<GPArticuloColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref='GPArticuloParameterBuilder'/> class.
		///</summary>
		public GPArticuloParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref='GPArticuloParameterBuilder'/> class.
		///</summary>
		/// <param name="ignoreCase">Determines if built filters ignore case. Defaults to false.</param>
		public GPArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref='GPArticuloParameterBuilder'/> class.
		///</summary>
		/// <param name="ignoreCase">Determines if built filters ignore case. Defaults to false.</param>
		/// <param name="useAnd">Determines if built filters use AND or OR to join filter terms. Defaults to true.</param>
		public GPArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

}
