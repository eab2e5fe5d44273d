using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using sdv;

namespace CustomControl
{
    /// <summary>
    /// One line of the big-digit display, drawn over its picture box: the title at the top left,
    /// the digits in a large font in the digit colour, the units at the bottom right. A picture
    /// box holds as many lines as fit RowHeight into it; row 1 is the upper one, row 0 the lower.
    /// </summary>
    public class DisplayLine
    {
        private const int RowHeight = 160;
        private const int DigitsTop = 56; // below the datalogger button
        private readonly PictureBox _pictureBox;
        private readonly int _row;
        private readonly char[] _digits = new char[7];
        private Color _digitColour = User.Default.Colour;
        private TextBox _txtTitle;
        private TextBox _txtUnits;

        public DisplayLine(int row, int index, Form owner, PictureBox pictureBox, string title, string units)
        {
            _row = row;
            _pictureBox = pictureBox;
            Title = title;
            Units = units;
            _pictureBox.Paint += PictureBox_Paint;
        }

        public string Title { get; set; }

        public string Units { get; set; }

        public Color DigitColour
        {
            get { return _digitColour; }
            set
            {
                _digitColour = value;
                _pictureBox.Invalidate();
            }
        }

        /// <summary>
        /// Shows character c at digit position, counted from the right end of the line. Position 0
        /// starts a new value, so what the last value left further left is cleared.
        /// </summary>
        public void DigitImage(int position, char c)
        {
            if (position == 0)
            {
                Array.Clear(_digits, 0, _digits.Length);
            }
            if (position >= _digits.Length) return;
            _digits[position] = c;
            _pictureBox.Invalidate(Band);
        }

        /// <summary>
        /// true shows text boxes for editing the title and units; false takes their text and shows
        /// plain labels again.
        /// </summary>
        public void Labels(bool edit)
        {
            if (edit)
            {
                var band = Band;
                _txtTitle = new TextBox { Text = Title, Location = new Point(4, band.Top + 2), Width = 150 };
                _txtUnits = new TextBox { Text = Units, Location = new Point(band.Right - 64, band.Bottom - 26), Width = 60 };
                _pictureBox.Controls.Add(_txtTitle);
                _pictureBox.Controls.Add(_txtUnits);
            }
            else if (_txtTitle != null)
            {
                Title = _txtTitle.Text;
                Units = _txtUnits.Text;
                _txtTitle.Dispose();
                _txtUnits.Dispose();
                _txtTitle = null;
                _pictureBox.Invalidate();
            }
        }

        private Rectangle Band
        {
            get
            {
                int rows = Math.Max(1, _pictureBox.Height / RowHeight);
                int height = _pictureBox.Height / rows;
                int top = (rows - 1 - Math.Min(_row, rows - 1)) * height;
                return new Rectangle(0, top, _pictureBox.Width, height);
            }
        }

        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            var band = Band;
            var text = new string(_digits.Where(c => c != '\0').Reverse().ToArray());
            var area = new Rectangle(4, band.Top + DigitsTop, band.Width - 72, band.Height - DigitsTop - 4);
            using (var labelFont = new Font(FontFamily.GenericSansSerif, 10f))
            using (var baseFont = new Font(FontFamily.GenericMonospace, 20f, FontStyle.Bold))
            using (var digitFont = new Font(baseFont.FontFamily, frmMain.NewFontSize(e.Graphics, area.Size, baseFont, new string('8', _digits.Length)), FontStyle.Bold))
            using (var brush = new SolidBrush(_digitColour))
            using (var format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                if (_txtTitle == null)
                {
                    e.Graphics.DrawString(Title, labelFont, Brushes.White, 6, band.Top + 4);
                    e.Graphics.DrawString(Units, labelFont, Brushes.White, new Rectangle(band.Right - 66, band.Bottom - 26, 62, 22), format);
                }
                e.Graphics.DrawString(text, digitFont, brush, area, format);
            }
        }
    }
}
