/*
 * Downloads the page at the URL shown in a read-only box using WebClient. After a successful
 * download it fills the public HTML, URL and keep-in-history fields and closes with OK. If the
 * download throws, it shows an error message and the dialog stays open with those fields
 * untouched.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace Builder
{
    /// <summary>
    /// Downloads the player's page at the given URL; frmMain parses it after OK and keeps the URL
    /// in its history when m_StorePlayerURL is set.
    /// </summary>
    public class PlayerImport : Form
    {
        public string m_PlayerScreenHtml;
        public string m_PlayerUrl;
        public bool m_StorePlayerURL;

        private Label label1;
        private TextBox txtbxURL;
        private CheckBox chckbxStoreURL;
        private Button btnImport;
        private Button btnCancel;

        public PlayerImport(string url)
        {
            InitializeComponent();
            txtbxURL.Text = url;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    m_PlayerScreenHtml = client.DownloadString(txtbxURL.Text);
                }
            }
            catch (Exception err)
            {
                Utility.ShowErrorMesssage(err, string.Format("Unable to import the player page at {0}.  ", txtbxURL.Text));
                return;
            }
            // Reached only after a successful download, so these two fields are set only together
            // with the HTML.
            m_PlayerUrl = txtbxURL.Text;
            m_StorePlayerURL = chckbxStoreURL.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            txtbxURL = new TextBox();
            chckbxStoreURL = new CheckBox();
            btnImport = new Button();
            btnCancel = new Button();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 12);
            label1.Name = "label1";
            label1.Text = "Player URL:";

            txtbxURL.Location = new System.Drawing.Point(12, 30);
            txtbxURL.Name = "txtbxURL";
            txtbxURL.ReadOnly = true;
            txtbxURL.Size = new System.Drawing.Size(420, 20);

            chckbxStoreURL.AutoSize = true;
            chckbxStoreURL.Checked = true;
            chckbxStoreURL.Location = new System.Drawing.Point(12, 60);
            chckbxStoreURL.Name = "chckbxStoreURL";
            chckbxStoreURL.TabIndex = 0;
            chckbxStoreURL.Text = "Keep this URL in the history";

            btnImport.Location = new System.Drawing.Point(276, 90);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(75, 23);
            btnImport.TabIndex = 1;
            btnImport.Text = "Import";
            btnImport.Click += btnImport_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(357, 90);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";

            AcceptButton = btnImport;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(444, 125);
            Controls.Add(label1);
            Controls.Add(txtbxURL);
            Controls.Add(chckbxStoreURL);
            Controls.Add(btnImport);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "PlayerImport";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import Player";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
