using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// La clase <c>LineaAnalitica</c> es concreta
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class LineaAnalitica : LineaAnaliticaBase
	{		
		// Atributos
		object valor;
		
		/// <summary>
		/// Constructor de la clase <c>LineaAnalitica</c>
		/// </summary>
		public LineaAnalitica() : base() {}

		#region Lista de propiedades
			/// <value>
			/// Propiedad <c>Valor</c> del tipo <c>object</c> donde el atributo privado es <c>valor</c>
			/// </value>
			[DefaultValue(null)]
			[Bindable(true)]
			public object Valor
			{
				// Holds any value for data binding; it is not one of the base class's columns.
				get { return valor; }
				// No type check or change notification happens here, so bound controls see updates
				// only when they read again.
				set { valor = value; }
			}
		#endregion 
	}
}
