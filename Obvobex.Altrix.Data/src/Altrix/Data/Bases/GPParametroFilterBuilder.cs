using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPParametroFilterBuilder

	/// <summary>
	/// Represents a sql query where clause builder.
	/// </summary>
	[CLSCompliant(true)]
	public class GPParametroFilterBuilder : SqlFilterBuilder<GPParametroColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPParametroFilterBuilder"></see> class.
		/// </summary>
		public GPParametroFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public GPParametroFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public GPParametroFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}
