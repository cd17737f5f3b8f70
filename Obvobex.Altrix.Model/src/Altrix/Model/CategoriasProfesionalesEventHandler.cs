using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CategoriasProfesionales"/>.
	/// </summary>
    public delegate void CategoriasProfesionalesEventHandler(Object sender, CategoriasProfesionalesEventArgs e);
} // namespace
