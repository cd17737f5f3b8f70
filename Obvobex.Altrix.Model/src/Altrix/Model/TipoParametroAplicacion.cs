using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// A Entity Business Object
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoParametroAplicacion : TipoParametroAplicacionBase
	{	
		#region Constructors
		/// <summary>
		/// Adds nothing to the base; all behaviour comes from TipoParametroAplicacionBase.
		/// </summary>
		public TipoParametroAplicacion() : base() {}
		#endregion
	}//End Class
}//End namespace
