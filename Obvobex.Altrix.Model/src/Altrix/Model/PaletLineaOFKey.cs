using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key(s) for the PaletLineaOF object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PaletLineaOFKey : EntityKeyBase 
	{
		#region Private Members
		private PaletLineaOFBase _entity; 
		private System.Int64 _idLineaParteOF;
		private System.Int64 _idSysPalet;
		#endregion		
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLineaOFKey"/> class.
		/// </summary>
		public PaletLineaOFKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLineaOFKey"/> class.
		/// </summary>
		public PaletLineaOFKey(PaletLineaOFBase entity)
		{
			// Set first, then the values; each setter below also writes back to the entity, where
			// an unchanged value stops at once.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaParteOF = entity.IdLineaParteOF;				
				this.IdSysPalet = entity.IdSysPalet;				
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLineaOFKey"/> class.
		/// </summary>
		public PaletLineaOFKey(
			System.Int64 _idLineaParteOF, 
			System.Int64 _idSysPalet
			)
		{
			this.IdLineaParteOF = _idLineaParteOF;
			this.IdSysPalet = _idSysPalet;
		}
		#endregion Constructors

		#region Properties
		///<summary>
		///	This is the PaletLineaOFBase object associated with this key.
		///</summary>
		public PaletLineaOFBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public System.Int64 IdLineaParteOF
		{
			get { return this._idLineaParteOF; }
			set 
			{ 
				// Writes through to the linked entity first, so the key and the entity keep the
				// same values.
				if (this.Entity != null)
					this.Entity.IdLineaParteOF = value;
					
				this._idLineaParteOF = value;
			}
		}

		public System.Int64 IdSysPalet
		{
			get { return this._idSysPalet; }
			set 
			{ 
				if (this.Entity != null)
					this.Entity.IdSysPalet = value;
					
				this._idSysPalet = value;
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0; other values are converted to Int64.
				this.IdLineaParteOF = values["IdLineaParteOF"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdLineaParteOF"], typeof(System.Int64)) : (long)0;
				this.IdSysPalet = values["IdSysPalet"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdSysPalet"], typeof(System.Int64)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts the key to an IDictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaParteOF", IdLineaParteOF);
			values.Add("IdSysPalet", IdSysPalet);
			return values;
		}

		/// <summary>
		/// Returns a String that represents the current PaletLineaOFKey.
		/// </summary>
		public override string ToString()
		{
			// The values are cast to object so that string.Format receives them as format
			// arguments.
			return string.Format("IdLineaParteOF: {0}{2}IdSysPalet: {1}{2}",(object)IdLineaParteOF,(object)IdSysPalet,Environment.NewLine);	
		}
		
		#endregion Methods
	}
}
