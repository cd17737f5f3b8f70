using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The data filter class used to create filters that can be passed into 
	///	various 'Find' methods.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaGrupoPropiedadesFilterBuilder : SqlFilterBuilder<LineaGrupoPropiedadesColumn>
	{			
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesFilterBuilder"/> class.
		/// </summary>
		public LineaGrupoPropiedadesFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public LineaGrupoPropiedadesFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public LineaGrupoPropiedadesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#region ParameterFilterBuilder
	
	/// <summary>
	///		The parameter data filter class which construct parameter filter
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaGrupoPropiedadesParameterBuilder : ParameterizedSqlFilterBuilder<LineaGrupoPropiedadesColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesParameterBuilder"/> class.
		/// </summary>
		public LineaGrupoPropiedadesParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public LineaGrupoPropiedadesParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public LineaGrupoPropiedadesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	#endregion
	

} // end namespace
