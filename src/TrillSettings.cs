/*
 * Modal dialog that edits the trill settings kept by its owner form. On load it fills the controls
 * from the owner's curTrill, and in custom mode it fills them from the trill's note sequence. When
 * closed with OK it checks the duration and the custom sequence, then builds a new Trill from the
 * controls. That Trill becomes the owner's curTrill and, if the box is checked, its lastTrill too.
 * Invalid input cancels the close, so the dialog stays open for correction.
 */
#region import
using Rationals;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Muusikamalu
{//TrillSettings FORM
    public partial class TrillSettings : Form
    {
        /// <summary>
        /// Trilleri seadistise muutmise modaalakna
        /// enne parent akna poolne sisestuse töötluse algust
        /// </summary>
        public TrillSettings()
        {
            InitializeComponent();
        }
        public TrillSettings(System.Drawing.Point ctrlLoc) : this() 
        {
            this.Location = ctrlLoc;
        }

        private void TrillSettings_Load(object sender, EventArgs e)
        {
            // Owner must be a form implementing ICurLastArpTrill, because the dialog reads and
            // writes that form's fields directly.
            ICurLastArpTrill parent = (ICurLastArpTrill) this.Owner;
            this.lastTrillCBX.Checked = (parent.lastTrill != null);
            TrillConf_Load(parent.curTrill);
        }
        private void TrillConf_Load(Trill tr)
        {
            this.trillDiatonicCBX.Checked = tr.diatonic;
            this.trillPedCBX.Checked = tr.ped;
            // Assigning Checked raises trillCustomCBX_CheckedChanged when the value changes, and
            // unchecking loads the global defaults there. The branch below runs after that and
            // overwrites those defaults with this trill's values, so it must follow this line.
            this.trillCustomCBX.Checked = (tr.sequenceIStr.Count != 0);
            if (!this.trillCustomCBX.Checked) { //No custom trill -> Principal always available
                this.trillCustomRTB.Enabled = false;
                this.trillBeginAtPrincipalCBX.Enabled = true;
                this.trillLenUD.Enabled = true;
                this.trillBeginAtPrincipalCBX.Checked = tr.beginAtPrincipal;
                this.trillLenUD.Value = tr.trillLen;
                this.trillCustomRTB.Text = "";
            }
            else { //Set begin at principal by loaded seq. If loading from Principal - notes - seq[0] is always 0
                this.trillCustomRTB.Enabled = true;
                this.trillCustomRTB.Text = Utils.Concat(tr.sequenceIStr,";");
                // The begin-at-principal box only mirrors the sequence here, because it is
                // disabled in custom mode.
                this.trillBeginAtPrincipalCBX.Checked = tr.sequenceIStr[0] == "0";
                // In custom mode the length always equals the number of entries; the control's
                // maximum grows to a longer custom trill.
                this.trillLenUD.Maximum = Math.Max(this.trillLenUD.Maximum, tr.sequenceIStr.Count);
                this.trillLenUD.Value = tr.sequenceIStr.Count; //works better
                this.trillBeginAtPrincipalCBX.Enabled = false;
                this.trillLenUD.Enabled = false;
            }
            // A zero denominator is read as the full chord length. For example, timeNum 3 with
            // timeDenom 8 matches the sixth item; a ratio with no matching item is shown as typed
            // text with no selection.
            Rational timeRtemp = (tr.timeDenom == 0) ? new Rational(1, 1) : new Rational(tr.timeNum, tr.timeDenom);
            
            if (timeRtemp == (new Rational(1, 1))) this.trillTimeCombo.SelectedIndex = 0;
			else if (timeRtemp == (new Rational(4, 6))) this.trillTimeCombo.SelectedIndex = 1;
			else if (timeRtemp == (new Rational(4, 8))) this.trillTimeCombo.SelectedIndex = 2;
			else if (timeRtemp == (new Rational(6, 8))) this.trillTimeCombo.SelectedIndex = 3;
			else if (timeRtemp == (new Rational(6, 10))) this.trillTimeCombo.SelectedIndex = 4;
			else if (timeRtemp == (new Rational(3, 8))) this.trillTimeCombo.SelectedIndex = 5;
			else if (timeRtemp == (new Rational(5, 8))) this.trillTimeCombo.SelectedIndex = 6;
			else { this.trillTimeCombo.SelectedIndex = -1; this.trillTimeCombo.Text = timeRtemp.ToString(); }
        }
        private void TrillSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            Rational tempR;
            // Only OK saves; any other result leaves the owner untouched.
            if (this.DialogResult != DialogResult.OK) return;
            bool validTrillT = true;

            //trillTimeCombo- validate or default values constructor/Load
            int timeResultIndex = this.trillTimeCombo.SelectedIndex;
            // An index of -1 means free text was typed; it must parse to a value above 0 and at
            // most 1, so "2/3" passes and "3/2" is rejected.
            if (timeResultIndex == -1)
            {
                validTrillT = Rational.TryParse(this.trillTimeCombo.Text, out tempR);
                if (tempR <= 0 || tempR > 1) validTrillT = false;
                if (!validTrillT)
                {
                    MessageBox.Show("Trilleri sisestuse kestuse süntaksiviga", "!!!", MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
            }
			else tempR = (timeResultIndex == 0) ? new Rational(1, 1) : ((timeResultIndex == 1) ? new Rational(4, 6) :
				(timeResultIndex == 2) ? new Rational(4, 8) : (timeResultIndex == 3) ? new Rational(6, 8) :
				(timeResultIndex == 4) ? new Rational(6, 10) : (timeResultIndex == 5) ? new Rational(3, 8) :
				new Rational(5, 8));
			// In normal mode this list stays empty, and an empty sequence is what the load step
			// reads as not custom.
			List<string> trillSeqIStr = new List<string>();

            //trillCustomCBX -objects up to here, now determined by this value
            if (this.trillCustomCBX.Checked)
            {
                if (this.trillCustomRTB.Text=="")
                {
                    MessageBox.Show("Pole sisestatud omatehtud trillerit", "!!!", MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                trillSeqIStr = Utils.SplitToWordsRegex(this.trillCustomRTB.Text);
                // A custom trill needs at least two entries after splitting.
                if (trillSeqIStr == null || !(trillSeqIStr.Count > 1)) {
                    MessageBox.Show("Omatehtud trilleris süntaksiviga", "!!!", MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                // The length control is set to the entry count because getcurTrillValues reads
                // trillLen from it.
                this.trillLenUD.Maximum = Math.Max(this.trillLenUD.Maximum, trillSeqIStr.Count);
                this.trillLenUD.Value = trillSeqIStr.Count;
            }

            ICurLastArpTrill parent = (ICurLastArpTrill)this.Owner;
            parent.curTrill = getcurTrillValues(trillSeqIStr, tempR);
            // lastTrill gets a DeepClone of the new settings, not the same reference; storing null
            // marks that no setting is remembered.
            if (this.lastTrillCBX.Checked) parent.lastTrill = parent.curTrill.DeepClone();
            else parent.lastTrill = null;
        }
        /// <summary>
        /// Builds a Trill from the current control states; numerator and denominator of the chosen
        /// ratio are stored as ints.
        /// </summary>
        private Trill getcurTrillValues(List<string> seqIStr, Rational trillTresult)
        {
            Trill newTrillVals = new Trill();
            newTrillVals.beginAtPrincipal = this.trillBeginAtPrincipalCBX.Checked;
            newTrillVals.diatonic = this.trillDiatonicCBX.Checked;
            newTrillVals.ped = this.trillPedCBX.Checked;
            newTrillVals.sequenceIStr = seqIStr;
            newTrillVals.timeDenom = (int) trillTresult.Denominator;
            newTrillVals.timeNum = (int) trillTresult.Numerator;
            newTrillVals.trillLen = (int) this.trillLenUD.Value;
            return newTrillVals;
        }

        /// <summary>
        /// In custom mode the sequence box drives the trill, so the principal and length controls
        /// are disabled. Switching back restores their values from Globals.memorySettings.trill.
        /// </summary>
        private void trillCustomCBX_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;
            if (cbx.Checked) {
                this.trillBeginAtPrincipalCBX.Enabled = false;
                this.trillLenUD.Enabled = false;
                this.trillCustomRTB.Enabled = true;
            } else { //Default values to start
                this.trillBeginAtPrincipalCBX.Enabled = true;
                this.trillLenUD.Enabled = true;
                this.trillCustomRTB.Enabled = false;
				this.trillBeginAtPrincipalCBX.Checked = Globals.memorySettings.trill.beginAtPrincipal;
                this.trillLenUD.Value = Globals.memorySettings.trill.trillLen;
                this.trillCustomRTB.Text = "";
            }
        }
    }
}
