using System;
using System.Data.SqlClient;


using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		CLSCompliant Class to Build a filter for an <see cref="ScriptColumn"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class ScriptFilterBuilder : SqlFilterBuilder<ScriptColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <code>ScriptFilterBuilder</code> class.
		/// </summary>
		public ScriptFilterBuilder() : base() { }
		
		/// <summary>
		///		Initializes a new instance of the <code>ScriptFilterBuilder</code> class.
		/// </summary>
        public ScriptFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
		/// <summary>
		///		Initializes a new instance of the <code>ScriptFilterBuilder</code> class.
		/// </summary>
        public ScriptFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
