/*
 * Adapts a Muestra record to the document interfaces. Name reads and writes Nombre. Closed is true
 * once FechaRecepcion has a value. Items exposes the inherited LoteMuestraCollection. IdDocument
 * carries the integer IdMuestra as text, with the fixed type code "MC".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the Muestra table in the database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class Muestra : MuestraBase, IDocument, IDocumentId
	{
		/// <summary>
		/// Nothing here creates this list, so it stays null until a caller assigns it.
		/// </summary>
		private Obvobex.Altrix.Model.TList<ItemsDelegacion> _itemsDelegacionCollection;

		#region Constructors
		public Muestra()
		{

		}

		#endregion

		#region IDocument Members

		public string Name
		{
			get { return Nombre; }
			set { Nombre = value; }
		}

		public bool Closed
		{
			get { return FechaRecepcion.HasValue; }
			// Assignments are ignored, so the only way to close a Muestra is to set
			// FechaRecepcion.
			set { }
		}

		public IList Items
		{
			get { return base.LoteMuestraCollection; }
		}
		/// <summary>
		/// Items de esta delegación
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return _itemsDelegacionCollection; }
			set	{ _itemsDelegacionCollection = value; }
		}
		#endregion

		#region IDocumentId Members

		public string IdDocument
		{
			get { return base.IdMuestra.ToString(); }
			// "42" sets IdMuestra to 42, while non-numeric text such as "4a" makes Convert.ToInt32
			// throw a FormatException.
			set { base.IdMuestra = Convert.ToInt32(value); }
		}

		public string DocType
		{
			get { return "MC"; }
		}

		#endregion
	}
}
