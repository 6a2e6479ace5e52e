/*
 * Plays audio files picked into a list, using a media player factory created once in the
 * constructor and one player plus one media object per track. Menu, context menu, toolbar icon and
 * key handlers all lead to StartPlayer, ClosePlayer and FreePlayer, which create, reset and
 * release the per-track objects. ReadyPlayer guards actions that need a loaded track. Player
 * events carry time, position, duration and end of media; they are marshalled onto the form's
 * thread through UISync. When a track ends with looping checked, LoopTimer moves on to the next
 * list entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Declarations;
using Declarations.Media;
using Declarations.Players;
using Implementation;
using System.ComponentModel;
using System.Drawing;

namespace eldedor
{
    public partial class PlayForm : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by every StartPlayer call; if creating it
        /// throws, the form closes.
        /// </summary>
        private IMediaPlayerFactory m_factory;
        /// <summary>
        /// Per-track objects: StartPlayer sets them, FreePlayer disposes them and sets them back to
        /// null.
        /// </summary>
        private IDiskPlayer m_player;
        private IMediaFromFile m_media;
        /// <summary>
        /// Path of the loaded track; empty means nothing is loaded, and LoopTimer_Tick matches it
        /// against list item text to find the current entry.
        /// </summary>
        private String PlayerFileName = String.Empty;
        /// <summary>
        /// Set while ControlTrackBar_Scroll writes a new position, so Events_PlayerPositionChanged
        /// does not move the thumb back during a drag.
        /// </summary>
        private Boolean ScrollFlag = false;

        public PlayForm()
        {
            InitializeComponent();

            try
            {
                string[] options = new string[]
                {
                    "-I", "dummy",
                    "--ignore-config",
                    "--no-osd",
                    "--no-sub-autodetect-file",
                    "--disable-screensaver"
                };

                // UISync.Init must run before any player exists, because every event handler posts
                // through it.
                m_factory = new MediaPlayerFactory(options, false, false);
                UISync.Init(this);
            }
            catch
            {
                MessageBox.Show("Failed to init VLC.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing here and returning skips the icon and row-height setup, because the form
                // cannot play anything without the factory.
                Close();
                return;
            }

            // Both icons share one spot and only one is visible at a time, so the button appears
            // to toggle between play and pause.
            PausePictureBox.Left = PlayPictureBox.Left;
            PausePictureBox.Top = PlayPictureBox.Top;
            PausePictureBox.Visible = false;
            PlayPictureBox.Visible = true;

            SetRowHeight();
        }

        private void SetRowHeight() // ListView Row Height
        {
            try
            {
                ImageList list = new ImageList();
                // A ListView row is as tall as its small image list images, so a 1-by-21 image
                // makes each row 21 pixels high without showing an icon.
                list.ImageSize = new Size(1, 21);
                FileListView.SmallImageList = list;
            }
            catch { }
        }

        private void InitControls()
        {
            ControlTrackBar.Value = 0;
            TimeLabel.Text = "00:00:00.00";
            durationLabel.Text = "00:00:00.00";
        }

        /// <summary>
        /// Runs player callbacks on the form's thread; BeginInvoke queues the action and returns
        /// without waiting, so several queued actions run in the order they were posted.
        /// </summary>
        private class UISync
        {
            private static ISynchronizeInvoke Sync;
            public static void Init(ISynchronizeInvoke sync) { Sync = sync; }
            public static void Execute(Action action)
            {
                Sync.BeginInvoke(action, null);
            }
        }

        /// <summary>
        /// Subscribed in StartPlayer and removed in FreePlayer, but it does nothing; the UI reset
        /// on stop comes from ClosePlayer.
        /// </summary>
        private void Events_PlayerStopped(object sender, EventArgs e)
        {

        }


        private void Events_MediaEnded(object sender, EventArgs e)
        {
            try
            {
                // Moves the thumb to the end and copies the duration into the time label, so the
                // display shows a finished track.
                UISync.Execute(() => { ControlTrackBar.Value = ControlTrackBar.Maximum; });
                UISync.Execute(() => { TimeLabel.Text = durationLabel.Text; });
                UISync.Execute(() => { PlayPictureBox.Visible = true; });
                UISync.Execute(() => { PausePictureBox.Visible = false; });

                // Only the main-menu loop item is read; LoopPlaybackToolStripMenuItem_Click keeps
                // the context-menu copy matching it.
                if (LoopPlaybackToolStripMenuItem.Checked)
                {
                    // The timer's 1000 ms interval delays the switch to the next track, and the
                    // switch runs in LoopTimer_Tick on the UI thread.
                    UISync.Execute(() => { LoopTimer.Enabled = true; });
                }
            }
            catch { }
        }

        private void Events_TimeChanged(object sender, Declarations.Events.MediaPlayerTimeChanged e)
        {
            try
            {
                // NewTime is in milliseconds; 83500 becomes "00:01:23.5000000" through TimeSpan's
                // default format.
                UISync.Execute(() => { TimeLabel.Text = TimeSpan.FromMilliseconds(e.NewTime).ToString(); });
            }
            catch { }
        }

        private void Events_PlayerPositionChanged(object sender, Declarations.Events.MediaPlayerPositionChanged e)
        {
            try
            {
                // NewPosition is a fraction of the track; 0.378 times 100 truncates to 37, which
                // matches the trackbar range of 0 to 100.
                Int32 nValue = (Int32)(e.NewPosition * 100);

                // Values outside the trackbar range are dropped, because assigning one to Value
                // would throw.
                if (nValue < ControlTrackBar.Minimum || nValue > ControlTrackBar.Maximum)
                {
                    return;
                }

                if (!ScrollFlag)
                {
                    UISync.Execute(() => { ControlTrackBar.Value = nValue; });
                }

                // The icons follow the player's own playing state, so they stay correct even when
                // playback changes without a click.
                if (m_player.IsPlaying)
                {
                    UISync.Execute(() => { PlayPictureBox.Visible = false ; });
                    UISync.Execute(() => { PausePictureBox.Visible = true ; });
                }
                else
                {
                    UISync.Execute(() => { PlayPictureBox.Visible = true ; });
                    UISync.Execute(() => { PausePictureBox.Visible = false; });
                }
            }
            catch { }
        }

        private void Events_StateChanged(object sender, Declarations.Events.MediaStateChange e)
        {

        }

        private void Events_DurationChanged(object sender, Declarations.Events.MediaDurationChange e)
        {
            try
            {
                // Durations arrive in milliseconds and use the same TimeSpan format as the time
                // label.
                UISync.Execute(() => { durationLabel.Text = TimeSpan.FromMilliseconds(e.NewDuration).ToString(); });
            }
            catch { }
        }

        private void Events_ParsedChanged(object sender, Declarations.Events.MediaParseChange e)
        {

        }

        private void PlayForm_Activated(object sender, EventArgs e)
        {

        }

        private void PlayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the player before the form goes away so no callback reaches a closing form.
            ClosePlayer();
        }

        private void FreePlayer()
        {
            if (m_player != null)
            {
                try
                {
                    // Stopping comes first, and the handlers are removed before Dispose, so no
                    // callback runs against a released player.
                    m_player.Stop();
                    m_player.Events.PlayerPositionChanged -= Events_PlayerPositionChanged;
                    m_player.Events.TimeChanged -= Events_TimeChanged;
                    m_player.Events.MediaEnded -= Events_MediaEnded;
                    m_player.Events.PlayerStopped -= Events_PlayerStopped;
                    m_player.Dispose();
                    m_player = null;
                }
                catch { }
            }

            if (m_media != null)
            {
                try
                {
                    m_media.Dispose();
                    m_media = null;
                }
                catch { }
            }
        }

        private void ClosePlayer()
        {
            // Resets the title, file name, scroll flag, icons and time display before releasing
            // the player, so the form shows the empty state as soon as this returns.
            Text = "M4A Player - www.tunedesk.example";
            PlayerFileName = String.Empty;
            ScrollFlag = false;
            PausePictureBox.Visible = false;
            PlayPictureBox.Visible = true;

            InitControls();

            FreePlayer();
        }

        private bool StartPlayer(String FileName)
        {
            try
            {
                m_player = m_factory.CreatePlayer<IDiskPlayer>();

                try
                {
                    // In its own try block so a failure to set deinterlacing does not stop the
                    // track from starting.
                    m_player.Deinterlace.Enabled = true;
                }
                catch { }

                m_player.Events.PlayerPositionChanged += Events_PlayerPositionChanged;
                m_player.Events.TimeChanged += Events_TimeChanged;
                m_player.Events.MediaEnded += Events_MediaEnded;
                m_player.Events.PlayerStopped += Events_PlayerStopped;

                // Media is created with an empty option array; its duration event feeds
                // durationLabel.
                m_media = m_factory.CreateMedia<IMediaFromFile>(FileName, new string[0]);

                m_media.Events.DurationChanged += Events_DurationChanged;
                m_media.Events.StateChanged += Events_StateChanged;
                m_media.Events.ParsedChanged += Events_ParsedChanged;

                m_player.SetSubtitleFile(null);

                // The media must be opened in the player before Play is called.
                m_player.Open(m_media);
                m_media.Parse(true);
                m_player.Play();

                // The title shows only the file name, which ClosePlayer puts back to the default
                // title.
                Text = Path.GetFileName(FileName);
                return true;
            }
            catch
            {
                MessageBox.Show("Failed to init player.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private Boolean ReadyPlayer()
        {
            // All three must be set for a track to count as loaded; ClosePlayer clears the file
            // name and FreePlayer nulls the objects, so a stopped player is never ready.
            if (PlayerFileName == String.Empty || m_player == null || m_media == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void ControlTrackBar_Scroll(object sender, EventArgs e)
        {
            if (!ReadyPlayer())
            {
                return;
            }

            if (ScrollFlag)
            {
                return;
            }

            ScrollFlag = true;

            try
            {
                // The thumb value is a percentage turned into a fraction, so 25 seeks to 0.25 of
                // the track.
                m_player.Position = ControlTrackBar.Value / 100.0f;
            }
            catch { }
            finally
            {
                ScrollFlag = false;
            }

            // Updates the time label at once instead of waiting for the next TimeChanged event.
            ShowTime();
        }

        private void ShowTime()
        {
            try
            {
                TimeLabel.Text = TimeSpan.FromMilliseconds(m_player.Time).ToString();
            }
            catch { }
        }

        private void AddFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileOpenFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Clearing first lets AddFile select the first file added in this batch.
            FileListView.SelectedItems.Clear();

            foreach (String CurrFile in FileOpenFileDialog.FileNames)
            {
                AddFile(CurrFile);
            }
        }

        private String BytesToString(long ByteCount)
        {
            String[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };

            if (ByteCount == 0)
            {
                return "0" + suf[0];
            }

            Int64 bytes = Math.Abs(ByteCount);
            // The base-1024 logarithm picks the unit: 1536 bytes gives log 1.06, floor 1, so KB is
            // used.
            Int32 place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            // Dividing by 1024 to the unit's power and rounding to one decimal turns 1536 into
            // 1.5, giving "1.5 KB".
            Double num = Math.Round(bytes / Math.Pow(1024, place), 1);

            return (Math.Sign(ByteCount) * num).ToString() + " " + suf[place];
        }

        private void AddFile(String file)
        {
            if (String.IsNullOrEmpty(file))
            {
                return;
            }

            if (!File.Exists(file))
            {
                return;
            }

            foreach (ListViewItem CurrItem in FileListView.Items)
            {
                // The list holds each path at most once; a repeat path only selects the existing
                // entry.
                if (CurrItem.Text == file)
                {
                    CurrItem.Selected = true;
                    return;
                }
            }

            ListViewItem NewItem = FileListView.Items.Add(file);
            // The second column holds the size read from disk when the file is added.
            NewItem.SubItems.Add(BytesToString(new FileInfo(file).Length));

            // A new item is selected only when nothing else is, so an existing selection is kept.
            if (FileListView.SelectedItems.Count == 0)
            {
                NewItem.Selected = true;
            }
        }

        private void RemoveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileListView.SelectedItems.Count == 0)
            {
                return;
            }

            foreach (ListViewItem CurrItem in FileListView.Items)
            {
                if (CurrItem.Selected)
                {
                    CurrItem.Remove();
                }
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PlayForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so these keys work even while the list has focus; the
            // handlers ignore their arguments, so null is passed.
            if (e.KeyChar == 'p' || e.KeyChar == 'P')
            {
                PlayPauseToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == 's' || e.KeyChar == 'S')
            {
                StopToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == 'm' || e.KeyChar == 'M')
            {
                MuteUnmuteToolStripMenuItem_Click(null, null);
            }

            // '=' and '_' are on the same keys as '+' and '-', so Shift is not needed.
            if (e.KeyChar == '+' || e.KeyChar == '=')
            {
                IncreaseVolumeToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == '-' || e.KeyChar == '_')
            {
                DecreaseVolumeToolStripMenuItem_Click(null, null);
            }
        }

        private void PlayPauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no track loaded, plays the selected entry, or the first entry when none is
            // selected; with an empty list nothing happens.
            if (!ReadyPlayer())
            {
                if (FileListView.Items.Count == 0)
                {
                    return;
                }

                if (FileListView.SelectedItems.Count == 0)
                {
                    FileListView.Items[0].Selected = true;
                }

                if (FileListView.SelectedItems.Count == 0)
                {
                    return;
                }

                // Clears any leftover state before starting the new track.
                ClosePlayer();

                PlayPictureBox.Visible = false;
                PausePictureBox.Visible = true;

                PlayerFileName = FileListView.SelectedItems[0].Text;
                StartPlayer(PlayerFileName);

                return;
            }

            // An ended track cannot be resumed, so its player and media are recreated from the
            // stored file name.
            if (m_media.State == MediaState.Ended)
            {
                FreePlayer();
                StartPlayer(PlayerFileName);

                PlayPictureBox.Visible = false;
                PausePictureBox.Visible = true;

                return;
            }

            // A stopped state resumes with Play on the same player instead of rebuilding it.
            if (m_media.State == MediaState.Stopped)
            {
                m_player.Play();

                PlayPictureBox.Visible = false;
                PausePictureBox.Visible = true;

                return;
            }

            // Any other state is treated as playing: the player is asked to pause and the play
            // icon is shown again.
            if (m_player.CanPause)
            {
                m_player.Pause();
            }

            ShowTime();

            PlayPictureBox.Visible = true;
            PausePictureBox.Visible = false;
        }

        private void StopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyPlayer())
            {
                return;
            }

            // Stop frees the player, so the next Play starts the selected entry from the
            // beginning.
            ClosePlayer();
        }

        private void MuteUnmuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyPlayer())
            {
                return;
            }

            m_player.ToggleMute();
        }

        private void IncreaseVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyPlayer())
            {
                return;
            }

            // Volume changes by one step per key press or menu click.
            m_player.Volume = m_player.Volume + 1;
        }

        private void DecreaseVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyPlayer())
            {
                return;
            }

            m_player.Volume = m_player.Volume - 1;
        }

        private void HomepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.tunedesk.example");
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Name: M4A Player\nLicense: Freeware\nHomepage: www.tunedesk.example\n\nName: nVLC\nLicense: GPL3\nHomepage: www.codeproject.com/Articles/109639/nVLC\n\nName: libVLC and libVLCcore\nLicense: LGPL\nHomepage: www.videolan.org", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void PlayForm_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void LoopPlaybackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main and context menus each have a loop item; both are kept set to the same
            // checked value.
            LoopPlaybackToolStripMenuItem.Checked = !LoopPlaybackToolStripMenuItem.Checked;
            LoopPlaybackToolStripMenuItem1.Checked = LoopPlaybackToolStripMenuItem.Checked;
        }

        private void LoopTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ReadyPlayer())
                {
                    for (Int32 i = 0; i < FileListView.Items.Count; i++)
                    {
                        if (FileListView.Items[i].Text == PlayerFileName)
                        {
                            // Moves to the next entry, or wraps to the first after the last; with
                            // three items and the current one at index 2, playback continues at
                            // index 0.
                            if (i < FileListView.Items.Count - 1)
                            {
                                i = i + 1;
                            }
                            else
                            {
                                i = 0;
                            }

                            if (i >= 0 && FileListView.Items.Count > 0)
                            {
                                if (PlayerFileName != String.Empty)
                                {
                                    ClosePlayer();
                                }

                                PlayerFileName = FileListView.Items[i].Text;
                                StartPlayer(PlayerFileName);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Disabled in finally so each end of media causes at most one tick.
                LoopTimer.Enabled = false;
            }
        }

        private void FileListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the track already loaded does nothing; any other entry replaces the
            // current player.
            if (PlayerFileName != FileListView.SelectedItems[0].Text)
            {
                if (PlayerFileName != String.Empty)
                {
                    ClosePlayer();
                }

                PlayerFileName = FileListView.SelectedItems[0].Text;
                StartPlayer(PlayerFileName);
            }
        }

        private void FileListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        private void FileListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
        }

        private void FileListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
        }
    }
}
