using System;
using System.Windows.Forms;

namespace Builder
{
    public class frmChangeXPPct : Form
    {
        public int MaxGameXPPct;

        private Label label1;
        private NumericUpDown spnPct;
        private Button btnOK;
        private Button btnCancel;

        public frmChangeXPPct(int Pct)
        {
            InitializeComponent();
            spnPct.Value = Pct;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MaxGameXPPct = (int)spnPct.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            spnPct = new NumericUpDown();
            btnOK = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)spnPct).BeginInit();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 14);
            label1.Name = "label1";
            label1.Text = "Max Game XP %:";

            spnPct.Location = new System.Drawing.Point(110, 12);
            spnPct.Maximum = 100;
            spnPct.Name = "spnPct";
            spnPct.Size = new System.Drawing.Size(60, 20);
            spnPct.TabIndex = 0;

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
            Controls.Add(spnPct);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmChangeXPPct";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Change Max Game XP %";
            ((System.ComponentModel.ISupportInitialize)spnPct).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
