/*
 * Holds one data field name, empty by default and set by the constructor.
 */
using SYTAREX.Interfaces;
using SYTAREX.UI;

namespace talreRen
{
    class DataFieldInfo
    {
        public string DataFieldName = "";

        public DataFieldInfo(string DataFieldName)
        {
            this.DataFieldName = DataFieldName;
        }
    }
}
