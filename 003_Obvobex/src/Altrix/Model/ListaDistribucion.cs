using System;
using Obvobex.Altrix.Reflection;
using Obvobex.Altrix.Types;
using System.Data.OleDb;
using Obvobex.Altrix.Serialize;
using Obvobex.Altrix.Service;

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
        /// Name of the distribution list that receives security notifications.
        /// </summary>
        public static string NotificacionesSeguridad = "_sys_NotificacionesSeguridad";

        /// <summary>
        /// Query identifier; it is public and not readonly, so any caller can reassign it.
        /// </summary>
        public static int ConsultaUINoSegurizadas = 51;
	}
}
