#region Using directives
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a filter to be used in a where clause.
	/// </summary>
	[CLSCompliant(true)]
	public class TransportistasParameterBuilder : ParameterizedSqlFilterBuilder<TransportistasColumn>
	{
		#region Constructors		
		/// <summary>		
		/// Initializes a new instance of the <see cref="TransportistasParameterBuilder"/> class.
		/// </summary>
		public TransportistasParameterBuilder() : base() { }

		/// <summary>		
		/// Initializes a new instance of the <see cref="TransportistasParameterBuilder"/> class.
		/// </summary>
		public TransportistasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>		
		/// Initializes a new instance of the <see cref="TransportistasParameterBuilder"/> class.
		/// </summary>
		public TransportistasParameterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace
