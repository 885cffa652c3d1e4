/*
 * Provides small value types for 2D and 3D geometry and static functions for distances,
 * perpendicular feet and intersections between them. The types are infinite lines with a unit
 * direction, segments that keep their full start-to-end vector, planes with a unit normal,
 * triangles and spheres. Most point queries follow one path: take the offset from the primitive's
 * anchor point, project it onto the direction or normal, rebuild the foot point from that
 * projection and measure to it. Segment queries clamp the projection to the segment's length. The
 * 2D intersection tests solve for line parameters with 2D cross products (determinants).
 */
using System;
using UnityEngine;

namespace Talvoro.Unity
{
    public static class GeometryUtil
    {
        /// <summary>
        /// An infinite line where Point is any point on it and Vec is its direction, normalized by
        /// the constructor. The distance and foot functions rely on Vec having unit length, so
        /// assigning a non-unit Vec directly skews their results. If both points coincide,
        /// normalized yields the zero vector and every projection lands back on Point.
        /// </summary>
        public struct MLine
        {
            public Vector3 Point;
            public Vector3 Vec;

            public MLine(Vector3 point0, Vector3 point1)
            {
                Point = point0;
                Vec = (point1 - point0).normalized;
            }
        }

        /// <summary>
        /// 2D counterpart of MLine, with the same unit-direction rule.
        /// </summary>
        public struct MLine2D
        {
            public Vector2 Point;
            public Vector2 Vec;

            public MLine2D(Vector2 point0, Vector2 point1)
            {
                Point = point0;
                Vec = (point1 - point0).normalized;
            }
        }

        /// <summary>
        /// Unlike MLine, Vec is kept unnormalized, so Point + Vec is the segment's end and
        /// Vec.magnitude is its length, which the segment functions use as the upper clamp.
        /// </summary>
        public struct MLineSegment
        {
            public Vector3 Point;
            public Vector3 Vec;

            public MLineSegment(Vector3 point0, Vector3 point1)
            {
                Point = point0;
                Vec = point1 - point0;
            }
        }

        /// <summary>
        /// 2D counterpart of MLineSegment; CollisionSegmentSegment reads its parameters as
        /// fractions 0..1 along this full vector.
        /// </summary>
        public struct MLineSegment2D
        {
            public Vector2 Point;
            public Vector2 Vec;

            public MLineSegment2D(Vector2 point0, Vector2 point1)
            {
                Point = point0;
                Vec = point1 - point0;
            }
        }

        /// <summary>
        /// A plane through Point whose unit Normal is the cross product of the two edges leaving
        /// point0, so its sign depends on point order. Example: (0,0,0), (1,0,0), (0,0,1) gives
        /// Cross((1,0,0),(0,0,1)) = (0,-1,0), and swapping the last two points flips it. Collinear
        /// points give a zero normal.
        /// </summary>
        public struct MPlane
        {
            public Vector3 Point;
            public Vector3 Normal;

            public MPlane(Vector3 point0, Vector3 point1, Vector3 point2)
            {
                Point = point0;
                var vec0 = point1 - point0;
                var vec1 = point2 - point0;
                Normal = Vector3.Cross(vec0, vec1).normalized;
            }
        }

        public struct MTriangle
        {
            public Vector3 Point0;
            public Vector3 Point1;
            public Vector3 Point2;

            public MTriangle(Vector3 p0, Vector3 p1, Vector3 p2)
            {
                Point0 = p0;
                Point1 = p1;
                Point2 = p2;
            }
        }

        /// <summary>
        /// The corners may be in either winding order; CollisionPointTriangle accepts both.
        /// </summary>
        public struct MTriangle2D
        {
            public Vector2 Point0;
            public Vector2 Point1;
            public Vector2 Point2;

            public MTriangle2D(Vector2 p0, Vector2 p1, Vector2 p2)
            {
                Point0 = p0;
                Point1 = p1;
                Point2 = p2;
            }
        }

        // 球
        public struct MSphere
        {
            public Vector3 Point;
            public float Radius;
        }


        // 点と点の距離を求める
        public static float MagnitudePointPoint(Vector3 point0, Vector3 point1)
        {
            return (point0 - point1).magnitude;
        }

