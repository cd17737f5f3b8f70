using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="AuditTable"/>.
	/// </summary>
    public delegate void AuditTableEventHandler(Object sender, AuditTableEventArgs e);
} // namespace
