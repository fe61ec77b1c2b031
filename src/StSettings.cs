/*
 * Modal dialog that edits the staccato percentage kept by its owner form. On load it copies the
 * owner's current and remembered values into the controls, and on closing with OK it writes them
 * back, so the owner must implement ICurLastArpTrill.
 */
#region import
using Rationals;
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Muusikamalu
{
    public partial class StSettings : Form
    {
        /// <summary>
        /// Staccato seadistise muutmise modaalakna
        /// enne parent akna poolne sisestuse töötluse algust
        /// </summary>
        public StSettings()
        {
            InitializeComponent();
        }
        public StSettings(System.Drawing.Point ctrlLoc) : this()
        {
            this.Location = ctrlLoc;
        }

        private void StSettings_Load(object sender, EventArgs e)
        {
            ICurLastArpTrill parent = (ICurLastArpTrill) this.Owner;
            // A lastSt of -1 means there is no remembered setting, so the box starts unchecked.
            this.lastStCBX.Checked = parent.lastSt != -1;
            this.stPercentUD.Value = parent.curSt;
        }


        private void StSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                ICurLastArpTrill parent = (ICurLastArpTrill)this.Owner;
                int curSt = (int)this.stPercentUD.Value;
                parent.curSt = (curSt != 100)? curSt : 0; //100st, just full len instead
                // An unchecked box or a value of 100 stores -1, the same marker the load step
                // reads as no remembered setting.
                if (this.lastStCBX.Checked && !(curSt==100)) parent.lastSt = curSt; //Last=Manual, if Manual Checked
                else parent.lastSt = -1;
            }
        }
    }
}
