using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using System.Data.Common;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	#region AccionFormativaFilterBuilder class

	/// <summary>
	/// This class is used to filter AccionFormativaProvider subclasses.
	/// </summary>
	[CLSCompliant(true)]
	public class AccionFormativaFilterBuilder : SqlFilterBuilder<AccionFormativaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Builds plain filter expressions over AccionFormativaColumn; ignoreCase and useAnd are
		/// passed straight to the base, so their meaning is set there.
		/// </summary>
		public AccionFormativaFilterBuilder() : base() { }
		
		///<param name="ignoreCase">The ignore case.</param>
		public AccionFormativaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<param name="ignoreCase">The ignore case.</param>
		///<param name="useAnd">The bool value.</param>
		public AccionFormativaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		
		#endregion
	} // end class
	#endregion AccionFormativaFilterBuilder class

	#region AccionFormativaParameterBuilder class
	/// <summary>
	/// This class is used to filter AccionFormativaProvider subclasses
	/// and should be only used with Stored Procedures.
	/// </summary>
	[CLSCompliant(true)]
	public class AccionFormativaParameterBuilder : ParameterizedSqlFilterBuilder<AccionFormativaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Parameterized variant of the filter builder, intended for stored procedures, where
		/// filter values travel as parameters instead of being written into the SQL text.
		/// </summary>
		public AccionFormativaParameterBuilder() : base() { }
		
		///<param name="ignoreCase">The ignore case.</param>
		public AccionFormativaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<param name="ignoreCase">The ignore case.</param>
		///<param name="useAnd">The bool value.</param>
		public AccionFormativaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		
		#endregion
	} // end class
	#endregion AccionFormativaParameterBuilder class
} // end namespace
