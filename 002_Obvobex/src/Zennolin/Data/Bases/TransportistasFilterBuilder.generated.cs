#region Using directives
using System;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Data.Common;
using Obvobex.Zennolin.Model;
#endregion

namespace Obvobex.Zennolin.Data.Bases
{	
	/// <summary>
	/// Represents a filter to be used in a where clause.
	/// </summary>
	[CLSCompliant(true)]
	public class TransportistasFilterBuilder : SqlFilterBuilder<TransportistasColumn>
	{
		#region Constructors		
		/// <summary>		
		/// Initializes a new instance of the <see cref="TransportistasFilterBuilder"/> class.
		/// </summary>
		public TransportistasFilterBuilder() : base() { }

		/// <summary>		
		/// Initializes a new instance of the <see cref="TransportistasFilterBuilder"/> class.
		/// </summary>
		public TransportistasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>		
		/// Initializes a new instance of the <see cref="TransportistasFilterBuilder"/> class.
		/// </summary>
		public TransportistasFilterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace
