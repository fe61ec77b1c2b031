/*
 * Handles the composition editor's per-chord ornaments (voice IV volume, pedal, trill, arpeggio,
 * staccato), the lyric syllables tied to voice 1 chords, the repeat markers in voice 1, the
 * chord-name toggles and the key choice. Most handlers follow one sequence. They first check that
 * playback is off, the right voice is active and the cursor sits on a chord. They then change a
 * MusicChord inside comp and redraw only the changed list box rows. Next they rebuild the timing
 * or the composition text, and finally record history and redraw the cursor. The state they share
 * is comp, the active voiceI, comp.cursor and the last/current ornament values exchanged with the
 * settings dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rationals;
using System.Drawing;
using Sanford.Multimedia.Midi;
using System.Text.RegularExpressions;

namespace Muusikamalu
{
  public partial class OmaHelirida : Form, IShowCursor, ICurLastArpTrill {

    #region SetVoice4Volume
    /// <summary>
    /// Stores the spin box value as the cursor chord's own volume, but only for the fourth voice
    /// (voiceI 3). A cursor index of -1 or one equal to the voice's Count means the cursor is
    /// before the first chord or after the last one, so there is no chord to attach the volume to.
    /// Timer breaks are regenerated because the volume change must reach playback.
    /// </summary>
    private void setVoice4Volume_Click(object sender, EventArgs e) {
      if (MusicPlayer.playing) return;
      if (voiceI != 3)
      {
        MessageBox.Show("Hääl IV pole aktiivne!", "!!!", MessageBoxButtons.OK);
        return;
      }
      int cursorIndOfV4 = comp.cursor.ind[voiceI];
      if (cursorIndOfV4 == -1 || cursorIndOfV4 == comp.voiceRefs[voiceI].Count)
      {
        MessageBox.Show("Helitugevuse märkimine tuleb siduda mingi akordiga!", "!!!", MessageBoxButtons.OK);
        return;
      }
      int selectedV = (int)voice4Volume.Value;
      comp.voiceRefs[voiceI][cursorIndOfV4].volumeSet = selectedV;
      vListRefs[voiceI].Items[cursorIndOfV4] = comp.voiceRefs[voiceI][cursorIndOfV4].Show(comp, true, true, comp.showChordNames[3]);
      comp.GenerateVoicesTimerBreaks();

      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }
    #endregion

    /// <summary>
    /// Updates the composition-wide default volume and regenerates timer breaks. Unlike the
    /// per-chord edits, this does not record history or redraw list rows.
    /// </summary>
    private void defaultVolume_ValueChanged(object sender, EventArgs e) {
      comp.defaultVolume = (int)defaultVolume.Value;
      comp.GenerateVoicesTimerBreaks();
    }

    /// <summary>
    /// Each of the four pedal buttons only acts when its own voice is the active one. It then
    /// passes itself to the shared handler so that handler can recolour it.
    /// </summary>
    private void voice1Pedal_Click(object sender, EventArgs e) {
      if (MusicPlayer.playing) return;
      if (voiceI != 0) return;
      voicePedal_Click(voice1Pedal);
    }

    private void voicePedal_Click(Button pedalButton) {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      // A cursor at -1 or at Count points at no chord, so the pedal toggle is ignored silently.
      if (cursorInd == voiceICount || cursorInd == -1) return;
      var changedInds = new List<int>();
      changedInds.Add(cursorInd);
      EnumPedalState pedalState = comp.voiceRefs[voiceI][cursorInd].pedalState;
      // The pedal toggles as two pairs of markers. NoPedal changes to PedalOn (pressed here) and
      // PedalOn back to NoPedal, while Pedal changes to PedalOff (released here) and PedalOff back
      // to Pedal. CorrectVoicePedalState then reconciles the neighbouring chords and adds them to
      // changedInds.
      if (pedalState == EnumPedalState.NoPedal || pedalState == EnumPedalState.PedalOn)
        comp.voiceRefs[voiceI][cursorInd].pedalState = pedalState == EnumPedalState.NoPedal ? EnumPedalState.PedalOn : EnumPedalState.NoPedal;
      else
        comp.voiceRefs[voiceI][cursorInd].pedalState = pedalState == EnumPedalState.Pedal ? EnumPedalState.PedalOff : EnumPedalState.Pedal;
      // changedInds starts with the cursor chord. After this call it also holds any neighbours
      // whose pedal state had to change, and every one of them is redrawn below.
      Utils.CorrectVoicePedalState(comp, voiceI, comp.voiceRefs[voiceI], changedInds);

      RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      // Recolours the button from the new pedal state of the cursor chord, so the button reflects
      // what CorrectVoicePedalState left there and not just the toggle.
      Utils.SetpedalButtonBackground(pedalButton, cursorInd, comp.voiceRefs[voiceI]);
    }

    /// <summary>
    /// Toggles a trill on the cursor chord. A chord whose first note is negative is skipped. A
    /// staccato chord is refused, because staccato and trill exclude each other (voiceSt_Click
    /// enforces the reverse direction).
    /// </summary>
    private void voiceTrill_Click(Button trillButton) {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      if (cursorInd == voiceICount || cursorInd == -1) return;
      MusicChord chord = comp.voiceRefs[voiceI][cursorInd];
      if (chord.notes[0] < 0)
        return;
      if (chord.staccato != 0)
      {
        MessageBox.Show("Staccato akordile ei saa sättida trillerit!", "!!!", MessageBoxButtons.OK);
        return;
      }
      var changedInds = new List<int>();
      changedInds.Add(cursorInd);
      if (chord.trill != null)
        chord.trill = null;
      else
      {
        // A new trill copies the last used trill, or the stored default when there is none yet.
        // Deep cloning keeps each chord's trill a separate object, so a later edit of one chord
        // cannot alter another chord or lastTrill.
        chord.trill = lastTrill == null ? Globals.memorySettings.trill.DeepClone() : lastTrill.DeepClone();
      }
        // Runs in both branches: the button is switched whether the trill was added or removed.
        Utils.switchButtonClick(trillButton);
      RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
      comp.GenerateVoicesTimerBreaks();
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Opens the trill dialog for a chord that already has a trill. The chord's trill is cloned
    /// into the form field curTrill before the dialog opens. On OK, whatever curTrill holds is
    /// cloned back onto the chord. Any other result leaves the chord untouched and records no
    /// history.
    /// </summary>
    private void voiceTrillSet_Click(Button trillButton) {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      if (cursorInd == voiceICount || cursorInd == -1) return;
      MusicChord chord = comp.voiceRefs[voiceI][cursorInd];
      if (chord.trill == null)
        return;
      DialogResult dialogResult = DialogResult.None;
      curTrill = chord.trill.DeepClone();
      // The dialog is placed 55 pixels to the right of the button that opened it.
      TrillSettings trillSettingsForm = new TrillSettings(new Point(trillButton.Location.X + 55, trillButton.Location.Y));
      dialogResult = trillSettingsForm.ShowDialog(this);
      if (dialogResult == DialogResult.OK)
      {
        chord.trill = curTrill.DeepClone();
        var changedInds = new List<int>();
        changedInds.Add(cursorInd);
        RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
        comp.GenerateVoicesTimerBreaks();
        RefreshMainHistory();
        history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        comp.ShowCursor(true);
      }
    }

    /// <summary>
    /// Same toggle as the trill, but for an arpeggio. This guard only rejects a first note of
    /// exactly -1, and staccato chords are refused here too.
    /// </summary>
    private void voiceArp_Click(Button arpButton) {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      if (cursorInd == voiceICount || cursorInd == -1) return;
      MusicChord chord = comp.voiceRefs[voiceI][cursorInd];
      if (chord.notes[0] == -1)
        return;
      if (chord.staccato != 0)
      {
        MessageBox.Show("Staccato akordile ei saa sättida arpedžot!", "!!!", MessageBoxButtons.OK);
        return;
      }
      var changedInds = new List<int>();
      changedInds.Add(cursorInd);
      if (chord.arp != null)
        chord.arp = null;
      else
      {
        // A new arpeggio copies lastArp, or the stored default when lastArp is null, as a deep
        // clone so that chords never share one settings object.
        chord.arp = lastArp == null ? Globals.memorySettings.arp.DeepClone() : lastArp.DeepClone();
      }
        Utils.switchButtonClick(arpButton);
      RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
      comp.GenerateVoicesTimerBreaks();
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Edits an existing arpeggio through ArpSettings using the same sequence: clone into curArp,
    /// show the dialog modally, and copy curArp back only on OK.
    /// </summary>
    private void voiceArpSet_Click(Button arpButton) {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      if (cursorInd == voiceICount || cursorInd == -1) return;
      MusicChord chord = comp.voiceRefs[voiceI][cursorInd];
      if (chord.arp == null)
        return;
      DialogResult dialogResult = DialogResult.None;
      curArp = chord.arp.DeepClone();
      ArpSettings arpSettingsForm = new ArpSettings(new Point(arpButton.Location.X + 55, arpButton.Location.Y));
      dialogResult = arpSettingsForm.ShowDialog(this);
      if (dialogResult == DialogResult.OK) {
        chord.arp = curArp.DeepClone();
        var changedInds = new List<int>();
        changedInds.Add(cursorInd);
        RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
        comp.GenerateVoicesTimerBreaks();
        RefreshMainHistory();
        history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        comp.ShowCursor(true);
      }
    }

    /// <summary>
    /// Toggles staccato, where a value of 0 means off. A chord carrying an arpeggio or a trill is
    /// refused, which keeps the three ornaments mutually exclusive together with the checks in the
    /// trill and arpeggio toggles.
    /// </summary>
    private void voiceSt_Click(Button stButton)
    {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      if (cursorInd == voiceICount || cursorInd == -1) return;
      MusicChord chord = comp.voiceRefs[voiceI][cursorInd];
      if (chord.notes[0] < 0)
        return;
      if (chord.arp != null || chord.trill != null) {
        MessageBox.Show("Trilleri või arpedžeeritud akordile ei saa sättida staccatot!", "!!!", MessageBoxButtons.OK);
        return;
      }
      var changedInds = new List<int>();
      changedInds.Add(cursorInd);
      if (chord.staccato != 0)
        chord.staccato = 0;
      else
      {
        // lastSt equal to -1 means no staccato value has been used yet, so the stored default is
        // used instead. For example, with lastSt at -1 the chord gets memorySettings.defStaccato,
        // while with lastSt at 3 it gets 3.
        chord.staccato = lastSt == -1 ? Globals.memorySettings.defStaccato : lastSt;
      }
        Utils.switchButtonClick(stButton);
      RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
      comp.GenerateVoicesTimerBreaks();
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Adjusts the staccato value of a chord that already has one. curSt receives the current value
    /// and is written back only if the StSettings dialog returns OK.
    /// </summary>
    private void voiceStSet_Click(Button stButton) {
      int voiceICount = comp.voiceRefs[voiceI].Count;
      int cursorInd = comp.cursor.ind[voiceI];
      if (cursorInd == voiceICount || cursorInd == -1) return;
      MusicChord chord = comp.voiceRefs[voiceI][cursorInd];
      if (chord.staccato == 0)
        return;
      DialogResult dialogResult = DialogResult.None;
      curSt = chord.staccato;
      StSettings stSettingsForm = new StSettings(new Point(stButton.Location.X + 55, stButton.Location.Y));
      dialogResult = stSettingsForm.ShowDialog(this);
      if (dialogResult == DialogResult.OK)
      {
        chord.staccato = curSt;
        var changedInds = new List<int>();
        changedInds.Add(cursorInd);
        RedrawListBoxItems(vListRefs[voiceI], changedInds, voiceI);
        comp.GenerateVoicesTimerBreaks();
        RefreshMainHistory();
        history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        comp.ShowCursor(true);
      }
    }

    /// <summary>
    /// Rebuilds the displayed text of each listed row from its chord, using the voice's
    /// showChordNames flag. Every index must be valid in both the list box and comp.voiceRefs[vI].
    /// An empty list redraws nothing.
    /// </summary>
    private void RedrawListBoxItems(ListBox listBox, List<int> itemsList, int vI)
    {
      foreach (var i in itemsList)
        listBox.Items[i] = comp.voiceRefs[vI][i].Show(comp, true, true, comp.showChordNames[vI]);
    }

    private void voice2Pedal_Click(object sender, EventArgs e) {
      if (MusicPlayer.playing) return;
      if (voiceI != 1) return;
      voicePedal_Click(voice2Pedal);
    }

    private void voice3Pedal_Click(object sender, EventArgs e) {
      if (MusicPlayer.playing) return;
      if (voiceI != 2) return;
      voicePedal_Click(voice3Pedal);
    }

    private void voice4Pedal_Click(object sender, EventArgs e) {
      if (MusicPlayer.playing) return;
      if (voiceI != 3) return;
      voicePedal_Click(voice4Pedal);
    }

    /// <summary>
    /// Splits typed lyrics into syllables. '-' and '*' are both turned into '.', the syllable
    /// separator. Unless noNewSeparators is set, a run of spaces, tabs, line breaks or any of the
    /// characters ! ? , ; that sits between two word characters (letters from the listed Unicode
    /// ranges or \w) gets a '.' appended. This makes each word gap a syllable boundary too. For
    /// example, "Hal-lo world" becomes "Hal.lo world" and then "Hal.lo .world". Plain spaces are
    /// then turned into U+00A0 before splitting on '.'.
    /// </summary>
    List<string> getSyllablesFromInput(string text, bool noNewSeparators = false) {
      text = text.Replace("-", ".");
      text = text.Replace("*", ".");
      string[] signW = { @"\u00BF-\u1FFF", @"\u2C00-\uD7FF", @"\w" };
      string word = '[' + String.Join("", signW) + ']';
      if (!noNewSeparators) text = new Regex(@"(?<=" + word + @")(\.*[ \t\u00A0\n\!\?\,\;]+\.*)(?=" + word + ")").Replace(text, m => m.Value + ".");
      text = text.Replace(' ', '\u00A0');
      var syllables = Utils.SplitToWords(text, '.');
      // With no syllables the user is told there is nothing to bind, and null is returned. Callers
      // must treat null as "do nothing".
      if (syllables == null || syllables.Count == 0)
      {
        MessageBox.Show("Pole tekste, millega siduda", "!!!", MessageBoxButtons.OK);
        return null;
      }
      return syllables;
    }

    /// <summary>
    /// Replaces the texts of the repeat unit that starts at the voice 1 cursor chord and the
    /// cursor's verse number (repNr) with the typed syllables. showToRepEnd.Checked both disables
    /// the extra word separators and is passed on to OverWriteRepeatUnit.
    /// </summary>
    private void overwriteTextsOfChords_Click(object sender, EventArgs e) {
      if (!textChangeControl()) return;
      var syllables = getSyllablesFromInput(textOfChordR.Text, showToRepEnd.Checked);

      comp.OverWriteRepeatUnit(comp.cursor.ind[0], comp.cursor.repNr, syllables, showToRepEnd.Checked);

      // The composition text is rebuilt after every lyric change so the rich text box shows the
      // new syllables.
      comp.CreateTextsOfComposition();
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    #region Activate form cursor
    /// <summary>
    /// Maps the clicked pixel to a character index in the composition text. Utils turns that offset
    /// within compTexts[0] into a voice, a rational time position and an index. The out variable
    /// voiceI is a local that hides the form's field, so the active voice does not change here.
    /// </summary>
    private void textOfComp_MouseUp(object sender, MouseEventArgs e) {
      if (MusicPlayer.playing) return;
      RichTextBox textOfComp = (RichTextBox)sender;
      Point point = new Point(e.X, e.Y);
      textOfComp.SelectionStart = textOfComp.GetCharIndexFromPosition(point);
      int position = textOfComp.SelectionStart;
      Utils.GetVoiceICursorPosFromTextOfComp(comp, comp.compTexts[0], position, out int voiceI, out Rational rPos, out int voiceIIndex);
      comp.SetCursor(rPos, voiceIIndex, controlrepCount: false);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Every key release is marked handled with its key press suppressed, so the text box is never
    /// edited directly. Keys act only on the model, which then rebuilds the text.
    /// </summary>
    private void textOfComp_KeyUp(object sender, KeyEventArgs e) {
      e.SuppressKeyPress = true;
      e.Handled = true;
      if (MusicPlayer.playing) return;
      RichTextBox textOfComp = (RichTextBox)sender;
      if (textOfComp.Text == "")
        return;
      int repNr = comp.cursor.repNr;
      int ind = comp.cursor.ind[0];
      // A cursor before the first chord (-1) is treated as chord 0 for text navigation.
      ind = ind == -1 ? 0 : ind;
      if (e.KeyCode == Keys.Back)
      {
        // Backspace moves to the previous text slot and clears it. ttInd is used as a 1-based
        // verse number, hence ttInd - 1 when indexing chordTexts.
        comp.GetVoiceIPrevious(ind, repNr, out int? iInd, out int ttInd);
        if (iInd != null)
        {
          comp.SetCursor(0, iInd.Value, ttInd);
          comp.voice1[iInd.Value].chordTexts[ttInd - 1] = "";
          comp.CreateTextsOfComposition();
          RefreshMainHistory();
          history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
          comp.ShowCursor(true);
        }
      }
      else if (e.KeyCode == Keys.Delete && ind < comp.voice1.Count)
      {
        // Delete clears the text of the cursor chord for the current verse and then moves the
        // cursor to the next slot. It is only allowed while the index is a real voice 1 chord.
        comp.GetVoiceINext(ind, repNr, out int? iInd, out int ttInd);
        comp.voice1[ind].chordTexts[repNr - 1] = "";
        if (iInd != null)
          comp.SetCursor(0, iInd.Value, ttInd);
        comp.CreateTextsOfComposition();
        RefreshMainHistory();
        history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        comp.ShowCursor(true);
      }
      else if (e.KeyCode == Keys.Left)
      {
        comp.GetVoiceIPrevious(ind, repNr, out int? iInd, out int ttInd);
        if (iInd != null)
        {
          comp.SetCursor(0, iInd.Value, ttInd);
          comp.ShowCursor(true);
        }
      }
      else if (e.KeyCode == Keys.Right)
      {
        comp.GetVoiceINext(ind, repNr, out int? iInd, out int ttInd);
        if (iInd != null)
        {
          comp.SetCursor(0, iInd.Value, ttInd);
          comp.ShowCursor(true);
        }
      }
      else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
      {
        // The caret may sit after the last character. For example, with a text length of 10 and a
        // caret at 10, the index is clamped to 9 so Text[selStart] stays in range.
        int selStart = textOfComp.SelectionStart;
        if (selStart > textOfComp.Text.Length - 1)
        {
          selStart = textOfComp.Text.Length - 1;
        }
        char ch = textOfComp.Text[selStart];
        bool chIsPedalOrArpTrillSt = ch == '*' || ch == '-';
        Utils.GetVoiceICursorPosFromTextOfComp(comp, comp.compTexts[0], selStart, out int voiceI, out Rational rPos, out int voiceIIndex);
        // Up on a '*' or '-' character steps back with GetVoiceIPrevious and takes the time
        // position from the first voice's timer breaks. If there is nothing before it, the cursor
        // stays where it is.
        if (e.KeyCode == Keys.Up & chIsPedalOrArpTrillSt)
        {
          comp.GetVoiceIPrevious(voiceI, voiceIIndex, out int? iInd, out voiceIIndex);
          if (iInd == null)
            return;
          rPos = comp.vTimerBreaks[0][iInd.Value];
        }
        comp.SetCursor(rPos, voiceIIndex, controlrepCount: false);
        comp.ShowCursor(true);
      }
    }
    #endregion
    #region Suppress typing
    /// <summary>
    /// Utils decides which keys to block. A true result marks the key as handled, so it does not
    /// reach the rich text box.
    /// </summary>
    private void textOfComp_KeyDown(object sender, KeyEventArgs e) {
      if (Utils.textOfComp_KeyDown((RichTextBox)sender, e.KeyData))
        e.Handled = true;
    }
    #endregion

    #region Edit text of composition
    /// <summary>
    /// Shared guard for lyric edits. Lyrics are bound only to the first voice, and the cursor must
    /// be on one of its chords. It returns false silently while playing and returns false with a
    /// message in the other failing cases.
    /// </summary>
    private bool textChangeControl() {
      if (MusicPlayer.playing) return false;
      if (voiceI != 0) {
        MessageBox.Show("Sidumine tekstiga on praegu realiseritud vaid 1. häälele", "!!!", MessageBoxButtons.OK);
        return false;
      }
      int cursorIndex = comp.cursor.ind[0];
      if (cursorIndex == -1 || cursorIndex == comp.voice1.Count) {
        MessageBox.Show("Teksti saab siduda vaid mingite akordidega!", "!!!", MessageBoxButtons.OK);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Inserts rather than overwrites. The typed syllables are placed in front of the existing
    /// texts of the repeat unit, and the combined list is written from the cursor. For example, a
    /// unit of [a, b, c] with the input "x y" becomes [x, y, a, b, c], shifting the old texts
    /// later.
    /// </summary>
    private void insertTextsOfChords_Click(object sender, EventArgs e) {
      if (!textChangeControl()) return;
      var syllables = getSyllablesFromInput(textOfChordR.Text, showToRepEnd.Checked);
      if (syllables == null) return;
      var repeatUnit = comp.GetRepeatUnitFromPosition(comp.cursor.ind[0], comp.cursor.repNr, showToRepEnd.Checked);
      syllables.AddRange(repeatUnit);

      comp.OverWriteRepeatUnit(comp.cursor.ind[0], comp.cursor.repNr, syllables, showToRepEnd.Checked);

      comp.CreateTextsOfComposition();
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Turns dots into spaces and then collects word tokens. A token is either a run that starts
    /// and ends with a word character (inner non-space marks are allowed) or a single word
    /// character, and each token is prefixed with '.'. For example, "tere, maa.ilm" gives
    /// ".tere.maa.ilm". Empty input gives an empty string.
    /// </summary>
    public string GetVoiceInsertText(string insertText) {
      insertText = insertText.Replace(".", " ");
      string ridAlguses = "";
      MatchCollection matches = Regex.Matches(insertText, @"\w+[^\s]*\w+|\w");
      for (int i = 0; i < matches.Count; i++)
        ridAlguses = ridAlguses + "." + matches[i].Value;
      return ridAlguses;
    }

    public string GetVoiceWordDivideToPartsText(string divideText) {
      divideText = divideText.Trim();
      return divideText;
    }

    /// <summary>
    /// Splits the text of the cursor chord into several syllables. The input must yield at least
    /// two syllables, and the repeat unit must have at least two entries, otherwise the cursor is
    /// at the end of the piece. The unit's first text is replaced by the new syllables. For
    /// example, [hello, b, c] with "hel-lo" becomes [hel, lo, b, c].
    /// </summary>
    private void divideToParts_Click(object sender, EventArgs e) {
      if (!textChangeControl()) return;
      var syllables = getSyllablesFromInput(textOfChordR.Text, showToRepEnd.Checked);
      if (syllables == null) return;
      if (syllables.Count <= 1)
      {
        MessageBox.Show("Teksti pole jagatud!", "!!!", MessageBoxButtons.OK);
        return;
      }
      var repeatUnit = comp.GetRepeatUnitFromPosition(comp.cursor.ind[0], comp.cursor.repNr, showToRepEnd.Checked);
      if (repeatUnit.Count <= 1)
      {
        MessageBox.Show("See on loo lõpp", "!!!", MessageBoxButtons.OK);
        return;
      }
      repeatUnit.RemoveAt(0);
      repeatUnit.InsertRange(0, syllables);

      comp.OverWriteRepeatUnit(comp.cursor.ind[0], comp.cursor.repNr, repeatUnit, showToRepEnd.Checked);

      comp.CreateTextsOfComposition();
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }
    #endregion
    #region Edit repeat in voice1 of composition
    /// <summary>
    /// Places a repeat start (tag 1) on the cursor chord. The last chord of voice 1 is refused,
    /// because no repeat body could follow it.
    /// </summary>
    private void repBeginButton_Click(object sender, EventArgs e) {
      int cursorInd = RepTagChangeControl(1);
      if (cursorInd == -1) return;
      if (cursorInd == comp.voice1.Count - 1) {
        MessageBox.Show("Juhthääle lõppu ei saa panna korduse algust", "!!!", MessageBoxButtons.OK);
        return;
      }

      MarkRepBegin(cursorInd, (int)repCount.Value);

      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Places a repeat end tagged with the chosen repeat count. Chord 0 is refused because no body
    /// could precede it. If the chord already ends a repeat with a different count, the guard lets
    /// this call change that count.
    /// </summary>
    private void repEndButton_Click(object sender, EventArgs e) {
      int cursorInd = RepTagChangeControl((int)repCount.Value);
      if (cursorInd == -1) return;
      if (cursorInd == 0) {
        MessageBox.Show("Juhthääle algusse ei saa panna korduse lõppu", "!!!", MessageBoxButtons.OK);
        return;
      }

      MarkRepEnd(cursorInd, (int)repCount.Value);

      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Places a Rep1 mark (tag -1) inside a repeat. The tag before the chord must be a start (1)
    /// and the one after it an end (≥2). Narrowing to the interior, a start at 4 and an end at 7
    /// give rep2 5 and rep1 6. Chord 5 is then refused as the first interior chord, and the mark is
    /// also refused when the interior has fewer than two chords. Only one Rep1 mark is allowed
    /// between the start and the end.
    /// </summary>
    private void repIgnoreButton_Click(object sender, EventArgs e) {
      int chordI = IsVoice1ChordControl();
      if (chordI == -1) return;
      comp.GetRepAfter(chordI, out int repA, out int rep1, out _);
      comp.GetRepBefore(chordI, out int repB, out int rep2, out _);
      if (repB != 1 || repA < 2) {
        MessageBox.Show("Pole korduse sees!", "!!!", MessageBoxButtons.OK);
      } else {
        rep2++;
        rep1--;
        if (rep2 >= rep1 || rep2 == chordI) {
          MessageBox.Show("Siia ei saa Rep1. panna!", "!!!", MessageBoxButtons.OK);
          return;
        }
        bool found = false;
        for (; rep2 <= rep1; rep2++)
          if (comp.voice1[rep2].repeat == -1)
            found = true;
        if (found) {
          MessageBox.Show("Eemaldage Rep1 kõigepealt!", "!!!", MessageBoxButtons.OK);
          return;
        }

        MarkRepIgnore(chordI);

        RefreshMainHistory();
        history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
        comp.ShowCursor(true);
      }
    }

    /// <summary>
    /// Sets the Rep1 tag on voice 1 and rebuilds the timing and the text, since the mark changes
    /// how the repeat is played and shown.
    /// </summary>
    void MarkRepIgnore(int chordI) {
      var changedInds = new List<int>();
      changedInds.Add(chordI);
      comp.voice1[chordI].repeat = -1;
      RedrawListBoxItems(vListRefs[0], changedInds, 0);
      comp.GenerateVoicesTimerBreaks();
      comp.CreateTextsOfComposition();
    }

    /// <summary>
    /// Requesting tag 0 makes the guard reject a chord that has no tag at all.
    /// </summary>
    private void repRemoveButton_Click(object sender, EventArgs e) {
      int cursorInd = RepTagChangeControl(0);
      if (cursorInd == -1) return;

      RepRemove(cursorInd);

      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Returns the voice 1 cursor chord index, or -1 after warning when playback is on, another
    /// voice is active or the cursor is on no chord.
    /// </summary>
    int IsVoice1ChordControl() {
      if (MusicPlayer.playing) return -1;
      if (voiceI != 0) {
        MessageBox.Show("Kordusmärgend tuleb siduda häälega 1 !", "!!!", MessageBoxButtons.OK);
        return -1;
      }
      int cursorInd = comp.cursor.ind[0];
      if (cursorInd == -1 || cursorInd == comp.voice1.Count) {
        MessageBox.Show("Kordusmärgend tuleb siduda hääle 1 mingi akordiga!", "!!!", MessageBoxButtons.OK);
        return -1;
      }
      return cursorInd;
    }

    /// <summary>
    /// Validates a tag change on the cursor chord. A request for the tag it already has returns -1
    /// silently. When the old and the new tag are both nonzero and either one is a start or a Rep1
    /// mark, the old tag must be removed first. For example, turning a start into an end is
    /// refused, while changing an end from 2 to 3 is allowed.
    /// </summary>
    int RepTagChangeControl(int repeat) {
      int chordI = IsVoice1ChordControl();
      if (chordI == -1) return -1;
      int tag = comp.voice1[chordI].repeat;
      if (tag == repeat)
        return -1;
      if (tag != 0 && repeat != 0 && (tag <= 1 || repeat <= 1)) {
        MessageBox.Show("Eesolev korduse märgend tuleb kõigepealt EEMALDADA !", "!!!", MessageBoxButtons.OK);
        return -1;
      }
      return chordI;
    }

    /// <summary>
    /// Sets a start so that each start keeps a matching end. Outside a repeat with no later tag,
    /// the last chord receives an end with repeatsCount. If the next tag is another start, that
    /// start is cleared, so its end now pairs with this one. Inside a repeat the old start is moved
    /// here, unless the chord is at or past one chord before the Rep1 mark (rep1MarkB, or rep1MarkA
    /// when that is -1).
    /// </summary>
    void MarkRepBegin(int chordI, int repeatsCount = 2) {
      var changedInds = new List<int>();
      bool isInRepeat = comp.GetChordIsRepeat(chordI);
      if (!isInRepeat) { // Start a new rep
        comp.GetRepAfter(chordI, out int repA, out int rep1, out _);
        if (repA == 0) { // Not exist any other repeat end after
          changedInds.Add(comp.voice1.Count - 1);
          comp.voice1[comp.voice1.Count - 1].repeat = repeatsCount;
        } else if (repA == 1) { // Rep. start after, so move to rep1 position
          changedInds.Add(rep1);
          comp.voice1[rep1].repeat = 0;
        }
      }
      else { // Cursor is in repeat, rep is moved
        comp.GetRepBefore(chordI, out int repB, out int rep2, out int rep1MarkB);
        comp.GetRepAfter(chordI, out int repA, out int rep1, out int rep1MarkA);
        rep1MarkB = rep1MarkB == -1 ? rep1MarkA : rep1MarkB;
        if (repB == 1) {
          if (rep1MarkB != -1 && chordI >= rep1MarkB - 1) {
            MessageBox.Show("Rep1. tõttu ei saa siia märkida, eemaldage see!", "!!!", MessageBoxButtons.OK);
            return;
          }
          comp.voice1[rep2].repeat = 0;
          changedInds.Add(rep2);
        }
      }
      changedInds.Add(chordI);
      comp.voice1[chordI].repeat = 1;
      RedrawListBoxItems(vListRefs[0], changedInds, 0);
      comp.GenerateVoicesTimerBreaks();
      // Changing the repeat layout can make pedal markers inconsistent, so all four voices are
      // reconciled before the text is rebuilt.
      CorrectVoicesPedalStates();
      comp.CreateTextsOfComposition();
    }

    /// <summary>
    /// The mirror of MarkRepBegin. Outside a repeat, chord 0 receives a start when no tag precedes.
    /// When an end precedes, the new start goes right after that end, unless that slot is this
    /// chord itself. Inside a repeat, the following end is moved here, unless this chord lies
    /// before that repeat's Rep1 mark.
    /// </summary>
    void MarkRepEnd(int chordI, int repeatsCount) {
      var changedInds = new List<int>();
      bool isInRepeat = comp.GetChordIsRepeat(chordI);
      if (!isInRepeat) { // Create new rep end
        comp.GetRepBefore(chordI, out int repB, out int rep2, out _);
        if (repB == 0) { // Not exist any other repeat ends before
          changedInds.Add(0);
          comp.voice1[0].repeat = 1;
        } else if (repB >= 2) { // Preceding tag is a repeat end
          if (rep2 + 1 == chordI) {
            MessageBox.Show("Siia ei saa panna uue korduse lõppu", "!!!", MessageBoxButtons.OK);
            return;
          }
          changedInds.Add(rep2 + 1);
          comp.voice1[rep2 + 1].repeat = 1;
        }
      }
      else { // Cursor is in repeat, move the repeat
        comp.GetRepAfter(chordI, out int repA, out int rep1, out int rep1MarkA);
        if (repA >= 2) {
          if (rep1MarkA != -1 && chordI < rep1MarkA) {
            MessageBox.Show("Siia ei saa Rep1 tõttu panna uue korduse lõppu", "!!!", MessageBoxButtons.OK);
            return;
          }
          changedInds.Add(rep1);
          comp.voice1[rep1].repeat = 0;
        }
      }
      changedInds.Add(chordI);
      comp.voice1[chordI].repeat = repeatsCount;
      RedrawListBoxItems(vListRefs[0], changedInds, 0);
      comp.GenerateVoicesTimerBreaks();
      CorrectVoicesPedalStates();
      comp.CreateTextsOfComposition();
    }

    /// <summary>
    /// Clears the tag and, for a start or an end, also clears its partner and its Rep1 mark, so no
    /// half repeat remains. A Rep1 mark is removed alone.
    /// </summary>
    void RepRemove(int chordI) {
      var changedInds = new List<int>();
      changedInds.Add(chordI);
      int repType = comp.voice1[chordI].repeat;
      comp.voice1[chordI].repeat = 0;
      if (repType == -1) {
        // Do nothing else
      } else if (repType == 1) {
        comp.GetRepAfter(chordI, out int repA, out int rep1, out int rep1MarkA);
        if (repA >= 2) { // Repeat end follows, remove it and its Rep1 mark
          if (rep1MarkA != -1) {
            changedInds.Add(rep1MarkA);
            comp.voice1[rep1MarkA].repeat = 0;
          }
          changedInds.Add(rep1);
          comp.voice1[rep1].repeat = 0;
        }
      } else if (repType >= 2) { // Repeat
        comp.GetRepBefore(chordI, out int repB, out int rep2, out int rep1MarkB);
        if (repB == 1) { // Repeat start precedes, remove it and its Rep1 mark
          if (rep1MarkB != -1) {
            changedInds.Add(rep1MarkB);
            comp.voice1[rep1MarkB].repeat = 0;
          }
          changedInds.Add(rep2);
          comp.voice1[rep2].repeat = 0;
        }
      }
      RedrawListBoxItems(vListRefs[0], changedInds, 0);
      comp.GenerateVoicesTimerBreaks();
      // The cursor's verse number must be one the composition still has.
      if (!comp.CursorRepCountOK(comp.cursor.rPos, comp.cursor.repNr)) comp.cursor.repNr = 1;
      CorrectVoicesPedalStates();
      comp.CreateTextsOfComposition();
    }

    /// <summary>
    /// Applies the typed verse number only if the composition has that repeat count at the cursor
    /// position. Otherwise the spin box is reset to the current value.
    /// </summary>
    private void repNrButton_Click(object sender, EventArgs e) {
      if (MusicPlayer.playing) return;
      int originalCursorRepNr = comp.cursor.repNr;
      Rational originalCursorRPos = comp.cursor.rPos;
      if (!comp.CursorRepCountOK(originalCursorRPos, (int)repNrUpDown.Value)) {
        MessageBox.Show("Omistatava korduse väärtus vigane, seda ei muudeta!", "!!!", MessageBoxButtons.OK);
        repNrUpDown.Value = originalCursorRepNr;
        return;
      }
      comp.cursor.repNr = (int)repNrUpDown.Value;
      comp.ShowCursor(true);
    }
    #endregion

    /// <summary>
    /// Reconciles pedal states in all four voices. The index list is cleared for each voice so rows
    /// changed in one voice are not redrawn in another.
    /// </summary>
    private void CorrectVoicesPedalStates() {
      var vChangedInds = new List<int>();
      for (int vN = 0; vN < 4; vN++) {
        vChangedInds.Clear();
        Utils.CorrectVoicePedalState(comp, vN, comp.voiceRefs[vN], vChangedInds);
        RedrawListBoxItems(vListRefs[vN], vChangedInds, vN);
      }
    }

    #region Show chord names checkBoxes and combo.SelectedIndexChanged
    /// <summary>
    /// When Utils.BlackListControlAndRemove returns true for this control's name in
    /// controlsBlackList, the change is ignored. Otherwise the first voice's chord-name flag is
    /// stored, its list is redrawn and history is recorded. The three handlers below do the same
    /// for voices 2 to 4.
    /// </summary>
    private void showChordNamesCheckBoxV1_CheckedChanged(object sender, EventArgs e) {
      CheckBox ch = (System.Windows.Forms.CheckBox)sender;
      if (Utils.BlackListControlAndRemove(ch.Name, controlsBlackList)) return;
      comp.showChordNames[0] = ch.Checked;
      VoiceListsReDraw(0);
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    private void showChordNamesCheckBoxV2_CheckedChanged(object sender, EventArgs e) {
      CheckBox ch = (System.Windows.Forms.CheckBox)sender;
      if (Utils.BlackListControlAndRemove(ch.Name, controlsBlackList)) return;
      comp.showChordNames[1] = ch.Checked;
      VoiceListsReDraw(1);
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    private void showChordNamesCheckBoxV3_CheckedChanged(object sender, EventArgs e) {
      CheckBox ch = (System.Windows.Forms.CheckBox)sender;
      if (Utils.BlackListControlAndRemove(ch.Name, controlsBlackList)) return;
      comp.showChordNames[2] = ch.Checked;
      VoiceListsReDraw(2);
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    private void showChordNamesCheckBoxV4_CheckedChanged(object sender, EventArgs e) {
      CheckBox ch = (System.Windows.Forms.CheckBox)sender;
      if (Utils.BlackListControlAndRemove(ch.Name, controlsBlackList)) return;
      comp.showChordNames[3] = ch.Checked;
      VoiceListsReDraw(3);
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
      comp.ShowCursor(true);
    }

    /// <summary>
    /// Each key takes two combo entries: index / 2 is the key and index % 2 the mode, with 0 for
    /// major and 1 for minor. For example, index 5 gives key 2 in minor. When both already match,
    /// nothing happens. All voice lists are redrawn (-1) because chord names depend on the key.
    /// </summary>
    private void compKeyCombo_SelectedIndexChanged(object sender, EventArgs e) {
      ComboBox cb = (System.Windows.Forms.ComboBox)sender;
      if (Utils.BlackListControlAndRemove(cb.Name, controlsBlackList)) return;
      int index = cb.SelectedIndex;
      if (comp.compKey == index / 2 && (int)comp.compMode == index % 2) return;
      if (index == -1)
        return;
      int modeI = index % 2;
      comp.compKey = index / 2;
      comp.compMode = modeI == 0 ? EnumMode.Major : EnumMode.Minor;
      VoiceListsReDraw(-1);
      comp.ShowCursor(true, false);
      RefreshMainHistory();
      history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
    }
    #endregion
  }
}
