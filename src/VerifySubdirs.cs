/*
 * Shows a modal dialog of fourteen pattern checkboxes, ticked from the config's verifyPatterns. On
 * OK the ticked patterns, in checkbox order, become the result and are written back to the config.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinFVC
{
	public partial class VerifySubdirs : Form
	{
		private string[] result_;
        private CheckBox[] checkBoxes_;
        private Config cfg_;

		public VerifySubdirs(Config config)
		{

		    cfg_ = config;
			InitializeComponent();
			
			checkBoxes_ = new[] {
	         chkFVA, chkFVB, chkSFV, chkMD4, chkMD5, chkSHA1, chkSHA224,
	         chkSHA256, chkSHA384, chkSHA512, chkRMD128, chkRMD160, chkRMD256,
	         chkRMD320
			};
			var savedPatterns = new Dictionary<string, bool>();
			foreach (var pattern in config.verifyPatterns) {
			  savedPatterns[pattern] = true;
			}
			foreach (var checkBox in checkBoxes_) {
			  // Matching uses the exact checkbox text, such as "*.md5", overriding the designer's
			  // default ticks.
			  checkBox.Checked = savedPatterns.ContainsKey(checkBox.Text);
			}

		}

		private void BtnOKClick(object sender, EventArgs e)
		{
		  var ticked = new string[checkBoxes_.Length];
		  int i = 0;
		  foreach (var checkBox in checkBoxes_) {
		    if (checkBox.Checked) {
		       ticked[i++] = checkBox.Text;
		    }
		  }
	      result_ = new string[i];
	      // `ticked` is sized for every box, so only the first i entries are kept; three ticked
	      // boxes give a three-element array.
	      Array.Copy(ticked, result_, i);
	      cfg_.verifyPatterns = new string[i];
	      Array.Copy(result_, cfg_.verifyPatterns, i);
	      this.DialogResult = btnOK.DialogResult;
	      Close();
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = btnCancel.DialogResult;
			Close();
		}

		public static string[] GetFileTypes(Config config)
		{
			using (var form = new VerifySubdirs(config)) {
				if (form.ShowDialog() == DialogResult.OK) {
					return form.result_;
				}
			}
			// Null means the dialog closed without OK.
			return null;
		}
	}
}
