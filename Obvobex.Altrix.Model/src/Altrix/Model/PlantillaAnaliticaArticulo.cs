namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity type for the 'PlantillaAnaliticaArticulo' table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class PlantillaAnaliticaArticulo: PlantillaAnaliticaArticuloBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the PlantillaAnaliticaArticulo class.
		/// </summary> 		
		public PlantillaAnaliticaArticulo():base(){}
		#endregion
	}
}
