namespace ixreLor
{
    /// <summary>
    /// Registers and activates this machine's licence of a product with the licence web service
    /// and keeps what the service grants in the SoftLicenseCache
    /// </summary>
    public class SoftLicense
    {
        string _strForwardCode;

        public SoftLicense(string productName, string forwardCode)
        {
            _strProductName = productName;
            _strForwardCode = forwardCode;
        }

        string _strProductName = string.Empty;
        public string ProductName
        {
            get { return _strProductName; }
            set { _strProductName = value; }
        }

        /// <summary>
        /// The 8 character Product Key of this product: its name's first 8 alpha numeric characters
        /// </summary>
        string ProductKey
        {
            get { return string.Format("{0}00000000", SoftLicenseCommon.CleanIDCharacters(_strProductName)).Substring(0, 8); }
        }

        /// <summary>
        /// Registers a new serial number of this product for the HASP key KeyID with the owner info,
        /// then activates it on this machine; keeps only what the licence service accepts
        /// </summary>
        public void Register(int KeyID)
        {
            SoftLicenseCache cache = new SoftLicenseCache();
            WebReference.SoftLicence service = new WebReference.SoftLicence();

            string strSerialNumber = new sytarexSerialNumber().GenSerialNumber(ProductKey);
            if (!service.RegisterSerialNumber(_strProductName, strSerialNumber, KeyID, cache.OwnerName, cache.OwnerCompany, cache.OwnerEMail, _strForwardCode))
                return;
            cache.SetSerialNumber(ProductKey, strSerialNumber);

            string strSoftwareKey = SoftLicenseCommon.SoftwareKey(strSerialNumber);
            string strLicenseKey = service.ActivateSoftwareKey(_strProductName, strSoftwareKey, _strForwardCode);
            if (strLicenseKey == SoftLicenseCommon.LicenseKey(strSoftwareKey))
                cache.AddLicenseToCache(strLicenseKey);
        }

        /// <summary>
        /// Releases this machine's activation; true when the licence service accepts
        /// </summary>
        public bool DeActivate()
        {
            SoftLicenseCache cache = new SoftLicenseCache();
            string strSoftwareKey = SoftLicenseCommon.SoftwareKey(cache.GetSerialNumber(ProductKey));
            string strLicenseKey = SoftLicenseCommon.LicenseKey(strSoftwareKey);
            if (!cache.IsLicenseCached(strLicenseKey))
                return false;

            if (!new WebReference.SoftLicence().DeActivateSoftwareKey(_strProductName, strSoftwareKey, _strForwardCode))
                return false;

            cache.RemoveLicenseFromCache(strLicenseKey);
            return true;
        }
    }
}
