using System;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Construye un filtro parametrizado para ser utilizado en el procedimiento Find_Dynamic
	///</summary>
	[System.CLSCompliant(true)]
	public class IncotermParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.IncotermColumn>
	{
		#region Constructors
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic y coloca el operador AND entre filtros.
		///</summary>
		public IncotermParameterBuilder() : base() { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		/// <param name="ignoreCase">If true ignore case.</param>
		public IncotermParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		/// <param name="ignoreCase">If true ignore case.</param>
		/// <param name="useAnd">If true all filters will appended with the AND operator.</param>
		public IncotermParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
