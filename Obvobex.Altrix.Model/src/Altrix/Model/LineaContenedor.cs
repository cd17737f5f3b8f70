using System;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Concrete type used by collections, comparers and copies; the base class holds all the
	/// behaviour.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaContenedor : LineaContenedorBase
	{
		/// <summary>
		/// Initializes a new instance of the LineaContenedor class.
		/// </summary>
		public LineaContenedor() : base() { }
	}
}
