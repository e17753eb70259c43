/*
 * Derives a rotation angle, per-axis scales and distances from affine matrices and points.
 * GetAngle measures where the matrix sends the x axis, and GetScaleFactors uses that angle to take
 * the rotation out before dividing out the scale.
 */
namespace Geometry
{
    using App.Cmap;
    using System;

    internal class PointGeometry
    {
        internal static double GetAngle(AffineMatrix matrix)
        {
            double num = 0.0;
            // The vector (10,0) is transformed as a point, so the matrix offset is subtracted
            // afterwards to leave only the direction of the transformed x axis.
            PointD[] pointArray = new PointD[1];
            pointArray[0] = new PointD(10.0, 0.0);
            PointD[] points = pointArray;
            matrix.TransformPoints(points);
            // Quadrants are tested in turn, giving a result in [0, 2π). A direction exactly along
            // the positive x axis matches no branch and returns 0. If dx is exactly 0 with dy
            // positive, the division gives +∞ and Atan yields π/2.
            if ((points[0].GetX() >= matrix.GetOffsetX()) && (points[0].GetY() > matrix.GetOffsetY()))
            {
                num = Math.Atan((points[0].GetY() - matrix.GetOffsetY()) / (points[0].GetX() - matrix.GetOffsetX()));
            }
            if ((points[0].GetX() < matrix.GetOffsetX()) && (points[0].GetY() >= matrix.GetOffsetY()))
            {
                // This is reached only on the negative x axis, which gives π.
                if (points[0].GetY() <= matrix.GetOffsetY())
                {
                    num = 3.1415926535897931;
                    return num;
                }
                num = 1.5707963267948966 + Math.Atan((matrix.GetOffsetX() - points[0].GetX()) / (points[0].GetY() - matrix.GetOffsetY()));
                return num;
            }
            if ((points[0].GetX() < matrix.GetOffsetX()) && (points[0].GetY() < matrix.GetOffsetY()))
            {
                num = 3.1415926535897931 + Math.Atan((matrix.GetOffsetY() - points[0].GetY()) / (matrix.GetOffsetX() - points[0].GetX()));
                return num;
            }
            if ((points[0].GetX() >= matrix.GetOffsetX()) && (points[0].GetY() < matrix.GetOffsetY()))
            {
                num = 4.7123889803846897 + Math.Atan((points[0].GetX() - matrix.GetOffsetX()) / (matrix.GetOffsetY() - points[0].GetY()));
            }
            return num;
        }

        internal static PointD GetScaleFactors(AffineMatrix matrix)
        {
            PointD[] rotatedArray = new PointD[] { new PointD(1.0, 1.0) };
            PointD[] rotated = rotatedArray;
            PointD[] transformedArray = new PointD[] { new PointD(1.0, 1.0) };
            PointD[] transformed = transformedArray;
            PointD scale = new PointD(1.0, 1.0);
            // An angle of exactly zero means no rotation, so the diagonal entries are the scales.
            double num = GetAngle(matrix) * 180.0 / 3.1415926535897931;
            if (num == 0.0)
            {
                scale.SetX(matrix.GetM11());
                scale.SetY(matrix.GetM22());
                return scale;
            }
            AffineMatrix rotation = new AffineMatrix();
            rotation.Rotate(num);
            // (1,1) goes through the pure rotation and through the full matrix as vectors.
            // Dividing component-wise leaves the scale magnitude, and a zero rotated component
            // yields 1.
            rotation.TransformVectors(rotated);
            matrix.TransformVectors(transformed);
            scale.SetX((rotated[0].GetX() != 0.0) ? Math.Abs((double) (transformed[0].GetX() / rotated[0].GetX())) : 1.0);
            scale.SetY((rotated[0].GetY() != 0.0) ? Math.Abs((double) (transformed[0].GetY() / rotated[0].GetY())) : 1.0);
            return scale;
        }

        internal static double GetDistance(double x1, double y1, double x2, double y2)
        {
            // For example, (0,0) to (3,4) gives 5.
            return Math.Sqrt(((x2 - x1) * (x2 - x1)) + ((y2 - y1) * (y2 - y1)));
        }
    }
}
