/*
 * Tests drive Form1 the way a user would. Buttons are pressed by raising their Click event through
 * reflection, and a timer answers each modal dialog or message box that opens meanwhile. The tests
 * then check the public folderPath, imagePath and tankName fields, private controls read by field
 * name, and the files written or deleted on disk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApp2;
using Xunit;

public class Form1Tests
{
    /// <summary>
    /// Matches private instance fields of Form1 and also the protected Control.OnClick method,
    /// since NonPublic covers protected members.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Runs once before the first test. SetCompatibleTextRenderingDefault throws if any window has
    /// already been created, so it must run before any Form1 is built.
    /// </summary>
    static Form1Tests()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // Mono's file dialog falls back to a missing Desktop with a message box the tests can't answer.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a typo surfaces as a NullReferenceException
    /// rather than a failed assertion.
    /// </summary>
    static T Field<T>(Form1 form, string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);

    static string NewFolder(string name)
    {
        // The random middle segment gives each call a fresh, empty directory while keeping the
        // requested name as its last segment, which the tank-name tests depend on.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), name);
        Directory.CreateDirectory(folder);
        return folder;
    }

    // Presses the button through its Click wiring; a timer answers each modal form that opens
    // meanwhile, closing message boxes itself. Returns the type names of the forms answered.
    static List<string> Click(Form1 form, string button, Action<Form> answer = null)
    {
        var seen = new List<Form>();
        // This is a Forms timer, so it ticks on the UI thread. It still ticks while OnClick
        // blocks, because a modal dialog runs its own message loop.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Tracking seen forms stops a dialog that is still closing from being answered twice.
            Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && !seen.Contains(f));
            if (open == null) return;
            seen.Add(open);
            if (open.GetType().Name == "MessageBoxForm") open.Close();
            else answer(open);
        };
        timer.Start();
        // OnClick is protected, so it is invoked by reflection. The finally block stops the timer
        // even when the handler throws.
        try { typeof(Control).GetMethod("OnClick", Private).Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty }); }
        finally { timer.Dispose(); }
        return seen.Select(f => f.GetType().Name).ToList();
    }

    [Fact]
    public void ChooseFolderShowsPathAndTakesTankName()
    {
        // The expected tank name is the part after the last underscore, for example A12_T34 gives
        // T34, or the whole folder name when there is none.
        foreach (var (name, tank) in new[] { ("A12_T34", "T34"), ("KV1", "KV1") })
        {
            using (var form = new Form1())
            {
                string folder = NewFolder(name);
                // Puts the path into the form's own FolderBrowserDialog, then closes the dialog as
                // OK.
                Click(form, "fSB", dialog =>
                {
                    Field<FolderBrowserDialog>(form, "fbd").SelectedPath = folder;
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.Equal(folder, form.folderPath);
                Assert.Equal(folder, Field<TextBox>(form, "local").Text);
                Assert.Equal(tank, form.tankName);
            }
        }
    }

    [Fact]
    public void ChooseImagePreviewsItOrAsksForOne()
    {
        string image = Path.Combine(NewFolder("image"), "camo.png");
        using (var bitmap = new Bitmap(3, 2)) bitmap.Save(image);
        using (var form = new Form1())
        {
            // Cancelling the file dialog must show a message box and leave imagePath unset.
            Assert.Contains("MessageBoxForm", Click(form, "imgSB", dialog => dialog.Close()));
            Assert.Null(form.imagePath);

            Click(form, "imgSB", dialog =>
            {
                // The last ComboBox in the open dialog is treated as its file-name box.
                dialog.Controls.Cast<Control>().Last(c => c.GetType() == typeof(ComboBox)).Text = image;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Assert.Equal(image, form.imagePath);
            // A preview of 3 by 2 pixels shows that the chosen file was actually loaded.
            Assert.Equal(new Size(3, 2), Field<PictureBox>(form, "pictureBox1").Image.Size);

            // The file has an image extension but holds text, so loading it must fail with a
            // message box and keep the earlier image.
            string notImage = Path.Combine(NewFolder("text"), "camo.png");
            File.WriteAllText(notImage, "not an image");
            Assert.Contains("MessageBoxForm", Click(form, "imgSB", dialog =>
            {
                dialog.Controls.Cast<Control>().Last(c => c.GetType() == typeof(ComboBox)).Text = notImage;
                ((Button)dialog.AcceptButton).PerformClick();
            }));
            Assert.Equal(image, form.imagePath);
        }
    }

    [Fact]
    public void ApplyCopiesImageOverEveryTextureName()
    {
        string folder = NewFolder("KV1"), image = Path.Combine(NewFolder("image"), "camo.dds");
        File.WriteAllBytes(image, new byte[] { 1, 2, 3 });
        // A form missing either the folder or the image must show exactly one message box and
        // write nothing.
        foreach (var unchosen in new[] { new Form1 { imagePath = image }, new Form1 { folderPath = folder, tankName = "KV1" } })
            using (unchosen) Assert.Equal(new[] { "MessageBoxForm" }, Click(unchosen, "psB"));
        Assert.Empty(Directory.GetFiles(folder));
        // This file already exists, so the test checks that it gets overwritten.
        File.WriteAllText(Path.Combine(folder, "KV1_Hull_AM.dds"), "old");
        using (var form = new Form1 { folderPath = folder, imagePath = image, tankName = "KV1" })
        {
            Assert.Equal(new[] { "MessageBoxForm" }, Click(form, "psB"));
        }
        string[] parts = { "_Chassis", "_Chassis_01", "_Chassis_02", "_chassis", "_chassis_01", "_chassis_02",
            "_Guns", "_guns", "_Hull", "_Hull_01", "_Hull_02", "_hull", "_hull_01", "_hull_02",
            "_Turret", "_Turret_01", "_Turret_01_2", "_Turret_02", "_turret", "_turret_01", "_turret_01_2", "_turret_02" };
        // The expected set is 3 fixed names plus 22 parts with the _AM suffix, 25 files in all.
        // The empty suffix yields KV1.dds.
        var names = new[] { "", "_proxy_AM", "_tank_proxy_AM" }.Concat(parts.Select(p => p + "_AM"))
            .Select(name => Path.Combine(folder, "KV1" + name + ".dds"));
        // Ordinal ordering compares names that differ only in case exactly.
        Assert.Equal(names.OrderBy(n => n, StringComparer.Ordinal), Directory.GetFiles(folder).OrderBy(n => n, StringComparer.Ordinal));
        foreach (string name in names)
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(name));
    }

    [Fact]
    public void DeleteRemovesOnlyFilesDirectlyInFolder()
    {
        string folder = NewFolder("KV1"), sub = Path.Combine(folder, "sub");
        Directory.CreateDirectory(sub);
        File.WriteAllText(Path.Combine(folder, "KV1.dds"), "a");
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "b");
        File.WriteAllText(Path.Combine(sub, "keep.dds"), "c");
        using (var unchosen = new Form1())
            Assert.Equal(new[] { "MessageBoxForm" }, Click(unchosen, "button1"));
        using (var form = new Form1 { folderPath = folder })
        {
            Assert.Equal(new[] { "MessageBoxForm" }, Click(form, "button1"));
        }
        // Every top-level file is removed, whatever its extension, while the file inside sub must
        // survive.
        Assert.Empty(Directory.GetFiles(folder));
        Assert.True(File.Exists(Path.Combine(sub, "keep.dds")));
    }
}
