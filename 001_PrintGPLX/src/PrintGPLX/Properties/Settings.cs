/*
 * Exposes configuration values through one shared instance: two connection strings and one app
 * setting, each read again on every access. A missing connection string name makes the indexer
 * return null, so that getter throws NullReferenceException; a missing app setting gives null.
 */
using System.Configuration;

namespace PrintGPLX.Properties
{
    /// <summary>
    /// The program's settings, read from App.config (connectionStrings and appSettings).
    /// </summary>
    internal sealed class Settings
    {
        private static Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string myConn
        {
            get { return ConfigurationManager.ConnectionStrings["myConn"].ConnectionString; }
        }

        public string conn
        {
            get { return ConfigurationManager.ConnectionStrings["conn"].ConnectionString; }
        }

        public string PrintGPLX_vn_gov_gplx_TraCuuGPLXTw
        {
            get { return ConfigurationManager.AppSettings["PrintGPLX_vn_gov_gplx_TraCuuGPLXTw"]; }
        }
    }
}
