#region Using Directives
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region GPIncompatibilidadParameterBuilder
	
	[CLSCompliant(true)]
	public class GPIncompatibilidadParameterBuilder : ParameterizedSqlFilterBuilder<GPIncompatibilidadColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GPIncompatibilidadParameterBuilder"/> class.
		/// </summary>
		public GPIncompatibilidadParameterBuilder() : base() { }

						
		/// <summary>
		/// Initializes a new instance of the <see cref="GPIncompatibilidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPIncompatibilidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
								
		/// <summary>
		/// Initializes a new instance of the <see cref="GPIncompatibilidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use and.</param>
		public GPIncompatibilidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
						
		#endregion
	}
	
	#endregion
} // end namespace
