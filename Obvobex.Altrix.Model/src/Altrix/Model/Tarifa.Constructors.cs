/*
 * Tarifa is a TarifaBase with a parameterless constructor that only calls base.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model	
{
	// Entidad Tarifa
	public partial class Tarifa : TarifaBase {


		public Tarifa() : base()
		{}


	}

	

}
