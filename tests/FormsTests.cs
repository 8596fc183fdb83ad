/*
 * Drives the forms through their real controls, found by name, against files in a temp working
 * directory. The tests cover the start window and register, the register's paired name and path
 * files, clearing, the done-list, and the settings check box. Helpers find one control, read a
 * list's item texts, and type text into the register before clicking its add button. Tests create
 * and show forms, click buttons with PerformClick, then check the files left behind after a save
 * or close.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share the process's working directory and the one Windows Forms driver.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Involutor.Tests {
    /// <summary>
    /// Each test runs in a fresh temp working directory, where the forms read and write their
    /// files by relative name.
    /// </summary>
    public class FormsTests : IDisposable {
        /// <summary>
        /// This is captured before the constructor changes directory, so Dispose can return to it.
        /// </summary>
        private readonly string oldDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// A random name under the temp folder gives each test instance its own empty directory.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormsTests() {
            Directory.CreateDirectory(dir);
            // This runs in the constructor, so it is in effect before any form is created.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose() {
            // Restoring first means the process no longer sits in the directory being removed. The
            // recursive delete then clears every file the forms wrote.
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        private static T Find<T>(Form form, string name) where T : Control {
            // The search includes nested containers. Single throws if the name matches no control
            // or more than one, so a renamed control fails the test loudly.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] Items(Form form, string name) {
            // Returns the list's items as strings, for comparing with expected arrays.
            return Find<CheckedListBox>(form, name).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        private static void Add(FileStorage fs, string text) {
            // Going through the text box and add button lets the register's own add logic decide
            // what is stored.
            Find<TextBox>(fs, "textBox1_AddToCheckbox").Text = text;
            Find<Button>(fs, "FileStorage_Add").PerformClick();
        }

        [Fact]
        public void MainOpensRegisterAndComesBackWhenItCloses() {
            using (Main main = new Main()) {
                main.Show();
                Find<Button>(main, "Main_FileStorage").PerformClick();
                // Under Xvfb with no window manager Mono reads back Normal after Minimized, so
                // only the way back from the register is checked here.
                FileStorage fs = Application.OpenForms.OfType<FileStorage>().Single();
                Add(fs, "a note");
                fs.Close();
                // By the time Close returns, the register has brought the start window back to
                // Normal.
                Assert.Equal(FormWindowState.Normal, main.WindowState);
            }
            // These files are read after main is disposed. The note reached them without any save
            // click.
            Assert.Equal(new[] { "a note" }, File.ReadAllLines("files.txt"));
            // A typed note has no file behind it, so its path line is a single space and both
            // files keep the same line count.
            Assert.Equal(new[] { " " }, File.ReadAllLines("filePositions.txt"));
        }

        [Fact]
        public void RegisterKeepsNamesAndPathsInStepAcrossReopen() {
            string file = Path.Combine(dir, "doc.txt");
            // Creating the file means the added text names a file that exists.
            File.WriteAllText(file, "x");
            using (Main main = new Main())
            using (FileStorage fs = new FileStorage(main)) {
                fs.Show();
                Add(fs, file);
                Add(fs, "a note");
                Find<Button>(fs, "FileStorage_Save").PerformClick();
                // The full path goes to the path file and the note again gets a single space, so
                // line i of one file pairs with line i of the other.
                Assert.Equal(new[] { file, " " }, File.ReadAllLines("filePositions.txt"));

                using (FileStorage reopened = new FileStorage(main)) {
                    reopened.Show();
                    // The reopened register reloads from the files and shows only the file name
                    // for a path, with the note unchanged.
                    Assert.Equal(new[] { "doc.txt", "a note" }, Items(reopened, "checkedListBox_Files"));

                    // Of several dropped files only the first is added.
                    string second = Path.Combine(dir, "other.txt");
                    DataObject data = new DataObject(DataFormats.FileDrop, new[] { file, second });
                    // The drop handler is private, so reflection calls it with a null sender and a
                    // DragEventArgs carrying both paths.
                    typeof(FileStorage)
                        .GetMethod("checkedListBox_Files_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(reopened, new object[] { null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
                    reopened.Close();
                }
            }
            // Closing the reopened register saved the drop, appending its name and full path as
            // third lines.
            Assert.Equal(new[] { "doc.txt", "a note", "doc.txt" }, File.ReadAllLines("files.txt"));
            Assert.Equal(new[] { file, " ", file }, File.ReadAllLines("filePositions.txt"));
        }

        [Fact]
        public void RegisterClearDropsCheckedNamesAndTheirPaths() {
            // Seeds three name lines and three matching path lines before the register loads them.
            File.WriteAllLines("files.txt", new[] { "A", "B", "C" });
            File.WriteAllLines("filePositions.txt", new[] { "/x/A", "/x/B", "/x/C" });
            using (Main main = new Main())
            using (FileStorage fs = new FileStorage(main)) {
                fs.Show();
                // Checks B, the middle entry.
                Find<CheckedListBox>(fs, "checkedListBox_Files").SetItemChecked(1, true);
                Find<Button>(fs, "FileStorage_Clear").PerformClick();
                Find<Button>(fs, "FileStorage_Save").PerformClick();
            }
            Assert.Equal(new[] { "A", "C" }, File.ReadAllLines("files.txt"));
            // Removing B's name also removed its path at the same index, so the two files stay
            // aligned.
            Assert.Equal(new[] { "/x/A", "/x/C" }, File.ReadAllLines("filePositions.txt"));
        }

        [Fact]
        public void DoneListDeletesCheckedItemsAndSavesOnBack() {
            File.WriteAllLines("finished.txt", new[] { "a", "b", "c" });
            using (Finished finished = new Finished()) {
                finished.Show();
                Find<CheckedListBox>(finished, "checkedListBox_Finished").SetItemChecked(1, true);
                Find<Button>(finished, "Finished_Delete").PerformClick();
                Assert.Equal(new[] { "a", "c" }, Items(finished, "checkedListBox_Finished"));
                // Delete writes the file at once, before Back is pressed.
                Assert.Equal(new[] { "a", "c" }, File.ReadAllLines("finished.txt"));
                Find<Button>(finished, "Finished_Back").PerformClick();
                Assert.False(finished.Visible);
            }
            // The file still holds the two remaining items after the form is disposed.
            Assert.Equal(new[] { "a", "c" }, File.ReadAllLines("finished.txt"));
        }

        [Fact]
        public void SettingsKeepsTheRegisterOnTop() {
            using (Main main = new Main())
            using (FileStorage fs = new FileStorage(main)) {
                fs.Show();
                // The settings command sits in a drop-down under the settings menu and is looked
                // up by item name.
                ToolStripMenuItem settingsMenu = (ToolStripMenuItem)Find<MenuStrip>(fs, "menuStrip1").Items["settingsToolStripMenuItem"];
                settingsMenu.DropDownItems["Menu_Settings"].PerformClick();
                // The menu click opened a Settings form, which is found among the open forms and
                // disposed by this using block.
                using (Settings settings = Application.OpenForms.OfType<Settings>().Single()) {
                    CheckBox topMost = Find<CheckBox>(settings, "Settings_TopMost");
                    topMost.Checked = true;
                    // The register changes as soon as the box does, with no confirm step.
                    Assert.True(fs.TopMost);
                    topMost.Checked = false;
                    Assert.False(fs.TopMost);
                }
            }
        }
    }
}
