/*
 * A mutable two-coordinate point, zero by default; its fields are protected so that Point3d can
 * read and set them directly.
 */
namespace REX.NTC2008ExceptionalLoad.Main.Geometry
{
    //****************************************************
    // Definizione del punto a due dimensioni
    //****************************************************
    public class Point2d
    {
        /// <summary>
        /// Explosion reads X and Y of each point as one pair of the time function.
        /// </summary>
        protected double x;
        protected double y;

        public double X { get { return x; } set { x = value; } }
        public double Y { get { return y; } set { y = value; } }
        public Point2d()
        {
            this.x = this.y = 0.0;
        }
        public Point2d( double xValue, double yValue)
        {
            this.x = xValue;
            this.y = yValue;
        }
    }
}
