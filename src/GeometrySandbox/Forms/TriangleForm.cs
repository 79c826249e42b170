/*
 * Asks for the three vertices of a new triangle.
 */
using TELSABEX;

namespace GeometrySandbox.Forms
{
    internal class TriangleForm : NumericEntryForm
    {
        public TriangleForm()
            : base("Create Triangle", "X1", "Y1", "X2", "Y2", "X3", "Y3")
        {
        }

        public Triangle2D Triangle
        {
            get { return new Triangle2D(Value(0), Value(1), Value(2), Value(3), Value(4), Value(5)); }
        }
    }
}
