#region Using Directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{    
	/// <summary>
	/// Represents a strongly typed filter (WHERE) clause for 
	/// the Linea_DUA table.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaDUAFilterBuilder : SqlFilterBuilder<LineaDUAColumn>
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaDUAFilterBuilder class.
		/// </summary>
		public LineaDUAFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the LineaDUAFilterBuilder class.
		/// </summary>
		public LineaDUAFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the LineaDUAFilterBuilder class.
		/// </summary>
		public LineaDUAFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
}
