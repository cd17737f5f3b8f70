/*
 * Exposes the entity's child Activo records as a bindable collection property; reads and writes go
 * straight through to the storage in ActivoBase.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.AccessControl;


namespace Obvobex.Altrix.Model
{
	[Serializable, CLSCompliant(true)]
	public class Activo : ActivoBase
	{
		public Activo() : base() {}
		
		#region Collections

		/// <summary>
		/// Marked bindable so data-binding tools offer this collection.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public override TList<Activo> ActivoCollection
		{
			get {return base.ActivoCollection; } 
			set {base.ActivoCollection = value;}
		}

		#endregion		
	}
}
