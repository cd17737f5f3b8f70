#region Using Directives
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The data structure representation of the 'Obvobex_Altrix.dbo.PlantillaIncidencia' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PlantillaIncidencia : PlantillaIncidenciaBase
	{
		#region Default Constructor
		/// <summary>
		///  Initializes a new instance of the <see cref="PlantillaIncidencia"/> class.
		/// </summary>
		public PlantillaIncidencia() : base()
		{
		}
		#endregion
	}
}
