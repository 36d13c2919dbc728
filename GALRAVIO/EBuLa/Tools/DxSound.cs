/*
 * Plays one wav file at a time from the Sounds folder through a DirectSound output, at a volume
 * fixed when the object is built. Every Play method goes through PlayWav, which first stops and
 * disposes the previous player and reader, so a new sound cuts off the one before it. This object
 * owns player and reader until StopPlaying releases them, and Playing looks only at the current
 * player.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NAudio.Wave;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Plays the display's wav files through NAudio (DirectSound output, as the radio playback
    /// does). Volume 0 to 255; with showErrors a file that cannot be played is reported.
    /// </summary>
    public class DxSound : SoundInterface
    {
        /// <summary>
        /// Resolved once, against the working directory at the time the type is first used, not
        /// against the program folder.
        /// </summary>
        public static string soundDir = Path.GetFullPath("." + Path.DirectorySeparatorChar + "Sounds" + Path.DirectorySeparatorChar);

        private readonly float volume;
        private readonly bool showErrors;
        private IWavePlayer player;
        private WaveFileReader reader;

        public DxSound(int volume, bool showErrors)
        {
            // Clamps to 0..255 and scales to NAudio's 0..1 range: 128 gives 0.502, 300 gives 1.0,
            // and -5 gives 0.
            this.volume = Math.Max(0, Math.Min(255, volume)) / 255f;
            this.showErrors = showErrors;
        }

        /// <summary>
        /// Creates the output device of the given kind.
        /// </summary>
        public static IWavePlayer SetupWaveOutDevice(SoundOutputType type)
        {
            switch (type)
            {
                case SoundOutputType.WSAPI:
                    return new WasapiOut(NAudio.CoreAudioApi.AudioClientShareMode.Shared, 100);
                case SoundOutputType.Wave:
                    return new WaveOutEvent();
                default:
                    return new DirectSoundOut();
            }
        }

        public void PlaySound() { PlaySoundFromFile(soundDir + "quittung.wav"); }

        public void InitSound() { }

        public void PlayErrorSound() { PlaySoundFromFile(soundDir + "fehler.wav"); }

        public void PlayMalfunctionSiemensSound() { PlaySoundFromFile(soundDir + "stoerung_siemens.wav"); }

        public void PlayMalfunctionBombardierSound() { PlaySoundFromFile(soundDir + "stoerung_bombardier.wav"); }

        public void PlayWBFreigabe() { PlaySoundFromFile(soundDir + "wb_freigabe.wav"); }

        public void PlayWBGesperrt() { PlaySoundFromFile(soundDir + "wb_gesperrt.wav"); }

        public bool Playing()
        {
            return player != null && player.PlaybackState == PlaybackState.Playing;
        }

        public void PlaySoundFromFile(string filename)
        {
            PlayWav(filename);
        }

        public int PlayWav(string filename)
        {
            // Lets backslash paths work on platforms that use a different separator.
            string file = filename.Replace('\\', Path.DirectorySeparatorChar);
            try
            {
                StopPlaying();
                reader = new WaveFileReader(file);
                // The length is returned in whole milliseconds. Any failure, a missing file
                // included, returns 0 after cleanup.
                int length = (int)reader.TotalTime.TotalMilliseconds;
                player = SetupWaveOutDevice(SoundOutputType.DirectSound);
                player.Init(reader);
                player.Volume = volume;
                player.Play();
                return length;
            }
            catch (Exception e)
            {
                StopPlaying();
                if (showErrors)
                    MessageBox.Show("Die Datei '" + file + "' konnte nicht abgespielt werden: " + e.Message, "Sound", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        public void StopPlaying()
        {
            // Errors from stopping or disposing the player are ignored, so the reader is still
            // disposed and both fields are reset.
            try { if (player != null) { player.Stop(); player.Dispose(); } } catch (Exception) { }
            if (reader != null) reader.Dispose();
            player = null;
            reader = null;
        }

        public void UpdateSound() { }
    }
}
