/*
 * Holds the names of the properties that give an item's id, parent id, depth, path, position and
 * child collection; every name is null until set. The file also defines a text editor that reports
 * itself valid whenever it is not in edit mode.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Obvobex.Altrix.Common.Controls
{
	public class NodeMapperInfo
	{
		private string idPropertyName;
		private string idParentPropertyName;
		private string depthPropertyName;
		private string pathPropertyName;
		private string positionPropertyName;
		private string collectionProperty;

		[DefaultValue(null)]
		public string PositionPropertyName
		{
			get { return this.positionPropertyName; }
			set { this.positionPropertyName = value; }
		}

		[DefaultValue(null)]
		public string PathPropertyName
		{
			get { return this.pathPropertyName; }
			set { this.pathPropertyName = value; }
		}

		[DefaultValue(null)]
		public string DepthPropertyName
		{
			get { return this.depthPropertyName; }
			set { this.depthPropertyName = value; }
		}

		[DefaultValue(null)]
		public string IdParentPropertyName
		{
			get { return this.idParentPropertyName; }
			set { this.idParentPropertyName = value; }
		}

		[DefaultValue(null)]
		public string IdPropertyName
		{
			get { return this.idPropertyName; }
			set { this.idPropertyName = value; }
		}

		[DefaultValue(null)]
		public string CollectionProperty
		{
			get { return this.collectionProperty; }
			set { this.collectionProperty = value; }
		}
	}

	public class TreeNodeEditorWithText : EditorWithText
	{
		public TreeNodeEditorWithText()
		{
		}

		public TreeNodeEditorWithText(EmbeddableEditorOwnerBase defaultOwner)
			: base(defaultOwner)
		{

		}

		/// <summary>
		/// Outside edit mode this always returns true, so the base validation is consulted only
		/// while the text is being edited.
		/// </summary>
		public override bool IsValid
		{
			get
			{
				if (this.IsInEditMode == false)
					return true;

				return base.IsValid;
			}
		}
	}
}
