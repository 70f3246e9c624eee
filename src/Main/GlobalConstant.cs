/*
 * Lower and upper limits, as _MIN and _MAX pairs, for the helicopter inputs (direction components,
 * sizes LX and LY, TETA_Z, mass and center coordinates) and for the explosion inputs.
 */
namespace REX.NTC2008ExceptionalLoad.Main
{
    class GlobalConstant
    {
        /// <summary>
        /// The direction components range from −100 to 100 and TETA_Z from −1000 to 1000. The sizes
        /// and the mass start at 0.01, so they stay positive.
        /// </summary>
        public const double HELICOPTER_DIR_X_MIN = (-100.0);
        public const double HELICOPTER_DIR_Y_MIN = (-100.0);
        public const double HELICOPTER_DIR_Z_MIN = (-100.0);
        public const double HELICOPTER_LX_MIN = 0.01;
        public const double HELICOPTER_LY_MIN = 0.01;
        public const double HELICOPTER_TETA_Z_MIN = ( -1000.0);
        public const double HELICOPTER_MASS_MIN = 0.01;
        /// <summary>
        /// The center limits are written as float literals; ±100000 is exact in float, so the
        /// double values are unchanged.
        /// </summary>
        public const double HELICOPTER_CENTER_X_MIN = (-100000.0f);
        public const double HELICOPTER_CENTER_Y_MIN = (-100000.0f);
        public const double HELICOPTER_CENTER_Z_MIN = (-100000.0f);

        public const double HELICOPTER_DIR_X_MAX = (100.0);
        public const double HELICOPTER_DIR_Y_MAX = (100.0);
        public const double HELICOPTER_DIR_Z_MAX = (100.0);
        public const double HELICOPTER_LX_MAX = (10000.0);
        public const double HELICOPTER_LY_MAX = (10000.0);
        public const double HELICOPTER_TETA_Z_MAX = (1000.0);
        public const double HELICOPTER_MASS_MAX = (1E8);
        public const double HELICOPTER_CENTER_X_MAX = (100000.0f);
        public const double HELICOPTER_CENTER_Y_MAX = (100000.0f);
        public const double HELICOPTER_CENTER_Z_MAX = (100000.0f);

        /// <summary>
        /// AV_MIN is 0, while every other explosion minimum is 0.01. The four limits T1T2 to T4T5
        /// share the range 0.01 to 100.
        /// </summary>
        public const double EXPLOSION_AV_MIN = 0;
        public const double EXPLOSION_V_MIN = 0.01;
        public const double EXPLOSION_PV_MIN = 0.01;
        public const double EXPLOSION_T1T2_MIN = 0.01;
        public const double EXPLOSION_T2T3_MIN = 0.01;
        public const double EXPLOSION_T3T4_MIN = 0.01;
        public const double EXPLOSION_T4T5_MIN = 0.01;
        public const double EXPLOSION_P2_MIN = 0.01;

        public const double EXPLOSION_AV_MAX = 1E6;
        public const double EXPLOSION_V_MAX = 1E8;
        public const double EXPLOSION_PV_MAX = 1E6;
        public const double EXPLOSION_T1T2_MAX = 1E2;
        public const double EXPLOSION_T2T3_MAX = 1E2;
        public const double EXPLOSION_T3T4_MAX = 1E2;
        public const double EXPLOSION_T4T5_MAX = 1E2;
        public const double EXPLOSION_P2_MAX = 1E4;
    }
}
