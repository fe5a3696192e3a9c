using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MyNotepad
{
    public partial class Found : Form
    {
        /// <summary>
        /// Match start offsets in text order, filled by LoadIndex and walked one per click through
        /// foundIndex.
        /// </summary>
        List<int> Parts = new List<int>();

        public Found()
        {
            InitializeComponent();
        }

        private void btnFound_Click(object sender, EventArgs e)
        {
            // The owner must be a Default form; any other owner makes this cast throw.
            Default frm = (Default)Owner;
            int len = tbxFoundKey.Text.Length;
            int tart;
            if (!load)
            {
                LoadIndex();
            }

            // Once foundIndex passes the last entry, further clicks change nothing.
            if (foundIndex < Parts.Count)
            {
                tart = Parts[foundIndex];

                frm.tbxContent.SelectionStart = tart;
                frm.tbxContent.SelectionLength = len;
                foundIndex++;
            }
        }

        private int GetIndex()
        {
            int result = 0;
            Default frm = (Default)this.Owner;
            int start = frm.tbxContent.SelectionStart;
            int lastPart = 0;
            foreach (int part in Parts)
            {
                if (start > lastPart && start < part)
                {
                    result = part;
                    break;
                }
                else
                {
                    lastPart = part;
                }
            }
            return result;
        }

        private bool load = false;
        private int foundIndex = 0;

        private void LoadIndex()
        {
            Default frm = (Default)this.Owner;
            int len = tbxFoundKey.Text.Length;
            int start = frm.tbxContent.SelectionStart;

            // Escape makes the key match literally; IgnoreCase ignores letter case.
            String[] parts = System.Text.RegularExpressions.Regex.Split(frm.tbxContent.Text, System.Text.RegularExpressions.Regex.Escape(tbxFoundKey.Text), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            int intPart = 0;
            // Each piece's end is where the next match starts. For text "abXabY" and key "ab", the
            // pieces are "", "X", "Y" and Parts gets 0, 3, 6; the last entry is the text length,
            // not a match.
            foreach (string part in parts)
            {
                intPart += part.Length;
                Parts.Add(intPart);
                intPart += len;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
