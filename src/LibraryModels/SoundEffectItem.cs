namespace LibraryModels
{
    /// <summary>A sound of the sound effects library: a WAV file on disk, or one to download.</summary>
    public class SoundEffectItem
    {
        public string Name;
        public string Path;
        public long Size;
        /// <summary>Where the sound is downloaded from; null for a sound on disk.</summary>
        public string DownloadUrl;
    }
}
