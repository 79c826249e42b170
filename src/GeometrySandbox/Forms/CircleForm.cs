/*
 * Asks for the centre and radius of a new circle.
 */
using TELSABEX;

namespace GeometrySandbox.Forms
{
    internal class CircleForm : NumericEntryForm
    {
        public CircleForm()
            : base("Create Circle", "Center X", "Center Y", "Radius")
        {
        }

        public Circle2D GetCircle()
        {
            return new Circle2D(Value(0), Value(1), Value(2));
        }
    }
}
