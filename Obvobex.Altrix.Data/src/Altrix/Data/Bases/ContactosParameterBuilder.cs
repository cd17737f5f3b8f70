using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Parameters Builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ContactosParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ContactosColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <c>ContactosParameterBuilder</c> class.
		/// </summary>
		public ContactosParameterBuilder() : base() {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactosParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		public ContactosParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactosParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		/// <param name="useAnd">Multiple filter using 'AND' logic?</param>
		public ContactosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
	} // end class
} // end namespace
