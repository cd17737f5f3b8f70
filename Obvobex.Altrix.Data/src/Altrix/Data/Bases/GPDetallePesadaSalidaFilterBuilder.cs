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

	#region GPDetallePesadaSalidaFilterBuilder
	
	/// <summary>
	/// Represents a DynamicSqlFilterBuilder object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPDetallePesadaSalidaFilterBuilder : SqlFilterBuilder<GPDetallePesadaSalidaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GPDetallePesadaSalidaFilterBuilder class.
		/// </summary>
		public GPDetallePesadaSalidaFilterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the GPDetallePesadaSalidaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public GPDetallePesadaSalidaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the GPDetallePesadaSalidaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public GPDetallePesadaSalidaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class
	#endregion	
} // End Namespace
