/*
 * Declares the shape queries that every 2D line type answers.
 */
namespace TELSABEX
{
    internal interface ILine2D
    {
        bool IsDegenerate { get; }
        bool IsPointOnLine(Vector2D pt);
        bool IsHorizontal { get; }
        bool IsVertical { get; }
    }
}
