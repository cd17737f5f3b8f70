using System;
namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents ParameterBuilder object for Altrix.dbo.PropiedadTabla.
	/// </summary>	
	[CLSCompliant(true)]
	public class PropiedadTablaParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.PropiedadTablaColumn>
	{		
		#region Constructors

		///<summary>
		/// Create a new <see cref='PropiedadTablaParameterBuilder'/> class.
		/// </summary>
		public PropiedadTablaParameterBuilder() : base() { }

		///<summary>
		/// Create a new <see cref='PropiedadTablaParameterBuilder'/> class with the specified parameter
		/// indicating whether it will be case insensitive.
		/// </summary>
		public PropiedadTablaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Create a new <see cref='PropiedadTablaParameterBuilder'/> class with the specified parameters indicating whether it will be case insensitive
		/// and whether 'AND' or 'OR' will delimite each condition.
		/// </summary>
		public PropiedadTablaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion Constructors

	}
}
