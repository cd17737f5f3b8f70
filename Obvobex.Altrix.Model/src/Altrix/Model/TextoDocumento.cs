/*
 * Exposes ten bits of the inherited TipoDocumentoDestino value as bindable bool properties, one
 * bit per property. Each getter tests its own bit. Each setter passes that bit's mask to
 * SetDestino, which sets or clears only that bit and leaves the others as they are.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TextoDocumento
	: TextoDocumentoBase
	{
		public TextoDocumento()
			: base()
		{
		}

		#region Binding TipoDocumentoDestino bits

		[Bindable(true)]
		public bool EnContrato
		{
			// The masks run from 0x01 to 0x200, one bit each and with no overlap. Example: a value
			// of 0x05 reads as EnContrato and EnAlbaran true, and all others false.
			get { return (this.TipoDocumentoDestino & 0x01) > 0; }
			set { this.SetDestino(value, 0x01); }
		}

		[Bindable(true)]
		public bool EnPedido
		{
			get { return (this.TipoDocumentoDestino & 0x02) > 0; }
			set { this.SetDestino(value, 0x02); }
		}

		[Bindable(true)]
		public bool EnAlbaran
		{
			get { return (this.TipoDocumentoDestino & 0x04) > 0; }
			set { this.SetDestino(value, 0x04); }
		}

		[Bindable(true)]
		public bool EnFactura
		{
			get { return (this.TipoDocumentoDestino & 0x08) > 0; }
			set { this.SetDestino(value, 0x08); }
		}

		[Bindable(true)]
		public bool EnLineaContrato
		{
			get { return (this.TipoDocumentoDestino & 0x10) > 0; }
			set { this.SetDestino(value, 0x10); }
		}

		[Bindable(true)]
		public bool EnLineaPedido
		{
			get { return (this.TipoDocumentoDestino & 0x20) > 0; }
			set { this.SetDestino(value, 0x20); }
		}

		[Bindable(true)]
		public bool EnLineaAlbaran
		{
			get { return (this.TipoDocumentoDestino & 0x40) > 0; }
			set { this.SetDestino(value, 0x40); }
		}

		[Bindable(true)]
		public bool EnLineaFactura
		{
			get { return (this.TipoDocumentoDestino & 0x80) > 0; }
			set { this.SetDestino(value, 0x80); }
		}

		[Bindable(true)]
		public bool EnObservacionesContrato
		{
			get { return (this.TipoDocumentoDestino & 0x0100) > 0; }
			set { this.SetDestino(value, 0x0100); }
		}

		[Bindable(true)]
		public bool EnProforma
		{
			get { return (this.TipoDocumentoDestino & 0x0200) > 0; }
			set { this.SetDestino(value, 0x0200); }
		}

		/// <summary>
		/// Setting ORs the mask in, and clearing ANDs with its complement. Example: from 0x05,
		/// EnAlbaran = false gives 0x05 &amp; ~0x04 = 0x01, and EnPedido = true then gives 0x03.
		/// The value is written even when the bit already held the requested state.
		/// </summary>
		private void SetDestino(bool bitValue, int mask)
		{
			if (bitValue) this.TipoDocumentoDestino = this.TipoDocumentoDestino | mask; else this.TipoDocumentoDestino = this.TipoDocumentoDestino & ~mask; 
		}
		#endregion
	}	
}
