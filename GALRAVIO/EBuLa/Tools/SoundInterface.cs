namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// The sound output of a display; APISound, DxSound and NullSound implement it.
    /// </summary>
    public interface SoundInterface
    {
        void PlaySound();

        void InitSound();

        void PlayErrorSound();

        void PlayMalfunctionSiemensSound();

        void PlayMalfunctionBombardierSound();

        void PlayWBFreigabe();

        void PlayWBGesperrt();

        bool Playing();

        void PlaySoundFromFile(string filename);

        /// <summary>Plays a wav file and returns its length in milliseconds.</summary>
        int PlayWav(string filename);

        void StopPlaying();

        void UpdateSound();
    }
}
