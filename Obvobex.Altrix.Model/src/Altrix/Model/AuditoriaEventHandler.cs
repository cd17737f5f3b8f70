using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Gestiona los argumentos de las clases que heredan evntos de <see cref="Auditoria"/>.
    /// </summary>
    public delegate void AuditoriaEventHandler(Object sender, AuditoriaEventArgs e);
} // namespace
