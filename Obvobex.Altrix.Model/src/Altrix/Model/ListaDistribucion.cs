/*
 * Extends ListaDistribucionBase with two shared static values and no added behavior.
 */
using System;
using System.Data.OleDb;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	/// <summary>
	/// Clase para extender ListaDistribucion.
	/// </summary>
	public class ListaDistribucion : ListaDistribucionBase
	{		
		#region Constructores
		
		public ListaDistribucion() : base()
		{
		}

		#endregion

        /// <summary>
        /// Public static fields, not constants, so any code can reassign them at runtime.
        /// </summary>
        public static string NotificacionesSeguridad = "_sys_NotificacionesSeguridad";

        public static int ConsultaUINoSegurizadas = 51;
	}
}
