using System;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace GARSALIX.Components.PDFView4NET
{
	/// <summary>
	/// PDFMatrix represents a 3x3 affine matrix that defines
	/// geometric transform between two-dimensional coordinate spaces. 
	/// </summary>
	public class PDFMatrix
	{
		/// <summary>
		/// Row-vector layout as in PDF and GDI+: x' = m11*x + m21*y + tx, y' = m12*x + m22*y + ty.
		/// </summary>
		private double m11, m12;
		private double m21, m22;
		private double tx, ty;

		/// <summary>
		/// Creates new instance of <see cref="PDFMatrix"/> class.
		/// </summary>
		public PDFMatrix()
		{
			m11 = 1;
			m12 = 0;
			m21 = 0;
			m22 = 1;
			tx = 0;
			ty = 0;
		}

		/// <summary>
		/// Creates new instance of <see cref="PDFMatrix"/> class.
		/// </summary>
		/// <param name="m11">The m11 value.</param>
		/// <param name="m12">The m12 value.</param>
		/// <param name="m21">The m21 value.</param>
		/// <param name="m22">The m22 value.</param>
		/// <param name="tx">The x-coordinate of translation.</param>
		/// <param name="ty">The y-coordinate of translation.</param>
		public PDFMatrix(double m11, double m12, double m21, double m22, double tx, double ty)
		{
			this.m11 = m11;
			this.m12 = m12;
			this.m21 = m21;
			this.m22 = m22;
			this.tx = tx;
			this.ty = ty;
		}

        internal PDFMatrix(double[] matrix)
		{
			m11 = matrix[0];
			m12 = matrix[1];
			m21 = matrix[2];
			m22 = matrix[3];
			tx = matrix[4];
			ty = matrix[5];
		}

        internal PDFMatrix(PDFMatrix matrix)
		{
			m11 = matrix.M11;
			m12 = matrix.M12;
			m21 = matrix.M21;
			m22 = matrix.M22;
			tx = matrix.TX;
			ty = matrix.TY;
		}

        internal PDFMatrix(Matrix matrix)
		{
			m11 = matrix.Elements[0];
			m12 = matrix.Elements[1];
			m21 = matrix.Elements[2];
			m22 = matrix.Elements[3];
            tx = matrix.Elements[4];
            ty = matrix.Elements[5];
		}

        internal bool IsIdentity()
        {
            return (m11 == 1) && (m12 == 0) && (m21 == 0) && (m22 == 1) && (tx == 0) && (ty == 0);
        }

        /// <summary>
        /// Gets the m11 value - the x-coordinate scaling value.
        /// </summary>
        public double M11
		{
			get { return m11; }
			set { m11 = value; }
		}

        /// <summary>
        /// Gets the m12 value.
        /// </summary>
        public double M12
		{
			get { return m12; }
			set { m12 = value; }
		}

        /// <summary>
        /// Gets the m21 value.
        /// </summary>
        public double M21
		{
			get { return m21; }
			set { m21 = value; }
		}

        /// <summary>
        /// Gets the m22 value - the y-coordinate scaling value.
        /// </summary>
        public double M22
		{
			get { return m22; }
			set { m22 = value; }
		}

		/// <summary>
		/// Gets the x-coordinate translation value.
		/// </summary>
		public double TX
		{
			get { return tx; }
			set { tx = value; }
		}

		/// <summary>
		/// Gets the y-coordinate translation value.
		/// </summary>
		public double TY
		{
			get { return ty; }
			set { ty = value; }
		}

        /// <summary>
        /// Multiplies <B>this</B> matrix by <B>matrix</B> and stores the product in this matrix.
        /// </summary>
        public void Multiply(PDFMatrix matrix)
        {
            // The new operation is applied first, then the existing one: the result is matrix
            // times this. Temporaries keep the old values until all six are computed.
            double m11New = (m11 * matrix.m11) + (m21 * matrix.m12);
            double m12New = (m12 * matrix.m11) + (m22 * matrix.m12);
            double txNew = ((m11 * matrix.tx) + (m21 * matrix.ty)) + tx;
            double m21New = (m11 * matrix.m21) + (m21 * matrix.m22);
            double m22New = (m12 * matrix.m21) + (m22 * matrix.m22);
            double tyNew = ((m12 * matrix.tx) + (m22 * matrix.ty)) + ty;

            m11 = m11New;
            m12 = m12New;
            m21 = m21New;
            m22 = m22New;
            tx = txNew;
            ty = tyNew;
        }

        /// <summary>
        /// Appends the specified tx, ty vector to the end of the current transformation matrix.
        /// </summary>
        /// <param name="tx">The tx.</param>
        /// <param name="ty">The ty.</param>
        public void Translate(double tx, double ty)
        {
            // Because of the multiply order, this translation acts on points before the existing
            // transform.
            PDFMatrix translate = new PDFMatrix(1.0, 0.0, 0.0, 1.0, tx, ty);
            Multiply(translate);
        }

        /// <summary>
        /// Appends the specified angle to the end of the current transformation matrix.
        /// </summary>
        /// <param name="angle">The angle.</param>
        public void Rotate(double angle)
        {
            double cosinus = Math.Cos(Math.PI * angle / 180.0);
            double sinus = Math.Sin(Math.PI * angle / 180.0);
            // Positive angles turn +x toward +y. Example: 90 degrees gives cos 0 and sin 1, so
            // (1,0) maps to (0,1).
            PDFMatrix rotation = new PDFMatrix(cosinus, sinus, -sinus, cosinus, 0.0, 0.0);
            Multiply(rotation);
        }

        /// <summary>
        /// Appends the specified sx, sy scale vector to the end of the current transformation matrix.
        /// </summary>
        /// <param name="sx">The sx.</param>
        /// <param name="sy">The sy.</param>
        public void Scale(double sx, double sy)
        {
            PDFMatrix scale = new PDFMatrix(sx, 0.0, 0.0, sy, 0.0, 0.0);
            Multiply(scale);
        }

        internal Matrix ToSystemMatrix()
        {
            // Narrowing to float loses precision for large translations or very small factors.
            return new Matrix((float)m11, (float)m12,
                (float)m21, (float)m22, (float)tx, (float)ty);
        }

        /// <summary>
        /// Applies the geometric transform represented by this object to array of coordinate points.
        /// </summary>
        /// <param name="points"></param>
        public void TransformPoints(PDFPoint[] points)
        {
            for (int i = 0; i < points.Length; i++)
                points[i] = TransformPoint(points[i]);
        }

        /// <summary>
        /// Apples the vector transform represented by this object to array of coordinate points.
        /// </summary>
        /// <param name="points"></param>
        public void TransformVectors(PDFPoint[] points)
        {
            for (int i = 0; i < points.Length; i++)
                points[i] = TransformVector(points[i]);
        }

        /// <summary>
        /// Applies the geometric transform represented by this object to a point.
        /// </summary>
        /// <param name="srcPoint">The source point.</param>
        /// <returns>The results.</returns>
        public PDFPoint TransformPoint(PDFPoint srcPoint)
        {
            return TransformPoint(srcPoint.X, srcPoint.Y);
        }

        /// <summary>
        /// Applies the geometric transform represented by this object to a vector.
        /// </summary>
        /// <param name="srcPoint">The source point.</param>
        /// <returns>The results.</returns>
        public PDFPoint TransformVector(PDFPoint srcPoint)
        {
            return TransformVector(srcPoint.X, srcPoint.Y);
        }

        /// <summary>
        /// Applies the geometric transform represented by this object to a point.
        /// </summary>
        /// <param name="x">The x coordinate of the point to transform.</param>
        /// <param name="y">The y coordinate of the point to transform.</param>
        /// <returns>The results.</returns>
        public PDFPoint TransformPoint(double x, double y)
        {
            PDFPoint point = new PDFPoint();
            point.X = m11 * x + m21 * y + tx;
            point.Y = m12 * x + m22 * y + ty;
            return point;
        }

        /// <summary>
        /// Applies the geometric transform represented by this object to a vector.
        /// </summary>
        /// <param name="x">The x coordinate of the point to transform.</param>
        /// <param name="y">The y coordinate of the point to transform.</param>
        /// <returns>The results.</returns>
        public PDFPoint TransformVector(double x, double y)
        {
            PDFPoint point = new PDFPoint();
            // Vectors skip tx and ty, so only direction and scale change.
            point.X = m11 * x + m21 * y;
            point.Y = m12 * x + m22 * y;
            return point;
        }

        /// <summary>
        /// Finds where the +x direction points after the transform and returns that angle in [0,
        /// 2*PI). A pure scale or identity gives 0. Only m11 and m12 matter, since tx and ty cancel
        /// out.
        /// </summary>
        internal double GetRotationAngle()
        {
            double angle = 0;

            // The probe length of 10 has no effect on the angle; it only needs to be positive.
            PDFPoint point = this.TransformPoint(10, 0);
            if ((point.X >= tx) && (point.Y > ty))
                angle = Math.Atan((point.Y - ty) / (point.X - tx));

            if ((point.X < tx) && (point.Y >= ty))
            {
                if (point.Y > ty)
                    angle = (Math.PI / 2) + Math.Atan((tx - point.X) / (point.Y - ty));
                else angle = Math.PI;
            }

            if ((point.X < tx) && (point.Y < ty))
                angle = Math.PI + Math.Atan((ty - point.Y) / (tx - point.X));

            // Example: a rotation of -90 degrees sends the probe to (tx, ty-10) and returns
            // 3*PI/2.
            if ((point.X >= tx) && (point.Y < ty))
                angle = (3 * (Math.PI / 2)) + Math.Atan((point.X - tx) / (ty - point.Y));

            return angle;
        }

        internal string FormatElements()
        {
            return string.Format(CultureInfo.InvariantCulture,
                "{0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######}",
                m11, m12, m21, m22, tx, ty);
        }

        /// <summary>
        /// Returns a string representation of this <see cref="PDFMatrix"/>.
        /// </summary>
        /// <returns>The string Returned.</returns>
        public override string ToString()
        {
            return "[" + this.FormatElements() + "]";
        }
    }
}
