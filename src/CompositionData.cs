/*
 * Holds a composition's descriptive info (name, author, year and extra comments) and formats it
 * for display.
 */
using System;
using System.Windows.Forms;
using Sanford.Multimedia.Midi;


namespace Muusikamalu
{
    public class CompositionData : ICloneable
    {
        /// <summary>
        /// Joins the non-empty parts with " / ". For example, a set name and year with an empty
        /// author give "name / year", and an empty name lets author start with no separator.
        /// </summary>
        public override string ToString()
        {
            string str = name;

            if (author != "")
                str += (str == "" ? "" : " / ") + author;
            if (year != "")
                str += (str == "" ? "" : " / ") + year;

            return str;
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        // Info-ikkunan tiedot
        public string name = "";
        public string author = "";
        public string year = "";
        public string additionalComments = "";
    }
}
