// Stand-in for the phone's audio player (the platform's IAudioPlayer): there is no speaker, so it
// prints what it plays and reports the end of a WAV file after the file's own length.
using AfterLife.Services;

namespace MobileHost;

public class ConsoleAudioPlayer : IAudioPlayer
{
    Timer timer;
    TimeSpan left;
    DateTime started;
    string path;

    public event EventHandler FinishedPlaying;

    public bool IsPlaying() => timer != null;

    public void Play(string pathToAudioFile)
    {
        Stop();
        path = pathToAudioFile;
        left = WavLength(path);
        Play();
    }

    public void Play()
    {
        if (path == null || timer != null) return;
        Console.WriteLine($"[audio] playing {Path.GetFileName(path)} ({left.TotalSeconds:0.#} s)");
        started = DateTime.UtcNow;
        timer = new Timer(_ =>
        {
            Stop();
            left = WavLength(path);
            FinishedPlaying?.Invoke(this, EventArgs.Empty);
        }, null, left, Timeout.InfiniteTimeSpan);
    }

    public void Pause()
    {
        if (timer == null) return;
        Stop();
        left -= DateTime.UtcNow - started;
        Console.WriteLine($"[audio] paused {Path.GetFileName(path)}");
    }

    void Stop()
    {
        timer?.Dispose();
        timer = null;
    }

    /// <summary>Data size over byte rate, from the RIFF header; zero for anything else.</summary>
    static TimeSpan WavLength(string file)
    {
        try
        {
            var header = new byte[44];
            using (var stream = File.OpenRead(file)) stream.ReadExactly(header);
            var byteRate = BitConverter.ToInt32(header, 28);
            return byteRate > 0 ? TimeSpan.FromSeconds((double)BitConverter.ToInt32(header, 40) / byteRate) : TimeSpan.Zero;
        }
        catch (Exception)
        {
            return TimeSpan.Zero;
        }
    }
}
