using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CentroTrabajoNodo"/>.
	/// </summary>
    public delegate void CentroTrabajoNodoEventHandler(Object sender, CentroTrabajoNodoEventArgs e);
} // namespace
