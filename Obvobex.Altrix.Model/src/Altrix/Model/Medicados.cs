using System;
using System.Runtime.Remoting;

using Obvobex.Altrix.Model;
						
namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Esta clase es el objeto view que proporciona acceso a los servicios para la entidad <see cref="Obvobex.Altrix.Model.Medicados"/>. 
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class Medicados : MedicadosBase {
		#region Constructors
		/// <summary>
		/// Crea una nueva instancia de la clase <see cref="Obvobex.Altrix.Model.Medicados"/>.
		/// </summary>
		public Medicados() : base() {}
		#endregion
	}
}
