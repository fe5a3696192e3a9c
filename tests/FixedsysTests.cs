/*
 * Checks that the editor uses the family inside FSEX300.ttf, and that Fixedsys.SetupFont installs
 * the font found under SDMEM and fails once that folder is gone.
 */
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyNotepad.Tests
{
    public class FixedsysTests
    {
        static string FamilyOf(string file)
        {
            // Loading the file into a private collection gives its family name without installing
            // it.
            PrivateFontCollection fonts = new PrivateFontCollection();
            fonts.AddFontFile(file);
            return fonts.Families[0].Name;
        }

        [Fact]
        public void EditorShowsTheFixedsysFont()
        {
            using (Default main = FoundTests.NewDefault())
            {
                Assert.Equal(FamilyOf("FSEX300.ttf"), main.tbxContent.Font.Name);
            }
        }

        [Fact]
        public void SetupFontInstallsTheDeviceFontAndFailsWithoutIt()
        {
            // SetupFont shows one message box that lists the installed families; the timer closes it.
            HashSet<Form> boxes = new HashSet<Form>();
            using (Timer closer = new Timer())
            {
                closer.Interval = 10;
                // This Windows Forms timer ticks through the message loop, which the modal box
                // keeps pumping; the set counts each box once across ticks.
                closer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        boxes.Add(box);
                        box.Close();
                    }
                };
                closer.Start();

                Directory.CreateDirectory("SDMEM");
                File.Copy("FSEX300.ttf", "SDMEM/MSYH.TTF", true);
                Assert.True(Fixedsys.SetupFont());
                Assert.Single(boxes);
                // The copied file's family must now be among the system's installed families.
                Assert.Contains(FamilyOf("SDMEM/MSYH.TTF"), new InstalledFontCollection().Families.Select(family => family.Name));

                Directory.Delete("SDMEM", true);
                Assert.False(Fixedsys.SetupFont());
            }
        }
    }
}
