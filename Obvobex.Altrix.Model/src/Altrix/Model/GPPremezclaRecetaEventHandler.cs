#region

using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Clase que define la clase de eventos de GPPremezclaReceta
    /// </summary>
	[Serializable]
    public delegate void GPPremezclaRecetaEventHandler(object sender, GPPremezclaRecetaEventArgs e);
}
