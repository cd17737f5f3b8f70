#region Using Directives

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to build filter.
	/// This class inherits from the <see cref="SqlFilterBuilder`1"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class GrupoPropiedadesFilterBuilder : SqlFilterBuilder<GrupoPropiedadesColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPropiedadesFilterBuilder"/> class.
		/// </summary>
		public GrupoPropiedadesFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPropiedadesFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specified if the filtering is case sensitive or not</param>
		public GrupoPropiedadesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPropiedadesFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specified if the filtering is case sensitive or not</param>
		/// <param name="useAnd">Specified if the parameter uses And's boolean operator or Or's boolean operator</param>
		public GrupoPropiedadesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
} // end namespace
