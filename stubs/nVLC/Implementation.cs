// Stand-in for the nVLC wrapper's implementation: each member hands on to LibVLCSharp, which
// drives the system's libvlc. Events are raised on libvlc's thread.
using System;
using System.IO;
using Declarations;
using Declarations.Events;
using Declarations.Media;
using Declarations.Players;
using LibVLCSharp.Shared;

namespace Implementation
{
    public class MediaPlayerFactory : IMediaPlayerFactory
    {
        private readonly LibVLC m_libVLC;

        /// <summary>
        /// The second flag has no counterpart in LibVLCSharp and is accepted for the caller's form.
        /// </summary>
        public MediaPlayerFactory(String[] options, Boolean enableDebugLogs, Boolean unused)
        {
            m_libVLC = new LibVLC(enableDebugLogs, options);
        }

        /// <summary>
        /// This stub builds a DiskPlayer whatever T is asked for, so any T that DiskPlayer does not
        /// implement fails the cast with InvalidCastException; nVLC's factory instead creates the
        /// player kind named by T.
        /// </summary>
        public T CreatePlayer<T>()
        {
            return (T)(Object)new DiskPlayer(m_libVLC);
        }

        public T CreateMedia<T>(String input, String[] options)
        {
            return (T)(Object)new MediaFromFile(m_libVLC, input, options);
        }
    }

    internal class DiskPlayer : IDiskPlayer, IMediaPlayerEvents, IDeinterlaceFilter
    {
        private readonly MediaPlayer m_player;
        private Boolean m_deinterlace;

        public event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;
        public event EventHandler<MediaPlayerTimeChanged> TimeChanged;
        public event EventHandler MediaEnded;
        public event EventHandler PlayerStopped;

        public DiskPlayer(LibVLC libVLC)
        {
            m_player = new MediaPlayer(libVLC);
            m_player.PositionChanged += (s, e) => PlayerPositionChanged?.Invoke(this, new MediaPlayerPositionChanged(e.Position));
            m_player.TimeChanged += (s, e) => TimeChanged?.Invoke(this, new MediaPlayerTimeChanged(e.Time));
            m_player.EndReached += (s, e) => MediaEnded?.Invoke(this, EventArgs.Empty);
            m_player.Stopped += (s, e) => PlayerStopped?.Invoke(this, EventArgs.Empty);
        }

        public IMediaPlayerEvents Events { get { return this; } }
        public IDeinterlaceFilter Deinterlace { get { return this; } }

        public Boolean Enabled
        {
            get { return m_deinterlace; }
            set
            {
                m_player.SetDeinterlace(value ? "blend" : null);
                m_deinterlace = value;
            }
        }

        public Boolean CanPause { get { return m_player.CanPause; } }
        public Boolean IsPlaying { get { return m_player.IsPlaying; } }
        public Single Position { get { return m_player.Position; } set { m_player.Position = value; } }
        public Int64 Time { get { return m_player.Time; } }
        public Int32 Volume { get { return m_player.Volume; } set { m_player.Volume = value; } }

        /// <summary>
        /// A null path means no subtitle file, so nothing is added.
        /// </summary>
        public void SetSubtitleFile(String path)
        {
            if (path != null)
            {
                m_player.AddSlave(MediaSlaveType.Subtitle, new Uri(Path.GetFullPath(path)).AbsoluteUri, true);
            }
        }

        public void Open(IMediaFromFile media)
        {
            m_player.Media = ((MediaFromFile)media).Media;
        }

        public void Play() { m_player.Play(); }

        /// <summary>
        /// Toggles, as libvlc's pause does: a second call resumes.
        /// </summary>
        public void Pause() { m_player.Pause(); }

        public void Stop() { m_player.Stop(); }
        public void ToggleMute() { m_player.ToggleMute(); }
        public void Dispose() { m_player.Dispose(); }
    }

    internal class MediaFromFile : IMediaFromFile, IMediaEvents
    {
        public event EventHandler<MediaDurationChange> DurationChanged;
        public event EventHandler<MediaStateChange> StateChanged;
        public event EventHandler<MediaParseChange> ParsedChanged;

        public MediaFromFile(LibVLC libVLC, String path, String[] options)
        {
            Media = new Media(libVLC, path, FromType.FromPath, options);
            Media.DurationChanged += (s, e) => DurationChanged?.Invoke(this, new MediaDurationChange(e.Duration));
            Media.StateChanged += (s, e) => StateChanged?.Invoke(this, new MediaStateChange());
            Media.ParsedChanged += (s, e) => ParsedChanged?.Invoke(this, new MediaParseChange());
        }

        public LibVLCSharp.Shared.Media Media { get; private set; }
        public IMediaEvents Events { get { return this; } }
        public MediaState State { get { return (MediaState)Media.State; } }

        /// <summary>
        /// Asynchronous parsing returns at once; ParsedChanged tells when it is done.
        /// </summary>
        public void Parse(Boolean asynchronous)
        {
            var parsing = Media.Parse(MediaParseOptions.ParseLocal);
            if (!asynchronous)
            {
                parsing.Wait();
            }
        }

        public void Dispose() { Media.Dispose(); }
    }
}
