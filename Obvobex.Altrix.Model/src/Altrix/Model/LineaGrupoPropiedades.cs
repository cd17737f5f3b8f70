using System; 

namespace Obvobex.Altrix.Model
{
	#region LineaGrupoPropiedades
	
	/// <summary>
	/// Represents a record of the 'LineaGrupoPropiedades' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaGrupoPropiedades : LineaGrupoPropiedadesBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaGrupoPropiedades"/> class.
		/// </summary>
		public LineaGrupoPropiedades() : base()
		{
		}		
		#endregion
	}

	
	#endregion
}
