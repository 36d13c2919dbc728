
/*
 * Holds the content and look of one display line: its text, inverse and flashing flags, an
 * optional checkbox with its checked state, and left or center alignment. Every property has a
 * setter, so a line can still be changed after it is built.
 */
namespace GALRAVIO.Zugfunk
{
    public class StringLine
    {
        public enum AlignType { Left, Center };

        string text = "";
        bool inverse;
        bool isFlashing;
        bool hasCheckbox;
        bool isChecked;
        AlignType align;

        /// <summary>
        /// Shorter form for lines without a checkbox; it chains to the full constructor with
        /// hasCheckbox and isChecked both false.
        /// </summary>
        public StringLine(string text, bool inverse, bool isFlashing ,AlignType align) : this(text, inverse, isFlashing, false, false, align) {}

        public StringLine(string text, bool inverse, bool isFlashing, bool hasCheckbox, bool isChecked, AlignType align)
        {
            this.text = text;
            this.inverse = inverse;
            this.isFlashing = isFlashing;
            this.align = align;
            this.hasCheckbox = hasCheckbox;
            this.isChecked = isChecked;
        }

        /// <summary>
        /// Returns a new blank, plain, left-aligned line on each call, so changing one empty line
        /// never affects another.
        /// </summary>
        public static StringLine GetEmptyLine()
        {
            return new StringLine("", false, false, AlignType.Left); 
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public bool Inverse
        {
            get { return inverse; }
            set { inverse = value; }
        }

        public AlignType Align
        {
            get { return align; }
            set { align = value; }
        }

        public bool IsFlashing
        {
            get { return isFlashing; }
            set { isFlashing = value; }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        public bool HasCheckbox
        {
            get { return hasCheckbox; }
            set { hasCheckbox = value; }
        }
    }  
}
