using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPPremezclaRecetaFilterBuilder

	/// <summary>
	/// Represents a sql query where clause builder.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPremezclaRecetaFilterBuilder : SqlFilterBuilder<GPPremezclaRecetaColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaFilterBuilder"></see> class.
		/// </summary>
		public GPPremezclaRecetaFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public GPPremezclaRecetaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public GPPremezclaRecetaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}
