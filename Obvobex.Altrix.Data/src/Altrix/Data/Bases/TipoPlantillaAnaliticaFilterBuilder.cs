using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to create a object filter.
	///</summary>
	[System.CLSCompliant(true)]
	public class TipoPlantillaAnaliticaFilterBuilder : SqlFilterBuilder<TipoPlantillaAnaliticaColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaFilterBuilder"/> class 
		/// without specifying if string comparisions are case-sensitive.
		/// </summary>
		public TipoPlantillaAnaliticaFilterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether string comparisions ignore case.</param>
		public TipoPlantillaAnaliticaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether string comparisions ignore case.</param>
		/// <param name="useAnd">Specifies that if true group filter parameters in query with 'AND' syntax or 'OR' syntax if false.</param>
		public TipoPlantillaAnaliticaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	#endregion
	}
}
