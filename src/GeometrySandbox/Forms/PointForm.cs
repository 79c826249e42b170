/*
 * Asks for the coordinates of a new point.
 */
using TELSABEX;

namespace GeometrySandbox.Forms
{
    internal class PointForm : NumericEntryForm
    {
        public PointForm()
            : base("Create Point", "X", "Y")
        {
        }

        public void GetPoint(out Vector2D point)
        {
            point = new Vector2D(Value(0), Value(1));
        }
    }
}
