/*
 * Exposes the inherited nullable Token as four bindable permission flags; each property reads or
 * writes one bit (1, 2, 4, 8) and leaves the other bits as they were.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[System.CLSCompliant(true)]
	public class Seguridad : SeguridadBase 
	{
		public enum AccesoEntidad
		{
			Consultar = 1,
			Crear = 2,
			Eliminar = 4,
			Modificar = 8,
			Todo = 15
		}
				
		public Seguridad()
		{}

		#region BindableProperties
		[Bindable(BindableSupport.Yes)]
		public bool CanRead
		{
			set
			{
				// A null Token counts as 0, so clearing a bit on null stores 0, after which every
				// flag reads false.
				if (value)
					this.Token = this.Token.GetValueOrDefault(0) | 1;
				else
					this.Token = this.Token.GetValueOrDefault(0) & ~1;
			}
			get
			{
				// A null Token defaults to the tested bit, so each flag reads true until Token has
				// a value.
				return ((this.Token.GetValueOrDefault(1) & 1) == 1);
			}
		}
		[Bindable(BindableSupport.Yes)]
		public bool CanAdd
		{
			set
			{
				if (value)
					this.Token = this.Token.GetValueOrDefault(0) | 2;
				else
					this.Token = this.Token.GetValueOrDefault(0) & ~2;
			}
			get
			{
				return ((this.Token.GetValueOrDefault(2) & 2) == 2);
			}
		}
		[Bindable(BindableSupport.Yes)]
		public bool CanDelete
		{
			set
			{
				if (value)
					this.Token = this.Token.GetValueOrDefault(0) | 4;
				else
					this.Token = this.Token.GetValueOrDefault(0) & ~4;
			}
			get
			{
				return ((this.Token.GetValueOrDefault(4) & 4) == 4);
			}
		}
		[Bindable(BindableSupport.Yes)]
		public bool CanUpdate
		{
			set
			{
				if (value)
					this.Token = this.Token.GetValueOrDefault(0) | 8;
				else
					this.Token = this.Token.GetValueOrDefault(0) & ~8;
			}
			get
			{
				return ((this.Token.GetValueOrDefault(8) & 8) == 8);
			}
		}
		#endregion
	}
}
