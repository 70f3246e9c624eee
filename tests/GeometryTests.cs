/*
 * These tests check two algebra and geometry rules: a Vector times a Matrix multiplies each row of
 * the matrix by the vector's matching element, and points and vectors compare to null or to other
 * types without failing.
 */
using REX.NTC2008ExceptionalLoad.Main.Algebra;
using REX.NTC2008ExceptionalLoad.Main.Geometry;
using Xunit;

public class GeometryTests
{
    [Fact]
    public void AVectorTimesAMatrixScalesEachRow()
    {
        Vector vector = new Vector(2);
        vector[0] = 2;
        vector[1] = 3;

        Matrix product = vector * new Matrix(2, 3, 1);

        // Row 0 holds 2s and row 1 holds 3s, so element i of the vector scales row i.
        Assert.Equal(new double[] { 2, 2, 2, 3, 3, 3 }, new[] { product[0, 0], product[0, 1], product[0, 2], product[1, 0], product[1, 1], product[1, 2] });
    }

    [Fact]
    public void PointsAndVectorsEqualNullOnlyWhenNull()
    {
        Point3d point = new Point3d(1, 2, 3);
        Vector vector = new Vector(3);
        bool[] results = null;

        // Running the comparisons inside ClosedWindow catches any window that they might open,
        // such as an error box. The null message shows that none opened.
        string message = ModuleRun.ClosedWindow(() => results = new[] { point == null, point != null, (Point3d)null == null, point.Equals(new Point2d(1, 2)),
            vector == null, vector.Equals(null), vector.Equals("1 2 3") });

        Assert.Null(message);
        Assert.Equal(new[] { false, true, true, false, false, false, false }, results);
    }
}
