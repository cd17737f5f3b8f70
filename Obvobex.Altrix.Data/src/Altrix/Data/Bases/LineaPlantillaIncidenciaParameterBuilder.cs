namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data.SqlClient;
	using System.CodeDom.Compiler;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	/// <summary>
	/// Represents a sql query filter builder with parameters for the 'LineaPlantillaIncidencia' table.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaPlantillaIncidenciaParameterBuilder : ParameterizedSqlFilterBuilder<LineaPlantillaIncidenciaColumn>
	{//class
		/// <summary>
		/// Initializes a new instance of the LineaPlantillaIncidenciaParameterBuilder class.
		/// </summary>
		public LineaPlantillaIncidenciaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaPlantillaIncidenciaParameterBuilder class.
		/// </summary>
		public LineaPlantillaIncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaPlantillaIncidenciaParameterBuilder class.
		/// </summary>
		public LineaPlantillaIncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}//endclass
} // end namespace
