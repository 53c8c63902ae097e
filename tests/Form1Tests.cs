/*
 * These tests drive Form1 through its private controls, which they reach by reflection on field
 * names, against a fresh temporary folder tree. The constructor builds a data folder holding
 * sub/b.txt and a.txt and shows the form, and Dispose closes the form and deletes the tree. Each
 * test types a path, presses buttons with PerformClick, and then checks the list box items, which
 * hold full paths. BoxTitle looks through Application.OpenForms, which is shared by the whole
 * process, so the tests do not run in parallel.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CydeNix.Tests
{
    // Drives Form1 as a person would. Run with MONO_IOMAP=all: a folder named "C:" stands in for drive C.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each test instance its own root, so leftovers from one test can
        /// never show up in another.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "cydenix" + Guid.NewGuid().ToString("N"));
        readonly string data;
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // The backslash part makes the form see a Windows-style path under the "C:" folder.
            data = root + "/C:\\data";
            Directory.CreateDirectory(data + "\\sub");
            File.WriteAllText(data + "\\sub\\b.txt", "b");
            File.WriteAllText(data + "\\a.txt", "a");
            // Showing the form raises its Load event, which is what fills the drive box.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            // The recursive delete also removes the folders and files that tests created.
            Directory.Delete(root, true);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed control makes this throw instead
        /// of returning a value.
        /// </summary>
        T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        TextBox PathBox => Get<TextBox>("textBox1");
        ListBox List => Get<ListBox>("fájlok");
        string[] Items => List.Items.Cast<string>().ToArray();
        void Click(string button) => Get<Button>(button).PerformClick();
        /// <summary>
        /// Items are stored as full paths, so the selection has to be the full path and not the
        /// bare name.
        /// </summary>
        void Select(string name) => List.SelectedItem = Path.Combine(data, name);

        void Open(string folder)
        {
            PathBox.Text = folder;
            Click("megnyit");
        }

        [Fact]
        public void LoadFillsTheDriveBox()
        {
            Assert.Equal(Environment.GetLogicalDrives(), Get<ComboBox>("meghajtók").Items.Cast<string>());
        }

        [Fact]
        public void PickingADriveListsItsRoot()
        {
            Get<ComboBox>("meghajtók").SelectedIndex = 0;
            string drive = Environment.GetLogicalDrives()[0];
            Assert.Equal(drive, PathBox.Text);
            Assert.Equal(Directory.GetFileSystemEntries(drive).OrderBy(s => s), Items.OrderBy(s => s));
            // OrderBy is a stable sort and false comes before true, so this holds only if every
            // non-file comes before every file and each group keeps its order.
            Assert.Equal(Items.OrderBy(File.Exists), Items);
        }

        [Fact]
        public void MegnyitListsFoldersThenFiles()
        {
            Open(data);
            Assert.Equal(new[] { Path.Combine(data, "sub"), Path.Combine(data, "a.txt") }, Items);

            // Setting the text alone does not refresh the list. BoxTitle clicks the button, and
            // the missing folder should produce an error box and an empty list.
            PathBox.Text = data + "\\nincs";
            Assert.Equal("Hiba", BoxTitle("megnyit"));
            Assert.Empty(Items);
        }

        [Fact]
        public void MegnyitasEntersAFolderAndStartsAFile()
        {
            string marker = root + "/marker";
            File.WriteAllText(data + "\\go", "#!/bin/sh\ntouch '" + marker + "'\n");
            // chmod is an outside process and gets no path mapping, so it needs the real
            // slash-separated path.
            Process.Start("chmod", "+x '" + root + "/C:/data/go'").WaitForExit();
            Directory.CreateDirectory(data + "\\sub\\my.dir");
            Open(data);
            Select("go");
            Click("fájlmegnyit");
            // The script runs on its own, so this polls up to 100 times at 100 ms, for about 10
            // seconds in all.
            for (int i = 0; i < 100 && !File.Exists(marker); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(marker));

            Select("sub");
            Click("fájlmegnyit");
            Assert.Equal(Path.Combine(data, "sub"), PathBox.Text);
            // my.dir contains a dot but is still listed before b.txt, so the order depends on
            // whether an entry is a folder, not on its name.
            Assert.Equal(new[] { Path.Combine(PathBox.Text, "my.dir"), Path.Combine(PathBox.Text, "b.txt") }, Items);

            List.SelectedIndex = 0;
            Click("fájlmegnyit");
            Assert.Equal(Path.Combine(data, "sub", "my.dir"), PathBox.Text);
        }

        [Fact]
        public void TorolDeletesFilesAndADottedFolderWithItsContent()
        {
            Directory.CreateDirectory(data + "\\my.dir");
            File.WriteAllText(data + "\\my.dir\\c.txt", "c");
            File.WriteAllText(data + "\\c", "c");
            Open(data);
            Select("a.txt");
            Click("töröl");
            Assert.False(File.Exists(data + "\\a.txt"));
            Assert.DoesNotContain(Path.Combine(data, "a.txt"), Items);

            Select("c");
            Click("töröl");
            Assert.False(File.Exists(data + "\\c"));

            Select("my.dir");
            Click("töröl");
            Assert.False(Directory.Exists(data + "\\my.dir"));
            Assert.Equal(new[] { Path.Combine(data, "sub") }, Items);
        }

        [Fact]
        public void InfoTitlesFilesAndFolders()
        {
            Directory.CreateDirectory(data + "\\my.dir");
            Open(data);
            Select("a.txt");
            Assert.Equal("Fájlinformáció", BoxTitle("információ"));
            Select("my.dir");
            Assert.Equal("Mappainformáció", BoxTitle("információ"));
        }

        // Clicks the button and returns the title of the message box it shows, or null if none.
        string BoxTitle(string button)
        {
            string title = null;
            // A WinForms timer ticks on the UI thread, and the message box's modal loop keeps
            // pumping that thread while Click waits. If no box appears, Click returns, the timer
            // is disposed and title stays null.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any open form other than Form1 is taken to be the box.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                    if (box != null)
                    {
                        timer.Stop();
                        title = box.Text;
                        // Closing the box ends its modal loop, which lets Click return.
                        box.Close();
                    }
                };
                timer.Start();
                Click(button);
            }
            return title;
        }

        [Fact]
        public void VisszaGoesToTheParentFolder()
        {
            PathBox.Text = data + "\\sub";
            Click("vissza");
            Assert.Equal(root + "/C:/data", PathBox.Text.Replace('\\', '/'));
            // Only names are compared, so the check does not depend on how the parent path is
            // written.
            Assert.Equal(new[] { "sub", "a.txt" }, Items.Select(Path.GetFileName));

            // The parent folder does not exist, so going back should produce an error box.
            PathBox.Text = data + "\\nincs\\sub";
            Assert.Equal("Hiba", BoxTitle("vissza"));
        }

        [Fact]
        public void UjMappaMakesOneFolder()
        {
            Open(data);
            Click("újmappa");
            Assert.True(Directory.Exists(data + "\\Új mappa"));
            Assert.Contains(Path.Combine(data, "Új mappa"), Items);
            Click("újmappa");
            // The count stays at two, sub and Új mappa, so the second click made no further
            // folder.
            Assert.Equal(2, Directory.GetDirectories(data).Length);

            string[] before = Items;
            PathBox.Text = "";
            // An empty path should show no box and leave the list unchanged.
            Assert.Null(BoxTitle("újmappa"));
            Assert.Equal(before, Items);
        }

        [Fact]
        public void HandlersChangeNothingWithoutASelectionOrAWindowsPath()
        {
            Open(data);
            string[] before = Items;
            // Nothing is selected after Open, so none of these three buttons should change
            // anything.
            Click("fájlmegnyit");
            Click("töröl");
            Click("információ");
            Assert.Equal(data, PathBox.Text);
            Assert.Equal(before, Items);
            Assert.True(File.Exists(data + "\\a.txt") && Directory.Exists(data + "\\sub"));

            // "/" is not a Windows-style path, so the back button should leave both the text and
            // the list unchanged.
            PathBox.Text = "/";
            Click("vissza");
            Assert.Equal("/", PathBox.Text);
            Assert.Equal(before, Items);
        }
    }
}
