using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroLineaOFParameterBuilder base class

	/// <summary>
	/// Represents a collection of SqlParameter objects.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroLineaOFParameterBuilder : ParameterizedSqlFilterBuilder<ParametroLineaOFColumn>
	{
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the ParametroLineaOFParameterBuilder class.
		/// </summary>
		public ParametroLineaOFParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the ParametroLineaOFParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> then ignore case when building filter.</param>
		public ParametroLineaOFParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Used to build the filter.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> then we will ignore case when building the filter.</param>
		/// <param name="useAnd"><c>true</c> if we use "AND" between each filter item; otherwise false to use "OR".</param>
		public ParametroLineaOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	#endregion

	#region ParametroLineaOFFilterBuilder class
	/// <summary>
	/// Used to create a collection of SqlFilterParameter objects.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroLineaOFFilterBuilder : SqlFilterBuilder<ParametroLineaOFColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ParametroLineaOFFilterBuilder class.
		/// </summary>
		public ParametroLineaOFFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the ParametroLineaOFFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> then ignore case when building filter.</param>
		public ParametroLineaOFFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the ParametroLineaOFFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> then we will ignore case when building the filter.</param>
		/// <param name="useAnd"><c>true</c> if we use "AND" between each filter item; otherwise false to use "OR".</param>
		public ParametroLineaOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion

	#region ParametroLineaFormulaProviderBase Class

	/// <summary>
	/// This class is the base class for any <see cref="ParametroLineaFormulaProviderBase"/> implementation. It exposes methods to manipulate items in the ParametroLineaFormulas table.
	/// </summary>
	public class ParametroLineaFormulaProviderBase : ParametroLineaFormulaProviderBaseCore
	{
		/// <summary>
		/// Hands the connection string to ParametroLineaFormulaProviderBaseCore exactly as given,
		/// with no check or change here. A null, empty or malformed value therefore gets whatever
		/// treatment the base class gives it. Setup that every ParametroLineaFormulas provider
		/// should share belongs in the base, not in this constructor. A derived provider passes its
		/// string through this constructor, so any check or rewrite added here would apply to every
		/// such provider.
		/// </summary>
		public ParametroLineaFormulaProviderBase(string connectionString) 
			: base (connectionString)
		{
		}
	}

	#endregion

}
