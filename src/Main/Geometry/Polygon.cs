/*
 * Wraps a list of 3D vertices and computes the area they enclose. The list is kept by reference,
 * so later changes to the caller's list change the polygon.
 */
using System.Collections.Generic;
using REX.NTC2008ExceptionalLoad.Main.Algebra;

namespace REX.NTC2008ExceptionalLoad.Main.Geometry
{
    //****************************************************
    //****************************************************
    // Definizione di poligono
    //****************************************************
    //****************************************************
    public class Polygon
    {

        List<Point3d> vertex;

        public Polygon( List<Point3d> punti)
        {
            vertex = punti;
        }

        public double Area( Vector normalDirection)
        {
            int count = vertex.Count;
            Point3d sum = new Point3d();
            int n=0;
            // Sums vertex[i] × vertex[i+1], wrapping the last vertex back to the first, then
            // halves the sum and returns its length. For a flat polygon this is its area wherever
            // the origin is. The unit square (0,0,0), (1,0,0), (1,1,0), (0,1,0) sums to (0,0,2),
            // which halves to (0,0,1), length 1. An empty list gives 0.
            for( int i = 0; i < count; i++)
            {
                n = (i+1)%count;
                sum += vertex[i] * vertex[n];
            }
            sum = sum / 2;
            Point3d O = new Point3d();
            return ( sum.DistanceTo( O));
        }

        public override string ToString()
        {
            string s = "";
            for( int i=0;i<vertex.Count;i++)
            {
                s += vertex[i].ToString();
            }
            return s;
        }
    }
}
