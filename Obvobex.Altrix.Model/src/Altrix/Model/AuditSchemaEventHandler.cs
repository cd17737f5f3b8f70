using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="AuditSchema"/>.
	/// </summary>
    public delegate void AuditSchemaEventHandler(Object sender, AuditSchemaEventArgs e);
} // namespace
