namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	///	Specialized Filter Builder for the Series columns.
	/// </summary>
	[CLSCompliant(true)]
	public class SeriesFilterBuilder : SqlFilterBuilder<SeriesColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the SeriesFilterBuilder class that
		///	Requires Match to use AND operator.
		/// </summary>
		public SeriesFilterBuilder()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the SeriesFilterBuilder class that
		///	can ignore case when Match is called.
		/// </summary>
		public SeriesFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the SeriesFilterBuilder class
		///	than can ignore case when Match is called, and can optionally use the AND operator.
		/// </summary>
		public SeriesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	}
}
