using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// Jobs 36-48 as far as the Windows Forms library is in the build: its field controls with
	/// their resources, under Mono and Xvfb.
	/// </summary>
	public class CommonTests
	{
		// Job 47: a field control whose designer loads images from its .resx builds, shows and keeps
		// its value as RTF.
		[Fact]
		public void RichTextFieldKeepsItsValueAsRtf()
		{
			using (Form form = new Form())
			{
				RichTextField field = new RichTextField();
				form.Controls.Add(field);
				form.Show();
				field.Value = @"{\rtf1\ansi Hola {\b mundo}}";
				Application.DoEvents();
				Assert.Contains("mundo", (string)field.Value);
			}
		}

		// Job 47: a link put on selected text keeps that text, also where the RTF reader drops
		// fields.
		[Fact]
		public void InsertLinkKeepsTheText()
		{
			using (AltrixRichTextBox box = new AltrixRichTextBox())
			{
				box.Text = "ver ayuda";
				box.Select(4, 5);
				box.InsertLink("ayuda", "sys://HelpCommand");
				Assert.Contains("ayuda", box.Text);
			}
		}

		// Job 47: a read-only image field is disabled, so no image can be chosen; an editable one is not.
		[Fact]
		public void ReadOnlyImageFieldIsDisabled()
		{
			using (ImageField field = new ImageField { ReadOnly = true })
			{
				Assert.False(field.Enabled);
				field.ReadOnly = false;
				Assert.True(field.Enabled);
			}
		}
	}
}
