/*
 * About box showing the product name and, on the line below, the version, both taken from the
 * assembly; OK closes it.
 */
using System.Windows.Forms;

namespace Builder
{
    public class frmAbout : Form
    {
        private Label lblProduct;
        private Button btnOK;

        public frmAbout()
        {
            InitializeComponent();
            lblProduct.Text = this.ProductName + "\r\nVersion " + this.ProductVersion;
        }

        private void InitializeComponent()
        {
            lblProduct = new Label();
            btnOK = new Button();
            SuspendLayout();

            lblProduct.Location = new System.Drawing.Point(12, 12);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new System.Drawing.Size(260, 40);

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(197, 60);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.Text = "OK";

            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(284, 95);
            Controls.Add(lblProduct);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmAbout";
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
        }
    }
}
