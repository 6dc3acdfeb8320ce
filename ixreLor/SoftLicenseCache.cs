/*
 * Keeps licensing state in one XML file. The root element carries MachineID and owner attributes,
 * a ProductKeys child holds ProductKey elements with Key and Serial attributes, and a LicenseKeys
 * child holds LicenseKey elements with a Key attribute. Each instance loads the file once in its
 * constructor, or creates an empty skeleton, and then works on that in-memory copy. Mutating
 * methods other than the owner setters rewrite the whole file. Separate instances therefore don't
 * see each other's later changes, and the last one to save wins. LicenseCacheSpec picks the file's
 * location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ixreLor
{
	class SoftLicenseCache
	{
		/// <summary>
		/// Every method treats docCache.FirstChild as the root element, so the file must begin with
		/// that element and not with any other node.
		/// </summary>
		XmlDocument docCache;

		#region Heavy Lifting

		internal SoftLicenseCache()
		{
			docCache = new XmlDocument();
			// With no resolver, loading does not fetch external DTDs or entities referenced by the
			// file.
			docCache.XmlResolver = null;

			// Load Cached Keys
			string strCacheFile = LicenseCacheSpec();
			// A file that exists but is not well-formed makes Load throw out of the constructor.
			if (File.Exists(strCacheFile))
			{
				docCache.Load(strCacheFile);
			}
			else
				CreateCacheFile();
		}

		/// <summary>
		/// Replaces the in-memory document with an empty skeleton and saves it, discarding any
		/// loaded keys, machine ID and owner data.
		/// </summary>
		internal void CreateCacheFile()
		{
			docCache = new XmlDocument();

			XmlElement xeRoot = docCache.CreateElement("SoftLicenseCache");
			docCache.AppendChild(xeRoot);

			XmlElement xeSerialNumbers = docCache.CreateElement("ProductKeys");
			xeRoot.AppendChild(xeSerialNumbers);

			xeSerialNumbers = docCache.CreateElement("LicenseKeys");
			xeRoot.AppendChild(xeSerialNumbers);

			// Save File

			WriteCache();
		}
		internal XmlNode GetProductKey(string ProductKey)
		{
			XmlNode xnRoot = docCache.FirstChild;
			XmlNode xnSerialNumbers = xnRoot.SelectSingleNode("ProductKeys");
			// A cache without ProductKeys is rebuilt empty here, so all of its content is lost on
			// the first product lookup.
			if (xnSerialNumbers == null)
			{
				CreateCacheFile();
				return null;
			}

			foreach (XmlElement xe in xnSerialNumbers.SelectNodes("ProductKey"))
			{
				// Exact, case-sensitive match on Key; the first match wins.
				if (xe.GetAttribute("Key") == ProductKey)
					return xe;
			}
			return null;
		}
		internal string GetSerialNumber(string ProductKey)
		{
			if (ProductKey.Length == 0)
				return "";

			try
			{
				// A missing product element or Serial attribute throws inside the try and yields
				// an empty string.
				XmlNode xn = GetProductKey(ProductKey);
				return xn.Attributes.GetNamedItem("Serial").Value;
			}
			catch
			{
				return "";
			}
		}
		internal void SetSerialNumber(string ProductKey, string SerialNumber)
		{
			if (ProductKey.Length == 0 || SerialNumber.Length == 0)
				return;

			// Updates the Serial of an existing element or creates a new one. If GetProductKey
			// just rebuilt the file, docCache is already the new skeleton, so the lookup below
			// finds its ProductKeys.
			XmlNode xn = GetProductKey(ProductKey);
			if (xn == null)
			{
				XmlElement xeSerials = (XmlElement)docCache.FirstChild.SelectSingleNode("ProductKeys");
				xn = docCache.CreateElement("ProductKey");
				xeSerials.AppendChild(xn);
				(xn as XmlElement).SetAttribute("Key", ProductKey);
			}

			(xn as XmlElement).SetAttribute("Serial", SerialNumber);

			WriteCache();
		}
		internal string GetMachineID()
		{
			try
			{
				// Empty when the attribute is absent, which leads callers to regenerate the ID.
				string strMachineID = docCache.FirstChild.Attributes.GetNamedItem("MachineID").Value;
				return strMachineID;
			}
			catch
			{
				return "";
			}
		}
		internal void SetMachineID(string MachineID)
		{
			(docCache.FirstChild as XmlElement).SetAttribute("MachineID", MachineID);

			WriteCache();
		}

		internal bool IsLicenseCached(string LicenseKey)
		{
			if (LicenseKey.Length == 0)
				return false;

			XmlNode xnRoot = docCache.FirstChild;
			XmlNode xnSerialNumbers = xnRoot.SelectSingleNode("LicenseKeys");

			XmlNode xn = null;

			string key = "";

			try
			{
				// Upper-cased comparison against every child of LicenseKeys. A non-element child
				// or a missing LicenseKeys node throws, is logged and gives false.
				foreach (XmlElement oKey in xnSerialNumbers.ChildNodes)
				{
					key = oKey.GetAttribute("Key").ToUpper();
					if (key.Length > 0)
						SoftLicenseCommon.DiagLog("  Found key");
					if (key == LicenseKey.ToUpper())
						return true;
				}
			}
			catch (Exception ex)
			{
				SoftLicenseCommon.DiagLog("IsLicenseCached: " + ex.Message);
			}

			// xn is never assigned, so reaching this line returns false.
			return xn != null;
		}

		internal void AddLicenseToCache(string LicenseKey)
		{
			// Keys are stored upper-case, and a key already present is not added a second time.
			LicenseKey = LicenseKey.ToUpper();
			if (LicenseKey.Length == 0)
				return;
			if (IsLicenseCached(LicenseKey))
				return;

			XmlNode xnRoot = docCache.FirstChild;
			XmlNode xnSerialNumbers = xnRoot.SelectSingleNode("LicenseKeys");
			XmlNode xn = docCache.CreateElement("LicenseKey");
			xnSerialNumbers.AppendChild(xn);
			(xn as XmlElement).SetAttribute("Key", LicenseKey);

			WriteCache();
		}

		internal void RemoveLicenseFromCache(string LicenseKey)
		{
			if (LicenseKey.Length == 0)
				return;

			if (!IsLicenseCached(LicenseKey))
				return;

			XmlNode xnRoot = docCache.FirstChild;
			XmlNode xnSerialNumbers = xnRoot.SelectSingleNode("LicenseKeys");

			XmlNode xn = null;
			foreach (XmlElement oKey in xnSerialNumbers.SelectNodes("LicenseKey"))
			{
				if (oKey.GetAttribute("Key").ToUpper() == LicenseKey.ToUpper())
				{
					xn = oKey;
					break;
				}
			}
			// Only the first match is removed. The IsLicenseCached check above ensures a match
			// exists, so xn is set here.
			xn.ParentNode.RemoveChild(xn);

			WriteCache();
		}
		#endregion

		#region HasCacheAccess
		internal bool HasCacheAccess()
		{
			try
			{
				// Probes writability by saving the current document, so a successful probe also
				// rewrites the file.
				WriteCache();
				return true;
			}
			catch
			{				
				return false;
			}
		}
		#endregion

		#region Owner Info
		public void SetOwnerInfo(string OwnerName, string OwnerCompany, string OwnerEMail)
		{
			// The property setters change only the in-memory root attributes; the single save
			// below persists all three.
			this.OwnerName = OwnerName;
			this.OwnerCompany = OwnerCompany;
			this.OwnerEMail = OwnerEMail;

			WriteCache();
		}

		public string OwnerName
		{
			get
			{
				try
				{
					return docCache.FirstChild.Attributes.GetNamedItem("OwnerName").Value;
				}
				catch
				{
					return "";
				}
			}
			set
			{
				(docCache.FirstChild as XmlElement).SetAttribute("OwnerName", value);
			}
		}
		public string OwnerCompany
		{
			get
			{
				try
				{
					return docCache.FirstChild.Attributes.GetNamedItem("OwnerCompany").Value;
				}
				catch
				{
					return "";
				}
			}
			set
			{
				(docCache.FirstChild as XmlElement).SetAttribute("OwnerCompany", value);
			}
		}
		public string OwnerEMail
		{
			get
			{
				try
				{
					return docCache.FirstChild.Attributes.GetNamedItem("OwnerEMail").Value;
				}
				catch
				{
					return "";
				}
			}
			set
			{
				(docCache.FirstChild as XmlElement).SetAttribute("OwnerEMail", value);
			}
		}
		#endregion


		#region Support / Helper Functions
		private void WriteCache()
		{
            // The path is recomputed on every save, so a folder created or removed in the meantime
            // can redirect the file.
            docCache.Save(LicenseCacheSpec());
		}
	
		internal static string LicenseCacheSpec()
		{
            List<string> Paths = new List<string>();

            Paths.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            Paths.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Northwind Instruments\NIBeamTool");
            Paths.Add(Environment.GetEnvironmentVariable("HOMEDRIVE") + Environment.GetEnvironmentVariable("HOMEPATH"));


            // Candidates in order are common application data, a fixed subfolder of the user's
            // documents, then HOMEDRIVE plus HOMEPATH. Creation errors are ignored and only the
            // recheck decides. An unset home variable gives an empty path, which is skipped.
            foreach (string path in Paths)
            {
                if (Directory.Exists(path))
                    return CacheFileSpec(path);
                else
                {
                    SoftLicenseCommon.DiagLog("Cannot find: " + path);
                }

                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                }

                if (Directory.Exists(path))
                    return CacheFileSpec(path);
                else
                {
                    SoftLicenseCommon.DiagLog("Cannot create: " + path);
                }
            }
             
            // none of the paths have worked, so make up a crap path
            return @"c:\SoftLicense.cache";
  		}

        private static string CacheFileSpec(string Path)
        {
            return Path + @"\SoftLicense.cache";
        }

		#endregion
    }
}
