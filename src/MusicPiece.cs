/*
 * Describes spans of a composition and finds which spans match. Each MusicPiece holds begin and
 * end indexes with their repeat numbers, plus a first measure and a measure count. MusicPieces
 * keeps the list and the owning MusicComposition, and CreateEqualityTable compares every pair
 * through MusicComposition.IsEqual, recording each match in both directions. comp and
 * equalityTable carry ScriptIgnore, so JavaScriptSerializer leaves them out, and comp must be set
 * before ShowStandard or PiecesEqual is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web.Script.Serialization;

namespace Muusikamalu
{
    public class MusicPiece
    {
        public int beginInd;
        public int begRep = 1; // repeate indeksid
        public int endInd;
        public int endRep = 1;

        /// <summary>
        /// Show displays measures measureNr through measureNr + measures - 1.
        /// </summary>
        public int measureNr;  // takitid, taktide arv
        public int measures;

        public MusicPiece(int beginInd, int begRep, int endInd, int endRep, int measureNr, int measures)
        {
            this.beginInd = beginInd;
            this.begRep = begRep;
            this.endInd = endInd;
            this.endRep = endRep;
            this.measureNr = measureNr;
            this.measures = measures;
        }
    }
    public class MusicPieces
    {
        public List<MusicPiece> p;
        [ScriptIgnore]
        public MusicComposition comp;
        /// <summary>
        /// Maps a piece index to the indexes of every other piece equal to it; only
        /// CreateEqualityTable fills it.
        /// </summary>
        [ScriptIgnore]
        Dictionary<int, List<int>> equalityTable;

        /// <summary>
        /// Compares each unordered pair once and records it both ways. With pieces 0, 2 and 3
        /// equal, 0 maps to 2, 3, then 2 maps to 0, 3 and 3 maps to 0, 2. With zero or one piece
        /// the table stays empty.
        /// </summary>
        public void CreateEqualityTable()
        {
            equalityTable = new Dictionary<int, List<int>>();
            int n = p.Count;
            if (p.Count <= 1) return;
            for (int i = 0; i < n; i++)
            {
                for (int j = i + 1; j < n; j++)
                    if (PiecesEqual(i, j))
                    {
                        AddequalityTable(i, j);
                        AddequalityTable(j, i);
                    }
            }
        }
        void AddequalityTable(int key, int newI)
        {
            List<int> check;
            if (equalityTable.TryGetValue(key, out check))
            {
                check.Add(newI);
                equalityTable[key] = check;
            }
            else
            {
                check = new List<int>();
                check.Add(newI);
                equalityTable.Add(key, check);
            }
        }

        public MusicPieces()
        {
            p = new List<MusicPiece>();
        }

        public MusicPieces(MusicComposition comp):this()
        {
            this.comp = comp;
        }

        /// <summary>
        /// Uses the first timer index of the entry at position beginInd among comp.timerBreaks
        /// values; -1 there means no chord and gives an empty string.
        /// </summary>
        public string ShowStandard(int ind, EnumMode mode, EnumToneMode toneMode)
        {
            if (ind >= p.Count) return "";
            int timerField = p[ind].beginInd;

            TimerBreakInfo tbs = comp.timerBreaks.Values[timerField];
            int computTimerInd = tbs.ind[0];
            if (computTimerInd == -1) return "";

            return comp.voice1[computTimerInd].ShowStandard(mode, toneMode, comp);
        }

        /// <summary>
        /// A one-measure piece shows one number; otherwise the first and last measures are shown,
        /// e.g. measureNr 5 with 3 measures gives "Taktid: 5...7".
        /// </summary>
        public string Show(int ind)
        {
            if (ind >= p.Count) return "";
            int measure1 = p[ind].measureNr;
            int measure2 = p[ind].measureNr + p[ind].measures - 1;
            if (measure1 == measure2) return "Takt " + measure1.ToString();
            return "Taktid: " + measure1.ToString() + "..." + measure2.ToString();
        }

        public bool PiecesEqual(int ind1, int ind2)
        {
            return comp.IsEqual(
                    p[ind1].beginInd,
                    p[ind1].begRep,
                    p[ind1].endInd,
                    p[ind1].endRep,
                    p[ind2].beginInd,
                    p[ind2].begRep,
                    p[ind2].endInd,
                    p[ind2].endRep
                   );
        }
    }
}
