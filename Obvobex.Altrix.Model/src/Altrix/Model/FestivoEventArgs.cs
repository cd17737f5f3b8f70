#region Using directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents return parameters for the various Festivo Data Source methods.
	/// </summary>
	/// <remarks>
	/// Documentation here.
	/// </remarks>
	public partial class FestivoEventArgs : EventArgs
	{
		///<summary>
		/// 
		///</summary>
		public long IdCalendario;

		///<summary>
		/// 
		///</summary>
		public long OriginalIdCalendario;

		///<summary>
		/// 
		///</summary>
		public DateTime Fecha;

		///<summary>
		/// 
		///</summary>
		public DateTime OriginalFecha;

		///<summary>
		/// 
		///</summary>
		public string Festivo;
		
				///<summary>
		/// 
		///</summary>
		public int IdTipoFestivo;
				
	}
}
