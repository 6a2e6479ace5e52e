/*
 * Runs PlayForm end to end under xUnit: each test gets a new instance of this class, and so a
 * fresh form shown in the constructor and closed in Dispose, which plays two audio files through
 * libvlc. Private fields, controls and handlers are reached by reflection by name, so renaming any
 * of them in PlayForm breaks these tests when they run, not when they compile. Clicks and keys are
 * simulated by calling the handlers directly. Asserts on state that changes while playback runs go
 * through WaitFor, which pumps the form's messages between checks until the condition holds or the
 * limit passes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Declarations.Events;
using Declarations.Players;
using Xunit;

namespace eldedor.Tests
{
    /// <summary>
    /// Drives the real PlayForm, shown as Program shows it, over the nVLC replacement and libvlc.
    /// Private handlers and controls are reached by reflection.
    /// </summary>
    public class PlayFormTests : IDisposable
    {
        /// <summary>
        /// Paths resolve against the test assembly's output folder, so the data files must be
        /// copied there; rows are compared with these full paths, and the tests fix this file's
        /// length at about two seconds and its size at "5.2 KB".
        /// </summary>
        private static readonly String One = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "one.m4a");
        private static readonly String Two = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "two.m4a");
        /// <summary>
        /// Only instance non-public members match; GetField and GetMethod return null for any other
        /// name, so Get and Call then throw NullReferenceException.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private readonly PlayForm m_form = new PlayForm();

        public PlayFormTests()
        {
            // Show creates the window without a message loop, unlike Application.Run in Program,
            // which is why WaitFor pumps messages with DoEvents.
            m_form.Show();
        }

        public void Dispose()
        {
            // For a form shown with Show, Close raises the closing events as a user's close would
            // and also disposes it.
            m_form.Close();
            m_form.Dispose();
        }

        private T Get<T>(String name)
        {
            // A field holding null yields null for a reference T, which the Player property relies
            // on before play and after Stop.
            return (T)typeof(PlayForm).GetField(name, Private).GetValue(m_form);
        }

        private Object Call(String name, params Object[] args)
        {
            // Exceptions thrown inside the handler come out wrapped in TargetInvocationException.
            return typeof(PlayForm).GetMethod(name, Private).Invoke(m_form, args);
        }

        private void Click(String handler)
        {
            // The sender is null, so this suits only handlers that do not use it.
            Call(handler, null, EventArgs.Empty);
        }

        private void Key(Char key)
        {
            // Goes straight to the handler, skipping focus and key routing; the case of the
            // character matters, since tests send both 'p' and 'P'.
            Call("PlayForm_KeyPress", null, new KeyPressEventArgs(key));
        }

        private ListView List { get { return Get<ListView>("FileListView"); } }
        private IDiskPlayer Player { get { return Get<IDiskPlayer>("m_player"); } }
        private String Time { get { return Get<Label>("TimeLabel").Text; } }
        private TrackBar Bar { get { return Get<TrackBar>("ControlTrackBar"); } }

        /// <summary>
        /// Pumps the form's messages until the condition holds or the time limit passes.
        /// </summary>
        private Boolean WaitFor(Func<Boolean> condition, Int32 limitMs = 8000)
        {
            // Polls about every 10 ms and checks after DoEvents, so updates handled in that pump
            // are seen; a false result on timeout is left for callers to assert.
            DateTime end = DateTime.Now.AddMilliseconds(limitMs);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return false;
        }

        private void AddBoth()
        {
            // One is added first, so it is row 0 and Two row 1, which later tests index by.
            Call("AddFile", One);
            Call("AddFile", Two);
        }

        private void PlayUntilPlaying()
        {
            Key('p');
            // The player field stays null until play creates it, so the null check comes before
            // IsPlaying.
            Assert.True(WaitFor(() => Player != null && Player.IsPlaying));
        }

        private Boolean Ended()
        {
            // Ended needs the play icon back and the time label equal to the duration label;
            // excluding "00:00:00.00" keeps the reset state, where both labels show zero, from
            // counting as an end.
            return Get<PictureBox>("PlayPictureBox").Visible && Time != "00:00:00.00" && Time == Get<Label>("durationLabel").Text;
        }

        /// <summary>
        /// A freed player has released its libvlc player and holds none of the form's handlers.
        /// </summary>
        private static Boolean Released(IDiskPlayer player)
        {
            // Reads the LibVLCSharp player inside the wrapper; its NativeReference is IntPtr.Zero
            // once disposed, and each event declared on IMediaPlayerEvents must have a null
            // backing field of the same name, meaning every subscriber removed its handler.
            Object vlcPlayer = player.GetType().GetField("m_player", Private).GetValue(player);
            return (IntPtr)vlcPlayer.GetType().GetProperty("NativeReference").GetValue(vlcPlayer) == IntPtr.Zero
                && typeof(IMediaPlayerEvents).GetEvents().All(e => player.GetType().GetField(e.Name, Private).GetValue(player) == null);
        }

        [Fact]
        public void StartOpensTheWindowWithMenusListPanelAndArt()
        {
            Assert.Equal("M4A Player - www.tunedesk.example", m_form.Text);
            Assert.Equal(new[] { "File", "Playback", "Help" },
                Get<MenuStrip>("PlayerMenuStrip").Items.Cast<ToolStripItem>().Select(item => item.Text));
            Assert.Equal("Files", List.Columns[0].Text);
            Assert.Equal("Size", List.Columns[1].Text);
            Assert.Equal("00:00:00.00", Time);
            Assert.NotNull(Get<PictureBox>("PlayPictureBox").Image);
            Assert.NotNull(Get<PictureBox>("PausePictureBox").Image);
            Assert.NotNull(m_form.Icon);
        }

        [Fact]
        public void AddFileAddsEachFileOnceWithItsSize()
        {
            AddBoth();

            Assert.Equal(2, List.Items.Count);
            Assert.Equal(One, List.Items[0].Text);
            Assert.Equal("5.2 KB", List.Items[0].SubItems[1].Text);
            Assert.True(List.Items[0].Selected);
        }

        [Fact]
        public void AddFileIgnoresMissingAndEmptyNamesAndSelectsAListedFile()
        {
            // An empty name and a missing file both add nothing; re-adding a listed file keeps two
            // rows but selects the existing row.
            Call("AddFile", "");
            Call("AddFile", One + ".missing");
            Assert.Empty(List.Items);

            AddBoth();
            List.SelectedItems.Clear();
            Call("AddFile", Two);
            Assert.Equal(2, List.Items.Count);
            Assert.True(List.Items[1].Selected);
        }

        [Fact]
        public void BytesToStringScalesRoundsAndKeepsTheSign()
        {
            // 0 gives "0B" with no space; 1572864 is 1.5 × 1048576, so it scales to "1.5 MB", and
            // the negative value keeps its sign.
            Assert.Equal("0B", Call("BytesToString", 0L));
            Assert.Equal("1.5 MB", Call("BytesToString", 1572864L));
            Assert.Equal("-1.5 MB", Call("BytesToString", -1572864L));
        }

        [Fact]
        public void RemoveFileRemovesTheSelectedRow()
        {
            AddBoth();
            Assert.True(List.Items[0].Selected);

            Click("RemoveFileToolStripMenuItem_Click");

            Assert.Single(List.Items);
            Assert.Equal(Two, List.Items[0].Text);
        }

        [Fact]
        public void PlayPausesResumesAndReplaysAfterTheEnd()
        {
            AddBoth();
            // With no row selected, play starts the first row and the title becomes its file name.
            List.SelectedItems.Clear();

            PlayUntilPlaying();
            Assert.Equal("one.m4a", m_form.Text);

            // Upper-case 'P' also pauses, and the play icon shows while paused.
            Key('P');
            Assert.True(WaitFor(() => !Player.IsPlaying));
            Assert.True(Get<PictureBox>("PlayPictureBox").Visible);

            Key('p');
            Assert.True(WaitFor(() => Player.IsPlaying));
            Assert.True(WaitFor(Ended));

            // After the end, 'p' restarts the same file.
            Key('p');
            Assert.True(WaitFor(() => Player.IsPlaying));
            Assert.Equal("one.m4a", m_form.Text);
        }

        [Fact]
        public void PlayWithNothingLoadedOrEmptyListChangesNothing()
        {
            // With nothing listed, every key leaves the player null and the title unchanged.
            Key('p');
            Key('s');
            Key('m');
            Key('+');
            Key('-');

            Assert.Null(Player);
            Assert.Equal("M4A Player - www.tunedesk.example", m_form.Text);
        }

        [Fact]
        public void DoubleClickPlaysThatFileClosingTheCurrentOne()
        {
            AddBoth();
            PlayUntilPlaying();
            IDiskPlayer first = Player;

            List.Items[1].Selected = true;
            // Both arguments are null; the previous player must come out released, not just
            // replaced.
            Call("FileListView_MouseDoubleClick", null, null);

            Assert.Equal("two.m4a", m_form.Text);
            Assert.NotSame(first, Player);
            Assert.True(Released(first));
        }

        [Fact]
        public void StopFreesThePlayerAndResetsTitleLabelsAndBar()
        {
            AddBoth();
            PlayUntilPlaying();
            // Waits until time and bar have moved, so that the reset after 's' is visible.
            Assert.True(WaitFor(() => Time != "00:00:00.00" && Bar.Value > 0));
            IDiskPlayer player = Player;

            Key('s');

            Assert.Null(Player);
            Assert.True(Released(player));
            Assert.Equal("M4A Player - www.tunedesk.example", m_form.Text);
            Assert.Equal("00:00:00.00", Time);
            Assert.Equal("00:00:00.00", Get<Label>("durationLabel").Text);
            Assert.Equal(0, Bar.Value);
        }

        [Fact]
        public void ProgressFollowsPlaybackAndEndsAtTheMaximum()
        {
            AddBoth();
            PlayUntilPlaying();

            // The duration label shows whole seconds, "00:00:02" for this two-second file, unlike
            // the time label's hundredths.
            Assert.True(WaitFor(() => Get<Label>("durationLabel").Text == "00:00:02"));
            Assert.True(WaitFor(() => Get<PictureBox>("PausePictureBox").Visible && Time != "00:00:00.00" && Bar.Value > 0));
            Assert.True(WaitFor(Ended));
            Assert.Equal(Bar.Maximum, Bar.Value);
            Assert.False(Get<PictureBox>("PausePictureBox").Visible);
        }

        [Fact]
        public void SeekMovesPlaybackToTheBarsFraction()
        {
            AddBoth();
            PlayUntilPlaying();
            Key('p');
            Assert.True(WaitFor(() => !Player.IsPlaying));

            // The test expects bar value 43 to seek to position 0.43 within 0.02.
            Bar.Value = 43;
            Click("ControlTrackBar_Scroll");

            Assert.True(WaitFor(() => Math.Abs(Player.Position - 0.43f) < 0.02f));
            Click("ControlTrackBar_Scroll");
            // With a file of about two seconds, 0.43 × 2.0 s gives 0.86 s, so the time label, set
            // by the second Scroll once the seek has settled, starts "00:00:00.8".
            Assert.StartsWith("00:00:00.8", Time);
        }

        [Fact]
        public void VolumeStepsAndMuteActOnThePlayingFile()
        {
            AddBoth();
            PlayUntilPlaying();
            // libvlc reports volume -1 while no audio output is active, so the test waits for a
            // real value before stepping.
            Assert.True(WaitFor(() => Player.Volume >= 0 && Time != "00:00:00.00"));
            Int32 volume = Player.Volume;

            // '-' lowers the volume by one; '=' raises it by one as '+' does.
            Key('-');
            Assert.True(WaitFor(() => Player.Volume == volume - 1));
            Key('=');
            Assert.True(WaitFor(() => Player.Volume == volume));
            Key('+');
            Assert.True(WaitFor(() => Player.Volume == volume + 1));

            // IDiskPlayer exposes only ToggleMute, so the mute state is read from the LibVLCSharp
            // player and compared with its starting value rather than a fixed one.
            Object vlcPlayer = Player.GetType().GetField("m_player", Private).GetValue(Player);
            Func<Boolean> muted = () => (Boolean)vlcPlayer.GetType().GetProperty("Mute").GetValue(vlcPlayer);
            Boolean before = muted();
            Key('m');
            Assert.True(WaitFor(() => muted() != before));
        }

        [Fact]
        public void LoopPlaysTheNextFileAndWrapsFromTheLastToTheFirst()
        {
            AddBoth();
            // The handler checks a differently named item, LoopPlaybackToolStripMenuItem1; with
            // looping on, the end of one starts two, and the end of two wraps back to one.
            Click("LoopPlaybackToolStripMenuItem_Click");
            Assert.True(Get<ToolStripMenuItem>("LoopPlaybackToolStripMenuItem1").Checked);

            PlayUntilPlaying();
            Assert.True(WaitFor(() => m_form.Text == "two.m4a"));
            Assert.True(WaitFor(() => m_form.Text == "one.m4a"));
        }

        [Fact]
        public void ExitFreesThePlayerAndClosesTheWindow()
        {
            AddBoth();
            PlayUntilPlaying();

            Click("ExitToolStripMenuItem_Click");

            Assert.Null(Player);
            // Either outcome passes: the form may be disposed or only hidden after Exit.
            Assert.True(m_form.IsDisposed || !m_form.Visible);
        }
    }
}
