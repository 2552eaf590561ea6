using System;
using System.Windows.Forms;

namespace Builder
{
    public class frmNumDaysToBackup : Form
    {
        public int _DaysToBackup;

        private Label label1;
        private NumericUpDown spnDays;
        private Button btnOK;
        private Button btnCancel;

        public frmNumDaysToBackup(int DaysToBackup)
        {
            InitializeComponent();
            spnDays.Value = DaysToBackup;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _DaysToBackup = (int)spnDays.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            spnDays = new NumericUpDown();
            btnOK = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)spnDays).BeginInit();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 14);
            label1.Name = "label1";
            label1.Text = "Days to back up:";

            spnDays.Location = new System.Drawing.Point(110, 12);
            spnDays.Maximum = 400;
            spnDays.Name = "spnDays";
            spnDays.Size = new System.Drawing.Size(60, 20);
            spnDays.TabIndex = 0;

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
            Controls.Add(spnDays);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmNumDaysToBackup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Backup X Days";
            ((System.ComponentModel.ISupportInitialize)spnDays).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
