using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Gestiona los argumentos de las clases que heredan evntos de <see cref="AuditCommand"/>.
    /// </summary>
    public delegate void AuditCommandEventHandler(Object sender, AuditCommandEventArgs e);
} // namespace
