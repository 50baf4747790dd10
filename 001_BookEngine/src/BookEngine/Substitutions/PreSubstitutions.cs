/*
 * Keeps an ordered list of find-and-replace rules and applies them in turn to a file name string,
 * each rule matching either literal text or a regular expression. Rules are added through
 * AddSubstitution, through Load, which parses an XML file and appends one rule per
 * pre_substitution element, or by replacing the whole list through the property. Save writes the
 * list in the same element layout that Load reads. Substitute runs the rules in list order, so
 * each rule's output is the next rule's input.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace BookEngine.Substitutions
{
    public class PreSubstitutions
    {
        /// <summary>
        /// List order is the order in which rules are applied. The property hands out this same
        /// list, so a caller's edits change this object directly.
        /// </summary>
        private List<PreSubstitution> m_preSubstitutions;

        public PreSubstitutions()
        {
            m_preSubstitutions = new List<PreSubstitution>();
        }

        /// <summary>
        /// Load pre substitutions from xml input file
        /// </summary>
        /// <param name="inputPath">Input xml file path</param>
        /// <returns>True if succesful, otherwise false</returns>
        public bool Load(String inputPath)
        {
            // A missing file returns false and adds nothing.
            if (!System.IO.File.Exists(inputPath))
                return false;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            xmlDoc.XmlResolver = null;
            try
            {
                // Only XmlException is turned into false here; other errors, such as I/O failures,
                // propagate to the caller.
                xmlDoc.Load(inputPath);
            }
            catch (XmlException)
            {
                return false;
            }

            try
            {
                // Load appends to the current list instead of replacing it, so loading the same
                // file twice duplicates every rule. A bad value throws FormatException partway
                // through, so the rules read before it stay in the list even though Load returns
                // false.
                return ReadInput(xmlDoc);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Save pre substitutions to xml output file
        /// </summary>
        /// <param name="savePath">Output xml file path</param>
        /// <returns>True if succesful, otherwise false</returns>
        public bool Save(String savePath)
        {
            return WriteOutput(savePath);
        }

        /// <summary>
        /// Substitute text in input parameter fileName according
        /// to this class settings.
        /// </summary>
        /// <param name="fileName">Input filename to substitute</param>
        /// <returns>True if substituting is done, otherwise false.</returns>
        public bool Substitute(ref String fileName)
        {
            return DoSubstitute(ref fileName);
        }

        /// <summary>
        /// Always returns true. The rule goes to the end of the list with no validation, and
        /// duplicates are allowed.
        /// </summary>
        public bool AddSubstitution(String oldText, String newText, ReplaceType replaceType, 
            bool replaceGlobal, bool ignoreCase)
        {
            PreSubstitution newSubst = new PreSubstitution(oldText, newText, replaceType, replaceGlobal, ignoreCase);
            m_preSubstitutions.Add(newSubst);

            return true;
        }

        private bool ReadInput(XmlDocument xmlDoc)
        {
            if (xmlDoc == null)
                return false;
            
            // This absolute path requires the root element to be pre_substitutions. Any other root
            // matches nothing, so the method returns true having added no rules.
            XmlNodeList xmlNodeList = xmlDoc.SelectNodes("/pre_substitutions/pre_substitution");

            String oldText;
            String newText;
            ReplaceType replaceType;
            bool replaceGlobal;
            bool ignoreCase;

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                // Defaults are reset for each element, so a missing child gives empty text,
                // Normal, no global replace and case-sensitive matching.
                oldText = "";
                newText = "";
                replaceType = ReplaceType.Normal;
                replaceGlobal = false;
                ignoreCase = false;

                foreach (XmlNode node in xmlNode.ChildNodes)
                {
                    // Unknown child names are ignored, and if a child repeats, the last one wins.
                    switch (node.Name)
                    {
                        case "old_text":
                            oldText = node.InnerText;
                            break;
                        case "new_text":
                            newText = node.InnerText;
                            break;
                        case "replace_type":
                            // Any integer is accepted. A value that matches no ReplaceType member
                            // reaches the default branch in DoSubstitute, so that rule is silently
                            // skipped.
                            replaceType = (ReplaceType)(XmlConvert.ToInt32(node.InnerText));
                            break;
                        case "replace_global":
                            // XmlConvert.ToBoolean accepts true, false, 1 and 0, which covers the
                            // 1/0 that WriteOutput writes. Any other text throws FormatException,
                            // and Load returns false.
                            replaceGlobal = XmlConvert.ToBoolean(node.InnerText);
                            break;
                        case "ignore_case":
                            ignoreCase = XmlConvert.ToBoolean(node.InnerText);
                            break;
                    }
                }

                PreSubstitution newSubstitution = new PreSubstitution(oldText, newText, replaceType, replaceGlobal, ignoreCase);
                m_preSubstitutions.Add(newSubstitution);
            }
            return true;
        }
        
        private bool WriteOutput(String savePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement("pre_substitutions");
            foreach (PreSubstitution presubst in m_preSubstitutions)
            {
                XmlElement oldText = xmlDoc.CreateElement("old_text");
                oldText.InnerText = presubst.OldText;
                XmlElement newText = xmlDoc.CreateElement("new_text");
                newText.InnerText = presubst.NewText;
                XmlElement replaceType = xmlDoc.CreateElement("replace_type");
                // The enum is stored as its integer value, matching the XmlConvert.ToInt32 read in
                // ReadInput.
                replaceType.InnerText = Convert.ToString((int) presubst.Type);
                XmlElement replaceGlobal = xmlDoc.CreateElement("replace_global");
                replaceGlobal.InnerText = (presubst.ReplaceGlobal == true) ? "1" : "0";
                XmlElement ignoreCase = xmlDoc.CreateElement("ignore_case");
                ignoreCase.InnerText = (presubst.IgnoreCase == true) ? "1" : "0";

                // Children are written in a fixed order, although ReadInput matches them by name
                // and does not depend on order.
                XmlElement subst = xmlDoc.CreateElement("pre_substitution");
                subst.AppendChild(oldText);
                subst.AppendChild(newText);
                subst.AppendChild(replaceType);
                subst.AppendChild(replaceGlobal);
                subst.AppendChild(ignoreCase);
                root.AppendChild(subst);
            }

            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);

            // The root must be attached before the declaration can be inserted ahead of it as the
            // document element's sibling.
            xmlDoc.AppendChild(root);
            XmlElement rootElem = xmlDoc.DocumentElement;
            
            xmlDoc.InsertBefore(xmldecl, rootElem);
            try
            {
                // Saving replaces any existing file at the path.
                xmlDoc.Save(savePath);
            }
            catch (XmlException)
            {
                return false;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            return true;
        }

       /// <summary>
        /// Substitute words in input filename accoridng to
        /// window settings.
        /// </summary>
        /// <param name="fileName">Input file name to be substituted.</param>
        /// <returns>True if everything was OK, otherwise False.</returns>
        private bool DoSubstitute(ref String fileName)
        {
            // Only regex rules can make the result false, because ReplaceNormal always returns
            // true.
            bool result = true;
            foreach (PreSubstitution presubstitution in m_preSubstitutions)
            {
                switch (presubstitution.Type)
                {
                    case ReplaceType.Normal:
                            ReplaceNormal(ref fileName, presubstitution.OldText, presubstitution.NewText, presubstitution.ReplaceGlobal, presubstitution.IgnoreCase);
                        break;
                    case ReplaceType.Regex:
                        // ReplaceRegex is evaluated before result, so an earlier failure does not
                        // short-circuit later rules. With rules [invalid pattern, valid pattern],
                        // the first returns false, the second still runs, and the method returns
                        // false.
                        result = ReplaceRegex(ref fileName, presubstitution.OldText, presubstitution.NewText, presubstitution.ReplaceGlobal, presubstitution.IgnoreCase) && result;
                        break;
                    // Unrecognised rule types leave the file name unchanged.
                    default:
                        break;
                }
            }

            return result;
        }

        private bool ReplaceNormal(ref String fileName, String oldText, String newText, bool replaceGlobal, bool ignoreCase)
        {
            // An empty pattern matches at every position, so without this guard the global loop
            // would never end.
            if (oldText.Length == 0)
                return true;

            // Matching uses current-culture comparison, case-insensitive only when the rule asks
            // for it.
            int index = fileName.IndexOf(oldText, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
            while (index >= 0)
            {
                // Removing and then inserting at the same index replaces the match in place. An
                // empty newText simply deletes the match.
                fileName = fileName.Remove(index, oldText.Length);
                if (newText.Length > 0)
                    fileName = fileName.Insert(index, newText);
                
                if (!replaceGlobal)
                    break;

                // The search resumes after the inserted text, so a replacement that contains
                // oldText is not matched again. Example: "a_b_c" with "_" replaced by " - " gives
                // "a - b_c", resumes at 4, finds "_" at 5, gives "a - b - c", resumes at 8 and
                // stops.
                index = fileName.IndexOf(oldText, index + newText.Length, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
            }
            return true;
        }

        private bool ReplaceRegex(ref String fileName, String oldText, String newText, bool replaceGlobal, bool ignoreCase)
        {
            // Case-insensitivity is the only regex option ever set.
            RegexOptions ro = RegexOptions.None;
            if (ignoreCase)
                ro = RegexOptions.IgnoreCase;

            Regex regexRules;
            try
            {
                // An invalid pattern throws ArgumentException, which becomes false with the file
                // name left unchanged.
                regexRules = new Regex(oldText, ro);
            }
            catch (ArgumentException)
            {
                return false;
            }

            // newText is a .NET replacement pattern, so $1 or ${name} insert captured groups. The
            // count of 1 limits the non-global case to the first match.
            if (replaceGlobal)
                fileName = regexRules.Replace(fileName, newText);
            else
                fileName = regexRules.Replace(fileName, newText, 1);

            return true;
        }

        /// <summary>
        /// The getter returns the live list rather than a copy, and the setter swaps in the
        /// caller's list as the set of rules that will be applied.
        /// </summary>
        public List<PreSubstitution> PreSubstitutionsProp
        {
            get
            {
                return m_preSubstitutions;
            }
            set
            {
                m_preSubstitutions = value;
            }
        }

    }
}
