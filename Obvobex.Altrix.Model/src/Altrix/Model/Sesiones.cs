namespace Obvobex.Altrix.Model
{	
	
	/// <summary>
	///  Class that represents the domain entity 
	///  Sesiones.
    ///  Inherited from SesionesBase.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class Sesiones : SesionesBase
	{
       /// <summary>
       /// All state and behaviour come from SesionesBase; this adds nothing.
       /// </summary>
       public Sesiones()
       {
           
       }
   	}
}
