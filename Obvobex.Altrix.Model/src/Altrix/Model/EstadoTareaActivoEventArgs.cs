#region Using directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents return parameters for the various EstadoTareaActivo Data Source methods.
	/// </summary>
	/// <remarks>
	/// Documentation here.
	/// </remarks>
	public partial class EstadoTareaActivoEventArgs : EventArgs
	{
		///<summary>
		/// 
		///</summary>
		public int IdTarea;

		///<summary>
		/// 
		///</summary>
		public int OriginalIdTarea;

		///<summary>
		/// 
		///</summary>
		public int IdActivo;

		///<summary>
		/// 
		///</summary>
		public int OriginalIdActivo;
		
				///<summary>
		/// 
		///</summary>
		public int EstadoTarea;
				
	}
}
