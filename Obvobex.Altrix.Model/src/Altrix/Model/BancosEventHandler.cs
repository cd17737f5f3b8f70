using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="Bancos"/>.
	/// </summary>
    public delegate void BancosEventHandler(Object sender, BancosEventArgs e);
} // namespace
