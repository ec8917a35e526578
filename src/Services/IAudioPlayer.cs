/*
 * Platform audio player: play a file, pause, resume, query state, hear when playback ends.
 */
namespace AfterLife.Services {
    using System;

    #region Interfaces

    public interface IAudioPlayer
    {
        void Play(string pathToAudioFile);

        void Pause();

        void Play();

        event EventHandler FinishedPlaying;

        bool IsPlaying();
    }

    #endregion
}
