/*
 * Extends Point2d with a Z coordinate and supplies the vector arithmetic the geometry code uses:
 * distance, a collinearity test, cross product, scaling and component-wise sums. Two methods move
 * a point between global coordinates and a panel's local frame. They use a 3×4 matrix whose first
 * three columns are the local axes and whose last column is the local origin, the layout
 * HelicopterLoad builds. Equality compares coordinates exactly, and the hash code comes from the
 * same three values.
 */
using System;
using System.Linq;
using REX.NTC2008ExceptionalLoad.Main.Algebra;
using RobotOM;

namespace REX.NTC2008ExceptionalLoad.Main.Geometry
{
    //****************************************************
    // Definizione del punto a tre dimensioni
    //****************************************************
    public class Point3d : REX.NTC2008ExceptionalLoad.Main.Geometry.Point2d
    {
        protected double z;
        public double Z { get { return z; } set { z = value; } }

        public Point3d()
            : base()
        {
            this.z = 0.0f;
        }

        public Point3d( double xValue, double yValue, double zValue)
            : base( xValue, yValue)
        {
            this.z = zValue;
        }

        /// <summary>
        /// Copy constructor; the coordinates are doubles, so the new point shares nothing with the
        /// source.
        /// </summary>
        public Point3d( Point3d Point3d)
            : base( Point3d.x, Point3d.y)
        {
            this.z = Point3d.z;
        }

        public Point3d( RobotOM.IRobotGeoPoint3D pt)
            : base( pt.X, pt.Y)
        {
            z = pt.Z;
        }

        public double DistanceTo( Point3d secondPoint)
        {
            return Math.Sqrt( Math.Pow( x - secondPoint.x, 2) + 
                              Math.Pow( y - secondPoint.y, 2) + 
                              Math.Pow( z - secondPoint.z, 2));
        }

        /// <summary>
        /// The three values are the components of (pt2 − this) × (pt3 − this), the same formula as
        /// Plane. All zero means the points lie on one line or some coincide. The test is exact, so
        /// points whose products round to a tiny non-zero value count as not aligned.
        /// </summary>
        public bool AlignedPoints( Point3d pt2, Point3d pt3)
        {
            double A = (pt2.Y - this.Y) * (pt3.Z - this.Z) - (pt2.Z - this.Z) * (pt3.Y - this.Y);
            double B = (pt2.Z - this.Z) * (pt3.X - this.X) - (pt2.X - this.X) * (pt3.Z - this.Z);
            double C = (pt2.X - this.X) * (pt3.Y - this.Y) - (pt3.X - this.X) * (pt2.Y - this.Y);
            if( A == 0 && B == 0 && C == 0)
                return true;
            else
                return false;            
        }

        /// <summary>
        /// Local coordinate of a point starting from a global one
        /// </summary>
        public Point3d RotoTraslationFromGlobalToLocal( Matrix roto)
        {
            // Inverse of the local-to-global transform: it subtracts the origin in column 3, then
            // multiplies by the transpose of the axis block, which is its inverse only while the
            // axes are orthonormal. Example: with identity axes and origin (1, 2, 3), global (2,
            // 2, 3) maps to local (1, 0, 0).
            return new Point3d()
            {
                X = roto[0, 0] * (X - roto[0, 3]) + roto[1, 0] * (Y - roto[1, 3]) + roto[2, 0] * (Z - roto[2, 3]),
                Y = roto[0, 1] * (X - roto[0, 3]) + roto[1, 1] * (Y - roto[1, 3]) + roto[2, 1] * (Z - roto[2, 3]),
                Z = roto[0, 2] * (X - roto[0, 3]) + roto[1, 2] * (Y - roto[1, 3]) + roto[2, 2] * (Z - roto[2, 3])
            };
        }
        /// <summary>
        /// Global coordinate of a point starting from a local one
        /// </summary>
        public Point3d RotoTraslationFromLocalToGlobal( Matrix roto)
        {
            // Computes axes × local + origin, so local (1, 0, 0) lands at the origin plus the
            // first axis column.
            return new Point3d() 
            { 
                X = roto[0, 0] * X + roto[0, 1] * Y + roto[0, 2] * Z + roto[0, 3],
                Y = roto[1, 0] * X + roto[1, 1] * Y + roto[1, 2] * Z + roto[1, 3],
                Z = roto[2, 0] * X + roto[2, 1] * Y + roto[2, 2] * Z + roto[2, 3]
            };  
        }

        #region Operatori
        /// <summary>
        /// Cross product, not a component-wise product: (1,0,0) * (0,1,0) = (0,0,1). Polygon.Area
        /// relies on this.
        /// </summary>
        public static Point3d operator *( Point3d v0, Point3d v1)       //----Vettore/vettore
        {
            Point3d result = new Point3d(v0.y * v1.z - v0.z * v1.y, v0.z * v1.x - v0.x * v1.z, v0.x * v1.y - v0.y * v1.x);
            return ( result);
        }
        public static Point3d operator /( Point3d v0, double val)
        {
            // Returns null instead of a point when val is zero, so callers must check the result.
            if( val != 0.0f)
                return (new Point3d() { x = v0.x / val, y = v0.y / val, z = v0.z / val});
            return (null);
        }
        public static Point3d operator /( double val, Point3d v0)
        {
            if (val != 0.0f)
                return (new Point3d() { x = v0.x / val, y = v0.y / val, z = v0.z / val });
            return (null);
        }
        public static Point3d operator +( Point3d op1, Point3d op2)
        {            
            return new Point3d(){x = op1.x + op2.x, y = op1.y + op2.y, z = op1.z + op2.z};
        }
        public static Point3d operator -( Point3d op1, Point3d op2)
        {
            return new Point3d() { x = op1.x - op2.x, y = op1.y - op2.y, z = op1.z - op2.z };
        }
        /// <summary>
        /// Exact floating-point comparison of all three coordinates. A null point equals only null.
        /// </summary>
        public static bool operator ==( Point3d op1, Point3d op2)
        {
            // Null handling comes first so that comparing with null never reads a field.
            if (ReferenceEquals(op1, null) || ReferenceEquals(op2, null))
                return ReferenceEquals(op1, op2);
            try
            {
                if (op1.x == op2.x && op1.y == op2.y && op1.z == op2.z) return (true);
            }
            catch ( System.NullReferenceException )
            {
                System.Windows.Forms.MessageBox.Show( "Null reference!");
            }
            return false;
        }
        public static bool operator !=( Point3d op1, Point3d op2)
        {
            if (ReferenceEquals(op1, null) || ReferenceEquals(op2, null))
                return !ReferenceEquals(op1, op2);
            try
            {
                if (op1.x != op2.x || op1.y != op2.y || op1.z != op2.z)
                    return (true);
            }
            catch ( System.NullReferenceException )
            {
                System.Windows.Forms.MessageBox.Show( "Null reference!");
            }
            return false;
        }
        public override bool Equals( Object obj)
        {
            return obj is Point3d && this == (Point3d)obj;
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than ^, so the hash is x ^ (y·31) ^ (z·961) over the
            // coordinates' own hash codes.
            return ( x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961);
        }
        #endregion
        public override string ToString()
        {
            string stringa = "";
            // Each coordinate is printed with two decimals, right-aligned in at least four
            // characters and followed by "; ", so 1.5 becomes "1.50; ".
            string formato = "{0,4:F2}";
            stringa += string.Format(formato, x) + "; ";
            stringa += string.Format(formato, y) + "; ";
            stringa += string.Format(formato, z) + "; ";
            return ( stringa);
        }
    }
}
