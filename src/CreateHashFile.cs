/*
 * Runs a modal dialog that collects the options for creating a hash file. The constructor fills
 * the five fields from the shared Config's createFileDefaults. It also fills the algorithm
 * drop-down with names from a "modules" folder beside the executing assembly, and the format
 * drop-down with a fixed list. GetOptions shows the dialog. OK writes the edited values back into
 * that Config and returns them, while Cancel returns null and leaves the defaults as they were.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace WinFVC
{
    public class CreateHashFile : Form
    {
        private Config cfg_;
        private IContainer components;
        private Label lblNotes;
        private Label lblComment;
        private TextBox txtComment;
        private Label lblPatterns;
        private TextBox txtPatterns;
        private GroupBox grpOptions;
        private Button btnOK;
        private Button btnCancel;
        private ComboBox txtAlgorithm;
        private Label lblAlg;
        private ComboBox txtFormat;
        private Label lblFormat;
        private Label lblFilename;
        private TextBox txtFilename;

        /// <summary>
        /// Format names offered in the format drop-down; the combo boxes keep the default editable
        /// style, so a typed value outside this list is accepted too.
        /// </summary>
        private static string[] formats_ = new string[]
        {
            "FVA", "FVB", "CSV", "SFV",
            "MD4SUM", "MD5SUM", "SHA1SUM", "SHA224SUM", "SHA256SUM", "SHA384SUM", "SHA512SUM",
            "RMD128SUM", "RMD160SUM", "RMD256SUM", "RMD320SUM",
            "MD4BSD", "MD5BSD", "SHA1BSD", "SHA224BSD", "SHA256BSD", "SHA384BSD", "SHA512BSD",
            "RMD128BSD", "RMD160BSD", "RMD256BSD", "RMD320BSD"
        };

        public CreateHashFile(Config config)
        {
            cfg_ = config;
            InitializeComponent();
            txtFilename.Text = cfg_.createFileDefaults.filename;
            txtFormat.Text = cfg_.createFileDefaults.format;
            txtAlgorithm.Text = cfg_.createFileDefaults.algorithm;
            txtComment.Text = cfg_.createFileDefaults.comment;
            txtPatterns.Text = cfg_.createFileDefaults.patterns;

            string dir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "modules");
            List<string> algList = CxHashLibManager.GetAlgList(dir);

            foreach (string algName in algList)
            {
                txtAlgorithm.Items.Add(algName);
            }

            foreach (string fmt in formats_)
            {
                txtFormat.Items.Add(fmt);
            }
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            // OK updates the caller's Config object in place, so these values become the next
            // defaults shown by the dialog.
            cfg_.createFileDefaults.filename = txtFilename.Text;
            cfg_.createFileDefaults.format = txtFormat.Text;
            cfg_.createFileDefaults.algorithm = txtAlgorithm.Text;
            cfg_.createFileDefaults.comment = txtComment.Text;
            cfg_.createFileDefaults.patterns = txtPatterns.Text;

            DialogResult = btnOK.DialogResult;
            Close();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = btnCancel.DialogResult;
            Close();
        }

        public static CreateHashParams GetOptions(Config config)
        {
            CreateHashFile form = new CreateHashFile(config);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Returns the shared createFileDefaults object itself, so later edits by the
                // caller also change the stored defaults.
                return config.createFileDefaults;
            }
            else
            {
                // Null means the dialog was cancelled or closed without OK, and the Config was
                // left untouched.
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the notes text and the window icon are loaded from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateHashFile));
            txtFilename = new TextBox();
            lblFilename = new Label();
            lblFormat = new Label();
            lblAlg = new Label();
            btnCancel = new Button();
            btnOK = new Button();
            txtAlgorithm = new ComboBox();
            txtFormat = new ComboBox();
            grpOptions = new GroupBox();
            lblComment = new Label();
            txtComment = new TextBox();
            lblPatterns = new Label();
            txtPatterns = new TextBox();
            lblNotes = new Label();
            grpOptions.SuspendLayout();
            SuspendLayout();

            txtFilename.Location = new Point(90, 23);
            txtFilename.Name = "txtFilename";
            txtFilename.Size = new Size(265, 20);
            txtFilename.TabIndex = 0;

            lblFilename.Location = new Point(16, 26);
            lblFilename.Name = "lblFilename";
            lblFilename.Size = new Size(69, 19);
            lblFilename.TabIndex = 1;
            lblFilename.Text = "Filename:";

            lblFormat.Location = new Point(16, 52);
            lblFormat.Name = "lblFormat";
            lblFormat.Size = new Size(69, 19);
            lblFormat.TabIndex = 2;
            lblFormat.Text = "Format:";

            lblAlg.Location = new Point(16, 79);
            lblAlg.Name = "lblAlg";
            lblAlg.Size = new Size(69, 19);
            lblAlg.TabIndex = 4;
            lblAlg.Text = "Algorithm:";

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(389, 41);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(BtnCancelClick);

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(389, 12);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 6;
            btnOK.Text = "&OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(BtnOKClick);

            txtAlgorithm.FormattingEnabled = true;
            txtAlgorithm.Location = new Point(90, 76);
            txtAlgorithm.Name = "txtAlgorithm";
            txtAlgorithm.Size = new Size(264, 21);
            txtAlgorithm.TabIndex = 8;

            txtFormat.FormattingEnabled = true;
            txtFormat.Location = new Point(90, 49);
            txtFormat.Name = "txtFormat";
            txtFormat.Size = new Size(264, 21);
            txtFormat.TabIndex = 9;

            grpOptions.Controls.Add(txtPatterns);
            grpOptions.Controls.Add(lblPatterns);
            grpOptions.Controls.Add(txtComment);
            grpOptions.Controls.Add(lblComment);
            grpOptions.Controls.Add(lblFilename);
            grpOptions.Controls.Add(txtFormat);
            grpOptions.Controls.Add(txtFilename);
            grpOptions.Controls.Add(txtAlgorithm);
            grpOptions.Controls.Add(lblFormat);
            grpOptions.Controls.Add(lblAlg);
            grpOptions.Location = new Point(12, 12);
            grpOptions.Name = "grpOptions";
            grpOptions.Size = new Size(371, 164);
            grpOptions.TabIndex = 10;
            grpOptions.TabStop = false;
            grpOptions.Text = "File Creation Options:";

            lblComment.Location = new Point(16, 106);
            lblComment.Name = "lblComment";
            lblComment.Size = new Size(69, 19);
            lblComment.TabIndex = 11;
            lblComment.Text = "Comment:";

            txtComment.Location = new Point(90, 103);
            txtComment.Name = "txtComment";
            txtComment.Size = new Size(265, 20);
            txtComment.TabIndex = 12;

            lblPatterns.Location = new Point(16, 132);
            lblPatterns.Name = "lblPatterns";
            lblPatterns.Size = new Size(69, 19);
            lblPatterns.TabIndex = 13;
            lblPatterns.Text = "Patterns:";

            txtPatterns.Location = new Point(90, 129);
            txtPatterns.Name = "txtPatterns";
            txtPatterns.Size = new Size(265, 20);
            txtPatterns.TabIndex = 14;

            lblNotes.Location = new Point(12, 189);
            lblNotes.Name = "lblNotes";
            lblNotes.Size = new Size(371, 53);
            lblNotes.TabIndex = 11;
            lblNotes.Text = resources.GetString("lblNotes.Text");

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(472, 243);
            Controls.Add(lblNotes);
            Controls.Add(grpOptions);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "CreateHashFile";
            Text = "Create Hash File Options";
            grpOptions.ResumeLayout(false);
            grpOptions.PerformLayout();
            ResumeLayout(false);
        }
    }
}
