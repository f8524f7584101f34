/*
 * xUnit tests check that Spline copies its points, ignores CalcSelect middles outside zero to one,
 * and clamps GetBSplineDataPlane weights without sharing returned vectors.
 */
using SplineLib;
using Xunit;

public class SplineTests
{
    private static Vector2D Point(float x, float y)
    {
        Vector2D point = new Vector2D();
        point.set(x, y);
        return point;
    }

    [Fact]
    public void ConstructorCopiesThePoints()
    {
        Vector2D start = Point(1.0f, 2.0f);
        Spline spline = new Spline(start, Point(4.0f, 8.0f), Point(8.0f, 0.0f));
        // Changing the caller's vector afterwards must not move the curve's start.
        start.set(9.0f, 9.0f);
        Vector2D point = spline.GetBSplineDataPlane(0.0f);
        Assert.Equal((1.0f, 2.0f), (point.x, point.y));
    }

    [Fact]
    public void CalcSelectPlacesTheControlPoint()
    {
        Spline spline = new Spline(Point(0.0f, 0.0f), Point(0.0f, 0.0f), Point(10.0f, 10.0f));
        spline.CalcSelect(0.5f, 2.0f, 2.0f);
        Vector2D point = spline.GetBSplineDataPlane(0.5f);
        // (6,6) equals 0.25·(0,0) + 0.5·(7,7) + 0.25·(10,10), so the control point sits at (7,7),
        // the midpoint (5,5) plus (2,2).
        Assert.Equal((6.0f, 6.0f), (point.x, point.y));
    }

    [Fact]
    public void CalcSelectIgnoresAMiddleOutsideZeroToOne()
    {
        Spline spline = new Spline(Point(0.0f, 0.0f), Point(4.0f, 8.0f), Point(8.0f, 0.0f));
        spline.CalcSelect(-0.5f, 2.0f, 2.0f);
        spline.CalcSelect(1.5f, 2.0f, 2.0f);
        Vector2D point = spline.GetBSplineDataPlane(0.5f);
        // (4,4) is that same mix with the unchanged control (4,8).
        Assert.Equal((4.0f, 4.0f), (point.x, point.y));
    }

    [Fact]
    public void GetBSplineDataPlaneClampsTheWeight()
    {
        Spline spline = new Spline(Point(1.0f, 2.0f), Point(4.0f, 8.0f), Point(8.0f, 0.0f));
        // Weights below 0 and above 1 give the start and end points.
        Vector2D below = spline.GetBSplineDataPlane(-1.0f);
        Vector2D above = spline.GetBSplineDataPlane(2.0f);
        Assert.Equal((1.0f, 2.0f, 8.0f, 0.0f), (below.x, below.y, above.x, above.y));
        // Later results must ignore edits to returned vectors.
        below.set(9.0f, 9.0f);
        above.set(9.0f, 9.0f);
        Vector2D start = spline.GetBSplineDataPlane(0.0f);
        Vector2D end = spline.GetBSplineDataPlane(1.0f);
        Assert.Equal((1.0f, 2.0f, 8.0f, 0.0f), (start.x, start.y, end.x, end.y));
    }
}
