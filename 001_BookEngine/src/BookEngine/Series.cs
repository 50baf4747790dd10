/*
 * Pulls a series number, and optionally a series name and one sub-series, off the remaining book
 * name, removing the consumed text, then builds the series part of the output file name.
 * MakeSeries must run first. It leaves m_seriesName null when nothing matches, sets it to "" for a
 * bare leading number, and otherwise to the cleaned text before the number. GetSeriesString treats
 * null as no series and returns "", which Book uses to drop the whole series block.
 */
using System;
using System.Text.RegularExpressions;

namespace BookEngine
{
    public class Series
    {
        private string m_seriesName;
        private double m_seriesNumber;
        private string m_subSeriesName;
        private double m_subSeriesNumber;

        public  string SeriesName
        {
            get { return m_seriesName; }
        }
        /// <summary>
        /// Gets series data from input parameter and hosts it as of it's members.
        /// Removes the part from the input name.
        /// </summary>
        /// <param name="inputName">inout data, series data is removed after extracting data </param>
        /// <param name="seriesCase">desired series names case, uppercase, lowercase, ...</param>
        /// <param name="seriesFirstLetterUpper"> if set series names will start with uppercase letter</param>
        /// <returns>returns oneself</returns>
        public Series MakeSeries(ref String inputName,SeriesCase seriesCase,bool seriesFirstLetterUpper)
        {
            // Form one is a name starting with 1 to 3 digits followed by one character that is not
            // a digit or n, t, h in any case. So "03 Title" gives number 3 and an empty series
            // name, while "4th Title" does not match.
            Regex seriesRx = new Regex(@"(^(\d\d{0,2})[^\dnth]{1})", RegexOptions.IgnoreCase);
            if (seriesRx.IsMatch(inputName))
            {
                Match match = seriesRx.Match(inputName);
                m_seriesName = "";
                // Group 1 includes the single character after the digits, so that separator is
                // dropped too and "03 Title" leaves "Title".
                inputName = inputName.Substring(match.Groups[1].Value.Length);
                try
                {
                    // Group 2 holds only the digits, so "03" becomes 3.
                    m_seriesNumber = Convert.ToDouble(match.Groups[2].Value);                
                }
                catch (InvalidCastException)
                {
                    m_seriesNumber = 0;
                }
                catch (FormatException)
                {
                    m_seriesNumber = 0;
                }
            }
            else
            {
                // Form two is non-digit text whose last character before the number is not v or
                // ".", then 1 to 3 digits and one character that is not a digit or n, t, r, h. So
                // "Saga 2 - Title" gives name "Saga" and number 2, while "Title v2" and "Title
                // 3rd" yield no series.
                seriesRx = new Regex(@"((\D+[^\dv\.]+)(\d{1,3})[^\dntrh]{1})", RegexOptions.IgnoreCase);
                if (seriesRx.IsMatch(inputName))
                {
                    Match match = seriesRx.Match(inputName);
                    // The cut starts at the match index, so any unmatched text before the match is
                    // discarded as well.
                    inputName = inputName.Substring(match.Index + match.Groups[1].Value.Length);
                    // Leading spaces and hyphens are trimmed, so " - Title" becomes "Title"; the
                    // sub-series cut below gets no such trim.
                    inputName = inputName.TrimStart(' ', '-');
                    m_seriesName = match.Groups[2].Value;
                    // CleanSeries turns "[Saga " into "Saga".
                    this.CleanSeries(ref m_seriesName);
                    m_seriesNumber = Convert.ToDouble(match.Groups[3].Value);

                    // The same pattern applied to the remainder yields at most one sub-series:
                    // "Saga 2 Part 1 Title" gives sub-series "Part", number 1 and remainder
                    // "Title".
                    if (seriesRx.IsMatch(inputName))
                    {
                        Match secondMatch = seriesRx.Match(inputName);
                        inputName = inputName.Substring(secondMatch.Index + secondMatch.Groups[1].Value.Length);
                        m_subSeriesName = secondMatch.Groups[2].Value;
                        this.CleanSeries(ref m_subSeriesName);
                        m_subSeriesNumber = Convert.ToDouble(secondMatch.Groups[3].Value);

                    }
                }

            }
            switch (seriesCase)
            {
                case SeriesCase.AllLowercase:
                    {
                        if (m_seriesName != null)
                        {
                            m_seriesName = m_seriesName.ToLower();
                        }
                        if (m_subSeriesName != null)
                        {
                            m_subSeriesName = m_subSeriesName.ToLower();
                        }
                        break;
                    }

                case SeriesCase.AllUppercase:
                    {
                        if (m_seriesName != null)
                        {
                            m_seriesName = m_seriesName.ToUpper();
                        }
                        if (m_subSeriesName != null)
                        {
                            m_subSeriesName = m_subSeriesName.ToUpper();
                        }
                        break;
                    }

                case SeriesCase.TitleCase:
                    {
                        if (m_seriesName != null)
                        {
                            m_seriesName = Utility.ConvertToTitleCase(m_seriesName);
                        }
                        if (m_subSeriesName != null)
                        {
                            m_subSeriesName = Utility.ConvertToTitleCase(m_subSeriesName);
                        }
                        break;
                    }
                // Original and any unlisted value leave the names as extracted.
                case SeriesCase.Original: break;
                default:
                    break;
            }
            // First-letter capitalization is skipped only for TitleCase; for every other case,
            // Original included, it is applied to both names.
            if (seriesFirstLetterUpper == true && seriesCase != SeriesCase.TitleCase)
            {
                if (m_seriesName != null)
                {
                    m_seriesName = Utility.ConvertFirstLetterToUpper(m_seriesName);
                }
                if (m_subSeriesName != null)
                {
                    m_subSeriesName = Utility.ConvertFirstLetterToUpper(m_subSeriesName);
                }
            }
            return this;
        }

