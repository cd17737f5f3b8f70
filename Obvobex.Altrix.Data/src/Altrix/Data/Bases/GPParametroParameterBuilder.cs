using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPParametroParameterBuilder

	/// <summary>
	/// Represents a sql query where clause builder with parameter
	/// </summary>
	[CLSCompliant(true)]
	public class GPParametroParameterBuilder : ParameterizedSqlFilterBuilder<GPParametroColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPParametroParameterBuilder"></see> class.
		/// </summary>
		public GPParametroParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public GPParametroParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public GPParametroParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}
