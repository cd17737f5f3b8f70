/*
 * Two serializable settings holders for a flat planning query. The detail variant adds subfamily
 * and article ranges to the family range both share. Each carries a filter string, a second
 * representative id, a decimal count defaulting to 2, and three string lists that are created on
 * first read.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	public class FlatPlanningDetailSettings
	{
		/// <summary>
		/// Each range is a Desde/Hasta pair of strings left null until set.
		/// </summary>
		private string	desdeFamilia = null;
		private string	hastaFamilia = null;
		private string	desdeSubFamilia = null;
		private string	hastaSubFamilia = null;
		private string	desdeArticulo = null;
		private string	hastaArticulo = null;
		/// <summary>
		/// Defaults to 2; the NumeroDecimales setter accepts any int without checking the range.
		/// </summary>
		private int numDecimales = 2;
		private string filtro = null;
		private string idRepresentante2 = null;

		public FlatPlanningDetailSettings()
		{
		}

		public string IdRepresentante2
		{
			get { return idRepresentante2; }
			set { idRepresentante2 = value; }
		}

		public string Filtro
		{
			get { return filtro; }
			set { filtro = value; }
		}

		public int NumeroDecimales
		{
			get { return numDecimales; }
			set { numDecimales = value; }
		}

		public string DesdeFamilia
		{
			get { return desdeFamilia; }
			set { desdeFamilia = value; }
		}

		public string HastaFamilia
		{
			get { return hastaFamilia; }
			set { hastaFamilia = value; }
		}

		public string DesdeSubFamilia
		{
			get { return desdeSubFamilia; }
			set { desdeSubFamilia = value; }
		}

		public string HastaSubFamilia
		{
			get { return hastaSubFamilia; }
			set { hastaSubFamilia = value; }
		}

		public string DesdeArticulo
		{
			get { return desdeArticulo; }
			set { desdeArticulo = value; }
		}

		public string HastaArticulo
		{
			get { return hastaArticulo; }
			set { hastaArticulo = value; }
		}

		private List<string> grupos;
		public List<string> Grupos 
		{
			get 
			{
				// The getter never returns null. It creates and stores an empty list on first read
				// so callers can Add directly, and after a null assignment the next read recreates
				// an empty list.
				if (grupos == null) grupos= new List<string>();
				return grupos; 
			}
			set { grupos = value; }
		}

		private List<string> campos;
		public List<string> Campos 
		{
			get 
			{
				if (campos == null) campos = new List<string>();
				return campos; 
			}
			set { campos = value; }
		}

		private List<string> agrupacion;
		public List<string> Agrupacion
		{
			get
			{
				if (agrupacion== null) agrupacion= new List<string>();
				return agrupacion;
			}
			set { agrupacion= value; }
		}
	}

	/// <summary>
	/// Same shape as FlatPlanningDetailSettings, but limited to the family range.
	/// </summary>
	[Serializable]
	public class FlatPlanningSettings
	{
		private string	desdeFamilia = null;
		private string	hastaFamilia = null;
		private int numDecimales = 2;
		private string filtro = null;
		private string idRepresentante2 = null;

		public FlatPlanningSettings()
		{
		}

		public string IdRepresentante2
		{
			get { return idRepresentante2; }
			set { idRepresentante2 = value; }
		}

		public string Filtro
		{
			get { return filtro; }
			set { filtro = value; }
		}

		public int NumeroDecimales
		{
			get { return numDecimales; }
			set { numDecimales = value; }
		}

		public string DesdeFamilia
		{
			get { return desdeFamilia; }
			set { desdeFamilia = value; }
		}

		public string HastaFamilia
		{
			get { return hastaFamilia; }
			set { hastaFamilia = value; }
		}

		private List<string> grupos;
		public List<string> Grupos 
		{
			get 
			{
				// Lazily created like the detail class's lists, so Grupos, Campos and Agrupacion
				// are never null when read.
				if (grupos == null) grupos = new List<string>();
				return grupos; 
			}
			set { grupos = value; }
		}

		private List<string> campos;
		public List<string> Campos 
		{
			get 
			{
				if (campos == null) campos = new List<string>();
				return campos; 
			}
			set { campos = value; }
		}

		private List<string> agrupacion;
		public List<string> Agrupacion
		{
			get 
			{
					if (agrupacion== null) agrupacion= new List<string>();
				return agrupacion; 
			}
			set { agrupacion= value; }
		}
	}
}
