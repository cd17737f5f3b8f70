namespace Obvobex.Altrix.Model
{	
	using System;

	/// <summary>
	///	Represents a LineaIndice entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
    public class LineaIndice : LineaIndiceBase
	{
		#region Constructors
		
		/// <summary>
		/// Class constructor.
		/// </summary>
		public LineaIndice() {}


	    #endregion Constructors

		#region Custom Properties


		public string Campo
		    {
			// Throws NullReferenceException when IdLineaTablaSource has not been loaded.
			get { return this.IdLineaTablaSource.Campo; }
		    }

		public int IdCampo
		    {
			get { return this.IdLineaTablaSource.IdCampo; }
		    }
		#endregion 
	} // End Class
} // End Namespace
