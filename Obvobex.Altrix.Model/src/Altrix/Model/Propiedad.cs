/*
 * Extends PropiedadBase with an untyped Valor held only here and a readable form of Expresion.
 * Setting Valor marks an unchanged entity as changed and raises the property notification.
 */
using System.Xml.Serialization;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity type for the 'Propiedad' table. Use this class to perform CRUD methods for the Propiedad table.
	/// </summary>
	public partial class Propiedad:PropiedadBase
	{		
		#region Private Variables
		object valor;
		#endregion
			

		#region Public Properties					
		[System.ComponentModel.DefaultValue(null)][System.ComponentModel.Bindable(true)]
		public object Valor 
		{
			get { return valor; }
				set
			{
				// This compares references of type object, so two separately boxed equal numbers
				// still count as a change.
				if (valor == value)
				{
					return; 
				}				
				valor = value;
				if (this.EntityState == EntityState.Unchanged) {this.EntityState = EntityState.Changed;}
				OnPropertyChanged("Valor");
			}
		}		
		#endregion

		#region Additional Properties
		
		[System.ComponentModel.DefaultValue(null)][System.ComponentModel.Bindable(true)]
		public string FriendlyExpression 
		{	
			get
		    {		
		        if (Expresion!=null)
		        {
		            // Lowercasing runs first so that uppercase AND/OR also match. For example,
		            // "Color = 1 AND Peso > 2" with Propiedad "Color" gives " = 1 y peso > 2".
		            return Expresion.Replace(Propiedad,"").ToLower().Replace(" and "," y ").Replace(" or "," o ");
		        }
		        return null;
		    }
		}
		
		#endregion
		
		#region Constructors
		
		#endregion	
	}
}
