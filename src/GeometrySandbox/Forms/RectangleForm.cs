/*
 * Asks for the centre, width and height of a new axis-parallel rectangle, whose half-axes are
 * then (width / 2, 0) and (0, height / 2).
 */
using TELSABEX;

namespace GeometrySandbox.Forms
{
    internal class RectangleForm : NumericEntryForm
    {
        public RectangleForm()
            : base("Create Axis-Parallel Rectangle", "Center X", "Center Y", "Width", "Height")
        {
        }

        public Rectangle2D GetRectangle()
        {
            return new Rectangle2D(new Vector2D(Value(0), Value(1)),
                new Vector2D(Value(2) / 2, 0), new Vector2D(0, Value(3) / 2));
        }
    }
}
