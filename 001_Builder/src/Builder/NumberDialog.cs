/*
 * Base for dialogs that ask for one number: the constructor sets the caption, prompt, upper bound
 * and starting value, and OK calls the subclass's KeepNumber before closing with OK, while Cancel
 * closes without calling it.
 */
using System;
using System.Windows.Forms;

namespace Builder
{
    /// <summary>
    /// Asks for one whole number; frmNumDaysToBackup and frmChangeXPPct keep it on OK.
    /// </summary>
    public abstract class NumberDialog : Form
    {
        private Label label1;
        protected NumericUpDown spnNumber;
        private Button btnOK;
        private Button btnCancel;

        protected NumberDialog(string Caption, string Prompt, int Maximum, int Value)
        {
            InitializeComponent();
            Text = Caption;
            label1.Text = Prompt;
            spnNumber.Maximum = Maximum;
            // Set after Maximum, because NumericUpDown throws on a Value above its current
            // Maximum.
            spnNumber.Value = Value;
        }

        protected abstract void KeepNumber();

        protected void btnOK_Click(object sender, EventArgs e)
        {
            KeepNumber();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            spnNumber = new NumericUpDown();
            btnOK = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)spnNumber).BeginInit();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 14);
            label1.Name = "label1";

            spnNumber.Location = new System.Drawing.Point(110, 12);
            spnNumber.Name = "spnNumber";
            spnNumber.Size = new System.Drawing.Size(60, 20);
            spnNumber.TabIndex = 0;

            btnOK.Location = new System.Drawing.Point(30, 45);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(111, 45);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(200, 80);
            Controls.Add(label1);
            Controls.Add(spnNumber);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)spnNumber).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
