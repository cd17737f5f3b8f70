/*
 * Holds the filter values for purchase planning: item, family, subfamily and department ids, each
 * paired with a second "2" value, plus the Desde and Hasta dates. The properties are plain get/set
 * with no checks, so nothing makes Desde come before Hasta or relates the paired values.
 */
using System;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
	public class PurchasePlanningData
	{
		private string idArticulo, idArticulo2;
		private string idFamilia, idFamilia2;
		private string idsubfamilia,idsubfamilia2;
		private string iddepartamento,iddepartamento2;
		/// <summary>
		/// Both dates are DateTime.MinValue until set.
		/// </summary>
		private DateTime desde;
		private DateTime hasta;

		public string IdSubfamilia2
		{
			get { return idsubfamilia2; }
			set { idsubfamilia2 = value; }
		}

		public string IdSubfamilia
		{
			get { return idsubfamilia; }
			set { idsubfamilia = value; }
		}

		public string IdFamilia
		{
			get { return idFamilia; }
			set { idFamilia = value; }
		}

		public string IdDepartamento
		{
			get { return iddepartamento; }
			set { iddepartamento = value; }
		}

		public string IdDepartamento2
		{
			get { return iddepartamento2; }
			set { iddepartamento2 = value; }
		}

		public DateTime Hasta
		{
			get { return hasta; }
			set { hasta = value; }
		}

		public DateTime Desde
		{
			get { return desde; }
			set { desde = value; }
		}

		public string IdArticulo
		{
			get { return idArticulo; }
			set { idArticulo = value; }
		}

		public string IdFamilia2
		{
			get { return idFamilia2; }
			set { idFamilia2 = value; }
		}

		public string IdArticulo2
		{
			get { return idArticulo2; }
			set { idArticulo2 = value; }
		}
	}
}
