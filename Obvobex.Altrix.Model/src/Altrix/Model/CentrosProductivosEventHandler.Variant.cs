using System;
using System.Xml.XPath;

namespace  Obvobex.Altrix.Model {
    /// <summary>
    /// Gestiona los argumentos de las clases que heredan evntos de <see cref="CentrosProductivos"/>.
    /// </summary>
    public delegate void CentrosProductivosEventHandler(Object sender, CentrosProductivosEventArgs e);
} // namespace
