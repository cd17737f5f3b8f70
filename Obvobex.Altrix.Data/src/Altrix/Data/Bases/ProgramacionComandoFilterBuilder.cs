using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Data.Bases
{
	#region ProgramacionComandoFilterBuilder
	
	
	/// <summary>
	/// Provides a strongly-typed Filter object for building where clause.
	/// </summary>	
	[CLSCompliant(true)]
	public class ProgramacionComandoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ProgramacionComandoColumn>
	{
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoFilterBuilder class.
		/// </summary>
		public ProgramacionComandoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public ProgramacionComandoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public ProgramacionComandoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
		
	}
	
	#endregion ProgramacionComandoFilterBuilder
	
	#region ProgramacionComandoParameterBuilder
	
	/// <summary>
	/// Provides a strongly-typed Parameter object for building where clause.
	/// </summary>	
	[CLSCompliant(true)]	
	public class ProgramacionComandoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ProgramacionComandoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoParameterBuilder class.
		/// </summary>
		public ProgramacionComandoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public ProgramacionComandoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public ProgramacionComandoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion ProgramacionComandoParameterBuilder
	
} // End namespace
