using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CentroTrabajo"/>.
	/// </summary>
    public delegate void CentroTrabajoEventHandler(Object sender, CentroTrabajoEventArgs e);
} // namespace
