namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Exposes only the int diagram_id, with the lower-case names kept.
    /// </summary>
    public class sysdiagram
    {
        public int diagram_id { get; set; }
    }
}
