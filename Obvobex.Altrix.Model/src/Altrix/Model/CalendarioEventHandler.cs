using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Gestiona los argumentos de las clases que heredan evntos de <see cref="Calendario"/>.
    /// </summary>    
    public delegate void CalendarioEventHandler(Object sender, CalendarioEventArgs e);
} // namespace
