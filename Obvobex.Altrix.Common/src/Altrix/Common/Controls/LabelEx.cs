/*
 * A transparent UltraLabel whose text comes from the resource service: assigning Text or Key looks
 * the key up through ControlsManager.ResourcesService and shows the result with the optional
 * suffix appended. ViewStyle chooses one of two gradient looks or the default appearance, and
 * RefreshAppearances rebuilds it whenever the style changes. With AutoScaleFont on, each resize
 * rescales the font so the current text fills the label in its tighter dimension.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.Misc;

namespace Obvobex.Altrix.Common.Controls
{
    public class LabelEx : UltraLabel {
		#region Private Fields

        /// <summary>
        /// Resource key last assigned; null when none, which lets a Text assignment still set it.
        /// </summary>
        private string key;
        private ViewStyle viewStyle = ViewStyle.None;
		private string sufix = null;
		private bool autoScaleFont = false;
		
		#endregion

		#region Constructors

		public LabelEx(){
            BackColor = Color.Transparent;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The text to display is got from the resource using the key as index
		/// </summary>
		[DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text {
			get {
				return base.Text;
			}
			// Only a non-empty value given while no key is set is used; later assignments, and
			// null or empty ones, leave the shown text unchanged.
			set {
				if(!string.IsNullOrEmpty(value) && key==null){
					// this value is requested from the parent.
					Key = value;
				}
			}
		}

		[DefaultValue(null)]
		public string Key {
			get { 
                return key;
			}
			set {
                // Empty strings are stored as null, and the text is reloaded from resources at
                // once, suffix included.
                key = string.IsNullOrEmpty(value) ? null:value;
				SetText(key);
			}
		}

		[DefaultValue(ViewStyle.None)]
        public ViewStyle ViewStyle {
			get {
                return viewStyle;
			}
			set {
                // Assigning the current style again does not rebuild the appearance.
                if (value != viewStyle) {
                    viewStyle = value;
                    RefreshAppearances();
                }
			}
		}
		
		[DefaultValue(null)]
		public string Sufix{
			get{ return sufix;}
			set{ 
				sufix = value; 
				// The suffix is appended to the text shown now; SetText appends it again to each
				// text it loads, so it stays at the end after a key change.
				if(sufix != null){
					base.Text += sufix;
				}
			}
		}
		private void SetText(string key) {
			// The text is rebuilt from the resource each time, so the suffix is added to a fresh
			// string and not to the previous text.
			string s = ControlsManager.ResourcesService.GetString(key);
			if(sufix != null){
				s +=sufix;
			}
			base.Text = s;
		}
		
		/// <summary>
		/// If true, when the label is resized the font size is automatically scaled
		/// </summary>
		[DefaultValue(false)]
		public bool AutoScaleFont{
			get{ return autoScaleFont;}
			set{ autoScaleFont = value;}
		}
		
		/// <summary>
		/// Refresh the label appearances (when viewstyle change for instance)
		/// </summary>
		public void RefreshAppearances(){

			// Year and Day styles build a fresh Appearance; any other style resets to the default
			// appearance and returns before the shared settings below.
			Infragistics.Win.Appearance appr = new Infragistics.Win.Appearance();

            if (viewStyle == ViewStyle.Year) {
				BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
                appr.BackColor = Office2003Colors.OutlookNavPaneLabelItemGradientLight;
                appr.BackColor2 = Office2003Colors.OutlookNavPaneLabelItemGradientDark;
			} else {
				BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
                if (viewStyle == ViewStyle.Day) {
                    appr.BackColor = VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientLight;
                    appr.BackColor2 = VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientDark;
				}else{
					ResetAppearance();
					return;
				}
			}
			
			// Both gradient styles share the vertical fill, left-middle text alignment and the
			// Office 2003 dark border colour.
			appr.BackGradientStyle = GradientStyle.Vertical;
			appr.TextHAlign= HAlign.Left;
			appr.TextVAlign = VAlign.Middle;
            appr.BorderColor = Office2003Colors.OutlookNavPaneLabelItemGradientDark;
			Appearance = appr;
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			// With AutoScaleFont off the font is left as set.
			if(autoScaleFont){
				SetAppropriateFont();
			}
		}
        /// <summary>
        /// Chooses the size for the rectangle font
        /// </summary>
        public void SetAppropriateFont()
        {
			using(Graphics graphics = CreateGraphics()){
	            SizeF textSize = graphics.MeasureString(Text, Font);
	            // Text that measures with no width or no height, or a label with none, leaves the
	            // font as it is.
	            if (textSize.Width <= 0 || textSize.Height <= 0 || Width <= 0 || Height <= 0)
	                return;

	            // The smaller of the two ratios is used so the text fits both ways. Example: a
	            // 120x30 label with text measuring 60x10 gives ratios 3 and 2, so an 8-point font
	            // becomes 16 points.
	            float heightScaleRatio = Height / textSize.Height;
	            float widthScaleRatio = Width / textSize.Width;

				float scaleRatio = (heightScaleRatio < widthScaleRatio) ? heightScaleRatio : widthScaleRatio;

	            float newSize = Font.Size * scaleRatio;
	
	            // A new Font replaces the old one, keeping its family and style.
	            Font = new Font(Font.FontFamily,newSize,Font.Style);
			}
        }

        #endregion 
		
		#region Public Members

		public void FormatText(string format, params object[] args)
		{
			// Writes straight to the base text, so neither the key nor the suffix is applied; a
			// later Key or Sufix assignment replaces or extends this text.
			base.Text = string.Format(format, args);
		}

		#endregion
	}
}
