#pragma warning disable 1591

using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  PreparacionEtiquetas
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]

    public class PreparacionEtiquetas : PreparacionEtiquetasBase
	{
		#region	Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public PreparacionEtiquetas() : base() { }

		#endregion Constructors
	}
}
#pragma warning restore 1591
