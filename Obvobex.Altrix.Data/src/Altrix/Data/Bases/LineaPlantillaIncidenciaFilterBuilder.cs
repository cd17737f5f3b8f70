namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data.SqlClient;
	using System.CodeDom.Compiler;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	
	using Obvobex.Altrix.Model;
	/// <summary>
	/// Represents a sql query filter builder for the 'LineaPlantillaIncidencia' table.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaPlantillaIncidenciaFilterBuilder : SqlFilterBuilder<LineaPlantillaIncidenciaColumn>
	{//class
		/// <summary>
		/// Initializes a new instance of the LineaPlantillaIncidenciaFilterBuilder class.
		/// </summary>
		public LineaPlantillaIncidenciaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaPlantillaIncidenciaFilterBuilder class.
		/// </summary>
		public LineaPlantillaIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaPlantillaIncidenciaFilterBuilder class.
		/// </summary>
		public LineaPlantillaIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}//endclass
} // end namespace
