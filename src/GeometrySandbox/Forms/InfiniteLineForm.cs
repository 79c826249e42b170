/*
 * Asks for the coefficients of a new infinite line A * x + B * y + C = 0.
 */
using TELSABEX;

namespace GeometrySandbox.Forms
{
    internal class InfiniteLineForm : NumericEntryForm
    {
        public InfiniteLineForm()
            : base("Create Line A * x + B * y + C = 0", "A", "B", "C")
        {
        }

        public GeneralLine2D Line
        {
            get { return new GeneralLine2D(Value(0), Value(1), Value(2)); }
        }
    }
}
