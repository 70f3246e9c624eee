/*
 * Puts an explosion load on Robot panels. A uniform pressure record is added to a given load case
 * for the panels named by a selection string. When a list of points is supplied, two more cases
 * are created: a modal one and a time-history one. The time-history case gets a function built
 * from those points and is tied back to the load case's number, so the function scales that case's
 * pressure record over time.
 */
using System.Collections.Generic;
using RobotOM;
using REX.NTC2008ExceptionalLoad.Main.Geometry;

namespace REX.NTC2008ExceptionalLoad.Main
{
    class Explosion
    {
        RobotApplication robotAppl;
        IRobotSelection selection;

        public Explosion( RobotApplication robot)
        {
            robotAppl = robot;
        }
        private void InitSelection( string strSelection)
        {
            selection = robotAppl.Project.Structure.Selections.Create( IRobotObjectType.I_OT_PANEL);
            selection.FromText( strSelection);
        }

        private void ApplyLoadToPanel( IRobotSimpleCase loadCase, double pressure, string strSelection)
        {
            // Values 0 and 1 are zeroed so that only index 2 carries the pressure. The projection
            // attribute is set to 1.0 on the same record.
            RobotOM.IRobotLoadRecord load = loadCase.Records.Create( IRobotLoadRecordType.I_LRT_UNIFORM);
            load.Objects.FromText( strSelection);	
			load.SetValue( 0, 0.0f);				// X
			load.SetValue( 1, 0.0f);				// Y
			load.SetValue( 2, pressure);			// pressure
            load.SetValue((int)IRobotLoadRecordAttribute.I_LRA_UNI_PROJECTION, 1.0f);
            // Redraws the views so the new record shows at once.
            robotAppl.Project.ViewMngr.Refresh();
        }

        private void AddTimeHistory( int staticLoadCaseNumber, List<Point2d> points, double pressure)
        {
			// Each new case takes the model's first free case number, so no existing case is hit.

            // -----Analisi modale...
            robotAppl.Project.Structure.Cases.CreateSimple( robotAppl.Project.Structure.Cases.FreeNumber, "Analisi modale per esplosione",
                                                            IRobotCaseNature.I_CN_POSITIONING_LOADS,
                                                            IRobotCaseAnalizeType.I_CAT_DYNAMIC_MODAL);

            //------------- T.H.
            RobotOM.IRobotSimpleCase timeHistoryCase = robotAppl.Project.Structure.Cases.CreateSimple(robotAppl.Project.Structure.Cases.FreeNumber, "Esplosione Time History",
                                                                                                 IRobotCaseNature.I_CN_POSITIONING_LOADS,
                                                                                                 IRobotCaseAnalizeType.I_CAT_TIME_HISTORIES);
		    RobotOM.IRobotTimeHistoryFunctionList functions = robotAppl.Project.Structure.Cases.TimeHistoryFunctions;
		    // Points go into the empty collection in list order, each Point2d giving one X, Y
		    // pair, before the collection is stored under its name.
		    RobotOM.RobotTimeHistoryPointsCollection functionPoints = functions.Create();
            foreach( Point2d point in points)
            {
                functionPoints.Add( point.X, point.Y);
            }		
			// The stored function is referenced by this name in analysisParams.Set, so the two
			// strings must match.
			functions.Store( "Explosion function", functionPoints);
			RobotOM.IRobotTimeHistoryAnalysisParams analysisParams = (RobotOM.IRobotTimeHistoryAnalysisParams)timeHistoryCase.GetAnalysisParams();
            analysisParams.Set( staticLoadCaseNumber, "Explosion function", 1.0f, 0.0f);
            timeHistoryCase.SetAnalysisParams(analysisParams);
        }

        public void AddLoadCase( IRobotSimpleCase loadCase, 
                                 double            pressure,
                                 string            strSelection,
                                 List<Point2d>     points)
        {
            // The pressure record is created first. The time history is built only when points is
            // non-null, and it is passed loadCase.Number, so it refers to the case that now holds
            // that record.
            ApplyLoadToPanel( loadCase, pressure, strSelection);
            if( points != null)
                AddTimeHistory( loadCase.Number, points, pressure);
        }

    }
}
