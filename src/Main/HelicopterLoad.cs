/*
 * Places a rectangular helicopter load on a selected Robot panel. Three contour points of the
 * panel, kept in shared fields, define a local frame: X along the first edge, Y in the panel plane
 * at right angles to it, and Z normal to the panel. The load's center is moved into that frame,
 * where the rectangle's four corners are laid out and turned by the given angle. The corners are
 * then carried back to global coordinates and written as a uniform in-contour load record.
 * AddNormalView uses the same three points to open a view aligned with the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Strings = REX.NTC2008ExceptionalLoad.Resources.Strings;
using REX.NTC2008ExceptionalLoad.Main.Algebra;
using REX.NTC2008ExceptionalLoad.Main.Geometry;
using RobotOM;
using System.Windows.Forms;

namespace REX.NTC2008ExceptionalLoad.Main
{
    internal partial class HelicopterLoad
    {
        RobotApplication robotAppl;
        RobotProject robotProject;
        IRobotSelection robotSelection;
        RobotGeoPoint3D geoPoint1;
        RobotGeoPoint3D geoPoint2;
        RobotGeoPoint3D geoPoint3;
        /// <summary>
        /// RotoTraslationMatrix reads geoPoint1 to geoPoint3, so both public methods call
        /// GetPanelContourPoints before building any geometry and stop when it returns false.
        /// </summary>
        Plane panelPlane;

        public HelicopterLoad(RobotApplication robot)
        {
            robotAppl = robot;
            robotProject = robotAppl.Project;
        }
        /// <summary>
        /// Define a plane normal to the X,Y plane, this plane became the new View
        /// </summary>
        public bool AddNormalView( IRobotSelection selection)
        {
            robotSelection = selection;

            if( !GetPanelContourPoints())
            {
                MessageBox.Show( Strings.Texts.SelectionIncorrect);
                return false;
            }

            panelPlane = new Plane( new Point3d( geoPoint1),
                                    new Point3d( geoPoint2),
                                    new Point3d( geoPoint3));

            // The view opens as a new tab and shows local axes and the user coordinate system. It
            // is made visible, activated and redrawn, then set to the local plane of the three
            // panel points.
            robotAppl.Project.ViewMngr.NewViewAsTab = true;
            RobotOM.IRobotView3 boxView = robotAppl.Project.ViewMngr.CreateView( IRobotViewType.I_VT_FRONT);
            boxView.ParamsDisplay.Set( IRobotViewDisplayAttributes.I_VDA_SHOW_LOCAL_AXIS, true);
            boxView.ParamsDisplay.Set( IRobotViewDisplayAttributes.I_VDA_SHOW_UCS, true);
            boxView.Visible = 1;
            boxView.Window.Activate();
            boxView.Redraw(1);
            boxView.SetLocal( geoPoint1, geoPoint2, geoPoint3);
            return true;
        }

        Matrix RotoTraslationMatrix()
        {
            double x1 = geoPoint1.X;
            double y1 = geoPoint1.Y;
            double z1 = geoPoint1.Z;
            double x2 = geoPoint2.X;
            double y2 = geoPoint2.Y;
            double z2 = geoPoint2.Z;
            double x3 = geoPoint3.X;
            double y3 = geoPoint3.Y;
            double z3 = geoPoint3.Z;

            double dx = x2 - x1;
            double dy = y2 - y1;
            double dz = z2 - z1;

            double dx2 = Math.Pow( dx, 2);
            double dy2 = Math.Pow( dy, 2);
            double dz2 = Math.Pow( dz, 2);

            // Point 4 is where the line through geoPoint3 along the edge direction d = p2 − p1
            // meets the plane through p1 normal to d (d·p + d1 = 0). So p4 − p1 is the part of p3
            // − p1 at right angles to the edge, and it lies in the panel. Example: p1 = (0,0,0),
            // p2 = (2,0,0), p3 = (1,3,0) give d1 = 0, x4 = 0, y4 = 3, z4 = 0, so local Y is
            // (0,3,0).
            double d1 = - dx * x1 - dy * y1 - dz * z1;
            double x4;
            double y4;
            double z4;

            // Each branch divides by the first non-zero component among dx, dy and dz. It solves
            // for that coordinate, then finds the other two along the edge direction from p3.
            if( dx != 0)
            {
                x4 = ((dy2 + dz2) * x3 - dx * (dy * y3 + dz * z3 + d1)) / (dx2 + dy2 + dz2);
                y4 = (x4 - x3) / dx * dy + y3;
                z4 = (x4 - x3) / dx * dz + z3;
            }

            else if( dy != 0)
            {
                y4 = ((dx2 + dz2) * y3 - dy * (dx * x3 + dz * z3 + d1)) / (dx2 + dy2 + dz2);
                x4 = (y4 - y3) / dy * dx + x3;
                z4 = (y4 - y3) / dy * dz + z3;
            }
            else
            {
                z4 = ((dx2 + dy2) * z3 - dz * (dx * x3 + dy * y3 + d1)) / (dx2 + dy2 + dz2);
                x4 = (z4 - z3) / dz * dx + x3;
                y4 = (z4 - z3) / dz * dy + y3;
            }

            Vector asseX = new Vector( 3);
            asseX[0] = dx;
            asseX[1] = dy;
            asseX[2] = dz;

            Vector asseY = new Vector( 3);
            asseY[0] = x4 - x1;
            asseY[1] = y4 - y1;
            asseY[2] = z4 - z1;

            Vector asseZ = new Vector( 3);
            // asseX × asseY, the panel normal.
            asseZ[0] = asseX[1] * asseY[2] - asseX[2] * asseY[1];
            asseZ[1] = asseX[2] * asseY[0] - asseX[0] * asseY[2];
            asseZ[2] = asseX[0] * asseY[1] - asseX[1] * asseY[0];

            // The axes must come out of unit length, because RotoTraslationFromGlobalToLocal
            // inverts the frame with its transpose, which holds only for orthonormal axes.
            asseX.NormalizedVector();
            asseY.NormalizedVector();
            asseZ.NormalizedVector();

            // Columns 0, 1 and 2 hold local X, Y and Z. The conversions in Point3d index this
            // layout.
            Matrix roto = new Matrix( 3, 4);

            roto[0, 0] = asseX[0];
            roto[0, 1] = asseY[0];
            roto[0, 2] = asseZ[0];
            roto[0, 3] = x1;

            roto[1, 0] = asseX[1];
            roto[1, 1] = asseY[1];
            roto[1, 2] = asseZ[1];
            roto[1, 3] = y1;

            roto[2, 0] = asseX[2];
            roto[2, 1] = asseY[2];
            roto[2, 2] = asseZ[2];
            roto[2, 3] = z1;

            return roto;
        }

        List<Point3d> GetLoadContourPointInLocaCoordinates( Point3d centerGlobal, 
                                                             double lx, 
                                                             double ly,
                                                             double teta)
        {
            // The center is brought into the panel frame. The corners keep its local X and Y but
            // take Z = 0, so the rectangle lies in the panel plane even when the center is off it.
            Point3d center = centerGlobal.RotoTraslationFromGlobalToLocal( RotoTraslationMatrix());

            // These axis-aligned corners are overwritten below; only their Z = 0 survives.
            Point3d point1 = new Point3d( center.X + lx / 2,
                                           center.Y + ly / 2, 0.0f);
            Point3d point2 = new Point3d( center.X - lx / 2, 
                                           center.Y + ly / 2, 0.0f);
            Point3d point3 = new Point3d( center.X - lx / 2, 
                                           center.Y - ly / 2, 0.0f);
            Point3d point4 = new Point3d( center.X + lx / 2,
                                           center.Y - ly / 2, 0.0f);

            // thetaPoints is the angle of corner 1 from the center and ray is the half diagonal;
            // adding teta, in radians, turns each corner about the center. With lx = ly = 2 and
            // teta = 0, thetaPoints = π/4 and ray = √2. The corners then come out at (1,1),
            // (−1,1), (−1,−1), (1,−1) from the center, in counter-clockwise order.
            double thetaPoints = Math.Atan( ly / lx);
            double ray = Math.Sqrt( Math.Pow( lx / 2, 2) + Math.Pow( ly / 2, 2));

            point1.X = ray * Math.Cos( thetaPoints + teta) + center.X;
            point1.Y = ray * Math.Sin( thetaPoints + teta) + center.Y;

            point4.X = ray * Math.Cos( teta - thetaPoints) + center.X;
            point4.Y = ray * Math.Sin( teta - thetaPoints) + center.Y;

            point2.X = ray * Math.Cos( Math.PI + teta - thetaPoints) + center.X;
            point2.Y = ray * Math.Sin( Math.PI + teta - thetaPoints) + center.Y;

            point3.X = ray * Math.Cos( Math.PI + teta + thetaPoints) + center.X;
            point3.Y = ray * Math.Sin( Math.PI + teta + thetaPoints) + center.Y;

            return new List<Point3d>() { point1, point2, point3, point4 };
        }

        List<Point3d> RotoTranslatePointsInGlobalCoordinates( List<Point3d> points)
        {
            List<Point3d> loadPoint = new List<Point3d>(); // in coordinate plane piane

            // The matrix is rebuilt from the same geoPoint fields, so it matches the one that
            // brought the center into local coordinates.
            Matrix roto = RotoTraslationMatrix();

            foreach (Point3d point in points)
                loadPoint.Add( point.RotoTraslationFromLocalToGlobal( roto));
            return loadPoint;
        }

        /// <summary>
        /// Add load in in the panel where the selection is made;
        /// </summary>
        public bool AddLoadCase( Point3d                   centerGlobal,
                                 double                    px,
                                 double                    py,
                                 double                    pz,
                                 double                    lx,
                                 double                    ly,
                                 double                    teta,
                                 IRobotSelection           selection,
                                 IRobotSimpleCase          loadCase)
        {
            robotSelection = selection;

            if( !GetPanelContourPoints())
            {
                MessageBox.Show(Strings.Texts.SelectionIncorrect);
                return false;
            }

            panelPlane = new Plane( new Point3d( geoPoint1),
                                    new Point3d( geoPoint2),
                                    new Point3d( geoPoint3));
            
            // Done in normal view
            List<Geometry.Point3d> loadPointInPanelCoordinates = GetLoadContourPointInLocaCoordinates( centerGlobal,
                                                                                                        lx,
                                                                                                        ly,
                                                                                                        teta);

            List<Geometry.Point3d> loadPointInGlobalCoordinates = RotoTranslatePointsInGlobalCoordinates( loadPointInPanelCoordinates);

            // Values 0 to 2 take px, py and pz, and the record applies to the objects in the
            // selection's text form. The corner count is set before the corners, which are
            // numbered from 1.
            IRobotLoadRecordInContour loadTmp = (IRobotLoadRecordInContour)loadCase.Records.Create( IRobotLoadRecordType.I_LRT_UNIFORM_IN_CONTOUR);
            loadTmp.SetValue( 0, px);
            loadTmp.SetValue( 1, py);
            loadTmp.SetValue( 2, pz);
            loadTmp.Objects.FromText(selection.ToText());
            loadTmp.SetValue( (int)IRobotLoadRecordAttribute.I_LRA_PLC_CONTOUR_POINTS_COUNT, loadPointInGlobalCoordinates.Count);
            int n = 0;
            foreach( Point3d point in loadPointInGlobalCoordinates)
            {
                loadTmp.SetContourPoint( n + 1, point.X, point.Y, point.Z);
                n++;
            }
            // panelPlane and robotSelection are reset after the record is written; geoPoint1 to
            // geoPoint3 keep their values until the next contour read.
            loadTmp = null;
            panelPlane = null;

            robotSelection = null;
            robotProject.ViewMngr.Refresh();
            return true;
        }
    }
}
