#region Using directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion Using directives

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Builds textual filter expressions over UIElementColumn; every behaviour comes from
	/// SqlFilterBuilder, and the constructors only pass ignoreCase and useAnd through unchanged.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UIElementFilterBuilder : SqlFilterBuilder<UIElementColumn>
	{
		#region Constructors

		///	<summary>
		/// Initializes a new instance of the UIElementFilterBuilder class.
		/// </summary>
		public UIElementFilterBuilder() : base()
		{
		}

		///	<summary>
		/// Initializes a new instance of the UIElementFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public UIElementFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///	<summary>
		/// Initializes a new instance of the UIElementFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public UIElementFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	
	
	/// <summary>
	/// Parameterized counterpart of UIElementFilterBuilder over the same column enum; values travel
	/// as SQL parameters instead of being written into the filter text, and the constructors add
	/// nothing beyond the base.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UIElementParameterBuilder : ParameterizedSqlFilterBuilder<UIElementColumn>
	{
		#region Constructors

		///	<summary>
		/// Initializes a new instance of the UIElementParameterBuilder class.
		/// </summary>
		public UIElementParameterBuilder() : base()
		{
		}

		///	<summary>
		/// Initializes a new instance of the UIElementParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public UIElementParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///	<summary>
		/// Initializes a new instance of the UIElementParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public UIElementParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}

} // end namespace
