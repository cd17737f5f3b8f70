namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	///	Specialized Parameter Builder for the Series columns.
	/// </summary>
	[CLSCompliant(true)]
	public class SeriesParameterBuilder : ParameterizedSqlFilterBuilder<SeriesColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the SeriesParameterBuilder class that
		///	requires Match to use AND operator.
		/// </summary>
		public SeriesParameterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SeriesParameterBuilder class that
		///	can ignore case when Match is called.
		/// </summary>
		public SeriesParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the SeriesParameterBuilder class that
		///	requires Match to use AND operator and can
		///	can ignore case when Match is called.
		/// </summary>
		public SeriesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	}
}
