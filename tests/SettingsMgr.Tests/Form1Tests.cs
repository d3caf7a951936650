/*
 * Exercises the settings form end to end through xUnit, reaching its controls by name and using
 * them as a user would. Each test gets its own instance and so its own shown Form1, which Dispose
 * closes afterwards. Click is the hub: it presses a button and, from a timer, answers the modal
 * file dialogs and message boxes that the press opens. It hands each file dialog a path and
 * collects each message text for the test to check. The store, recall, save, load and comparator
 * tests then check what the form shows after each step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace SettingsMgr.Tests
{
    /// <summary>
    /// Works Form1 through its own controls, found by name, as a user would.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test class instance for every test, so each test starts from a fresh
        /// form.
        /// </summary>
        private readonly Form1 form = new Form1();

        /// <summary>
        /// Showing the form makes its controls visible, which Control.Focus needs before the focus
        /// changes that Leave relies on can take effect.
        /// </summary>
        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Searches all nested containers and takes the first match. It throws if no control has
        /// the name.
        /// </summary>
        private T Get<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private ComboBox PaperSizes { get { return Get<ComboBox>("cbxPaperSize"); } }

        /// <summary>
        /// Picks the first listed size that matches. First throws if none does, so these tests need
        /// the printer to offer Legal, Letter, Executive and Custom sizes.
        /// </summary>
        private void SelectPaper(Func<PaperSize, bool> which)
        {
            PaperSizes.SelectedItem = PaperSizes.Items.Cast<PaperSize>().First(which);
        }

        private PaperSize SelectedPaper { get { return (PaperSize)PaperSizes.SelectedItem; } }

        /// <summary>
        /// Walks every control at every depth, each parent before its children, because the fields
        /// and buttons inside a dialog sit in nested containers.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child)) yield return grandchild;
            }
        }

        /// <summary>
        /// Clicks the button and answers the modal dialogs that it opens: each file dialog gets
        /// the next path and is confirmed, each message box is closed. Returns the messages shown.
        /// </summary>
        private List<string> Click(string button, params string[] paths)
        {
            var messages = new List<string>();
            var files = new Queue<string>(paths);
            // Records each dialog once it is handled, so a dialog still open on a later tick is
            // not answered twice.
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            // A Windows Forms timer ticks on the UI thread. Its ticks keep arriving while a modal
            // dialog runs its own message loop, which is how a dialog opened inside the blocking
            // PerformClick call gets reached.
            timer.Tick += delegate
            {
                // ToList takes a snapshot first, because closing a dialog changes
                // Application.OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                {
                    // A dialog with a non-public instance field named msgbox_text is taken to be a
                    // message box. Its text is recorded and the dialog is closed.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(dialog));
                        dialog.Close();
                        continue;
                    }
                    // Any other modal dialog is handled as a file dialog. The first editable
                    // drop-down gets the next path, and the first button whose text contains Open
                    // or Save confirms it. Dequeue throws if the test passed fewer paths than the
                    // file dialogs that open.
                    List<Control> controls = Descendants(dialog).ToList();
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Dequeue();
                    controls.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
                }
            };
            // The timer must start before the click, since PerformClick does not return until
            // every dialog it opened is closed.
            timer.Start();
            try
            {
                Get<Button>(button).PerformClick();
            }
            finally
            {
                // Disposing in finally stops the timer even when the click throws, as the refused
                // setup file test expects.
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// A new GUID keeps file names distinct across tests. If content is given, the file is
        /// written at once; otherwise only the path is returned, for a save dialog to fill.
        /// </summary>
        private static string TempFile(string extension, byte[] content = null)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            if (content != null) File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>
        /// Moving focus to btnHelp afterwards makes the box lose focus, so the form handles the
        /// typed value as it would after a user moves away.
        /// </summary>
        private void Leave(TextBox box, string text)
        {
            box.Focus();
            box.Text = text;
            Get<Button>("btnHelp").Focus();
        }

        [Fact]
        public void StartListsThePrintersAndFillsTheSelectedOne()
        {
            ComboBox printers = Get<ComboBox>("cbxInstalledPrinters");
            // Passes only where the installed printer list holds both names.
            Assert.Contains("LaserJet", printers.Items.Cast<string>());
            Assert.Contains("DeskJet", printers.Items.Cast<string>());
            Assert.NotEqual(-1, printers.SelectedIndex);
            Assert.Equal(printers.Text, Get<TextBox>("tbxPrinterName").Text);
            Assert.NotEmpty(PaperSizes.Items);
            Assert.NotEmpty(Get<ComboBox>("cbxPrintQuality").Items);
            Assert.NotEmpty(Get<ComboBox>("cbxPaperSource").Items);
            Assert.Equal(SelectedPaper.Width.ToString(), Get<TextBox>("tbxPageWidth").Text);
            Assert.Equal(SelectedPaper.Height.ToString(), Get<TextBox>("tbxPageHeight").Text);
        }

        [Fact]
        public void ChoosingAPrinterShowsItsNameAndFillsTheListsAgain()
        {
            ComboBox printers = Get<ComboBox>("cbxInstalledPrinters");
            string other = printers.Items.Cast<string>().First(p => p != printers.Text);
            // Clearing first means the NotEmpty check below can only pass if changing the printer
            // refilled the sizes.
            PaperSizes.Items.Clear();
            printers.SelectedItem = other;
            Assert.Equal(other, Get<TextBox>("tbxPrinterName").Text);
            Assert.NotEmpty(PaperSizes.Items);
            Assert.NotEmpty(Get<ComboBox>("cbxPrintQuality").Items);
        }

        [Fact]
        public void PageSetupShowsNamedSizesFixedAndAppliesCustomSizesOnLeave()
        {
            TextBox width = Get<TextBox>("tbxPageWidth");
            TextBox height = Get<TextBox>("tbxPageHeight");
            SelectPaper(p => p.Kind == PaperKind.Legal);
            // PaperSize measures in hundredths of an inch, so Legal, at 8.5 by 14 inches, shows as
            // 850 and 1400.
            Assert.Equal("850", width.Text);
            Assert.Equal("1400", height.Text);
            Assert.True(width.ReadOnly);

            SelectPaper(p => p.Kind == PaperKind.Custom);
            Assert.False(width.ReadOnly);
            Leave(width, "400");
            Leave(height, "550");
            Assert.Equal("400", width.Text);
            Assert.Equal("550", height.Text);
            // Text that is not a number is replaced by 100 in the edited box only; the height
            // keeps its 550.
            Leave(width, "wide");
            Assert.Equal("100", width.Text);
            Assert.Equal("550", height.Text);

            ComboBox resolutions = Get<ComboBox>("cbxPrintQuality");
            resolutions.SelectedIndex = resolutions.Items.Count - 1;
            var resolution = (PrinterResolution)resolutions.SelectedItem;
            Assert.Equal(resolution.X.ToString(), Get<TextBox>("tbxHRes").Text);
            Assert.Equal(resolution.Y.ToString(), Get<TextBox>("tbxVres").Text);
        }

        [Fact]
        public void RecallGivesBackTheStoredSetupAndRefusesAFreeSlot()
        {
            ComboBox sources = Get<ComboBox>("cbxPaperSource");
            ComboBox resolutions = Get<ComboBox>("cbxPrintQuality");
            SelectPaper(p => p.Kind == PaperKind.Legal);
            // Slot 3 stores Legal, the second source, the last resolution and landscape. Each of
            // these is changed below, so the recall has to restore them all.
            sources.SelectedIndex = 1;
            resolutions.SelectedIndex = resolutions.Items.Count - 1;
            string storedResolution = Get<TextBox>("tbxHRes").Text;
            Get<RadioButton>("rbLandscape").Checked = true;
            Click("btnStore3");
            Assert.Equal("In Use", Get<TextBox>("tbxStatus3").Text);

            SelectPaper(p => p.Kind == PaperKind.Letter);
            sources.SelectedIndex = 0;
            resolutions.SelectedIndex = 0;
            Get<RadioButton>("rbPortrait").Checked = true;
            // An empty message list means the recall went through without a warning.
            Assert.Empty(Click("btnRecall3"));
            Assert.Equal(PaperKind.Legal, SelectedPaper.Kind);
            Assert.Equal(1, sources.SelectedIndex);
            Assert.Equal(storedResolution, Get<TextBox>("tbxHRes").Text);
            Assert.True(Get<RadioButton>("rbLandscape").Checked);
            // The button of the slot just recalled turns red, while the other recall buttons stay
            // black.
            Assert.Equal(Color.Red, Get<Button>("btnRecall3").ForeColor);
            Assert.Equal(Color.Black, Get<Button>("btnRecall1").ForeColor);

            SelectPaper(p => p.Kind == PaperKind.Letter);
            // Slot 5 was never stored. Recalling it warns, leaves the selected paper alone, and
            // the slot's status stays Free.
            Assert.Equal(new[] { "To recall this location SET IT FIRST!" }, Click("btnRecall5"));
            Assert.Equal(PaperKind.Letter, SelectedPaper.Kind);
            Assert.Equal("Free", Get<TextBox>("tbxStatus5").Text);
            Get<RadioButton>("rbArraylist1").Checked = true;
            // No path is passed, because the expected result is the message alone while no source
            // is loaded.
            Assert.Equal(new[] { "Null Error, Source not set" }, Click("btnLoad1"));
        }

        [Fact]
        public void SavedSetupFileLoadsIntoANewForm()
        {
            SelectPaper(p => p.Kind == PaperKind.Legal);
            Click("btnStore2");
            SelectPaper(p => p.Kind == PaperKind.Executive);
            Click("btnStore7");
            SelectPaper(p => p.Kind == PaperKind.Custom);
            Leave(Get<TextBox>("tbxPageWidth"), "400");
            Leave(Get<TextBox>("tbxPageHeight"), "550");
            Click("btnStore9");
            string file = TempFile(".Psf");
            Click("btnSave", file);

            // A second test instance gives a second, separate form, so the loaded slots cannot
            // come from the first form's memory. The using block disposes it.
            using (var loaded = new Form1Tests())
            {
                loaded.Click("btnLoad", file);
                Assert.Equal("In Use", loaded.Get<TextBox>("tbxStatus2").Text);
                Assert.Equal("In Use", loaded.Get<TextBox>("tbxStatus7").Text);
                Assert.Equal("Free", loaded.Get<TextBox>("tbxStatus1").Text);
                loaded.Click("btnRecall2");
                Assert.Equal(PaperKind.Legal, loaded.SelectedPaper.Kind);
                loaded.Click("btnRecall9");
                Assert.Equal("400", loaded.Get<TextBox>("tbxPageWidth").Text);
                Assert.Equal("550", loaded.Get<TextBox>("tbxPageHeight").Text);
            }
        }

        [Fact]
        public void SetupFileWithATypeOutsideTheBinderIsRefused()
        {
            var settings = new Form1.PrintSettings();
            // Version is serializable but is not a settings type, so the form's loading is
            // expected to refuse the file when it meets it.
            settings.alPrinterSetup.Add(new Version(1, 0));
            string file = TempFile(".Psf");
            using (var stream = File.Create(file)) new BinaryFormatter().Serialize(stream, settings);

            // The exception has to travel out of PerformClick and through Click to reach the
            // assertion.
            Assert.Throws<SerializationException>(() => Click("btnLoad", file));
        }

        [Fact]
        public void DevmodeFileWithoutTheOptionOnlyWarns()
        {
            SelectPaper(p => p.Kind == PaperKind.Legal);
            // Loading a .Bin file while the form's option is not set only warns, and leaves the
            // current setup as it was.
            string file = TempFile(".Bin", new byte[] { 1, 2, 3 });

            List<string> messages = Click("btnLoad", file);
            Assert.Contains("SET THE OPTION", Assert.Single(messages));
            Assert.Equal(PaperKind.Legal, SelectedPaper.Kind);
        }

        [Fact]
        public void ComparatorListsEveryByteAndCountsTheDifferences()
        {
            // Source 1 holds the bytes 1 2 3, and source 2 holds 1 9 3 4 5.
            Click("btnLoad1", TempFile(".Bin", new byte[] { 1, 2, 3 }));
            Click("btnLoad2", TempFile(".Bin", new byte[] { 1, 9, 3, 4, 5 }));

            // Among the three bytes the sources share, only position 2 differs (2 against 9). The
            // extra bytes 4 and 5 are not counted, so the total is 1.
            Assert.Equal(new[] { "There were 1 differences between the two" }, Click("btnRunComparator"));
            string[] rows = Get<RichTextBox>("rtbxComparator").Lines.Where(l => l.Length > 0 && char.IsDigit(l[0])).ToArray();
            Assert.Equal(5, rows.Length);
            // Each row reads position, then the source 1 byte, then the source 2 byte, separated
            // by tabs. The row for position 2 carries 2 and 9 and the marker.
            Assert.Equal(new[] { "2\t2\t\t9   *Changed*" }, rows.Where(r => r.Contains("*Changed*")));
            // There are five rows, one per byte of the longer source. At position 5, source 1 has
            // no byte, so its column is empty.
            Assert.Equal("5\t\t\t5", rows[4]);
        }

        [Fact]
        public void ComparatorNamesTheSourcesThatAreNotSet()
        {
            // With neither source loaded, both are named; once source 1 is loaded, only source 2
            // is.
            Assert.Equal(new[] { "Cannot proceed with comparator\n\nSource1 is not Set\nSource2 is not set" }, Click("btnRunComparator"));
            Click("btnLoad1", TempFile(".Bin", new byte[] { 1 }));
            Assert.Equal(new[] { "Cannot proceed with comparator\n\nSource2 is not set" }, Click("btnRunComparator"));

            Get<RadioButton>("rbArraylist2").Checked = true;
            // Same check as for the first source, here for the second one.
            Assert.Equal(new[] { "Null Error, Source not set" }, Click("btnLoad2"));
        }
    }
}
