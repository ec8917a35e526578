// Stand-in for Plugin.AudioRecorder (not served by any registry): the phone's microphone recorder.
// The host has no microphone, so a recording is silence: on stop it writes a WAV file (RIFF header,
// 16-bit mono PCM at 44100 Hz, all zeros) as long as the time from start to stop.
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Plugin.AudioRecorder
{
    public class AudioRecorderService
    {
        const int SampleRate = 44100;

        // Each recording is written to the same file, as on the phone.
        readonly string filePath = Path.Combine(Path.GetTempPath(), "ARS_recording.wav");
        TaskCompletionSource<string> recording;
        DateTime started;
        bool recorded;

        // Timeouts stop a recording only on sound levels and only when StopRecordingAfterTimeout
        // is set; silence has no levels, so they are kept as set.
        public bool StopRecordingAfterTimeout { get; set; } = true;
        public TimeSpan TotalAudioTimeout { get; set; } = TimeSpan.FromSeconds(30);
        public TimeSpan AudioSilenceTimeout { get; set; } = TimeSpan.FromSeconds(2);

        public bool IsRecording => recording != null;

        /// <summary>
        /// Starts recording. The returned task ends once recording has started; its result is a task
        /// that ends with the file path when the recording is stopped.
        /// </summary>
        public Task<Task<string>> StartRecording()
        {
            if (recording == null)
            {
                recording = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
                started = DateTime.UtcNow;
            }
            return Task.FromResult(recording.Task);
        }

        public Task StopRecording()
        {
            var stopped = recording;
            if (stopped == null)
                return Task.CompletedTask;
            recording = null;
            WriteSilentWav(filePath, DateTime.UtcNow - started);
            recorded = true;
            stopped.SetResult(filePath);
            return Task.CompletedTask;
        }

        /// <summary>The recorded file's path, or null before a recording has been stopped.</summary>
        public string GetAudioFilePath() => recorded ? filePath : null;

        /// <summary>A new read-only stream over the recorded file.</summary>
        public Stream GetAudioFileStream() => new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

        static void WriteSilentWav(string path, TimeSpan length)
        {
            int dataBytes = (int)(length.TotalSeconds * SampleRate) * 2;
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write(36 + dataBytes);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16);                 // fmt chunk size
                w.Write((short)1);           // PCM
                w.Write((short)1);           // mono
                w.Write(SampleRate);
                w.Write(SampleRate * 2);     // byte rate
                w.Write((short)2);           // block align
                w.Write((short)16);          // bits per sample
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(dataBytes);
                var silence = new byte[64 * 1024];
                for (int left = dataBytes; left > 0; left -= silence.Length)
                    w.Write(silence, 0, Math.Min(left, silence.Length));
            }
        }
    }
}
