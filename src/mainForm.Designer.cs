namespace ClipboardManager
{
    partial class mainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            ChangeClipboardChain(this.Handle, nextClipboardViewer);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.Splitter = new System.Windows.Forms.SplitContainer();
            this.ItemsList = new System.Windows.Forms.ListBox();
            this.ItemsListStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAutomaticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemsDisplay = new System.Windows.Forms.RichTextBox();
            this.ItemsDisplayStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemsPicture = new System.Windows.Forms.PictureBox();
            this.ItemsPictureStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitToWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centerImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autosizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Splitter.Panel1.SuspendLayout();
            this.Splitter.Panel2.SuspendLayout();
            this.Splitter.SuspendLayout();
            this.ItemsListStrip.SuspendLayout();
            this.ItemsDisplayStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsPicture)).BeginInit();
            this.ItemsPictureStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Splitter
            // 
            this.Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Splitter.IsSplitterFixed = true;
            this.Splitter.Location = new System.Drawing.Point(0, 0);
            this.Splitter.Name = "Splitter";
            // 
            // Splitter.Panel1
            // 
            this.Splitter.Panel1.Controls.Add(this.ItemsList);
            this.Splitter.Panel1MinSize = 100;
            // 
            // Splitter.Panel2
            // 
            this.Splitter.Panel2.Controls.Add(this.ItemsDisplay);
            this.Splitter.Panel2.Controls.Add(this.ItemsPicture);
            this.Splitter.Panel2MinSize = 100;
            this.Splitter.Size = new System.Drawing.Size(590, 468);
            this.Splitter.SplitterDistance = 150;
            this.Splitter.SplitterWidth = 3;
            this.Splitter.TabIndex = 0;
            this.Splitter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Splitter_MouseDown);
            this.Splitter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Splitter_MouseMove);
            this.Splitter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Splitter_MouseUp);
            // 
            // ItemsList
            // 
            this.ItemsList.AllowDrop = true;
            this.ItemsList.ContextMenuStrip = this.ItemsListStrip;
            this.ItemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsList.FormattingEnabled = true;
            this.ItemsList.Location = new System.Drawing.Point(0, 0);
            this.ItemsList.Name = "ItemsList";
            this.ItemsList.Size = new System.Drawing.Size(150, 468);
            this.ItemsList.TabIndex = 0;
            this.ItemsList.SelectedIndexChanged += new System.EventHandler(this.ItemsList_SelectedIndexChanged);
            this.ItemsList.DragDrop += new System.Windows.Forms.DragEventHandler(this.ItemsList_DragDrop);
            this.ItemsList.DragEnter += new System.Windows.Forms.DragEventHandler(this.ItemsList_DragEnter);
            this.ItemsList.DragLeave += new System.EventHandler(this.ItemsList_DragLeave);
            this.ItemsList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsList_KeyDown);
            this.ItemsList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemsList_MouseDown);
            // 
            // ItemsListStrip
            // 
            this.ItemsListStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.copyAutomaticallyToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.deleteAllToolStripMenuItem,
            this.clearClipboardToolStripMenuItem,
            this.saveListToolStripMenuItem,
            this.loadListToolStripMenuItem});
            this.ItemsListStrip.Name = "ItemsListStrip";
            this.ItemsListStrip.Size = new System.Drawing.Size(179, 158);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // copyAutomaticallyToolStripMenuItem
            // 
            this.copyAutomaticallyToolStripMenuItem.Name = "copyAutomaticallyToolStripMenuItem";
            this.copyAutomaticallyToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.copyAutomaticallyToolStripMenuItem.Text = "Copy Automatically";
            this.copyAutomaticallyToolStripMenuItem.Click += new System.EventHandler(this.copyAutomaticallyToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // clearClipboardToolStripMenuItem
            // 
            this.clearClipboardToolStripMenuItem.Name = "clearClipboardToolStripMenuItem";
            this.clearClipboardToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.clearClipboardToolStripMenuItem.Text = "Clear Clipboard";
            this.clearClipboardToolStripMenuItem.Click += new System.EventHandler(this.clearClipboardToolStripMenuItem_Click);
            // 
            // saveListToolStripMenuItem
            // 
            this.saveListToolStripMenuItem.Name = "saveListToolStripMenuItem";
            this.saveListToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.saveListToolStripMenuItem.Text = "Save List";
            this.saveListToolStripMenuItem.Click += new System.EventHandler(this.saveListToolStripMenuItem_Click);
            // 
            // loadListToolStripMenuItem
            // 
            this.loadListToolStripMenuItem.Name = "loadListToolStripMenuItem";
            this.loadListToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.loadListToolStripMenuItem.Text = "Load List";
            this.loadListToolStripMenuItem.Click += new System.EventHandler(this.loadListToolStripMenuItem_Click);
            // 
            // ItemsDisplay
            // 
            this.ItemsDisplay.ContextMenuStrip = this.ItemsDisplayStrip;
            this.ItemsDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsDisplay.Location = new System.Drawing.Point(0, 0);
            this.ItemsDisplay.Name = "ItemsDisplay";
            this.ItemsDisplay.Size = new System.Drawing.Size(437, 468);
            this.ItemsDisplay.TabIndex = 0;
            this.ItemsDisplay.Text = "";
            // 
            // ItemsDisplayStrip
            // 
            this.ItemsDisplayStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyTextToolStripMenuItem});
            this.ItemsDisplayStrip.Name = "ItemsDisplayStrip";
            this.ItemsDisplayStrip.Size = new System.Drawing.Size(153, 48);
            // 
            // copyTextToolStripMenuItem
            // 
            this.copyTextToolStripMenuItem.Name = "copyTextToolStripMenuItem";
            this.copyTextToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyTextToolStripMenuItem.Text = "Copy Text";
            this.copyTextToolStripMenuItem.Click += new System.EventHandler(this.copyTextToolStripMenuItem_Click);
            // 
            // ItemsPicture
            // 
            this.ItemsPicture.ContextMenuStrip = this.ItemsPictureStrip;
            this.ItemsPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsPicture.Location = new System.Drawing.Point(0, 0);
            this.ItemsPicture.Name = "ItemsPicture";
            this.ItemsPicture.Size = new System.Drawing.Size(437, 468);
            this.ItemsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ItemsPicture.TabIndex = 1;
            this.ItemsPicture.TabStop = false;
            this.ItemsPicture.Visible = false;
            // 
            // ItemsPictureStrip
            // 
            this.ItemsPictureStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.displayToolStripMenuItem,
            this.copyImageToolStripMenuItem});
            this.ItemsPictureStrip.Name = "contextMenuStrip1";
            this.ItemsPictureStrip.Size = new System.Drawing.Size(153, 70);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitToWindowToolStripMenuItem,
            this.normalToolStripMenuItem,
            this.centerImageToolStripMenuItem,
            this.autosizeToolStripMenuItem});
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.displayToolStripMenuItem.Text = "Display";
            // 
            // fitToWindowToolStripMenuItem
            // 
            this.fitToWindowToolStripMenuItem.Name = "fitToWindowToolStripMenuItem";
            this.fitToWindowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.fitToWindowToolStripMenuItem.Text = "Fit to Window";
            this.fitToWindowToolStripMenuItem.Click += new System.EventHandler(this.fitToWindowToolStripMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // centerImageToolStripMenuItem
            // 
            this.centerImageToolStripMenuItem.Name = "centerImageToolStripMenuItem";
            this.centerImageToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.centerImageToolStripMenuItem.Text = "Center Image";
            this.centerImageToolStripMenuItem.Click += new System.EventHandler(this.centerImageToolStripMenuItem_Click);
            // 
            // autosizeToolStripMenuItem
            // 
            this.autosizeToolStripMenuItem.Name = "autosizeToolStripMenuItem";
            this.autosizeToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.autosizeToolStripMenuItem.Text = "Autosize";
            this.autosizeToolStripMenuItem.Click += new System.EventHandler(this.autosizeToolStripMenuItem_Click);
            // 
            // copyImageToolStripMenuItem
            // 
            this.copyImageToolStripMenuItem.Name = "copyImageToolStripMenuItem";
            this.copyImageToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyImageToolStripMenuItem.Text = "Copy Image";
            this.copyImageToolStripMenuItem.Click += new System.EventHandler(this.copyImageToolStripMenuItem_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 468);
            this.Controls.Add(this.Splitter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mainForm";
            this.Text = "Clipboard Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Resize += new System.EventHandler(this.mainForm_Resize);
            this.Splitter.Panel1.ResumeLayout(false);
            this.Splitter.Panel2.ResumeLayout(false);
            this.Splitter.ResumeLayout(false);
            this.ItemsListStrip.ResumeLayout(false);
            this.ItemsDisplayStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsPicture)).EndInit();
            this.ItemsPictureStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer Splitter;
        private System.Windows.Forms.ListBox ItemsList;
        private System.Windows.Forms.RichTextBox ItemsDisplay;
        private System.Windows.Forms.PictureBox ItemsPicture;
        private System.Windows.Forms.ContextMenuStrip ItemsListStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAutomaticallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ItemsPictureStrip;
        private System.Windows.Forms.ToolStripMenuItem displayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitToWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centerImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autosizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadListToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ItemsDisplayStrip;
        private System.Windows.Forms.ToolStripMenuItem copyTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyImageToolStripMenuItem;
    }
}
