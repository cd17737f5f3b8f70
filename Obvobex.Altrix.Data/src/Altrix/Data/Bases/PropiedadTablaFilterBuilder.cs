using System;
namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents FilterBuilder object for Altrix.dbo.PropiedadTabla.
	/// </summary>	
	[CLSCompliant(true)]
	public class PropiedadTablaFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.PropiedadTablaColumn>
	{		
		#region Constructors
		///<summary>
		/// Create a new <see cref='PropiedadTablaFilterBuilder'/> class.
		/// </summary>
		public PropiedadTablaFilterBuilder() : base() { }

		///<summary>
		/// Create a new <see cref='PropiedadTablaFilterBuilder'/> class with the specified parameter
		/// indicating whether it will be case insensitive.
		/// </summary>
		public PropiedadTablaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Create a new <see cref='PropiedadTablaFilterBuilder'/> class with the specified parameters indicating whether it will be case insensitive
		/// and whether 'AND' or 'OR' will delimite each condition.
		/// </summary>
		public PropiedadTablaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion Constructors
	}
}
