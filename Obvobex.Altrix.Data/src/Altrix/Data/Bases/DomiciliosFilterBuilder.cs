// This class is "CLSCompliant"
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This  class is intended to encapsulate filters in the WHERE clause of a
	/// SQL statement.
	/// </summary>
	[CLSCompliant(true)]	
	public class DomiciliosFilterBuilder : SqlFilterBuilder<DomiciliosColumn>
	{
		#region Constructors
		public DomiciliosFilterBuilder() : base(){}

		/// <summary>
		/// All constructors only forward to the base builder, so any default for case handling or
		/// joining of conditions is set there, not here.
		/// </summary>
		public DomiciliosFilterBuilder(bool ignoreCase) : base(ignoreCase){}

		public DomiciliosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion Constructors
	}
}
