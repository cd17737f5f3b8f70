using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Parameters Builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ContactoProyectoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ContactoProyectoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoParameterBuilder</c> class.
		/// </summary>
		public ContactoProyectoParameterBuilder() : base() {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		public ContactoProyectoParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Should ignore case sensitive?</param>
		/// <param name="useAnd">Multiple filter using 'AND' logic?</param>
		public ContactoProyectoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
	} // end class
} // end namespace
