using System;
using System.Data.SqlClient;


using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		CLSCompliant Class to Build a filter for an <see cref="MonedasColumn"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class MonedasFilterBuilder : SqlFilterBuilder<MonedasColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <code>MonedasFilterBuilder</code> class.
		/// </summary>
		public MonedasFilterBuilder() : base() { }
		
		/// <summary>
		///		Initializes a new instance of the <code>MonedasFilterBuilder</code> class.
		/// </summary>
        public MonedasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
		/// <summary>
		///		Initializes a new instance of the <code>MonedasFilterBuilder</code> class.
		/// </summary>
        public MonedasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
