#region Using Directives
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents a data object and is mapped to the 
	///		'TipoTratamiento' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoTratamiento : TipoTratamientoBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTratamiento"/> class.
		/// </summary>
		public TipoTratamiento() : base()
		{}
		
		#endregion
	}
}
