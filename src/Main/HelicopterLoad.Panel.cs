using System.Collections.Generic;
using REX.NTC2008ExceptionalLoad.Main.Geometry;
using RobotOM;

namespace REX.NTC2008ExceptionalLoad.Main
{
    internal partial class HelicopterLoad
    {
        /// <summary>
        /// Sets geoPoint1..3 from the selected panel. False unless the selection is exactly one
        /// panel whose contour has three points that are not aligned.
        /// </summary>
        bool GetPanelContourPoints()
        {
            if( robotSelection.Count != 1)
                return false;

            RobotGeoPoint3D[] points = PanelPlanePoints( robotProject.Structure.Objects.Get( robotSelection.Get( 1)));
            if( points == null)
                return false;

            geoPoint1 = points[0];
            geoPoint2 = points[1];
            geoPoint3 = points[2];
            return true;
        }

        /// <summary>
        /// The first three points of the panel's contour, in contour order, that are not aligned,
        /// or null when all its points are aligned.
        /// </summary>
        internal static RobotGeoPoint3D[] PanelPlanePoints( IRobotObjObject panel)
        {
            RobotGeoContour contour = panel.Main.Geometry;
            List<RobotGeoPoint3D> points = new List<RobotGeoPoint3D>();
            for( int i = 1; i <= contour.Segments.Count; i++)
                points.Add( contour.Segments.Get( i).P1);

            for( int i = 0; i < points.Count; i++)
                for( int j = i + 1; j < points.Count; j++)
                    for( int k = j + 1; k < points.Count; k++)
                        if( !new Point3d( points[i]).AlignedPoints( new Point3d( points[j]), new Point3d( points[k])))
                            return new RobotGeoPoint3D[] { points[i], points[j], points[k] };
            return null;
        }
    }
}
