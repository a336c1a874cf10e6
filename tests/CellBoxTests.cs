/*
 * Checks how a CellBox splits its fill by a value's share of a total. The helper puts a new
 * CellBox on a shown form, calls SetVal, and reads back three things before disposing the form:
 * whether the fill is visible, the height of the third body row, and the value label.
 */
using System.Windows.Forms;
using ControlsX;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class CellBoxTests
    {
        /// <summary>
        /// SetVal on a shown CellBox; returns the fill's visibility, its row percent and the label.
        /// </summary>
        private static (bool visible, float percent, string label) SetVal(double v, double total)
        {
            return App.Ui(() =>
            {
                var form = new Form();
                var cell = new CellBox();
                form.Controls.Add(cell);
                form.Show();
                cell.SetVal(v, total);
                var result = (cell.Fill.Visible, cell.Body.RowStyles[2].Height, cell.Controls.Find("lblCellVal", true)[0].Text);
                form.Dispose();
                return result;
            });
        }

        [Fact]
        public void SetValSplitsTheFillByTheShareOfTheTotal()
        {
            // 2920 of 3650 is 0.8, so the third row is expected at 80 percent with the fill shown;
            // 80 of 3650 is about 2.2 percent, expected as 3 with the fill hidden.
            Assert.Equal((true, 80f, "2920"), SetVal(2920, 3650));
            Assert.Equal((false, 3f, "80"), SetVal(80, 3650));
            Assert.Equal((true, 97f, "3650"), SetVal(3650, 3650));
            // A value at or above the total is expected at 97, not 100.
            Assert.Equal((true, 97f, "9000"), SetVal(9000, 3650));
            // With a total of zero the expected row is 50 percent with the fill shown.
            Assert.Equal((true, 50f, "2500"), SetVal(2500, 0));
        }
    }
}
