using System;
using Obvobex.Altrix.Model;

#region PropiedadFilterBuilder
namespace Obvobex.Altrix.Data.Bases
{
	#region PropiedadFilterBuilder

	/// <summary>
	/// Filter builder over PropiedadColumn. All behaviour comes from the base class; the
	/// constructors only pass on case handling and whether terms join with AND.
	/// </summary>
	[CLSCompliant(true)]
	public class PropiedadFilterBuilder : SqlFilterBuilder<PropiedadColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadFilterBuilder"/> class.
		///</summary>
		public PropiedadFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadFilterBuilder"/> class.
		///</summary>
		public PropiedadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadFilterBuilder"/> class.
		///</summary>
		public PropiedadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
		
	} // end class
	#endregion
} // end namespace
#endregion
