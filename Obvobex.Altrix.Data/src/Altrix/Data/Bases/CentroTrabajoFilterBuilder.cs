using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary> 
	/// Represents a strongly typed way to create SQL filters.
	/// </summary> 
	[CLSCompliant(true)]
	public class CentroTrabajoFilterBuilder : SqlFilterBuilder<CentroTrabajoColumn>
	{
		#region Constructors
		/// <summary>
		///	Initializes a new instance of the <see cref="CentroTrabajoFilterBuilder"/> class.
		/// </summary>
		public CentroTrabajoFilterBuilder() : base()
		{ }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="CentroTrabajoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public CentroTrabajoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="CentroTrabajoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore the case sensitivity</param>
		public CentroTrabajoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd)
		{}
		#endregion
	}
}
