/*
 * Exposes seven trigger timings as boolean properties, each stored as its own bit of the inherited
 * Token value, so several timings can be held together in one number.
 */
using System;
using System.ComponentModel;


namespace Obvobex.Altrix.Model
{
   /// <summary>
	/// Clase LineaTrigger
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public  class LineaTrigger : LineaTriggerBase
	{
		#region " Constructors "
		/// <summary>
		/// Constructor
		/// </summary>
		public LineaTrigger(): base()
		{
		
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool BeforeInsert
		{
			// True when bit 0x1 is set; for example a Token of 0x5 reads as BeforeInsert and
			// BeforeDelete both true.
			get { return (this.Token & 0x1) != 0; }
			// Setting true ORs the bit in and setting false ANDs with its complement, so other
			// bits of Token keep their values; the properties below follow the same pattern with
			// bits 0x2 to 0x40.
			set { if(value) this.Token = this.Token | 0x1 ; else this.Token = this.Token & ~0x1;}
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool AfterInsert
		{
			get { return (this.Token & 0x2) != 0; }
			set { if(value) this.Token = this.Token | 0x2 ; else this.Token = this.Token & ~0x2;}
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool BeforeDelete
		{
			get { return (this.Token & 0x4) != 0; }
			set { if(value) this.Token = this.Token | 0x4 ; else this.Token = this.Token & ~0x4;}
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool AfterDelete
		{
			get { return (this.Token & 0x8) != 0; }
			set { if(value) this.Token = this.Token | 0x8 ; else this.Token = this.Token & ~0x8;}
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool BeforeUpdate
		{
			get { return (this.Token & 0x10) != 0; }
			set { if(value) this.Token = this.Token | 0x10 ; else this.Token = this.Token & ~0x10;}
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool AfterUpdate
		{
			get { return (this.Token & 0x20) != 0; }
			set { if(value) this.Token = this.Token | 0x20 ; else this.Token = this.Token & ~0x20;}
		}
		
		[Bindable(BindableSupport.Yes)] 
		public bool AtStartup
		{
			get { return (this.Token & 0x40) != 0; }
			// AtStartup uses the highest bit here, so a Token of 0x7F sets all seven flags.
			set { if(value) this.Token = this.Token | 0x40 ; else this.Token = this.Token & ~0x40;}
		}
		
		
		#endregion
	}
}
