/*
 * Handles the editing controls of the main composition form. Handlers read the combos and numeric
 * fields, change chords or settings in `comp`, and then rebuild what depends on them. Most edit
 * handlers return at once while `MusicPlayer.playing` is set. Otherwise they change `comp` and
 * call `comp.GenerateVoicesTimerBreaks`, sometimes also `GenerateChordsHeights` and
 * `CorrectVoicesPedalStates`. They then redraw a row or all lists, record history with
 * `RefreshMainHistory(false)` plus `ShowRestoreButtons`, and finish with `comp.ShowCursor`. Each
 * voice list holds one row more than its voice, the final-bar row at index Count. `ShowCursor`
 * runs the other way, copying the cursor's timer break back into the controls. The keyboard-input
 * handlers copy a passage of voices into a new `KeyboardInputWindow`.
 */
using System.Windows.Forms; //Olulis!! Muidu implicit cast Collection pole!
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Muusikamalu
{
    public partial class OmaHelirida : Form, IShowCursor, ICurLastArpTrill
    {
        /// <summary>
        /// Builds the notes of a chord, from the chord type list or from typed text. It then either
        /// replaces the notes of the selected chord or inserts a new chord using the current
        /// duration.
        /// </summary>
        private void addChordButton_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            // The note combo is offset by one: item 1 gives note 0, and the first item gives -1.
            int pureRootNoteNum = newNoteCombo.SelectedIndex - 1; //Rod ilma chord typeta (== nn algustahega)

            int chordTypeIndex = chordTypeCombo.SelectedIndex;
            List<int> newNotes;

            if (chordTypeIndex == -1)
            {//Kasutaja on midagi sisestanud või copy-paste teinud.
                // Empty typed text means there is no chord to build, so the click does nothing.
                if (chordTypeCombo.Text == "")
                    return;
                String s = chordTypeCombo.Text;
                // Typed text starting with "X" is parsed like a list item. Any other text must
                // name its own base note.
                if(s.StartsWith("X"))
                    newNotes = Utils.createChordFromChordTextComboItem(s, pureRootNoteNum);
                else
                {
                    // `s` is passed by ref, so the text later handed to `createChordFromChordText`
                    // is whatever this call leaves in `s`. A result of -1 means no base note was
                    // found, and the click is ignored.
                    int baseNoteNotated = Utils.findBaseNoteFromChordText(ref s);
                    if(baseNoteNotated == -1)
                        return;
                    // Keeps the octave of the combo's root and swaps in the written base note. For
                    // example, root 62 with base 7 gives 62 - 2 + 7 = 67. Because C# `%` keeps the
                    // sign, root -1 with base 7 gives -1 - (-1) + 7 = 7.
                    pureRootNoteNum = pureRootNoteNum - pureRootNoteNum % 12 + baseNoteNotated;
                    newNotes = Utils.createChordFromChordText(s, pureRootNoteNum);
                }
            }
            else
            {
                newNotes = Utils.createChordFromChordTextComboItem(Constants.ChordTypeItems[chordTypeIndex], pureRootNoteNum);
                //NB! Siin võib tulla pmst ka null, aga praegu ei ole võimalik.
                //newNotes on nüüd järjekindlalt vähenev.
            }

            // Either builder may return null, and then nothing is changed.
            if (newNotes == null)
                return;

            // Rows of the active voice's list line up one to one with `comp.voiceRefs[voiceI]`,
            // except for the final-bar row.
            int vListCurIndex = vListRefs[voiceI].SelectedIndex;
            // With no row selected there is no place for the chord.
            if (vListCurIndex == -1)
                return;

            // Selecting the final-bar row always forces an insert, so that row is never
            // overwritten. With the checkbox clear and a real chord selected, only that chord's
            // notes are replaced, and its duration stays the same.
            bool addOrChange = chordAppendChange.Checked || vListCurIndex == vListRefs[voiceI].Items.Count - 1;

            if (addOrChange == false)
            {
                // Only this one list row is re-rendered, because the row count does not change.
                comp.voiceRefs[voiceI][vListCurIndex].notes = newNotes;
                vListRefs[voiceI].Items[vListCurIndex] = comp.voiceRefs[voiceI][vListCurIndex].Show(comp, true, true, comp.showChordNames[voiceI]);

                //NB! Peale duration muutmist või akordi lisamist on vaja uuesti genereerida ekraanil
                //timerBreakide akordid (notes) ja ajad ("at" ja "atr").
                comp.GenerateVoicesTimerBreaks();

                RefreshMainHistory(false);
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
            }
            else
            {//Lisame uue akordi operaatorakna tekstisse
                (int numerator, int denominator) dur = GetCurrentDuration();
                // The new chord takes its duration from `chordDurationCombo` through
                // `GetCurrentDuration`.
                MusicChord newChord = new MusicChord();
                newChord.dDenominator = dur.denominator;
                newChord.dNumerator = dur.numerator;
                newChord.notes = newNotes;

                // After the insert, the cursor moves to the index one past the row that was
                // selected.
                comp.InsertNewChord(vListCurIndex, newChord, comp.voiceRefs[voiceI], null, voiceI);

                // An inserted chord can leave later pedal states inconsistent, so they are
                // corrected before the lists are redrawn.
                CorrectVoicesPedalStates();

                comp.SetCursor(voiceI, vListCurIndex + 1, 1);

                // The row count has changed, so every list is reloaded rather than updating a
                // single item.
                VoiceListsReDraw(-1);

                RefreshMainHistory(false);
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                comp.ShowCursor(true, false);
            }
        }

        /// <summary>
        /// Inserts deep clones of the chords in `voice` into the active voice at the selected row,
        /// or appends them when the final-bar row is selected. Cloning means the caller's list and
        /// the composition never share `MusicChord` objects. In the insert case, `voice` must hold
        /// at least one chord, because its last index is read.
        /// </summary>
        public void InsertClip(List<MusicChord> voice, bool addHistory = false)
        {
            int vListCurIndex = vListRefs[voiceI].SelectedIndex;
            List<MusicChord> addClone = new List<MusicChord>();

            foreach (MusicChord c in voice)
                addClone.Add(c.DeepClone());

            // Pedal states of the clones are set from the state at the insert point before
            // anything enters the composition.
            EnumPedalState initPedalState = Utils.GetPedalStateForInsert(vListCurIndex, comp.voiceRefs[voiceI], comp, voiceI);
            Utils.PropagateVoicePedalState(0, addClone, initPedalState);
            bool addOrChange = vListCurIndex == vListRefs[voiceI].Items.Count - 1;
            if (addOrChange == false)
            {//Teine korduspoolne lisatakse, siis tuleb lisa lõpus seatud pedaler ka järgnevas kordusjuppi panna
                // Reads the pedal state from the last clone, after propagation, rather than from
                // the source chord.
                EnumPedalState lastPedal = addClone[voice.Count - 1].pedalState;
                Utils.PropagateVoicePedalStateInRepeat(comp, voiceI, vListCurIndex, comp.voiceRefs[voiceI], lastPedal);
            }

            // Moving the index forward once per chord keeps the clip in order. Inserting two
            // chords at row 3 places them at 3 and 4, and the cursor ends at 5 on the old row-3
            // chord. When appending to a voice of Count chords, the index ends at the new Count,
            // which is the final-bar row.
            foreach (MusicChord c in addClone)
            {
                if (addOrChange == true)
                    comp.voiceRefs[voiceI].Add(c);
                else
                {
                    comp.voiceRefs[voiceI].Insert(vListCurIndex, c);
                }
                vListCurIndex++;
            }

            // All derived data is rebuilt only after every clone is in the voice.
            comp.GenerateVoicesTimerBreaks();
            comp.GenerateChordsHeights();
            CorrectVoicesPedalStates();//uue info lisamisel võivad juba enne olemasolevad pedaalid valesti seista!!!
            comp.CreateTextsOfComposition();
            comp.SetCursor(voiceI, vListCurIndex, 1);

            VoiceListsReDraw(-1); //Laeme voices uuesti listBoxidesse

            // With the default `addHistory` of false, no history entry is recorded here.
            if (addHistory == true)
            {
                RefreshMainHistory(false);
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            }

            comp.ShowCursor(true, false); //Kui neid noote mängida, siis tuleks neist anda info showonoffNow-ile.
        }

        /// <summary>
        /// Adds a rhythm note through `addNoteSub`. The instrument number from
        /// `userRhytmInstrumentList` is passed negated, and -1 is passed when no rhythm instrument
        /// is selected.
        /// </summary>
        private void addPauseButton_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;
            int rhythmSound;
            int index = rhytmInstrumentCBX.SelectedIndex;
            if (index >= 0)
                rhythmSound = -Globals.memorySettings.userRhytmInstrumentList[index];
            else
                rhythmSound = -1;
            addNoteSub(rhythmSound);
        }

        /// <summary>
        /// Owner-draws a row of voice 1 in its chord's own font size. The final-bar row (index ==
        /// `voice1.Count`) and any chord whose `itemFontSize` is 0 use size 10. For example, with 5
        /// chords, row 5 is drawn at size 10.
        /// </summary>
        private void voice1List_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            Brush brush = Brushes.Black;
            Font font = voice1List.Font;
            int fontSize = e.Index == comp.voice1.Count ? 10 : comp.voice1[e.Index].itemFontSize;
            fontSize = fontSize == 0 ? 10 : fontSize;
            // A new `Font` is built on every draw, so it is disposed at the end of the handler.
            font = new System.Drawing.Font(voice1List.Font.Name, fontSize); //Seda ülespool funktsiooni kasutades itemFontSize == 9 voi 15 ei tööta
            e.Graphics.DrawString(voice1List.Items[e.Index].ToString(), font, brush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
            font.Dispose();
        }
        private void voice1List_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // The final-bar row has no chord, so it gets a fixed height of 18, as does a row of
            // the old list that Items.Clear measures after comp was replaced by a shorter one.
            // Every other row takes the height computed for its chord.
            if (e.Index >= comp.voice1.Count)
            {
                e.ItemHeight = 18;
                return;
            }
            e.ItemHeight = comp.voice1[e.Index].itemHeight;
        }
        /// <summary>
        /// Same drawing as for voice 1, but reads `comp.voice2` and `voice2List`.
        /// </summary>
        private void voice2List_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            Brush brush = Brushes.Black;
            Font font = voice2List.Font;
            int fontSize = e.Index == comp.voice2.Count ? 10 : comp.voice2[e.Index].itemFontSize;
            fontSize = fontSize == 0 ? 10 : fontSize;
            font = new System.Drawing.Font(voice2List.Font.Name, fontSize); //Seda ülespool funktsiooni kasutades itemFontSize == 9 voi 15 ei tööta
            e.Graphics.DrawString(voice2List.Items[e.Index].ToString(), font, brush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
            font.Dispose();
        }
        /// <summary>
        /// Same sizing rule as for voice 1: rows at or beyond `comp.voice2.Count` get height 18.
        /// </summary>
        private void voice2List_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index >= comp.voice2.Count)
            {
                e.ItemHeight = 18;
                return;
            }
            e.ItemHeight = comp.voice2[e.Index].itemHeight;
        }
        /// <summary>
        /// The `voiceI` parameter shadows the form's member of the same name. A negative index
        /// resets the cursor to row 0 with the int overload of `SetCursor`. Any other index goes
        /// through the bool overload. The composition text is then updated to show the selection.
        /// </summary>
        public void adjustSelectedIndexes(int voiceI, int selectedI)//Change comp.cursor value according to user's mouse manipulations
        {
            if (selectedI < 0)
                comp.SetCursor(voiceI, 0, 1);
            else
            {
                comp.SetCursor(voiceI, selectedI, true);
            }
            comp.ShowCursor(true, false); //users selections must curently be shown also on composition text 
        }
        /// <summary>
        /// Common handler for the four voice lists. It ignores a cleared selection, and it also
        /// ignores a change when `BlackListControlAndRemove` returns true for this list's name.
        /// `controlsBlackList` is the same list handed to `Utils.ChangeListBoxSelectedIndex` in
        /// `SetVoiceListSelectedIndex`.
        /// </summary>
        private void voiceList_SelectedIndexChanged(ListBox lBX, int voiceI)
        {
            if (lBX.SelectedIndex == -1)
            {//See võib olla küll väga legit asi!
            }
            else
            {
                if (Utils.BlackListControlAndRemove(lBX.Name, controlsBlackList))
                {
                    return;
                }
                // Moves the composition cursor to the clicked row, then gives focus back to the
                // list.
                adjustSelectedIndexes(voiceI, lBX.SelectedIndex);
                lBX.Focus();
            }
        }
        /// <summary>
        /// Voice numbers are zero-based: list 1 maps to 0, up to list 4 mapping to 3.
        /// </summary>
        private void voice1List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lBX = (ListBox)sender;
            voiceList_SelectedIndexChanged(lBX, 0);
        }
        private void voice2List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lBX = (ListBox)sender;
            voiceList_SelectedIndexChanged(lBX, 1);
        }
        private void voice3List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lBX = (ListBox)sender;
            voiceList_SelectedIndexChanged(lBX, 2);
        }
        private void voice4List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lBX = (ListBox)sender;
            voiceList_SelectedIndexChanged(lBX, 3);
        }

        /// <summary>
        /// Same drawing as for voice 1, but reads `comp.voice3` and `voice3List`.
        /// </summary>
        private void voice3List_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            Brush brush = Brushes.Black;
            Font font = voice3List.Font;
            int fontSize = e.Index == comp.voice3.Count ? 10 : comp.voice3[e.Index].itemFontSize;
            fontSize = fontSize == 0 ? 10 : fontSize;
            font = new System.Drawing.Font(voice3List.Font.Name, fontSize); //Seda ülespool funktsiooni kasutades itemFontSize == 9 voi 15 ei tööta
            e.Graphics.DrawString(voice3List.Items[e.Index].ToString(), font, brush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
            font.Dispose();
        }
        /// <summary>
        /// Same sizing rule as for voice 1, checked against `comp.voice3.Count`.
        /// </summary>
        private void voice3List_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index >= comp.voice3.Count)
            {
                e.ItemHeight = 18;
                return;
            }
            e.ItemHeight = comp.voice3[e.Index].itemHeight;
        }
        /// <summary>
        /// Same drawing as for voice 1, but reads `comp.voice4` and `voice4List`.
        /// </summary>
        private void voice4List_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            Brush brush = Brushes.Black;
            Font font = voice4List.Font;
            int fontSize = e.Index == comp.voice4.Count ? 10 : comp.voice4[e.Index].itemFontSize;
            fontSize = fontSize == 0 ? 10 : fontSize;
            font = new System.Drawing.Font(voice4List.Font.Name, fontSize); //Seda ülespool funktsiooni kasutades itemFontSize == 9 voi 15 ei tööta
            e.Graphics.DrawString(voice4List.Items[e.Index].ToString(), font, brush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
            font.Dispose();
        }
        /// <summary>
        /// Same sizing rule as for voice 1, checked against `comp.voice4.Count`.
        /// </summary>
        private void voice4List_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index >= comp.voice4.Count)
            {
                e.ItemHeight = 18;
                return;
            }
            e.ItemHeight = comp.voice4[e.Index].itemHeight;
        }

        /// <summary>
        /// Returns (-1, -1) when no duration is selected. Otherwise it reads
        /// `Constants.DurationsList` at the combo index, so the combo items must be in the same
        /// order as that list.
        /// </summary>
        public (int numerator, int denominator) GetCurrentDuration()
        {
            int ind = chordDurationCombo.SelectedIndex;
            if (ind == -1)
                return (-1, -1);

            return (Constants.DurationsList[ind].numerator, Constants.DurationsList[ind].denominator);
        }

        /// <summary>
        /// Counts the selection from the end of the combo. With 8 items and index 2 selected the
        /// result is 7 - 2 = 5. With nothing selected it is 7 - (-1) = 8.
        /// </summary>
        public int GetCurrentDurationIndex()
        {
            int len = chordDurationCombo.Items.Count - 1;
            return len - chordDurationCombo.SelectedIndex;
        }

        /// <summary>
        /// Returns (-1, -1) when no measure is selected. Otherwise it reads
        /// `Constants.CommonMeasures` at the same index.
        /// </summary>
        public (int numerator, int denominator) GetCurrentMeasure()
        {
            int ind = measureCombo.SelectedIndex;
            if (ind == -1)
                return (-1, -1);

            return (Constants.CommonMeasures[ind].numerator, Constants.CommonMeasures[ind].denominator);
        }

        public int GetCurrentMeasureIndex()
        {
            return measureCombo.SelectedIndex;
        }

        /// <summary>
        /// Invalid tempo text cancels validation, so focus stays on the field. A tempo equal to the
        /// current one returns before regenerating or adding a history entry.
        /// </summary>
        private void DurationOfUnit_Validating(object sender, CancelEventArgs e)
        {
            if (Utils.ValidateTempo(durationOfUnit.Text, out int newTempo, false) == false)
            {
                e.Cancel = true;
                return;
            }
            if (newTempo == comp.tempo)
                return;
            comp.tempo = newTempo;

            comp.GenerateVoicesTimerBreaks(); //NB! Peale tempo muutmist on vaja uuesti genereerida ekraanil timerBreakide akordid (notes) ja ajad ("at" ja "atr").

            RefreshMainHistory(false);
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
            return; //Ei jää kinni
        }
               
        /// <summary>
        /// Ignores blacklisted, cleared or unchanged selections, so re-selecting the current
        /// measure adds no history entry. `measureInd` is stored so later calls can detect
        /// no-change.
        /// </summary>
        private void measureCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            string name = cb.Name;

            if (Utils.BlackListControlAndRemove(name, controlsBlackList))
                return;

            int newInd = cb.SelectedIndex;
            if (newInd == -1)
                return;

            if (comp.measureInd == newInd)
                return;

            comp.measureNum = Constants.CommonMeasures[newInd].numerator;
            comp.measureDenom = Constants.CommonMeasures[newInd].denominator;
            comp.measureInd = newInd;
            comp.GenerateVoicesTimerBreaks(); //NB! Peale mõõdu muutmist on vaja uuesti genereerida ekraanil timerBreakide akordid (notes) ja ajad ("at" ja "atr").

            RefreshMainHistory(false);
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        }

        private void playToCursor_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing)
                return;

            // A highlighted `allMeasuresB` means play everything, passed on as -1. Otherwise the
            // number in `measuresToPlay` limits how many measures are played.
            int measiresToPlay = allMeasuresB.BackColor == SystemColors.Highlight ? -1 : (int)measuresToPlay.Value; //mängime kõik kuni kursorini

            comp.PlayCompositionToCursor(null, measiresToPlay);
        }
        
        /// <summary>
        /// Uses the same measure-count rule as `playToCursor_Click`, but plays from the cursor
        /// onward.
        /// </summary>
        private void playFromCursor_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing)
                return;

            int measiresToPlay = allMeasuresB.BackColor == SystemColors.Highlight ? -1 : (int)measuresToPlay.Value;
            comp.PlayCompositionFromCursor(null, measiresToPlay);
        }//fromCursor


        /// <summary>
        /// The keyboard window is created only while `comp._keybW` is null. Later clicks just
        /// refresh the cursor display.
        /// </summary>
        private void showKeyboard_Click(object sender, EventArgs e)
        {
            if (comp.Empty()) //midagi peab olema, näiteks kursor
                return;
            if (comp._keybW == null)
                comp.CreateWindowsKeyboard();
            comp.ShowCursor(true, false);
        }



        /// <summary>
        /// Only sets the shared static flag `MusicPlayer.stop`. This handler does not wait for
        /// playback to end.
        /// </summary>
        private void StopPlay_Click(object sender, EventArgs e)
        {
            MusicPlayer.stop = true;
        }


        /// <summary>
        /// The value goes straight into `comp`, with no regeneration and no history entry.
        /// </summary>
        private void splitIntervalUpDown_ValueChanged(object sender, EventArgs e)
        {
            comp.splitInterval = (int)splitIntervalUpDown.Value;
        }


        /// <summary>
        /// Fills the form from the timer break at the cursor's rational position. It sets tempo,
        /// volumes and the selected row of each voice, the pedal, arpeggio, trill and staccato
        /// buttons, and the highlighted composition text. When no timer break exists at that
        /// position, a new default `TimerBreakInfo` supplies the values.
        /// </summary>
        public void ShowCursor()//Bypassed is timerbreak where the cursor is set
        {
            TimerBreakInfo timerBreakInfo;
            Rationals.Rational cursorPos = comp.cursor.rPos;
            if (comp.timerBreaks.ContainsKey(cursorPos))
            {
                timerBreakInfo = comp.timerBreaks[cursorPos];
            }
            else
            {
                timerBreakInfo = new TimerBreakInfo();
            }

            currentDurationOfUnit.Text = timerBreakInfo.tempo.ToString();
            generalVolume.Value = MusicPlayer.GetVoiceVolume(-1, timerBreakInfo, comp);
            voice1Volume.Value = MusicPlayer.GetVoiceVolume(0, timerBreakInfo, comp);
            voice2Volume.Value = MusicPlayer.GetVoiceVolume(1, timerBreakInfo, comp);
            voice3Volume.Value = MusicPlayer.GetVoiceVolume(2, timerBreakInfo, comp);
            voice4Volume.Value = MusicPlayer.GetVoiceVolume(3, timerBreakInfo, comp);

            repNrUpDown.Value = comp.cursor.repNr;

            // The repeat label is looked up one place further on: `repeatsNr` 0 shows
            // `RepeatsNrNames[1]`. Once `repeatsNr + 1` would pass the last name, the fixed text
            // is used instead.
            comp.repeatsNr = comp.FindRepI(comp.cursor);
            if (comp.repeatsNr < Constants.RepeatsNrNames.Length - 1)
            {
                repeatsNrLabel.Text = Constants.RepeatsNrNames[comp.repeatsNr + 1];
            }
            else
                repeatsNrLabel.Text = "Kordus xxx";

            // `timerBreakInfo.ind` holds one row index per voice, in the same order as the four
            // lists.
            SetVoiceListSelectedIndex(voice1List, timerBreakInfo.ind[0]);
            SetVoiceListSelectedIndex(voice2List, timerBreakInfo.ind[1]);
            SetVoiceListSelectedIndex(voice3List, timerBreakInfo.ind[2]);
            SetVoiceListSelectedIndex(voice4List, timerBreakInfo.ind[3]);

            Utils.SetpedalButtonBackground(voice1Pedal, timerBreakInfo.ind[0], comp.voice1);
            Utils.SetpedalButtonBackground(voice2Pedal, timerBreakInfo.ind[1], comp.voice2);
            Utils.SetpedalButtonBackground(voice3Pedal, timerBreakInfo.ind[2], comp.voice3);
            Utils.SetpedalButtonBackground(voice4Pedal, timerBreakInfo.ind[3], comp.voice4);

            Utils.SetarpButtonBackground(voice1Arp, timerBreakInfo.ind[0], comp.voice1);
            Utils.SetarpButtonBackground(voice2Arp, timerBreakInfo.ind[1], comp.voice2);
            Utils.SetarpButtonBackground(voice3Arp, timerBreakInfo.ind[2], comp.voice3);
            Utils.SetarpButtonBackground(voice4Arp, timerBreakInfo.ind[3], comp.voice4);

            Utils.SettrillButtonBackground(voice1Tr, timerBreakInfo.ind[0], comp.voice1);
            Utils.SettrillButtonBackground(voice2Tr, timerBreakInfo.ind[1], comp.voice2);
            Utils.SettrillButtonBackground(voice3Tr, timerBreakInfo.ind[2], comp.voice3);
            Utils.SettrillButtonBackground(voice4Tr, timerBreakInfo.ind[3], comp.voice4);

            Utils.SetstaccatoButtonBackground(voice1St, timerBreakInfo.ind[0], comp.voice1);
            Utils.SetstaccatoButtonBackground(voice2St, timerBreakInfo.ind[1], comp.voice2);
            Utils.SetstaccatoButtonBackground(voice3St, timerBreakInfo.ind[2], comp.voice3);
            Utils.SetstaccatoButtonBackground(voice4St, timerBreakInfo.ind[3], comp.voice4);

            // The whole text is replaced and its highlighting and alignment reset before
            // `ShowCursorInSongText` marks the cursor again.
            textOfComp.Text = comp.compTexts[0];
            textOfComp.SelectAll();
            textOfComp.SelectionBackColor = SystemColors.ControlLightLight;
            textOfComp.SelectionAlignment = HorizontalAlignment.Left; //Need textalignment ei ole ette nähtav
            Utils.ShowCursorInSongText(textOfComp, comp, textOfChordR, showToRepEnd.Checked);
        }

        /// <summary>
        /// Disables the form's controls for playback, except the named ones, so stop, keyboard and
        /// the four voice sound checkboxes stay usable. A fresh `doNotEnableAgain` list is created
        /// here and given to both this call and `PlayEnd`, so `PlayBegin` must run first.
        /// </summary>
        public void PlayBegin()
        {
            string[] forbiddenControls = { "stopPlay", "showKeyboard", "vSoundsCBX1", "vSoundsCBX2", "vSoundsCBX3", "vSoundsCBX4" };
            List<string> forbiddenControlsList = new List<string>(forbiddenControls);
            doNotEnableAgain = new List<string>();

            Utils.DisableControlsExcept(this, forbiddenControlsList, doNotEnableAgain);
        }
        public void PlayEnd()
        {
            Utils.EnableControlsExcept(this, doNotEnableAgain);
        }
        /// <summary>
        /// Sets each voice sound checkbox from `comp.voicesSound`, passing `controlsBlackList`
        /// along with each change.
        /// </summary>
        public void SetvSoundsvShow()
        {
            Utils.ChangeCBXChecked(this, vSoundsCBX1, comp.voicesSound[0], controlsBlackList);
            Utils.ChangeCBXChecked(this, vSoundsCBX2, comp.voicesSound[1], controlsBlackList);
            Utils.ChangeCBXChecked(this, vSoundsCBX3, comp.voicesSound[2], controlsBlackList);
            Utils.ChangeCBXChecked(this, vSoundsCBX4, comp.voicesSound[3], controlsBlackList);
        }

        /// <summary>
        /// Only an index below 0 or above `Items.Count` is replaced by the last row. With 6 rows,
        /// index 7 becomes 5, while index 6 is passed on unchanged.
        /// </summary>
        private void SetVoiceListSelectedIndex(ListBox voiceList, int index)
        {
            if (index < 0 || index > voiceList.Items.Count)
                index = voiceList.Items.Count - 1;
            Utils.ChangeListBoxSelectedIndex(this, voiceList, index, controlsBlackList);
        }

        /// <summary>
        /// The final-bar row (index == Count) and negative indexes show the plain color. Any pedal
        /// state other than `NoPedal` or `PedalOff` shows the highlight color.
        /// </summary>
        private void PedalButtonBackground(Button pedalButton, int index, List<MusicChord> voice)
        {
            if (index < 0 || index == voice.Count)
            {
                pedalButton.BackColor = SystemColors.Control;
                return;
            }
            EnumPedalState ps = voice[index].pedalState;

            //https://stackoverflow.com/questions/2680533/button-appearance-when-pressed-and-window-is-inactive
            pedalButton.BackColor = ps == EnumPedalState.NoPedal || ps == EnumPedalState.PedalOff ? SystemColors.Control : SystemColors.Highlight;
        }

        /// <summary>
        /// Opens a keyboard input window holding the passage that ends at the cursor. A checked
        /// `activeVoiceAllCBX` limits the window and the copy to the active voice `voiceI`.
        /// </summary>
        private void keyboardInputWindowToCursor_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            // `&&` binds tighter than `||`. An empty window opens when the composition is empty in
            // all-voices mode, or when the active voice is empty in single-voice mode.
            if (comp.Empty() && activeVoiceAllCBX.Checked == false || (comp.voiceRefs[voiceI].Count == 0 && activeVoiceAllCBX.Checked == true))
            {
                KeyboardInputWindow kiWindow;
                int newTempo;
                int newGeneralVolume;
                if (activeVoiceAllCBX.Checked == true)
                    kiWindow = new KeyboardInputWindow(this, comp, voiceI);
                else
                    kiWindow = new KeyboardInputWindow(this, comp);
                newTempo = comp.tempo;
                newGeneralVolume = comp.defaultVolume;
                kiWindow.newKeyboardInputWindowEnd(newTempo, newGeneralVolume);
                RefreshKIWHistory(kiWindow.mainClipI, true);
                kiWindow.Show();
            }
            else
            {
                int begI, endI, begRepI, endRepI;
                // A highlighted `takeAllOrNB` passes -1, meaning all measures. Otherwise
                // `measuresToTake` sets how many measures are taken.
                int takeIntoOperator = takeAllOrNB.BackColor == SystemColors.Highlight ? -1 : (int)measuresToTake.Value;//Kui valitud on kõik/mitu mõõtu operaatorisse kaasa võtta
                comp.ToCursorBeginEnd(takeIntoOperator, out begI, out endI, out begRepI, out endRepI);

                // In all-voices mode, a passage that starts inside a lasting chord in any voice is
                // refused before a window is made.
                if (activeVoiceAllCBX.Checked == false && compContainsLastingChordAt(comp, begI) == true)
                    return;
                KeyboardInputWindow kiWindow;
                if (activeVoiceAllCBX.Checked == true)
                    kiWindow = new KeyboardInputWindow(this, comp, voiceI);
                else
                    kiWindow = new KeyboardInputWindow(this, comp);
                int voicesBegIndex;
                int voicesEndIndex;
                int newTempo;
                int newGeneralVolume;
                comp.GetVoiceIndexesTempoVolume(begI, endI, voiceI, out voicesBegIndex, out voicesEndIndex, out newTempo, out newGeneralVolume);
                for (int vi = 0; vi < 4; vi++)
                {
                    // Skips voices that are outside single-voice mode or that are empty in the
                    // composition.
                    if ((activeVoiceAllCBX.Checked == true && vi != voiceI) || comp.voiceRefs[vi].Count == 0)
                        continue;
                    kiWindow.CopyFromMainComp(vi, begI, begRepI, endI, endRepI);
                    // A voice that has ended before the passage brings nothing.
                    if (kiWindow.vRef[vi].Count == 0)
                        continue;

                    // The copied passage must not start in the middle of a pedal. A held pedal
                    // (`Pedal`) becomes `PedalOn`, and a release (`PedalOff`) becomes `NoPedal`.
                    EnumPedalState vCP = kiWindow.vRef[vi][0].pedalState;
                    if (vCP == EnumPedalState.Pedal)
                        kiWindow.vRef[vi][0].pedalState = EnumPedalState.PedalOn;
                    else if (vCP == EnumPedalState.PedalOff)
                        kiWindow.vRef[vi][0].pedalState = EnumPedalState.NoPedal;
                }
                // Tempo and volume from the passage start are applied, and the window's history is
                // seeded, before it is shown.
                kiWindow.newKeyboardInputWindowEnd(newTempo, newGeneralVolume);
                RefreshKIWHistory(kiWindow.mainClipI, true);
                kiWindow.Show();
            }
        }

        /// <summary>
        /// Same flow as `keyboardInputWindowToCursor_Click`, but the passage bounds come from
        /// `FromCursorBeginEnd`, so it begins at the cursor.
        /// </summary>
        private void keyboardInputWindowFromCursor_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            if (comp.Empty() && activeVoiceAllCBX.Checked == false || (comp.voiceRefs[voiceI].Count == 0 && activeVoiceAllCBX.Checked == true))
            {
                KeyboardInputWindow kiWindow;
                int newTempo;
                int newGeneralVolume;
                if (activeVoiceAllCBX.Checked == true)
                    kiWindow = new KeyboardInputWindow(this, comp, voiceI);
                else
                    kiWindow = new KeyboardInputWindow(this, comp);
                newTempo = comp.tempo;
                newGeneralVolume = comp.defaultVolume;
                kiWindow.newKeyboardInputWindowEnd(newTempo, newGeneralVolume);
                RefreshKIWHistory(kiWindow.mainClipI, true);
                kiWindow.Show();
            }
            else
            {
                int begI, endI, begRepI, endRepI;
                int takeIntoOperator = takeAllOrNB.BackColor == SystemColors.Highlight ? -1 : (int)measuresToTake.Value;//Kui valitud on kõik/mitu mõõtu operaatorisse kaasa võtta
                comp.FromCursorBeginEnd(takeIntoOperator, out begI, out endI, out begRepI, out endRepI);

                if (activeVoiceAllCBX.Checked == false && compContainsLastingChordAt(comp, begI) == true)
                    return;
                KeyboardInputWindow kiWindow;
                if (activeVoiceAllCBX.Checked == true)
                    kiWindow = new KeyboardInputWindow(this, comp, voiceI);
                else
                    kiWindow = new KeyboardInputWindow(this, comp);
                int voicesBegIndex;
                int voicesEndIndex;
                int newTempo;
                int newGeneralVolume;
                comp.GetVoiceIndexesTempoVolume(begI, endI, voiceI, out voicesBegIndex, out voicesEndIndex, out newTempo, out newGeneralVolume);
                for (int vi = 0; vi < 4; vi++)
                {
                    if ((activeVoiceAllCBX.Checked == true && vi != voiceI) || comp.voiceRefs[vi].Count == 0)
                        continue;
                    kiWindow.CopyFromMainComp(vi, begI, begRepI, endI, endRepI);
                    // A voice that has ended before the passage brings nothing.
                    if (kiWindow.vRef[vi].Count == 0)
                        continue;

                    EnumPedalState vCP = kiWindow.vRef[vi][0].pedalState;
                    if (vCP == EnumPedalState.Pedal)
                        kiWindow.vRef[vi][0].pedalState = EnumPedalState.PedalOn;
                    else if (vCP == EnumPedalState.PedalOff)
                        kiWindow.vRef[vi][0].pedalState = EnumPedalState.NoPedal;
                }
                kiWindow.newKeyboardInputWindowEnd(newTempo, newGeneralVolume);
                RefreshKIWHistory(kiWindow.mainClipI, true);
                kiWindow.Show();
            }
        }

        /// <summary>
        /// Opens an empty keyboard input window with the composition's tempo and default volume,
        /// copying no chords.
        /// </summary>
        private void keyboardInputWindow_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            KeyboardInputWindow kiWindow;
            if (activeVoiceAllCBX.Checked == true)
                kiWindow = new KeyboardInputWindow(this, comp, voiceI);
            else
                kiWindow = new KeyboardInputWindow(this, comp);
            kiWindow.newKeyboardInputWindowEnd(comp.tempo, comp.defaultVolume);
            RefreshKIWHistory(kiWindow.mainClipI, true);
            kiWindow.Show();
        }

        /// <summary>
        /// `begI` is used as a position in `timerBreaks.Values`, not as a key. All four voices are
        /// checked. On the first one found `Lasting`, the method shows a message with the voice
        /// number counted from 1 and returns true. It returns false when none is found.
        /// </summary>
        private bool compContainsLastingChordAt(MusicComposition comp, int begI)
        {
            TimerBreakInfo tbi = comp.timerBreaks.Values[begI];
            for (int i = 0; i < 4; i++)
            {
                if (tbi.s[i] == EnumVoiceState.Lasting)//Checkime kõik voices, sest active voices võib muutuda
                {
                    MessageBox.Show("Lõigu alguspunkti hääles " + (i + 1) + " on kestev akord!");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the selected chord's duration from the duration combo. A cleared selection or the
        /// final-bar row is left unchanged.
        /// </summary>
        private void changeChordDuration_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            int vListCurIndex = vListRefs[voiceI].SelectedIndex;

            if (vListCurIndex == -1 || vListCurIndex == comp.voiceRefs[voiceI].Count)
                return;//Ei saa final bar -i muuta

            (int numerator, int denominator) dur = GetCurrentDuration();
            comp.voiceRefs[voiceI][vListCurIndex].dNumerator = dur.numerator;
            comp.voiceRefs[voiceI][vListCurIndex].dDenominator = dur.denominator;

            // A new duration shifts the timing of everything after it, so timer breaks, row
            // heights and pedal states are all rebuilt, and every list is redrawn.
            comp.GenerateVoicesTimerBreaks(); //NB! Peale duration muutmist on vaja uuesti genereerida ekraanil timerBreakide akordid (notes) ja ajad ("at" ja "atr").
            comp.GenerateChordsHeights();
            CorrectVoicesPedalStates();

            RefreshMainHistory(false);
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);

            VoiceListsReDraw(-1);

            comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
        }

        private void transposeButton_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            // Checks the interval first. When it cannot be applied, a message is shown and `comp`
            // stays as it was.
            if (comp.CanTranspose((int)transPoseValue.Value))
            {
                if (comp._keybW != null)
                    comp._keybW.Dispose(); //Olgu parem klaviatuur kinni kui pole juba sisestud noodid tagasi saanud

                // `Transpose` returns the composition that replaces `comp`. Voice references,
                // timer breaks, heights and texts are rebuilt on that new object, and its owner is
                // set, before the form reloads from it.
                comp = comp.Transpose((int)transPoseValue.Value);
                comp.SetVoiceRefs();
                comp.GenerateVoicesTimerBreaks(); //NB! Peale transponeerimist on vaja uuesti genereerida ekraanil timerBreakide akordid (notes) ja ajad ("at" ja "atr").
                comp.GenerateChordsHeights();
                comp.CreateTextsOfComposition();

                comp.ownerWindow = this;
                OmaHelirida_FromComposition(comp);

                RefreshMainHistory(false);
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);

                comp.ShowCursor(false, false);
                return; //Ei jää kinni
            }
            else
                MessageBox.Show("Teost ei saa transponeerida, sest mõned noodid lähevad MIDI ulatusest välja!", "!!!", MessageBoxButtons.OK);
            return;
        }

        /// <summary>
        /// The last combo item means no pickup measure, stored as 0/1 with index -1. Choosing that
        /// item while the index is already -1, or re-choosing the current index, returns without a
        /// history entry.
        /// </summary>
        private void pickupMeasureCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            string name = cb.Name;

            if (Utils.BlackListControlAndRemove(name, controlsBlackList))
                return;

            int newInd = cb.SelectedIndex;
            if (newInd == -1)
                return;

            if (comp.pickupMeasureInd == newInd || (comp.pickupMeasureInd == -1 && newInd == cb.Items.Count - 1))
                return;

            if (newInd == cb.Items.Count - 1)
            {
                comp.pickupMeasureNum = 0;
                comp.pickupMeasureDenom = 1;
                comp.pickupMeasureInd = -1;
            }
            else
            {
                comp.pickupMeasureNum = Constants.CommonMeasures[newInd].numerator;
                comp.pickupMeasureDenom = Constants.CommonMeasures[newInd].denominator;
                comp.pickupMeasureInd = newInd;
            }
            comp.GenerateVoicesTimerBreaks(); //NB! Peale eeltakti muutmist on vaja uuesti genereerida ekraanil timerBreakide akordid (notes) ja ajad ("at" ja "atr").

            RefreshMainHistory(false);
            history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        }

        /// <summary>
        /// Stores the tempo text as `tempoSet` on the chord at the cursor. The row index comes from
        /// `comp.cursor.ind` at `comp.cursor.actI`, and the chord and row are taken from voice
        /// `voiceI`. Index -1 or the final-bar row gets a message instead.
        /// </summary>
        private void setTempo_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;
            int activeVoiceI = comp.cursor.actI;//Eks selleks ta ongi mõeldud, et kui on valitud voiceAll 
            int curI = comp.cursor.ind[activeVoiceI];
            if (curI == -1 || curI == comp.voiceRefs[voiceI].Count)
                MessageBox.Show("Tempo märkimine tuleb siduda mingi akordiga!", "!!!", MessageBoxButtons.OK);
            else
            {
                if (Utils.ValidateTempo(currentDurationOfUnit.Text, out int newTempo, true) == false)
                {
                    return;
                }

                comp.voiceRefs[voiceI][curI].tempoSet = newTempo;
                // Only that row is re-rendered, so the list keeps its length.
                vListRefs[voiceI].Items[curI] = comp.voiceRefs[voiceI][curI].Show(comp, true, true, comp.showChordNames[voiceI]);

                comp.GenerateVoicesTimerBreaks(); //NB! Tempo mõjutab timerBreak tempo ja general volume, pedaalid ei maina ajalist pikkust

                RefreshMainHistory(false);
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
                return; //Ei jää kinni
            }
        }

        /// <summary>
        /// Only blocks leaving the field while the text is not a valid tempo. The value is stored
        /// later by `setTempo_Click`.
        /// </summary>
        private void currentDurationOfUnit_Validating(object sender, CancelEventArgs e)
        {
            if (Utils.ValidateTempo(currentDurationOfUnit.Text, out int newTempo, true) == false)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Stores the general volume slider on the cursor's chord as `generalVolumeSet`, using the
        /// same row lookup and final-bar rule as `setTempo_Click`.
        /// </summary>
        private void setGeneralVolume_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            int activeVoiceI = comp.cursor.actI;//Eks selleks ta ongi mõeldud, et kui on valitud voiceAll 
            int curI = comp.cursor.ind[activeVoiceI];
            if (curI == -1 || curI == comp.voiceRefs[voiceI].Count)
            {
                MessageBox.Show("Üldise helitugevuse märkimine tuleb siduda mingi akordiga!", "!!!", MessageBoxButtons.OK);
            }
            else
            {
                int newGeneralVolume = (int)generalVolume.Value;
                comp.voiceRefs[voiceI][curI].generalVolumeSet = newGeneralVolume;
                vListRefs[voiceI].Items[curI] = comp.voiceRefs[voiceI][curI].Show(comp, true, true, comp.showChordNames[voiceI]);

                comp.GenerateVoicesTimerBreaks(); //NB! Üldine helitugevus mõjutab timerBreak tempo ja general volume, pedaalid ei maina ajalist pikkust

                RefreshMainHistory(false);
                history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
            }
        }

        /// <summary>
        /// Stores voice 1's volume on the chord at `comp.cursor.ind[0]`, but only while voice 1 is
        /// the active voice. Index -1 and the final-bar row get a message instead.
        /// </summary>
        private void setVoice1Volume_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            if (voiceI != 0)
            {
                MessageBox.Show("Hääl I pole aktiivne!", "!!!", MessageBoxButtons.OK);
            }
            else
            {
                int curI = comp.cursor.ind[voiceI];
                if (curI == -1 || curI == comp.voiceRefs[voiceI].Count)
                {
                    MessageBox.Show("Helitugevuse märkimine tuleb siduda mingi akordiga!", "!!!", MessageBoxButtons.OK);
                }
                else
                {
                    int newVolume = (int)voice1Volume.Value;
                    comp.voiceRefs[voiceI][curI].volumeSet = newVolume;
                    vListRefs[voiceI].Items[curI] = comp.voiceRefs[voiceI][curI].Show(comp, true, true, comp.showChordNames[0]);

                    comp.GenerateVoicesTimerBreaks(); //NB! Üldine helitugevus mõjutab timerBreak tempo ja general volume, pedaalid ei maina ajalist pikkust

                    RefreshMainHistory(false);
                    history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                    comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
                }
            }
        }
        /// <summary>
        /// Same as `setVoice1Volume_Click` for voice 2: requires `voiceI` to be 1 and reads
        /// `voice2Volume`.
        /// </summary>
        private void setVoice2Volume_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            if (voiceI != 1)
            {
                MessageBox.Show("Hääl II pole aktiivne!", "!!!", MessageBoxButtons.OK);
            }
            else
            {
                int curI = comp.cursor.ind[voiceI];
                if (curI == -1 || curI == comp.voiceRefs[voiceI].Count)
                {
                    MessageBox.Show("Helitugevuse märkimine tuleb siduda mingi akordiga!", "!!!", MessageBoxButtons.OK);
                }
                else
                {
                    int newVolume = (int)voice2Volume.Value;
                    comp.voiceRefs[voiceI][curI].volumeSet = newVolume;
                    vListRefs[voiceI].Items[curI] = comp.voiceRefs[voiceI][curI].Show(comp, true, true, comp.showChordNames[1]);

                    comp.GenerateVoicesTimerBreaks(); //NB! Üldine helitugevus mõjutab timerBreak tempo ja general volume, pedaalid ei maina ajalist pikkust

                    RefreshMainHistory(false);
                    history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                    comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
                }
            }
        }
        /// <summary>
        /// Same as `setVoice1Volume_Click` for voice 3: requires `voiceI` to be 2 and reads
        /// `voice3Volume`.
        /// </summary>
        private void setVoice3Volume_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing == true)
                return;

            if (voiceI != 2)
            {
                MessageBox.Show("Hääl III pole aktiivne!", "!!!", MessageBoxButtons.OK);
            }
            else
            {
                int curI = comp.cursor.ind[voiceI];
                if (curI == -1 || curI == comp.voiceRefs[voiceI].Count)
                {
                    MessageBox.Show("Helitugevuse märkimine tuleb siduda mingi akordiga!", "!!!", MessageBoxButtons.OK);
                }
                else
                {
                    int newVolume = (int)voice3Volume.Value;
                    comp.voiceRefs[voiceI][curI].volumeSet = newVolume;
                    vListRefs[voiceI].Items[curI] = comp.voiceRefs[voiceI][curI].Show(comp, true, true, comp.showChordNames[2]);

                    comp.GenerateVoicesTimerBreaks(); //NB! Üldine helitugevus mõjutab timerBreak tempo ja general volume, pedaalid ei maina ajalist pikkust

                    RefreshMainHistory(false);
                    history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
                    comp.ShowCursor(true, false);//Kasutaja valis noodi ja vajutas add, siis peab noot kursoriga olema märgitud!
                }
            }
        }
    }
}
