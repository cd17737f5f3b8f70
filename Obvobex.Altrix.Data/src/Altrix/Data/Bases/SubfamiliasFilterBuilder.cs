using System;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is a Filter Builder for easy query building..
	/// </summary>
	[System.CLSCompliant(true)]
	public class SubfamiliasFilterBuilder : SqlFilterBuilder<SubfamiliasColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasFilterBuilder"/> class.
		/// </summary>
		public SubfamiliasFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasFilterBuilder"/> class.
		/// </summary>
		public SubfamiliasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasFilterBuilder"/> class.
		/// </summary>
		public SubfamiliasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#region SubfamiliasParameterBuilder
	
	/// <summary>
	/// This class is used to build filter clauses with their [Parameters]
	/// </summary>
	[System.CLSCompliant(true)]
	public class SubfamiliasParameterBuilder : ParameterizedSqlFilterBuilder<SubfamiliasColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasParameterBuilder"/> class.
		/// </summary>
		public SubfamiliasParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasParameterBuilder"/> class.
		/// </summary>
		public SubfamiliasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasParameterBuilder"/> class.
		/// </summary>
		public SubfamiliasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
}
