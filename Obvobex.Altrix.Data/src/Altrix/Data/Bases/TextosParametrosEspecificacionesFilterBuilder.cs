using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>	
	/// This class is an implementation of the <see cref="SqlFilterBuilder{T}"/> class where T is of type <see cref="TextosParametrosEspecificacionesColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TextosParametrosEspecificacionesFilterBuilder : SqlFilterBuilder<TextosParametrosEspecificacionesColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		public TextosParametrosEspecificacionesFilterBuilder() : base() { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		public TextosParametrosEspecificacionesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		/// <param name="useAnd"> Use Sql 'AND' operand between filters? </param>
		public TextosParametrosEspecificacionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	/// <summary>	
	/// This class is an implementation of the <see cref="ParameterizedSqlFilterBuilder{T}"/> class where T is of type <see cref="TextosParametrosEspecificacionesColumn"/>.
	/// Supports parameterized queries to enhance performance and prevent SQL Injection attacks.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TextosParametrosEspecificacionesParameterBuilder : ParameterizedSqlFilterBuilder<TextosParametrosEspecificacionesColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		public TextosParametrosEspecificacionesParameterBuilder() : base() { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		public TextosParametrosEspecificacionesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		/// <param name="useAnd"> Use Sql 'AND' operand between filters? </param>
		public TextosParametrosEspecificacionesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
} // end namespace
