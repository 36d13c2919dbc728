/*
 * Plays WAV files through the Windows MCI string interface in winmm.dll. Each named method builds
 * a file name under a Sounds folder and hands it to PlaySoundFromFile, which swallows any failure.
 * That method normalizes separators and resolves a full path; Open then closes the alias MediaFile
 * and reopens it on the new file, and Play starts it. Because one alias is reused, starting a
 * sound closes whatever was playing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace GALRAVIO.EBuLa.Tools
{
    public class APISound : SoundInterface
    {
        #region SoundInterface Members

        [DllImport("winmm.dll")]
        private static extern long mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);

        public void PlaySound()
        {
            try
            {
                PlaySoundFromFile(soundDir + "quittung.wav");
            }
            catch (Exception)
            {
            }
        }

        public void PlayErrorSound()
        {
            try
            {
                PlaySoundFromFile(soundDir + "fehler.wav");
            }
            catch (Exception) { }
        }

        public void PlayMalfunctionSiemensSound()
        {
            try
            {
                PlaySoundFromFile(soundDir + "stoerung_siemens.wav");
            }
            catch (Exception) { }
        }

        public void PlayMalfunctionBombardierSound()
        {
            try
            {
                PlaySoundFromFile(soundDir + "stoerung_bombardier.wav");
            }
            catch (Exception) { }
        }

        public void PlayWBGesperrt()
        {
            try
            {
                PlaySoundFromFile(soundDir + "wb_gesperrt.wav");
            }
            catch (Exception) { }
        }

        public void PlayWBFreigabe()
        {
            try
            {
                PlaySoundFromFile(soundDir + "wb_freigabe.wav");
            }
            catch (Exception) { }
        }

        public void PlaySoundFromFile(String file)
        {
            // On Windows the separator is already a backslash, so the path passes through
            // unchanged.
            String s = file.Replace("\\", Path.DirectorySeparatorChar.ToString());
            try
            {
                PlaySoundInternal(System.IO.Path.GetFullPath(s));
            }
            catch (Exception)
            {
            }
        }

        private void PlaySoundInternal(string filename)
        {
            Open(filename);
            Play();
        }

        private void Play()
        {
            // A play command without wait returns at once, so the sound continues after the call.
            String cmd = "play MediaFile";
            mciSendString(cmd, null, 0, IntPtr.Zero);
        }

        private void Open(string sFileName)
        {
            // Closing first frees the shared alias so the open below can claim it again.
            mciSendString("close MediaFile", null, 0, IntPtr.Zero);
            // The quotes keep paths containing spaces as one argument.
            String cmd = "open \"" + sFileName + "\" type mpegvideo alias MediaFile";
            mciSendString(cmd, null, 0, IntPtr.Zero);

        }

        public void InitSound()
        {
        }

        public bool Playing()
        {
            // Reports true whatever the playback state.
            return true;
        }

        public int PlayWav(String filename)
        {
            PlaySoundFromFile(filename);
            // Returns a fixed 5000 whatever the file's length.
            return 5000;
        }

        public void UpdateSound()
        {
        }

        public void StopPlaying()
        {
        }

        #endregion

        private String soundDir;

        public APISound()
        {
            // Resolved against the current working directory at construction; with working
            // directory C:\App this gives C:\App\Sounds\.
            soundDir = System.IO.Path.GetFullPath("." + Path.DirectorySeparatorChar + "Sounds" + Path.DirectorySeparatorChar);
        }
    }
}