        // 点と点の距離を求める
        public static float MagnitudePointPoint(Vector2 point0, Vector2 point1)
        {
            return (point0 - point1).magnitude;
        }

        // 点と点の距離(2乗)を求める
        public static float SqrMagnitudePointPoint(Vector3 point0, Vector3 point1)
        {
            // The squared distance skips the final square root; compare it against a squared
            // threshold.
            return (point0 - point1).sqrMagnitude;
        }

        // 点と点の距離(2乗)を求める
        public static float SqrMagnitudePointPoint(Vector2 point0, Vector2 point1)
        {
            return (point0 - point1).sqrMagnitude;
        }

        // 線と点の距離
        public static float MagnitudePointLine(Vector3 point0, MLine line0)
        {
            // mag0 * Dot(normalized offset, Vec) equals Dot(offset, Vec), the signed distance
            // along the line to the perpendicular foot, and is negative when the point lies behind
            // Point. Example: line through (0,0,0) with Vec (1,0,0) and point (3,4,0) give dot =
            // 3, foot (3,0,0) and distance 4.
            Vector3 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            Vector3 vec2 = line0.Vec;
            float dot = mag0 * Vector3.Dot(vec1, vec2);

            Vector3 pos0 = line0.Point + dot * line0.Vec;
            return MagnitudePointPoint(point0, pos0);
        }

        // 線と点の距離
        public static float MagnitudePointLine(Vector2 point0, MLine2D line0)
        {
            Vector2 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector2 vec1 = vec0.normalized;
            Vector2 vec2 = line0.Vec;
            float dot = mag0 * Vector2.Dot(vec1, vec2);

            Vector2 pos0 = line0.Point + dot * line0.Vec;
            return MagnitudePointPoint(point0, pos0);
        }

        // 線と点の距離(2乗)
        public static float SqrMagnitudePointLine(Vector3 point0, MLine line0)
        {
            // Uses the same foot point as MagnitudePointLine but returns the squared distance, so
            // the point (3,4,0) in that example gives 16.
            Vector3 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            Vector3 vec2 = line0.Vec;
            float dot = mag0 * Vector3.Dot(vec1, vec2);

            Vector3 pos0 = line0.Point + dot * line0.Vec;
            return SqrMagnitudePointPoint(point0, pos0);
        }

        // 線と点の距離(2乗)
        public static float SqrMagnitudePointLine(Vector2 point0, MLine2D line0)
        {
            Vector2 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector2 vec1 = vec0.normalized;
            Vector2 vec2 = line0.Vec;
            float dot = mag0 * Vector2.Dot(vec1, vec2);

            Vector2 pos0 = line0.Point + dot * line0.Vec;
            return SqrMagnitudePointPoint(point0, pos0);
        }

        // 平面と点の距離
        public static float MagnitudePointPlane(Vector3 point0, MPlane plane0)
        {
            // Returns the signed projection of the offset onto the unit normal: positive on the
            // side Normal points to, negative on the other and zero on the plane. Example: a plane
            // through the origin with Normal (0,0,1) gives 3 for point (5,5,3) and -3 for
            // (5,5,-3).
            Vector3 vec0 = point0 - plane0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            Vector3 vec2 = plane0.Normal;

            return mag0 * Vector3.Dot(vec1, vec2);
        }

        // 線分と点の距離
        public static float MagnitudePointSegment(Vector3 point0, MLineSegment line0)
        {
            // (始点から点までのベクトル)
            Vector3 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            // (線のベクトル)
            Vector3 vec2 = line0.Vec;
            // Normalizing a copy leaves line0.Vec intact for the length check and end point below.
            // A zero-length segment normalizes to zero, so dot is 0 and the start point is used.
            vec2.Normalize();

            // (始点から点までのベクトルを線のベクトルに射影する)
            float dot = mag0 * Vector3.Dot(vec1, vec2);

            // Projections before the start or past the end clamp to the nearer endpoint. Example:
            // for segment (0,0,0) to (4,0,0), point (6,3,0) gives dot = 6 > 4, so the distance is
            // measured to (4,0,0) and is √13 ≈ 3.61; point (2,3,0) projects inside and gives 3.
            if (dot < 0f)
            {
                // (点と線の始点との距離を求める)
                return MagnitudePointPoint(point0, line0.Point);
            }
            else if (dot > line0.Vec.magnitude)
            {
                // (点と線の終点との距離を求める)
                return MagnitudePointPoint(point0, line0.Point + line0.Vec);
            }

            // (垂線と交差する座標を求める)
            Vector3 pos0 = line0.Point + dot * vec2;

            // (点と線の垂線との距離を求める)
            return MagnitudePointPoint(point0, pos0);
        }

