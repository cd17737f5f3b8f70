using System;
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Descripción: Esta classe representa una clave de la tabla ObjetivosClientes.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ObjetivosClienteKey : EntityKeyBase
	{

		#region Fields

		//Entidad
		private ObjetivosClienteBase _entity;

		//Variables de Clave
		private string _idCliente;
		private int _ejercicio;

		#endregion

		#region Constructors

		public ObjetivosClienteKey(): base()
		{
		}

		public ObjetivosClienteKey(ObjetivosClienteBase entity) : base()
		{
			// Entity is linked first, so the key setters below write the copied values back to the
			// same entity.
			Entity = entity;

			if(entity != null)
			{
				IdCliente = entity.IdCliente;
				Ejercicio = entity.Ejercicio;
				
			}
		}
		public ObjetivosClienteKey(string _idCliente, int _ejercicio)
		{
			this.IdCliente = _idCliente;
			this.Ejercicio = _ejercicio;
		}
		#endregion 

		#region Properties

		///<summary>
		/// Referencia a la entidad ObjetivosClienteBase
		///</summary>
		public ObjetivosClienteBase Entity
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
		/// Nombre del campo de la base de datos: IdCliente.<br></br> 
		///</summary>
		public string IdCliente
		{
		    get 
					{ 
						return _idCliente; 
					}
 		    set 
					{ 
						// The linked entity is updated before the key field, keeping both in step
						// on every change.
						if(Entity != null)  Entity.IdCliente = value;
						_idCliente = value; 
					}
		} 

		///<summary>
		/// Nombre del campo de la base de datos: Ejercicio.<br></br> 
		///</summary>
		public int Ejercicio
		{ 
			get 
					{ 
						return _ejercicio; 
					}
 		   set 
					{ 
						if(Entity != null)  Entity.Ejercicio = value;
						_ejercicio = value; 
					}
		} 

	
		#endregion
		
		#region IEntityKey Members
        
		///<summary>
		///Carga los datos de una IDictionary (hashtable) en la entidad
		///</summary>
		public override void Load(IDictionary values)
		{ 
			if( values != null )
			{
				// A null or absent value loads as an empty string or 0, never null. A null
				// dictionary leaves the key unchanged.
				IdCliente = values["IdCliente"] != null ? (string)EntityUtil.ChangeType(values["IdCliente"], typeof(string)) : string.Empty;
				Ejercicio = values["Ejercicio"] != null ? (int)EntityUtil.ChangeType(values["Ejercicio"], typeof(int)) : 0;
			}		
		}

		///<summary>
		///Convierte una entidad en una IDictionary (Hashtable) con los valores
		///</summary>
		public override IDictionary ToDictionary()
		{
		   IDictionary values = new Hashtable();
			// These names match those read by Load, so the result loads back into an equal key.
			values.Add("IdCliente", IdCliente);
			values.Add("Ejercicio", Ejercicio);

		   return values;
		}
		
		///<summary>
		/// Muestra el estado del objeto
		///</summary>
		public override string ToString()
		{
			// For IdCliente "A1" and Ejercicio 5 this gives "IdCliente: A1", newline, "Ejercicio:
			// 5", newline.
			return string.Format("IdCliente: {0}{2}Ejercicio: {1}{2}", IdCliente,Ejercicio,Environment.NewLine);
		}
		

		#endregion
	}
} 
