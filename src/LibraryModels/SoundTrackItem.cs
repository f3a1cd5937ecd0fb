namespace LibraryModels
{
    /// <summary>A track of the sound tracks library: a WAV file on disk, or one to download.</summary>
    public class SoundTrackItem
    {
        public string Name;
        public string Path;
        public long Size;
        /// <summary>Where the track is downloaded from; null for a track on disk.</summary>
        public string DownloadUrl;
    }
}