        // 線分と点の距離
        public static float MagnitudePointSegment(Vector2 point0, MLineSegment2D line0)
        {
            // (始点から点までのベクトル)
            Vector2 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector2 vec1 = vec0.normalized;
            // (線のベクトル)
            Vector2 vec2 = line0.Vec;
            vec2.Normalize();

            // (始点から点までのベクトルを線のベクトルに射影する)
            float dot = mag0 * Vector2.Dot(vec1, vec2);

            if (dot < 0f)
            {
                // (点と線の始点との距離を求める)
                return MagnitudePointPoint(point0, line0.Point);
            }
            else if (dot > line0.Vec.magnitude)
            {
                // (点と線の終点との距離を求める)
                return MagnitudePointPoint(point0, line0.Point + line0.Vec);
            }

            // (垂線と交差する座標を求める)
            Vector2 pos0 = line0.Point + dot * vec2;

            // (点と線の垂線との距離を求める)
            return MagnitudePointPoint(point0, pos0);
        }

        // 線に垂直に交差する点の座標を求める
        public static Vector3 PositionPointLine(Vector3 point0, MLine line0)
        {
            // (始点から点までのベクトル)
            Vector3 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            // Returns the unclamped perpendicular foot, which lies before Point when dot is
            // negative; Vec must be unit length for dot to be a distance.
            Vector3 vec2 = line0.Vec;
            float dot = mag0 * Vector3.Dot(vec1, vec2);

            return line0.Point + dot * vec2;
        }

        // 線に垂直に交差する点の座標を求める
        public static Vector2 PositionPointLine(Vector2 point0, MLine2D line0)
        {
            // (始点から点までのベクトル)
            Vector2 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector2 vec1 = vec0.normalized;
            Vector2 vec2 = line0.Vec;
            float dot = mag0 * Vector2.Dot(vec1, vec2);

            return line0.Point + dot * vec2;
        }

        // 線分に垂直に交差する点の座標を求める
        public static Vector3 PositionPointSegment(Vector3 point0, MLineSegment line0)
        {
            // (始点から点までのベクトル)
            Vector3 vec0 = point0 - line0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            // (線のベクトル)
            Vector3 vec2 = line0.Vec;
            // Clamped like MagnitudePointSegment, so the result is the point of the segment
            // closest to point0 and never lies outside its two ends.
            vec2.Normalize();

            // (始点から点までのベクトルを線のベクトルに射影する)
            float dot = mag0 * Vector3.Dot(vec1, vec2);

            if (dot < 0f)
            {
                return line0.Point;
            }

            if (dot > line0.Vec.magnitude)
            {
                return (line0.Point + line0.Vec);
            }

            // (垂線と交差する座標を求める)
            return line0.Point + dot * vec2;
        }

        // 線と線が交差する座標を求める
        public static bool PositionLineLine(MLine2D line0, MLine2D line1, out Vector2 position)
        {
            // This is the 2D cross product of the two directions; zero means parallel lines or a
            // zero direction, with no single crossing point.
            float vecDet = line0.Vec.x * line1.Vec.y - line0.Vec.y * line1.Vec.x;

            // 計算できない場合は終了
            if (-Mathf.Epsilon <= vecDet && vecDet <= Mathf.Epsilon)
            {
                // Mathf.Epsilon is the smallest positive float, so only an essentially zero
                // determinant is rejected, and callers then get false with position set to zero.
                position = Vector2.zero;
                return false;
            }

            // det expands the cross product (line1.Point - line0.Point) × line1.Vec term by term.
            float det = line1.Point.x * line1.Vec.y -
                        line0.Point.x * line1.Vec.y -
                        line1.Point.y * line1.Vec.x +
                        line0.Point.y * line1.Vec.x;

            // t = {(s1 - s0) x v1} / (v0 x v1)
            // (t = det / vecDet)
            float t = det / vecDet;

            // t is measured along line0 from its Point, and because MLine2D directions are unit
            // length it is also a distance. Example: line0 from (0,0) along (1,0) and line1 from
            // (2,-1) to (2,1) with Vec (0,1) give vecDet = 1, det = 2, t = 2 and position (2,0).
            position = line0.Point + t * line0.Vec;
            return true;
        }

