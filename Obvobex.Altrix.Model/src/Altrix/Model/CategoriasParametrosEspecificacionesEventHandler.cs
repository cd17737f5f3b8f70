using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CategoriasParametrosEspecificaciones"/>.
	/// </summary>
    public delegate void CategoriasParametrosEspecificacionesEventHandler(Object sender, CategoriasParametrosEspecificacionesEventArgs e);
} // namespace
