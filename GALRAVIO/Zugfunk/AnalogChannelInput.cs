using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// Entry of an analogue channel (line radio, or local radio when ortsfunk is set): the prompt
    /// on the second row, the channel digits on the third (y 60), as in DataInput.
    /// </summary>
    internal class AnalogChannelInput : MainScreenForm
    {
        private string m_channel;

        public AnalogChannelInput(BG21S parent, string initValue, bool ortsfunk)
        {
            DoubleBuffered = true;
            m_channel = initValue ?? "";
            text = new List<StringLine>();
            text.Add(new StringLine("", false, false, StringLine.AlignType.Left));
            text.Add(new StringLine(ortsfunk ? "Ortsfunkkanal:" : "Kanal:", false, false, StringLine.AlignType.Left));
        }

        public string getChannelString()
        {
            return m_channel;
        }

        /// <summary>
        /// Int32.MinValue deletes the last character, any other value appends the digit.
        /// </summary>
        public void ButtonPressed(int number)
        {
            if (number == Int32.MinValue)
            {
                if (m_channel.Length > 0)
                    m_channel = m_channel.Substring(0, m_channel.Length - 1);
            }
            else
            {
                m_channel += number;
            }
            Invalidate();
        }

        public override bool HasBackButton()
        {
            return m_channel.Length > 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(m_channel, font, new System.Drawing.SolidBrush(this.dark), 5, 60);
        }
    }
}
