/*
 * Lets a user pick an installed printer, set its paper size, resolution, source and orientation,
 * and keep up to ten such setups in slots that can be saved to a file and loaded back. Selecting a
 * printer builds a PrintDocument whose PrinterSettings become CurrentPrintSettings and whose
 * paper, resolution and source lists fill the combo boxes; UpdatePrintForm then brings the
 * controls in line with those settings. Store copies CurrentPrintSettings, plus a raw copy of the
 * driver's DEVMODE bytes, into a PrinterSetup in objPrinterSetup.alPrinterSetup. Recall writes a
 * slot back, either field by field or, when the devmode option is chosen, by overwriting the
 * DEVMODE through the Win32 global-memory and DocumentProperties calls. Raw DEVMODE bytes can also
 * be dumped to .Bin files, loaded back, and compared byte by byte from two sources.
 * InitialseCurrentSetup must run before any store, recall or save, because the slot code indexes
 * ten list entries that must already exist.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace SettingsMgr
{
    public partial class Form1 : Form
    {
        #region Global variables
        /// <summary>
        /// The settings every handler reads and edits. LoadPrinterSettings replaces this with
        /// pd.PrinterSettings, so after a printer is chosen, changes made here are made to the
        /// PrintDocument's own settings object.
        /// </summary>
        private PrinterSettings CurrentPrintSettings = new PrinterSettings();
        /// <summary>
        /// Recreated each time a printer is selected in cbxInstalledPrinters, so its settings start
        /// from that printer's defaults.
        /// </summary>
        private PrintDocument pd = new PrintDocument();
        /// <summary>
        /// Holds the ten slots. It is serialized whole by btnSave_Click and replaced whole by
        /// Loadfile.
        /// </summary>
        private PrintSettings objPrinterSetup = new PrintSettings();
        /// <summary>
        /// The working slot record: filled by Store, taken from a slot by Recall, and read by
        /// SetDevmode mode 2 and by the Arraylist comparator sources.
        /// </summary>
        private PrinterSetup CurrentSetup = new PrinterSetup();
        private PrinterSetup DefaultSetup = new PrinterSetup();
        /// <summary>
        /// The binder restricts which types deserialization may create. Serialize does not use it.
        /// </summary>
        private BinaryFormatter formatter = new BinaryFormatter { Binder = new PrintSettingsBinder() };
        /// <summary>
        /// The two byte sources for Comparator. Each stays null until its Load button fills it, and
        /// Ctrl with Run Comparator sets both back to null.
        /// </summary>
        private byte[] Comparator1;
        private byte[] Comparator2;
        /// <summary>
        /// Scratch buffer: GetDevmode mode 2 fills it and Store keeps it, while SetDevmode mode 2
        /// reloads it from CurrentSetup before writing it out.
        /// </summary>
        private byte[] DevModeArray;
        private bool nuInhibit = false;
        /// <summary>
        /// The last custom width and height typed by the user. Both stay 0 until edited, and
        /// SetCustomPaper turns 0 into 100.
        /// </summary>
        private int CustomWidth = 0;
        private int CustomHeight = 0;
        #endregion

        #region Dll Import and definitions

        /// <summary>
        /// Binds the Unicode DocumentPropertiesW export. With fMode 0 it returns the size in bytes
        /// the printer's DEVMODE needs, including driver-private data; with prompt flags it shows
        /// the driver dialog and returns the button pressed.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern int DocumentProperties(IntPtr hwnd,
                                   IntPtr hPrinter,
                                   [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName,
                                   IntPtr pDevModeOutput,
                                   IntPtr pDevModeInput,
                                   int fMode);

        /// <summary>
        /// GlobalLock returns a pointer into a movable global block. Each lock here is meant to be
        /// paired with GlobalUnlock before the handle is freed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalFree(IntPtr handle);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalLock(IntPtr handle);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalUnlock(IntPtr handle);

        /// <summary>
        /// Returns the allocated size of a global block. EnsureFitsDevmode uses it to bound writes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", ExactSpelling = true)]
        private static extern UIntPtr GlobalSize(IntPtr handle);
        #endregion

        /// <summary>
        /// One stored slot: the printer name, the PageSettings-level choices and, optionally, the
        /// raw DEVMODE bytes captured at store time.
        /// </summary>
        [Serializable]
        public class PrinterSetup
        {
            #region this is the stuff that gets stored to keep settings

            public string PrinterNotes = "";
            public string NameOfPrinter = "";
            public PaperSize PaperSize;
            public PaperSource PaperSource;
            public PrinterResolution PrintQuality;
            /// <summary>
            /// Taken from the Landscape radio button by Store, not from the page settings.
            /// </summary>
            public bool Landscape = false;
            public bool CanDuplex = false;
            public Duplex DSided;
            /// <summary>
            /// Null when GetDevmode could not get a size or failed, so a recall with the devmode
            /// option needs a null check.
            /// </summary>
            public byte[] Devmodearray;

            #endregion
        }

        /// <summary>
        /// The file-level container written to .Psf files by BinaryFormatter.
        /// </summary>
        [Serializable]
        public class PrintSettings
        {
            #region this is the stuff that gets stored to keep settings

            public string strVersion = "";
            /// <summary>
            /// Ten entries, indexed 0 to 9 by the Store and Recall buttons; a null entry means the
            /// slot is free.
            /// </summary>
            public ArrayList alPrinterSetup = new ArrayList();

            #endregion
        }

        /// <summary>
        /// Limits deserialization of .Psf files to the container types, the printing value types
        /// and their enums, byte arrays and strings.
        /// </summary>
        private sealed class PrintSettingsBinder : SerializationBinder
        {
            /// <summary>
            /// Every type that can appear in the object graph of a PrintSettings must be listed
            /// here, or loading a file that contains it throws. A new field type in PrinterSetup
            /// needs an entry added.
            /// </summary>
            private static readonly Type[] AllowedTypes =
            {
                typeof(PrintSettings), typeof(PrinterSetup), typeof(ArrayList), typeof(object[]),
                typeof(PaperSize), typeof(PaperSource), typeof(PrinterResolution),
                typeof(PaperKind), typeof(PaperSourceKind), typeof(PrinterResolutionKind), typeof(Duplex),
                typeof(byte[]), typeof(string)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the type from its name plus assembly. An unresolvable name gives null
                // and is rejected like a type that is not listed.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || Array.IndexOf(AllowedTypes, type) < 0)
                    throw new SerializationException("Unexpected type in printer settings file: " + typeName);
                return type;
            }
        }

        /// <summary>
        /// Order matters: the controls must exist before the slots are created and before
        /// FindPrinters fills and selects the printer list.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitialseCurrentSetup();
            FindPrinters();
        }

        /// <summary>
        /// Shared Click handler for all ten Store buttons; the button's Name picks the slot.
        /// Ctrl+click frees the slot instead of storing into it.
        /// </summary>
        private void btnStore1_Click(object sender, EventArgs e)
        {
            string strInUse = "In Use"; 
            // A fresh record is made so that the object stored in the slot is not the one another
            // slot or a recall already refers to.
            CurrentSetup = new PrinterSetup();
            int intStore = 0;

            Button btnTemp = (Button)sender;
            // The status text doubles as the action flag tested below: "In Use" stores, "Free"
            // clears.
            if (ModifierKeys == Keys.Control) strInUse = "Free";
            // Storing clears the red highlight from every Recall button, since no slot is the
            // recalled one any more.
            SetRecallButton();
            // Maps a button name to a zero-based slot, for example btnStore3 to index 2. A sender
            // named Set keeps index 0 and changes no status box; any other name returns before any
            // slot is touched.
            switch (btnTemp.Name)
            {
                case @"btnStore1":
                    intStore = 0;
                    tbxStatus1.Text = strInUse;
                    break;
                case @"btnStore2":
                    intStore = 1;
                    tbxStatus2.Text = strInUse;
                    break;
                case @"btnStore3":
                    intStore = 2;
                    tbxStatus3.Text = strInUse;
                    break;
                case @"btnStore4":
                    intStore = 3;
                    tbxStatus4.Text = strInUse;
                    break;
                case @"btnStore5":
                    intStore = 4;
                    tbxStatus5.Text = strInUse;
                    break;
                case @"btnStore6":
                    intStore = 5;
                    tbxStatus6.Text = strInUse;
                    break;
                case @"btnStore7":
                    intStore = 6;
                    tbxStatus7.Text = strInUse;
                    break;
                case @"btnStore8":
                    intStore = 7;
                    tbxStatus8.Text = strInUse;
                    break;
                case @"btnStore9":
                    intStore = 8;
                    tbxStatus9.Text = strInUse;
                    break;
                case @"btnStore10":
                    intStore = 9;
                    tbxStatus10.Text = strInUse;
                    break;
                case @"Set":
                    break;
                default:
                    return;
            }
            if (strInUse == "In Use")
            {
                // Store fills CurrentSetup from CurrentPrintSettings and the driver's DEVMODE, and
                // the same object then goes into the slot.
                Store();
                objPrinterSetup.alPrinterSetup[intStore] = CurrentSetup;
            }
            if (strInUse == "Free")
            {
                CurrentSetup = new PrinterSetup();
                objPrinterSetup.alPrinterSetup[intStore] = null;
            }
        }

        /// <summary>
        /// Shared Click handler for all ten Recall buttons. It maps the button name to a slot the
        /// same way the Store handler does and applies that slot to the current printer settings.
        /// </summary>
        private void btnRestore1_Click(object sender, EventArgs e)
        {
            CurrentSetup = new PrinterSetup();
            int intStore = 0;
            Button btnTemp = (Button)sender;

            switch (btnTemp.Name)
            {
                case @"btnRecall1":
                    intStore = 0;
                    break;
                case @"btnRecall2":
                    intStore = 1;
                    break;
                case @"btnRecall3":
                    intStore = 2;
                    break;
                case @"btnRecall4":
                    intStore = 3;
                    break;
                case @"btnRecall5":
                    intStore = 4;
                    break;
                case @"btnRecall6":
                    intStore = 5;
                    break;
                case @"btnRecall7":
                    intStore = 6;
                    break;
                case @"btnRecall8":
                    intStore = 7;
                    break;
                case @"btnRecall9":
                    intStore = 8;
                    break;
                case @"btnRecall10":
                    intStore = 9;
                    break;
                case @"Set":
                    break;
                default:
                    return;
            }

            // A free slot holds null, so the cast yields null and no exception.
            CurrentSetup = (PrinterSetup)objPrinterSetup.alPrinterSetup[intStore];

                if (CurrentSetup == null) 
                {
                    CurrentSetup = new PrinterSetup();
                    // Resets CurrentSetup so that later comparator loads and devmode writes do not
                    // see a null record.
                    MessageBox.Show("To recall this location SET IT FIRST!");
                }
                else
                {
                    Recall();
                    SetRecallButton();
                    // Only the recalled slot's button is marked in red, after all ten have been
                    // reset to black.
                    btnTemp.ForeColor = Color.Red;
                }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the compiled help file by relative name.
            Help.ShowHelp(this,"Printer settings.chm");
        }

        /// <summary>
        /// Writes the whole ten-slot container, free slots included as nulls, to the chosen .Psf
        /// file, replacing any existing file.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Reset();
            saveFileDialog1.FileName = "";
            saveFileDialog1.Title = "Save Printer Settings File";
            saveFileDialog1.Filter = "Printer Settings File|*.Psf";
            saveFileDialog1.InitialDirectory = @"C:\Users\DemoUser\Desktop\Devmode";
            
            if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                Stream outfile = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(outfile, objPrinterSetup);
                outfile.Close();
            }
        }

        /// <summary>
        /// Dumps the current printer's raw DEVMODE bytes to the chosen file through GetDevmode mode
        /// 1.
        /// </summary>
        private void btnSaveDevmode_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Reset();
            saveFileDialog1.FileName = "";
            saveFileDialog1.Title = "Save Devmode File";
            saveFileDialog1.Filter = "Devmode File|*.Bin";
            saveFileDialog1.InitialDirectory = @"C:\Users\DemoUser\Desktop\Devmode";

            if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                GetDevmode(CurrentPrintSettings, 1, saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// A .Psf file replaces all ten slots. A .Bin file overwrites the current DEVMODE, but only
        /// when the devmode option is set. Either way the form is then refreshed from
        /// CurrentPrintSettings.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            string strFilename;
            string strExtension;
            openFileDialog1.Reset();
            openFileDialog1.Title = "Load Printer Settings File";
            openFileDialog1.Filter = "Devmode Structure File|*.Bin|Printer Settings File|*.Psf";
            openFileDialog1.InitialDirectory = @"C:\Users\DemoUser\Desktop\Devmode";
            
            if (System.Windows.Forms.DialogResult.OK == openFileDialog1.ShowDialog())
            {
                strFilename = openFileDialog1.FileName;
                // The extension is upper-cased so that ".psf" and ".Psf" both match the tests
                // below.
                strExtension = Path.GetExtension(strFilename).ToUpper();
 
                if (File.Exists(openFileDialog1.FileName))
                {
                    if (strExtension == ".PSF")Loadfile(strFilename);
                    if (strExtension == ".BIN")
                    {
                        if (rbDevmodeYes.Checked)SetDevmode(CurrentPrintSettings, 1, strFilename);
                        if (rbDevmodeYes.Checked == false) MessageBox.Show("If you want to use the devmode structure, SHOW SOME BALLS AND SET THE OPTION!!");
                    }
                    UpdatePrintForm(CurrentPrintSettings, CurrentSetup);
                }
            }
        }

        /// <summary>
        /// Opens the driver's properties dialog for the current settings and then refreshes the
        /// controls from the result.
        /// </summary>
        private void btnProperties_Click(object sender, EventArgs e)
        {
            IntPtr hdevmode = CurrentPrintSettings.GetHdevmode();
            CurrentPrintSettings.DefaultPageSettings.CopyToHdevmode(hdevmode);
            GlobalFree(hdevmode);
            // OpenPrinterPropertiesDialog returns the same PrinterSettings instance it was given,
            // updated in place when the dialog is accepted.
            CurrentPrintSettings = OpenPrinterPropertiesDialog(CurrentPrintSettings);
            UpdatePrintForm(CurrentPrintSettings, CurrentSetup);
        }

        /// <summary>
        /// Fills comparator source 1 from the current slot record's DEVMODE copy or from any file
        /// the user picks. A .Psf file is read as raw bytes too, not deserialized.
        /// </summary>
        private void btnLoad1_Click(object sender, EventArgs e)
        {
            if (rbArraylist1.Checked)
            {
                if (CurrentSetup.Devmodearray != null)
                {
                    // Copied rather than referenced, so a later store into CurrentSetup does not
                    // change what is compared.
                    Comparator1 = new byte[CurrentSetup.Devmodearray.Length];
                    CurrentSetup.Devmodearray.CopyTo(Comparator1, 0);
                }
                else
                {
                    MessageBox.Show("Null Error, Source not set");
                }
            }
            if (rbFile1.Checked)
            {
                openFileDialog1.Reset();
                openFileDialog1.Title = "Load binary Devmode Dump File No 1";
                openFileDialog1.Filter = "Devmode File|*.Bin|Printer Settings File|*.Psf";
                openFileDialog1.InitialDirectory = @"C:\Users\DemoUser\Desktop\Devmode";
                if (System.Windows.Forms.DialogResult.OK == openFileDialog1.ShowDialog() )
                {
                    if (File.Exists(openFileDialog1.FileName))
                    {
                        Stream infile = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.None);
                        infile.Position = 0;
                        // The array is sized from the stream length and each byte is read in turn,
                        // so a file over int.MaxValue bytes cannot be held.
                        Comparator1 = new byte[(int)infile.Length];
                        for (int i = 0; i <= infile.Length - 1; i++)
                        {
                            infile.Position = i;
                            Comparator1[i] = (byte)infile.ReadByte();
                        }
                        infile.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same as btnLoad1_Click but fills comparator source 2.
        /// </summary>
        private void btnLoad2_Click(object sender, EventArgs e)
        {
            if (rbArraylist2.Checked)
            {
                if (CurrentSetup.Devmodearray != null)
                {
                    Comparator2 = new byte[CurrentSetup.Devmodearray.Length];
                    CurrentSetup.Devmodearray.CopyTo(Comparator2, 0);
                }
                else
                {
                    MessageBox.Show("Null Error, Source not set");
                }
            }
            if (rbFile2.Checked)
            {
                openFileDialog1.Reset();
                openFileDialog1.Title = "Load binary Devmode Dump File No 2";
                openFileDialog1.Filter = "Devmode File|*.Bin|Printer Settings File|*.Psf";
                openFileDialog1.InitialDirectory = @"C:\Users\DemoUser\Desktop\Devmode";
                if (System.Windows.Forms.DialogResult.OK == openFileDialog1.ShowDialog())
                {
                    if (File.Exists(openFileDialog1.FileName))
                    {
                        Stream infile = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.None);
                        infile.Position = 0;
                        Comparator2 = new byte[(int)infile.Length];
                        for (int i = 0; i <= infile.Length - 1; i++)
                        {
                            infile.Position = i;
                            Comparator2[i] = (byte)infile.ReadByte();
                        }
                        infile.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+click clears both sources and the output. Otherwise both sources must be loaded,
        /// and the message lists whichever are missing.
        /// </summary>
        private void btnRunComparator_Click(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Control)
            {
                Comparator1= null;
                Comparator2 = null;
                rtbxComparator.Clear();
            }
            else
            {
                string strTemp = "Cannot proceed with comparator\n\n";
                string strTemp2 = "";
                if (Comparator1 == null)strTemp2 = "Source1 is not Set\n";
                if (Comparator2 == null)strTemp2 = strTemp2 + "Source2 is not set";
                if (strTemp2 != "")
                {
                    MessageBox.Show(strTemp + strTemp2);
                }
                else
                Comparator(Comparator1, Comparator2);
            }
        }

        /// <summary>
        /// A new PrintDocument starts from system defaults; naming the printer makes its
        /// PrinterSettings describe that printer before LoadPrinterSettings copies them.
        /// </summary>
        private void cbxInstalledPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            pd = new PrintDocument();
            if (cbxInstalledPrinters.SelectedIndex != -1)
            {
                pd.PrinterSettings.PrinterName = cbxInstalledPrinters.Text;
                LoadPrinterSettings();
            }
        }

        private void cbxPrintQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is the PrinterResolution object added by LoadPrinterSettings, so the
            // cast holds for every item in the list.
            CurrentPrintSettings.DefaultPageSettings.PrinterResolution = (System.Drawing.Printing.PrinterResolution)cbxPrintQuality.SelectedItem;
            tbxHRes.Text = CurrentPrintSettings.DefaultPageSettings.PrinterResolution.X.ToString();
            tbxVres.Text = CurrentPrintSettings.DefaultPageSettings.PrinterResolution.Y.ToString();
        }

        private void cbxPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the chosen paper and shows its size, in hundredths of an inch, before any
            // custom override.
            CurrentPrintSettings.DefaultPageSettings.PaperSize = (System.Drawing.Printing.PaperSize)cbxPaperSize.SelectedItem;
            tbxPageWidth.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.Width.ToString();
            tbxPageHeight.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.Height.ToString();
            
            // For a Custom kind the paper is rebuilt from CustomWidth and CustomHeight, keeping
            // its name and raw kind, and the size boxes become editable. With both still 0 the
            // result is 100 by 100.
            if (CurrentPrintSettings.DefaultPageSettings.PaperSize.Kind.ToString() == "Custom")
            {// if there's not a width and height set, set something
                string strName = CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName;
                int intRawKind = CurrentPrintSettings.DefaultPageSettings.PaperSize.RawKind;

                CurrentPrintSettings.DefaultPageSettings.PaperSize = SetCustomPaper(CustomWidth, CustomHeight, intRawKind, strName);
                tbxPageHeight.ReadOnly = false;
                tbxPageWidth.ReadOnly = false;
                tbxPageWidth.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.Width.ToString();
                tbxPageHeight.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.Height.ToString();
            }
            else
            {
                tbxPageHeight.ReadOnly = true;
                tbxPageWidth.ReadOnly = true;
            }
            // The printable area is read after the paper change, so it reflects the paper just
            // applied.
            tbxPAHeight.Text = CurrentPrintSettings.DefaultPageSettings.PrintableArea.Height.ToString();
            tbxPAWidth.Text = CurrentPrintSettings.DefaultPageSettings.PrintableArea.Width.ToString();
        }

        private void cbxPaperSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentPrintSettings.DefaultPageSettings.PaperSource = (System.Drawing.Printing.PaperSource)cbxPaperSource.SelectedItem;
        }

        private void tbxPageWidth_Leave(object sender, EventArgs e)
        {
            // A failed parse sets CustomWidth to 0, which SetCustomPaper turns into 100; for
            // example "abc" gives a width of 100.
            int.TryParse(tbxPageWidth.Text, out CustomWidth);   
            string strName = CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName;
            int intRawKind = CurrentPrintSettings.DefaultPageSettings.PaperSize.RawKind;

            // Rebuilds the paper using the stored height as well, so editing one dimension keeps
            // the other.
            CurrentPrintSettings.DefaultPageSettings.PaperSize = SetCustomPaper(CustomWidth, CustomHeight, intRawKind, strName);
            UpdatePrintForm(CurrentPrintSettings, CurrentSetup );
        }

        private void tbxPageHeight_Leave(object sender, EventArgs e)
        {
            // Same as the width handler: unparsable text gives 0, then 100.
            int.TryParse(tbxPageHeight.Text, out CustomHeight);   
            string strName = CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName;
            int intRawKind = CurrentPrintSettings.DefaultPageSettings.PaperSize.RawKind;

            CurrentPrintSettings.DefaultPageSettings.PaperSize = SetCustomPaper(CustomWidth, CustomHeight, intRawKind, strName);
            UpdatePrintForm(CurrentPrintSettings, CurrentSetup );
        }

        /// <summary>
        /// CheckedChanged fires for both the button losing the check and the one gaining it; only
        /// the newly checked one writes Landscape.
        /// </summary>
        private void rbLandscape_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLandscape.Checked) CurrentPrintSettings.DefaultPageSettings.Landscape = true;
        }

        private void rbPortrait_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPortrait.Checked) CurrentPrintSettings.DefaultPageSettings.Landscape = false;
        }

        /// <summary>
        /// Resets every Recall button's text colour. Callers then mark at most one in red.
        /// </summary>
        private void SetRecallButton()
        {
            btnRecall1.ForeColor = Color.Black;
            btnRecall2.ForeColor = Color.Black;
            btnRecall3.ForeColor = Color.Black;
            btnRecall4.ForeColor = Color.Black;
            btnRecall5.ForeColor = Color.Black;
            btnRecall6.ForeColor = Color.Black;
            btnRecall7.ForeColor = Color.Black;
            btnRecall8.ForeColor = Color.Black;
            btnRecall9.ForeColor = Color.Black;
            btnRecall10.ForeColor = Color.Black;
        }

        /// <summary>
        /// Mode 1 writes the current DEVMODE bytes to Filename; mode 2 copies them into
        /// DevModeArray. DevModeArray is cleared first, so after a failure it is null.
        /// </summary>
        private void GetDevmode(PrinterSettings printerSettings, int mode, string Filename)
        {
            IntPtr hdevmode = IntPtr.Zero;
            IntPtr pDevMode = IntPtr.Zero;
            IntPtr hwnd = this.Handle;
            DevModeArray = null;

            try
            {
                // GetHdevmode returns a new global block holding a DEVMODE built from these
                // settings and page settings; this method owns it and must free it.
                hdevmode = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
                pDevMode = GlobalLock(hdevmode);
                // fMode 0 asks only for the size. That size, including any driver-private bytes,
                // is the number of bytes copied below.
                int sizeNeeded = DocumentProperties(hwnd, IntPtr.Zero, printerSettings.PrinterName, IntPtr.Zero, pDevMode, 0);
                if (sizeNeeded <= 0)
                {
                    MessageBox.Show("Devmode Bummer, Cant get size of devmode structure");
                    GlobalUnlock(hdevmode);
                    GlobalFree(hdevmode);
                    return;
                }
                // Allocated in both modes, but only mode 2 fills it. After mode 1 it holds only
                // zeros.
                DevModeArray = new byte[sizeNeeded];
                if (mode == 1)
                {
                    FileStream outfile = new FileStream(Filename, FileMode.Create);
                    for (int i = 0; i < sizeNeeded; i++)
                        outfile.WriteByte(Marshal.ReadByte(pDevMode, i));
                    outfile.Close();
                    outfile.Dispose();
                }
                if (mode == 2)
                {
                    for (int i = 0; i < sizeNeeded; i++)
                    {
                        DevModeArray[i] = Marshal.ReadByte(pDevMode, i);
                    }
                }
                // The block is unlocked before it is freed, and the handle is zeroed so the catch
                // does not free it again.
                GlobalUnlock(hdevmode);
                GlobalFree(hdevmode);
                hdevmode = IntPtr.Zero;
            }
            catch (Exception ex)
            {
                // Any failure, such as a file error in mode 1, is shown as a message, and the
                // block is released if it is still held.
                MessageBox.Show("BUGGER");
                if (hdevmode != IntPtr.Zero)
                {
                    GlobalUnlock(hdevmode);
                    GlobalFree(hdevmode);
                    hdevmode = IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// Mode 1 copies the bytes of Filename over the DEVMODE built from printerSettings; mode 2
        /// copies CurrentSetup.Devmodearray. The changed block is then applied to the printer and
        /// page settings.
        /// </summary>
        private void SetDevmode(PrinterSettings printerSettings, int mode, string Filename)
        {
            IntPtr hdevmode = IntPtr.Zero;
            IntPtr pDevMode = IntPtr.Zero;

            try
            {
                // Read before the mode test, so in mode 2 a setup stored without a devmode leaves
                // DevModeArray null. The NullReferenceException this causes at .Length is
                // reported by the catch.
                DevModeArray = CurrentSetup.Devmodearray;
                // A fresh block is taken from the current settings, so any bytes past the written
                // length keep their current values.
                hdevmode = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
                pDevMode = GlobalLock(hdevmode);

                if (mode == 1)
                {
                    byte[] buffer;
                    // Reads the whole file at once. The single Read call assumes it returns all
                    // requested bytes.
                    FileStream oldFile = new FileStream(Filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    buffer = new byte[oldFile.Length];
                    oldFile.Read(buffer, 0, buffer.Length);
                    oldFile.Close();
                    oldFile.Dispose();
                    // Checked before any write, so an oversized file throws InvalidDataException
                    // here and the catch releases the block without applying it.
                    EnsureFitsDevmode(hdevmode, buffer.Length);
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        Marshal.WriteByte(pDevMode, i, buffer[i]);
                    }

                }
                if (mode == 2)
                {
                    // Throws NullReferenceException when the recalled setup has no DEVMODE copy;
                    // the catch handles it.
                    EnsureFitsDevmode(hdevmode, DevModeArray.Length);
                    for (int i = 0; i < DevModeArray.Length; i++)
                    {
                        Marshal.WriteByte(pDevMode, i, DevModeArray[i]);
                    }
                }
                // The block is unlocked before SetHdevmode reads it, and both SetHdevmode calls
                // copy its contents, so it can be freed right after.
                GlobalUnlock(hdevmode);
                printerSettings.SetHdevmode(hdevmode);
                printerSettings.DefaultPageSettings.SetHdevmode(hdevmode);
                GlobalFree(hdevmode);
            }
            catch (Exception ex)
            {
                MessageBox.Show("BUGGER");
                if (hdevmode != IntPtr.Zero)
                {
                    GlobalUnlock(hdevmode);
                    GlobalFree(hdevmode);
                    hdevmode = IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// Prevents writing past the end of the global block. For example, 1,200 bytes against a
        /// 1,000-byte block throws, while 1,000 bytes or fewer pass.
        /// </summary>
        private static void EnsureFitsDevmode(IntPtr hdevmode, int length)
        {
            if ((ulong)length > GlobalSize(hdevmode).ToUInt64())
                throw new InvalidDataException("Devmode data is larger than the printer's devmode structure");
        }

        /// <summary>
        /// The path used without the devmode: orientation, paper size, resolution, paper source and
        /// duplex are taken from the stored setup.
        /// </summary>
        private void ChangeSetup()
        {
            // Each value here is the object Store captured from the same kind of PrinterSettings,
            // so these assignments restore them directly. Landscape comes from the stored
            // radio-button state.
            CurrentPrintSettings.DefaultPageSettings.Landscape = CurrentSetup.Landscape;
            CurrentPrintSettings.DefaultPageSettings.PaperSize = CurrentSetup.PaperSize;
            CurrentPrintSettings.DefaultPageSettings.PrinterResolution = CurrentSetup.PrintQuality;
            CurrentPrintSettings.DefaultPageSettings.PaperSource = CurrentSetup.PaperSource;
            CurrentPrintSettings.Duplex = CurrentSetup.DSided;
        }

        /// <summary>
        /// Shows the printer driver's document-properties dialog, seeded from the current DEVMODE,
        /// and applies the result to printerSettings. It always returns the same instance it
        /// received.
        /// </summary>
        private PrinterSettings OpenPrinterPropertiesDialog(PrinterSettings printerSettings)
        {
            IntPtr hPrinter = IntPtr.Zero;         
            IntPtr hDevMode = IntPtr.Zero;
            IntPtr pDevMode = IntPtr.Zero;
            int iRet;
            string strPrinterName = printerSettings.PrinterName;

            try
            {
                // The current settings as a global DEVMODE block, used as the dialog's input
                // buffer.
                hDevMode = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
                IntPtr hwnd = this.Handle;

                int fMode = 0;    // set to 0 to get the required buffer size
                
                IntPtr DevMode = GlobalLock(hDevMode);

                // With null buffers and fMode 0, DocumentProperties returns the required output
                // buffer size in bytes, or a negative value on failure.
                iRet = DocumentProperties(hwnd, IntPtr.Zero, strPrinterName ,IntPtr.Zero, IntPtr.Zero, fMode);

                if (iRet < 0)
                {
                    MessageBox.Show("Bummer, Cant get size of devmode structure");
                    Marshal.FreeHGlobal(pDevMode);
                    Marshal.FreeHGlobal(hDevMode);
                    pDevMode = IntPtr.Zero; hDevMode = IntPtr.Zero;
                    return printerSettings;
                }

                // The output buffer the driver fills with the edited DEVMODE.
                pDevMode = Marshal.AllocHGlobal(iRet);

                //manipulate the DEVMODE structure associated with the printer.
                fMode = 14;     // 8 = DM_IN_BUFFER | 2 = DM_OUT_BUFFER | 4 = DM_PROMPT
                // fMode 14 combines input, output and prompt, so the dialog opens with the locked
                // current DEVMODE and writes the result into pDevMode. The return value is the
                // dialog button.
                iRet = DocumentProperties(hwnd, IntPtr.Zero, strPrinterName, pDevMode, DevMode, fMode);

                if (iRet < 0)
                {
                    MessageBox.Show("Dialogue Bummer, Got me a devmode, but the dialogue got stuck");
                    Marshal.FreeHGlobal(pDevMode);
                    Marshal.FreeHGlobal(hDevMode);
                    pDevMode = IntPtr.Zero; hDevMode = IntPtr.Zero;
                    return printerSettings;
                }

                //if cancel free up, dont need to do anything
                if (iRet == 2)
                {
                    GlobalUnlock(hDevMode);
                    if (hDevMode != IntPtr.Zero)
                    {
                        Marshal.FreeHGlobal(hDevMode);
                        hDevMode = IntPtr.Zero;
                    }
                    if (pDevMode != IntPtr.Zero)
                    {
                        GlobalFree(pDevMode);
                        pDevMode = IntPtr.Zero;
                    }
                }

                //if OK is clicked
                GlobalUnlock(hDevMode);

                if (hDevMode != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(hDevMode);
                    hDevMode = IntPtr.Zero;
                }

                if (pDevMode != IntPtr.Zero)
                {
                    // Applies the edited DEVMODE to the printer settings and to their default page
                    // settings; SetHdevmode copies the data.
                    printerSettings.SetHdevmode(pDevMode);
                    printerSettings.DefaultPageSettings.SetHdevmode(pDevMode);
                    GlobalFree(pDevMode);
                    pDevMode = IntPtr.Zero ;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed; the caller still gets printerSettings back.
                MessageBox.Show("An error has occurred, caught and chucked back\n" + ex.Message);
            }
            finally
            {
                if (hDevMode != IntPtr.Zero)Marshal.FreeHGlobal(hDevMode);
                if (pDevMode != IntPtr.Zero)Marshal.FreeHGlobal(pDevMode);
            }
            return printerSettings;
        }

        /// <summary>
        /// Syncs the controls with CurrentPrintSettings. TempSettings supplies only the printer
        /// name, validity and orientation; the list matching below reads CurrentPrintSettings,
        /// which is what every caller passes anyway.
        /// </summary>
        private void UpdatePrintForm(PrinterSettings TempSettings, PrinterSetup TempSetup)
        {
            int intCount = 0;
            cbxInstalledPrinters.Text = TempSettings.PrinterName;

            // IsValid is false when the name does not match an installed printer, for example one
            // recalled from a slot on another machine. The controls are then left unchanged.
            if (!TempSettings.IsValid)
            {
                MessageBox.Show("No such Printer on your system");
            }
            else
            {
                if (TempSettings.DefaultPageSettings.Landscape)rbLandscape.Checked = true;
                if (TempSettings.DefaultPageSettings.Landscape == false)rbPortrait.Checked = true;

                // Selects the source whose SourceName matches. intCount is one past the current
                // index, hence the minus one; with duplicate names the last match wins.
                foreach (PaperSource oPaperSource in cbxPaperSource.Items)
                {
                    intCount = intCount + 1;
                    if (oPaperSource.SourceName == CurrentPrintSettings.DefaultPageSettings.PaperSource.SourceName)
                        cbxPaperSource.SelectedIndex = intCount - 1;
                }
                intCount = 0;
                
                foreach (System.Drawing.Printing.PaperSize oPaperSize in cbxPaperSize.Items)
                {
                    intCount = intCount + 1;
                    // Matched by paper name. Selecting the index raises
                    // cbxPaperSize_SelectedIndexChanged, which replaces a custom paper with the
                    // custom width and height, so the paper shown before is put back for the checks
                    // below.
                    if (oPaperSize.PaperName == CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName)
                    {
                        // Saved before the selection, because setting SelectedIndex raises the
                        // paper-size handler, which can swap in a rebuilt custom paper.
                        PaperSize oCurrentPaper = CurrentPrintSettings.DefaultPageSettings.PaperSize;
                        cbxPaperSize.SelectedIndex = intCount - 1;
                        if (oPaperSize.Kind.ToString() == "Custom")
                        {// if there's not a width and height set, set something
                            CurrentPrintSettings.DefaultPageSettings.PaperSize = oCurrentPaper;
                            // A custom paper with no height, or no width below, is rebuilt from
                            // the last typed custom values, which defaults to 100 by 100.
                            if (CurrentPrintSettings.DefaultPageSettings.PaperSize.Height <= 0 )
                            {
                                //zero means there's no height so set the damn thing in one place
                                string strName = CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName;
                                int intRawKind = CurrentPrintSettings.DefaultPageSettings.PaperSize.RawKind;

                                CurrentPrintSettings.DefaultPageSettings.PaperSize = SetCustomPaper(CustomWidth, CustomHeight, intRawKind, strName);

                            }
                            if (CurrentPrintSettings.DefaultPageSettings.PaperSize.Width <= 0)
                            {//zero means there's no width so set the damn thing in one place
                                string strName = CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName;
                                int intRawKind = CurrentPrintSettings.DefaultPageSettings.PaperSize.RawKind;

                                CurrentPrintSettings.DefaultPageSettings.PaperSize = SetCustomPaper(CustomWidth, CustomHeight, intRawKind, strName);

                            }
                            tbxPageHeight.ReadOnly = false;
                            tbxPageWidth.ReadOnly = false;
                            tbxPageWidth.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.Width.ToString();
                            tbxPageHeight.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.Height.ToString();

                        }
                        else
                        {
                            tbxPageHeight.ReadOnly = true;
                            tbxPageWidth.ReadOnly = true;
                        }
                        // The printable area is shown for the matched paper only; if no name
                        // matches, these boxes keep their old text.
                        tbxPAHeight.Text = CurrentPrintSettings.DefaultPageSettings.PrintableArea.Height.ToString();
                        tbxPAWidth.Text = CurrentPrintSettings.DefaultPageSettings.PrintableArea.Width.ToString();
                    }
                }
                intCount = 0;
                
                foreach (PrinterResolution oPrinterResolution in cbxPrintQuality.Items)
                {
                    intCount = intCount + 1;
                    // Matched on the horizontal resolution only, with the last match winning. If
                    // the list holds 600x600 and then 600x300 and the current resolution is
                    // 600x600, the 600x300 entry is the one selected.
                    if (oPrinterResolution.X == CurrentPrintSettings.DefaultPageSettings.PrinterResolution.X)
                        cbxPrintQuality.SelectedIndex = intCount - 1;
                }
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds a paper of the given size, in hundredths of an inch, that keeps the name and raw
        /// kind of the paper it replaces. Non-positive dimensions become 100, so (0, 1169) gives
        /// 100 by 1169.
        /// </summary>
        private PaperSize SetCustomPaper(int CustomWidth, int CustomHeight, int RawKind, string Name)
        {
            if (CustomWidth <= 0) CustomWidth = 100;
            if (CustomHeight <= 0)CustomHeight = 100;

            System.Drawing.Printing.PaperSize temppaper = new System.Drawing.Printing.PaperSize(Name, CustomWidth, CustomHeight);
            // RawKind is copied so that the rebuilt paper keeps the driver's paper number rather
            // than a plain custom kind.
            temppaper.RawKind = RawKind;

            return temppaper;
        }

        /// <summary>
        /// Leaves exactly ten null entries, giving slots 0 to 9. Every Store, Recall and Loadfile
        /// index depends on that count.
        /// </summary>
        private void InitialseCurrentSetup()
        {
            objPrinterSetup.alPrinterSetup.Clear();
            for (int i = 0; i <= 9; i++)
            {
                objPrinterSetup.alPrinterSetup.Add(null);
            }
        }

        /// <summary>
        /// Fills the fresh CurrentSetup made by the Store handler. The DEVMODE copy is taken first,
        /// so DevModeArray is current when it is assigned at the end.
        /// </summary>
        private void Store()
        {
            GetDevmode(CurrentPrintSettings, 2, "");
            CurrentSetup.NameOfPrinter = CurrentPrintSettings.PrinterName;
            CurrentSetup.PaperSize = CurrentPrintSettings.DefaultPageSettings.PaperSize;
            CurrentSetup.PrintQuality = CurrentPrintSettings.DefaultPageSettings.PrinterResolution;
            CurrentSetup.PaperSource = CurrentPrintSettings.DefaultPageSettings.PaperSource;
            // CanDuplex is recorded for reference only; ChangeSetup restores Duplex but not
            // CanDuplex.
            CurrentSetup.CanDuplex = CurrentPrintSettings.CanDuplex;
            CurrentSetup.DSided = CurrentPrintSettings.Duplex;
            CurrentSetup.Landscape = rbLandscape.Checked;
            CurrentSetup.Devmodearray = DevModeArray;
        }

        /// <summary>
        /// The printer name is set first, and the form refreshed, so the setup is applied against
        /// that printer. The second refresh shows the values just applied.
        /// </summary>
        private void Recall()
        {
            CurrentPrintSettings.PrinterName = CurrentSetup.NameOfPrinter;
            UpdatePrintForm(CurrentPrintSettings, CurrentSetup);
            // The two tests are exclusive, so exactly one restore path runs: the raw DEVMODE or
            // the field-by-field ChangeSetup.
            if (rbDevmodeYes.Checked)SetDevmode(CurrentPrintSettings, 2, "");
            if (rbDevmodeYes.Checked == false) ChangeSetup();
            UpdatePrintForm(CurrentPrintSettings, CurrentSetup);
        }

        /// <summary>
        /// Replaces all ten slots from a .Psf file and updates each status box to match. A missing
        /// file does nothing.
        /// </summary>
        public void Loadfile(string Filename)
        {
            if (File.Exists(Filename))
            {
                Stream infile = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.None);
                try
                {
                // The container is replaced before the slots are checked. If the loaded list has
                // fewer than ten entries, the indexing below throws after the replacement, and the
                // finally still closes the stream.
                objPrinterSetup = (PrintSettings)formatter.Deserialize(infile);

                if (objPrinterSetup.alPrinterSetup[0] == null)
                    tbxStatus1.Text = "Free";
                else
                    tbxStatus1.Text = "In Use";
                
                if (objPrinterSetup.alPrinterSetup[1] == null)
                    tbxStatus2.Text = "Free";
                else
                    tbxStatus2.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[2] == null)
                    tbxStatus3.Text = "Free";
                else
                    tbxStatus3.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[3] == null)
                    tbxStatus4.Text = "Free";
                else
                    tbxStatus4.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[4] == null)
                    tbxStatus5.Text = "Free";
                else
                    tbxStatus5.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[5] == null)
                    tbxStatus6.Text = "Free";
                else
                    tbxStatus6.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[6] == null)
                    tbxStatus7.Text = "Free";
                else
                    tbxStatus7.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[7] == null)
                    tbxStatus8.Text = "Free";
                else
                    tbxStatus8.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[8] == null)
                    tbxStatus9.Text = "Free";
                else
                    tbxStatus9.Text = "In Use";

                if (objPrinterSetup.alPrinterSetup[9] == null)
                    tbxStatus10.Text = "Free";
                else
                    tbxStatus10.Text = "In Use";
               
                }
                finally
                {
                infile.Close();
                }
            }
        }

        /// <summary>
        /// Lists the installed printers by name. Selecting index 0 raises the printer handler,
        /// which loads that printer; the direct LoadPrinterSettings call below also covers the case
        /// with no printers, using the PrintDocument's default printer.
        /// </summary>
        private void FindPrinters()
        {
            cbxInstalledPrinters.Items.Clear();
            foreach (string printer in PrinterSettings.InstalledPrinters) 
            {
                cbxInstalledPrinters.Items.Add(printer.ToString());
            }
            if (cbxInstalledPrinters.Items.Count > 0)cbxInstalledPrinters.SelectedIndex = 0;
            LoadPrinterSettings();
        }

        /// <summary>
        /// Takes the settings of pd, repopulates the paper-size, resolution and source lists, sets
        /// orientation, then refreshes the whole form. Any exception is shown as a message.
        /// </summary>
        private void LoadPrinterSettings()
        {
            try
            {
                nuInhibit = true;
                // A reference, not a copy: later edits to CurrentPrintSettings change pd's
                // settings too.
                CurrentPrintSettings = pd.PrinterSettings;
                tbxPrinterName.Text = CurrentPrintSettings.PrinterName;
                
                cbxPaperSize.DisplayMember="PaperName";
                cbxPaperSize.Items.Clear();
                
                foreach (System.Drawing.Printing.PaperSize oPaperSize in CurrentPrintSettings.PaperSizes) 
                {
                   // Keeps only paper sizes whose Kind is a named member of its enum. The same
                   // filter is applied to resolutions and sources below.
                   if (Enum.IsDefined(oPaperSize.Kind.GetType(), oPaperSize.Kind) == true)
                        cbxPaperSize.Items.Add(oPaperSize);
                }
                if (cbxPaperSize.Items.Count > 0)
                cbxPaperSize.Text = CurrentPrintSettings.DefaultPageSettings.PaperSize.PaperName;

                cbxPrintQuality.Items.Clear();
                cbxPrintQuality.DisplayMember = "Kind";
                
                foreach (System.Drawing.Printing.PrinterResolution oPrinterResolution in CurrentPrintSettings.PrinterResolutions) 
                {
                   if (Enum.IsDefined(oPrinterResolution.Kind.GetType(), oPrinterResolution.Kind) == true)
                    cbxPrintQuality.Items.Add(oPrinterResolution);
                }
                if (cbxPrintQuality.Items.Count > 0)
                {
                    // Resolutions display by Kind, so the default resolution is picked by its kind
                    // name. The text boxes show its X and Y in dots per inch.
                    cbxPrintQuality.Text = CurrentPrintSettings.DefaultPageSettings.PrinterResolution.Kind.ToString();
                    tbxHRes.Text = CurrentPrintSettings.DefaultPageSettings.PrinterResolution.X.ToString();
                    tbxVres.Text = CurrentPrintSettings.DefaultPageSettings.PrinterResolution.Y.ToString();
                }
                
                cbxPaperSource.Items.Clear();
                cbxPaperSource.DisplayMember = "SourceName";
                
                foreach (System.Drawing.Printing.PaperSource oPaperSource in CurrentPrintSettings.PaperSources) 
                {
                    if (Enum.IsDefined(oPaperSource.Kind.GetType(), oPaperSource.Kind) == true)
                        cbxPaperSource.Items.Add(oPaperSource);
                }
                if (cbxPaperSource.Items.Count > 0)
                {
                    // Selecting the first source raises the source handler, which applies it to
                    // CurrentPrintSettings; UpdatePrintForm may then pick another source by name.
                    cbxPaperSource.SelectedIndex = 0;
                }
                else
                    cbxPaperSource.Text = "None - (Default)";

                if (CurrentPrintSettings.DefaultPageSettings.Landscape) rbLandscape.Checked = true;
                if (CurrentPrintSettings.DefaultPageSettings.Landscape == false)rbPortrait.Checked = true;
                nuInhibit = false;
                UpdatePrintForm(CurrentPrintSettings,CurrentSetup);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message );
                nuInhibit = false;
            }
        }

        /// <summary>
        /// Lists both byte sources side by side, one line per 1-based byte position up to the
        /// longer length. Only positions present in both can be marked *Changed*, and only those
        /// are counted.
        /// </summary>
        private void Comparator(byte [] Source1, byte [] Source2)
        {
            int errors = 0;
            string strTemp = "-------Comparison between 2 binary files---------\n\n";
            string strTemp2 = "Source 1 length = " + Source1.Length.ToString() + " Bytes\nSource 2 length = " + Source2.Length.ToString() + " Bytes \n\n";
            string strTemp3 = "Byte No \tSource 1\t\tSource 2\n";
            string strTemp4 = "";

            int ByteMaxLength = Math.Max(Source1.Length, Source2.Length);
            int ByteMinLength = Math.Min(Source1.Length, Source2.Length);
            rtbxComparator.Clear();
            rtbxComparator.Text = strTemp + strTemp2 + strTemp3;
            
            for(int i = 0;i <= ByteMaxLength - 1; i++)
            {
                if (i <= Source1.Length - 1)
                {
                    // Bytes are printed as decimal values.
                    strTemp4 = (i + 1).ToString() + "\t" + Source1[i].ToString();
                }
                else
                {
                    strTemp4 = (i + 1).ToString() + "\t";
                }
                if (i <= Source2.Length - 1)
                {
                strTemp4 = strTemp4 + "\t\t" + Source2[i].ToString();
                }
                else
                {
                    strTemp4 = strTemp4 + "\t\t";
                }
                
                // For example, [1,2,3,4] against [1,9,3,4,5,6] marks only byte 2, so the message
                // reports 1 difference.
                if (i <= ByteMinLength - 1)
                {
                    if (Source1[i] == Source2[i])
                    {
                        strTemp4 = strTemp4 + "\n";
                    }
                    else
                    {
                        strTemp4 = strTemp4 + "   *Changed*\n";
                        errors++;
                    }
                }
                else
                {
                    strTemp4 = strTemp4 + "\n";
                }
                // Appended line by line, so a large DEVMODE writes one rich-text append per byte.
                rtbxComparator.AppendText(strTemp4);

                }
            // A count of 0 only means the common prefix matched; sources of different lengths can
            // still report no differences.
            if (errors != 0)
            {
                MessageBox.Show("There were " + errors.ToString() + " differences between the two");
            }
            else
            {
                MessageBox.Show("There were no differences between the two");
            }
        }

    }
}
