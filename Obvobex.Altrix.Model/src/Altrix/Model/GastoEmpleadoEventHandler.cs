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
    /// Clase que define la clase de eventos de GastoEmpleado
    /// </summary>
	[Serializable]
    public delegate void GastoEmpleadoEventHandler(object sender, GastoEmpleadoEventArgs e);
}
