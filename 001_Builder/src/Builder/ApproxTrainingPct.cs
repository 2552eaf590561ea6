/*
 * Fills a read-only grid with a row for each level from 8 to 110: the level, PlayerBuild's
 * training percent, and that percent times 1.075 and times 1.25.
 */
using System;
using System.Windows.Forms;

namespace Builder
{
    /// <summary>
    /// The percent one training session gives at each whole attribute level, computed as
    /// BuildScreen.AddTraining does.
    /// </summary>
    public class ApproxTrainingPct : Form
    {
        private DataGridView dtgrdvwPct;

        public ApproxTrainingPct()
        {
            InitializeComponent();
            for (int level = 8; level <= 110; level++)
            {
                int i = PlayerBuild.GetTrainingPercent(level);
                // Math.Round returns doubles, so 57 becomes 61.0 and 71.0.
                dtgrdvwPct.Rows.Add(level, i, Math.Round(i * 1.075, 0), Math.Round(i * 1.25, 0));
            }
        }

        private void InitializeComponent()
        {
            dtgrdvwPct = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dtgrdvwPct).BeginInit();
            SuspendLayout();

            dtgrdvwPct.AllowUserToAddRows = false;
            dtgrdvwPct.AllowUserToDeleteRows = false;
            dtgrdvwPct.ColumnCount = 4;
            dtgrdvwPct.Columns[0].HeaderText = "Level";
            dtgrdvwPct.Columns[1].HeaderText = "Normal";
            dtgrdvwPct.Columns[2].HeaderText = "Normal, No Secondary";
            dtgrdvwPct.Columns[3].HeaderText = "Intense";
            dtgrdvwPct.Dock = DockStyle.Fill;
            dtgrdvwPct.Name = "dtgrdvwPct";
            dtgrdvwPct.ReadOnly = true;
            dtgrdvwPct.RowHeadersVisible = false;

            ClientSize = new System.Drawing.Size(420, 480);
            Controls.Add(dtgrdvwPct);
            Name = "ApproxTrainingPct";
            Text = "Approximate Training Percentages";
            ((System.ComponentModel.ISupportInitialize)dtgrdvwPct).EndInit();
            ResumeLayout(false);
        }
    }
}
