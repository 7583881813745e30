// The program keeps its connection strings encoded in the settings and decodes them here. This
// build decodes nothing: DecryptData hands the setting on unchanged, and the settings hold this
// machine's own PostgreSQL connection in plain text (see README, "Database").
namespace OCDBusinessData
{
    public static class cEncryption
    {
        public static string DecryptData(string data)
        {
            return data;
        }
    }
}
