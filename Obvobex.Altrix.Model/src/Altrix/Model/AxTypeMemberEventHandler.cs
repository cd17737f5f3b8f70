using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="AxTypeMember"/>.
	/// </summary>
    public delegate void AxTypeMemberEventHandler(Object sender, AxTypeMemberEventArgs e);
} // namespace
