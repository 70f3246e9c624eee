/*
 * Holds the coefficients of a plane a·x + b·y + c·z + d = 0 through three points, exposed
 * read-only as A to D.
 */
using RobotOM;

namespace REX.NTC2008ExceptionalLoad.Main.Geometry
{
    public class Plane
    {
        private double a, b, c, d;

        public double A { get { return a; } }
        public double B { get { return b; } }
        public double C { get { return c; } }
        public double D { get { return d; } }

        public Plane( Point3d pt1, Point3d pt2, Point3d pt3)
        {
            // (a, b, c) is the cross product (pt2 − pt1) × (pt3 − pt1), and d makes pt1 satisfy
            // the equation. For (0,0,0), (1,0,0), (0,1,0) this gives a = 0, b = 0, c = 1, d = 0,
            // the plane z = 0. Collinear points give all zeros.
            a = (pt2.Y - pt1.Y) * (pt3.Z - pt1.Z) - (pt2.Z - pt1.Z) * (pt3.Y - pt1.Y);
            b = (pt2.Z - pt1.Z) * (pt3.X - pt1.X) - (pt2.X - pt1.X) * (pt3.Z - pt1.Z);
            c = (pt2.X - pt1.X) * (pt3.Y - pt1.Y) - (pt3.X - pt1.X) * (pt2.Y - pt1.Y);
            d = -a * pt1.X - pt1.Y * b - pt1.Z * c;
        }

        /// <summary>
        /// The plane of a panel, through the same three contour points that HelicopterLoad uses.
        /// </summary>
        public Plane( IRobotObjObject panel)
            : this( HelicopterLoad.PanelPlanePoints( panel))
        {
        }

        /// <summary>
        /// Only the first three entries of the array are used, so it must hold at least three.
        /// </summary>
        private Plane( RobotGeoPoint3D[] points)
            : this( new Point3d( points[0]), new Point3d( points[1]), new Point3d( points[2]))
        {
        }

        public override string ToString()
        {
            return "Plane\r\n" + "a = " + a.ToString() + "b = " + b.ToString() + "c = " + c.ToString() + "d = " + d.ToString();
        }
    }
}
