/*
 * Polygon contract that Rectangle2D implements: containment, corners, edges and overlap.
 */
using System.Collections.Generic;

namespace TELSABEX
{
    internal interface IPolygon2D
    {
        bool Contains(Vector2D point);
        List<LineSegment2D> GetEdges();
        List<Vector2D> GetPoints();
        bool Intersects(IPolygon2D polygon);
    }
}
