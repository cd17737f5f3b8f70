/*
 * Builds a link label that, like Label, takes its text and tooltip from a resource key via
 * ControlsManager.ResourcesService; a Text assignment only sets Key while no key exists.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using Infragistics.Win.Misc;

	public class LinkLabel : System.Windows.Forms.LinkLabel
	{
		private string key;
		private string tooltip;

		[DefaultValue( null ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public override string Text
		{
			get { return base.Text; }
			set { if (this.key == null) this.Key = value; }
		}

		[DefaultValue( null )]
		public string Key
		{
			get { return this.key; }
			set
			{
				this.key = value;
				string text = this.key;

				ControlsManager.ResourcesService.GetStringAndTooltip( this.key, out text, out tooltip );

				base.Text = text;

			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			if (!this.DesignMode)
			{
				// Runtime only: compares the font with == instead of by size and name as Label
				// does, then applies Label.Presets.Font.
				if (Control.DefaultFont == this.Font)
					this.Font = Label.Presets.Font;
			}
		}
	}
}
