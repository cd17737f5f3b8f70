namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla UIElement:
	/// </summary>
	[Serializable()]
	public enum UIElementColumn 
	{
		/// <summary>
		/// GUI 
		/// </summary>
		[EnumTextValue("IdGUI")]
		[ColumnEnum("IdGUI", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		IdGUI= 1,
		/// <summary>
		/// Identificador elemento 
		/// </summary>
		[EnumTextValue("IdUI")]
		[ColumnEnum("IdUI", typeof(System.Int32), System.Data.DbType.Int32,true,false,false)]
		IdUI= 2,
		/// <summary>
		/// Identificador elemento padre 
		/// </summary>
		[EnumTextValue("ParentIdUI")]
		[ColumnEnum("ParentIdUI", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		ParentIdUI= 3,
		/// <summary>
		/// Orden en la lista 
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		Orden= 4,
		/// <summary>
		/// Resource 
		/// </summary>
		[EnumTextValue("IdResource")]
		[ColumnEnum("IdResource", typeof(System.String), System.Data.DbType.String,false,false,false,100)]
		IdResource= 5,
		/// <summary>
		/// IdCommandLink 
		/// </summary>
		[EnumTextValue("IdCommandLink")]
		[ColumnEnum("IdCommandLink", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		IdCommandLink= 6,
		/// <summary>
		/// Nombre del comando 
		/// </summary>
		[EnumTextValue("CommandName")]
		[ColumnEnum("CommandName", typeof(System.String), System.Data.DbType.String,false,false,true,512)]
		CommandName= 7,
		/// <summary>
		/// ImageName 
		/// </summary>
		[EnumTextValue("ImageName")]
		[ColumnEnum("ImageName", typeof(System.String), System.Data.DbType.String,false,false,true,75)]
		ImageName= 8,
		/// <summary>
		/// BeginGroup 
		/// </summary>
		[EnumTextValue("BeginGroup")]
		[ColumnEnum("BeginGroup", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		BeginGroup= 9,
		/// <summary>
		/// Register 
		/// </summary>
		[EnumTextValue("Register")]
		[ColumnEnum("Register", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		Register= 10,
		/// <summary>
		/// UIElementType 
		/// </summary>
		[EnumTextValue("UIElementType")]
		[ColumnEnum("UIElementType", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		UIElementType= 11,
		/// <summary>
		/// Shortcut 
		/// </summary>
		[EnumTextValue("Shortcut")]
		[ColumnEnum("Shortcut", typeof(System.String), System.Data.DbType.String,false,false,true,20)]
		Shortcut= 12,
		/// <summary>
		/// Módulo 
		/// </summary>
		[EnumTextValue("IdModulo")]
		[ColumnEnum("IdModulo", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		IdModulo= 13,
		/// <summary>
		/// Visible 
		/// </summary>
		[EnumTextValue("Visible")]
		[ColumnEnum("Visible", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		Visible= 14,
		/// <summary>
		/// IdSysInternal 
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		IdSysInternal= 15,
		/// <summary>
		/// Acciones de la Web 
		/// </summary>
		[EnumTextValue("WebAction")]
		[ColumnEnum("WebAction", typeof(System.String), System.Data.DbType.String,false,false,true,4000)]
		WebAction= 16,
		/// <summary>
		/// Panel de tareas en la Web 
		/// </summary>
		[EnumTextValue("WebTaskPanel")]
		[ColumnEnum("WebTaskPanel", typeof(System.Int64), System.Data.DbType.Int64,false,false,true)]
		WebTaskPanel= 17
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="UIElement"/> is modified
	/// </summary>
	public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
