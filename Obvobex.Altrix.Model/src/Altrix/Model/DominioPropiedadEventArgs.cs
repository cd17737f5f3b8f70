#region Using directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents return parameters for the various DominioPropiedad Data Source methods.
	/// </summary>
	/// <remarks>
	/// Documentation here.
	/// </remarks>
	public partial class DominioPropiedadEventArgs : EventArgs
	{
		///<summary>
		/// 
		///</summary>
		public long IdPropiedad;

		///<summary>
		/// 
		///</summary>
		public long OriginalIdPropiedad;

		///<summary>
		/// 
		///</summary>
		public string Nombre;

		///<summary>
		/// 
		///</summary>
		public string OriginalNombre;

		///<summary>
		/// 
		///</summary>
		public string ValorCampo;
		
				///<summary>
		/// 
		///</summary>
		public string Descripcion;
				
	}
}
