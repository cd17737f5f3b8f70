using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Gestiona los argumentos de las clases que heredan evntos de <see cref="Cargos"/>.
    /// </summary>
    public delegate void CargosEventHandler(Object sender, CargosEventArgs e);
} // namespace
