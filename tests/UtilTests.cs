/*
 * Checks the geometry helpers and the string and character extensions with small cases whose
 * answers can be worked out by hand. The geometry cases cover distances to lines and planes, line
 * crossings, point-in-triangle tests and segment overlap.
 */
using Talvoro.Unity;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;
using G = Talvoro.Unity.GeometryUtil;

namespace Tests
{
    public class UtilTests
    {
        // The geometry rules (distances, crossings, inside tests) and the string rules.
        [Fact]
        public void GeometryAndStringRules()
        {
            // The line is the x-axis, so the distance from (3,4,0) is its y value, 4.
            Assert.Equal(4f, G.MagnitudePointLine(new Vector3(3, 4, 0), new G.MLine(Vector3.zero, Vector3.right)), 4);
            var floor = new G.MPlane(Vector3.zero, Vector3.forward, Vector3.right);
            Assert.Equal(2f, G.MagnitudePointPlane(new Vector3(5, 2, 5), floor), 4);
            // The plane spanned by forward and right is y = 0; the distance is signed, so a point
            // below it gives -2.
            Assert.Equal(-2f, G.MagnitudePointPlane(new Vector3(5, -2, 5), floor), 4);
            // These are infinite lines, so y = 0 and x = 2 cross at (2,0), which is also where the
            // second line's points end.
            Assert.True(G.PositionLineLine(new G.MLine2D(Vector2.zero, Vector2.right), new G.MLine2D(new Vector2(2, -1), new Vector2(2, 0)), out var crossing));
            Assert.Equal(new Vector2(2, 0), crossing);
            // The lines y = 0 and y = 1 are parallel, so there is no crossing.
            Assert.False(G.PositionLineLine(new G.MLine2D(Vector2.zero, Vector2.right), new G.MLine2D(Vector2.up, new Vector2(1, 1)), out _));
            var triangle = new G.MTriangle2D(Vector2.zero, new Vector2(4, 0), new Vector2(0, 4));
            Assert.True(G.CollisionPointTriangle(new Vector2(1, 1), triangle));
            // (3,3) lies beyond the hypotenuse x + y = 4.
            Assert.False(G.CollisionPointTriangle(new Vector2(3, 3), triangle));
            Assert.True(G.CollisionSegmentSegment(new G.MLineSegment2D(Vector2.zero, new Vector2(2, 0)), new G.MLineSegment2D(new Vector2(1, -1), new Vector2(1, 1))));
            Assert.False(G.CollisionSegmentSegment(new G.MLineSegment2D(Vector2.zero, new Vector2(2, 0)), new G.MLineSegment2D(new Vector2(3, -1), new Vector2(3, 1))));

            // Only the last extension is dropped; the dot in "data.v1" stays.
            Assert.Equal("data.v1/table", "data.v1/table.bytes".GetPathWithoutExtension());
            Assert.Equal("data/table", "data/table".GetPathWithoutExtension());
            Assert.Equal("PlayerNameId", "player_name_id".SnakeToUpperCamel());
            Assert.Equal("playerName", "player_name".SnakeToLowerCamel());
            Assert.Equal("player_id", "PlayerId".UpperCamelToSnake());
            Assert.True('a'.CanInputUI());
            // A combining acute accent is rejected.
            Assert.False('\u0301'.CanInputUI());
            Assert.Equal(3, MathUtil.Clamp(5, 0, 3));
        }
    }
}
