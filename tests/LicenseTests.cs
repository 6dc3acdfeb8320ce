/*
 * Tests the ixreLor licence code against its real files: serial numbers from a product key,
 * packing a serial and machine ID into a software key and parsing them back, deriving a licence
 * key, and the cache's round trip through its file. The constructor moves each existing file into
 * a per-instance folder under its index in Files, and Dispose deletes what the test wrote and
 * moves the originals back. Register and DeActivate are expected to leave the cache without keys
 * or unchanged.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using ixreLor;
using Xunit;

// The licence cache sits at SoftLicenseCache.LicenseCacheSpec(), which no setting or environment
// variable moves (under Mono it is /usr/share/SoftLicense.cache), and SoftLicenseDiag.txt in the
// home folder, which Mono reads once at start. Each test keeps both files aside in a test folder
// and puts them back afterwards.
public class LicenseTests : IDisposable
{
    /// <summary>
    /// The index of each path is the name of its backup in the test folder, so the order must match
    /// in the constructor and Dispose.
    /// </summary>
    static readonly string[] Files = { SoftLicenseCache.LicenseCacheSpec(),
        Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SoftLicenseDiag.txt" };
    readonly string folder = Path.Combine(Path.GetTempPath(), "LicenseTests-" + Guid.NewGuid().ToString("N"));

    public LicenseTests()
    {
        Directory.CreateDirectory(folder);
        for (int ii = 0; ii < Files.Length; ii++)
            if (File.Exists(Files[ii]))
                File.Move(Files[ii], Path.Combine(folder, ii.ToString()));
    }

    public void Dispose()
    {
        for (int ii = 0; ii < Files.Length; ii++)
        {
            // Deleted first because File.Move throws when the destination already exists.
            File.Delete(Files[ii]);
            if (File.Exists(Path.Combine(folder, ii.ToString())))
                File.Move(Path.Combine(folder, ii.ToString()), Files[ii]);
        }
        Directory.Delete(folder, true);
    }

    static string Serial(string productKey)
    {
        // The serial number is generated from the product key set on the generator.
        return new sytarexSerialNumber { ProductKey = productKey }.GenSerialNumber();
    }

    [Fact]
    public void SerialNumberBeginsWithProductKey()
    {
        string serial = Serial("AB12CD34");
        // Four dash-separated groups of five capitals or digits; without dashes, the
        // eight-character key comes first.
        Assert.Matches(new Regex("^[0-9A-Z]{5}(-[0-9A-Z]{5}){3}$"), serial);
        Assert.StartsWith("AB12CD34", serial.Replace("-", ""));
    }

    [Fact]
    public void SoftwareKeyParsesBackToSerialNumberAndMachineID()
    {
        // The machine ID is cached first, because the software key takes it from there, as the
        // parsed value shows.
        new SoftLicenseCache().SetMachineID("12345678");
        string serial = Serial("AB12CD34");
        string softwareKey = SoftLicenseCommon.SoftwareKey(serial);

        Assert.Equal(serial, SoftLicenseCommon.ParseSerialNumberFromSoftwareKey(softwareKey));
        Assert.Equal("12345678", SoftLicenseCommon.ParseMachineIDFromSoftwareKey(softwareKey));
    }

    [Fact]
    public void LicenseKeyFromSoftwareKey()
    {
        // A fixed software key must always give this same licence key.
        Assert.Equal("HKMJQ-JCXKB-QUPHF-OWW2R", SoftLicenseCommon.LicenseKey("abcde-fghij-klmno-pqrst-uvwxy-z12"));
    }

    [Fact]
    public void CacheRoundTrips()
    {
        SoftLicenseCache cache = new SoftLicenseCache();
        cache.SetSerialNumber("AB12CD34", "AB12C-D34EF-GHIJK-LMNOP");
        cache.SetMachineID("87654321");
        cache.AddLicenseToCache("abcde-fghij-klmno-pqrst");

        // A new instance reads the cache from its file, so these checks prove that the values were
        // persisted.
        cache = new SoftLicenseCache();
        Assert.Equal("AB12C-D34EF-GHIJK-LMNOP", cache.GetSerialNumber("AB12CD34"));
        // An unknown product key gives an empty string, not null.
        Assert.Equal("", cache.GetSerialNumber("ZZ12CD34"));
        Assert.Equal("87654321", cache.GetMachineID());
        // The licence was added in lower case and is found in upper case.
        Assert.True(cache.IsLicenseCached("ABCDE-FGHIJ-KLMNO-PQRST"));

        cache.RemoveLicenseFromCache("ABCDE-FGHIJ-KLMNO-PQRST");
        // The removal is written to the file, since a fresh instance no longer finds the licence.
        Assert.False(new SoftLicenseCache().IsLicenseCached("ABCDE-FGHIJ-KLMNO-PQRST"));
    }

    [Fact]
    public void RegisterIsRefused()
    {
        new SoftLicense("BelraVio", "code").Register(1234);

        XmlDocument doc = new XmlDocument();
        doc.Load(SoftLicenseCache.LicenseCacheSpec());
        // Load throws if the file is missing, so Register must have written the cache, yet without
        // any product or licence key.
        Assert.Equal(0, doc.SelectNodes("//ProductKey|//LicenseKey").Count);
    }

    [Fact]
    public void DeActivateIsRefusedAndKeepsTheLicence()
    {
        SoftLicenseCache cache = new SoftLicenseCache();
        cache.SetMachineID("12345678");
        string serial = Serial("BELRAVIO");
        cache.SetSerialNumber("BELRAVIO", serial);
        // The cached licence is derived, in the same way as the library does, from this serial and
        // the cached machine ID.
        cache.AddLicenseToCache(SoftLicenseCommon.LicenseKey(SoftLicenseCommon.SoftwareKey(serial)));
        string before = File.ReadAllText(SoftLicenseCache.LicenseCacheSpec());

        Assert.False(new SoftLicense("BelraVio", "code").DeActivate());
        // The cache file must be left byte for byte as it was.
        Assert.Equal(before, File.ReadAllText(SoftLicenseCache.LicenseCacheSpec()));
    }
}
