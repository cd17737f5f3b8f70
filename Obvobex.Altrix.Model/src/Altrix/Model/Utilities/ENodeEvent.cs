namespace Obvobex.Altrix.Model.Utilities
{
	/// <summary>
	/// Eventos producidos en un <see cref="SmartDTreeNode"/>
	/// </summary>
	public enum ENodeEvent
	{
		/// <summary>
		/// Accedido el valor 
		/// </summary>
		ValueAccessed		= 0,			
        /// <summary>
        /// Cambiado el valor 
        /// </summary>
        ValueChanged		= 1,		
        /// <summary>
        /// Cambiado el nodo 
        /// </summary>
		NodeChanged			= 2,		
        /// <summary>
        /// Orden de un hijo 
        /// </summary>
		ChildOrderChanged	= 3,
		/// <summary>
		/// Añadido un hijo 
		/// </summary>
		ChildAdded			= 4,
		/// <summary>
		/// Eliminado un hijo 
		/// </summary>
		ChildRemoved		= 5,
		/// <summary>
		/// Borrando todos los hijo 
		/// </summary>
		ChildsCleared		= 6
	}	
}
