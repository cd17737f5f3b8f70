using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is a strongly typed ParameterizedSqlFilterBuilder for the SGAPedidoSalida object. 
	/// </summary>
	[System.CLSCompliant(true)]
	public class SGAPedidoSalidaParameterBuilder : ParameterizedSqlFilterBuilder<SGAPedidoSalidaColumn>
	{
		#region Constructors

		/// <summary>
		/// Like SGAPedidoSalidaFilterBuilder, but built on ParameterizedSqlFilterBuilder; the
		/// parameterless form keeps the base defaults for ignoreCase and useAnd, and every
		/// constructor only forwards its arguments.
		/// </summary>
		public SGAPedidoSalidaParameterBuilder() : base() { }
		
		/// <param name="ignoreCase"></param>
		public SGAPedidoSalidaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public SGAPedidoSalidaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
}
