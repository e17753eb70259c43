/*
 * Stores a 2D affine transform as six doubles in GDI+ Matrix order and applies it to PointD
 * values: a point maps to (m11*x + m21*y + offsetX, m12*x + m22*y + offsetY), and a vector maps
 * the same way without the offsets. Translate, Rotate and Scale each build a small matrix and hand
 * it to Multiply, which rewrites this instance in place, so the latest call acts on points first.
 * ToGdiMatrix, GetRotationAngle and FormatMatrix read the state back out.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using FontStyle=System.Drawing.FontStyle;
namespace App.Cmap
{
	internal class AffineMatrix
	{
		private double m11;
		private double m12;
		private double m21;
		private double m22;
		private double offsetX;
		private double offsetY;
		public AffineMatrix()
		{
			m11 = 1.0;
			m12 = 0.0;
			m21 = 0.0;
			m22 = 1.0;
			offsetX = 0.0;
			offsetY = 0.0;
		}

		public AffineMatrix(double a, double b, double c, double d, double e, double f)
		{
			m11 = a;
			m12 = b;
			m21 = c;
			m22 = d;
			offsetX = e;
			offsetY = f;
		}

		/// <summary>
		/// Takes elements[0..5] as m11, m12, m21, m22, offsetX, offsetY; an array shorter than six
		/// throws IndexOutOfRangeException.
		/// </summary>
		internal AffineMatrix(double[] elements)
		{
			m11 = elements[0];
			m12 = elements[1];
			m21 = elements[2];
			m22 = elements[3];
			offsetX = elements[4];
			offsetY = elements[5];
		}

		internal AffineMatrix(AffineMatrix other)
		{
			m11 = other.GetM11();
			m12 = other.GetM12();
			m21 = other.GetM21();
			m22 = other.GetM22();
			offsetX = other.GetOffsetX();
			offsetY = other.GetOffsetY();
		}

		internal AffineMatrix(Matrix matrix)
		{
			m11 = matrix.Elements[0];
			m12 = matrix.Elements[1];
			m21 = matrix.Elements[2];
			m22 = matrix.Elements[3];
			offsetX = matrix.Elements[4];
			offsetY = matrix.Elements[5];
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal bool IsIdentity()
		{
			// The comparison is exact, so a matrix that only rounds near identity reports false,
			// for example after Rotate(360), where sin leaves about -2.4e-16 in m12.
			return m11 == 1.0 && m12 == 0.0 && m21 == 0.0 && m22 == 1.0 && offsetX == 0.0 && offsetY == 0.0;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetM11()
		{
			return m11;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetM12()
		{
			return m12;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetM21()
		{
			return m21;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetM22()
		{
			return m22;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetOffsetX()
		{
			return offsetX;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public void SetOffsetX(double value)
		{
			offsetX = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public double GetOffsetY()
		{
			return offsetY;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public void SetOffsetY(double value)
		{
			offsetY = value;
		}
		/// <summary>
		/// Computes other × this in row-vector form, so other's mapping reaches a point before the
		/// existing one. Results go into locals first because later formulas still need the old
		/// m11..m22. Example: Translate(5,0) then Scale(2,2) leaves m11=2 and offsetX=5, sending
		/// (1,0) to 7.
		/// </summary>
		public void Multiply(AffineMatrix other)
		{
			double num = m11 * other.m11 + m21 * other.m12;
			double num2 = m12 * other.m11 + m22 * other.m12;
			double num3 = m11 * other.offsetX + m21 * other.offsetY + offsetX;
			double num4 = m11 * other.m21 + m21 * other.m22;
			double num5 = m12 * other.m21 + m22 * other.m22;
			double num6 = m12 * other.offsetX + m22 * other.offsetY + offsetY;
			m11 = num;
			m12 = num2;
			m21 = num4;
			m22 = num5;
			offsetX = num3;
			offsetY = num6;
		}

		public void Translate(double dx, double dy)
		{
			AffineMatrix matrix = new AffineMatrix(1.0, 0.0, 0.0, 1.0, dx, dy);
			Multiply(matrix);
		}

		public void Rotate(double degrees)
		{
			// Degrees become radians, and the built matrix sends (1,0) to (cos, sin).
			double num = System.Math.Cos(3.1415926535897931 * degrees / 180.0);
			double num2 = System.Math.Sin(3.1415926535897931 * degrees / 180.0);
			AffineMatrix matrix = new AffineMatrix(num, num2, -num2, num, 0.0, 0.0);
			Multiply(matrix);
		}

		public void Scale(double sx, double sy)
		{
			AffineMatrix matrix = new AffineMatrix(sx, 0.0, 0.0, sy, 0.0, 0.0);
			Multiply(matrix);
		}

		internal Matrix ToGdiMatrix()
		{
			// The float conversion keeps only about seven significant digits, so the GDI+ matrix
			// can differ slightly from this one.
			return new Matrix((float)m11, (float)m12, (float)m21, (float)m22, (float)offsetX, (float)offsetY);
		}
		public void TransformPoints(PointD[] points)
		{
			for (int i = 0; i < points.Length; i++)
			{
				points[i] = TransformPoint(points[i]);
			}
		}
		public void TransformVectors(PointD[] points)
		{
			for (int i = 0; i < points.Length; i++)
			{
				points[i] = TransformVector(points[i]);
			}
		}
		public PointD TransformPoint(PointD point)
		{
			return TransformPoint(point.GetX(), point.GetY());
		}
		public PointD TransformVector(PointD point)
		{
			return TransformVector(point.GetX(), point.GetY());
		}
		public PointD TransformPoint(double x, double y)
		{
			PointD point = new PointD();
			point.SetX(m11 * x + m21 * y + offsetX);
			point.SetY(m12 * x + m22 * y + offsetY);
			return point;
		}
		public PointD TransformVector(double x, double y)
		{
			PointD point = new PointD();
			point.SetX(m11 * x + m21 * y);
			point.SetY(m12 * x + m22 * y);
			return point;
		}
		/// <summary>
		/// Gives the direction of the mapped x axis in radians, from 0 up to 2π. It maps (10,0),
		/// measures from the mapped origin (offsetX, offsetY) and picks a quadrant so Atan's
		/// half-circle range is extended. Example: Scale(-1,1) maps the point to (-10,0), level
		/// with offsetY, which gives π. A point equal to the origin matches no branch and yields 0.
		/// </summary>
		internal double GetRotationAngle()
		{
			double result = 0.0;
			PointD point = TransformPoint(10.0, 0.0);
			if (point.GetX() >= offsetX && point.GetY() > offsetY)
			{
				result = System.Math.Atan((point.GetY() - offsetY) / (point.GetX() - offsetX));
			}
			if (point.GetX() < offsetX && point.GetY() >= offsetY)
			{
				if (point.GetY() > offsetY)
				{
					result = 1.5707963267948966 + System.Math.Atan((offsetX - point.GetX()) / (point.GetY() - offsetY));
				}
				else
				{
					result = 3.1415926535897931;
				}
			}
			if (point.GetX() < offsetX && point.GetY() < offsetY)
			{
				result = 3.1415926535897931 + System.Math.Atan((offsetY - point.GetY()) / (offsetX - point.GetX()));
			}
			if (point.GetX() >= offsetX && point.GetY() < offsetY)
			{
				result = 4.71238898038469 + System.Math.Atan((point.GetX() - offsetX) / (offsetY - point.GetY()));
			}
			return result;
		}
		internal string FormatMatrix()
		{
			// Prints six values in field order, separated by spaces, with up to six decimals,
			// trailing zeros dropped and a dot as the decimal mark; identity gives "1 0 0 1 0 0".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######}", new object[]
			{
				m11,
				m12,
				m21,
				m22,
				offsetX,
				offsetY
			});
		}
		public override string ToString()
		{
			return "[" + FormatMatrix() + "]";
		}
	}
}
