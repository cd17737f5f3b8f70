using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="AxTypeCategory"/>.
	/// </summary>
    public delegate void AxTypeCategoryEventHandler(Object sender, AxTypeCategoryEventArgs e);
} // namespace
