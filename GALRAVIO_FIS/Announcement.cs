/*
 * Holds an announcement as a pair of a file string and its text.
 */
namespace GALRAVIO_FIS
{
    public class Announcement
    {
        public string File;
        public string Text;

        public Announcement(string file, string text)
        {
            this.File = file;
            this.Text = text;
        }
    }
}
