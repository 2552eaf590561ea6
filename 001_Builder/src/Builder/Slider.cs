/*
 * Dialog for spending a fixed budget of attribute points on a chosen position archetype. Selecting
 * an archetype in the combo box resets every attribute control to a floor of 8, or 10 for the
 * archetype's majors and minors. Each attribute change recomputes the remaining budget through
 * GetPointsLeft and takes back any overspend. The Build and Populate buttons become usable only
 * once the budget is fully spent and a position is selected. On either click, SetReturnValues
 * fills Position and Attrs, folding the paired height and weight adjustments into the attribute
 * values, and the form's result is set to Yes for Build or OK for Populate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Builder
{
    public partial class Slider : Form
    {
        /// <summary>
        /// Selected archetype, written only by SetReturnValues; the constructor parameter of the
        /// same name shadows it, so it stays null until a button is clicked.
        /// </summary>
        public Archetype Position;
        /// <summary>
        /// Final attribute values keyed by lowercase three-letter names such as "str" and "tck",
        /// rebuilt from scratch on every SetReturnValues call.
        /// </summary>
        public Dictionary<string, decimal> Attrs;

        public Slider(Archetype Position, List<Archetype> Positions)
        {
            InitializeComponent();

            // The designer fills the combo with plain strings; these are replaced by the Archetype
            // objects, shown through their DisplayName property.
            cmbxPosition.Items.Clear();
            foreach (Archetype A in Positions)
            {
                cmbxPosition.Items.Add(A);
            }
            cmbxPosition.DisplayMember = "DisplayName";
            cmbxPosition.ValueMember = "DisplayName";
            // Selecting the passed archetype raises SelectedIndexChanged, which sets up the
            // attribute floors; if it is not in the list nothing is selected and the controls keep
            // their designer defaults.
            cmbxPosition.SelectedItem = Position;
        }

        private void btnBuild_Click(object sender, EventArgs e)
        {
            SetReturnValues();
            // Build and Populate run the same collection step and differ only in this result, Yes
            // versus OK.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnPopulate_Click(object sender, EventArgs e)
        {
            SetReturnValues();
            this.DialogResult = DialogResult.OK;
        }

        private void SetReturnValues()
        {
            // Substring test: the lowercased Position of the archetype counts as offensive if it
            // appears anywhere in this comma-separated text, such as "widereceiver" or "oline".
            string offensive = "quarterback,halfback,fullback,widereceiver,tightend,oline,kicker";

            Position = cmbxPosition.SelectedItem as Archetype;
            Attrs = new Dictionary<string, decimal>();
            // Only nmrcudHeightAgi and nmrcudWeightSpd are read, since numericUpDown4_ValueChanged
            // keeps their partners at the negated value. Weight moves strength down and speed up:
            // with WeightSpd 0.5 and Str 12, str becomes 11.5 and spd rises by 0.5.
            Attrs.Add("str", nmrcudStr.Value - nmrcudWeightSpd.Value);
            Attrs.Add("agi", nmrcudAgi.Value + nmrcudHeightAgi.Value);
            // The weight penalty lands on blocking for offensive positions and on tackling for the
            // rest.
            if (offensive.Contains(Position.Position.ToLower()))
            {
                Attrs.Add("blk", nmrcudBlk.Value - nmrcudWeightSpd.Value);
                Attrs.Add("tck", nmrcudTck.Value);
            }
            else
            {
                Attrs.Add("blk", nmrcudBlk.Value);
                Attrs.Add("tck", nmrcudTck.Value - nmrcudWeightSpd.Value);
            }
            Attrs.Add("car", nmrcudCar.Value);
            Attrs.Add("cat", nmrcudCat.Value);
            Attrs.Add("con", nmrcudCon.Value);
            // Height trades jumping and vision for agility and stamina: HeightAgi 1 turns Agi 10
            // into 11 and Jum 10 into 9.
            Attrs.Add("jum", nmrcudJum.Value - nmrcudHeightAgi.Value);
            Attrs.Add("kck", nmrcudKck.Value);
            Attrs.Add("pun", nmrcudPun.Value);
            Attrs.Add("spd", nmrcudSpd.Value + nmrcudWeightSpd.Value);
            // Stamina gains from both adjustments, so HeightAgi 0.5 and WeightSpd 0.5 lift a Sta
            // of 10 to 11.
            Attrs.Add("sta", nmrcudSta.Value + nmrcudHeightAgi.Value + nmrcudWeightSpd.Value);
            Attrs.Add("thr", nmrcudThr.Value);
            Attrs.Add("vis", nmrcudVis.Value - nmrcudHeightAgi.Value);
            
        }
        private void cmbxPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            Archetype archetype = cmbxPosition.SelectedItem as Archetype;

            // Minimums drop back to 8 before values are set to 8, because the previous archetype
            // may have left a floor of 10 and NumericUpDown rejects a Value below its Minimum.
            nmrcudStr.Minimum = 8;
            nmrcudBlk.Minimum = 8;
            nmrcudSpd.Minimum = 8;
            nmrcudAgi.Minimum = 8;
            nmrcudJum.Minimum = 8;
            nmrcudVis.Minimum = 8;
            nmrcudCon.Minimum = 8;
            nmrcudTck.Minimum = 8;
            nmrcudThr.Minimum = 8;
            nmrcudCat.Minimum = 8;
            nmrcudPun.Minimum = 8;
            nmrcudKck.Minimum = 8;
            nmrcudSta.Minimum = 8;
            nmrcudCar.Minimum = 8;

            // Each assignment that changes a value raises ValueChanged, so nmrcudPun_ValueChanged
            // reruns and refreshes the label and buttons as the controls reset.
            nmrcudStr.Value = 8;
            nmrcudBlk.Value = 8;
            nmrcudSpd.Value = 8;
            nmrcudAgi.Value = 8;
            nmrcudJum.Value = 8;
            nmrcudVis.Value = 8;
            nmrcudCon.Value = 8;
            nmrcudTck.Value = 8;
            nmrcudThr.Value = 8;
            nmrcudCat.Value = 8;
            nmrcudPun.Value = 8;
            nmrcudKck.Value = 8;
            nmrcudSta.Value = 8;
            nmrcudCar.Value = 8;

            // Majors and minors get the same treatment: value and floor raised to 10, so those
            // attributes cannot be lowered below 10 for this archetype. Names are matched
            // case-insensitively and unrecognized names are ignored.
            foreach (string attr in archetype.Majors)
            {
                switch (attr.ToLower())
                {
                    case "strength":
                        nmrcudStr.Value = 10;
                        nmrcudStr.Minimum = 10;
                        break;
                    case "blocking":
                        nmrcudBlk.Value = 10;
                        nmrcudBlk.Minimum = 10;
                        break;
                    case "speed":
                        nmrcudSpd.Value = 10;
                        nmrcudSpd.Minimum = 10;
                        break;
                    case "agility":
                        nmrcudAgi.Value = 10;
                        nmrcudAgi.Minimum = 10;
                        break;
                    case "jumping":
                        nmrcudJum.Value = 10;
                        nmrcudJum.Minimum = 10;
                        break;
                    case "vision":
                        nmrcudVis.Value = 10;
                        nmrcudVis.Minimum = 10;
                        break;
                    case "confidence":
                        nmrcudCon.Value = 10;
                        nmrcudCon.Minimum = 10;
                        break;
                    case "tackling":
                        nmrcudTck.Value = 10;
                        nmrcudTck.Minimum = 10;
                        break;
                    case "throwing":
                        nmrcudThr.Value = 10;
                        nmrcudThr.Minimum = 10;
                        break;
                    case "catching":
                        nmrcudCat.Value = 10;
                        nmrcudCat.Minimum = 10;
                        break;
                    case "punting":
                        nmrcudPun.Value = 10;
                        nmrcudPun.Minimum = 10;
                        break;
                    case "kicking":
                        nmrcudKck.Value = 10;
                        nmrcudKck.Minimum = 10;
                        break;
                    case "stamina":
                        nmrcudSta.Value = 10;
                        nmrcudSta.Minimum = 10;
                        break;
                    case "carrying":
                        nmrcudCar.Value = 10;
                        nmrcudCar.Minimum = 10;
                        break;
                }
            }
            foreach (string attr in archetype.Minors)
            {
                switch (attr.ToLower())
                {
                    case "strength":
                        nmrcudStr.Value = 10;
                        nmrcudStr.Minimum = 10;
                        break;
                    case "blocking":
                        nmrcudBlk.Value = 10;
                        nmrcudBlk.Minimum = 10;
                        break;
                    case "speed":
                        nmrcudSpd.Value = 10;
                        nmrcudSpd.Minimum = 10;
                        break;
                    case "agility":
                        nmrcudAgi.Value = 10;
                        nmrcudAgi.Minimum = 10;
                        break;
                    case "jumping":
                        nmrcudJum.Value = 10;
                        nmrcudJum.Minimum = 10;
                        break;
                    case "vision":
                        nmrcudVis.Value = 10;
                        nmrcudVis.Minimum = 10;
                        break;
                    case "confidence":
                        nmrcudCon.Value = 10;
                        nmrcudCon.Minimum = 10;
                        break;
                    case "tackling":
                        nmrcudTck.Value = 10;
                        nmrcudTck.Minimum = 10;
                        break;
                    case "throwing":
                        nmrcudThr.Value = 10;
                        nmrcudThr.Minimum = 10;
                        break;
                    case "catching":
                        nmrcudCat.Value = 10;
                        nmrcudCat.Minimum = 10;
                        break;
                    case "punting":
                        nmrcudPun.Value = 10;
                        nmrcudPun.Minimum = 10;
                        break;
                    case "kicking":
                        nmrcudKck.Value = 10;
                        nmrcudKck.Minimum = 10;
                        break;
                    case "stamina":
                        nmrcudSta.Value = 10;
                        nmrcudSta.Minimum = 10;
                        break;
                    case "carrying":
                        nmrcudCar.Value = 10;
                        nmrcudCar.Minimum = 10;
                        break;
                }
            }

            // With all 14 at 8 the total is 112, leaving 37; each major or minor at 10 takes 2
            // more, so four of them leave 29.
            lblPointsLeft.Text = GetPointsLeft().ToString();
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            // Keeps each pair of adjustments opposite. Setting HeightAgi to 0.5 sets HeightJum to
            // -0.5, which re-enters here and sets HeightAgi to 0.5 again; that value is unchanged,
            // so no further event fires and the exchange ends.
            if ((sender as NumericUpDown).Name == "nmrcudHeightAgi")
            {
                nmrcudHeightJum.Value = -nmrcudHeightAgi.Value;
            }
            else if ((sender as NumericUpDown).Name == "nmrcudHeightJum")
            {
                nmrcudHeightAgi.Value = -nmrcudHeightJum.Value;
            }
            else if ((sender as NumericUpDown).Name == "nmrcudWeightSpd")
            {
                nmrcudWeightStr.Value = -nmrcudWeightSpd.Value;
            }
            else if ((sender as NumericUpDown).Name == "nmrcudWeightStr")
            {
                nmrcudWeightSpd.Value = -nmrcudWeightStr.Value;
            }
        }

        private void Slider_Load(object sender, EventArgs e)
        {
            
        }

        private void nmrcudPun_ValueChanged(object sender, EventArgs e)
        {
            // Shared by all 14 attribute controls through SetupAttribute.
            decimal pointsleft = GetPointsLeft();
            
            // Overspend is taken back from the control that just changed: if the total reaches
            // 150.5 the sender drops by 1.5, leaving exactly 149. That assignment re-enters this
            // handler, which then sees 0 points left.
            if (pointsleft < 0)
            {
                (sender as NumericUpDown).Value += pointsleft;
                lblPointsLeft.Text = "0";
            }
            else
            {
                lblPointsLeft.Text = pointsleft.ToString();
            }
            // Both buttons require every point to be spent and an archetype to be selected, since
            // SetReturnValues reads the selected archetype's Position.
            btnBuild.Enabled = (pointsleft <= 0) && cmbxPosition.SelectedItem != null;
            btnPopulate.Enabled = (pointsleft <= 0) && cmbxPosition.SelectedItem != null;
        }

        private decimal GetPointsLeft()
        {
            // Sums the 14 attribute controls only; the height and weight adjustments do not count
            // against the budget.
            decimal pointsleft = (nmrcudStr.Value + nmrcudBlk.Value + nmrcudSpd.Value + nmrcudAgi.Value + nmrcudJum.Value +
                                 nmrcudVis.Value + nmrcudCon.Value + nmrcudTck.Value + nmrcudThr.Value + nmrcudCat.Value +
                                 nmrcudPun.Value + nmrcudKck.Value + nmrcudSta.Value + nmrcudCar.Value);
            // 149 is the total budget across all 14 attributes; a negative result means the
            // controls are overspent.
            return 149-pointsleft;
        }

        /// <summary>
        /// Attached to every attribute and adjustment control by the designer setup methods;
        /// selecting all text on focus lets typed input replace the old value.
        /// </summary>
        private void nmrcudPun_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
        }
    }
}
