/*
 * Derives the rotation angle and scale of a PDFMatrix, and rotates points or measures distances on
 * raw coordinates. GetMatrixAngle sends a test point through the matrix and measures its offset
 * from the translation. GetMatrixScale reuses that angle in degrees to separate scale from
 * rotation. RotatePoint and GetDistance share no state with the matrix methods.
 */
using System;
using GARSALIX.Components.PDFView4NET;

namespace PdfRendering
{
  internal class MatrixHelper
  {
    internal static double GetMatrixAngle(PDFMatrix pdfmatrix_0)
    {
      double num1 = 0.0;
      PDFPoint[] pdfPointArray1 = new PDFPoint[1];
      pdfPointArray1[0] = new PDFPoint(10.0, 0.0);
      PDFPoint[] pdfPointArray2 = pdfPointArray1;
      // TransformPoints applies the translation too, so the origin maps to (TX, TY) and the angle
      // comes from the offset between the two.
      pdfmatrix_0.TransformPoints(pdfPointArray2);
      if (pdfPointArray2[0].X >= pdfmatrix_0.TX)
      {
        if (pdfPointArray2[0].Y > pdfmatrix_0.TY)
        {
          // The result is in radians, in [0, 2π). For a 90° rotation the offset is (0, 10), so the
          // division gives +infinity and Atan returns π/2.
          num1 = Math.Atan((pdfPointArray2[0].Y - pdfmatrix_0.TY) / (pdfPointArray2[0].X - pdfmatrix_0.TX));
        }
      }
      if (pdfPointArray2[0].X < pdfmatrix_0.TX)
      {
        if (pdfPointArray2[0].Y >= pdfmatrix_0.TY)
        {
          // This only holds when Y equals TY, which puts the point straight left of the origin.
          if (pdfPointArray2[0].Y <= pdfmatrix_0.TY)
            num1 = 3.141592653589793;
          else
            num1 = 1.5707963267948966 + Math.Atan((pdfmatrix_0.TX - pdfPointArray2[0].X) / (pdfPointArray2[0].Y - pdfmatrix_0.TY));
        }
      }
      if (pdfPointArray2[0].X < pdfmatrix_0.TX)
      {
        if (pdfPointArray2[0].Y < pdfmatrix_0.TY)
        {
          num1 = 3.141592653589793 + Math.Atan((pdfmatrix_0.TY - pdfPointArray2[0].Y) / (pdfmatrix_0.TX - pdfPointArray2[0].X));
        }
      }
      if (pdfPointArray2[0].X >= pdfmatrix_0.TX)
      {
        if (pdfPointArray2[0].Y < pdfmatrix_0.TY)
        {
          num1 = 4.71238898038469 + Math.Atan((pdfPointArray2[0].X - pdfmatrix_0.TX) / (pdfmatrix_0.TY - pdfPointArray2[0].Y));
        }
      }
      return num1;
    }

    internal static PDFPoint GetMatrixScale(PDFMatrix pdfmatrix_0)
    {
      PDFPoint[] pdfPointArray1 = new PDFPoint[1];
      pdfPointArray1[0] = new PDFPoint(1.0, 1.0);
      PDFPoint[] pdfPointArray2 = pdfPointArray1;

      PDFPoint[] pdfPointArray4 = new PDFPoint[1];
      pdfPointArray4[0] = new PDFPoint(1.0, 1.0);
      PDFPoint[] pdfPointArray3 = pdfPointArray4;

      PDFPoint pdfPoint3 = new PDFPoint(1.0, 1.0);
      double num1 = MatrixHelper.GetMatrixAngle(pdfmatrix_0) * 180.0 / Math.PI;
      // With no rotation, the diagonal entries are the scale, read as they stand.
      if (num1 == 0.0)
      {
        pdfPoint3.X = pdfmatrix_0.M11;
        pdfPoint3.Y = pdfmatrix_0.M22;
      }
      else
      {
        PDFMatrix pdfMatrix = new PDFMatrix();
        pdfMatrix.Rotate(num1);
        pdfMatrix.TransformVectors(pdfPointArray2);
        pdfmatrix_0.TransformVectors(pdfPointArray3);
        // A zero component of the rotated reference vector yields 1.0 rather than a division by
        // zero.
        pdfPoint3.X = pdfPointArray2[0].X != 0.0 ? Math.Abs(pdfPointArray3[0].X / pdfPointArray2[0].X) : 1.0;
        pdfPoint3.Y = pdfPointArray2[0].Y != 0.0 ? Math.Abs(pdfPointArray3[0].Y / pdfPointArray2[0].Y) : 1.0;
      }
      return pdfPoint3;
    }

    internal static void RotatePoint(double double_0, double double_1, double double_2, double double_3, double double_4, out double double_5, out double double_6)
    {
      double_5 = double_2;
      double_6 = double_3;
      double num1 = Math.Sqrt((double_2 - double_0) * (double_2 - double_0) + (double_3 - double_1) * (double_3 - double_1));
      // The y difference is taken center minus point, which treats y as growing downward.
      double x = Math.Atan2(double_1 - double_3, double_2 - double_0) * 180.0 / Math.PI;
      double d = x + double_4;
      // Center (0,0), point (10,0), 90°: the radius is 10, so the result is about (0, -10).
      double_5 = double_0 + num1 * Math.Cos(d * Math.PI / 180.0);
      double_6 = double_1 - num1 * Math.Sin(d * Math.PI / 180.0);
    }

    internal static double GetDistance(double double_0, double double_1, double double_2, double double_3)
    {
      return Math.Sqrt((double_2 - double_0) * (double_2 - double_0) + (double_3 - double_1) * (double_3 - double_1));
    }
  }
}
