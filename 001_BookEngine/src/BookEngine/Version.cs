/*
 * Finds a version tag in a name, records it both as text and as a number, and strips the first
 * such tag from the name passed by ref. A case-insensitive "(uc)" marker is used as a fallback
 * when no tag is found.
 */
using System;
using System.Text.RegularExpressions;

namespace BookEngine
{
    public class Version
    {
        private string m_version;
        private double m_versionNum;

        public bool GetVersion(ref string name)
        {
            m_version = "";
            m_versionNum = 0;
            // Group 1 holds the tag without its optional bracket, such as "v1.5", "v 2", "v12" or
            // "v1,5".
            Regex expression = new Regex(@"[\(\{\[]?((v\.?\d{1}\.?\d{0,2})|(v ?\d{1}\.?\d{0,2})|(v\.?\d{1,2})|(v ?\d{1}\,?\d{0,2}))[\)\}\]]?", RegexOptions.IgnoreCase);
            if (expression.IsMatch(name))
            {
                Match match = expression.Match(name);
                m_version = match.Groups[1].Value;
                // Trimming the letter leaves a leading space in forms like "v 1.5", which the
                // whitespace trims below remove.
                m_version = m_version.Trim('v');
                m_version = m_version.Trim('V');
                m_version = m_version.TrimStart(new char[] { });
                m_version = m_version.TrimEnd(new char[] { });
                // We have to get the floating point value version
                int idx = m_version.IndexOf('.');
                // Only a dot after at least one digit yields a number. "1.5" gives 1 + 5/10 = 1.5
                // and "2.25" gives 2 + 25/100 = 2.25, while "3", "1,5" or ".3" leave the value at
                // 0.
                if (idx > 0)
                {
                    string tempStr = m_version.Substring(0, idx);
                    try
                    {
                        m_versionNum = Convert.ToDouble(tempStr);
                    }
                    catch (InvalidCastException) { }
                    catch (FormatException) { }
                    tempStr = m_version.Substring(idx + 1);
                    try
                    {
                        m_versionNum += (Convert.ToDouble(tempStr)) / (Math.Pow(10, Convert.ToDouble(tempStr.Length)));
                    }
                    catch (InvalidCastException) { }
                    catch (FormatException) { }
                }
                // Only the first match is removed from the name.
                name = expression.Replace(name, "", 1);
            }
            else
            {
                Regex expression2 = new Regex(@"\(uc\)", RegexOptions.IgnoreCase);
                if (expression2.IsMatch(name))
                {
                    m_version = "(UC)";
                    m_versionNum = 0;
                    name = expression2.Replace(name, "", 1);
                }
            }
            // The result is true even when no version or marker is found; VersionString is then
            // empty.
            return true;
        }

        public string VersionString
        {
            get
            {
                return m_version;
            }
        }
    }
}
