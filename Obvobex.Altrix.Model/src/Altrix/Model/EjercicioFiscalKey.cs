using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Primary key of the <see cref="EjercicioFiscal">EjercicioFiscal</see> class.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class EjercicioFiscalKey : EntityKeyBase
	{
		#region Variable declarations
		/// <summary>
		/// Back-reference that links the key and the entity both ways.
		/// </summary>
		private EjercicioFiscalBase _entity;
		private int _ejercicioFiscal;
		#endregion
				
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EjercicioFiscalKey"/> class
		/// </summary>
		public EjercicioFiscalKey()
		{
		}

				
		/// <summary>
		/// Initializes a new instance of the <see cref="EjercicioFiscalKey"/> class
		/// </summary>
		public EjercicioFiscalKey(EjercicioFiscalBase entity)
		{
			// The entity is assigned before the key value, so the setter writes the same value
			// back to the entity; that is a no-op because the value is unchanged.
			this.Entity = entity;
			if(entity != null)
			{
				this.EjercicioFiscal = entity.EjercicioFiscal;
			}			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EjercicioFiscalKey"/> class
		/// </summary>
		public EjercicioFiscalKey(int _ejercicioFiscal)
		{
			this.EjercicioFiscal = _ejercicioFiscal;
		}
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		/// <value>The property value.</value>    
		public EjercicioFiscalBase Entity
		{
			get { return _entity; }
			set { _entity = value;}			
		}
		
		/// <summary>
		/// Gets or sets the fiscal year key value.
		/// </summary>
		/// <value>The property value.</value>    
		public int EjercicioFiscal
		{
			get
			{
				return _ejercicioFiscal;
			}
			set
			{
				// Keeps the entity's key column equal to this key; going through the entity setter
				// fires its change events.
				if(Entity != null) Entity.EjercicioFiscal = value;
				_ejercicioFiscal = value;
			}
		}
		#endregion Properties
		

		#region Methods
		/// <summary>
		/// Reads values from an <see cref="IDictionary">IDictionary</see> object and assigns the values to the appropriate properties
		/// on this instance of <see cref="EjercicioFiscal">EjercicioFiscal</see>.
		/// </summary>
		/// <param name="values">An <see cref="IDictionary">IDictionary</see> instance that contains the new values for the instance properties.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry sets the key to 0 instead of leaving it as it was.
				this.EjercicioFiscal = ((values["EjercicioFiscal"] != null) ? (int) EntityUtil.ChangeType(values["EjercicioFiscal"], typeof(int)) : 0);
			}
		}

		/// <summary>
		/// Converts the current instance to <see cref="IDictionary">IDictionary</see> type.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("EjercicioFiscal", this.EjercicioFiscal);
			return values;
		}

		public override string ToString()
		{
			return string.Format("EjercicioFiscal: {0}{1}", 
				this.EjercicioFiscal, 
				System.Environment.NewLine);
		}
	
		#endregion methods
	}
}
