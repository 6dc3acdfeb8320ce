/*
 * Shared helpers for the licensing scheme: key grouping, date packing, interleaving, reversal and
 * key derivation. SoftwareKey interleaves a 20-character serial with the 8-character
 * MachineID.UniqueID, reverses the result and groups it in fives. The two Parse methods undo those
 * steps to recover the serial and the machine ID. LicenseKey picks fixed characters from a
 * software key. DiagLog is the diagnostic sink the other classes use.
 */
using System;
using System.Text;
using System.IO;

namespace ixreLor
{
    static class SoftLicenseCommon
    {
        /// <summary>
        /// Group widths for SpaceKey; only the 5-character width is used by the default overload.
        /// </summary>
        public const int SOFTWARE_KEY_SPACE = 5;
        public const int LICENSE_KEY_SPACE = 4;

        internal static void DiagLog(string Message)
        {
            try
            {
                // Appends one line per call to a text file in the user's documents, opening and
                // closing it each time. Failures are ignored, so logging never interrupts
                // licensing.
                using (StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SoftLicenseDiag.txt", true))
                {
                    sw.WriteLine(Message);
                    sw.Close();
                }
            }
            catch { }
        }

        internal static string SpaceKey(string Key)
        {
            return SpaceKey(Key, SOFTWARE_KEY_SPACE);
        }

        internal static string SpaceKey(string Key, int KeySpacing)
        {
            StringBuilder sb = new StringBuilder();
            // Puts a hyphen after every KeySpacing characters with none trailing: "ABCDEFGHIJKL"
            // at width 5 gives "ABCDE-FGHIJ-KL", and 20 characters give 3 hyphens. KeySpacing must
            // be positive for Key to shrink.
            while (Key.Length > KeySpacing)
            {
                sb.Append(Key.Substring(0, KeySpacing) + "-");
                Key = Key.Substring(KeySpacing);
            }
            sb.Append(Key);
            return sb.ToString();
        }

        internal static int DateToInt(DateTime Date)
        {
            // Packs a date as its yyyyMMdd digits, an 8-digit int.
            return Int32.Parse(Date.ToString("yyyyMMdd"));
        }

        internal static DateTime DateFromInt(string Date)
        {
            return DateFromInt(Int32.Parse(Date));
        }

        internal static DateTime DateFromInt(int Date)
        {
            string sDate = Date.ToString();
            // Rejects any value that is not 8 digits; ParseExact then throws FormatException for
            // an impossible month or day.
            if (sDate.Length != 8)
                throw new Exception("Invalid date format.  Must be 8 digits yyyyMMdd");

            return DateTime.ParseExact(sDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static void CheckMachineIDCache()
        {
            SoftLicenseCache cache = new SoftLicenseCache();
            // Regenerates only when no machine ID is stored, and the regeneration also saves it.
            if (cache.GetMachineID().Length == 0)
                MachineID.RegenUniqueID();
        }

        internal static string StringShuffel(string StringA, string StringB)
        {
            StringBuilder sb = new StringBuilder();

            int MaxLen = StringA.Length;
            if (StringB.Length > MaxLen) MaxLen = StringB.Length;

            // Alternates characters and then appends the longer string's tail, so "ABC" and
            // "12345" give "A1B2C345".
            for (int ii = 0; ii < MaxLen; ii++)
            {
                if (ii < StringA.Length) sb.Append(StringA[ii]);
                if (ii < StringB.Length) sb.Append(StringB[ii]);
            }

            return sb.ToString();
        }

        internal static string StringUnShuffelA(string Source)
        {
            StringBuilder sb = new StringBuilder();

            // Even positions undo StringShuffel's first argument only while both inputs were still
            // alternating.
            for (int ii = 0; ii < Source.Length; ii += 2)
            {
                sb.Append(Source[ii]);
            }
            return sb.ToString();

        }

        internal static string StringUnShuffelB(string Source)
        {
            StringBuilder sb = new StringBuilder();

            for (int ii = 1; ii < Source.Length; ii += 2)
            {
                sb.Append(Source[ii]);
            }
            return sb.ToString();

        }

        /// <summary>
        /// Remove all but Upper-case and Numbers
        /// </summary>
        /// <param name="Source">string to clean</param>
        /// <returns>Cleaned string</returns>
        internal static string CleanIDCharacters(string Source)
        {
            // Upper-cases first so lower-case letters survive the filter, which keeps only ASCII
            // A-Z and 0-9: "ab-12 c" becomes "AB12C".
            Source = Source.ToUpper();

            StringBuilder sb = new StringBuilder();

            for (int ii = 0; ii < Source.Length; ii++)
            {
                if ("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(Source[ii]) > -1)
                    sb.Append(Source[ii]);
            }
            return sb.ToString();
        }

        internal static string InvertString(string Source)
        {
            string target = "";
            // Reverses the string, so "ABC" gives "CBA".
            for (int ii = Source.Length; ii > 0; ii--)
            {
                target = target + Source[ii - 1];
            }
            return target;
        }


        internal static string SoftwareKey(string SerialNumber)
        {
            SerialNumber = CleanIDCharacters(SerialNumber);

            // The cleaned serial must be exactly 20 characters, so hyphens and spaces in the input
            // are tolerated.
            if (SerialNumber.Length != 20)
                return "";   // Serial number must be 20 alphanumeric characters


            try
            {
                // UniqueID returns 8 characters, so the result has 28 characters. The first 16
                // alternate serial and machine characters, and the last 12 come from the serial
                // only.
                string key = StringShuffel(SerialNumber, MachineID.UniqueID());
                if (key.Length != 28)
                    return "";

                key = InvertString(key);
                if (key.Length != 28)
                    return "";

                key = SpaceKey(key);
                // 28 characters plus 5 hyphens give 33.
                if (key.Length != 33)
                    return "";

                return key;
            }
            catch (Exception ex)
            {
                // An exception's message is returned in place of a key; a genuine key is always 33
                // characters.
                return ex.Message;
            }
        }

        internal static string ParseSerialNumberFromSoftwareKey(string SoftwareKey)
        {
            // Strips hyphens and reverses. Even positions of the first 16 characters are serial
            // characters 0-7 and the remaining 12 are serial characters 8-19, giving the
            // 20-character serial grouped in fives. Input shorter than 16 characters throws.
            SoftwareKey = InvertString(SoftwareKey.Replace("-", "")).ToUpper();
            string temp = StringUnShuffelA(SoftwareKey.Substring(0, 16)) + SoftwareKey.Substring(16);

            return SpaceKey(temp);
        }
        internal static string ParseMachineIDFromSoftwareKey(string SoftwareKey)
        {
            SoftwareKey = InvertString(SoftwareKey.Replace("-", "")).ToUpper();
            // Odd positions of the first 16 characters are the 8 machine ID characters.
            string temp = StringUnShuffelB(SoftwareKey.Substring(0, 16));

            return temp;
        }

        internal static string LicenseKey(string SoftwareKey)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Works on the 28-character software key with hyphens removed. The positions are
                // fixed and some repeat, yielding 20 characters grouped into 23. A shorter key
                // fails on an index and returns an empty string.
                SoftwareKey = SoftwareKey.Replace("-", "").ToUpper();

                sb.Append((char)(SoftwareKey[7]));
                sb.Append((char)(SoftwareKey[10]));
                sb.Append((char)(SoftwareKey[12]));
                sb.Append((char)(SoftwareKey[9]));
                sb.Append((char)(SoftwareKey[16]));
                sb.Append((char)(SoftwareKey[9]));
                sb.Append((char)(SoftwareKey[2]));
                sb.Append((char)(SoftwareKey[23]));
                sb.Append((char)(SoftwareKey[10]));
                sb.Append((char)(SoftwareKey[1]));
                sb.Append((char)(SoftwareKey[16]));
                sb.Append((char)(SoftwareKey[20]));
                sb.Append((char)(SoftwareKey[15]));
                sb.Append((char)(SoftwareKey[7]));
                sb.Append((char)(SoftwareKey[5]));
                sb.Append((char)(SoftwareKey[14]));
                sb.Append((char)(SoftwareKey[22]));
                sb.Append((char)(SoftwareKey[22]));
                sb.Append((char)(SoftwareKey[27]));
                sb.Append((char)(SoftwareKey[17]));
                return SpaceKey(sb.ToString());
            }
            catch
            {
                return "";
            }
        }
    }
}
