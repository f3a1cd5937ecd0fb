// Stand-in for the editor control library (see README): the data its play and record events carry.
using System;

namespace LibraryModels
{
    public class PlaybackEventArgs : EventArgs
    {
        public PlaybackEventArgs(bool isPlaying) { IsPlaying = isPlaying; }
        public bool IsPlaying { get; }
    }

    public class RecordingEventArgs : EventArgs
    {
        public RecordingEventArgs(bool isRecording) { IsRecording = isRecording; }
        public bool IsRecording { get; }
    }
}
