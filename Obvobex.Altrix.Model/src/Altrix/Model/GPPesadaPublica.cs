/*
 * Extends GPPesadaPublicaBase with one bindable boolean, EsTrailer, whose backing field starts
 * false and is stored and returned unchanged.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Defines GPPesadaPublica class.	
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPPesadaPublica : GPPesadaPublicaBase
	{
		public GPPesadaPublica() : base()
		{
		}

		private bool esTrailer = false;

		[Bindable(BindableSupport.Yes)]
		public bool EsTrailer
		{
			get { return esTrailer; }
			set { esTrailer = value; }
		}
	}
}
