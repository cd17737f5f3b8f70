using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CentrosProductivosDelegacion"/>.
	/// </summary>
    public delegate void CentrosProductivosDelegacionEventHandler(Object sender, CentrosProductivosDelegacionEventArgs e);
} // namespace
