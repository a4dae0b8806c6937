/*
 * Builds a set of ten integer offsets and start positions from the ConfigManagers repository of a
 * Norrodor UnitOfWork when an instance is constructed. Each public int field pairs with a static
 * key string that has the same name plus _STR, and the constructor fills every field through
 * getConfig. The values are read only once, so later database changes need a new ReadConfig.
 */
using System;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;

namespace PrintGPLX.Config
{
    class ReadConfig
    {
        UnitOfWork unitOfWork;
        public static string DELTA_TRANGBIA_X_STR = "DELTA_TRANGBIA_X";
        public static string DELTA_TRANGBIA_Y_STR = "DELTA_TRANGBIA_Y";

        public static string DELTA_TRANGCANHAN_X_STR = "DELTA_TRANGCANHAN_X";
        public static string DELTA_TRANGCANHAN_Y_STR = "DELTA_TRANGCANHAN_Y";

        public static string START_CONDAU_X_STR = "START_CONDAU_X";
        public static string START_CONDAU_Y_STR = "START_CONDAU_Y";
        public static string DELTA_CONDAU_X_STR = "DELTA_CONDAU_X";
        public static string DELTA_CONDAU_Y_STR = "DELTA_CONDAU_Y";

        public static string DELTA_NOICUTRU_X_STR = "DELTA_NOICUTRU_X";
        public static string DELTA_NOICUTRU_Y_STR = "DELTA_NOICUTRU_Y";


        public int DELTA_TRANGBIA_X = 0;
        public int DELTA_TRANGBIA_Y = 0;


        public int DELTA_TRANGCANHAN_X = 0;
        public int DELTA_TRANGCANHAN_Y = 0;

        public int START_CONDAU_X = 0;
        public int START_CONDAU_Y = 0;

        public int DELTA_CONDAU_X = 0;
        public int DELTA_CONDAU_Y = 0;

        public int DELTA_NOICUTRU_X= 0;
        public int DELTA_NOICUTRU_Y = 0;

        public ReadConfig()
        {
            // Must run before the getConfig calls, which use unitOfWork; the zero initializers
            // above are overwritten by the lines that follow.
            unitOfWork = new UnitOfWork();
            DELTA_TRANGBIA_X = getConfig(DELTA_TRANGBIA_X_STR);
            DELTA_TRANGBIA_Y = getConfig(DELTA_TRANGBIA_Y_STR);

            DELTA_TRANGCANHAN_X = getConfig(DELTA_TRANGCANHAN_X_STR);
            DELTA_TRANGCANHAN_Y = getConfig(DELTA_TRANGCANHAN_Y_STR);

            START_CONDAU_X = getConfig(START_CONDAU_X_STR);
            START_CONDAU_Y = getConfig(START_CONDAU_Y_STR);

            DELTA_CONDAU_X = getConfig(DELTA_CONDAU_X_STR);
            DELTA_CONDAU_Y = getConfig(DELTA_CONDAU_Y_STR);

            DELTA_NOICUTRU_X = getConfig(DELTA_NOICUTRU_X_STR);
            DELTA_NOICUTRU_Y = getConfig(DELTA_NOICUTRU_Y_STR);
        }

        /// <summary>
        /// Looks up one entry by key and converts its Value with Convert.ToInt32; a value that
        /// cannot be converted throws, and the exception leaves the constructor, so no half-filled
        /// instance is returned.
        /// </summary>
        private int getConfig(string configName)
        {
            ConfigManager c = unitOfWork.ConfigManagers.GetByKey(configName);
            return Convert.ToInt32(c.Value);
        }

    }
}
