#region Using Statements
using System;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Model {
	#region CategoriasParametrosEspecificaciones class
	/// <summary>
	/// This type represents a C# class that will extend the functionality
	/// of the framework generated type
	/// </summary>
	/// <seealso cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificacionesBase"/>
	[Serializable()]
	[CLSCompliant(true)]
	public class CategoriasParametrosEspecificaciones : Obvobex.Altrix.Model.CategoriasParametrosEspecificacionesBase {
		#region Constructors
		#region CategoriasParametrosEspecificaciones
		/// <summary>
		/// Default constructor
		/// </summary>
		public CategoriasParametrosEspecificaciones() : base(){}
		#endregion
		#endregion

	}
	#endregion
}
