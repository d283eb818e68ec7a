using System;
using System.Drawing;
using System.Windows.Forms;
using MultipadControls;
namespace Multipad
{
    partial class Multipad
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Multipad(string[] args)
        {
            if (args.Length > 0)
            {
                Args = new string[args.Length];
                args.CopyTo(Args, 0);
            }
            else
                Args = null;

            InitializeComponent();
            settings = Serializer.GetFromFile("Settings.dat") as Settings;
            if (settings == null)
                settings = new Settings();
            cFrameBorder.Checked = bFrameBorder.Checked = settings.border;
            FormBorderStyle = (settings.border ? FormBorderStyle.Sizable : FormBorderStyle.None);
            cStatusbar.Checked = bStatusbar.Checked = settings.statusbar;
            statusbar.Visible = settings.statusbar;
            cMenubar.Checked = bMenubar.Checked = settings.menubar;
            menubar.Visible = settings.menubar;
            cToolbar.Checked = bToolbar.Checked = settings.toolbar;
            toolbar.Visible = settings.toolbar;
            TopMost = bOnTop.Checked = tOnTop.Checked = settings.ontop;
            bBreakLines.Checked = tBreakLines.Checked = settings.wordwrap;
            if (settings.savesession && settings.saved != null)
            {
                for (int i = 0; i < settings.saved.Length; i++)
                    if (settings.saved[i] is System.IO.FileInfo)
                        openFile(((System.IO.FileInfo)settings.saved[i]).FullName);
                    else newFile("Untitled", (string)settings.saved[i]);
            }
            if (tabs.TabPages.Count == 0)
                newFile();
            processParameters(this, Args);
        }
        #region MultipadButtonEvents
        private void bNew_Click(object sender, EventArgs e)
        {
            newFile();
        }
        private void bOpen_Click(object sender, EventArgs e)
        {
            openFileAs();
        }
        private void bSave_Click(object sender, EventArgs e)
        {
            saveFile();
        }
        private void bSaveAs_Click(object sender, EventArgs e)
        {
            saveAsFile();
        }
        private void bSaveAll_Click(object sender, EventArgs e)
        {
            saveAllFiles(true);
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            removeFile();
        }
        private void bCloseAll_Click(object sender, EventArgs e)
        {
            removeAllFiles();
        }
        private void bExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void bUndo_Click(object sender, EventArgs e)
        {
            cur.Undo();
            update();
        }
        private void bRedo_Click(object sender, EventArgs e)
        {
            cur.Redo();
            update();
        }
        private void bCut_Click(object sender, EventArgs e)
        {
            cur.Cut();
            clip();
        }
        private void bCopy_Click(object sender, EventArgs e)
        {
            cur.Copy();
            clip();
        }
        private void bPaste_Click(object sender, EventArgs e)
        {
            cur.Paste(DataFormats.GetFormat(DataFormats.Text));
        }
        private void bSelectAll_Click(object sender, EventArgs e)
        {
            cur.SelectAll();
        }
        
        private void bNext_Click(object sender, EventArgs e)
        {
            next();
        }
        private void bPrevious_Click(object sender, EventArgs e)
        {
            previous();
        }

        private void bOnTop_Click(object sender, EventArgs e)
        {
            bOnTop.Checked = tOnTop.Checked = (TopMost = !TopMost);
        }
        private void bToolbar_Click(object sender, EventArgs e)
        {
            toggleToolbar();
        }
        private void bStatusbar_Click(object sender, EventArgs e)
        {
            toggleStatusbar();
        }
        private void bMenubar_Click(object sender, EventArgs e)
        {
            toggleMenubar();
        }
        private void bFrameBorder_Click(object sender, EventArgs e)
        {
            toggleFrameborder();
        }

        private void bOptions_Click(object sender, EventArgs e)
        {
            if ((options == null) || (!options.Visible))
                (options = new Options(this)).Show(this);
        }

        private void bFind_Click(object sender, EventArgs e)
        {
            if ((find == null) || (!find.Visible))
                (find = new Find(this)).Show(this);
        }
        private void bWordWrap_Click(object sender, EventArgs e)
        {
            bBreakLines.Checked = tBreakLines.Checked = (settings.wordwrap = !settings.wordwrap);
            applyAllSettings();
        }
        private void bInsertDate_Click(object sender, EventArgs e)
        {
            cur.SelectedText = DateTime.Now.Date.ToShortDateString();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            print();
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            refreshFromDisk();
        }
      
        private void bAbout_Click(object sender, EventArgs e)
        {
            new About().ShowDialog(this);
        }
        #endregion MultipadButtonEvents
        #region MultipadEvents
        private void multipadActivated(object sender, EventArgs e)
        {
            if (cur != null)
                cur.Focus();
        }
        private void multipadShown(object sender, EventArgs e)
        {
            if (cur != null)
                cur.Focus();
        }

