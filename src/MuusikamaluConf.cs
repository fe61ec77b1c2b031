/*
 * A settings dialog that copies Globals.memorySettings into its controls on Load, lets the user
 * edit them, and writes them back only when the form closes with DialogResult.OK. The OK and
 * Cancel buttons get their DialogResult in the designer, so their empty click handlers add
 * nothing. The instrument editor works on a private list of instrument indexes, and each move
 * between the two list boxes rebuilds both boxes from that list. On OK,
 * MuusikamaluConf_FormClosing checks the inputs in order and cancels the close at the first
 * failure, so nothing is saved until every check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rationals;

namespace Muusikamalu
{
    /// <summary>
    /// Konfiguratsiooni akna klass - avatakse konfiguratsiooni muutmiseks
    /// </summary>
    public partial class MuusikamaluConf : Form
    {
        /// <summary>
        /// Working copy of the active instrument indexes, kept ascending so that its positions
        /// match the rows of activeInstrumentsLBX.
        /// </summary>
        List<int> activeIList;
        /// <summary>
        /// Maps each row of notActiveInstrumentsLBX to its instrument index; it is rebuilt on every
        /// refresh.
        /// </summary>
        List<int> notActiveIList;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MuusikamaluConf()
        {
                   InitializeComponent();
        }

        private void MuusikamaluConf_Load(object sender, EventArgs e)
        {
            askToSaveCBX.Checked = Globals.memorySettings.askToSave;
                // B/H vs. B/Bb
                bachCombo.SelectedIndex = (Globals.memorySettings.bach==false) ? 0 : 1;
                // Any format other than the two "always" values is shown as the third entry.
                blackKeysCombo.SelectedIndex =(Globals.memorySettings.blackKeysFormat == EnumBlackKeysFormat.AlwaysSharp) ? 0 :
                                          (Globals.memorySettings.blackKeysFormat == EnumBlackKeysFormat.AlwaysFlat) ? 1 : 2;
                changesCountTextBox.Text = (Globals.memorySettings.changesCount).ToString();
                // aktiveerimine
                activeIList = new List<int>(Globals.memorySettings.userInstrumentList);
                // activeIList is a copy, so Cancel leaves the saved list untouched, and it must be
                // set before this call because both boxes are built from it.
                InitActiveNotActiveLBX();
                // A stored staccato of 0 is shown as 100; on OK, 100 is stored back as 0.
                stPercentUD.Value = (Globals.memorySettings.defStaccato!=0)? Globals.memorySettings.defStaccato : 100;
                ArpConf_Load(Globals.memorySettings.arp);
                TrillConf_Load(Globals.memorySettings.trill);
        }

        private void ArpConf_Load(Arpeggio arp)
        {
            arpPedCBX.Checked = arp.ped;
            arpPercentUD.Value = arp.time;
            // Setting SelectedIndex fires arpDirectionCombo_SelectedIndexChanged, which clears the
            // custom text, so the text is filled in afterwards.
            arpDirectionCombo.SelectedIndex = (arp.direction == EnumArpeggioDirection.Up) ? 0 : (arp.direction == EnumArpeggioDirection.Down) ? 1 : 2;
            
            if (arp.direction==EnumArpeggioDirection.Custom)
            { 
                arpCustomTxt.Enabled = true;
                // The custom order is shown as its entries joined with ";".
                arpCustomTxt.Text = Utils.Concat(arp.sequenceIStr, ";");
            }
            else
            {
                arpCustomTxt.Enabled = false;
                arpCustomTxt.Text = "";
            }
        }

        private void TrillConf_Load(Trill tr)
        {
            
            trillDiatonicCBX.Checked = tr.diatonic;
            trillPedCBX.Checked = tr.ped;
            // A non-empty custom sequence marks a custom trill; changing Checked here fires
            // trillCustomCBX_CheckedChanged before the branches below set the fields.
            trillCustomCBX.Checked = tr.sequenceIStr.Count != 0;
            if (!trillCustomCBX.Checked)
            {
                trillCustomRTB.Enabled = false;
                trillBeginAtPrincipalCBX.Enabled = true;
                trillLenUD.Enabled = true;
                trillBeginAtPrincipalCBX.Checked = tr.beginAtPrincipal;
                trillLenUD.Value = tr.trillLen;
                trillCustomRTB.Text = "";
            }
            else
            {
                trillCustomRTB.Enabled = true;
                trillCustomRTB.Text = Utils.Concat(tr.sequenceIStr, ";");
                // A custom trill starts on the principal note when its first entry is "0".
                trillBeginAtPrincipalCBX.Checked = (tr.sequenceIStr[0] == "0");
                // The maximum is raised first because NumericUpDown throws if Value is set above
                // Maximum.
                trillLenUD.Maximum = Math.Max(trillLenUD.Maximum, tr.sequenceIStr.Count);
                trillLenUD.Value = tr.sequenceIStr.Count;
                trillBeginAtPrincipalCBX.Enabled = false;
                trillLenUD.Enabled = false;
            }
            // A zero denominator is read as the whole chord, 1/1.
            Rational trTimeR = (tr.timeDenom == 0) ? new Rational(1, 1) : new Rational(tr.timeNum, tr.timeDenom);
            // The ratio is compared against each preset in order; one not in the list is shown as
            // free text with no selected item, for example 2/5.
            if      (trTimeR == new Rational(1, 1)) trillTimeCombo.SelectedIndex = 0;
            else if (trTimeR == new Rational(4, 6)) trillTimeCombo.SelectedIndex = 1;
            else if (trTimeR == new Rational(4, 8)) trillTimeCombo.SelectedIndex = 2;
            else if (trTimeR == new Rational(6, 8)) trillTimeCombo.SelectedIndex = 3;
            else if (trTimeR == new Rational(6, 10)) trillTimeCombo.SelectedIndex = 4;
            else if (trTimeR == new Rational(3, 8)) trillTimeCombo.SelectedIndex = 5;
            else if (trTimeR == new Rational(5, 8)) trillTimeCombo.SelectedIndex = 6;
            else { trillTimeCombo.SelectedIndex = -1; trillTimeCombo.Text = trTimeR.ToString(); }
        }

        /// <summary>
        /// The selection arguments hold instrument indexes, not row numbers. Instruments are walked
        /// in index order, so each box lists its instruments in ascending order. Example: with
        /// active [0, 5], the left box shows instruments 0 and 5, and the right box shows 1, 2, 3,
        /// 4, 6 and so on.
        /// </summary>
        private void InitActiveNotActiveLBX(List<int> activeSelected = null, List<int> notActiveSelected = null)
            {
            notActiveIList = new List<int>();
            notActiveInstrumentsLBX.Items.Clear();
                activeInstrumentsLBX.Items.Clear();
                int index;
            for (int i = 0; i < Constants.MidiInstruments.Length; i++)
            { if (!activeIList.Contains(i))
                    { notActiveIList.Add(i);
                        // Item3 of each instrument tuple is the text shown in the list box.
                        notActiveInstrumentsLBX.Items.Add(Constants.MidiInstruments[i].Item3);
                        if (notActiveSelected != null && notActiveSelected.Contains(i))
                        { index = notActiveInstrumentsLBX.Items.Count - 1;
                            notActiveInstrumentsLBX.SetSelected(index, true);
                        }
                    }
                     else
                    { activeInstrumentsLBX.Items.Add(Constants.MidiInstruments[i].Item3);
                        if (activeSelected != null && activeSelected.Contains(i))
                        { index = activeInstrumentsLBX.Items.Count - 1;
                            activeInstrumentsLBX.SetSelected(index, true);
                        }
                    }
            }
        }

        private void OKB_Click(object sender, EventArgs e)
        {
            
        }

        private void deactivateBtn_Click(object sender, EventArgs e)
        {
            // Row i of the active box corresponds to activeIList[i]. Selected rows are first
            // marked -1 so the indexes stay aligned during the loop, and then all marked entries
            // are removed together.
            for (int i = 0; i < activeInstrumentsLBX.Items.Count; i++)
            { if (activeInstrumentsLBX.GetSelected(i))
                {   activeIList[i] = -1;
                }
            }
            activeIList.RemoveAll(i => i == -1);
            InitActiveNotActiveLBX();
        }

        private void activateBtn_Click(object sender, EventArgs e)
        {
            List<int> lst = new List<int>();
            // Rows are mapped to instrument indexes through notActiveIList. Example: with active
            // [0, 5], row 3 is instrument 4, which gives [0, 4, 5] after sorting.
            for (int i = 0; i < notActiveInstrumentsLBX.Items.Count; i++)
            {
                if (notActiveInstrumentsLBX.GetSelected(i))
                {
                    activeIList.Add(notActiveIList[i]);
                    lst.Add(notActiveIList[i]);
                }
            }
            // Sorting keeps activeIList aligned with the rows of the rebuilt active box.
            activeIList.Sort();
            // The moved instruments stay selected in the active box.
            InitActiveNotActiveLBX(activeSelected: lst);
        }

        private void CancelB_Click(object sender, EventArgs e)
        {
            
        }

        private void MuusikamaluConf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with any result other than OK skips every check and saves nothing.
            Rational trillTresult = new Rational();
            if (DialogResult == DialogResult.OK)
            {
                if (activeIList.Count == 0)
                    { MessageBox.Show ("Instrumentide loendis pole instrumente!","!!!",MessageBoxButtons.OK);
                        e.Cancel = true; return;
                    }
                // The history length must parse as an integer greater than 1, so "1", "0" and
                // "abc" are all rejected.
                if (!int.TryParse(changesCountTextBox.Text, out int changesCnt) || changesCnt<=1)
                    { MessageBox.Show ("Taastamise ajalugu on arv, mis on suurem kui 1 !","!!!",MessageBoxButtons.OK);
                        e.Cancel = true; return;
                    }
                List<string> arpIMsgs = new List<string>();
                    if (arpDirectionCombo.SelectedIndex==2)
                        { if (arpCustomTxt.Text=="") {MessageBox.Show ("Pole sisestatud omatehtud arpedžojärjestust","!!!",MessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                          }
                            // The custom arpeggio order counts as valid only if the split gives at
                            // least one word.
                            arpIMsgs = Utils.SplitToWordsRegex(arpCustomTxt.Text);
                            if (arpIMsgs.Count == 0)  {MessageBox.Show ("Omatehtud arpedžojärjestuses süntaksiviga","!!!",MessageBoxButtons.OK);
                                e.Cancel = true;
                                return;
                            }
                        }
                // testime trilli kestuse sisestuse
                bool OK = true;
                int index = trillTimeCombo.SelectedIndex;
                    // Free-typed text must parse as a ratio in (0, 1]. Example: "2/3" is accepted,
                    // while "3/2" and "0" are rejected.
                    if (index==-1) {  OK = Rational.TryParse(trillTimeCombo.Text, out trillTresult);
                                        if (trillTresult <= new Rational(0) || trillTresult> new Rational(1) ) OK = false;
                                        if (!OK) { MessageBox.Show ("Trilleri sisestuse kestuse süntaksiviga","!!!",MessageBoxButtons.OK);
                                                      e.Cancel = true;
                                                      return;
                                                          }
                                  }
                    else
                    {
                        // The index order must match the item order of trillTimeCombo in the
                        // designer.
                        trillTresult = (index == 0) ? new Rational(1, 1)  :
                                        (index == 1) ? new Rational(4, 6) :
                                        (index == 2) ? new Rational(4, 8) :
                                        (index == 3) ? new Rational(6, 8) :
                                        (index == 4) ? new Rational(6, 10) :
                                        (index == 5) ? new Rational(3, 8) :
                                         new Rational(5, 8);

                    }
                // This list stays empty unless a custom trill is checked, and the saved trill then
                // carries an empty sequence.
                List<string> trIMsgs = new List<string>();
                if (trillCustomCBX.Checked)
                    {  if (trillCustomRTB.Text=="") {MessageBox.Show ("Pole sisestatud omatehtud trillerit","!!!",MessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                          }
                        trIMsgs = Utils.SplitToWordsRegex(trillCustomRTB.Text);
                        // A custom trill needs at least two words.
                        if (  trIMsgs == null || trIMsgs.Count() <= 1) { MessageBox.Show ("Omatehtud trilleris süntaksiviga","!!!",MessageBoxButtons.OK);
                                e.Cancel = true;
                                return;
                                }
                        // The trill length is forced to the word count, raising Maximum first so
                        // the assignment cannot throw. Example: four words give a trillLen of 4.
                        trillLenUD.Maximum = Math.Max(trillLenUD.Maximum, trIMsgs.Count);
                        trillLenUD.Value = trIMsgs.Count;          // kui oli vahepeal kogemata ka muudetud
                    }
                // nüüd salvestamine
                Globals.memorySettings.userInstrumentList = activeIList;
                // Settings are written only after every check has passed; the list assigned just
                // above is this form's own activeIList object.
                Globals.memorySettings.changesCount = changesCnt;
                Globals.memorySettings.bach = (bachCombo.SelectedIndex==1);
                Globals.memorySettings.blackKeysFormat = (blackKeysCombo.SelectedIndex == 0) ? EnumBlackKeysFormat.AlwaysSharp :
                                                                    (blackKeysCombo.SelectedIndex == 1) ? EnumBlackKeysFormat.AlwaysFlat : EnumBlackKeysFormat.SharpOrFlatFromKey;
                Globals.memorySettings.askToSave = askToSaveCBX.Checked;
                int defStVal = (int)stPercentUD.Value;      // default staccato value
                Globals.memorySettings.defStaccato = (defStVal==100)? 0 : defStVal;
                // arpIMsgs is empty unless the direction is Custom.
                Globals.memorySettings.arp = getcurArpValues(arpIMsgs);
                Globals.memorySettings.trill = getcurTrillValues(trIMsgs, trillTresult);
                }
        }

        /// <summary>
        /// Builds a new Arpeggio from the current controls, with the already-split custom order.
        /// </summary>
        private Arpeggio getcurArpValues(List<string> seqIStr)
        {
            Arpeggio arp = new Arpeggio();
            arp.ped = arpPedCBX.Checked;
            arp.time = (int)arpPercentUD.Value;
            // Any index other than 0 or 1 maps to Custom.
            arp.direction = (arpDirectionCombo.SelectedIndex == 0) ? EnumArpeggioDirection.Up   :
                            (arpDirectionCombo.SelectedIndex == 1) ? EnumArpeggioDirection.Down : EnumArpeggioDirection.Custom;
            arp.sequenceIStr = seqIStr;
            return arp;
        }
        /// <summary>
        /// Builds a new Trill from the controls, with the ratio already validated in
        /// MuusikamaluConf_FormClosing.
        /// </summary>
        private Trill getcurTrillValues(List<string> seqIStr, Rational trillTresult)
        {
            Trill tr = new Trill();
            tr.beginAtPrincipal = trillBeginAtPrincipalCBX.Checked;
            tr.diatonic = trillDiatonicCBX.Checked;
            tr.ped = trillPedCBX.Checked;
            tr.sequenceIStr = seqIStr;
            // The ratio's parts are stored as two integers, which is the form TrillConf_Load reads
            // back.
            tr.timeDenom = (int)trillTresult.Denominator;
            tr.timeNum = (int)trillTresult.Numerator;
            tr.trillLen = (int)trillLenUD.Value;
            return tr;
        }

        private void arpDirectionCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbox = (ComboBox)sender;
            // Only the third entry, the custom order, enables the text box; any other direction
            // clears and locks it.
            if (cbox.SelectedIndex==2) arpCustomTxt.Enabled = true;
            else {  arpCustomTxt.Text = "";
                       arpCustomTxt.Enabled = false;
                   }
        }

        /// <summary>
        /// A custom trill defines its own start and length, so those two controls are locked while
        /// it is checked.
        /// </summary>
        private void trillCustomCBX_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckbx = (CheckBox)sender;
            if (ckbx.Checked)
                {  trillBeginAtPrincipalCBX.Enabled = false;
                    trillLenUD.Enabled = false;
                    trillCustomRTB.Enabled = true;
                }
            else
                {
                    trillBeginAtPrincipalCBX.Enabled = true;
                    trillLenUD.Enabled = true;
                    trillCustomRTB.Enabled = false;
                    // Unchecking restores the saved start and length from Globals, not the values
                    // last shown in the dialog.
                    trillBeginAtPrincipalCBX.Checked = Globals.memorySettings.trill.beginAtPrincipal;
                    trillLenUD.Value = Globals.memorySettings.trill.trillLen;
                    trillCustomRTB.Text = ""; 
                    
                }
        }
    }
}
