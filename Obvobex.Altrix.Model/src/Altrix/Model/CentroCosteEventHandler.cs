using System;
using System.Xml.XPath;
namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CentroCoste"/>.
	/// </summary>
    public delegate void CentroCosteEventHandler(Object sender, CentroCosteEventArgs e);
} // namespace
