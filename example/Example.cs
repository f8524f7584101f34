/*
 * Builds a straight spline, reshapes it with CalcSelect, and prints sampled points.
 */
#:project ../src/SplineLib.csproj
using SplineLib;

Vector2D start = new Vector2D();
start.set(0.0f, 0.0f);
Vector2D end = new Vector2D();
end.set(10.0f, 0.0f);
Spline spline = new Spline(start, start, end);
spline.CalcSelect(0.5f, 0.0f, 4.0f);
for (int i = 0; i <= 4; i++)
{
    // Weights run 0, 0.25, 0.5, 0.75 and 1.
    Vector2D point = spline.GetBSplineDataPlane(i / 4.0f);
    System.Console.WriteLine($"{point.x} {point.y}");
}
