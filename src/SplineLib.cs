/*
 * Models a quadratic Bézier curve from copies of three points: start, end and a middle control
 * point. CalcSelect places the control point a fraction along the start-to-end line plus an
 * offset. GetBSplineDataPlane then evaluates the curve at a parameter and clamps values outside 0
 * to 1 to the endpoints.
 */
namespace SplineLib
{
    public class Spline
    {
        private Vector2D mStartPos;
        private Vector2D mSelectPos;
        private Vector2D mEndPos;

        public Spline(Vector2D start, Vector2D select, Vector2D end)
        {
            // Copying the coordinates means later changes to the caller's vectors do not move this
            // curve.
            mStartPos = new Vector2D();
            mStartPos.set(start.x, start.y);

            mSelectPos = new Vector2D();
            mSelectPos.set(select.x, select.y);
            mEndPos = new Vector2D();
            mEndPos.set(end.x, end.y);
        }
        public void CalcSelect(float middle, float offset_x, float offset_y)
        {
            // An out-of-range fraction leaves the control point unchanged, with no error.
            if (middle < 0.0f || middle > 1.0f)
            {
                return;
            }

            mSelectPos.x = mStartPos.x + (mEndPos.x - mStartPos.x) * middle + offset_x;
            mSelectPos.y = mStartPos.y + (mEndPos.y - mStartPos.y) * middle + offset_y;

        }
        public Vector2D GetBSplineDataPlane(float weight)
        {
            Vector2D returnDataPlane = new Vector2D();

            returnDataPlane.set(0.0f, 0.0f);

            if (weight < 0.0f)
            {
                returnDataPlane.set(mStartPos.x, mStartPos.y);
                return returnDataPlane;
            }
            else if (weight > 1.0f)
            {
                returnDataPlane.set(mEndPos.x, mEndPos.y);
                return returnDataPlane;
            }

            // The weights (1-t)², 2t(1-t) and t² sum to 1; at t=0.5 they are 0.25, 0.5 and 0.25.
            float x = (1 - weight) * (1 - weight) * mStartPos.x + 2 * weight * (1 - weight) * mSelectPos.x + weight * weight * mEndPos.x;
            float y = (1 - weight) * (1 - weight) * mStartPos.y + 2 * weight * (1 - weight) * mSelectPos.y + weight * weight * mEndPos.y;

            returnDataPlane.set(x, y);

            return returnDataPlane;
        }
    }

    public class Vector2D
    {
        public float x;
        public float y;
        public void set(float set_x, float set_y)
        {
            x = set_x;
            y = set_y;
        }
    }
}
