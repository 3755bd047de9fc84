using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFVC
{
	/// <summary>
	/// Shows what fvc prints; the caption tells when the run is complete, and the user closes it.
	/// </summary>
	public class OutputForm : Form
	{
		private TextBox txtOutput;

		public OutputForm()
		{
			txtOutput = new TextBox();
			txtOutput.Multiline = true;
			txtOutput.ReadOnly = true;
			txtOutput.ScrollBars = ScrollBars.Both;
			txtOutput.WordWrap = false;
			txtOutput.Dock = DockStyle.Fill;
			txtOutput.Font = new Font(FontFamily.GenericMonospace, 9F);
			ClientSize = new Size(640, 400);
			Controls.Add(txtOutput);
			Text = "WinFVC Output";
		}

		public bool OperationComplete {
			set { Text = value ? "WinFVC Output - complete" : "WinFVC Output"; }
		}

		/// <summary>
		/// Adds text at the end; callable from any thread, the text is handed to the window's.
		/// </summary>
		public void Append(string text)
		{
			if (InvokeRequired) {
				Invoke(new Action<string>(Append), text);
				return;
			}
			txtOutput.AppendText(text);
		}
	}
}
