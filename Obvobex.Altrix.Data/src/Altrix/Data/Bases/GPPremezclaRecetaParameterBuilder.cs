using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to build a <see cref="SqlParameter" /> dynamically based on a given <see cref="Obvobex.Altrix.Model.GPPremezclaRecetaColumn">Column Enumeration</see>.
	/// </summary>	
	[CLSCompliant(true)]	
	public class GPPremezclaRecetaParameterBuilder : ParameterizedSqlFilterBuilder<GPPremezclaRecetaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaParameterBuilder"/> class.
		/// </summary>
		public GPPremezclaRecetaParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">The ignore case.</param>
		public GPPremezclaRecetaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">The ignore case.</param>
		/// <param name="useAnd">If true, uses <c>AND</c> if not uses <c>OR</c>.</param>
		public GPPremezclaRecetaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion	
	} // end class
} // end namespace
