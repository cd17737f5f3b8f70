using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
	///</summary>
	[System.CLSCompliant(true)]
	public class IncotermFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.IncotermColumn>
	{
		#region Constructors
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic y coloca el operador AND entre filtros.
		///</summary>
		public IncotermFilterBuilder() : base() { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		public IncotermFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Construye un filtro para ser utilizado en el procedimiento Find_Dynamic
		///</summary>
		public IncotermFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
