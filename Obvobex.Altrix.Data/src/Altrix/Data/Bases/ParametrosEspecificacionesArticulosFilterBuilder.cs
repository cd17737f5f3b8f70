namespace Obvobex.Altrix.Data.Bases
{							
	#region Using Directives
	using System;
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	/// Represents a filter being built for the ParametrosEspecificacionesArticulos table. 
	/// </summary>
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesArticulosFilterBuilder : SqlFilterBuilder<ParametrosEspecificacionesArticulosColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the ParametrosEspecificacionesArticulosFilterBuilder class.
		/// </summary>
		public ParametrosEspecificacionesArticulosFilterBuilder() : base() 
		{ }

		/// <summary>
		///  Initializes a new instance of the ParametrosEspecificacionesArticulosFilterBuilder class.
		/// </summary>
		public ParametrosEspecificacionesArticulosFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		///  Initializes a new instance of the ParametrosEspecificacionesArticulosFilterBuilder class.
		/// </summary>
		public ParametrosEspecificacionesArticulosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion Constructors
	}//End Class
	
	
} // end namespace
