/*
 * Drives the find dialog of a Default form through its buttons and checks where each Find Next
 * click leaves the selection in the editor.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyNotepad.Tests
{
    public class FoundTests
    {
        /// <summary>
        /// The test host runs from the SDK's folder, which Application.StartupPath names, so the
        /// font stand-in is put there before a Default is made. Default lists the documents of a
        /// fresh database.
        /// </summary>
        internal static Default NewDefault()
        {
            DbTests.MakeDatabase();
            File.Copy("FSEX300.ttf", Application.StartupPath + "/FSEX300.ttf", true);
            return new Default();
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested controls by Name and takes the first match, throwing if there is
            // none.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void FindNextWalksMatchesAndStartsOverOnNewKeyCaseOrText()
        {
            using (Default main = NewDefault())
            {
                main.Show();
                main.tbxContent.Text = "abXabY ab";
                ((ToolStripMenuItem)main.MainMenuStrip.Items["menuEdit"]).DropDownItems["menuFound"].PerformClick();
                // The menu click opens the find dialog as the form's first owned form.
                Found found = (Found)main.OwnedForms[0];
                TextBox key = Find<TextBox>(found, "tbxFoundKey");
                Button next = Find<Button>(found, "btnFound");
                CheckBox upperLower = Find<CheckBox>(found, "cbxUpperLower");

                key.Text = "AB";
                // In "abXabY ab" a case-blind "AB" matches at 0, 3 and 7; the fourth click finds
                // nothing after 7 and leaves the selection there.
                foreach (int start in new[] { 0, 3, 7, 7 })
                {
                    next.PerformClick();
                    Assert.Equal(start, main.tbxContent.SelectionStart);
                    Assert.Equal(2, main.tbxContent.SelectionLength);
                }

                upperLower.Checked = true;
                // Case-sensitive "AB" has no match, so the caret at 1 stays with nothing selected.
                main.tbxContent.Select(1, 0);
                next.PerformClick();
                Assert.Equal(1, main.tbxContent.SelectionStart);
                Assert.Equal(0, main.tbxContent.SelectionLength);

                key.Text = "ab";
                // A new key starts over from the top, giving 0 although the caret sat at 1.
                foreach (int start in new[] { 0, 3, 7 })
                {
                    next.PerformClick();
                    Assert.Equal(start, main.tbxContent.SelectionStart);
                }

                upperLower.Checked = false;
                key.Text = "Y";
                next.PerformClick();
                Assert.Equal(5, main.tbxContent.SelectionStart);
                Assert.Equal(1, main.tbxContent.SelectionLength);

                // After a text change the search starts over, finding Y at 1 although the last
                // match was at 5.
                main.tbxContent.Text = "aY";
                next.PerformClick();
                Assert.Equal(1, main.tbxContent.SelectionStart);

                Find<Button>(found, "btnCancel").PerformClick();
                Assert.True(found.IsDisposed);
            }
        }
    }
}
