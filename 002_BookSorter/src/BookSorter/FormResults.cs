/*
 * Renders a list of operation results as an XHTML page with embedded CSS and shows it in the
 * docked web browser control. ShowResults rebuilds the whole page in one StringBuilder on each
 * call. The page has a head with the style rules and an outer table with one row per result. Each
 * row holds a nested table with that result's secondary results. Paths are HTML-encoded before
 * they are inserted, and assigning the finished string to DocumentText replaces whatever page the
 * control showed before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Form of results.
    /// </summary>
    public partial class FormResults : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormResults"/> class.
        /// </summary>
        public FormResults()
        {
            // This creates m_webBrowserResults, which ShowResults writes to, so it must run before
            // any call to ShowResults.
            this.InitializeComponent();
        }

        /// <summary>
        /// Displays the results on the screen.
        /// </summary>
        /// <param name="results">
        /// The results.
        /// </param>
        public void ShowResults(List<OperationResult> results)
        {
            // Build the HTML.
            System.Text.StringBuilder html =
                new System.Text.StringBuilder(300);

            html.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n");
            html.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\">\r\n");

            html.Append("<head>\r\n");
            html.Append("<title>Results</title>\r\n");
            html.Append("<style type=\"text/css\">\r\n");

            // In AppendFormat a doubled brace is an escaped literal brace and {0} inserts
            // Environment.NewLine, so "body {{{0}" yields "body {" followed by a newline. A single
            // unescaped brace in these format strings would throw FormatException.
            html.AppendFormat("body {{{0}", Environment.NewLine);
            html.AppendFormat("    font-family: Frutiger Linotype, Verdana, Arial;{0}", Environment.NewLine);
            html.AppendFormat("    font-size: 100%;{0}", Environment.NewLine);
            html.AppendFormat("    background-color: #FFFFFF;{0}", Environment.NewLine);
            html.AppendFormat("    color: #000033;{0}", Environment.NewLine);
            html.AppendFormat("}}{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);

            html.AppendFormat(".result table {{{0}", Environment.NewLine);
            html.AppendFormat("    border-collapse: collapse;{0}", Environment.NewLine);
            html.AppendFormat("}}{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);

            html.AppendFormat(".result th {{{0}", Environment.NewLine);
            html.AppendFormat("    border: solid;{0}", Environment.NewLine);
            html.AppendFormat("}}{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);

            html.AppendFormat(".result tbody {{{0}", Environment.NewLine);
            html.AppendFormat("    border: thick double;{0}", Environment.NewLine);
            html.AppendFormat("}}{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);

            html.AppendFormat(".result tr {{{0}", Environment.NewLine);
            html.AppendFormat("    border: thin solid;{0}", Environment.NewLine);
            html.AppendFormat("}}{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);

            html.AppendFormat(".result td {{{0}", Environment.NewLine);
            html.AppendFormat("    border: thin dotted;{0}", Environment.NewLine);
            html.AppendFormat("    background-color: #6394E2;{0}", Environment.NewLine);
            html.AppendFormat("    color: #FFFFFF;{0}", Environment.NewLine);
            html.AppendFormat("}}{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);

            // Cells of a nested table match both ".result td" and ".secondary td" because they sit
            // inside both tables. Both selectors have equal specificity, so this later rule wins
            // and gives nested cells the pale background and blue text.
            html.AppendFormat(".secondary td {{{0}", Environment.NewLine);
            html.AppendFormat("    background-color: #FFFFBF;{0}", Environment.NewLine);
            html.AppendFormat("    color: #6C91C9{0}", Environment.NewLine);
            html.AppendFormat("}}");

            html.Append("</style>\r\n");

            html.Append("</head>\r\n");

            html.Append("<body>\r\n");
            html.Append("<table class=\"result\">\r\n");

            html.AppendFormat("<thead>{0}", Environment.NewLine);
            html.AppendFormat("    <tr>{0}", Environment.NewLine);
            html.AppendFormat("        <th>Input</th>{0}", Environment.NewLine);
            html.AppendFormat("        <th>Output</th>{0}", Environment.NewLine);
            html.AppendFormat("        <th>Success?</th>{0}", Environment.NewLine);
            html.AppendFormat("        <th>Secondary</th>{0}", Environment.NewLine);
            html.AppendFormat("    </tr>{0}", Environment.NewLine);
            html.AppendFormat("    </thead>{0}", Environment.NewLine);
            html.AppendFormat("{0}", Environment.NewLine);
            html.AppendFormat("    <tbody>");

            // A null list throws here when the loop starts. An empty list yields a table that has
            // only the header row.
            foreach (OperationResult result in results)
            {
                html.Append("<tr>\r\n");
                html.Append("<td>\r\n");
                // HtmlEncode escapes markup characters such as <, > and &, so a path like
                // "a&b.pdf" is shown as text instead of being parsed as HTML.
                html.Append(System.Net.WebUtility.HtmlEncode(result.OriginalPath));
                html.Append("</td>\r\n");
                html.Append("<td>\r\n");
                html.Append(System.Net.WebUtility.HtmlEncode(result.DestinationPath));
                html.Append("</td>\r\n");
                html.Append("<td>\r\n");
                // The success value is inserted as its ToString text without encoding.
                html.Append(result.Succeed.ToString());
                html.Append("</td>\r\n");

                // The fourth cell of every outer row holds a complete nested table with its own
                // header row. It is emitted even when a result has no secondary results, in which
                // case it shows only the headers.
                html.AppendFormat("<td class=\"secondary\">{0}", Environment.NewLine);
                html.AppendFormat("{0}", Environment.NewLine);
                html.AppendFormat("            <table class=\"secondary\">{0}", Environment.NewLine);
                html.AppendFormat("              <thead>{0}", Environment.NewLine);
                html.AppendFormat("              <tr>{0}", Environment.NewLine);
                html.AppendFormat("                  <th>Output</th>{0}", Environment.NewLine);
                html.AppendFormat("                  <th>Success?</th>{0}", Environment.NewLine);
                html.AppendFormat("                  </tr>{0}", Environment.NewLine);
                html.AppendFormat("              </thead>{0}", Environment.NewLine);
                html.AppendFormat("                <tbody>");

                // A null SecondaryResults collection would throw here. The rows are written in the
                // collection's enumeration order.
                foreach (OperationResult.SecondaryResult secondary in result.SecondaryResults)
                {
                    html.Append("<tr>\r\n");
                    html.Append("<td>\r\n");
                    html.Append(System.Net.WebUtility.HtmlEncode(secondary.DestinationPath));
                    html.Append("</td>\r\n");
                    html.Append("<td>\r\n");
                    // This Append call formats the value itself, giving the same default text that
                    // the outer row gets through ToString.
                    html.Append(secondary.Succeed);
                    html.Append("</td>\r\n");
                    html.Append("</tr>\r\n");
                }

                // The tags close in the reverse order they were opened (inner tbody, nested table,
                // then the secondary cell), which keeps the nesting well formed before the outer
                // row's tr is closed.
                html.AppendFormat("</tbody>{0}", Environment.NewLine);
                html.AppendFormat("            </table>{0}", Environment.NewLine);
                html.AppendFormat("{0}", Environment.NewLine);
                html.AppendFormat("            </td>");

                html.Append("</tr>\r\n");
            }

            html.Append("</tbody>\r\n");
            html.Append("</table>\r\n");
            html.Append("</body>\r\n");
            html.Append("</html>\r\n");

            // Each assignment replaces the previous page, so calling ShowResults again shows only
            // the new list.
            this.m_webBrowserResults.DocumentText = html.ToString();
        }
    }
}
