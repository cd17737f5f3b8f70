using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///Represents the key or unique identifier used when querying for AccionesSAT Objects.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class AccionesSATKey : EntityKeyBase
	{
		// Member variables.
		//-------------------------------------------------------
		private AccionesSATBase _entity;
		
		/// <summary>
		/// Both ids together form the key; neither is enough alone.
		/// </summary>
		private int _idSAT;
		private int _idAccionSAT;

		//-------------------------------------------------------
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATKey"/> class.
		/// </summary>	
		public AccionesSATKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATKey"/> class.
		/// </summary>
		/// <param name="entity">A AccionesSAT object that will be used to build this key.</param>	
		public AccionesSATKey(AccionesSATBase entity)
		{
			// Attach first so each id setter writes the entity's own value back to it; the entity
			// setters then return early with no events.
			Entity = entity;
			if (entity != null) {
				IdSAT = entity.IdSAT;
				IdAccionSAT = entity.IdAccionSAT;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATKey"/> class.
		/// </summary>	
		public AccionesSATKey(int _idSAT, int _idAccionSAT)
		{
			// With no entity attached, these setters change only the key.
			this.IdSAT = _idSAT;
			this.IdAccionSAT = _idAccionSAT;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the entity object that is associated with this key.
		/// </summary>	
		public AccionesSATBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		///<summary>
		/// Gets or sets the _idSAT.
		///</summary>
		public int IdSAT
		{
			get
			{
				return _idSAT;
			}
			set
			{
				// Writing a key id also edits the attached entity, firing its change events and
				// possibly marking it Changed.
				if (Entity != null)
					Entity.IdSAT = value;
				_idSAT = value;
			}
		}
		
		///<summary>
		/// Gets or sets the _idAccionSAT.
		///</summary>
		public int IdAccionSAT
		{
			get
			{
				return _idAccionSAT;
			}
			set
			{
				if (Entity != null)
					Entity.IdAccionSAT = value;
				_idAccionSAT = value;
			}
		}
		
		#endregion Properties

		#region Methods

		/// <summary>
		/// Creates a new instance of the <see cref="EntityKeyBase"/> class to load from its string equivalent value.
		/// </summary>
		/// <param name="values">the string equivalent value that will be used to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{		
			if (values != null) {
				// A missing id loads as 0, and each id is loaded on its own.
				IdSAT = values["IdSAT"] != null ? (int)EntityUtil.ChangeType(values["IdSAT"], typeof(int)) : (int)0;
				IdAccionSAT = values["IdAccionSAT"] != null ? (int)EntityUtil.ChangeType(values["IdAccionSAT"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Gets the data as a dictionary.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
						
			// The keys here are the same names that Load reads, so a dictionary from this method
			// loads back into an equal key.
			map.Add("IdSAT", this.IdSAT);
			map.Add("IdAccionSAT", this.IdAccionSAT);
						
			return map;
		}

		
		/// <summary>
		/// Gets the string representation of this AccionesSATKey instance.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return String.Format("IdSAT: {0}{2}IdAccionSAT: {1}{2}", IdSAT, IdAccionSAT, System.Environment.NewLine);
		}
		
		#endregion Methods
	}	
}
