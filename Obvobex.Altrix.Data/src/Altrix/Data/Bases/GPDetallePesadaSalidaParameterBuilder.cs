namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	#endregion

	#region GPDetallePesadaSalidaParameterBuilder
	
	/// <summary>
	/// Represents a ParameterizedSqlFilterBuilder object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPDetallePesadaSalidaParameterBuilder : ParameterizedSqlFilterBuilder<GPDetallePesadaSalidaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPDetallePesadaSalidaParameterBuilder class.
		/// </summary>
		public GPDetallePesadaSalidaParameterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the GPDetallePesadaSalidaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public GPDetallePesadaSalidaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the GPDetallePesadaSalidaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public GPDetallePesadaSalidaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class
	#endregion	
} // End Namespace
