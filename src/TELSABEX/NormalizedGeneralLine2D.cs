/*
 * A general line whose coefficients are divided by the length of (A, B), so that A² + B² = 1 and
 * A*x + B*y + C is the signed distance of the point (x, y) from the line.
 */
using System;

namespace TELSABEX
{
    internal class NormalizedGeneralLine2D : GeneralLine2D
    {
        public NormalizedGeneralLine2D(GeneralLine2D line)
            : base(line)
        {
            float length = (float)Math.Sqrt(m_a * m_a + m_b * m_b);
            m_a /= length;
            m_b /= length;
            m_c /= length;
        }
    }
}
