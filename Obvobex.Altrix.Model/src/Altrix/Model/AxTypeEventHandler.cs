using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="AxType"/>.
	/// </summary>
    public delegate void AxTypeEventHandler(Object sender, AxTypeEventArgs e);
} // namespace
