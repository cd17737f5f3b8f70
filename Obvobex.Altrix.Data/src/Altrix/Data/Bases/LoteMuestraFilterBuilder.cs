using System;
using System.CodeDom.Compiler;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region LoteMuestraFilterBuilder
	
	/// <summary>
	/// Represents a sql style filter builder object to be used when querying LoteMuestra objects.
	/// </summary>
	[CLSCompliant(true)]
	public class LoteMuestraFilterBuilder : SqlFilterBuilder<LoteMuestraColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="LoteMuestraFilterBuilder"/> class.
		///</summary>
		public LoteMuestraFilterBuilder() : base()
		{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="LoteMuestraFilterBuilder"/> class.
		///</summary>
		/// <param name="ignoreCase">Use case-insensitive comparison?</param>
		public LoteMuestraFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="LoteMuestraFilterBuilder"/> class.
		///</summary>
		/// <param name="ignoreCase">Use case-insensitive comparison?</param>
		/// <param name="useAnd">Use an AND operator?</param>
		public LoteMuestraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion
	}
	
	#endregion
}
