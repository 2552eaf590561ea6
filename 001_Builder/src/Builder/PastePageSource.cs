/*
 * Dialog with a multiline box for pasted page source; OK copies the text into the public
 * m_PlayerScreenHtml and closes with OK, while Cancel leaves that field unset.
 */
using System;
using System.Windows.Forms;

namespace Builder
{
    /// <summary>
    /// Takes the player's page source pasted by the user; frmMain parses it after OK.
    /// </summary>
    public class PastePageSource : Form
    {
        /// <summary>
        /// Stays null unless the dialog closed through OK.
        /// </summary>
        public string m_PlayerScreenHtml;

        private Label label1;
        private TextBox textBox1;
        private Button btnOK;
        private Button btnCancel;

        public PastePageSource()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_PlayerScreenHtml = textBox1.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            textBox1 = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 21);
            label1.Name = "label1";
            label1.Text = "Paste your player's main page page source here (IE click View->Source, FF click View->Page Source):";

            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox1.Location = new System.Drawing.Point(12, 37);
            textBox1.MaxLength = 0;
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = ScrollBars.Both;
            textBox1.Size = new System.Drawing.Size(516, 300);
            textBox1.TabIndex = 0;

            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(372, 343);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;

            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(453, 343);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";

            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(540, 378);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Name = "PastePageSource";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Paste Browser Page Source";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
