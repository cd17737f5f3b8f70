using System;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents a Contactos that inherits from ContactosBase.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class Contactos : ContactosBase
    {
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the Contactos class.
        /// </summary>
        public Contactos()
		{
		}
		#endregion

		#region Properties

		#region NombreCompleto
		/// <summary>
		/// Obtiene la propiedad NombreCompleto.
		/// </summary>
		[System.ComponentModel.Bindable( true )]
		public string NombreCompleto {
			// Always joins with one space, so a missing Nombre or Apellidos leaves a leading or
			// trailing space, e.g. "Ana " when Apellidos is null.
			get {
				return String.Format("{0} {1}", this.Nombre, this.Apellidos);
			}
		}
		#endregion

		#endregion

	}
}
