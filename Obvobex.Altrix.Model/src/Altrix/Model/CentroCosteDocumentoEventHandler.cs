using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CentroCosteDocumento"/>.
	/// </summary>
    public delegate void CentroCosteDocumentoEventHandler(Object sender, CentroCosteDocumentoEventArgs e);
} // namespace