        /// <summary>
        /// Builds the name, the separator and the zero-padded number, then an optional sub-series
        /// block, and applies the spaces rule to the whole string last.
        /// </summary>
        public string GetSeriesString(string subSeriesSeparator,string seriesNumSeparator,SpacesOperation spacesOperation)
        {
            string seriesString = "";
            if (m_seriesName == null)
            {
                return seriesString;
            }
            // An empty name, set by form one, yields just the number.
            if (m_seriesName != "")
            {
                seriesString += m_seriesName;
                // With separator "#" this gives "Saga # 02"; with an empty separator it gives
                // "Saga 02".
                if (seriesNumSeparator != "")
                {
                    seriesString += " ";
                    seriesString += seriesNumSeparator;
                    seriesString += " ";
                }
                else
                {
                    seriesString += " ";
                }
            }
            string outNumber = m_seriesNumber.ToString();
            // Numbers are padded to at least two digits: 3 gives "03", while 12 and 105 stay as
            // they are.
            if (outNumber.Length < 2)
            {
                outNumber = "0" + outNumber;
            }
            seriesString += outNumber;
            // The sub-series block needs a non-empty sub-series name; without one the sub-series
            // number is not shown.
            if (m_subSeriesName != null && m_subSeriesName != "")
            {
                seriesString += " ";
                seriesString += subSeriesSeparator;
                seriesString += " ";
                seriesString += m_subSeriesName;
                if (seriesNumSeparator != "")
                {
                    seriesString += " ";
                    seriesString += seriesNumSeparator;
                    seriesString += " ";
                }
                else
                {
                    seriesString += " ";
                }
                string outSubNumber = m_subSeriesNumber.ToString();
                if (outSubNumber.Length < 2)
                {
                    outSubNumber = "0" + outSubNumber;
                }
                seriesString += outSubNumber;
            }

            // Because this runs last, separator padding is converted too: "Saga # 02" becomes
            // "Saga_#_02" with Underscores.
            switch (spacesOperation)
            {
                case SpacesOperation.Spaces:
                    {
                        seriesString = seriesString.Replace("_", " ");
                        break;
                    }
                case SpacesOperation.Underscores:
                    {
                        seriesString = seriesString.Replace(" ", "_");
                        break;
                    }
                case SpacesOperation.Original:
                    break;
                default:
                    break;

            }
            return seriesString;
        }

        /// <summary>
        /// Removes bracket characters anywhere in the text, not only at the ends, then trims
        /// whitespace on both sides.
        /// </summary>
        private void CleanSeries(ref string series)
        {
            series = series.Replace("[", "");
            series = series.Replace("]", "");
            series = series.Replace("(", "");
            series = series.Replace(")", "");
            series = series.Replace("{", "");
            series = series.Replace("}", "");
            series = series.TrimStart();
            series = series.TrimEnd();
        }
    }
}
