#region Using Directives
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is meant to provide a flexible parameterized query 
	/// building mechanism for interacting with a data store.
	/// </summary>
	[System.CLSCompliant(true)]
	public class AuditTableParameterBuilder :  ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.AuditTableColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the AuditTableParameterBuilder class.
		/// </summary>
		public AuditTableParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the AuditTableParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public AuditTableParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the AuditTableParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public AuditTableParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // end class
} // end namespace
