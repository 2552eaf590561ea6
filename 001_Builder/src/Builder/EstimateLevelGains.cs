/*
 * Shows a dialog that estimates how a player's attributes grow between two levels for a chosen
 * position. The constructor loads the position list and the base attributes. Selecting the
 * position raises SelectedIndexChanged, whose handler narrows the base attributes to the
 * position's majors, its minors and fourteen fixed names. Load then fills one grid row per
 * remaining attribute and sets both level spinners, whose change events call CalculateGains.
 * CalculateGains runs the level span on a new PlayerBuild each time and writes the resulting
 * amounts into the End column, leaving Start as the base amount.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Builder
{
    public class EstimateLevelGains : Form
    {
        /// <summary>
        /// Base attributes keyed by attribute name; replaced by cmbxPosition_SelectedIndexChanged
        /// whenever the position changes.
        /// </summary>
        private Dictionary<string, GLBAttribute> m_BasePlayerAttr;
        /// <summary>
        /// Held until Load, so the spinner events recalculate only once grid rows exist.
        /// </summary>
        private decimal StartLevel;

        private IContainer components;
        private Label label14;
        private ComboBox cmbxPosition;
        private NumericUpDown spnedtLevel;
        private NumericUpDown nmrcupdwnEnd;
        private Label label1;
        private Label label2;
        private DataGridView dtgrdvwGains;
        private DataGridViewTextBoxColumn Attribute;
        private DataGridViewTextBoxColumn Start;
        private DataGridViewTextBoxColumn End;
        private Button btnClose;
        private ToolTip toolTip1;

        public EstimateLevelGains(
            Dictionary<string, GLBAttribute> BasePlayerAttr, Archetype Position, decimal CurrentLevel,
            List<Archetype> Positions)
        {
            InitializeComponent();

            // Drops the position names the designer added, so every item is an Archetype, which
            // CalculateGains and the selection handler cast to.
            cmbxPosition.Items.Clear();

            foreach (Archetype _Position in Positions)
            {
                cmbxPosition.Items.Add(_Position);
            }

            cmbxPosition.DisplayMember = "DisplayName";
            cmbxPosition.ValueMember = "DisplayName";

            m_BasePlayerAttr = BasePlayerAttr;
            // Must follow the assignment above, because the SelectedIndexChanged handler reads and
            // replaces m_BasePlayerAttr. The grid has no rows yet, so the CalculateGains call it
            // makes changes nothing on screen.
            cmbxPosition.SelectedItem = Position;

            StartLevel = CurrentLevel;
        }

        /// <summary>
        /// Both Start and End begin equal to the base amount, and CalculateGains later overwrites
        /// End.
        /// </summary>
        private void EstimateLevelGains_Load(object sender, EventArgs e)
        {
            DataGridViewRow r;
            foreach (KeyValuePair<string, GLBAttribute> a in m_BasePlayerAttr)
            {
                r = new DataGridViewRow();
                r.CreateCells(dtgrdvwGains);
                r.Cells[0].Value = a.Key;
                r.Cells[1].Value = a.Value.CurrentAmount;
                r.Cells[2].Value = a.Value.CurrentAmount;
                dtgrdvwGains.Rows.Add(r);
            }

            // This fires ValueChanged while the end spinner still holds its earlier value, so that
            // pass does zero or negative levels and no boosts; the next line triggers the real
            // estimate. NumericUpDown rejects values outside its range, so StartLevel must lie in
            // 1 to 100 (the default Maximum) and StartLevel + 10 must be at most 110. Example:
            // StartLevel 25 gives End 35 and ten Boost calls.
            spnedtLevel.Value = StartLevel;
            nmrcupdwnEnd.Value = StartLevel + 10;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            CalculateGains();
        }

        private void spnedtLevel_ValueChanged(object sender, EventArgs e)
        {
            CalculateGains();
        }

        /// <summary>
        /// Builds a one-day PlayerBuild from the base amounts, boosts it once per level between the
        /// spinners, and copies the totals into the End column.
        /// </summary>
        private void CalculateGains()
        {
            // The simulation gets new GLBAttribute objects built from the base amounts, not the
            // entries in m_BasePlayerAttr, so each recalculation starts from the same values.
            var d = new Dictionary<string, GLBAttribute>();

            foreach (KeyValuePair<string, GLBAttribute> a in m_BasePlayerAttr)
            {
                // Majors are checked first, so a name listed in both Majors and Minors is classed
                // primary.
                if (((Archetype)cmbxPosition.SelectedItem).Majors.Contains(a.Value.AttributeName))
                {
                    d.Add(a.Key, new GLBAttribute(a.Value.AttributeName, a.Value.CurrentAmount, 0,
                                                  GLBAttribute.AttributeType.atPrimary));
                }
                else if (((Archetype)cmbxPosition.SelectedItem).Minors.Contains(a.Value.AttributeName))
                {
                    d.Add(a.Key, new GLBAttribute(a.Value.AttributeName, a.Value.CurrentAmount, 0,
                                                  GLBAttribute.AttributeType.atSecondary));
                }
                else
                {
                    d.Add(a.Key,
                          new GLBAttribute(a.Value.AttributeName, a.Value.CurrentAmount, 0,
                                           GLBAttribute.AttributeType.atNone));
                }
            }

            // Only the level argument comes from the form; the build starts at the Start spinner's
            // level.
            var p = new PlayerBuild(1, (int)spnedtLevel.Value, 100, 1, 100, 1, 1, 1, 99,
                                    2, 2, false, "Odd", 1, 1, "Name");

            var d1 = new PlayerDay(0, 0, 1, 1, 0, 0, 0, 99, d);

            // The single day is stored under the season 1, day 1 key, and the totals are read back
            // from that same key below.
            p.PlayerDays.Add(Utility.GetSeasonDayString(1, 1), d1);

            // Example: Start 20 and End 25 give five Boost calls; an End at or below Start gives
            // none, so End shows the unboosted amounts.
            int levels = (int)nmrcupdwnEnd.Value - (int)spnedtLevel.Value;
            for (int ii = 1; ii <= levels; ii++)
            {
                p.Boost();
            }

            // Each total is matched to a row by the Attribute column text. Totals with no row are
            // ignored, and rows with no total keep their previous End value. Values are rounded to
            // two places, so 45.678 shows as 45.68.
            foreach (KeyValuePair<string, GLBAttribute> a in p.PlayerDays[Utility.GetSeasonDayString(1, 1)].RunningBuildTotals)
            {
                foreach (DataGridViewRow row in dtgrdvwGains.Rows)
                {
                    if (row.Cells[0].Value.ToString() == a.Key)
                    {
                        row.Cells[2].Value = Math.Round(a.Value.CurrentAmount, 2).ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the base attributes for the selected position: majors become primary, minors
        /// secondary, and each of the fourteen fixed names not already present is added with no
        /// type. Every one of those names must be a key of m_BasePlayerAttr, or the indexer throws
        /// KeyNotFoundException. Other attributes are dropped, and since this first runs from the
        /// constructor, Load makes grid rows only for what remains.
        /// </summary>
        private void cmbxPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            var d = new Dictionary<string, GLBAttribute>();
            var s = (Archetype)cmbxPosition.SelectedItem;

            foreach (string a in s.Majors)
            {
                d.Add(a, new GLBAttribute(a, m_BasePlayerAttr[a].CurrentAmount, 0, GLBAttribute.AttributeType.atPrimary));
            }

            foreach (string a in s.Minors)
            {
                d.Add(a, new GLBAttribute(a, m_BasePlayerAttr[a].CurrentAmount, 0, GLBAttribute.AttributeType.atSecondary));
            }

            if (d.ContainsKey("strength") == false)
            {
                d.Add("strength",
                      new GLBAttribute("strength", m_BasePlayerAttr["strength"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("blocking") == false)
            {
                d.Add("blocking",
                      new GLBAttribute("blocking", m_BasePlayerAttr["blocking"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("speed") == false)
            {
                d.Add("speed",
                      new GLBAttribute("speed", m_BasePlayerAttr["speed"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("vision") == false)
            {
                d.Add("vision",
                      new GLBAttribute("vision", m_BasePlayerAttr["vision"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("stamina") == false)
            {
                d.Add("stamina",
                      new GLBAttribute("stamina", m_BasePlayerAttr["stamina"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("jumping") == false)
            {
                d.Add("jumping",
                      new GLBAttribute("jumping", m_BasePlayerAttr["jumping"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("agility") == false)
            {
                d.Add("agility",
                      new GLBAttribute("agility", m_BasePlayerAttr["agility"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("confidence") == false)
            {
                d.Add("confidence",
                      new GLBAttribute("confidence", m_BasePlayerAttr["confidence"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("catching") == false)
            {
                d.Add("catching",
                      new GLBAttribute("catching", m_BasePlayerAttr["catching"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("carrying") == false)
            {
                d.Add("carrying",
                      new GLBAttribute("carrying", m_BasePlayerAttr["carrying"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("tackling") == false)
            {
                d.Add("tackling",
                      new GLBAttribute("tackling", m_BasePlayerAttr["tackling"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("kicking") == false)
            {
                d.Add("kicking",
                      new GLBAttribute("kicking", m_BasePlayerAttr["kicking"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("throwing") == false)
            {
                d.Add("throwing",
                      new GLBAttribute("throwing", m_BasePlayerAttr["throwing"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }

            if (d.ContainsKey("punting") == false)
            {
                d.Add("punting",
                      new GLBAttribute("punting", m_BasePlayerAttr["punting"].CurrentAmount, 0,
                                       GLBAttribute.AttributeType.atNone));
            }
            // CalculateGains re-derives each attribute's type from the same archetype, so the
            // types set here only decide which names are kept.
            m_BasePlayerAttr = d;
            CalculateGains();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void copyGridToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgrdvwGains.SelectAll();
        }

        /// <summary>
        /// toolTip1 was created with components as its container, so disposing components also
        /// disposes the tooltip before the base form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Start spinner gets no Maximum here, so it keeps the NumericUpDown default of 100,
        /// while End allows up to 110. Load is wired at the end, and the position strings added
        /// here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label14 = new Label();
            cmbxPosition = new ComboBox();
            spnedtLevel = new NumericUpDown();
            nmrcupdwnEnd = new NumericUpDown();
            label1 = new Label();
            label2 = new Label();
            dtgrdvwGains = new DataGridView();
            Attribute = new DataGridViewTextBoxColumn();
            Start = new DataGridViewTextBoxColumn();
            End = new DataGridViewTextBoxColumn();
            btnClose = new Button();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)spnedtLevel).BeginInit();
            ((ISupportInitialize)nmrcupdwnEnd).BeginInit();
            ((ISupportInitialize)dtgrdvwGains).BeginInit();
            SuspendLayout();

            label14.AutoSize = true;
            label14.Location = new Point(9, 18);
            label14.Name = "label14";
            label14.Size = new Size(47, 13);
            label14.TabIndex = 159;
            label14.Text = "Position:";

            cmbxPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbxPosition.FormattingEnabled = true;
            cmbxPosition.Items.AddRange(new object[]
                                            {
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
                                                "Kicker"
                                            });
            cmbxPosition.Location = new Point(67, 15);
            cmbxPosition.Name = "cmbxPosition";
            cmbxPosition.Size = new Size(231, 21);
            cmbxPosition.TabIndex = 160;
            cmbxPosition.SelectedIndexChanged += cmbxPosition_SelectedIndexChanged;

            spnedtLevel.Location = new Point(92, 56);
            spnedtLevel.Minimum = new decimal(new[] { 1, 0, 0, 0 });
            spnedtLevel.Name = "spnedtLevel";
            spnedtLevel.Size = new Size(45, 20);
            spnedtLevel.TabIndex = 161;
            spnedtLevel.Value = new decimal(new[] { 1, 0, 0, 0 });
            spnedtLevel.ValueChanged += spnedtLevel_ValueChanged;

            nmrcupdwnEnd.Location = new Point(194, 56);
            nmrcupdwnEnd.Maximum = new decimal(new[] { 110, 0, 0, 0 });
            nmrcupdwnEnd.Minimum = new decimal(new[] { 1, 0, 0, 0 });
            nmrcupdwnEnd.Name = "nmrcupdwnEnd";
            nmrcupdwnEnd.Size = new Size(45, 20);
            nmrcupdwnEnd.TabIndex = 162;
            nmrcupdwnEnd.Value = new decimal(new[] { 1, 0, 0, 0 });
            nmrcupdwnEnd.ValueChanged += numericUpDown1_ValueChanged;

            label1.AutoSize = true;
            label1.Location = new Point(9, 58);
            label1.Name = "label1";
            label1.Size = new Size(70, 13);
            label1.TabIndex = 163;
            label1.Text = "Current Level";

            label2.AutoSize = true;
            label2.Location = new Point(143, 58);
            label2.Name = "label2";
            label2.Size = new Size(45, 13);
            label2.TabIndex = 164;
            label2.Text = "to Level";

            dtgrdvwGains.AllowUserToAddRows = false;
            dtgrdvwGains.AllowUserToDeleteRows = false;
            dtgrdvwGains.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgrdvwGains.Columns.AddRange(new DataGridViewColumn[]
                                              {
                                                  Attribute,
                                                  Start,
                                                  End
                                              });
            dtgrdvwGains.Location = new Point(12, 98);
            dtgrdvwGains.Name = "dtgrdvwGains";
            dtgrdvwGains.Size = new Size(377, 342);
            dtgrdvwGains.TabIndex = 165;
            toolTip1.SetToolTip(dtgrdvwGains,
                                "To copy data from the grid select the row(s) you wish to copy and type Ctrl+C");

            Attribute.HeaderText = "Attribute";
            Attribute.Name = "Attribute";
            Attribute.ReadOnly = true;

            Start.HeaderText = "Start";
            Start.Name = "Start";
            Start.ReadOnly = true;

            End.HeaderText = "End";
            End.Name = "End";
            End.ReadOnly = true;

            btnClose.Location = new Point(312, 446);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(77, 27);
            btnClose.TabIndex = 167;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;

            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(401, 485);
            Controls.Add(btnClose);
            Controls.Add(dtgrdvwGains);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(nmrcupdwnEnd);
            Controls.Add(label14);
            Controls.Add(cmbxPosition);
            Controls.Add(spnedtLevel);
            Name = "EstimateLevelGains";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Estimate Level Gains";
            Load += EstimateLevelGains_Load;
            ((ISupportInitialize)spnedtLevel).EndInit();
            ((ISupportInitialize)nmrcupdwnEnd).EndInit();
            ((ISupportInitialize)dtgrdvwGains).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
