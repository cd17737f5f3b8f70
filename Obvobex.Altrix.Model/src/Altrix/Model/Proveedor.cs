using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using Obvobex.Altrix.Model.Validation;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Capa de negocio Proveedor que extiende la de handling.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Proveedor : ProveedorBase, IEmpresa, IDocument, IDocumentId
	{
		#region Constructores

		/// <summary>
		/// Constructor
		/// </summary>
		public Proveedor() { }

		#endregion Constructores

		#region Propiedades

		/// <summary>
		/// Starts as an empty array rather than null, so readers can take its length without a null
		/// check.
		/// </summary>
		byte[] _idsysstamporiginal = new byte[] {};
		
		/// <summary>
		/// Firma digital de la modificación GLOBAL
		/// </summary>
		/// <remarks>
		/// Solo disponible desde la BD
		/// Todos los cambios
		/// Copia en el cliente al guardar los datos (SaveChanges)
		/// Escribe IdSysStampLocation
		/// </remarks>
		public virtual byte[] IdSysStampOriginal
		{
			get { return this._idsysstamporiginal; }
			set
			{
				// Only a reference check: an array with equal contents but a different instance is
				// still assigned.
				if (this._idsysstamporiginal == value)
					return;				
				this._idsysstamporiginal = value; 
			}
		}
		
		#endregion Propiedades
		
		#region Reglas de Negocio

		/// <summary>
		/// Añade las reglas de validación
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			// Added after the base rules so that RazonSocial is checked on top of everything the
			// base class already requires.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("RazonSocial"));			
		}
			
		#endregion Reglas de Negocio
		
		#region Interface

				
		public string ClaseEmpresa
		{
			get
			{
				// Same code that DocType returns, so both identify a supplier the same way.
				return "PR";
			}
		}

		public string IdEmpresa
		{
			get
			{
				return this.IdProveedor;
			}
		}

	public bool EsCliente
		{
			get
			{
				return false;
			}
		}

		public bool EsProveedor
		{
			get
			{
				return true;
			}
		}

		public bool EsRepresentante
		{
			get
			{
				return false;
			}
		}

		#endregion Interface

		#region Define IDocument Implementation

		public string IdDocument
		{
			get
			{
				return this.IdProveedor;
			}
			// Assignments are ignored; the document id is always derived from IdProveedor.
			set
			{
				return;
			}
		}

		public string DocType
		{
			get
			{
				return "PR";
			}
		}

		public string Name
		{
			get
			{
				return String.Format("Proveedor {0}",this.IdDocument);
			}
			// Assignments are ignored; the name is always built from the document id, for example
			// "Proveedor 17".
			set
			{
				return;
			}
		}

		public bool Closed
		{
			get
			{
				return this.Bloqueado;
			}
			// Locking always withdraws approval and unlocking always restores it, so any earlier
			// Homologado value is overwritten in both directions.
			set
			{
			  this.Bloqueado = value;
			  if (this.Bloqueado)
			    this.Homologado = false;
			  else this.Homologado = true;
			}
		}

		#endregion Define IDocument Implementation

		public IList Items {
		  // Always null, so callers must check for null before going through the items.
		  get { return null; }
		}
    
		TList<ItemsDelegacion> _itemsDelegacionCollection;
    
		[Bindable(BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
				get {return this._itemsDelegacionCollection;}
				set {this._itemsDelegacionCollection = value;}
		}

	} // end class Proveedor
} // end namespace Obvobex.Altrix.Model
