namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System.Xml.Serialization;
	using System;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	#endregion
	
	
	/// <summary>
	///		Encapsulates the logic to build a filter clause for Pack/FilterTerms
	/// </summary>
	[CLSCompliant(true)]
	public class PackFilterBuilder : SqlFilterBuilder<PackColumn>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PackFilterBuilder"/> class.
		/// </summary>
		public PackFilterBuilder() : base()
		{ }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PackFilterBuilder"/> class.
		/// </summary>
		public PackFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="PackFilterBuilder"/> class.
		/// </summary>
		public PackFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd)
		{ }

	}
}
