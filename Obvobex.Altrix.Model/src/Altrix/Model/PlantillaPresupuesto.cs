#region Using Directives
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'Altrix.PlantillaPresupuesto' table. <br/>
	///<br/>
	/// A complex Typed entity whose only difference from the source entity (This class can be overwritten)
	///</summary>
	[Serializable, CLSCompliant(true)]
	public partial class PlantillaPresupuesto : PlantillaPresupuestoBase
	{
	}
}
