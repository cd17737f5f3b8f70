#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is meant to provide a flexible query building 
	/// mechanism for interacting with a data store.
	/// </summary>
	[CLSCompliant(true)]
	public class AuditTableFilterBuilder :  SqlFilterBuilder<Obvobex.Altrix.Model.AuditTableColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the AuditTableFilterBuilder class.
		/// </summary>
		public AuditTableFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the AuditTableFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public AuditTableFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the AuditTableFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public AuditTableFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // end class
} // end namespace
