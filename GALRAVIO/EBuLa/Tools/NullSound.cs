/*
 * Implements SoundInterface with no effect: every method does nothing, Playing reports false and
 * PlayWav returns 0, so callers can use it where no sound output is wanted.
 */
namespace GALRAVIO.EBuLa.Tools
{
    public class NullSound : SoundInterface
    {
        #region SoundInterface Members

        public void PlaySound()
        {
        }

        public void InitSound()
        {

        }

        public void PlayErrorSound() { }

        public void PlayMalfunctionSiemensSound() { }

        public void PlayMalfunctionBombardierSound() { }

        public void PlayWBFreigabe() { }

        public void PlayWBGesperrt() { }

        public bool Playing()
        {
            return false;
        }

        public void PlaySoundFromFile(string filename) { }

        /// <summary>
        /// Returns 0, where APISound returns 5000.
        /// </summary>
        public int PlayWav(string filename)
        {
            return 0;
        }


        public void StopPlaying()
        {
        }

        public void UpdateSound()
        {
        }

        #endregion
    }
}
