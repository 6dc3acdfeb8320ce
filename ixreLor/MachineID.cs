/*
 * Builds identifiers for this machine from WMI readings of the BIOS, the baseboard, the processor
 * and the first physical disk. Each reading is cleaned to upper-case letters and digits, and a
 * fixed letter string replaces it if the query throws. RegenUniqueID folds the four readings into
 * an 8-character checksum and stores it in the license cache. UniqueID prefers that stored value,
 * so once it is written the ID stays the same even if later hardware readings differ. Each
 * hardware lookup writes its value and timing to DiagLog.
 */
using System;
using System.Management;

namespace ixreLor
{
    static class MachineID
    {

        #region Motherboard / BIOS Serial Numbers
        /// <summary>
        /// Serial of the first BIOS instance that reports one. An empty reading is returned as it
        /// is, because only an exception reaches the fallback. The logged span is start minus end,
        /// so it reads as zero or negative.
        /// </summary>
        internal static string BiosID
        {
            get
            {
                try
                {
                    DateTime ct = DateTime.Now;
                    string retval = identifier("Win32_BIOS", "SerialNumber");

                    TimeSpan diff = ct.Subtract(DateTime.Now);
                    SoftLicenseCommon.DiagLog(string.Format("BiosID: {0}   {1}", retval, diff));

                    return retval;
                }
                catch
                {
                    return "BBBBBBB";
                }
            }
        }

        /// <summary>
        /// Same pattern as BiosID, applied to the baseboard serial. The fallback string then flows
        /// into the machine ID exactly as a real serial would.
        /// </summary>
        internal static string MotherboardID
        {
            get
            {
                try
                {
                    DateTime ct = DateTime.Now;
                    string retval = identifier("Win32_BaseBoard", "SerialNumber");

                    TimeSpan diff = ct.Subtract(DateTime.Now);
                    SoftLicenseCommon.DiagLog(string.Format("MotherboardID: {0}   {1}", retval, diff));

                    return retval;
                }
                catch
                {
                    return "MMMMMMMMMMMMMMMMMMMMM";
                }
            }
        }

        #endregion CPU Info
        #region CPU CPUID
        internal static string CPUID
        {
            get
            {
                try
                {
                    DateTime ct = DateTime.Now;
                    // Tries UniqueId, then ProcessorId. If both are empty, it uses Name (or
                    // Manufacturer when Name is also empty) with MaxClockSpeed appended, so a
                    // cleaned name "XCPU" with speed 3400 becomes "XCPU3400".
                    string retval = identifier("Win32_Processor", "UniqueId");
                    if (retval == "")
                    {
                        retval = identifier("Win32_Processor", "ProcessorId");
                        if (retval == "")
                        {
                            retval = identifier("Win32_Processor", "Name");
                            if (retval == "")
                            {
                                retval = identifier("Win32_Processor", "Manufacturer");
                            }
                            retval += identifier("Win32_Processor", "MaxClockSpeed");
                        }
                    }

                    TimeSpan diff = ct.Subtract(DateTime.Now);
                    SoftLicenseCommon.DiagLog(string.Format("CPUID: {0}   {1}", retval, diff));

                    return retval;
                }
                catch
                {
                    return "CCCCCCC";
                }
            }
        }
        #endregion

        #region Primary Storage (Hardisk) SN
        internal static string HardDiskID
        {
            get
            {
                DateTime ct = DateTime.Now;

                try
                {
                    // Returns the first physical medium whose SerialNumber is non-empty. Length is
                    // tested before trimming and cleaning, so an all-blank serial returns an empty
                    // string. A null serial throws inside the try, which ends the search and falls
                    // through to the logged fallback, as does finding no serial at all.
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                    foreach (ManagementObject wmi_HD in searcher.Get())
                    {
                        string sid = (string)wmi_HD["SerialNumber"];
                        if (sid.Length > 0)
                        {
                            TimeSpan diff = ct.Subtract(DateTime.Now);
                            string strHDSerial = SoftLicenseCommon.CleanIDCharacters(sid.Trim());
                            SoftLicenseCommon.DiagLog(string.Format("HardDiskID: {0}   {1}", strHDSerial, diff));

                            return strHDSerial;
                        }
                    }
                }
                catch { }

                TimeSpan diffFal = ct.Subtract(DateTime.Now);
                SoftLicenseCommon.DiagLog(string.Format("HardDiskID: {0}   {1}", "HHHHHHHHHHHHHH", diffFal));

                return "HHHHHHHHHHHHHH";
            }
        }
        #endregion

        #region Misc

        /// <summary>
        /// Dot-joined form of the four readings. Unlike RegenUniqueID it is neither folded nor
        /// cached, and it re-queries WMI on every read.
        /// </summary>
        internal static string MachineHash
        {
            get
            {
                return MotherboardID + "." + BiosID + "." + CPUID + "." + HardDiskID;
            }
        }

        internal static string UniqueID()
        {
            SoftLicenseCache cache = new SoftLicenseCache();
            // A stored ID of 6 or more characters is reused. Anything shorter, including the empty
            // string GetMachineID returns when the attribute is missing, triggers a regeneration
            // that also writes the cache.
            string disk = cache.GetMachineID();

            if (disk.Length < 6)
            {
                disk = RegenUniqueID();
            }
            else
            {
                SoftLicenseCommon.DiagLog("\nMachine UID  : " + disk + " (from Cache)");
            }

            SoftLicenseCommon.DiagLog("");
            // Pads with zeros and cuts to 8 characters, so a stored "1234567" becomes "12345670".
            // RegenUniqueID results already have 8 characters.
            return string.Format("{0}00000000", disk).Substring(0, 8);
        }

        internal static string RegenUniqueID()
        {
            string piece1 = MotherboardID + BiosID + CPUID + HardDiskID;
            string result;
            int sum;
            int pos;

            string piece2 = piece1;
            // piece1 already equals piece2, so after this line it holds 11 copies of the joined
            // readings.
            piece1 += piece2 + piece2 + piece2 + piece2 + piece2 + piece2 + piece2 + piece2 + piece2 + piece2;
            
            sum = 0;
            pos = 0;
            // Position-weighted character sum: for "AB" it is 65*1 + 66*2 = 197.
            foreach (char c in piece1)
            {
                pos++;
                sum = sum + c * pos;
            }

            // The sum's digits are padded and cut to 8 characters, so 197 becomes "19700000".
            result = string.Format("{0}00000000", sum).Substring(0, 8);

            // A failed cache write is ignored and the result is still returned. The file then has
            // no MachineID, so the next UniqueID call regenerates it.
            try
            {
                SoftLicenseCache cache = new SoftLicenseCache();
                cache.SetMachineID(result);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns the first instance whose property is non-null and non-empty, cleaned by
        /// CleanIDCharacters, or an empty string when none has one. Errors reading a single
        /// instance are swallowed, but errors from GetInstances propagate to the caller's catch.
        /// </summary>
        internal static string identifier(string wmiClass, string wmiProperty)
        {
            string result = string.Empty;
            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                if (result == string.Empty)
                {
                    // Only get the result of one instance of the any property that was found
                    try
                    {
                        if (mo[wmiProperty] != null)
                        {
                            result = mo[wmiProperty].ToString();
                            if (result != string.Empty)
                                break;
                        }
                    }
                    catch { }
                }
            }

            return SoftLicenseCommon.CleanIDCharacters(result);
        }
        #endregion

    }
}
