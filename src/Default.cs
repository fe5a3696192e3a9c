using System;
using System.Windows.Forms;

namespace MyNotepad
{
    public partial class Default : Form
    {
        public Default()
        {
            InitializeComponent();
            tbxContent.Font = Fixedsys.GetFixedsysFont();
        }

        private void menuFound_Click(object sender, EventArgs e)
        {
            // Found reads tbxContent through its Owner, so it is shown owned by this window.
            new Found().Show(this);
        }
    }
}
