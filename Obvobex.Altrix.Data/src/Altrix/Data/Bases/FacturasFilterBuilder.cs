using System;
using SqlFilterBuilderGenerDAL = Obvobex.Altrix.Data.SqlFilterBuilder<Obvobex.Altrix.Model.FacturasColumn>;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Provee una manera simple de crear filtros dinamicos
	/// utilizando como ayuda la clase FacturasColumn
	/// </summary>
	[CLSCompliant(true)]
	public class FacturasFilterBuilder : SqlFilterBuilderGenerDAL {
	
		#region Contructores
		
		public FacturasFilterBuilder() : base(){}
		/// <summary>
		/// ignoreCase se pasa tal cual a la base, que decide cómo compara el texto.
		/// </summary>
		public FacturasFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		public FacturasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
		
	}//End Class
} // end namespace