        private void dragDropEvent(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                openFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }
        private void dragEnterEvent(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }
        private void dragEnterText(object sender, DragEventArgs e)
        {
            e.Effect = (e.Data.GetDataPresent(DataFormats.Text, true) ? DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move : DragDropEffects.None);
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                openFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void updateEventAll(object sender, EventArgs e)
        {
            update();
        }
        private void updateEventText(object sender, EventArgs e)
        {
            updateText();
        }

        private void keyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.W:
                    if (e.Control && e.Shift)
                        removeAllFiles();
                    else
                        if (e.Control)
                            removeFile();
                    break;
                case Keys.T:
                    if (e.Control)
                        newFile();
                    break;
                case Keys.F11:
                    fullscreen();
                    break;
            }
        }

        private System.IO.StreamReader streamToPrint;
        private void printPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float linesPerPage = 0;
            float xPos = 0;
            float yPos = 0;
            int count = 0;
            xPos = e.MarginBounds.Left;
            yPos = e.MarginBounds.Top;
            string line = null;
            linesPerPage = e.MarginBounds.Height / settings.font.GetHeight(e.Graphics); 
            while (count < linesPerPage&& (line = streamToPrint.ReadLine()) != null)
            {
                yPos = e.MarginBounds.Top + (count * settings.font.GetHeight(e.Graphics));
                e.Graphics.DrawString(line, settings.font,Brushes.Black, xPos, yPos, new StringFormat()); 
                count++;
            }
            if (line != null)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }
        private void formClosing(object sender, FormClosingEventArgs e)
        {
            settings.statusbar = bStatusbar.Checked;
            settings.menubar = bMenubar.Checked;
            settings.toolbar = bToolbar.Checked;
            settings.wordwrap = bBreakLines.Checked;
            settings.ontop = bOnTop.Checked;
            settings.position = Location;
            settings.size = Size;
            if (settings.savesession && (ModifierKeys != Keys.Shift))
            {
                saveAllFiles(false);
                System.Collections.ArrayList unsaved = new System.Collections.ArrayList();
                for (int i = 0; i < tabs.TabCount; i++)
                {
                    if (box(i).savepath != null)
                        unsaved.Add(new System.IO.FileInfo(box(i).savepath));
                    else if (box(i).Modified)
                        unsaved.Add(box(i).Text);
                }
                    settings.saved = unsaved.ToArray();
            }
            else
            {
                removeAllFiles();
                // A tab whose Save As was cancelled is still open, and the window stays with it.
                e.Cancel = cur.Modified;
                settings.saved = null;
            }
            Serializer.SaveToFile(settings, "Settings.dat");
        }
        private void formLoading(object sender, EventArgs e)
        {
            if (settings.size.Height <= 50 || settings.size.Width <= 150)
                Size = new System.Drawing.Size(500, 400);
            else Size = settings.size;
            if (settings.position.X < 0 || settings.position.Y < 0)
                Location = new System.Drawing.Point(0, 0);
            else Location = settings.position;
            cur.Focus();
        }
        private void menuEvent(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Text)
            {
                case "Undo":
                    cur.Undo();
                    update();
                    break;
                case "Redo":
                    cur.Redo();
                    update();
                    break;
                case "Cut":
                    cur.Cut();
                    clip();
                    break;
                case "Copy":
                    cur.Copy();
                    clip();
                    break;
                case "Paste":
                    cur.Paste();
                    break;
                case "Select All":
                    cur.SelectAll();
                    break;

                case "New":
                    newFile();
                    break;
                case "Close":
                    removeFile();
                    break;
                case "Close All":
                    removeAllFiles();
                    break;
                case "Toolbar":
                    toggleToolbar();
                    break;
                case "Statusbar":
                    toggleStatusbar();
                    break;
                case "Menubar":
                    toggleMenubar();
                    break;
                case "Frame Border":
                    toggleFrameborder();
                    break;
            }
        }
        public void processParameters(object sender, string[] args)
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            if ((args != null) && (args.Length != 0))
                openFiles(args);
        }
        #endregion MultipadEvents
        #region MultipadAccessPoints
        public TabControl tabctrl{get{return tabs;}}
        
        public TB cur
        {
            get
            {
                if (tabs.SelectedIndex < tabs.TabCount && tabs.SelectedIndex > -1)
                    return (TB)tabs.TabPages[tabs.SelectedIndex].Controls[0];
                else return null;
            }
        }
        public TB box(int i)
        {
            if (i >= 0 && i < tabs.TabCount)
                return (TB)tabs.TabPages[i].Controls[0];
            else return null;
        }
       
     
        #endregion MultipadAccessPoints

        public delegate void InstanceDelegate(object sender, string[] args);

        public void update()
        {
            updateText();
            updateTabs();
            if (cur!=null)
                cur.Focus();
        }
        public void updateTabs()
        {
            if (cur == null) return;

            if ((tabs.Appearance == TabAppearance.Normal && tabs.TabCount <= 1) ||
                (tabs.Appearance == TabAppearance.Buttons && tabs.TabCount >= 2))
            {
                tabs.Hide();
                tabs.ImageList = (tabs.TabCount == 1 ? null : imageList);
                tabs.Appearance = (tabs.TabCount == 1 ? TabAppearance.Buttons : TabAppearance.Normal);
                tabs.SizeMode = (tabs.TabCount == 1 ? TabSizeMode.Fixed : TabSizeMode.Normal);
                tabs.DrawMode = (tabs.TabCount == 1 ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal);
                tabs.ItemSize = (tabs.TabCount == 1 ? new System.Drawing.Size(0, 1) : new System.Drawing.Size(0, 19));
                tabs.Show();
            }
        }
        public void updateText()
        {
            if (cur == null) return;
            sBar1.Text = (cur.GetLineFromCharIndex(cur.SelectionStart) + 1) + ":" + (cur.SelectionStart - cur.GetFirstCharIndexOfCurrentLine() + 1);
            sBar2.Text = (cur.GetLineFromCharIndex(cur.TextLength) + 1).ToString();
            sBar3.Text = cur.Text.Length.ToString();
            sBar4.Text = (cur.savepath == null ? "Untitled" : cur.savepath);
            
            cur.Modified = !cur.Text.Equals(cur.saved);
            if (tabs.SelectedTab.ImageIndex != (cur.Modified ? 1 : 0))
                tabs.SelectedTab.ImageIndex = (cur.Modified ? 1 : 0);
            if (tabs.TabCount == 1)
                this.Text = "Multipad - " + (cur.savepath == null ? "Untitled" : new System.IO.FileInfo(cur.savepath).Name) + (cur.Modified ? "*" : "");
            else this.Text = "Multipad";
            tSave.Enabled = bSave.Enabled = cur.Modified;
            bool anyModified = false;
            for (int i = 0; i < tabs.TabCount;i++)
                if (box(i).Modified)
                {
                    anyModified = true;
                    break;
                }
            tSaveAll.Enabled = bSaveAll.Enabled = anyModified;
            bRefresh.Enabled = (cur.savepath != null && cur.Modified);
            tUndo.Enabled = bUndo.Enabled = cur.CanUndo;
            tRedo.Enabled = bRedo.Enabled = cur.CanRedo;
        }
        public void clip()
        {
            // Cut or Copy with nothing selected leaves the clipboard as it was, which may hold no text.
            object text = Clipboard.GetData(DataFormats.Text);
            if (text != null)
                Clipboard.SetText(text.ToString());
        }
        public void refreshFromDisk()
        {
            if (!System.IO.File.Exists(cur.savepath))
            {
                MessageBox.Show("This file has been moved or deleted", "Missing File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Refresh from disk?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                cur.LoadFile(cur.savepath, RichTextBoxStreamType.PlainText);
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to refresh file due to:\n" + e.Message);
                return;
            }
            cur.saved = cur.Text;
            update();
        }
        public void fullscreen()
        {
            bool state = (!bToolbar.Checked && !bMenubar.Checked && !bStatusbar.Checked);
            if (bFrameBorder.Checked != state)
                toggleFrameborder();
            if (bStatusbar.Checked != state)
                toggleStatusbar();
            if (bMenubar.Checked != state)
                toggleMenubar();
            if (bToolbar.Checked != state)
                toggleToolbar();
        }
        public void toggleToolbar()
        {
            cToolbar.Checked = bToolbar.Checked = toolbar.Visible = !toolbar.Visible;
        }
        public void toggleStatusbar()
        {
            cStatusbar.Checked = bStatusbar.Checked = statusbar.Visible = !statusbar.Visible;
            update();
        }
        public void toggleMenubar()
        {
            cMenubar.Checked = bMenubar.Checked = menubar.Visible = !menubar.Visible;
        }
        public void toggleFrameborder()
        {
            cFrameBorder.Checked = bFrameBorder.Checked = (settings.border = !settings.border);
            FormBorderStyle = (settings.border ? FormBorderStyle.Sizable : FormBorderStyle.None);
        }
        public void print()
        {
            saveFile();
            if (cur.savepath == null)
                return;
            try
            {
                streamToPrint = new System.IO.StreamReader(cur.savepath);
                System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printPage);
                 doc.Print();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (streamToPrint != null)
                    streamToPrint.Close();
            }
        }
        public void next()
        {
            if (tabs.SelectedIndex != tabs.TabCount - 1)
                tabs.SelectTab(tabs.SelectedIndex = tabs.SelectedIndex + 1);
        }
        public void previous()
        {
            if (tabs.SelectedIndex != 0)
                tabs.SelectTab(tabs.SelectedIndex = tabs.SelectedIndex - 1);
        }
        public void newFile(String name, String text)
        {
            TabPage newTab = new TabPage(name);
            newTab.Location = new System.Drawing.Point(4, 23);
            newTab.ImageIndex = 0;
            newTab.BorderStyle = BorderStyle.None;
            tabs.TabPages.Add(newTab);
            TB textBox = new TB();
            textBox.Text = text;
            textBox.ContextMenuStrip = cMenuText;
            textBox.DetectUrls = false;
            applySettings(textBox);
            newTab.Controls.Add(textBox);
            tabs.SelectTab(newTab);
            textBox.EnableAutoDragDrop = true;

            textBox.KeyUp += new KeyEventHandler(this.keyUp);
            textBox.DragEnter += new DragEventHandler(this.dragEnterText);
            textBox.SelectionChanged += new EventHandler(this.updateEventText);
            textBox.TextChanged += new EventHandler(this.updateEventText);
            update();
        }
        public void newFile()
        {
            newFile("Untitled", "");
        }

        public void openFile(String path)
        {
            if (path == null)
                return;
            for (int i = tabs.TabCount - 1; i >= 0; i--)
                if (path.Equals(box(i).savepath))
                {
                    tabs.SelectTab(i);
                    return;
                }
            if (!System.IO.File.Exists(path))
                return;
            if (cur == null || (cur.Text != "" || cur.savepath != null))
                newFile(new System.IO.FileInfo(path).Name, "");
            tabs.SelectedTab.Text = new System.IO.FileInfo(path).Name;
            try
            {
                cur.LoadFile(path, RichTextBoxStreamType.PlainText);
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to open file due to:\n" + e.Message);
                return;
            }
            cur.savepath = path;
            cur.saved = cur.Text;
            update();
        }
        public void openFiles(String[] paths)
        {
            for (int i = paths.Length - 1; i >= 0; i--)
            {
                openFile(paths[i]);
            }
        }
        public void openFileAs()
        {
            if (openDialog.ShowDialog() == DialogResult.OK)
                openFiles(openDialog.FileNames);
        }
        public void save()
        {
            tabs.SelectedTab.Text = new System.IO.FileInfo(cur.savepath).Name;
            try
            {
                cur.SaveFile(cur.savepath, RichTextBoxStreamType.PlainText);
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to save file due to:\n" + e.Message);
                return;
            }
            cur.saved = cur.Text;
            update();
        }
        public void saveFile()
        {
            if (!cur.Modified) return;
            if (cur.savepath == null)
                saveAsFile();
            else
            {
                if (settings.asksave&&cur.savepath!=null)
                    if (MessageBox.Show("Save changes to file " + new System.IO.FileInfo(cur.savepath).Name + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                save();
            }
        }
        public void saveAsFile()
        {
            saveDialog.FileName = tabs.SelectedTab.Text;
            if (cur.savepath != null)
                saveDialog.InitialDirectory = new System.IO.FileInfo(cur.savepath).DirectoryName;
            if (saveDialog.ShowDialog() != DialogResult.OK)
                return;
            cur.savepath = saveDialog.FileName;
            save();
        }
        public void saveAllFiles(bool asking)
        {
            int selected = tabs.SelectedIndex;
            for (int i = tabs.TabCount - 1; i >= 0; i--)
            {
                if (asking || (box(i).Modified && box(i).savepath != null))
                {
                    tabs.SelectTab(i);
                    saveFile();
                }
            }
            tabs.SelectTab(selected);
        }
        public void removeFile()
        {
            if (tabs.TabCount == 1 && cur.Text == "" && cur.savepath == null)
                return;
            if (ModifierKeys != Keys.Shift)
            {
                saveFile();
                // A cancelled Save As leaves the untitled text unsaved, so its tab stays.
                if (cur.savepath == null && cur.Modified)
                    return;
            }
            TabPage s = tabs.SelectedTab;
            int c = tabs.SelectedIndex;
            if (tabs.TabCount == 1)
            {
                newFile();
            }
            else
                tabs.SelectTab(c == tabs.TabCount - 1 ? c - 1 : c + 1);
            tabs.TabPages.Remove(s);
            update();
        }
        public void removeAllFiles()
        {
            for (int i = tabs.TabCount - 1; i >= 0; i--)
            {
                tabs.SelectTab(i);
                removeFile();
            }
        }
        public void applySettings(TB t)
        {
            t.BackColor = settings.bg;
            t.ForeColor = settings.fg;
            t.WordWrap = settings.wordwrap;
            t.Font = settings.font;
        }
        public void applyAllSettings()
        {
            for (int i = tabs.TabCount - 1; i >= 0; i--)
                applySettings(box(i));
            update();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Multipad));
            this.statusbar = new System.Windows.Forms.StatusStrip();
            this.sBar1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBar2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBar3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBar4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.cMenuForm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenubar = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.cStatusbar = new System.Windows.Forms.ToolStripMenuItem();
            this.cFrameBorder = new System.Windows.Forms.ToolStripMenuItem();
            this.tNew = new System.Windows.Forms.ToolStripButton();
            this.tRemove = new System.Windows.Forms.ToolStripButton();
            this.t1 = new System.Windows.Forms.ToolStripSeparator();
            this.tOpen = new System.Windows.Forms.ToolStripButton();
            this.tSave = new System.Windows.Forms.ToolStripButton();
            this.tSaveAll = new System.Windows.Forms.ToolStripButton();
            this.t2 = new System.Windows.Forms.ToolStripSeparator();
            this.tCut = new System.Windows.Forms.ToolStripButton();
            this.tCopy = new System.Windows.Forms.ToolStripButton();
            this.tPaste = new System.Windows.Forms.ToolStripButton();
            this.t3 = new System.Windows.Forms.ToolStripSeparator();
            this.tUndo = new System.Windows.Forms.ToolStripButton();
            this.tRedo = new System.Windows.Forms.ToolStripButton();
            this.t4 = new System.Windows.Forms.ToolStripSeparator();
            this.tOnTop = new System.Windows.Forms.ToolStripButton();
            this.tBreakLines = new System.Windows.Forms.ToolStripButton();
            this.t5 = new System.Windows.Forms.ToolStripSeparator();
            this.tFind = new System.Windows.Forms.ToolStripButton();
            this.tOptions = new System.Windows.Forms.ToolStripButton();
            this.menubar = new System.Windows.Forms.MenuStrip();
            this.bFile = new System.Windows.Forms.ToolStripMenuItem();
            this.bNew = new System.Windows.Forms.ToolStripMenuItem();
            this.bOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.bRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tf1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSave = new System.Windows.Forms.ToolStripMenuItem();
            this.bSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.bSaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tf2 = new System.Windows.Forms.ToolStripSeparator();
            this.bPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tf3 = new System.Windows.Forms.ToolStripSeparator();
            this.bClose = new System.Windows.Forms.ToolStripMenuItem();
            this.bCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.bExit = new System.Windows.Forms.ToolStripMenuItem();
            this.bEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.bUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.bRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.te1 = new System.Windows.Forms.ToolStripSeparator();
            this.bCut = new System.Windows.Forms.ToolStripMenuItem();
            this.bCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.bPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.te2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.bInsertDate = new System.Windows.Forms.ToolStripMenuItem();
            this.te3 = new System.Windows.Forms.ToolStripSeparator();
            this.bFind = new System.Windows.Forms.ToolStripMenuItem();
            this.bView = new System.Windows.Forms.ToolStripMenuItem();
            this.bMenubar = new System.Windows.Forms.ToolStripMenuItem();
            this.bToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.bStatusbar = new System.Windows.Forms.ToolStripMenuItem();
            this.bFrameBorder = new System.Windows.Forms.ToolStripMenuItem();
            this.tv1 = new System.Windows.Forms.ToolStripSeparator();
            this.bOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.bBreakLines = new System.Windows.Forms.ToolStripMenuItem();
            this.tv2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNextFile = new System.Windows.Forms.ToolStripMenuItem();
            this.bPreviousFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tv3 = new System.Windows.Forms.ToolStripSeparator();
            this.bOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.bAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panel = new System.Windows.Forms.Panel();
            this.cMenuTabs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.cMenuText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.cRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.c1 = new System.Windows.Forms.ToolStripSeparator();
            this.cCut = new System.Windows.Forms.ToolStripMenuItem();
            this.cCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.c2 = new System.Windows.Forms.ToolStripSeparator();
            this.cSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tabs = new MultipadControls.DnDTabControl();
            this.statusbar.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.cMenuForm.SuspendLayout();
            this.menubar.SuspendLayout();
            this.panel.SuspendLayout();
            this.cMenuTabs.SuspendLayout();
            this.cMenuText.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusbar
            // 
            this.statusbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sBar1,
            this.sBar2,
            this.sBar3,
            this.sBar4});
            this.statusbar.Location = new System.Drawing.Point(0, 350);
            this.statusbar.Name = "statusbar";
            this.statusbar.ShowItemToolTips = true;
            this.statusbar.Size = new System.Drawing.Size(492, 22);
            this.statusbar.TabIndex = 1;
            this.statusbar.Text = "statusStrip1";
            // 
            // sBar1
            // 
            this.sBar1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sBar1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.sBar1.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.sBar1.Name = "sBar1";
            this.sBar1.Size = new System.Drawing.Size(4, 17);
            this.sBar1.ToolTipText = "Line Number and Column";
            // 
            // sBar2
            // 
            this.sBar2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sBar2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.sBar2.Name = "sBar2";
            this.sBar2.Size = new System.Drawing.Size(4, 17);
            this.sBar2.ToolTipText = "Lines";
            // 
            // sBar3
            // 
            this.sBar3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sBar3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.sBar3.Name = "sBar3";
            this.sBar3.Size = new System.Drawing.Size(4, 17);
            this.sBar3.ToolTipText = "Characters";
            // 
            // sBar4
            // 
            this.sBar4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sBar4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.sBar4.Name = "sBar4";
            this.sBar4.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.sBar4.Size = new System.Drawing.Size(465, 17);
            this.sBar4.Spring = true;
            this.sBar4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sBar4.ToolTipText = "Filename and Path";
            // 
            // toolbar
            // 
            this.toolbar.ContextMenuStrip = this.cMenuForm;
            this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tNew,
            this.tRemove,
            this.t1,
            this.tOpen,
            this.tSave,
            this.tSaveAll,
            this.t2,
            this.tCut,
            this.tCopy,
            this.tPaste,
            this.t3,
            this.tUndo,
            this.tRedo,
            this.t4,
            this.tOnTop,
            this.tBreakLines,
            this.t5,
            this.tFind,
            this.tOptions});
            this.toolbar.Location = new System.Drawing.Point(0, 24);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(492, 25);
            this.toolbar.TabIndex = 2;
            this.toolbar.Text = "Toolbar";
            // 
            // cMenuForm
            // 
            this.cMenuForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenubar,
            this.cToolbar,
            this.cStatusbar,
            this.cFrameBorder});
            this.cMenuForm.Name = "contextMenuForm";
            this.cMenuForm.ShowCheckMargin = true;
            this.cMenuForm.ShowImageMargin = false;
            this.cMenuForm.Size = new System.Drawing.Size(151, 92);
            this.cMenuForm.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuEvent);
            // 
            // cMenubar
            // 
            this.cMenubar.Name = "cMenubar";
            this.cMenubar.Size = new System.Drawing.Size(150, 22);
            this.cMenubar.Text = "Menubar";
            // 
            // cToolbar
            // 
            this.cToolbar.Name = "cToolbar";
            this.cToolbar.Size = new System.Drawing.Size(150, 22);
            this.cToolbar.Text = "Toolbar";
            // 
            // cStatusbar
            // 
            this.cStatusbar.Name = "cStatusbar";
            this.cStatusbar.Size = new System.Drawing.Size(150, 22);
            this.cStatusbar.Text = "Statusbar";
            // 
            // cFrameBorder
            // 
            this.cFrameBorder.Name = "cFrameBorder";
            this.cFrameBorder.Size = new System.Drawing.Size(150, 22);
            this.cFrameBorder.Text = "Frame Border";
            // 
            // tNew
            // 
            this.tNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tNew.Image = ((System.Drawing.Image)(resources.GetObject("tNew.Image")));
            this.tNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tNew.Name = "tNew";
            this.tNew.Size = new System.Drawing.Size(23, 22);
            this.tNew.Text = "&New";
            this.tNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // tRemove
            // 
            this.tRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tRemove.Image = global::Multipad.Properties.Resources.remove;
            this.tRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tRemove.Name = "tRemove";
            this.tRemove.Size = new System.Drawing.Size(23, 22);
            this.tRemove.Text = "Remove";
            this.tRemove.Click += new System.EventHandler(this.bClose_Click);
            // 
            // t1
            // 
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(6, 25);
            // 
            // tOpen
            // 
            this.tOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tOpen.Image = ((System.Drawing.Image)(resources.GetObject("tOpen.Image")));
            this.tOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tOpen.Name = "tOpen";
            this.tOpen.Size = new System.Drawing.Size(23, 22);
            this.tOpen.Text = "&Open";
            this.tOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // tSave
            // 
            this.tSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSave.Image = ((System.Drawing.Image)(resources.GetObject("tSave.Image")));
            this.tSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSave.Name = "tSave";
            this.tSave.Size = new System.Drawing.Size(23, 22);
            this.tSave.Text = "&Save";
            this.tSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // tSaveAll
            // 
            this.tSaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSaveAll.Image = global::Multipad.Properties.Resources.saveall;
            this.tSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSaveAll.Name = "tSaveAll";
            this.tSaveAll.Size = new System.Drawing.Size(23, 22);
            this.tSaveAll.Text = "Save All";
            this.tSaveAll.Click += new System.EventHandler(this.bSaveAll_Click);
            // 
            // t2
            // 
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(6, 25);
            // 
            // tCut
            // 
            this.tCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tCut.Image = ((System.Drawing.Image)(resources.GetObject("tCut.Image")));
            this.tCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tCut.Name = "tCut";
            this.tCut.Size = new System.Drawing.Size(23, 22);
            this.tCut.Text = "C&ut";
            this.tCut.Click += new System.EventHandler(this.bCut_Click);
            // 
            // tCopy
            // 
            this.tCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tCopy.Image = ((System.Drawing.Image)(resources.GetObject("tCopy.Image")));
            this.tCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tCopy.Name = "tCopy";
            this.tCopy.Size = new System.Drawing.Size(23, 22);
            this.tCopy.Text = "&Copy";
            this.tCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // tPaste
            // 
            this.tPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tPaste.Image = ((System.Drawing.Image)(resources.GetObject("tPaste.Image")));
            this.tPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tPaste.Name = "tPaste";
            this.tPaste.Size = new System.Drawing.Size(23, 22);
            this.tPaste.Text = "&Paste";
            this.tPaste.Click += new System.EventHandler(this.bPaste_Click);
            // 
            // t3
            // 
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(6, 25);
            // 
            // tUndo
            // 
            this.tUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tUndo.Image = global::Multipad.Properties.Resources.undo;
            this.tUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tUndo.Name = "tUndo";
            this.tUndo.Size = new System.Drawing.Size(23, 22);
            this.tUndo.Text = "Undo";
            this.tUndo.Click += new System.EventHandler(this.bUndo_Click);
            // 
            // tRedo
            // 
            this.tRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tRedo.Image = global::Multipad.Properties.Resources.redo;
            this.tRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tRedo.Name = "tRedo";
            this.tRedo.Size = new System.Drawing.Size(23, 22);
            this.tRedo.Text = "Redo";
            this.tRedo.Click += new System.EventHandler(this.bRedo_Click);
            // 
            // t4
            // 
            this.t4.Name = "t4";
            this.t4.Size = new System.Drawing.Size(6, 25);
            // 
            // tOnTop
            // 
            this.tOnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tOnTop.Image = global::Multipad.Properties.Resources.top;
            this.tOnTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tOnTop.Name = "tOnTop";
            this.tOnTop.Size = new System.Drawing.Size(23, 22);
            this.tOnTop.Text = "Stay on Top";
            this.tOnTop.Click += new System.EventHandler(this.bOnTop_Click);
            // 
            // tBreakLines
            // 
            this.tBreakLines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBreakLines.Image = global::Multipad.Properties.Resources._break;
            this.tBreakLines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBreakLines.Name = "tBreakLines";
            this.tBreakLines.Size = new System.Drawing.Size(23, 22);
            this.tBreakLines.Text = "Break Lines";
            this.tBreakLines.Click += new System.EventHandler(this.bWordWrap_Click);
            // 
            // t5
            // 
            this.t5.Name = "t5";
            this.t5.Size = new System.Drawing.Size(6, 25);
            // 
            // tFind
            // 
            this.tFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tFind.Image = global::Multipad.Properties.Resources.search;
            this.tFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tFind.Name = "tFind";
            this.tFind.Size = new System.Drawing.Size(23, 22);
            this.tFind.Text = "Find and Replace";
            this.tFind.Click += new System.EventHandler(this.bFind_Click);
            // 
            // tOptions
            // 
            this.tOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tOptions.Image = global::Multipad.Properties.Resources.options;
            this.tOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tOptions.Name = "tOptions";
            this.tOptions.Size = new System.Drawing.Size(23, 22);
            this.tOptions.Text = "Options";
            this.tOptions.Click += new System.EventHandler(this.bOptions_Click);
            // 
            // menubar
            // 
            this.menubar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bFile,
            this.bEdit,
            this.bView,
            this.bAbout});
            this.menubar.Location = new System.Drawing.Point(0, 0);
            this.menubar.Name = "menubar";
            this.menubar.Size = new System.Drawing.Size(492, 24);
            this.menubar.TabIndex = 3;
            this.menubar.Text = "menuStrip1";
            // 
            // bFile
            // 
            this.bFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNew,
            this.bOpen,
            this.bRefresh,
            this.tf1,
            this.bSave,
            this.bSaveAs,
            this.bSaveAll,
            this.tf2,
            this.bPrint,
            this.tf3,
            this.bClose,
            this.bCloseAll,
            this.bExit});
            this.bFile.Name = "bFile";
            this.bFile.Size = new System.Drawing.Size(35, 20);
            this.bFile.Text = "&File";
            // 
            // bNew
            // 
            this.bNew.Image = ((System.Drawing.Image)(resources.GetObject("bNew.Image")));
            this.bNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bNew.Name = "bNew";
            this.bNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.bNew.Size = new System.Drawing.Size(214, 22);
            this.bNew.Text = "&New";
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bOpen
            // 
            this.bOpen.Image = ((System.Drawing.Image)(resources.GetObject("bOpen.Image")));
            this.bOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpen.Name = "bOpen";
            this.bOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.bOpen.Size = new System.Drawing.Size(214, 22);
            this.bOpen.Text = "&Open";
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // bRefresh
            // 
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.bRefresh.Size = new System.Drawing.Size(214, 22);
            this.bRefresh.Text = "&Refresh from Disk";
            this.bRefresh.Click += new System.EventHandler(this.bRefresh_Click);
            // 
            // tf1
            // 
            this.tf1.Name = "tf1";
            this.tf1.Size = new System.Drawing.Size(211, 6);
            // 
            // bSave
            // 
            this.bSave.Image = ((System.Drawing.Image)(resources.GetObject("bSave.Image")));
            this.bSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSave.Name = "bSave";
            this.bSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.bSave.Size = new System.Drawing.Size(214, 22);
            this.bSave.Text = "&Save";
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bSaveAs
            // 
            this.bSaveAs.Name = "bSaveAs";
            this.bSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.bSaveAs.Size = new System.Drawing.Size(214, 22);
            this.bSaveAs.Text = "S&ave As...";
            this.bSaveAs.Click += new System.EventHandler(this.bSaveAs_Click);
            // 
            // bSaveAll
            // 
            this.bSaveAll.Image = ((System.Drawing.Image)(resources.GetObject("bSaveAll.Image")));
            this.bSaveAll.Name = "bSaveAll";
            this.bSaveAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Control)));
            this.bSaveAll.Size = new System.Drawing.Size(214, 22);
            this.bSaveAll.Text = "Sa&ve All";
            this.bSaveAll.Click += new System.EventHandler(this.bSaveAll_Click);
            // 
            // tf2
            // 
            this.tf2.Name = "tf2";
            this.tf2.Size = new System.Drawing.Size(211, 6);
            // 
            // bPrint
            // 
            this.bPrint.Image = ((System.Drawing.Image)(resources.GetObject("bPrint.Image")));
            this.bPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPrint.Name = "bPrint";
            this.bPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.bPrint.Size = new System.Drawing.Size(214, 22);
            this.bPrint.Text = "&Print";
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // tf3
            // 
            this.tf3.Name = "tf3";
            this.tf3.Size = new System.Drawing.Size(211, 6);
            // 
            // bClose
            // 
            this.bClose.Image = global::Multipad.Properties.Resources.remove;
            this.bClose.Name = "bClose";
            this.bClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.bClose.Size = new System.Drawing.Size(214, 22);
            this.bClose.Text = "&Close";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bCloseAll
            // 
            this.bCloseAll.Image = global::Multipad.Properties.Resources.removeall;
            this.bCloseAll.Name = "bCloseAll";
            this.bCloseAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.bCloseAll.Size = new System.Drawing.Size(214, 22);
            this.bCloseAll.Text = "C&lose All";
            this.bCloseAll.Click += new System.EventHandler(this.bCloseAll_Click);
            // 
            // bExit
            // 
            this.bExit.Name = "bExit";
            this.bExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.bExit.Size = new System.Drawing.Size(214, 22);
            this.bExit.Text = "E&xit";
            this.bExit.Click += new System.EventHandler(this.bExit_Click);
            // 
            // bEdit
            // 
            this.bEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bUndo,
            this.bRedo,
            this.te1,
            this.bCut,
            this.bCopy,
            this.bPaste,
            this.te2,
            this.bSelectAll,
            this.bInsertDate,
            this.te3,
            this.bFind});
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(37, 20);
            this.bEdit.Text = "&Edit";
            // 
            // bUndo
            // 
            this.bUndo.Image = global::Multipad.Properties.Resources.undo;
            this.bUndo.Name = "bUndo";
            this.bUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.bUndo.Size = new System.Drawing.Size(217, 22);
            this.bUndo.Text = "&Undo";
            this.bUndo.Click += new System.EventHandler(this.bUndo_Click);
            // 
            // bRedo
            // 
            this.bRedo.Image = global::Multipad.Properties.Resources.redo;
            this.bRedo.Name = "bRedo";
            this.bRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
            this.bRedo.Size = new System.Drawing.Size(217, 22);
            this.bRedo.Text = "&Redo";
            this.bRedo.Click += new System.EventHandler(this.bRedo_Click);
            // 
            // te1
            // 
            this.te1.Name = "te1";
            this.te1.Size = new System.Drawing.Size(214, 6);
            // 
            // bCut
            // 
            this.bCut.Image = ((System.Drawing.Image)(resources.GetObject("bCut.Image")));
            this.bCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCut.Name = "bCut";
            this.bCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.bCut.Size = new System.Drawing.Size(217, 22);
            this.bCut.Text = "Cu&t";
            this.bCut.Click += new System.EventHandler(this.bCut_Click);
            // 
            // bCopy
            // 
            this.bCopy.Image = ((System.Drawing.Image)(resources.GetObject("bCopy.Image")));
            this.bCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCopy.Name = "bCopy";
            this.bCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.bCopy.Size = new System.Drawing.Size(217, 22);
            this.bCopy.Text = "&Copy";
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // bPaste
            // 
            this.bPaste.Image = ((System.Drawing.Image)(resources.GetObject("bPaste.Image")));
            this.bPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPaste.Name = "bPaste";
            this.bPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.bPaste.Size = new System.Drawing.Size(217, 22);
            this.bPaste.Text = "&Paste";
            this.bPaste.Click += new System.EventHandler(this.bPaste_Click);
            // 
            // te2
            // 
            this.te2.Name = "te2";
            this.te2.Size = new System.Drawing.Size(214, 6);
            // 
            // bSelectAll
            // 
            this.bSelectAll.Name = "bSelectAll";
            this.bSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.bSelectAll.Size = new System.Drawing.Size(217, 22);
            this.bSelectAll.Text = "Select &All";
            this.bSelectAll.Click += new System.EventHandler(this.bSelectAll_Click);
            // 
            // bInsertDate
            // 
            this.bInsertDate.Name = "bInsertDate";
            this.bInsertDate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift)));
            this.bInsertDate.Size = new System.Drawing.Size(217, 22);
            this.bInsertDate.Text = "&Insert Date";
            this.bInsertDate.Click += new System.EventHandler(this.bInsertDate_Click);
            // 
            // te3
            // 
            this.te3.Name = "te3";
            this.te3.Size = new System.Drawing.Size(214, 6);
            // 
            // bFind
            // 
            this.bFind.Image = global::Multipad.Properties.Resources.search;
            this.bFind.Name = "bFind";
            this.bFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.bFind.Size = new System.Drawing.Size(217, 22);
            this.bFind.Text = "&Find and Replace...";
            this.bFind.Click += new System.EventHandler(this.bFind_Click);
            // 
            // bView
            // 
            this.bView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bMenubar,
            this.bToolbar,
            this.bStatusbar,
            this.bFrameBorder,
            this.tv1,
            this.bOnTop,
            this.bBreakLines,
            this.tv2,
            this.bNextFile,
            this.bPreviousFile,
            this.tv3,
            this.bOptions});
            this.bView.Name = "bView";
            this.bView.Size = new System.Drawing.Size(41, 20);
            this.bView.Text = "&View";
            // 
            // bMenubar
            // 
            this.bMenubar.Checked = true;
            this.bMenubar.CheckOnClick = true;
            this.bMenubar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bMenubar.Name = "bMenubar";
            this.bMenubar.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.bMenubar.Size = new System.Drawing.Size(225, 22);
            this.bMenubar.Text = "&Menubar";
            this.bMenubar.Click += new System.EventHandler(this.bMenubar_Click);
            // 
            // bToolbar
            // 
            this.bToolbar.Checked = true;
            this.bToolbar.CheckOnClick = true;
            this.bToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bToolbar.Name = "bToolbar";
            this.bToolbar.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.bToolbar.Size = new System.Drawing.Size(225, 22);
            this.bToolbar.Text = "&Toolbar";
            this.bToolbar.Click += new System.EventHandler(this.bToolbar_Click);
            // 
            // bStatusbar
            // 
            this.bStatusbar.Checked = true;
            this.bStatusbar.CheckOnClick = true;
            this.bStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bStatusbar.Name = "bStatusbar";
            this.bStatusbar.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.bStatusbar.Size = new System.Drawing.Size(225, 22);
            this.bStatusbar.Text = "&Statusbar";
            this.bStatusbar.Click += new System.EventHandler(this.bStatusbar_Click);
            // 
            // bFrameBorder
            // 
            this.bFrameBorder.Checked = true;
            this.bFrameBorder.CheckOnClick = true;
            this.bFrameBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bFrameBorder.Name = "bFrameBorder";
            this.bFrameBorder.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.bFrameBorder.Size = new System.Drawing.Size(225, 22);
            this.bFrameBorder.Text = "&Frame Border";
            this.bFrameBorder.Click += new System.EventHandler(this.bFrameBorder_Click);
            // 
            // tv1
            // 
            this.tv1.Name = "tv1";
            this.tv1.Size = new System.Drawing.Size(222, 6);
            // 
            // bOnTop
            // 
            this.bOnTop.CheckOnClick = true;
            this.bOnTop.Name = "bOnTop";
            this.bOnTop.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.bOnTop.Size = new System.Drawing.Size(225, 22);
            this.bOnTop.Text = "Stay on Top";
            this.bOnTop.Click += new System.EventHandler(this.bOnTop_Click);
            // 
            // bBreakLines
            // 
            this.bBreakLines.Checked = true;
            this.bBreakLines.CheckOnClick = true;
            this.bBreakLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bBreakLines.Name = "bBreakLines";
            this.bBreakLines.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.bBreakLines.Size = new System.Drawing.Size(225, 22);
            this.bBreakLines.Text = "Break Lines";
            this.bBreakLines.Click += new System.EventHandler(this.bWordWrap_Click);
            // 
            // tv2
            // 
            this.tv2.Name = "tv2";
            this.tv2.Size = new System.Drawing.Size(222, 6);
            // 
            // bNextFile
            // 
            this.bNextFile.Name = "bNextFile";
            this.bNextFile.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)));
            this.bNextFile.Size = new System.Drawing.Size(225, 22);
            this.bNextFile.Text = "&Next File";
            this.bNextFile.Click += new System.EventHandler(this.bNext_Click);
            // 
            // bPreviousFile
            // 
            this.bPreviousFile.Name = "bPreviousFile";
            this.bPreviousFile.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.bPreviousFile.Size = new System.Drawing.Size(225, 22);
            this.bPreviousFile.Text = "&Previous File";
            this.bPreviousFile.Click += new System.EventHandler(this.bPrevious_Click);
            // 
            // tv3
            // 
            this.tv3.Name = "tv3";
            this.tv3.Size = new System.Drawing.Size(222, 6);
            // 
            // bOptions
            // 
            this.bOptions.Name = "bOptions";
            this.bOptions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.bOptions.Size = new System.Drawing.Size(225, 22);
            this.bOptions.Text = "&Preferences...";
            this.bOptions.Click += new System.EventHandler(this.bOptions_Click);
            // 
            // bAbout
            // 
            this.bAbout.Name = "bAbout";
            this.bAbout.Size = new System.Drawing.Size(48, 20);
            this.bAbout.Text = "&About";
            this.bAbout.Click += new System.EventHandler(this.bAbout_Click);
            // 
            // panel
            // 
            this.panel.ContextMenuStrip = this.cMenuTabs;
            this.panel.Controls.Add(this.tabs);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 49);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(492, 301);
            this.panel.TabIndex = 1;
            this.panel.DoubleClick += new System.EventHandler(this.bNew_Click);
            // 
            // cMenuTabs
            // 
            this.cMenuTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cNew,
            this.cClose,
            this.cCloseAll});
            this.cMenuTabs.Name = "contextMenuTabs";
            this.cMenuTabs.Size = new System.Drawing.Size(126, 70);
            this.cMenuTabs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuEvent);
            // 
            // cNew
            // 
            this.cNew.Image = global::Multipad.Properties.Resources._new;
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(125, 22);
            this.cNew.Text = "New";
            // 
            // cClose
            // 
            this.cClose.Image = global::Multipad.Properties.Resources.remove;
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(125, 22);
            this.cClose.Text = "Close";
            // 
            // cCloseAll
            // 
            this.cCloseAll.Image = global::Multipad.Properties.Resources.removeall;
            this.cCloseAll.Name = "cCloseAll";
            this.cCloseAll.Size = new System.Drawing.Size(125, 22);
            this.cCloseAll.Text = "Close All";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "new.png");
            this.imageList.Images.SetKeyName(1, "modified.png");
            // 
            // saveDialog
            // 
            this.saveDialog.DefaultExt = "txt";
            this.saveDialog.Filter = "Text File|*.txt";
            // 
            // openDialog
            // 
            this.openDialog.DefaultExt = "txt";
            this.openDialog.Filter = "All files|*.*";
            this.openDialog.Multiselect = true;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // cMenuText
            // 
            this.cMenuText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cUndo,
            this.cRedo,
            this.c1,
            this.cCut,
            this.cCopy,
            this.cPaste,
            this.c2,
            this.cSelectAll});
            this.cMenuText.Name = "contextMenu";
            this.cMenuText.Size = new System.Drawing.Size(129, 148);
            this.cMenuText.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuEvent);
            // 
            // cUndo
            // 
            this.cUndo.Image = global::Multipad.Properties.Resources.undo;
            this.cUndo.Name = "cUndo";
            this.cUndo.Size = new System.Drawing.Size(128, 22);
            this.cUndo.Text = "Undo";
            // 
            // cRedo
            // 
            this.cRedo.Image = global::Multipad.Properties.Resources.redo;
            this.cRedo.Name = "cRedo";
            this.cRedo.Size = new System.Drawing.Size(128, 22);
            this.cRedo.Text = "Redo";
            // 
            // c1
            // 
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(125, 6);
            // 
            // cCut
            // 
            this.cCut.Image = ((System.Drawing.Image)(resources.GetObject("cCut.Image")));
            this.cCut.Name = "cCut";
            this.cCut.Size = new System.Drawing.Size(128, 22);
            this.cCut.Text = "Cut";
            // 
            // cCopy
            // 
            this.cCopy.Image = ((System.Drawing.Image)(resources.GetObject("cCopy.Image")));
            this.cCopy.Name = "cCopy";
            this.cCopy.Size = new System.Drawing.Size(128, 22);
            this.cCopy.Text = "Copy";
            // 
            // cPaste
            // 
            this.cPaste.Image = ((System.Drawing.Image)(resources.GetObject("cPaste.Image")));
            this.cPaste.Name = "cPaste";
            this.cPaste.Size = new System.Drawing.Size(128, 22);
            this.cPaste.Text = "Paste";
            // 
            // c2
            // 
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(125, 6);
            // 
            // cSelectAll
            // 
            this.cSelectAll.Name = "cSelectAll";
            this.cSelectAll.Size = new System.Drawing.Size(128, 22);
            this.cSelectAll.Text = "Select All";
            // 
            // tabs
            // 
            this.tabs.AllowDrop = true;
            this.tabs.ContextMenuStrip = this.cMenuTabs;
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.HotTrack = true;
            this.tabs.ImageList = this.imageList;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Margin = new System.Windows.Forms.Padding(0);
            this.tabs.Multiline = true;
            this.tabs.Name = "tabs";
            this.tabs.Padding = new System.Drawing.Point(0, 0);
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(492, 301);
            this.tabs.TabIndex = 0;
            this.tabs.TabStop = false;
            this.tabs.DoubleClick += new System.EventHandler(this.bClose_Click);
            this.tabs.DragDrop += new System.Windows.Forms.DragEventHandler(this.dragDropEvent);
            this.tabs.DragEnter += new System.Windows.Forms.DragEventHandler(this.dragEnterEvent);
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.updateEventAll);
            // 
            // Multipad
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 372);
            this.ContextMenuStrip = this.cMenuForm;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.statusbar);
            this.Controls.Add(this.menubar);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menubar;
            this.Name = "Multipad";
            this.Text = "Multipad";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.dragDropEvent);
            this.Shown += new System.EventHandler(this.multipadShown);
            this.Activated += new System.EventHandler(this.multipadActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.dragEnterEvent);
            this.Load += new System.EventHandler(this.formLoading);
            this.statusbar.ResumeLayout(false);
            this.statusbar.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.cMenuForm.ResumeLayout(false);
            this.menubar.ResumeLayout(false);
            this.menubar.PerformLayout();
            this.panel.ResumeLayout(false);
            this.cMenuTabs.ResumeLayout(false);
            this.cMenuText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusbar;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tNew;
        private System.Windows.Forms.ToolStripButton tOpen;
        private System.Windows.Forms.ToolStripButton tSave;
        private System.Windows.Forms.ToolStripSeparator t1;
        private System.Windows.Forms.ToolStripButton tCut;
        private System.Windows.Forms.ToolStripButton tCopy;
        private System.Windows.Forms.ToolStripButton tPaste;
        private System.Windows.Forms.ToolStripSeparator t2;
        private System.Windows.Forms.MenuStrip menubar;
        private System.Windows.Forms.ToolStripMenuItem bFile;
        private System.Windows.Forms.ToolStripMenuItem bNew;
        private System.Windows.Forms.ToolStripMenuItem bOpen;
        private System.Windows.Forms.ToolStripSeparator tf1;
        private System.Windows.Forms.ToolStripMenuItem bSave;
        private System.Windows.Forms.ToolStripMenuItem bSaveAs;
        private System.Windows.Forms.ToolStripSeparator tf2;
        private System.Windows.Forms.ToolStripMenuItem bPrint;
        private System.Windows.Forms.ToolStripSeparator tf3;
        private System.Windows.Forms.ToolStripMenuItem bExit;
        private System.Windows.Forms.ToolStripMenuItem bEdit;
        private System.Windows.Forms.ToolStripMenuItem bUndo;
        private System.Windows.Forms.ToolStripMenuItem bRedo;
        private System.Windows.Forms.ToolStripSeparator te1;
        private System.Windows.Forms.ToolStripMenuItem bCut;
        private System.Windows.Forms.ToolStripMenuItem bCopy;
        private System.Windows.Forms.ToolStripMenuItem bPaste;
        private System.Windows.Forms.ToolStripSeparator te2;
        private System.Windows.Forms.ToolStripMenuItem bSelectAll;
        private System.Windows.Forms.ToolStripMenuItem bView;
        private System.Windows.Forms.ToolStripMenuItem bToolbar;
        private System.Windows.Forms.ToolStripMenuItem bStatusbar;
        private System.Windows.Forms.ToolStripMenuItem bMenubar;
        private System.Windows.Forms.ToolStripSeparator tv1;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.ToolStripStatusLabel sBar1;
        private System.Windows.Forms.ToolStripButton tRemove;
        private System.Windows.Forms.ToolStripButton tSaveAll;
        private System.Windows.Forms.ToolStripMenuItem bSaveAll;
        private System.Windows.Forms.ToolStripMenuItem bClose;
        private System.Windows.Forms.ToolStripMenuItem bCloseAll;
        private System.Windows.Forms.ToolStripSeparator t3;
        private System.Windows.Forms.ToolStripMenuItem bNextFile;
        private System.Windows.Forms.ToolStripMenuItem bPreviousFile;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripMenuItem bOnTop;
        private System.Windows.Forms.ToolStripMenuItem bInsertDate;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.ToolStripMenuItem bBreakLines;
        private System.Windows.Forms.ToolStripStatusLabel sBar2;
        private System.Windows.Forms.ToolStripStatusLabel sBar4;
        private System.Windows.Forms.ToolStripMenuItem bFind;
        private System.Windows.Forms.ToolStripSeparator tv2;
        private System.Windows.Forms.ToolStripButton tOptions;
        private System.Windows.Forms.ToolStripButton tUndo;
        private System.Windows.Forms.ToolStripButton tRedo;
        private System.Windows.Forms.ToolStripButton tFind;
        private System.Windows.Forms.ToolStripSeparator t4;
        private System.Windows.Forms.ToolStripMenuItem bOptions;
        private System.Windows.Forms.ToolStripSeparator tv3;
        private System.Windows.Forms.ToolStripSeparator te3;
        private System.Windows.Forms.ToolStripMenuItem bFrameBorder;
        private System.Windows.Forms.ToolStripStatusLabel sBar3;
        private System.Windows.Forms.ToolStripMenuItem bRefresh;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ContextMenuStrip cMenuText;
        private System.Windows.Forms.ToolStripMenuItem cUndo;
        private System.Windows.Forms.ToolStripMenuItem cCut;
        private System.Windows.Forms.ToolStripMenuItem cCopy;
        private System.Windows.Forms.ToolStripMenuItem cPaste;
        private System.Windows.Forms.ToolStripSeparator c1;
        private System.Windows.Forms.ToolStripMenuItem cRedo;
        private System.Windows.Forms.ToolStripSeparator c2;
        private System.Windows.Forms.ToolStripMenuItem cSelectAll;
        private DnDTabControl tabs;
        private System.Windows.Forms.ContextMenuStrip cMenuTabs;
        private System.Windows.Forms.ToolStripMenuItem cNew;
        private System.Windows.Forms.ToolStripMenuItem cClose;
        private System.Windows.Forms.ToolStripMenuItem cCloseAll;
        private System.Windows.Forms.ContextMenuStrip cMenuForm;
        private System.Windows.Forms.ToolStripMenuItem cToolbar;
        private System.Windows.Forms.ToolStripMenuItem cStatusbar;
        private System.Windows.Forms.ToolStripMenuItem cMenubar;
        private System.Windows.Forms.ToolStripMenuItem cFrameBorder;
        private System.Windows.Forms.ToolStripButton tOnTop;
        private System.Windows.Forms.ToolStripButton tBreakLines;
        private System.Windows.Forms.ToolStripSeparator t5;
        public string[] Args;
        private System.Windows.Forms.ToolStripMenuItem bAbout;
    }
}
