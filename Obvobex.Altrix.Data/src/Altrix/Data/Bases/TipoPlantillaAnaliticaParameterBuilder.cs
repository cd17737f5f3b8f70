using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to create a object of ParameterizedSqlFilterBuilder.
	///</summary>
	[System.CLSCompliant(true)]
	public class TipoPlantillaAnaliticaParameterBuilder : ParameterizedSqlFilterBuilder<TipoPlantillaAnaliticaColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaParameterBuilder"/> class 
		/// without specifying if string comparisions are case-sensitive.
		/// </summary>
		public TipoPlantillaAnaliticaParameterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether string comparisions ignore case.</param>
		public TipoPlantillaAnaliticaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether string comparisions ignore case.</param>
		/// <param name="useAnd">Specifies that if true group filter parameters in query with 'AND' syntax or 'OR' syntax if false.</param>
		public TipoPlantillaAnaliticaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	}
}
