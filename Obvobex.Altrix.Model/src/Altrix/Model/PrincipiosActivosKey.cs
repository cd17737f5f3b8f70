using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Represents the Primary Key constraint from the PrincipiosActivos table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PrincipiosActivosKey : EntityKeyBase
	{	
		/// <summary>
		/// The entity that owns the type safe Primary Key values
		/// held by this key.
		/// </summary>
		private PrincipiosActivosBase _entity;
		
		
		/// <summary>
		/// The IdPrincipioActivo key value.
		/// </summary>
		private int _idPrincipioActivo;
				#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="PrincipiosActivosKey"/> class.
		/// </summary>
		public PrincipiosActivosKey()
		{			
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="PrincipiosActivosKey"/> class.
		/// </summary>
		public PrincipiosActivosKey(PrincipiosActivosBase entity)
		{
			// The entity is set before the id so the id assignment below flows back to it.
			this.Entity = entity;
			
			if (entity != null)
			{
				// set the local properties for this object
				this.IdPrincipioActivo = entity.IdPrincipioActivo; 
			}
		}

		/// <summary>
		///	Initializes a new instance of the <see cref="PrincipiosActivosKey"/> class.
		/// </summary>
		public PrincipiosActivosKey(int _idPrincipioActivo)
		{
			this.IdPrincipioActivo = _idPrincipioActivo; 
		}

		#endregion

		#region Properties
		
		/// <summary>
		///		Gets or sets the instance of <see cref="PrincipiosActivosBase"/> for the parent object to this key.
		/// </summary>
		public PrincipiosActivosBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		/// <summary>
		/// Gets or sets the IdPrincipioActivo key value.
		/// </summary>
		public int IdPrincipioActivo
		{
			get
			{
				return this._idPrincipioActivo;
			}
			set
			{
				// Writing the key writes the owning entity's id too, keeping both in step.
				if (this.Entity != null) this.Entity.IdPrincipioActivo = value;				
				this._idPrincipioActivo = value;
			}
		}
		
		#endregion Properties 
		
		#region Methods

		/// <summary>
		///	Called during object initialization.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0, not the previous id.
				IdPrincipioActivo = (values["IdPrincipioActivo"] != null) ? (int) EntityUtil.ChangeType(values["IdPrincipioActivo"], typeof(int)) : (int)0; 
			}	
		}
		
		/// <summary>
		/// Get the instance in dictionary way.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionaryObj = new Hashtable();
			dictionaryObj.Add("IdPrincipioActivo", this.IdPrincipioActivo);
			return dictionaryObj;
		}

		/// <summary>
		/// Returns the key values as text.
		/// </summary>
		public override string ToString()
		{
			// The value ends with a newline, so joined key strings come out one per line.
			return System.String.Format("IdPrincipioActivo: {0}{1}",
				this.IdPrincipioActivo, System.Environment.NewLine);
		}
		
		#endregion
	
	} // End Class
	
} // End Namespace
