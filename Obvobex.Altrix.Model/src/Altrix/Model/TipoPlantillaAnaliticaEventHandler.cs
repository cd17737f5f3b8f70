using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoPlantillaAnaliticaEventHandler(object sender, TipoPlantillaAnaliticaEventArgs e)</c>.
///</summary>
public delegate void TipoPlantillaAnaliticaEventHandler(object sender, TipoPlantillaAnaliticaEventArgs e);
}
