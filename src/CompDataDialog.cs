/*
 * Copies the compData fields into the text boxes on load and back on the OK click; compData must
 * be set before the dialog is shown.
 */
using System;
using System.Windows.Forms;

namespace Muusikamalu
{
    public partial class CompDataDialog : Form
    {
        public CompDataDialog()
        {
            InitializeComponent();
        }
        private void OKB_Click(object sender, EventArgs e)
        {
            // Runs before the dialog closes with OK; Cancel leaves compData unchanged.
            compData.name = compNameTB.Text;
            compData.author = compAuthorTB.Text;
            compData.year = compYearTB.Text;
            compData.additionalComments = compAdditionalCommentsRTB.Text;
        }

        private void CompDataDialog_Load(object sender, EventArgs e)
        {
            compNameTB.Text = compData.name;
            compAuthorTB.Text = compData.author;
            compYearTB.Text = compData.year;
            compAdditionalCommentsRTB.Text = compData.additionalComments;
        }
    }
}
