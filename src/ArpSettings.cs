/*
 * Edits an arpeggio setting for the owning form, which must implement ICurLastArpTrill and be set
 * as Owner before the dialog is shown, since both Load and FormClosing cast it. On load, the
 * owner's curArp fills the controls. When closed with OK, the controls are validated and read into
 * a new Arpeggio that replaces curArp, and lastArp becomes a deep copy of it or null depending on
 * the checkbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Muusikamalu
{
    public partial class ArpSettings : Form
    {
        public ArpSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// StartPosition is Manual in the designer, so the given point is used as the window
        /// position.
        /// </summary>
        public ArpSettings(System.Drawing.Point ctrlLoc) : this()
        {
            Location = ctrlLoc;
        }
        private void ArpSettings_Load(object sender, EventArgs e)
        {
            ICurLastArpTrill f = (ICurLastArpTrill)Owner;
            
            // The checkbox only shows whether a last setting exists; its state is read back on
            // close to keep or clear lastArp.
            lastArpCBX.Checked = f.lastArp != null;
            ArpConf_Load(f.curArp);
        }

        private void ArpConf_Load(Arpeggio arp)
        {
            arpPedCBX.Checked = arp.ped;
            // The up-down has minimum 1 and the default maximum of 100, so a time outside that
            // range throws here.
            arpPercentUD.Value = arp.time;
            // Combo order is Up = 0, Down = 1, Custom = 2; any other direction value also selects
            // 2.
            arpDirectionCombo.SelectedIndex = arp.direction == EnumArpeggioDirection.Up ?
                0 : arp.direction == EnumArpeggioDirection.Down ? 1 : 2;
            if (arp.direction == EnumArpeggioDirection.Custom)
            {
                arpCustomTxt.Enabled = true;
                arpCustomTxt.Text = Utils.Concat(arp.sequenceIStr, ";");

            }
            else
            {
                arpCustomTxt.Enabled = false;
                arpCustomTxt.Text = "";
            }
        }
        private void ArpSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or any other way of closing, leaves the owner's settings untouched.
            if (DialogResult != System.Windows.Forms.DialogResult.OK) return;
            List<string> customSeq = null;
            if (arpDirectionCombo.SelectedIndex == 2)
            {
                if (arpCustomTxt.Text == "")
                {
                    MessageBox.Show("Pole sisestatud omatehtud arpedžojärjestust", "!!!", MessageBoxButtons.OK);
                    // Setting Cancel keeps the dialog open so the user can correct the sequence.
                    e.Cancel = true;
                    return;
                }
                else
                {
                    customSeq = Utils.SplitToWordsRegex(arpCustomTxt.Text);
                    // An empty result from the split is treated as a syntax error.
                    if (customSeq.Count == 0)
                    {
                        MessageBox.Show("Omatehtud arpedžojärjestuses süntaksiviga", "!!!", MessageBoxButtons.OK);
                        e.Cancel = true;
                        return;
                    }

                }
            }
            ICurLastArpTrill f = (ICurLastArpTrill)Owner;
            // For Up or Down, customSeq stays null, so the stored sequence is null.
            f.curArp = getcurArpValues(customSeq);
            // A deep copy keeps lastArp from changing when curArp is edited later.
            if (lastArpCBX.Checked)
                f.lastArp = f.curArp.DeepClone();
            else f.lastArp = null;
        }
        private Arpeggio getcurArpValues(List<string> seqIStr)
        {
            Arpeggio result = new Arpeggio();
            result.ped = arpPedCBX.Checked;
            result.time = (int)arpPercentUD.Value;
            result.direction = arpDirectionCombo.SelectedIndex == 0
                ? EnumArpeggioDirection.Up : arpDirectionCombo.SelectedIndex == 1 ?
                EnumArpeggioDirection.Down : EnumArpeggioDirection.Custom;
            result.sequenceIStr = seqIStr;

            return result;
        }

        private void arpDirectionCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // Leaving Custom clears the text, so a stale sequence is not shown when Custom is
            // picked again.
            if (cmb.SelectedIndex != 2)
            {
                arpCustomTxt.Text = "";
                arpCustomTxt.Enabled = false;
            }
            else arpCustomTxt.Enabled = true;
        }
    }
}
