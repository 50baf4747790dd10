/*
 * Downloads an XML version descriptor from a web address, reads Current, ProductLink, FileLink and
 * FileSize under a Version root, and compares Current with the running version as doubles. Any
 * download error, malformed XML or unparsable number makes Check return false. A version that is
 * not newer also returns false, so true means only that a newer version was found. The out values
 * start as false, empty strings and zero, and values read before a failure keep what was read.
 */
using System;
using System.Xml;
using System.Net;

namespace Symevel.BookSorter.VersionCheck
{
    class Version
    {
        public Version()
        {

        }

        /// <summary>
        /// Returns true only when the download succeeds and parses and the downloaded number is
        /// larger; e.g. Current "1.2" against currentVersion "1.1" gives true, while an equal or
        /// lower number gives false with the links already filled in.
        /// </summary>
        public bool Check(string versionWebLink, string currentVersion, out bool isNewVersion, out string newVersion, out string productLink, out string downloadLink, out int fileSize)
        {
            isNewVersion = false;

            productLink = "";
            downloadLink = "";
            fileSize = 0;
            newVersion = "";
            WebClient wc = new WebClient();
            string versionString = "";
            try
            {
                versionString = wc.DownloadString(versionWebLink);
            }
            catch (NotSupportedException)
            {   
                return false;
            }
            catch (WebException)
            {   
                return false;
            }
            finally
            {
                // Runs on success and on both caught errors, so the client is released before any
                // return.
                wc.Dispose();
            }

            // An empty response skips all parsing and falls through to return false.
            if (versionString.Length > 0)
            {
                // Text before the XML declaration is cut off so that LoadXml starts at the
                // declaration; with no declaration the whole response is parsed as it is.
                int xmlDocStartIndex = versionString.IndexOf("<?xml");
                if (xmlDocStartIndex >= 0)
                {
                    versionString = versionString.Substring(xmlDocStartIndex);
                }

                XmlDocument xDoc = new XmlDocument();
                try
                {
                    xDoc.LoadXml(versionString);
                }
                catch (XmlException)
                {
                    return false;
                }

                double newVersionNumber = 0.0;
                XmlNode currentNode = xDoc.SelectSingleNode("/Version/Current");
                // If Current is missing, newVersionNumber stays 0.0, so the final comparison can
                // succeed only for a negative currentVersion.
                if (currentNode != null)
                {
                    try
                    {
                        newVersion = currentNode.InnerText;
                        // XmlConvert reads numbers with a dot as the decimal separator whatever
                        // the locale, so "1.10" equals 1.1 and counts as lower than "1.2".
                        newVersionNumber = XmlConvert.ToDouble(currentNode.InnerText);
                    }
                    catch (ArgumentNullException)
                    {
                        return false;
                    }
                    catch (OverflowException)
                    {
                        return false;
                    }
                    catch (FormatException)
                    {
                        return false;
                    }
                }

                XmlNode productLinkNode = xDoc.SelectSingleNode("/Version/ProductLink");
                if (productLinkNode != null)
                {
                    productLink = productLinkNode.InnerText;
                }

                XmlNode downloadLinkNode = xDoc.SelectSingleNode("/Version/FileLink");
                if (downloadLinkNode != null)
                {
                    downloadLink = downloadLinkNode.InnerText;
                }

                XmlNode fileSizeNode = xDoc.SelectSingleNode("/Version/FileSize");
                if (fileSizeNode != null)
                {
                    try
                    {
                        // A FileSize that is not an integer fails the whole check, even after the
                        // version and links were read.
                        fileSize = XmlConvert.ToInt32(fileSizeNode.InnerText);
                    }
                    catch (ArgumentNullException)
                    {
                        return false;
                    }
                    catch (OverflowException)
                    {
                        return false;
                    }
                    catch (FormatException)
                    {
                        return false;
                    }
                }
                double currentVersionNumber = 0.0;
                try
                {
                    // The running version is parsed the same way, so both sides are compared as
                    // doubles.
                    currentVersionNumber = XmlConvert.ToDouble(currentVersion);
                }
                catch (ArgumentNullException)
                {
                    return false;
                }
                catch (OverflowException)
                {
                    return false;
                }
                catch (FormatException)
                {
                    return false;
                }

                // Reached only when all parsing succeeded; equal versions are not counted as new.
                if (newVersionNumber > currentVersionNumber)
                {
                    isNewVersion = true;
                    return true;
                }
            }

            // Reached for an empty response or when the downloaded version is not higher.
            return false;
        }
    }
}
