using System;

namespace ixreLor
{
    /// <summary>
    /// This object will generate as script for a serial number
    /// </summary>
    public class sytarexSerialNumber
    {
        #region Public Properties

        string _strProductKey = string.Empty;
        /// <summary>
        /// This is the Product Key assigned to this serial Number
        /// an 8 character alpha numeric string
        /// </summary>
        public string ProductKey
        {
            get { return _strProductKey; }
            set { _strProductKey = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method to generate the Product Key
        /// (and save it for use by calling the SerialNumberGenerate method without parameters)
        /// returns an 8 character alpha numeric string ABCDEFGH
        /// </summary>
        internal string GenProductKey()
        {

            // Uses the first eight hex digits of a new GUID, upper-cased.
            _strProductKey = Guid.NewGuid().ToString().Replace("-", "").Substring(0, 8).ToUpper();

            return _strProductKey;
        }

        /// <summary>
        /// Method to generate the Serial Number using data stored prior in this object
        /// (a ProductKey)
        /// returns a 20 character alpha numeric string segmented into groups of 5 characters ABCDE-FGHIJ-MNOPQ-RSTUV
        /// </summary>
        /// <returns></returns>
        public string GenSerialNumber()
        {
            return GenSerialNumber(_strProductKey);
        }

        internal string GenSerialNumber(string ProductKey)
        {
            // a random 32 character string
            string tempComp = Guid.NewGuid().ToString().Replace("-", "");
            // The GUID's 32 hex digits are reversed and appended after the product key. Only the
            // first 20 characters survive below.
            string serial = ProductKey + SoftLicenseCommon.InvertString(tempComp);  // join this with the Product Key for a 40 character string
            // With an 8-character product key, the serial starts with that key and ends with 12
            // random hex digits. An empty product key gives a fully random serial. The result is
            // spaced to 23 characters.
            serial = SoftLicenseCommon.SpaceKey(serial.Substring(0, 20).ToUpper());  // return the first 20 characters with hyphens ABCDE-FGHIJ-MNOPQ-RSTUV

            return serial;
        }
        #endregion

        /// <summary>
        /// Extracts the Global Product key from the Complete Serial Number
        /// caller is responcible for providing a comple serial key
        /// 20 AlphaNumeric characters inaddition to 3 hyphens
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        internal static string ExtractProductKey(string SerialNumber)
        {
            // Assumes the product key occupies the first eight characters, as GenSerialNumber
            // places it.
            return SerialNumber.Replace("-", "").Substring(0, 8);
        }
    }
}
