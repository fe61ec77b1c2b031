/*
 * Handles the main editor window's undo/redo history, the composition-data dialog, links to
 * keyboard input windows, scaling of durations, and the per-voice sound, arpeggio, trill and St
 * buttons. Most edit handlers finish the same way: RefreshMainHistory stores a deep clone of comp
 * together with the selected voice in the HistoryBuffer, and ShowRestoreButtons updates the back
 * and forward buttons. restoreFromHistoryItem works in the other direction, cloning a stored
 * snapshot back into comp and rebuilding the form from it. Keyboard windows are identified by
 * their index in kIWLinks, so a removed link is set to null rather than taken out of the list.
 * Most handlers do nothing while MusicPlayer.playing is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using Rationals;
using static Muusikamalu.Utils;

namespace Muusikamalu
{
    public partial class OmaHelirida : Form, IShowCursor, ICurLastArpTrill
    {
        /// <summary>
        /// Only the dialog's copy of the composition data is edited, so choosing Cancel leaves
        /// comp.compData unchanged. A history entry is made only when the user confirms with OK.
        /// </summary>
        private void compDataButton_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;

            DialogResult q = DialogResult.None;
            var w = new CompDataDialog();
            // The clone keeps edits made in the dialog away from the live composition until OK is
            // returned.
            w.compData = (CompositionData)comp.compData.Clone();
            q = w.ShowDialog(this);
            if (q == DialogResult.OK)
            {
                this.Text = "Pearedaktor " + w.compData.ToString();
                // The edited object from the dialog replaces the old one before RefreshMainHistory
                // runs, so the new snapshot includes the new data.
                comp.compData = w.compData;
                this.RefreshMainHistory();
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            }
        }

        /// <summary>
        /// Registers a keyboard input window and names it after the current voice plus a running
        /// count. The returned index is the handle that RefreshKIWHistory and RemoveKIWLink take
        /// later. It stays valid because links are nulled, never removed.
        /// </summary>
        public int AddKIWLink(KeyboardInputWindow kIWRef)
        {
            if (kIWLinks == null) kIWLinks = new List<KeyboardInputWindowLink>();
            KeyboardInputWindowLink l = new KeyboardInputWindowLink();
            l.KIW = kIWRef;
            l.voiceIAtCreationTime = voiceI;
            // Starts at 1 and adds one for each existing non-null link made for the same voice.
            // Example: if two live links already exist for voiceI 1, n ends at 3 and the name
            // becomes "II_3".
            int n = 1; // how many links for the current voiceI
            for (int i = 0; i < kIWLinks.Count; i++)
            {
                // Links set to null by RemoveKIWLink are skipped, so they do not count toward n.
                if (kIWLinks[i] == null) continue;

                if (kIWLinks[i].voiceIAtCreationTime == voiceI) n++;
            }

            // voiceI 0, 1 and 2 get "I_", "II_" and "III_". Every other value falls through to
            // "IV_".
            var name = voiceI == 0 ? "I_" : voiceI == 1 ? "II_" : voiceI == 2 ? "III_" : "IV_";
            l.KIWName = name + n.ToString();

            kIWLinks.Add(l);

            // Add appends to the end, so Count - 1 is the position of the new link.
            return kIWLinks.Count - 1;
        }

        /// <summary>
        /// Saves current state to history if it has changed
        /// </summary>
        public void RefreshKIWHistory(int kIWLinksI, bool initHistory = false)
        {
            // AddKIWLink creates no history buffer for a link. The first call for an index must
            // therefore pass initHistory = true, which creates the buffer before Add is used.
            KeyboardInputWindow kIWRef = kIWLinks[kIWLinksI].KIW;

            ValueTuple<MusicComposition, int, SortedList<int, int>> tup;
            // The composition is deep-cloned and vActive is copied into a new SortedList. Later
            // edits in the keyboard window then cannot change entries already stored.
            tup.Item1 = kIWRef.comp.DeepClone();
            tup.Item2 = kIWRef.voiceI;
            tup.Item3 = new SortedList<int, int>(kIWRef.vActive);

            if (initHistory)
            {
                // A new buffer sized by Globals.memorySettings.changesCount replaces any earlier
                // one, discarding that link's previous history.
                kIWLinks[kIWLinksI].history = new HistoryBuffer<ValueTuple<MusicComposition, int, SortedList<int, int>>>(Globals.memorySettings.changesCount);
                kIWLinks[kIWLinksI].history.AddFirst(tup);
                return;
            }

            kIWLinks[kIWLinksI].history.Add(tup);
        }

        /// <summary>
        /// Saves current state to history if it has changed
        /// </summary>
        public void RefreshMainHistory(bool initHistory = false)
        {
            ValueTuple<MusicComposition, int> tup;
            // Only the composition and the selected voice are stored. Restoring a snapshot
            // therefore brings back these two values and nothing else.
            tup.Item1 = comp.DeepClone();
            tup.Item2 = voiceI;

            if (initHistory)
            {
                // As with the keyboard windows, initHistory starts a fresh buffer whose first
                // entry is the current state.
                history = new HistoryBuffer<ValueTuple<MusicComposition, int>>(Globals.memorySettings.changesCount);
                history.AddFirst(tup);
                return;
            }

            history.Add(tup);
        }

        public void RemoveKIWLink(int kIWLinksI)
        {
            // While the form is closing itself, kIWLinks is left as it is.
            if (selfClosing) return;
            kIWLinks[kIWLinksI] = null; //IMPO keep old links as an null value
        }

        private void restoreBackBtn_Click(object sender, EventArgs e)
        {
            (MusicComposition, int) res;
            // getPrevious returns false when there is no earlier entry. In that case res is
            // ignored and nothing changes.
            if (history.getPrevious(out res)) restoreFromHistoryItem(res);
        }

        private void restoreForwardBtn_Click(object sender, EventArgs e)
        {
            (MusicComposition, int) res;
            // Works like undo, but moves forward through the buffer through getNext.
            if (history.getNext(out res)) restoreFromHistoryItem(res);
        }

        /// <summary>
        /// set all updatable settings of main window from history item and update history buttons
        /// </summary>
        /// <param name="res"></param>
        private void restoreFromHistoryItem(ValueTuple<MusicComposition, int> res)
        {
            // comp; the keyboard window of the replaced composition is closed
            if (comp._keybW != null) comp._keybW.Dispose();
            // The snapshot is cloned again so that later edits to comp cannot change the stored
            // entry, which keeps it available for another restore. The derived voice timer breaks
            // and chord heights are rebuilt on the clone.
            comp = res.Item1.DeepClone();
            comp.GenerateVoicesTimerBreaks();
            comp.GenerateChordsHeights();
            comp.ownerWindow = this;

            // The form is rebuilt from the composition with voice I selected; then the voice of the
            // history item is selected, so undo also restores which voice was selected.
            OmaHelirida_FromComposition(comp);
            // res.Item2 indexes a four-element array, so it must be from 0 to 3.
            new[] { voice1Select, voice2Select, voice3Select, voice4Select }[res.Item2].Checked = true;

            // RefreshMainHistory is not called here. Restoring only moves the position within the
            // buffer and adds no new entry.
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            comp.ShowCursor(true, false);
        }

        private void defaultVolume_Enter(object sender, EventArgs e)
        {
            // Remembers the value when focus arrives, so that Leave can tell whether it changed.
            // The split-interval control shares oldUpDown. This works because each Enter comes
            // before its Leave.
            oldUpDown = (int)defaultVolume.Value;
        }

        private void defaultVolume_Leave(object sender, EventArgs e)
        {
            // Any number of changes during one visit to the control produce at most one history
            // entry, made when focus leaves. No entry is made if the value is back where it
            // started.
            if ((int)defaultVolume.Value == oldUpDown) return;

            RefreshMainHistory();
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        }

        private void takeOutOfTextOfChordR_Click(object sender, EventArgs e)
        {
            // Does nothing unless textChangeControl allows a text edit.
            if (!textChangeControl()) return;

            int i = comp.cursor.ind[0];

            int repI = comp.FindRepI(comp.cursor);
            // FindRepI returns -1 when the cursor is not in a repeat unit. In that case nothing is
            // edited.
            if (repI == -1) return;

            List<String> texts;
            // is selected sound the last sound of its pass (no next chord of voice I in this pass)
            comp.GetVoiceINext(i, comp.cursor.repNr, out int? nextI, out int nextRepNr);
            if (nextI == null || nextRepNr != comp.cursor.repNr) texts = new List<String>();
            else texts = comp.GetRepeatUnitFromPosition((int)nextI, comp.cursor.repNr, true);

            // adds "Tühi jaga" to the end
            texts.Add("");

            // The list, with the empty string appended, is written back starting at chord i.
            // Example: if chord i is the last one in its pass, texts is just [""].
            comp.OverWriteRepeatUnit(i, comp.cursor.repNr, texts, true);
            // The composition texts are rebuilt after the overwrite and before the snapshot, so
            // the history entry contains them.
            comp.CreateTextsOfComposition();
            RefreshMainHistory();
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            comp.ShowCursor(true, false);

        }


        private void splitIntervalUpDown_Enter(object sender, EventArgs e)
        {
            oldUpDown = (int)splitIntervalUpDown.Value;
        }

        private void splitIntervalUpDown_Leave(object sender, EventArgs e)
        {
            if ((int)splitIntervalUpDown.Value == oldUpDown) return;
            RefreshMainHistory();
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        }

        private void divideDurations2Button_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            // The open keyboard window belongs to the composition that is about to be replaced, so
            // it is disposed first.
            if (comp._keybW != null) comp._keybW.Dispose();

            // MultipleDurations returns a new composition that replaces comp. A factor of 1/2
            // turns a duration of 1/4 into 1/8. The voice references and the derived data are then
            // rebuilt on the new object.
            comp = comp.MultipleDurations(new Rational(1, 2));
            comp.SetVoiceRefs();
            comp.GenerateVoicesTimerBreaks();
            comp.GenerateChordsHeights();
            comp.CreateTextsOfComposition();
            comp.ownerWindow = this;

            // The form is rebuilt from the new composition before the history snapshot is taken.
            OmaHelirida_FromComposition(comp);
            this.RefreshMainHistory();
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            comp.ShowCursor(false, false);
        }

        private void multipleDurations2Button_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (comp._keybW != null) comp._keybW.Dispose();

            // Same sequence as halving, with factor 2. A duration of 1/4 becomes 1/2.
            comp = comp.MultipleDurations(new Rational(2, 1));
            comp.SetVoiceRefs();
            comp.GenerateVoicesTimerBreaks();
            comp.GenerateChordsHeights();
            comp.CreateTextsOfComposition();
            comp.ownerWindow = this;

            OmaHelirida_FromComposition(comp);
            this.RefreshMainHistory();
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            comp.ShowCursor(false, false);
        }

        private void showToRepEnd_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            // When BlackListControlAndRemove returns true for this control's name, the event is
            // ignored.
            if (BlackListControlAndRemove(ch.Name, controlsBlackList)) return;
            comp.ShowCursor(true, false);
        }

        private void Play_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;

            // Does not start a second playback while one is running.
            comp.PlayComposition(null, 0, -1, 1, 1);

        }

        private void switchButtonClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The button's switching is done by Utils.switchButtonClick.
            Utils.switchButtonClick(button);
        }

        private void vSoundsCBX1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (BlackListControlAndRemove(ch.Name, controlsBlackList)) return;

            // Each of the four checkboxes sets its own voice's entry in comp.voicesSound, from
            // index 0 to 3. No history entry is recorded. Only an open keyboard window is told to
            // refresh.
            comp.voicesSound[0] = ch.Checked;

            if (comp._keybW != null) comp._keybW.SetvSoundsvShow();
        }

        private void vSoundsCBX2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (BlackListControlAndRemove(ch.Name, controlsBlackList)) return;

            comp.voicesSound[1] = ch.Checked;

            if (comp._keybW != null) comp._keybW.SetvSoundsvShow();
        }

        private void vSoundsCBX3_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (BlackListControlAndRemove(ch.Name, controlsBlackList)) return;

            comp.voicesSound[2] = ch.Checked;

            if (comp._keybW != null) comp._keybW.SetvSoundsvShow();
        }

        private void vSoundsCBX4_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (BlackListControlAndRemove(ch.Name, controlsBlackList)) return;

            comp.voicesSound[3] = ch.Checked;

            if (comp._keybW != null) comp._keybW.SetvSoundsvShow();
        }

        /// <summary>
        /// Each voice has its own arpeggio button. A click is ignored unless that voice is the
        /// selected voiceI and nothing is playing. The shared work is done in voiceArp_Click.
        /// </summary>
        private void voice1Arp_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 0) return;

            voiceArp_Click(b);
        }

        private void voice2Arp_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 1) return;

            voiceArp_Click(b);
        }

        private void voice3Arp_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 2) return;

            voiceArp_Click(b);
        }

        private void voice4Arp_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 3) return;

            voiceArp_Click(b);
        }

        /// <summary>
        /// The ArpSet buttons follow the same guard: the voice must be selected and nothing
        /// playing. They then pass the clicked button to voiceArpSet_Click.
        /// </summary>
        private void voice1ArpSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 0) return;

            voiceArpSet_Click((Button)sender);
        }

        private void voice2ArpSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 1) return;

            voiceArpSet_Click((Button)sender);
        }

        private void voice3ArpSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 2) return;

            voiceArpSet_Click((Button)sender);
        }

        private void voice4ArpSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 3) return;

            voiceArpSet_Click((Button)sender);
        }

        /// <summary>
        /// The trill buttons use the same per-voice guard and then call voiceTrill_Click.
        /// </summary>
        private void voice1Tr_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 0) return;

            voiceTrill_Click(b);
        }

        private void voice2Tr_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 1) return;

            voiceTrill_Click(b);
        }

        private void voice3Tr_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 2) return;

            voiceTrill_Click(b);
        }

        private void voice4Tr_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 3) return;

            voiceTrill_Click(b);
        }

        /// <summary>
        /// The trill-setting buttons use the same guard and then call voiceTrillSet_Click.
        /// </summary>
        private void voice1TrSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 0) return;

            voiceTrillSet_Click((Button)sender);
        }

        private void voice2TrSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 1) return;

            voiceTrillSet_Click((Button)sender);
        }

        private void voice3TrSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 2) return;

            voiceTrillSet_Click((Button)sender);
        }

        private void voice4TrSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 3) return;

            voiceTrillSet_Click((Button)sender);
        }

        /// <summary>
        /// The St buttons use the same guard and then call voiceSt_Click.
        /// </summary>
        private void voice1St_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 0) return;

            voiceSt_Click(b);
        }

        private void voice2St_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 1) return;

            voiceSt_Click(b);
        }

        private void voice3St_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 2) return;

            voiceSt_Click(b);
        }

        private void voice4St_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (MusicPlayer.playing) return;
            if (voiceI != 3) return;

            voiceSt_Click(b);
        }

        /// <summary>
        /// The StSet buttons use the same guard and then call voiceStSet_Click.
        /// </summary>
        private void voice1StSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 0) return;

            voiceStSet_Click((Button)sender);
        }

        private void voice2StSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 1) return;

            voiceStSet_Click((Button)sender);
        }

        private void voice3StSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 2) return;

            voiceStSet_Click((Button)sender);
        }

        private void voice4StSet_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (voiceI != 3) return;

            voiceStSet_Click((Button)sender);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true) and only if
            // it was created. The base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
