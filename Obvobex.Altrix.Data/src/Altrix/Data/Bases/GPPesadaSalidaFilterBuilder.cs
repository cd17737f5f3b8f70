using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
	/// Filters the columns collection based on a set of rules.
	/// </summary>
	/// <remarks>
	/// A detailed description, with an example on how to use this class can be found in the documentation,
	/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GPPesadaSalidaFilterBuilder : SqlFilterBuilder<GPPesadaSalidaColumn>
	{
		#region Constructors
		/// <summary>
		/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
		/// Filters the columns collection based on a set of rules.
		/// </summary>
		/// <remarks>
		/// A detailed description, with an example on how to use this class can be found in the documentation,
		/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
		/// </remarks>
		public GPPesadaSalidaFilterBuilder() : base() { }

		/// <summary>
		/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
		/// Filters the columns collection based on a set of rules.
		/// </summary>
		/// <remarks>
		/// A detailed description, with an example on how to use this class can be found in the documentation,
		/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
		/// </remarks>
		public GPPesadaSalidaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
		/// Filters the columns collection based on a set of rules.
		/// </summary>
		/// <remarks>
		/// A detailed description, with an example on how to use this class can be found in the documentation,
		/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
		/// </remarks>
		public GPPesadaSalidaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd) { }
		#endregion
		 
	}

	/// <summary>
	/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
	/// Filters the columns collection based on a set of rules.
	/// </summary>
	/// <remarks>
	/// A detailed description, with an example on how to use this class can be found in the documentation,
	/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GPPesadaSalidaParameterBuilder : ParameterizedSqlFilterBuilder<GPPesadaSalidaColumn>
	{
		#region Constructors
		/// <summary>
		/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
		/// The filter avoid sql injection by generating SqlParameters.
		/// </summary>
		/// <remarks>
		/// A detailed description, with an example on how to use this class can be found in the documentation,
		/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
		/// </remarks>
		public GPPesadaSalidaParameterBuilder() : base() { }
		
		/// <summary>
		/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
		/// The filter avoid sql injection by generating SqlParameters.
		/// </summary>
		/// <remarks>
		/// A detailed description, with an example on how to use this class can be found in the documentation,
		/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
		/// </remarks>
		public GPPesadaSalidaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Represents a strongly typed way to create new instances of the <see cref="Obvobex.Altrix.Model.GPPesadaSalida"/> class, and more.
		/// The filter avoid sql injection by generating SqlParameters.
		/// </summary>
		/// <remarks>
		/// A detailed description, with an example on how to use this class can be found in the documentation,
		/// 3rd Party Tools / How to use the filter builders and sortbuilders.htm
		/// </remarks>
		public GPPesadaSalidaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd) { }
		#endregion
		 
	} // end class
} // end namespace
