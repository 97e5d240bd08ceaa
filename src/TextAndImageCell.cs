using System.Drawing;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// A DataGridView text cell that also draws an image, XPos and YPos pixels in from the cell's
    /// top left corner: the lock on combined and lab rows.
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image image;
        private int xPos;
        private int yPos;

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public int XPos
        {
            get { return xPos; }
            set { xPos = value; }
        }

        public int YPos
        {
            get { return yPos; }
            set { yPos = value; }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            if (image != null)
            {
                graphics.DrawImage(image, cellBounds.X + xPos, cellBounds.Y + yPos);
            }
        }
    }
}
