using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Filter Builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ContactoProyectoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ContactoProyectoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoFilterBuilder</c> class.
		/// </summary>
		public ContactoProyectoFilterBuilder() : base() {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		public ContactoProyectoFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		/// <param name="useAnd">Multiple filter using 'AND' logic?</param>
		public ContactoProyectoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
	} // end class
} // end namespace
