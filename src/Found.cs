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
            int start;
            if (!load || loadText != frm.tbxContent.Text)
            {
                LoadIndex();
                load = true;
            }

            // Once foundIndex passes the last entry, further clicks change nothing.
            if (foundIndex < Parts.Count)
            {
                start = Parts[foundIndex];

                frm.tbxContent.SelectionStart = start;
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
        /// <summary>
        /// The text that Parts was loaded from; an edit since then makes the next click load again.
        /// </summary>
        private string loadText;
        private int foundIndex = 0;

        private void LoadIndex()
        {
            Default frm = (Default)this.Owner;
            int len = tbxFoundKey.Text.Length;
            int start = frm.tbxContent.SelectionStart;
            Parts.Clear();
            foundIndex = 0;
            loadText = frm.tbxContent.Text;

            // Escape makes the key match literally; IgnoreCase ignores letter case unless
            // 区分大小写 is ticked.
            String[] parts = System.Text.RegularExpressions.Regex.Split(frm.tbxContent.Text, System.Text.RegularExpressions.Regex.Escape(tbxFoundKey.Text), cbxUpperLower.Checked ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            int intPart = 0;
            // Each piece's end is where the next match starts. For text "abXabY" and key "ab", the
            // pieces are "", "X", "Y" and Parts gets 0, 3; the end of the last piece is the text
            // length, not a match, so it is dropped.
            foreach (string part in parts)
            {
                intPart += part.Length;
                Parts.Add(intPart);
                intPart += len;
            }
            Parts.RemoveAt(Parts.Count - 1);
        }

        /// <summary>
        /// A new key or 区分大小写 choice makes the next click start over with new matches.
        /// </summary>
        private void tbxFoundKey_TextChanged(object sender, EventArgs e)
        {
            load = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
