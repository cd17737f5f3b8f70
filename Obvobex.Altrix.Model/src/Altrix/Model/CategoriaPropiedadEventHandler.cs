using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CategoriaPropiedad"/>.
	/// </summary>
    public delegate void CategoriaPropiedadEventHandler(Object sender, CategoriaPropiedadEventArgs e);
} // namespace
