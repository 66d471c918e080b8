/*
 * Keeps a history of clipboard text and images, and of files, text and HTML dragged in, in a list
 * box, and shows the selected entry as text or as a picture. The constructor joins the Win32
 * clipboard viewer chain, and WndProc calls DisplayClipboardData on each clipboard change and
 * passes chain messages on to nextClipboardViewer. Adding an entry sets SelectedIndex, which
 * raises ItemsList_SelectedIndexChanged; that handler decides between text and picture view and,
 * when "Copy Automatically" is checked, writes the entry back to the clipboard. The NoCopy flag is
 * raised around most of those writes so that DisplayClipboardData adds nothing while they run.
 * Captured bitmaps are saved as numbered JPEG files beside the executable and are deleted again
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing.Imaging;



namespace ClipboardManager
{
    public partial class mainForm : Form
    {
        #region Variable Declarations

        /// <summary>
        /// Last splitter position the user dragged to; it starts at the designer's SplitterDistance
        /// of 150 and is reapplied on every resize.
        /// </summary>
        private int CurrentSplitterDist = 150;
        /// <summary>
        /// Number used in the next saved capture file name; the first bitmap becomes image1.jpg and
        /// the counter then moves to 2.
        /// </summary>
        private int ImageNumber = 1;
        /// <summary>
        /// Set by ItemsList_DragEnter to "File", "Text" or "Picture", read by ItemsList_DragDrop,
        /// and reset to an empty string when the drag ends or leaves.
        /// </summary>
        private string DragType = "";
        /// <summary>
        /// Handle of the window after this one in the clipboard viewer chain; clipboard messages
        /// are forwarded to it.
        /// </summary>
        private IntPtr nextClipboardViewer;
        /// <summary>
        /// While true, DisplayClipboardData adds nothing, so clipboard writes made by this form
        /// while it is set are not captured again as new entries.
        /// </summary>
        private bool NoCopy;

         #endregion

        #region clipboard dinja

        [DllImport("User32.dll")]
        protected static extern int SetClipboardViewer(int hWndNewViewer);

        [DllImport("User32.dll",CharSet=CharSet.Auto)]
        public static extern bool ChangeClipboardChain(
            IntPtr hWndRemove, 
            IntPtr hWndNewNext);
        
        [DllImport("user32.dll",CharSet=CharSet.Auto)]
        public static extern int SendMessage(
            IntPtr hwnd, 
            int wMsg, 
            IntPtr wParam, 
            IntPtr lParam);

       
        /// <summary>
        /// Captures the current clipboard content into the list; any exception, including a failed
        /// read or save, is swallowed and leaves the list as it was.
        /// </summary>
        private void DisplayClipboardData()
        {
            try
            {
                if (NoCopy == false)
                {
                    IDataObject iData = Clipboard.GetDataObject();

                    // Text is tested before bitmap, so data offering both formats is stored as
                    // text only.
                    if (iData.GetDataPresent(DataFormats.Text))
                    {
                        string data = Clipboard.GetText();
                        // Text already in the list is not added again, and the title and display
                        // keep their current entry.
                        if (ItemsList.Items.Contains(data) == false)
                        {
                            ItemsList.Items.Add(data);
                            ItemsList.SelectedIndex = ItemsList.Items.Count - 1;
                            ItemsDisplay.Text = ItemsList.SelectedItem.ToString();
                            this.Text = "Clipboard Manager - " + data;
                        }
                    }
                    else if (iData.GetDataPresent(DataFormats.Bitmap))
                    {
  
                        // Unlike text, bitmaps get no duplicate check: copying the same picture
                        // twice saves two numbered files and adds two entries.
                        Image I = (Image)iData.GetData(DataFormats.Bitmap, true);
                        // Saved in Application.StartupPath, the same path the list entry below
                        // holds, whatever the current working directory is.
                        I.Save(Application.StartupPath + "\\image" + ImageNumber.ToString() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        I.Dispose();
                        ItemsList.Items.Add(Application.StartupPath + "\\image" + ImageNumber.ToString() + ".jpg");
                        // Selecting the new path raises SelectedIndexChanged, which finds the
                        // saved .jpg on disk and shows it in the picture box.
                        ItemsList.SelectedIndex = ItemsList.Items.Count - 1;
                        ImageNumber++;
                        
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Handles the two clipboard viewer chain messages and hands every other message to the
        /// normal form processing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0308: // WM_DRAWCLIPBOARD
                    DisplayClipboardData();  // call a display routine in your program
                    // Each viewer must pass the change notice along so that later windows in the
                    // chain also see it.
                    SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                    break;
                case 0x030D: // WM_CHANGECBCHAIN
                    // WParam holds the window leaving the chain and LParam the window that follows
                    // it.
                    if (m.WParam == nextClipboardViewer)
                        // the next window is closing, repair the chain.
                        nextClipboardViewer = m.LParam;
                    else
                        // pass the message to the next window in chain
                        SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The handle must exist before registering, and reading this.Handle creates it; the return
        /// value is the viewer that was first before this one and so becomes the next in the chain.
        /// </summary>
        public mainForm()
        {
            InitializeComponent();
            nextClipboardViewer = (IntPtr)SetClipboardViewer((int)this.Handle);
        }

        /// <summary>
        /// With nothing usable on the clipboard, the help text goes into the display and the method
        /// returns early, skipping the first-run check below.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            if (Clipboard.ContainsData(DataFormats.Text) == false && Clipboard.ContainsData(DataFormats.Bitmap) == false)
            {
                this.ItemsDisplay.Text = "Your clipboard is currently empty.\r\n\r\n\r\nAny text or image you copy will be saved in the list to the left.\r\n\r\nAny readable file (text or picture) you drag into the list will be saved.\r\n\r\nYou can drag multiple files into the list box.\r\n\r\nAny text you drag into the list from other programs will be saved.\r\n\r\nAny Image URLs copied will be saved as text but viewed as images.\r\n\r\nAny readable item (File, Text, Picture) selected in the list will display here.\r\n\r\nRight click on the list for a list of options, including \"Copy\"\r\n\r\nIf you select \"Copy Automatically\" in the right-click menu, anything in the list will be automatically copied when selected.\r\n\r\nDeleting the entire list will not clear your clipboard. Only clicking \"Clear Clipboard\" will. You can save your lists and load them, however loaded lists will not display pictures that have been copied from the internet (unless the URL was copied, and not the image itself).";
                this.Text = "Clipboard Manager - Application Information";
                return;
            }

            // Startup.config is a relative path, so it is looked up in the current working
            // directory rather than Application.StartupPath; its existence alone marks that the
            // help dialog was already shown.
            if (File.Exists("Startup.config") == false)
            {
                MessageBox.Show("Any text or image you copy will be saved in the list to the left.\r\n\r\nAny readable file (text or picture) you drag into the list will be saved.\r\n\r\nYou can drag multiple files into the list box.\r\n\r\nAny text you drag into the list from other programs will be saved.\r\n\r\nAny Image URLs copied will be saved as text but viewed as images.\r\n\r\nAny readable item (File, Text, Picture) selected in the list will display here.\r\n\r\nRight click on the list for a list of options, including \"Copy\"\r\n\r\nIf you select \"Copy Automatically\" in the right-click menu, anything in the list will be automatically copied when selected.\r\n\r\nDeleting the entire list will not clear your clipboard. Only clicking \"Clear Clipboard\" will. You can save your lists and load them, however loaded lists will not display pictures that have been copied from the internet (unless the URL was copied, and not the image itself).", "Application Information - Please Read");
                // An empty file is created and closed at once, since only its presence is checked.
                File.Create("Startup.config").Close();
            }
        }

        /// <summary>
        /// Shows the selected entry and, if "Copy Automatically" is checked, copies it to the
        /// clipboard. If nothing is selected, SelectedItem is null, the first ToString throws, and
        /// the catch leaves the view unchanged.
        /// </summary>
        private void ItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                
                    // An entry that is not an existing file path is shown as itself: text, HTML,
                    // or an image address.
                    if (File.Exists(ItemsList.SelectedItem.ToString()) == false)
                    {
                        // Only the extensions .png, .jpg, .gif, .ico and .bmp count as pictures,
                        // compared in lower case, so "PHOTO.JPG" matches as well.
                        if (ItemsList.SelectedItem.ToString().ToLower().EndsWith(".png") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".jpg") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".gif") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".ico") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".bmp"))
                        {
                            ItemsPicture.Visible = true;
                            ItemsDisplay.Visible = false;
                            // ImageLocation takes a file path or a URL, which is how copied image
                            // addresses are displayed as pictures.
                            ItemsPicture.ImageLocation = ItemsList.SelectedItem.ToString();

                            if (copyAutomaticallyToolStripMenuItem.Checked)
                            {
                                NoCopy = true;
                                Clipboard.SetImage(ItemsPicture.Image);
                                NoCopy = false;
                            }
                        }
                        else
                        {
                            ItemsPicture.Visible = false;
                            ItemsDisplay.Visible = true;
                            ItemsDisplay.ResetText();
                            // ResetText clears the box before the new text is set; the entry's own
                            // text is shown, not any file content.
                            ItemsDisplay.Text = ItemsList.SelectedItem.ToString();


                            if (copyAutomaticallyToolStripMenuItem.Checked)
                            {
                                NoCopy = true;
                                Clipboard.SetText(ItemsDisplay.Text);
                                NoCopy = false;
                            }
                        }

                        this.Text = "Clipboard Manager - " + ItemsList.SelectedItem.ToString();
                    }
                    else
                    {
                        // For an existing file the extension chooses again: pictures go to the
                        // picture box and any other file is read as text.
                        if (ItemsList.SelectedItem.ToString().ToLower().EndsWith(".png") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".jpg") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".gif") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".ico") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".bmp"))
                        {
                            ItemsPicture.Visible = true;
                            ItemsDisplay.Visible = false;
                            ItemsPicture.ImageLocation = ItemsList.SelectedItem.ToString();

                            if (copyAutomaticallyToolStripMenuItem.Checked)
                            {
                                NoCopy = true;
                                Clipboard.SetImage(ItemsPicture.Image);
                                NoCopy = false;
                            }
                        }
                        else
                        {
                            ItemsPicture.Visible = false;
                            ItemsDisplay.Visible = true;
                            ItemsDisplay.ResetText();

                            // Passing false turns off byte order mark detection, so the file is
                            // decoded with the reader's default UTF-8 encoding.
                            System.IO.StreamReader s = new System.IO.StreamReader(ItemsList.SelectedItem.ToString(), false);
                            ItemsDisplay.Text = s.ReadToEnd();
                            s.Close();

                            if (copyAutomaticallyToolStripMenuItem.Checked)
                            {
                                NoCopy = true;
                                Clipboard.SetText(ItemsDisplay.Text);
                                NoCopy = false;
                            }
                        }

                        // The title shows only the file name: for "C:\docs\a.txt" LastIndexOf
                        // gives 7 and Remove(0, 8) leaves "a.txt"; a path with no backslash gives
                        // -1 + 1 = 0 and is kept whole.
                        this.Text = "Clipboard Manager - " + ItemsList.SelectedItem.ToString().Remove(0, ItemsList.SelectedItem.ToString().LastIndexOf("\\") + 1);
                    }

                
            }
            catch
            {
            }
        }

        /// <summary>
        /// The three checks run in order and later ones overwrite DragType, so HTML wins over text
        /// and text over a file list when a drag offers several formats.
        /// </summary>
        private void ItemsList_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                DragType = "File";
            }
            if (e.Data.GetDataPresent(DataFormats.Text, false) == true)
            {
                DragType = "Text";
            }
            if (e.Data.GetDataPresent(DataFormats.Html, false) == true)
            {
                DragType = "Picture";
            }
            // The light blue tint marks the list as a drop target until the drop or leave handler
            // restores white.
            this.ItemsList.BackColor = Color.FromArgb(220, 240, 255);
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Adds the dropped data as new entries according to the DragType chosen on enter; entries
        /// already in the list are skipped.
        /// </summary>
        private void ItemsList_DragDrop(object sender, DragEventArgs e)
        {

            if (DragType == "File")
            {
                // Each dropped path becomes its own entry, and each new one is selected in turn,
                // so the last added path ends up displayed.
                string[] s = ((string[])(e.Data.GetData(DataFormats.FileDrop, false)));
                for (int i = 0; i < s.Length; i++)
                {
                    if (ItemsList.Items.Contains(s[i]) == false)
                    {
                        ItemsList.Items.Add(s[i]);
                        ItemsList.SelectedIndex = ItemsList.Items.Count - 1;
                        if (ItemsList.SelectedIndex < 0)
                        {
                            ItemsList.SelectedIndex = 0;
                        }
                    }
                }
            }
            if (DragType == "Text")
            {
                string s = (string)e.Data.GetData(DataFormats.Text, false);
                if (ItemsList.Items.Contains(s) == false)
                {
                    ItemsList.Items.Add(s);
                    ItemsList.SelectedIndex = ItemsList.Items.Count - 1;
                    if (ItemsList.SelectedIndex < 0)
                    {
                        ItemsList.SelectedIndex = 0;
                    }
                }
            }
            if (DragType == "Picture")
            {
                // The raw HTML clipboard text of the drag is stored as the entry, not an image
                // file.
                string s = (string)e.Data.GetData(DataFormats.Html, false);
                if (ItemsList.Items.Contains(s) == false)
                {
                    ItemsList.Items.Add(s);
                    ItemsList.SelectedIndex = ItemsList.Items.Count - 1;
                    if (ItemsList.SelectedIndex < 0)
                    {
                        ItemsList.SelectedIndex = 0;
                    }
                }
                
            }
            
            this.ItemsList.BackColor = Color.White;
            DragType = "";
        }

        private void ItemsList_DragLeave(object sender, EventArgs e)
        {
            this.ItemsList.BackColor = Color.White;
            DragType = "";
        }

        /// <summary>
        /// The Delete key removes the selected entry and moves the selection to the entry before
        /// it. With nothing selected the steps end in an exception that the catch swallows, so the
        /// list stays as it was.
        /// </summary>
        private void ItemsList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    int SelectIndex = ItemsList.SelectedIndex;
                    ItemsList.Items.Remove(ItemsList.SelectedItem);
                    ItemsList.SelectedIndex = SelectIndex - 1;

                    // Deleting the first entry gives -1: if entries remain the new first one is
                    // selected, otherwise the display, picture and title are cleared.
                    if (ItemsList.SelectedIndex < 0)
                    {
                        if (ItemsList.Items.Count - 1 > -1)
                        {
                            ItemsList.SelectedIndex = 0;
                        }
                        else
                        {
                            ItemsDisplay.Text = "";
                            ItemsPicture.ImageLocation = "";
                            ItemsPicture.Visible = false;
                            ItemsDisplay.Visible = true;
                            this.Text = "Clipboard Manager";
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Selects the entry under the pointer on any button press, so a right click points the
        /// context menu at that entry; IndexFromPoint returns -1 over empty space, which the range
        /// check ignores.
        /// </summary>
        private void ItemsList_MouseDown(object sender, MouseEventArgs e)
        {
            int index = ItemsList.IndexFromPoint(e.X, e.Y);
            if (index >= 0 && index < ItemsList.Items.Count)
                ItemsList.SelectedIndex = index;
            ItemsList.Refresh();
        }

        /// <summary>
        /// Removes the selected entry and selects the one before it. Unlike the Delete key,
        /// removing the first entry leaves nothing selected and clears the view even when entries
        /// remain.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int SelectIndex = ItemsList.SelectedIndex;
                ItemsList.Items.Remove(ItemsList.SelectedItem);
                ItemsList.SelectedIndex = SelectIndex - 1;


                if (ItemsList.SelectedIndex < 0)
                {
                    ItemsDisplay.Text = "";
                    ItemsPicture.ImageLocation = "";
                    ItemsPicture.Visible = false;
                    ItemsDisplay.Visible = true;
                    this.Text = "Clipboard Manager";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the list from the end and resets the view; the clipboard and any saved capture
        /// files are left as they are.
        /// </summary>
        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                for (int x = ItemsList.Items.Count - 1; x >= 0; x--)
                {
                    ItemsList.Items.RemoveAt(x);
                }
                ItemsDisplay.Text = "";
                ItemsPicture.ImageLocation = "";
                ItemsPicture.Visible = false;
                ItemsDisplay.Visible = true;
                this.Text = "Clipboard Manager";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies what is currently displayed rather than the entry's text, so for a text file the
        /// clipboard gets its content, not its path.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The same extension set that SelectedIndexChanged shows as a picture.
                if (ItemsList.SelectedItem.ToString().ToLower().EndsWith(".jpg") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".png") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".ico") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".gif") || ItemsList.SelectedItem.ToString().ToLower().EndsWith(".bmp"))
                {
                    NoCopy = true;
                    Clipboard.SetImage(ItemsPicture.Image);
                    NoCopy = false;
                }
                else
                {
                    NoCopy = true;
                    Clipboard.SetText(ItemsDisplay.Text);
                    NoCopy = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer leaves CheckOnClick unset, so the check mark is toggled here;
        /// ItemsList_SelectedIndexChanged reads it on every selection.
        /// </summary>
        private void copyAutomaticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (copyAutomaticallyToolStripMenuItem.Checked)
            {
                copyAutomaticallyToolStripMenuItem.Checked = false;
            }
            else
            {
                copyAutomaticallyToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// NoCopy is not raised here; the resulting change notice reaches DisplayClipboardData,
        /// which finds neither text nor bitmap and adds nothing.
        /// </summary>
        private void clearClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
        }

        /// <summary>
        /// Resizing would let the SplitContainer move the divider, so the last dragged position is
        /// put back.
        /// </summary>
        private void mainForm_Resize(object sender, EventArgs e)
        {
            
            Splitter.SplitterDistance = CurrentSplitterDist;
        }

        /// <summary>
        /// The designer starts the splitter fixed; here IsSplitterFixed acts as a "dragging" flag,
        /// so the built-in drag stays off and Splitter_MouseMove moves the divider by hand.
        /// </summary>
        private void Splitter_MouseDown(object sender, MouseEventArgs e)
        {
            Splitter.IsSplitterFixed = true;
        }

        private void Splitter_MouseUp(object sender, MouseEventArgs e)
        {
            Splitter.IsSplitterFixed = false;
        }

        /// <summary>
        /// Mouse coordinates are relative to the splitter, so dragging to X = 200 sets the divider
        /// 200 pixels from the left edge and stores 200 for later resizes.
        /// </summary>
        private void Splitter_MouseMove(object sender, MouseEventArgs e)
        {
            if (Splitter.IsSplitterFixed)
            {
                // The first else below belongs to the orientation test and the last else to this
                // button test, so a move without the left button clears the dragging flag.
                if (e.Button.Equals(MouseButtons.Left))

                    if (Splitter.Orientation.Equals(Orientation.Vertical))
                    {
                            // Positions at or past either edge are ignored, keeping the divider
                            // inside the control.
                            if (e.X > 0)
                            {
                                if (e.X < Splitter.Width)
                                {
                                    Splitter.SplitterDistance = e.X;
                                    CurrentSplitterDist = Splitter.SplitterDistance;
                                    
                                }
                            }
                    }
                    else
                    {   
                            if (e.Y > 0)
                            {
                                if (e.Y < Splitter.Height)
                                {
                                    Splitter.SplitterDistance = e.Y;
                                    CurrentSplitterDist = Splitter.SplitterDistance;
                                }
                            }
                    }
                else
                {
                    Splitter.IsSplitterFixed = false;
                }
            }
            
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Deletes imageN.jpg for N from 0 to ImageNumber-1 in Application.StartupPath, where
            // DisplayClipboardData saved them. After two captures ImageNumber is 3, so image0 to
            // image2 are tried.
            for (int i = 0; i < ImageNumber; i++)
            {
                File.Delete(Application.StartupPath + "\\image" + i.ToString() + ".jpg");
            }
            // Application.Exit ends the message loop of the whole program, not only this form.
            Application.Exit();
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemsPicture.SizeMode = PictureBoxSizeMode.Normal;
        }

        private void fitToWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Fit to Window" maps to StretchImage, the mode the designer sets at start, which
            // fills the box without keeping the image's aspect ratio.
            ItemsPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void autosizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemsPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        }

        private void centerImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemsPicture.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        /// <summary>
        /// Writes one line per entry; an empty list is refused with a message and no dialog is
        /// shown.
        /// </summary>
        private void saveListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StreamWriter SW;
            SaveFileDialog SFD = new SaveFileDialog();
            try
            {
                if (ItemsList.Items.Count < 1)
                {
                    MessageBox.Show("You can not save an empty list", "Error");
                }
                else
                {
                    SFD.Filter = "List|*.list";
                    SFD.InitialDirectory = Application.StartupPath;
                    SFD.ShowDialog();
                    SW = new StreamWriter(SFD.FileName);
                    for (int i = 0; i < ItemsList.Items.Count; i++)
                    {
                        // Each CRLF is replaced by five pipes so a multi-line entry fits on one
                        // line: "a\r\nb" is written as "a|||||b" and loaded back as two lines in
                        // one entry.
                        SW.WriteLine(Convert.ToString(ItemsList.Items[i]).Replace("\r\n", "|||||"));
                    }
                    SW.Close();

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the whole list with the file's lines and turns each run of five pipes back into
        /// a CRLF, reversing the save format; errors opening or reading the file are swallowed.
        /// </summary>
        private void loadListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OFD = new OpenFileDialog();
                OFD.Filter = "List|*.list";


                OFD.InitialDirectory = Application.StartupPath;
                OFD.ShowDialog();
                StreamReader SR;
                SR = new StreamReader(OFD.FileName);

                // The list is cleared only after the file has been opened, so a failed open leaves
                // the current entries in place.
                ItemsList.Items.Clear();

                while (SR.Peek() >= 0)
                {
                    ItemsList.Items.Add(SR.ReadLine().Replace("|||||", "\r\n"));
                }
                SR.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies just the text selected in the display box. NoCopy is not raised, so the change is
        /// handled like an outside copy and the selection is added as a new entry if it is not
        /// already listed.
        /// </summary>
        private void copyTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(ItemsDisplay.SelectedText);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the displayed picture, with NoCopy raised so that DisplayClipboardData adds
        /// nothing while the write runs.
        /// </summary>
        private void copyImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NoCopy = true;
            Clipboard.SetImage(ItemsPicture.Image);
            NoCopy = false;
        }


    }

    
}
