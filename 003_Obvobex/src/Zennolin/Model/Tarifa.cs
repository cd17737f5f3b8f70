using System;
using System.Data.SqlClient;
using PLM.Basico.Datos;

namespace Obvobex.Zennolin.Model	
{
	// Entidad Tarifa
	[Serializable]
	[System.CLSCompliant(true)]
	public class Tarifa : TarifaBase {


		/// <summary>
		/// All data and behavior come from TarifaBase.
		/// </summary>
		public Tarifa() : base()
		{}


	}

	

}
