using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing.Design;
using System.Security.Cryptography;
using System.Xml.Serialization; 
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates a single row of data from the <c>GPPesadaEntrada</c> table.
	///		This object represents a single <see cref="GPPesadaEntrada" /> instance, providing properties
	///		to get and set individual items of data from the database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPPesadaEntrada : GPPesadaEntradaBase
	{
		#region class members
		
		/// <summary>
		/// The TList of SilosAlternativos object.
		/// </summary>
		private TList<SilosAlternativos> _silosAlternativosCollectionGetByIdTabla;

        // Variables to hold IdLoteProveedor property values
        private String idLoteProveedor = null;
        
        // Variables to hold FechaCaducidad property values
        private DateTime? fechaCaducidad = null;
        
        // Variables to hold PrecioCoste property values
        private Decimal? precioCoste = null;
        
        // Variables to hold IdUnidadPrecio property values
        private String idUnidadPrecio = "t";

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntrada"/> class.
		/// </summary>
		public GPPesadaEntrada()
		{}
		#endregion 
	
        #region IdLoteProveedor
        [Bindable(true)]
        public String IdLoteProveedor
        {
			// While a delivery line is attached, it is the store of record; the local field is
			// only a fallback.
			get{return (IdLineaAlbaranSource!=null)?IdLineaAlbaranSource.IdLoteProveedor: this.idLoteProveedor;}
			set
			{
				// Compares against the effective value, which may come from the delivery line
				// rather than the field.
				if (IdLoteProveedor == value)
					return;
					
				// The local field is written too, so the value survives if the delivery line is
				// later detached.
				this.idLoteProveedor = value;
				
				if (IdLineaAlbaranSource!=null)
				    IdLineaAlbaranSource.IdLoteProveedor = this.idLoteProveedor;
				
				OnPropertyChanged("IdLoteProveedor");
			}
		}
		#endregion
        
        #region FechaCaducidad
        [Bindable(true)]
        public DateTime? FechaCaducidad
        {
			get{return (IdLineaAlbaranSource!=null)?IdLineaAlbaranSource.FechaCaducidad: this.fechaCaducidad;}
			set
			{
				if (FechaCaducidad == value)
					return;
					
				this.fechaCaducidad = value;
				
				if (IdLineaAlbaranSource!=null)
				    IdLineaAlbaranSource.FechaCaducidad = this.fechaCaducidad;
				
				OnPropertyChanged("FechaCaducidad");
			}
		}
		#endregion
        
        #region PrecioCoste
        [Bindable(true)]
        public decimal PrecioCoste
        {
			// With no delivery line and no price set, this reads 0, so an unset price and a zero
			// price look the same.
			get{return (IdLineaAlbaranSource!=null)?IdLineaAlbaranSource.PrecioCoste: this.precioCoste.GetValueOrDefault();}
			set
			{
				if (PrecioCoste == value)
					return;
					
				this.precioCoste = value;
				
				if (IdLineaAlbaranSource!=null)
				    IdLineaAlbaranSource.PrecioCoste = this.precioCoste.GetValueOrDefault();
				
				OnPropertyChanged("PrecioCoste");
			}
		}
		#endregion
        
        #region IdUnidadPrecio
        [Bindable(true)]
        public String IdUnidadPrecio
        {
			// With no delivery line the unit defaults to "t".
			get{return (IdLineaAlbaranSource!=null)?IdLineaAlbaranSource.IdUnidadPrecio: this.idUnidadPrecio;}
			set
			{
				if (IdUnidadPrecio == value)
					return;
					
				this.idUnidadPrecio = value;
				
				if (IdLineaAlbaranSource!=null)
				    IdLineaAlbaranSource.IdUnidadPrecio = this.idUnidadPrecio;
				
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		#endregion
        
		#region SilosAlternativosCollectionGetByIdTabla
		[Bindable(false)]
		public virtual TList<SilosAlternativos> SilosAlternativosCollectionGetByIdTabla
		{
			// Plain storage with no loading; stays null until assigned.
			get{return _silosAlternativosCollectionGetByIdTabla;}
			set { _silosAlternativosCollectionGetByIdTabla = value; }
		}
		#endregion
	}	
}
