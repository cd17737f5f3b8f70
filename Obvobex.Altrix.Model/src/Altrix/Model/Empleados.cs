/*
 * Extends the employee base type with a read-only, data-bindable full name and a settable
 * visibility flag kept in a private field.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model

{
	[Serializable]
	[CLSCompliant(true)]
	public class Empleados :EmpleadosBase
	{
	    private bool visible;

		public Empleados()
		{
		}

		[Bindable(true)]
        public String NombreCompleto
		{
			get
			{
                // Joins the base type's name and surnames with one space, so "Ana" and "Ruiz" give
                // "Ana Ruiz"; a null part prints as empty.
                return string.Format("{0} {1}", this.Nombre, this.Apellidos);
			}
		}


		public bool Visible {
		    get { return visible; }
		    set { visible = value; }
		}
	}
}
