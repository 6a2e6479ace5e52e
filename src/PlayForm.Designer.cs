namespace eldedor
{
    partial class PlayForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayForm));
            this.FileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PlayerContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PlayPauseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.StopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LineContextToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AddFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LineContextToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MuteUnmuteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.IncreaseVolumeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DecreaseVolumeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LineContextToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.LoopPlaybackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayerMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LineFileToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlaybackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayPauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LinePlaybackToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.IncreaseVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DecreaseVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MuteUnmuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LinePlaybackToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.LoopPlaybackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HomepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.divLabel = new System.Windows.Forms.Label();
            this.PausePictureBox = new System.Windows.Forms.PictureBox();
            this.PlayPictureBox = new System.Windows.Forms.PictureBox();
            this.durationLabel = new System.Windows.Forms.Label();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.ControlTrackBar = new System.Windows.Forms.TrackBar();
            this.LoopTimer = new System.Windows.Forms.Timer(this.components);
            this.FileListView = new System.Windows.Forms.ListView();
            this.FilesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SizeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PlayerContextMenuStrip.SuspendLayout();
            this.PlayerMenuStrip.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PausePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // FileOpenFileDialog
            // 
            this.FileOpenFileDialog.Filter = "M4A Files|*.m4a|AAC Files|*.aac";
            this.FileOpenFileDialog.Multiselect = true;
            // 
            // PlayerContextMenuStrip
            // 
            this.PlayerContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PlayPauseToolStripMenuItem1,
            this.StopToolStripMenuItem1,
            this.LineContextToolStripMenuItem1,
            this.AddFilesToolStripMenuItem1,
            this.RemoveFileToolStripMenuItem1,
            this.LineContextToolStripMenuItem2,
            this.MuteUnmuteToolStripMenuItem1,
            this.IncreaseVolumeToolStripMenuItem1,
            this.DecreaseVolumeToolStripMenuItem1,
            this.LineContextToolStripMenuItem3,
            this.LoopPlaybackToolStripMenuItem1});
            this.PlayerContextMenuStrip.Name = "contextMenuStrip";
            this.PlayerContextMenuStrip.Size = new System.Drawing.Size(194, 198);
            // 
            // PlayPauseToolStripMenuItem1
            // 
            this.PlayPauseToolStripMenuItem1.Name = "PlayPauseToolStripMenuItem1";
            this.PlayPauseToolStripMenuItem1.ShortcutKeyDisplayString = "P";
            this.PlayPauseToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.PlayPauseToolStripMenuItem1.Text = "Play/Pause";
            this.PlayPauseToolStripMenuItem1.Click += new System.EventHandler(this.PlayPauseToolStripMenuItem_Click);
            // 
            // StopToolStripMenuItem1
            // 
            this.StopToolStripMenuItem1.Name = "StopToolStripMenuItem1";
            this.StopToolStripMenuItem1.ShortcutKeyDisplayString = "S";
            this.StopToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.StopToolStripMenuItem1.Text = "Stop";
            this.StopToolStripMenuItem1.Click += new System.EventHandler(this.StopToolStripMenuItem_Click);
            // 
            // LineContextToolStripMenuItem1
            // 
            this.LineContextToolStripMenuItem1.Name = "LineContextToolStripMenuItem1";
            this.LineContextToolStripMenuItem1.Size = new System.Drawing.Size(190, 6);
            // 
            // AddFilesToolStripMenuItem1
            // 
            this.AddFilesToolStripMenuItem1.Name = "AddFilesToolStripMenuItem1";
            this.AddFilesToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl + O";
            this.AddFilesToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.AddFilesToolStripMenuItem1.Text = "Add Files...";
            this.AddFilesToolStripMenuItem1.Click += new System.EventHandler(this.AddFilesToolStripMenuItem_Click);
            // 
            // RemoveFileToolStripMenuItem1
            // 
            this.RemoveFileToolStripMenuItem1.Name = "RemoveFileToolStripMenuItem1";
            this.RemoveFileToolStripMenuItem1.ShortcutKeyDisplayString = "Del";
            this.RemoveFileToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.RemoveFileToolStripMenuItem1.Text = "Remove File";
            this.RemoveFileToolStripMenuItem1.Click += new System.EventHandler(this.RemoveFileToolStripMenuItem_Click);
            // 
            // LineContextToolStripMenuItem2
            // 
            this.LineContextToolStripMenuItem2.Name = "LineContextToolStripMenuItem2";
            this.LineContextToolStripMenuItem2.Size = new System.Drawing.Size(190, 6);
            // 
            // MuteUnmuteToolStripMenuItem1
            // 
            this.MuteUnmuteToolStripMenuItem1.Name = "MuteUnmuteToolStripMenuItem1";
            this.MuteUnmuteToolStripMenuItem1.ShortcutKeyDisplayString = "M";
            this.MuteUnmuteToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.MuteUnmuteToolStripMenuItem1.Text = "Mute/Unmute";
            this.MuteUnmuteToolStripMenuItem1.Click += new System.EventHandler(this.MuteUnmuteToolStripMenuItem_Click);
            // 
            // IncreaseVolumeToolStripMenuItem1
            // 
            this.IncreaseVolumeToolStripMenuItem1.Name = "IncreaseVolumeToolStripMenuItem1";
            this.IncreaseVolumeToolStripMenuItem1.ShortcutKeyDisplayString = "+";
            this.IncreaseVolumeToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.IncreaseVolumeToolStripMenuItem1.Text = "Increase Volume";
            this.IncreaseVolumeToolStripMenuItem1.Click += new System.EventHandler(this.IncreaseVolumeToolStripMenuItem_Click);
            // 
            // DecreaseVolumeToolStripMenuItem1
            // 
            this.DecreaseVolumeToolStripMenuItem1.Name = "DecreaseVolumeToolStripMenuItem1";
            this.DecreaseVolumeToolStripMenuItem1.ShortcutKeyDisplayString = "-";
            this.DecreaseVolumeToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.DecreaseVolumeToolStripMenuItem1.Text = "Decrease Volume";
            this.DecreaseVolumeToolStripMenuItem1.Click += new System.EventHandler(this.DecreaseVolumeToolStripMenuItem_Click);
            // 
            // LineContextToolStripMenuItem3
            // 
            this.LineContextToolStripMenuItem3.Name = "LineContextToolStripMenuItem3";
            this.LineContextToolStripMenuItem3.Size = new System.Drawing.Size(190, 6);
            // 
            // LoopPlaybackToolStripMenuItem1
            // 
            this.LoopPlaybackToolStripMenuItem1.Name = "LoopPlaybackToolStripMenuItem1";
            this.LoopPlaybackToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.LoopPlaybackToolStripMenuItem1.Text = "Loop Playback";
            this.LoopPlaybackToolStripMenuItem1.Click += new System.EventHandler(this.LoopPlaybackToolStripMenuItem_Click);
            // 
            // PlayerMenuStrip
            // 
            this.PlayerMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.PlaybackToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.PlayerMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.PlayerMenuStrip.Name = "PlayerMenuStrip";
            this.PlayerMenuStrip.Size = new System.Drawing.Size(444, 25);
            this.PlayerMenuStrip.TabIndex = 3;
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddFilesToolStripMenuItem,
            this.RemoveFileToolStripMenuItem,
            this.LineFileToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // AddFilesToolStripMenuItem
            // 
            this.AddFilesToolStripMenuItem.Name = "AddFilesToolStripMenuItem";
            this.AddFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.AddFilesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.AddFilesToolStripMenuItem.Text = "Add Files...";
            this.AddFilesToolStripMenuItem.Click += new System.EventHandler(this.AddFilesToolStripMenuItem_Click);
            // 
            // RemoveFileToolStripMenuItem
            // 
            this.RemoveFileToolStripMenuItem.Name = "RemoveFileToolStripMenuItem";
            this.RemoveFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.RemoveFileToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.RemoveFileToolStripMenuItem.Text = "Remove File";
            this.RemoveFileToolStripMenuItem.Click += new System.EventHandler(this.RemoveFileToolStripMenuItem_Click);
            // 
            // LineFileToolStripMenuItem
            // 
            this.LineFileToolStripMenuItem.Name = "LineFileToolStripMenuItem";
            this.LineFileToolStripMenuItem.Size = new System.Drawing.Size(182, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // PlaybackToolStripMenuItem
            // 
            this.PlaybackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PlayPauseToolStripMenuItem,
            this.StopToolStripMenuItem,
            this.LinePlaybackToolStripMenuItem1,
            this.IncreaseVolumeToolStripMenuItem,
            this.DecreaseVolumeToolStripMenuItem,
            this.MuteUnmuteToolStripMenuItem,
            this.LinePlaybackToolStripMenuItem2,
            this.LoopPlaybackToolStripMenuItem});
            this.PlaybackToolStripMenuItem.Name = "PlaybackToolStripMenuItem";
            this.PlaybackToolStripMenuItem.Size = new System.Drawing.Size(71, 21);
            this.PlaybackToolStripMenuItem.Text = "Playback";
            // 
            // PlayPauseToolStripMenuItem
            // 
            this.PlayPauseToolStripMenuItem.Name = "PlayPauseToolStripMenuItem";
            this.PlayPauseToolStripMenuItem.ShortcutKeyDisplayString = "P";
            this.PlayPauseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.PlayPauseToolStripMenuItem.Text = "Play/Pause";
            this.PlayPauseToolStripMenuItem.Click += new System.EventHandler(this.PlayPauseToolStripMenuItem_Click);
            // 
            // StopToolStripMenuItem
            // 
            this.StopToolStripMenuItem.Name = "StopToolStripMenuItem";
            this.StopToolStripMenuItem.ShortcutKeyDisplayString = "S";
            this.StopToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.StopToolStripMenuItem.Text = "Stop";
            this.StopToolStripMenuItem.Click += new System.EventHandler(this.StopToolStripMenuItem_Click);
            // 
            // LinePlaybackToolStripMenuItem1
            // 
            this.LinePlaybackToolStripMenuItem1.Name = "LinePlaybackToolStripMenuItem1";
            this.LinePlaybackToolStripMenuItem1.Size = new System.Drawing.Size(188, 6);
            // 
            // IncreaseVolumeToolStripMenuItem
            // 
            this.IncreaseVolumeToolStripMenuItem.Name = "IncreaseVolumeToolStripMenuItem";
            this.IncreaseVolumeToolStripMenuItem.ShortcutKeyDisplayString = "+";
            this.IncreaseVolumeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.IncreaseVolumeToolStripMenuItem.Text = "Increase Volume";
            this.IncreaseVolumeToolStripMenuItem.Click += new System.EventHandler(this.IncreaseVolumeToolStripMenuItem_Click);
            // 
            // DecreaseVolumeToolStripMenuItem
            // 
            this.DecreaseVolumeToolStripMenuItem.Name = "DecreaseVolumeToolStripMenuItem";
            this.DecreaseVolumeToolStripMenuItem.ShortcutKeyDisplayString = "-";
            this.DecreaseVolumeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.DecreaseVolumeToolStripMenuItem.Text = "Decrease Volume";
            this.DecreaseVolumeToolStripMenuItem.Click += new System.EventHandler(this.DecreaseVolumeToolStripMenuItem_Click);
            // 
            // MuteUnmuteToolStripMenuItem
            // 
            this.MuteUnmuteToolStripMenuItem.Name = "MuteUnmuteToolStripMenuItem";
            this.MuteUnmuteToolStripMenuItem.ShortcutKeyDisplayString = "M";
            this.MuteUnmuteToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.MuteUnmuteToolStripMenuItem.Text = "Mute/Unmute";
            this.MuteUnmuteToolStripMenuItem.Click += new System.EventHandler(this.MuteUnmuteToolStripMenuItem_Click);
            // 
            // LinePlaybackToolStripMenuItem2
            // 
            this.LinePlaybackToolStripMenuItem2.Name = "LinePlaybackToolStripMenuItem2";
            this.LinePlaybackToolStripMenuItem2.Size = new System.Drawing.Size(188, 6);
            // 
            // LoopPlaybackToolStripMenuItem
            // 
            this.LoopPlaybackToolStripMenuItem.Name = "LoopPlaybackToolStripMenuItem";
            this.LoopPlaybackToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.LoopPlaybackToolStripMenuItem.Text = "Loop Playback";
            this.LoopPlaybackToolStripMenuItem.Click += new System.EventHandler(this.LoopPlaybackToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HomepageToolStripMenuItem,
            this.LineHelpToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // HomepageToolStripMenuItem
            // 
            this.HomepageToolStripMenuItem.Name = "HomepageToolStripMenuItem";
            this.HomepageToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.HomepageToolStripMenuItem.Text = "Homepage";
            this.HomepageToolStripMenuItem.Click += new System.EventHandler(this.HomepageToolStripMenuItem_Click);
            // 
            // LineHelpToolStripMenuItem
            // 
            this.LineHelpToolStripMenuItem.Name = "LineHelpToolStripMenuItem";
            this.LineHelpToolStripMenuItem.Size = new System.Drawing.Size(138, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // ControlPanel
            // 
            this.ControlPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ControlPanel.Controls.Add(this.divLabel);
            this.ControlPanel.Controls.Add(this.PausePictureBox);
            this.ControlPanel.Controls.Add(this.PlayPictureBox);
            this.ControlPanel.Controls.Add(this.durationLabel);
            this.ControlPanel.Controls.Add(this.TimeLabel);
            this.ControlPanel.Controls.Add(this.ControlTrackBar);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ControlPanel.Location = new System.Drawing.Point(0, 191);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(444, 50);
            this.ControlPanel.TabIndex = 2;
            // 
            // divLabel
            // 
            this.divLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.divLabel.AutoSize = true;
            this.divLabel.Location = new System.Drawing.Point(334, 31);
            this.divLabel.Name = "divLabel";
            this.divLabel.Size = new System.Drawing.Size(11, 12);
            this.divLabel.TabIndex = 28;
            this.divLabel.Text = "/";
            // 
            // PausePictureBox
            // 
            this.PausePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PausePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PausePictureBox.Image")));
            this.PausePictureBox.Location = new System.Drawing.Point(50, 9);
            this.PausePictureBox.Name = "PausePictureBox";
            this.PausePictureBox.Size = new System.Drawing.Size(32, 32);
            this.PausePictureBox.TabIndex = 26;
            this.PausePictureBox.TabStop = false;
            this.PausePictureBox.Visible = false;
            this.PausePictureBox.Click += new System.EventHandler(this.PlayPauseToolStripMenuItem_Click);
            // 
            // PlayPictureBox
            // 
            this.PlayPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PlayPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PlayPictureBox.Image")));
            this.PlayPictureBox.Location = new System.Drawing.Point(12, 9);
            this.PlayPictureBox.Name = "PlayPictureBox";
            this.PlayPictureBox.Size = new System.Drawing.Size(32, 32);
            this.PlayPictureBox.TabIndex = 25;
            this.PlayPictureBox.TabStop = false;
            this.PlayPictureBox.Click += new System.EventHandler(this.PlayPauseToolStripMenuItem_Click);
            // 
            // durationLabel
            // 
            this.durationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.durationLabel.Location = new System.Drawing.Point(351, 31);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(71, 12);
            this.durationLabel.TabIndex = 17;
            this.durationLabel.Text = "00:00:00.00";
            // 
            // TimeLabel
            // 
            this.TimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeLabel.Location = new System.Drawing.Point(257, 31);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(71, 12);
            this.TimeLabel.TabIndex = 16;
            this.TimeLabel.Text = "00:00:00.00";
            // 
            // ControlTrackBar
            // 
            this.ControlTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlTrackBar.Location = new System.Drawing.Point(50, 7);
            this.ControlTrackBar.Maximum = 100;
            this.ControlTrackBar.Name = "ControlTrackBar";
            this.ControlTrackBar.Size = new System.Drawing.Size(382, 45);
            this.ControlTrackBar.TabIndex = 7;
            this.ControlTrackBar.TabStop = false;
            this.ControlTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ControlTrackBar.Scroll += new System.EventHandler(this.ControlTrackBar_Scroll);
            // 
            // LoopTimer
            // 
            this.LoopTimer.Interval = 1000;
            this.LoopTimer.Tick += new System.EventHandler(this.LoopTimer_Tick);
            // 
            // FileListView
            // 
            this.FileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FilesColumnHeader,
            this.SizeColumnHeader});
            this.FileListView.ContextMenuStrip = this.PlayerContextMenuStrip;
            this.FileListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileListView.FullRowSelect = true;
            this.FileListView.GridLines = true;
            this.FileListView.HideSelection = false;
            this.FileListView.Location = new System.Drawing.Point(0, 25);
            this.FileListView.MultiSelect = false;
            this.FileListView.Name = "FileListView";
            this.FileListView.Size = new System.Drawing.Size(444, 166);
            this.FileListView.TabIndex = 1;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = System.Windows.Forms.View.Details;
            this.FileListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.FileListView_DrawItem);
            this.FileListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.FileListView_DrawColumnHeader);
            this.FileListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.FileListView_DrawSubItem);
            this.FileListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FileListView_MouseDoubleClick);
            // 
            // FilesColumnHeader
            // 
            this.FilesColumnHeader.Text = "Files";
            this.FilesColumnHeader.Width = 350;
            // 
            // SizeColumnHeader
            // 
            this.SizeColumnHeader.Text = "Size";
            // 
            // PlayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(444, 241);
            this.Controls.Add(this.FileListView);
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.PlayerMenuStrip);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "PlayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "M4A Player - www.tunedesk.example";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PlayForm_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlayForm_FormClosing);
            this.Activated += new System.EventHandler(this.PlayForm_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlayForm_KeyDown);
            this.PlayerContextMenuStrip.ResumeLayout(false);
            this.PlayerMenuStrip.ResumeLayout(false);
            this.PlayerMenuStrip.PerformLayout();
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PausePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog FileOpenFileDialog;
        private System.Windows.Forms.MenuStrip PlayerMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlaybackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HomepageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayPauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MuteUnmuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IncreaseVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DecreaseVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator LinePlaybackToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip PlayerContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem PlayPauseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem StopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator LineContextToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem IncreaseVolumeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DecreaseVolumeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MuteUnmuteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator LinePlaybackToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator LineContextToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator LineFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator LineHelpToolStripMenuItem;
        private System.Windows.Forms.Panel ControlPanel;
        private System.Windows.Forms.Label divLabel;
        private System.Windows.Forms.PictureBox PausePictureBox;
        private System.Windows.Forms.PictureBox PlayPictureBox;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.TrackBar ControlTrackBar;
        private System.Windows.Forms.ToolStripMenuItem LoopPlaybackToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem LoopPlaybackToolStripMenuItem;
        private System.Windows.Forms.Timer LoopTimer;
        private System.Windows.Forms.ListView FileListView;
        private System.Windows.Forms.ColumnHeader FilesColumnHeader;
        private System.Windows.Forms.ColumnHeader SizeColumnHeader;
        private System.Windows.Forms.ToolStripMenuItem AddFilesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem RemoveFileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator LineContextToolStripMenuItem3;
    }
}
