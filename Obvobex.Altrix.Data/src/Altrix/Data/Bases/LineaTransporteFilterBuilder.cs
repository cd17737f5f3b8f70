#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region LineaTransporteFilterBuilder
	/// <summary>
	/// Class that implements the  Sql WHERE builder implementation. Use this class to easily create a Sql WHERE clause.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaTransporteFilterBuilder : SqlFilterBuilder<LineaTransporteColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTransporteFilterBuilder"/> class.
		/// </summary>
		public LineaTransporteFilterBuilder() : base() { }


		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTransporteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaTransporteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }


		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTransporteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public LineaTransporteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}
