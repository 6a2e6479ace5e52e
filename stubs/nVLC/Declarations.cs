// Stand-in for the nVLC wrapper's declarations: only the types and members PlayForm uses,
// written from those calls. Implementation.cs hands them on to LibVLCSharp.
using System;

namespace Declarations
{
    public interface IMediaPlayerFactory
    {
        T CreatePlayer<T>();
        T CreateMedia<T>(String input, String[] options);
    }

    /// <summary>
    /// The states of a media, in libvlc's order, so that libvlc's state converts by value.
    /// </summary>
    public enum MediaState
    {
        NothingSpecial,
        Opening,
        Buffering,
        Playing,
        Paused,
        Stopped,
        Ended,
        Error
    }

    public interface IDeinterlaceFilter
    {
        Boolean Enabled { get; set; }
    }
}

namespace Declarations.Events
{
    public class MediaPlayerTimeChanged : EventArgs
    {
        public MediaPlayerTimeChanged(Int64 newTime) { NewTime = newTime; }
        public Int64 NewTime { get; private set; }
    }

    public class MediaPlayerPositionChanged : EventArgs
    {
        public MediaPlayerPositionChanged(Single newPosition) { NewPosition = newPosition; }
        public Single NewPosition { get; private set; }
    }

    public class MediaDurationChange : EventArgs
    {
        public MediaDurationChange(Int64 newDuration) { NewDuration = newDuration; }
        public Int64 NewDuration { get; private set; }
    }

    public class MediaStateChange : EventArgs
    {
    }

    public class MediaParseChange : EventArgs
    {
    }

    public interface IMediaPlayerEvents
    {
        event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;
        event EventHandler<MediaPlayerTimeChanged> TimeChanged;
        event EventHandler MediaEnded;
        event EventHandler PlayerStopped;
    }

    public interface IMediaEvents
    {
        event EventHandler<MediaDurationChange> DurationChanged;
        event EventHandler<MediaStateChange> StateChanged;
        event EventHandler<MediaParseChange> ParsedChanged;
    }
}

namespace Declarations.Media
{
    public interface IMediaFromFile : IDisposable
    {
        Events.IMediaEvents Events { get; }
        MediaState State { get; }
        void Parse(Boolean asynchronous);
    }
}

namespace Declarations.Players
{
    public interface IDiskPlayer : IDisposable
    {
        Events.IMediaPlayerEvents Events { get; }
        IDeinterlaceFilter Deinterlace { get; }
        Boolean CanPause { get; }
        Boolean IsPlaying { get; }
        Single Position { get; set; }
        Int64 Time { get; }
        Int32 Volume { get; set; }
        void SetSubtitleFile(String path);
        void Open(Media.IMediaFromFile media);
        void Play();
        void Pause();
        void Stop();
        void ToggleMute();
    }
}
