using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="Campo"/>.
	/// </summary>
    public delegate void CampoEventHandler(Object sender, CampoEventArgs e);
} // namespace
