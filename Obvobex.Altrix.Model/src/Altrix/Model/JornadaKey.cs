using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Represents the Primary Key constraint from the Jornada table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class JornadaKey : EntityKeyBase
	{	
		/// <summary>
		/// The entity that owns the type safe Primary Key values
		/// held by this key.
		/// </summary>
		private JornadaBase _entity;
		
		/// <summary>
		/// The IdJornada key value.
		/// </summary>
		private int _idJornada;
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="JornadaKey"/> class.
		/// </summary>
		public JornadaKey()
		{			
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="JornadaKey"/> class.
		/// </summary>
		public JornadaKey(JornadaBase entity)
		{
			// The entity is set before the id so that the id assignment below also flows back to
			// it.
			this.Entity = entity;
			
			if (entity != null)
			{
				// set the local properties for this object
				this.IdJornada = entity.IdJornada; 
			}
		}

		/// <summary>
		///	Initializes a new instance of the <see cref="JornadaKey"/> class.
		/// </summary>
		public JornadaKey(int _idJornada)
		{
			this.IdJornada = _idJornada; 
		}

		#endregion

		#region Properties
		
		/// <summary>
		///		Gets or sets the instance of <see cref="JornadaBase"/> for the parent object to this key.
		/// </summary>
		public JornadaBase Entity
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
		/// Gets or sets the IdJornada key value.
		/// </summary>
		public int IdJornada
		{
			get
			{
				return this._idJornada;
			}
			set
			{
				// Writing the key also writes the owning entity's id, so the key and its entity
				// never drift apart.
				if (this.Entity != null) this.Entity.IdJornada = value;				
				this._idJornada = value;
			}
		}
		#endregion 
		
		#region Methods

		/// <summary>
		///	Called during object initialization.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous value in
				// place.
				IdJornada = (values["IdJornada"] != null) ? (int) EntityUtil.ChangeType(values["IdJornada"], typeof(int)) : (int)0; 
			}	
		}
		
		/// <summary>
		/// Get the instance in dictionary way.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionaryObj = new Hashtable();
			dictionaryObj.Add("IdJornada", this.IdJornada);
			return dictionaryObj;
		}

		/// <summary>
		/// Returns the key values as text.
		/// </summary>
		public override string ToString()
		{
			// The value is followed by a newline, so joined key strings come out one per line.
			return System.String.Format("IdJornada: {0}{1}",
				this.IdJornada, System.Environment.NewLine);
		}
		
		#endregion
		
	} // End Class
	
} // End Namespace
