using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Specifies all LoteLineaAlbaran columns, you can use the instance methods to 
	/// find LoteLineaAlbaran rows matching the specified criteria.
	/// </summary>
	[CLSCompliant(true)]
	public class LoteLineaAlbaranFilterBuilder : SqlFilterBuilder<LoteLineaAlbaranColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LoteLineaAlbaranFilterBuilder"/> class.
		/// </summary>
		public LoteLineaAlbaranFilterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="LoteLineaAlbaranFilterBuilder"/> class, 
		/// with ignore case option.
		/// </summary>
		public LoteLineaAlbaranFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="LoteLineaAlbaranFilterBuilder"/> class, with ignore case option and use and.
		/// For the first criteria added, the value of this parameter is ignored.
		/// </summary>
		public LoteLineaAlbaranFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	} // End Class

} // End namespace
