using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CategoriasAuditorias"/>.
	/// </summary>
    public delegate void CategoriasAuditoriasEventHandler(Object sender, CategoriasAuditoriasEventArgs e);
} // namespace
