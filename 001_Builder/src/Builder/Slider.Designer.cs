namespace Builder
{
    partial class Slider
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupAttribute(System.Windows.Forms.NumericUpDown control, string name, int x, int y, int tabIndex)
        {
            control.DecimalPlaces = 2;
            control.Location = new System.Drawing.Point(x, y);
            control.Maximum = new decimal(25);
            control.Minimum = new decimal(8);
            control.Name = name;
            control.Size = new System.Drawing.Size(55, 20);
            control.TabIndex = tabIndex;
            control.Value = new decimal(10);
            control.ValueChanged += new System.EventHandler(this.nmrcudPun_ValueChanged);
            control.Enter += new System.EventHandler(this.nmrcudPun_Enter);
        }

        private void SetupAdjustment(System.Windows.Forms.NumericUpDown control, string name, int x, int y, int tabIndex)
        {
            control.DecimalPlaces = 2;
            control.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            control.Location = new System.Drawing.Point(x, y);
            control.Maximum = new decimal(2);
            control.Minimum = new decimal(-2);
            control.Name = name;
            control.Size = new System.Drawing.Size(87, 20);
            control.TabIndex = tabIndex;
            control.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            control.Enter += new System.EventHandler(this.nmrcudPun_Enter);
        }

        private void SetupAttributeLabel(System.Windows.Forms.Label label, string name, string text, int x, int y, int width, int tabIndex)
        {
            label.AutoSize = true;
            label.BackColor = System.Drawing.Color.Black;
            label.ForeColor = System.Drawing.Color.White;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private void InitializeComponent()
        {
            this.label14 = new System.Windows.Forms.Label();
            this.cmbxPosition = new System.Windows.Forms.ComboBox();
            this.btnPopulate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nmrcudHeightAgi = new System.Windows.Forms.NumericUpDown();
            this.nmrcudWeightSpd = new System.Windows.Forms.NumericUpDown();
            this.nmrcudWeightStr = new System.Windows.Forms.NumericUpDown();
            this.nmrcudHeightJum = new System.Windows.Forms.NumericUpDown();
            this.lblCon = new System.Windows.Forms.Label();
            this.lblVis = new System.Windows.Forms.Label();
            this.lblsta = new System.Windows.Forms.Label();
            this.lblJum = new System.Windows.Forms.Label();
            this.lblAgi = new System.Windows.Forms.Label();
            this.lblSpd = new System.Windows.Forms.Label();
            this.lblStr = new System.Windows.Forms.Label();
            this.nmrcudCon = new System.Windows.Forms.NumericUpDown();
            this.nmrcudVis = new System.Windows.Forms.NumericUpDown();
            this.nmrcudSta = new System.Windows.Forms.NumericUpDown();
            this.nmrcudJum = new System.Windows.Forms.NumericUpDown();
            this.nmrcudAgi = new System.Windows.Forms.NumericUpDown();
            this.nmrcudSpd = new System.Windows.Forms.NumericUpDown();
            this.nmrcudStr = new System.Windows.Forms.NumericUpDown();
            this.lblPun = new System.Windows.Forms.Label();
            this.lblKck = new System.Windows.Forms.Label();
            this.lblCar = new System.Windows.Forms.Label();
            this.lblCat = new System.Windows.Forms.Label();
            this.lblThr = new System.Windows.Forms.Label();
            this.lbltck = new System.Windows.Forms.Label();
            this.lblBlk = new System.Windows.Forms.Label();
            this.nmrcudPun = new System.Windows.Forms.NumericUpDown();
            this.nmrcudKck = new System.Windows.Forms.NumericUpDown();
            this.nmrcudCar = new System.Windows.Forms.NumericUpDown();
            this.nmrcudCat = new System.Windows.Forms.NumericUpDown();
            this.nmrcudThr = new System.Windows.Forms.NumericUpDown();
            this.nmrcudTck = new System.Windows.Forms.NumericUpDown();
            this.nmrcudBlk = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPointsLeft = new System.Windows.Forms.Label();
            this.btnBuild = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudHeightAgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudWeightSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudWeightStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudHeightJum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudVis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudJum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudAgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudPun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudKck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudThr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudTck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudBlk)).BeginInit();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Position:";
            // 
            // cmbxPosition
            // 
            this.cmbxPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxPosition.FormattingEnabled = true;
            this.cmbxPosition.Items.AddRange(new object[] {
            "Center",
            "Guard",
            "Off Tackle",
            "Tight End",
            "Quarterback",
            "Halfback",
            "Fullback",
            "Wide Receiver",
            "Def Tackle",
            "Def End",
            "Cornerback",
            "Linebacker",
            "Free Safety",
            "Strong Safety",
            "Punter",
            "Kicker"});
            this.cmbxPosition.Location = new System.Drawing.Point(76, 12);
            this.cmbxPosition.Name = "cmbxPosition";
            this.cmbxPosition.Size = new System.Drawing.Size(231, 21);
            this.cmbxPosition.TabIndex = 0;
            this.cmbxPosition.SelectedIndexChanged += new System.EventHandler(this.cmbxPosition_SelectedIndexChanged);
            // 
            // btnPopulate
            // 
            this.btnPopulate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPopulate.Enabled = false;
            this.btnPopulate.Location = new System.Drawing.Point(161, 363);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.Size = new System.Drawing.Size(75, 23);
            this.btnPopulate.TabIndex = 20;
            this.btnPopulate.Text = "Populate";
            this.btnPopulate.UseVisualStyleBackColor = true;
            this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(242, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Height Adj";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Weight Adj";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(83, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "+Agi,Sta/Spd,Sta";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "+Jum,Vis/Str,Blk(Tck)";
            // 
            // height and weight adjustments
            // 
            SetupAdjustment(this.nmrcudHeightAgi, "nmrcudHeightAgi", 86, 66, 1);
            SetupAdjustment(this.nmrcudWeightSpd, "nmrcudWeightSpd", 86, 92, 3);
            SetupAdjustment(this.nmrcudWeightStr, "nmrcudWeightStr", 186, 92, 4);
            SetupAdjustment(this.nmrcudHeightJum, "nmrcudHeightJum", 186, 66, 2);
            // 
            // attribute labels, left column
            // 
            SetupAttributeLabel(this.lblCon, "lblCon", "Con", 45, 307, 26, 104);
            SetupAttributeLabel(this.lblVis, "lblVis", "Vis", 45, 281, 21, 103);
            SetupAttributeLabel(this.lblsta, "lblsta", "Sta", 45, 255, 23, 102);
            SetupAttributeLabel(this.lblJum, "lblJum", "Jum", 45, 229, 26, 101);
            SetupAttributeLabel(this.lblAgi, "lblAgi", "Agi", 45, 203, 22, 100);
            SetupAttributeLabel(this.lblSpd, "lblSpd", "Spd", 45, 177, 26, 99);
            SetupAttributeLabel(this.lblStr, "lblStr", "Str", 45, 151, 20, 98);
            // 
            // attributes, left column
            // 
            SetupAttribute(this.nmrcudCon, "nmrcudCon", 86, 305, 11);
            SetupAttribute(this.nmrcudVis, "nmrcudVis", 86, 279, 10);
            SetupAttribute(this.nmrcudSta, "nmrcudSta", 86, 253, 9);
            SetupAttribute(this.nmrcudJum, "nmrcudJum", 86, 227, 8);
            SetupAttribute(this.nmrcudAgi, "nmrcudAgi", 86, 201, 7);
            SetupAttribute(this.nmrcudSpd, "nmrcudSpd", 86, 175, 6);
            SetupAttribute(this.nmrcudStr, "nmrcudStr", 86, 149, 5);
            // 
            // attribute labels, right column
            // 
            SetupAttributeLabel(this.lblPun, "lblPun", "Pun", 154, 307, 26, 118);
            SetupAttributeLabel(this.lblKck, "lblKck", "Kck", 154, 281, 26, 117);
            SetupAttributeLabel(this.lblCar, "lblCar", "Car", 154, 255, 23, 116);
            SetupAttributeLabel(this.lblCat, "lblCat", "Cat", 154, 229, 23, 115);
            SetupAttributeLabel(this.lblThr, "lblThr", "Thr", 154, 203, 23, 114);
            SetupAttributeLabel(this.lbltck, "lbltck", "Tck", 154, 177, 26, 113);
            this.lblBlk.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            SetupAttributeLabel(this.lblBlk, "lblBlk", "Blk", 154, 151, 22, 112);
            // 
            // attributes, right column
            // 
            SetupAttribute(this.nmrcudPun, "nmrcudPun", 191, 305, 18);
            SetupAttribute(this.nmrcudKck, "nmrcudKck", 191, 279, 17);
            SetupAttribute(this.nmrcudCar, "nmrcudCar", 191, 253, 16);
            SetupAttribute(this.nmrcudCat, "nmrcudCat", 191, 227, 15);
            SetupAttribute(this.nmrcudThr, "nmrcudThr", 191, 201, 14);
            SetupAttribute(this.nmrcudTck, "nmrcudTck", 191, 175, 13);
            SetupAttribute(this.nmrcudBlk, "nmrcudBlk", 191, 149, 12);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 119;
            this.label5.Text = "Points To Spend:";
            // 
            // lblPointsLeft
            // 
            this.lblPointsLeft.AutoSize = true;
            this.lblPointsLeft.Location = new System.Drawing.Point(141, 124);
            this.lblPointsLeft.Name = "lblPointsLeft";
            this.lblPointsLeft.Size = new System.Drawing.Size(13, 13);
            this.lblPointsLeft.TabIndex = 120;
            this.lblPointsLeft.Text = "0";
            // 
            // btnBuild
            // 
            this.btnBuild.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBuild.Enabled = false;
            this.btnBuild.Location = new System.Drawing.Point(76, 363);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(75, 23);
            this.btnBuild.TabIndex = 19;
            this.btnBuild.Text = "Build";
            this.btnBuild.UseVisualStyleBackColor = true;
            this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
            // 
            // Slider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 398);
            this.Controls.Add(this.btnBuild);
            this.Controls.Add(this.lblPointsLeft);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblPun);
            this.Controls.Add(this.lblKck);
            this.Controls.Add(this.lblCar);
            this.Controls.Add(this.lblCat);
            this.Controls.Add(this.lblThr);
            this.Controls.Add(this.lbltck);
            this.Controls.Add(this.lblBlk);
            this.Controls.Add(this.nmrcudPun);
            this.Controls.Add(this.nmrcudKck);
            this.Controls.Add(this.nmrcudCar);
            this.Controls.Add(this.nmrcudCat);
            this.Controls.Add(this.nmrcudThr);
            this.Controls.Add(this.nmrcudTck);
            this.Controls.Add(this.nmrcudBlk);
            this.Controls.Add(this.lblCon);
            this.Controls.Add(this.lblVis);
            this.Controls.Add(this.lblsta);
            this.Controls.Add(this.lblJum);
            this.Controls.Add(this.lblAgi);
            this.Controls.Add(this.lblSpd);
            this.Controls.Add(this.lblStr);
            this.Controls.Add(this.nmrcudCon);
            this.Controls.Add(this.nmrcudVis);
            this.Controls.Add(this.nmrcudSta);
            this.Controls.Add(this.nmrcudJum);
            this.Controls.Add(this.nmrcudAgi);
            this.Controls.Add(this.nmrcudSpd);
            this.Controls.Add(this.nmrcudStr);
            this.Controls.Add(this.nmrcudWeightStr);
            this.Controls.Add(this.nmrcudHeightJum);
            this.Controls.Add(this.nmrcudWeightSpd);
            this.Controls.Add(this.nmrcudHeightAgi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPopulate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbxPosition);
            this.Name = "Slider";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Slider";
            this.Load += new System.EventHandler(this.Slider_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudHeightAgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudWeightSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudWeightStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudHeightJum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudVis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudJum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudAgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudPun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudKck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudCat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudThr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudTck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcudBlk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbxPosition;
        private System.Windows.Forms.Button btnPopulate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nmrcudHeightAgi;
        private System.Windows.Forms.NumericUpDown nmrcudWeightSpd;
        private System.Windows.Forms.NumericUpDown nmrcudWeightStr;
        private System.Windows.Forms.NumericUpDown nmrcudHeightJum;
        private System.Windows.Forms.Label lblCon;
        private System.Windows.Forms.Label lblVis;
        private System.Windows.Forms.Label lblsta;
        private System.Windows.Forms.Label lblJum;
        private System.Windows.Forms.Label lblAgi;
        private System.Windows.Forms.Label lblSpd;
        private System.Windows.Forms.Label lblStr;
        private System.Windows.Forms.NumericUpDown nmrcudCon;
        private System.Windows.Forms.NumericUpDown nmrcudVis;
        private System.Windows.Forms.NumericUpDown nmrcudSta;
        private System.Windows.Forms.NumericUpDown nmrcudJum;
        private System.Windows.Forms.NumericUpDown nmrcudAgi;
        private System.Windows.Forms.NumericUpDown nmrcudSpd;
        private System.Windows.Forms.NumericUpDown nmrcudStr;
        private System.Windows.Forms.Label lblPun;
        private System.Windows.Forms.Label lblKck;
        private System.Windows.Forms.Label lblCar;
        private System.Windows.Forms.Label lblCat;
        private System.Windows.Forms.Label lblThr;
        private System.Windows.Forms.Label lbltck;
        private System.Windows.Forms.Label lblBlk;
        private System.Windows.Forms.NumericUpDown nmrcudPun;
        private System.Windows.Forms.NumericUpDown nmrcudKck;
        private System.Windows.Forms.NumericUpDown nmrcudCar;
        private System.Windows.Forms.NumericUpDown nmrcudCat;
        private System.Windows.Forms.NumericUpDown nmrcudThr;
        private System.Windows.Forms.NumericUpDown nmrcudTck;
        private System.Windows.Forms.NumericUpDown nmrcudBlk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPointsLeft;
        private System.Windows.Forms.Button btnBuild;
    }
}
