using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Filter Builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ContactosFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ContactosColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <c>ContactosFilterBuilder</c> class.
		/// </summary>
		public ContactosFilterBuilder() : base() {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactosFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		public ContactosFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactosFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		/// <param name="useAnd">Multiple filter using 'AND' logic?</param>
		public ContactosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
	} // end class
} // end namespace
