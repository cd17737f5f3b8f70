using System;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Construye un filtro parametrizado para ser utilizado en el procedimiento Find_Dynamic
	///</summary>
	[System.CLSCompliant(true)]
	public class TipoActivoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.TipoActivoColumn>
	{
		#region Constructors
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic y coloca el operador AND entre filtros.
		///</summary>
		public TipoActivoParameterBuilder() : base() { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		/// <param name="ignoreCase">If true ignore case.</param>
		public TipoActivoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		/// <param name="ignoreCase">If true ignore case.</param>
		/// <param name="useAnd">If true all filters will appended with the AND operator.</param>
		public TipoActivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
