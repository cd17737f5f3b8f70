using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using Obvobex.Altrix.Model.Validation;	

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a row in the Notificacion table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Notificacion : NotificacionBase
	{
		#region Constructors
		public Notificacion () {}
		#endregion
		
		#region AddValidationRules
		protected override void AddValidationRules()
		{
			base.AddValidationRules();

			// Base rules run first, then "Para" must be a non-empty string before the record is
			// valid.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Para", "Para"));
		}
		#endregion
		#region String Properties

		private string idUsuario;
		/// <summary>
		/// The received date defaults to local time when the object is created, not when it is
		/// stored or sent.
		/// </summary>
		private System.DateTime fechaRecepcion = System.DateTime.Now;
		/// <summary>
		/// Null read and deleted dates mean the notification has not yet been read or deleted.
		/// </summary>
		private System.Nullable<System.DateTime> fechaLectura = null;
		private System.Nullable<System.DateTime> fechaBorrado = null;
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// 
		/// </summary>
		/// <returns>A <c>String</c>  instance that represents this.IdUsuario</returns>  
		[Bindable(BindableSupport.Yes)] 
        public virtual string IdUsuario
        {
			get {return idUsuario;}
			set {idUsuario = value;}
		} 
        	
				

		/// <summary>
		/// 
		/// </summary>
		/// <returns>A <c>System.DateTime</c>  instance that represents this.FechaRecepcion</returns>  
		[Bindable(BindableSupport.Yes)] 
		public virtual System.DateTime FechaRecepcion
        {
			get {return fechaRecepcion;}
			set {fechaRecepcion = value;}
		} 
        	
				

		/// <summary>
		/// 
		/// </summary>
		/// <returns>A <c>System.DateTime</c>  instance that represents this.FechaLectura</returns>  
		[Bindable(BindableSupport.Yes)] 
		public virtual System.Nullable<System.DateTime> FechaLectura 
        {
			get {return fechaLectura;}
			set {fechaLectura = value;}
		} 
        	
				

		/// <summary>
		/// 
		/// </summary>
		/// <returns>A <c>System.DateTime</c>  instance that represents this.FechaBorrado</returns>  
		[Bindable(BindableSupport.Yes)] 
		public virtual System.Nullable<System.DateTime> FechaBorrado 
        {
			get {return fechaBorrado;}
			set {fechaBorrado = value;}
		} 
        	
				
		#endregion
		
	} // end Notificacion
} // end namespace
