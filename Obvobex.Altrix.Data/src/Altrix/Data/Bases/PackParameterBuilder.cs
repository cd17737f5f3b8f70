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
	///		Encapsulates the logic to build a parameterize filter clause for Pack/FilterTerms
	/// </summary>
	[CLSCompliant(true)]
	public class PackParameterBuilder : ParameterizedSqlFilterBuilder<PackColumn>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PackParameterBuilder"/> class.
		/// </summary>
		public PackParameterBuilder() : base()
		{ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PackParameterBuilder"/> class.
		/// </summary>
		public PackParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="PackParameterBuilder"/> class.
		/// </summary>
		public PackParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd)
		{ }
			}
}
