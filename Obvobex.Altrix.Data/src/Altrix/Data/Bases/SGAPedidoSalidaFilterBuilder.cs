using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is a strongly typed FilterBuilder for the SGAPedidoSalida object. 
	/// </summary>
	[System.CLSCompliant(true)]
	public class SGAPedidoSalidaFilterBuilder : SqlFilterBuilder<SGAPedidoSalidaColumn>
	{
		#region Constructors

		/// <summary>
		/// Parameterless form leaves case sensitivity and the AND/OR choice to the SqlFilterBuilder
		/// defaults; use the overloads to set them, since this class adds no filtering logic of its
		/// own.
		/// </summary>
		public SGAPedidoSalidaFilterBuilder() : base() { }
		
		/// <param name="ignoreCase"></param>
		public SGAPedidoSalidaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public SGAPedidoSalidaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
}
