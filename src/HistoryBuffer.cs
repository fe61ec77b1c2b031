#region sisse import
using System;
using System.Collections.Generic;
#endregion

namespace Muusikamalu {
    /// <summary>
    /// Ajaloo puhverdamise klass algoritme jaoks
    /// </summary>
    public class HistoryBuffer<T> where T : new() {
        /// <summary>
        /// Ring of exactly capacity slots, filled with new T() up front so any index 0..capacity-1
        /// is always valid to read or overwrite.
        /// </summary>
        List<T> buffer;
        public int capacity { get; private set; }
        /// <summary>
        /// Step count since AddFirst, not wrapped; -1 before AddFirst, rises on Add and getNext,
        /// falls on getPrevious.
        /// </summary>
        public int absHistoryI { get; private set; }

        /// <summary>
        /// Pairs of (history index, save path) marking which history slots match a saved file.
        /// </summary>
        public List<(int histI, string)> savedHistoryIs = new List<(int, string)>();   //SaveIndexes mapping to Save path

        /// <summary>
        /// Readwrite infoväljad tagasisõiduks
        /// </summary>
        public bool previousAvailable { get; private set; }
        public bool nextAvailable { get; private set; }
        public bool currentAvailable { get; private set; }
        /// <summary>
        /// Ajaloositseerimise pohiväli - ajaloos liikumiseks
        /// </summary>
        public int historyI { get; private set; }
        /// <summary>
        /// Ajaloopuhvri algus-ja lõpuväli
        /// </summary>
        public int begI { get; private set; }
        public int endI { get; private set; }

        /// <summary>
        /// Ajaloopuhvri algatamine
        /// </summary>
        /// <param name="capacity">Puhvri indeksite arv</param>
        public HistoryBuffer(int capacity) {

            // At least 2 slots are needed so there is room for one undo step beside the current
            // state.
            if (!(capacity > 1)) throw new ArgumentException("Peab olema vähemalt 2 ", nameof(capacity));
            this.capacity = capacity;
            buffer = new List<T>();
            for (int i = 0; i < this.capacity; i++) buffer.Add(new T());
            // All indices stay -1 until AddFirst, and Add throws until then.
            begI = -1;
            endI = -1;
            historyI = -1;
            absHistoryI = -1;
            previousAvailable = false;
            nextAvailable = false;
            currentAvailable = false;

        }
        /// <summary>
        /// Algvariandi lisamine puhvrisse
        /// </summary>
        /// <param name="firstVal">Algvariandi väärtus</param>
        public void AddFirst(T firstVal) {
            // AddFirst resets the ring to one entry in slot 0, dropping any earlier history
            // without clearing the old slots.
            buffer[0] = firstVal;
            historyI = 0;
            absHistoryI = 0;
            begI = 0;
            endI = 0;
            previousAvailable = false;
            nextAvailable = false;
            currentAvailable = true;

        }
        /// <summary>
        /// Üldmuutuste puhverdamise meetod
        /// </summary>
        /// <param name="val">Indeksi väärtus puhvris</param>
        public void Add(T val) {
            if (!currentAvailable) throw new Exception("Algvariant peab olema juba lisatud!");
            // Example with capacity 4: after slots 0..3 are full, the next Add wraps to slot 0 and
            // overwrites the oldest state.
            historyI = (historyI + 1) % capacity; //Lisa uue muutuse kohal indeksi väli historyI (0<=historyI<capacity)
            absHistoryI++;
            // Adding after undo makes the new entry the end, so any states after the old position
            // can no longer be reached by getNext.
            endI = historyI;
            buffer[historyI] = val;
            // When the write lands on begI, the oldest entry was overwritten, so the start moves
            // one slot forward.
            if (historyI == begI) begI = (begI + 1) % capacity;
			// Runs after endI and begI are updated, because the filter depends on their new
			// values.
			removeSavedStates();
            previousAvailable = true;
            nextAvailable = false;
            currentAvailable = true;
        }
        /// <summary>
        /// Viiteolevik väärtuse kuvamine
        /// </summary>
        /// <param name="result">Tagastab Indeksi väärtus puhvris kutsumise hetkel</param>
        public bool getCurrent(out T result) {
            result = default(T);
			if (!currentAvailable) return false;
			result = buffer[historyI];
			return true;
        }
        /// <summary>
        /// Edasijärgnev indeksiväärtuse kuvamine
        /// </summary>
        /// <param name="result">Indeksi väärtus puhvris edasiliikumisel</param>
        public bool getNext(out T result) {
            result = default(T);
			if (!nextAvailable) return false;
			// Moves forward only up to endI; nextAvailable turns false on reaching it.
			historyI = (historyI + 1) % capacity; // % -operaator aitab puhverindeksite arvutustes
			absHistoryI++;
			nextAvailable = (historyI == endI) ? false : true;
			previousAvailable = true;
			result = buffer[historyI];
			return true;
		}
        /// <summary>
        /// Eelneva indeksiväärtuse kuvamine
        /// </summary>
        /// <param name="result">Indeksi väärtus puhvris tagasiliikumisel</param>
        public bool getPrevious(out T result) {
            result = default(T);
            if (!previousAvailable) return false;
            // Adding capacity first keeps the left operand non-negative, so 0 wraps to capacity-1
            // and not to -1.
            historyI = (capacity + historyI - 1) % capacity;
			absHistoryI--;
			nextAvailable = true;
			previousAvailable = (historyI == begI) ? false : true;
			result = buffer[historyI];
			return true;
		}

		/// <summary>
		/// Salvestustööde salvestused
		/// </summary>
        public void addSavedState(int savedhistoryI, string savePath, bool removeAll = true) {
			// By default a path keeps only its newest marker; an empty path is never deduplicated,
			// so several markers with an empty path can pile up.
			if (removeAll && savePath != "") savedHistoryIs.RemoveAll(x => x.Item2 == savePath);
			savedHistoryIs.Add((savedhistoryI, savePath));
        }

        /// <summary>
        /// Viitelised salvestused kustutatakse, kui need jäävad uutesse historyIndeksitesse
        /// </summary>
        public void removeSavedStates()
        {
            // Drops markers in slots that are no longer between begI and endI. The test is
            // reversed when the ring has wrapped (endI < begI). When endI equals begI, the &&-form
            // matches no slot, so nothing is removed.
            savedHistoryIs.RemoveAll(x => (endI > begI) ? (x.Item1 >= endI || x.Item1 < begI) : (x.Item1 >= endI && x.Item1 < begI));
        }

        //ShowRestoreSizeLabel - transformation states lefft/right
        public void ShowRestoreButtons(System.Windows.Forms.Form frm, System.Windows.Forms.Button bBtn, System.Windows.Forms.Button fBtn) {
            // r counts the steps left to redo. Example with capacity 5, historyI 3, endI 1:
            // (5+1-3)%5 = 3. With capacity 2 it is forced to 0, so no count is shown.
            int r = (capacity > 2) ? (capacity + endI - historyI) % capacity : 0; //capacity>2: begI---historyI--(r)--endI--begI
            // The count is hidden when r is 0, leaving only the arrow.
            fBtn.Text = "->" + ((r == 0) ? "" : r.ToString());//"->..(r)"
            bBtn.Enabled = this.previousAvailable;
            bBtn.BackColor = this.previousAvailable ? System.Drawing.SystemColors.Highlight : System.Drawing.SystemColors.ControlDark;
            fBtn.Enabled = this.nextAvailable;
            fBtn.BackColor = this.nextAvailable ? System.Drawing.SystemColors.Highlight : System.Drawing.SystemColors.ControlDark;
        }



    }
}
