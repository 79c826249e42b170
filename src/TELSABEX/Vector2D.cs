/*
 * A point or direction in the plane with float coordinates. It is a struct, so a copy is changed
 * field by field without touching the original; Normalize and Rotate change the vector they are
 * called on. Equality and hashing use the exact coordinates, and ToString gives "X, Y" for
 * callers to wrap in parentheses.
 */
using System;

namespace TELSABEX
{
    internal struct Vector2D : IEquatable<Vector2D>
    {
        public float X;
        public float Y;

        public Vector2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float Length
        {
            get { return (float)Math.Sqrt(LengthSquared); }
        }

        public float LengthSquared
        {
            get { return X * X + Y * Y; }
        }

        /// <summary>
        /// Scales this vector to length 1, keeping its direction.
        /// </summary>
        public void Normalize()
        {
            float length = Length;
            X /= length;
            Y /= length;
        }

        /// <summary>
        /// Turns this vector counter-clockwise by angle radians about the origin.
        /// </summary>
        public void Rotate(double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            float x = (float)(X * cos - Y * sin);
            Y = (float)(X * sin + Y * cos);
            X = x;
        }

        /// <summary>
        /// The projection of a onto the direction of b: (a.b / b.b) * b.
        /// </summary>
        public static Vector2D Project(Vector2D a, Vector2D b)
        {
            return b * (Dot(a, b) / b.LengthSquared);
        }

        public static float Dot(Vector2D a, Vector2D b)
        {
            return a.X * b.X + a.Y * b.Y;
        }

        public bool Equals(Vector2D other)
        {
            return X == other.X && Y == other.Y;
        }

        public override bool Equals(object obj)
        {
            return obj is Vector2D && Equals((Vector2D)obj);
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() * 397);
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}", X, Y);
        }

        public static Vector2D operator +(Vector2D a, Vector2D b)
        {
            return new Vector2D(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2D operator -(Vector2D a, Vector2D b)
        {
            return new Vector2D(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2D operator *(Vector2D v, float factor)
        {
            return new Vector2D(v.X * factor, v.Y * factor);
        }

        public static Vector2D operator /(Vector2D v, float divisor)
        {
            return new Vector2D(v.X / divisor, v.Y / divisor);
        }
    }
}
