using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="Campos"/>.
	/// </summary>
    public delegate void CamposEventHandler(Object sender, CamposEventArgs e);
} // namespace
