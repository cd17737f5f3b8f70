using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The IEntityKey which acts as the Key object for the <see cref="GPTratamiento">GPTratamiento</see> object.
	/// </summary>
	/// <remarks>
	/// This IEntityKey will be implemented by each Entity.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class GPTratamientoKey : EntityKeyBase
	{
		#region Private members
		/// <summary>
		/// Two-way link: setting IdTratamiento here writes through to the attached entity.
		/// </summary>
		private GPTratamientoBase _entity;
		private int _idTratamiento;
		#endregion Private members

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTratamientoKey"/> class.
		/// </summary>
		public GPTratamientoKey()
		{
		}
		
		public GPTratamientoKey(GPTratamientoBase entity)
		{
			// Entity is set first so copying the id back writes the same value into it.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdTratamiento = entity.IdTratamiento;
			}
		}

		public GPTratamientoKey(int _idTratamiento)
		{
			this.IdTratamiento = _idTratamiento;
		}
		#endregion Constructors

		#region Explicit IEntityKey Members
		/// <summary>
		/// Gets and sets the Entity reference for the current Key.
		/// </summary>
		public GPTratamientoBase Entity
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
		#endregion Explicit IEntityKey Members

		#region Explicit IGPTratamientoKey Members
		/// <summary>
 		///	Gets and Sets the Entity's IdTratamiento property
		/// </summary>
		public int IdTratamiento
		{
			get
			{
					return this._idTratamiento;
			}
			set
			{
				// The entity's setter writes to its own key in turn; its equal-value check ends
				// the cycle.
				if(this.Entity != null)
					this.Entity.IdTratamiento = value;
					
				this._idTratamiento = value;
			}
		}
		#endregion Explicit IGPTratamientoKey Members

		#region Methods
		public override void Load(IDictionary values)
		{
		    if (values != null)
            {
				// A missing or null entry resets the id to 0.
				IdTratamiento = values[ "IdTratamiento" ] != null ? ( int )EntityUtil.ChangeType(values[ "IdTratamiento" ], typeof( int )) : default( int ); 
            }
		}

		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdTratamiento", IdTratamiento);
			return map;
		}

		public override string ToString()
		{
			// Ends with a newline so several keys print one per line.
			return String.Format("IdTratamiento: {0}{1}", IdTratamiento, Environment.NewLine);
		}
		#endregion Methods
	} // End Key Class

} // End namespace
