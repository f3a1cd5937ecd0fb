// Stand-ins for the sound card's output and input (see README). They make and hear no sound:
// the output only keeps time, and the input hears silence.
using System.Diagnostics;

namespace GTAudioEditor2
{
    /// <summary>Plays samples from..to at the given rate in real time, without sound.</summary>
    internal class SoundOutput
    {
        private readonly Stopwatch clock = new Stopwatch();
        private ulong from, to;
        private int rate;

        public bool IsRunning => clock.IsRunning;

        public void Start(ulong from, ulong to, int rate)
        {
            this.from = from;
            this.to = to;
            this.rate = rate;
            clock.Restart();
        }

        public void Stop() => clock.Stop();

        /// <summary>The sample being played now; reaching the end stops the output.</summary>
        public ulong Position
        {
            get
            {
                ulong position = from + (ulong)(clock.Elapsed.TotalSeconds * rate);
                if (position < to) return position;
                clock.Stop();
                return to;
            }
        }
    }

    /// <summary>Records silence at the given rate for as long as it runs.</summary>
    internal class SoundInput
    {
        private readonly Stopwatch clock = new Stopwatch();
        private long taken;
        private int rate;

        public bool IsRunning => clock.IsRunning;

        public void Start(int rate)
        {
            this.rate = rate;
            taken = 0;
            clock.Restart();
        }

        public void Stop() => clock.Stop();

        /// <summary>The samples heard since the last read.</summary>
        public float[] Read()
        {
            long heard = (long)(clock.Elapsed.TotalSeconds * rate);
            var samples = new float[heard - taken];
            taken = heard;
            return samples;
        }
    }
}
