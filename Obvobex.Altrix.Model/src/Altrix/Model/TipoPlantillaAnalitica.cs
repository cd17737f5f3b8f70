#region Using directives
using System;
using System.Drawing.Design;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TipoPlantillaAnalitica' table. Define los tipos de plantilla analitica del sistema.<br/>
	/// Master Entity.<br/>	
	/// Primary Key: 'IdTipoPlantillaAnalitica'<br/>
	/// Identity: 'IdTipoPlantillaAnalitica'<br/>
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoPlantillaAnalitica: TipoPlantillaAnaliticaBase
	{
	}	
}	
