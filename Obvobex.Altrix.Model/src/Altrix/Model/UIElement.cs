#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;

#endregion

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'UIElement' table.
	///</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class UIElement : UIElementBase
	{
		/// <summary>
		/// Child elements are created lazily, so the getter never returns null unless null is
		/// assigned.
		/// </summary>
		private TList<UIElement> uIElementCollection;
		
		public UIElement() : base() {}
		
		#region Extended Properties
		/// <summary>
		/// Represents a collection of UIElement objects.
		/// </summary>		
		[Bindable(BindableSupport.Yes)]	
		public TList<UIElement> UIElementCollection
		{
			get
			{
				if( uIElementCollection == null )
					uIElementCollection = new TList<UIElement>();
					
				return uIElementCollection;
			}
			
			set
			{
				uIElementCollection = value;
			}
		}
			
		#endregion
	}
}
