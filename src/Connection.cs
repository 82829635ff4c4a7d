/*
 * Supplies the one OLE DB connection string, for the Access database under the data directory,
 * used by the data classes.
 */
namespace InterestSubvention
{
    public abstract class Connection
    {
        public static string ConnectionString
        {
            get
            {
                return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\InterestSubventionDB.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            }
        }

    }
}
