using System;

namespace Obvobex.Altrix.Model
{	
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaMailing : LineaMailingBase
	{	
		#region Constructors
		
		/// <summary>
		/// Only calls the base constructor; custom members go in the regions below.
		/// </summary>
		public LineaMailing() : base() {}

		#endregion
		
		#region Custom Properties
		/// <summary>
		/// Values of EstadoEnvioMail (see EstadoEnvioMail) a send leaves on the line.
		/// </summary>
		public enum EstadosEnvioMail
		{
			Enviado = (int)Obvobex.Altrix.Model.EstadoEnvioMail.Enviado,
			Error = (int)Obvobex.Altrix.Model.EstadoEnvioMail.EnviadoConErrores
		}
		#endregion
		
		#region Custom Methods
		#endregion
	}
}
