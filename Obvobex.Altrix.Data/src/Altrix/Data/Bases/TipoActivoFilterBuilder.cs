using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
	///</summary>
	[System.CLSCompliant(true)]
	public class TipoActivoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.TipoActivoColumn>
	{
		#region Constructors
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic y coloca el operador AND entre filtros.
		///</summary>
		public TipoActivoFilterBuilder() : base() { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		public TipoActivoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		public TipoActivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