        // 平面に垂直に交差する点の座標を求める
        public static Vector3 PositionPointPlane(Vector3 point0, MPlane plane0)
        {
            // (始点から点までのベクトル)
            Vector3 vec0 = point0 - plane0.Point;
            float mag0 = vec0.magnitude;
            Vector3 vec1 = vec0.normalized;
            Vector3 vec2 = plane0.Normal;

            // dot is the signed distance to the plane, as in MagnitudePointPlane. Subtracting dot
            // * Normal moves the point straight onto the plane, which needs a unit Normal.
            // Example: Normal (0,0,1) through the origin maps point (5,5,3) to (5,5,0).
            float dot = mag0 * Vector3.Dot(vec1, vec2);

            return point0 - dot * vec2;
        }

        // 線が平面と交差する点の座標を求める
        public static bool PositionLinePlane(MLine line0, MPlane plane0, out Vector3 position0)
        {
            // Set first so the parallel case returns a zero vector.
            position0 = Vector3.zero;

            Vector3 vec0 = plane0.Normal;
            Vector3 pos0 = plane0.Point;
            Vector3 pos1 = line0.Point;
            Vector3 vec1 = line0.Vec;

            // The plane satisfies Dot(n, x) = Dot(n, plane0.Point); substituting x = pos1 + s *
            // vec1 and solving gives s = (dot00 - Dot(n, pos1)) / dot01.
            float dot00 = Vector3.Dot(vec0, pos0);
            float dot01 = Vector3.Dot(vec0, vec1);

            // (線が並行かを調べる)
            if (dot01 > Mathf.Epsilon || dot01 < -Mathf.Epsilon)
            {
                // Example: Normal (0,1,0) through (0,2,0) and a line from the origin along (0,1,0)
                // give dot00 = 2, dot01 = 1 and s = 2, so position0 is (0,2,0). s has no sign
                // limit, so the hit can lie behind line0.Point.
                position0 = pos1 + ((dot00 - Vector3.Dot(vec0, pos1)) / dot01) * vec1;
                return true;
            }

            // A dot01 of essentially zero means the line runs parallel to the plane or lies in it,
            // so false is returned.
            return false;
        }

