namespace Obvobex.Altrix.Model.Utilities
{
	/// <summary>
	/// Delegado que define la firma de una función que convierte un <see cref="DTreeNode"/> en un representación textual.
	/// </summary>
	/// <typeparam name="T">Tipo del valor almacenado en el <see cref="DTreeNode"/></typeparam>
	/// <param name="node">El <see cref="DTreeNode"/> a convertir</param>
	/// <returns></returns>
	public delegate string NodeToString<T>(DTreeNode<T> node);
}
