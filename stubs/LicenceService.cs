// Stands in for the licence web service behind ixreLor.WebReference (the vendor's licence server,
// reached through a generated SOAP proxy). It always refuses: no serial number is registered,
// no software key activated or deactivated, and nothing is sent anywhere.
namespace ixreLor.WebReference
{
    public class SoftLicence
    {
        public bool RegisterSerialNumber(string productName, string serialNumber, int keyID, string ownerName, string ownerCompany, string ownerEMail, string forwardCode)
        {
            return false;
        }

        public string ActivateSoftwareKey(string productName, string softwareKey, string forwardCode)
        {
            return "";
        }

        public bool DeActivateSoftwareKey(string productName, string softwareKey, string forwardCode)
        {
            return false;
        }
    }
}
