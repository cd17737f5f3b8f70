using System.ComponentModel;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Base de las páginas de un <see cref="Wizard"/>: el asistente llama a sus métodos On* al
	/// activar la página y al pulsar sus botones.
	/// </summary>
	[Designer(typeof(WizardPageDesigner))]
	[DefaultEvent("SetActive")]
	public class WizardPage : UserControl
	{
		[Category("Wizard")]
		public event CancelEventHandler SetActive;

		[Category("Wizard")]
		public event WizardPageEventHandler WizardNext;

		[Category("Wizard")]
		public event WizardPageEventHandler WizardBack;

		[Category("Wizard")]
		public event CancelEventHandler WizardFinish;

		[Category("Wizard")]
		public event CancelEventHandler QueryCancel;

		/// <summary>
		/// Asistente que contiene la página, o null si todavía no tiene ninguno.
		/// </summary>
		protected Wizard GetWizard()
		{
			return Parent as Wizard;
		}

		protected void SetWizardButtons(WizardButtons buttons)
		{
			Wizard wizard = GetWizard();
			if (wizard != null)
				wizard.SetWizardButtons(buttons);
		}

		protected void PressButton(WizardButtons buttons)
		{
			Wizard wizard = GetWizard();
			if (wizard != null)
				wizard.PressButton(buttons);
		}

		public virtual void OnSetActive(CancelEventArgs e)
		{
			if (SetActive != null)
				SetActive(this, e);
		}

		public virtual void OnWizardNext(WizardPageEventArgs e)
		{
			if (WizardNext != null)
				WizardNext(this, e);
		}

		public virtual void OnWizardBack(WizardPageEventArgs e)
		{
			if (WizardBack != null)
				WizardBack(this, e);
		}

		public virtual void OnWizardFinish(CancelEventArgs e)
		{
			if (WizardFinish != null)
				WizardFinish(this, e);
		}

		public virtual void OnQueryCancel(CancelEventArgs e)
		{
			if (QueryCancel != null)
				QueryCancel(this, e);
		}
	}
}