        // 点が三角形内にあるか
        public static bool CollisionPointTriangle(Vector2 point0, MTriangle2D triangle0)
        {
            Vector2 vecA;
            Vector2 vecB;

            // 外積の判定
            vecA = point0 - triangle0.Point1;
            vecB = triangle0.Point1 - triangle0.Point0;
            // The sign of each cross value tells which side of an edge the point is on, and the
            // point is inside when all three edges give the same sign, which works for either
            // winding. Example: triangle (0,0), (4,0), (0,4) and point (1,1) give cross0 = -4,
            // cross1 = -8 and cross2 = -4, all negative, so the result is true.
            float cross0 = vecA.x * vecB.y - vecA.y * vecB.x;

            if (-Mathf.Epsilon <= cross0 && cross0 <= Mathf.Epsilon)
            {
                // A zero cross means the point lies on the line through this edge, so it is inside
                // exactly when it lies between the edge's two corners, and this decides the answer
                // without the other edges. vecA runs from the edge's end corner to the point, and
                // -vecB runs from that corner back to the edge's start.
                return SubCollisionPointTriangle(vecA, -vecB);
            }

            vecA = point0 - triangle0.Point2;
            vecB = triangle0.Point2 - triangle0.Point1;
            float cross1 = vecA.x * vecB.y - vecA.y * vecB.x;

            if (-Mathf.Epsilon <= cross1 && cross1 <= Mathf.Epsilon)
            {
                return SubCollisionPointTriangle(vecA, -vecB);
            }

            // cross2 is computed only when the first two edges agree in sign, because a mismatch
            // already puts the point outside.
            if ((0f < cross0 && 0f < cross1) || (cross0 < 0f && cross1 < 0f))
            {
                vecA = point0 - triangle0.Point0;
                vecB = triangle0.Point0 - triangle0.Point2;
                float cross2 = vecA.x * vecB.y - vecA.y * vecB.x;

                if (-Mathf.Epsilon <= cross2 && cross2 <= Mathf.Epsilon)
                {
                    return SubCollisionPointTriangle(vecA, -vecB);
                }

                if ((0 < cross0 && 0 < cross2) || (cross0 < 0 && cross2 < 0))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Decides whether the point at offset AA lies on the segment from the shared corner to the
        /// corner at offset BB, given that the two are already collinear. Example: corner (4,0),
        /// other corner (0,0) and point (2,0) give AA = (-2,0), BB = (-4,0), t = 2 ≥ 0 and 4 ≤ 16,
        /// so true; point (5,0) gives t = -4 and false.
        /// </summary>
        private static bool SubCollisionPointTriangle(Vector2 AA, Vector2 BB)
        {
            // AA.x
            if (AA.x > Mathf.Epsilon || AA.x < -Mathf.Epsilon)
            {
                // The ratio of matching components is negative when AA and BB point opposite ways,
                // which means the point lies on the far side of the shared corner.
                float t = BB.x / AA.x;
                if (t < 0f)
                {
                    return false;
                }

                float size0 = AA.sqrMagnitude;
                float size1 = BB.sqrMagnitude;

                // A point in the same direction but farther than the other corner (compared as
                // squared lengths) lies past the edge's end.
                if (size0 > size1)
                {
                    return false;
                }
                return true;
            }

            // AA.y
            if (AA.y > Mathf.Epsilon || AA.y < -Mathf.Epsilon)
            {
                float t = BB.y / AA.y;
                if (t < 0f)
                {
                    return false;
                }

                float size0 = AA.sqrMagnitude;
                float size1 = BB.sqrMagnitude;

                if (size0 > size1)
                {
                    return false;
                }
                return true;
            }

            // BB.x
            if (BB.x > Mathf.Epsilon || BB.x < -Mathf.Epsilon)
            {
                // AA is essentially zero here, so the point is the shared corner itself, t is 0
                // and the result is true; only a zero BB as well reaches the final false.
                float t = AA.x / BB.x;
                if (t <= 1f && t >= 0f)
                {
                    return true;
                }
                return false;
            }

            // BB.y
            if (BB.y > Mathf.Epsilon || BB.y < -Mathf.Epsilon)
            {
                float t = AA.y / BB.y;
                if (t <= 1f && t >= 0f)
                {
                    return true;
                }
                return false;
            }

            return false;
        }


        // 線分の交差を調べる
        public static bool CollisionSegmentSegment(MLineSegment2D seg0, MLineSegment2D seg1)
        {
            // Uses the same determinant test as PositionLineLine, but on unnormalized segment
            // vectors; parallel or zero-length segments return false without further checks.
            float vecDet = seg0.Vec.x * seg1.Vec.y - seg0.Vec.y * seg1.Vec.x;

            // 計算できない場合は終了
            if (-Mathf.Epsilon <= vecDet && vecDet <= Mathf.Epsilon)
            {
                return false;
            }

            float det = seg1.Point.x * seg1.Vec.y -
                        seg0.Point.x * seg1.Vec.y -
                        seg1.Point.y * seg1.Vec.x +
                        seg0.Point.y * seg1.Vec.x;

            // t = {(s1 - s0) x v1} / (v0 x v1)
            // (t = det / vecDet)
            float t = det / vecDet;

            // t is the fraction along seg0 (0 = start, 1 = end) where the lines cross, and the
            // inclusive bounds count touching endpoints as crossing.
            if (0f <= t && t <= 1f)
            {
                // s = {(s1 - s0) x v0} / (v0 x v1)
                float l = seg1.Point.x * seg0.Vec.y -
                    seg0.Point.x * seg0.Vec.y -
                    seg1.Point.y * seg0.Vec.x +
                    seg0.Point.y * seg0.Vec.x;

                // (s = l / vecDet)
                float s = l / vecDet;

                // s is the matching fraction along seg1, and both fractions must lie in 0..1.
                // Example: (0,0)->(2,2) and (0,2)->(2,0) give vecDet = -8, det = -4 and l = -4, so
                // t = s = 0.5 and the segments cross at (1,1).
                if (0f <= s && s <= 1f)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
