/*
 * Implements a small file browser form that lists a folder's subfolders and then its files in the
 * list box, as full path strings. The list is filled in three ways: picking a drive, typing a path
 * and pressing the open button, or opening a folder entry. The text box holds the current folder,
 * and it is shared state: the back button derives its parent from it, and deleting or creating a
 * folder re-lists whatever it contains. Open, delete and info act on the selected path string and
 * treat it as a file if File.Exists says so, otherwise as a folder. Most handlers catch exceptions
 * and show their message in a box titled "Hiba".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace CydeNix
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // GetLogicalDrives yields root strings such as "C:\", and these become the combo items
            // that meghajtók_SelectedIndexChanged lists.
            meghajtók.Items.AddRange(Environment.GetLogicalDrives());
        }

        private void megnyit_Click(object sender, EventArgs e)
        {
            // Clearing happens before the try, so a path that cannot be read leaves the list empty
            // apart from the error message.
            fájlok.Items.Clear();
            try
            {
                // Folders are added before files, so subfolders appear first. Both calls return
                // full paths for a full input path, which is what the later ":\\" checks expect.
                fájlok.Items.AddRange(Directory.GetDirectories(textBox1.Text));
                fájlok.Items.AddRange(Directory.GetFiles(textBox1.Text));
            }
            catch (Exception hiba)
            {
                MessageBox.Show(hiba.Message, "Hiba");
            }
        }

        private void fájlmegnyit_Click(object sender, EventArgs e)
        {
            // With no selection, there is no path to act on.
            if (fájlok.SelectedItem == null)
            {
                return;
            }
            // A selected path that is an existing file is handed to the shell. Any other path is
            // entered as a folder.
            try
            {
                // An item lacking ":\\" matches neither branch, so nothing happens and no error is
                // shown.
                if (fájlok.SelectedItem.ToString() != "" && File.Exists(fájlok.SelectedItem.ToString()) && fájlok.SelectedItem.ToString().Contains(":\\") == true)
                {
                    Process.Start(fájlok.SelectedItem.ToString());
                }
                else if (fájlok.SelectedItem.ToString() != "" && fájlok.SelectedItem.ToString().Contains(":\\") == true)
                {
                    // The text box becomes the current folder first, so this listing and later
                    // back, refresh and new-folder actions all use the entered folder.
                    textBox1.Text = fájlok.SelectedItem.ToString();
                    fájlok.Items.Clear();
                    fájlok.Items.AddRange(Directory.GetDirectories(textBox1.Text));
                    fájlok.Items.AddRange(Directory.GetFiles(textBox1.Text));
                }
            }
            catch (Exception hiba)
            {
                MessageBox.Show(hiba.Message, "Hiba");
            }
        }

        private void töröl_Click(object sender, EventArgs e)
        {
            if (fájlok.SelectedItem == null)
            {
                return;
            }
            // The File.Exists check means a folder, even one whose name contains a dot, fails this
            // branch and falls through to directory deletion.
            try
            {
                if (fájlok.SelectedItem.ToString() != "" && fájlok.SelectedItem.ToString().Contains(":\\") == true && File.Exists(fájlok.SelectedItem.ToString()))
                {
                    // The refresh re-lists the text box's folder, which contains the deleted item
                    // only if the text box was not edited after listing.
                    File.Delete(fájlok.SelectedItem.ToString());
                    fájlok.Items.Clear();
                    fájlok.Items.AddRange(Directory.GetDirectories(textBox1.Text));
                    fájlok.Items.AddRange(Directory.GetFiles(textBox1.Text));
                }
                else if (fájlok.SelectedItem.ToString() != "" && fájlok.SelectedItem.ToString().Contains(":\\") == true)
                {
                    // Passing true deletes the folder together with all of its contents, not only
                    // an empty folder.
                    Directory.Delete(fájlok.SelectedItem.ToString(), true);
                    fájlok.Items.Clear();
                    fájlok.Items.AddRange(Directory.GetDirectories(textBox1.Text));
                    fájlok.Items.AddRange(Directory.GetFiles(textBox1.Text));
                }
            }
            catch (Exception hiba)
            {
                MessageBox.Show(hiba.Message, "Hiba");
            }
        }

        private void vissza_Click(object sender, EventArgs e)
        {
            // Parent is null at a drive root such as C:\, so at a root this button does nothing. It
            // ignores a trailing backslash, so C:\a\b\ goes up to C:\a.
            try
            {
                // The path must be non-empty and contain both ':' and '\' before DirectoryInfo is
                // built from it.
                if (textBox1.Text != "" && textBox1.Text.Contains(":") == true && textBox1.Text.Contains("\\") == true && new DirectoryInfo(textBox1.Text).Parent != null)
                {
                    fájlok.Items.Clear();
                    fájlok.Items.AddRange(Directory.GetDirectories(new DirectoryInfo(textBox1.Text).Parent.ToString()));
                    fájlok.Items.AddRange(Directory.GetFiles(new DirectoryInfo(textBox1.Text).Parent.ToString()));
                    // The text box is updated only after listing, because each Parent is computed
                    // from the old text. Setting it first would list the grandparent, e.g.
                    // C:\a\b would list C:\ instead of C:\a.
                    textBox1.Text = new DirectoryInfo(textBox1.Text).Parent.ToString();
                }
            }
            catch (Exception hiba)
            {
                MessageBox.Show(hiba.Message, "Hiba");
            }
        }

        private void meghajtók_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen drive root replaces the current path, so any typed text is discarded.
            textBox1.Text = meghajtók.SelectedItem.ToString();
            fájlok.Items.Clear();
            try
            {
                fájlok.Items.AddRange(Directory.GetDirectories(textBox1.Text));
                fájlok.Items.AddRange(Directory.GetFiles(textBox1.Text));
            }
            catch (Exception hiba)
            {
                MessageBox.Show(hiba.Message, "Hiba");
            }
        }

        private void információ_Click(object sender, EventArgs e)
        {
            if (fájlok.SelectedItem == null)
            {
                return;
            }
            // This uses the same file-then-folder test as open and delete. It has no try, unlike
            // the other handlers.
            if (fájlok.SelectedItem.ToString() != "" && File.Exists(fájlok.SelectedItem.ToString()) && fájlok.SelectedItem.ToString().Contains(":\\") == true)
            {
                MessageBox.Show("Utolsó hozzáférés: " + File.GetLastAccessTime(fájlok.SelectedItem.ToString()) + "\r\n" + "Létrehozás dátuma: " + File.GetCreationTime(fájlok.SelectedItem.ToString()), "Fájlinformáció");
            }
            else if (fájlok.SelectedItem.ToString() != "" && fájlok.SelectedItem.ToString().Contains(":\\") == true)
            {
                MessageBox.Show("Utolsó hozzáférés: " + Directory.GetLastAccessTime(fájlok.SelectedItem.ToString()) + "\r\n" + "Létrehozás dátuma: " + Directory.GetCreationTime(fájlok.SelectedItem.ToString()), "Mappainformáció");
            }
        }

        private void újmappa_Click(object sender, EventArgs e)
        {
            // An empty text box means there is no current folder to create the new one in.
            if (textBox1.Text == "")
            {
                return;
            }
            try
            {
                // CreateDirectory does not fail if "Új mappa" already exists, so pressing twice
                // adds no second folder; the listing is then refreshed to show it.
                Directory.CreateDirectory(textBox1.Text + "\\Új mappa");
                fájlok.Items.Clear();
                fájlok.Items.AddRange(Directory.GetDirectories(textBox1.Text));
                fájlok.Items.AddRange(Directory.GetFiles(textBox1.Text));
            }
            catch (Exception hiba)
            {
                MessageBox.Show(hiba.Message, "Hiba");
            }

        }
    }
}
