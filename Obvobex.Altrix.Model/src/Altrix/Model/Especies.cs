using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model 
{	
	/// <summary>
	/// This class represents the 'entity' or domain class which is a extended verision of the <see cref="EspeciesBase"/> class.
	/// </summary>
	[CLSCompliant(true), Serializable]
	public class Especies : EspeciesBase
	{
	}
}
