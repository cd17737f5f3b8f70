/*
 * Adds invoice-document behaviour to the FacturasBase entity: it builds the document identifier,
 * display name, closed flag, item list and cost-centre values from existing invoice columns.
 * IdDocument feeds Name, so both follow IdFactura and EjercicioFactura. The IdDocument and Name
 * setters discard what they are given. IdSysStampOriginal is the only extra stored state.
 */
#region Using Directives
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model
{
	#region Facturas
	
	[Serializable()]
	[System.CLSCompliant(true)]
	public class Facturas : FacturasBase, IDocument, IDocumentId, ICondicionesPago, ICostCenterDocument, ICentroProductivoDocument
	{	
		#region Fields
		byte[] _idsysstamporiginal = new byte[] {};
		#endregion
		
		#region Constructors
		public Facturas() {}
		#endregion
		
		#region Custom fields
		public virtual byte[] IdSysStampOriginal 
		{ 
			get { return _idsysstamporiginal;}
			set 
			{ 
				// Byte arrays compare by reference here, so assigning another array with identical
				// bytes still replaces the field.
				if ( _idsysstamporiginal == value ) return;
				_idsysstamporiginal = value;
			}
		}
		#endregion
		
		#region IDocument Members

		public string IdDocument
		{
			// IdFactura 7 with EjercicioFactura 3 yields "7/3".
			get { return String.Format("{0}/{1}", IdFactura, EjercicioFactura); }
			set { }
		}

		public string DocType
		{
			get { return "FC"; }
		}

		public string Name
		{
			get { return String.Format(Properties.Resources.msg_s_ClientInvoice, IdDocument); }
			set { }
		}

		public bool Closed
		{
			// Only an EstadoFactura of exactly 1 reads as closed. Setting false writes 0 and
			// overwrites any other status value.
			get { return EstadoFactura == 1; }
			set { EstadoFactura = (short)(value ? 1 : 0); }
		}
		
		public System.Collections.IList Items
		{
			// Items exposes the AlbaranesCollection instance itself rather than a copy.
			get { return AlbaranesCollection; }
		}
		#endregion

		#region IRelationDocument Members


		private TList<ItemsDelegacion> _itemsDelegacionCollection;
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return _itemsDelegacionCollection; }
			set { _itemsDelegacionCollection = value; }
		}

		public int IdTabla
		{
			get { return 52; }
		}
		#endregion

		#region ICostCenterDocument Members

		public string CCDocumentId
		{
			get { return IdSysFactura.ToString(); }
		}

		public decimal CCImport
		{
			get { return this.BaseImponibleEuro; }
		}

		#endregion
	}
	#endregion
}
