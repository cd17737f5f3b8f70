namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'EstadoProceso' table. [No description found]<br/>
	/// Table 'EstadoProceso'.<br/>
	///</summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class EstadoProceso : EstadoProcesoBase
	{
	}
}
