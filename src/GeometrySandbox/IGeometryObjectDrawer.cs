/*
 * Drawing-tool contract: clicks return a finished shape or null, moves update the hint, Paint
 * previews.
 */
using System.Drawing;
using GeometrySandbox.Controls;

namespace GeometrySandbox
{
    internal interface IGeometryObjectDrawer
    {
        GeometryObject MouseDown(float x, float y);
        void MouseMove(float x, float y, ref string mouseMessage);
        void Paint(GeometryCanvas gs, Graphics g);
    }
}
