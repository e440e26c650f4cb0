/*
 * Builds an HTML page line by line into a list the caller owns. mainHeader opens the document and
 * the body, header and the table methods add content, and mainFooter closes body and html, so
 * callers call them in that order. Title, heading text and cell text all pass through
 * WebUtility.HtmlEncode.
 */
using System.Collections.Generic;
using System.Net;

namespace TelegramMapper
{
    // adds the lines of an HTML page to a list, all text HTML-encoded
    public static class HTMLmake
    {
        public static void mainHeader(List<string> lines, string title)
        {
            lines.Add("<!DOCTYPE html>");
            lines.Add("<html>");
            lines.Add("<head>");
            lines.Add("<meta charset=\"utf-8\">");
            lines.Add("<title>" + WebUtility.HtmlEncode(title) + "</title>");
            lines.Add("</head>");
            lines.Add("<body>");
        }

        public static void header(List<string> lines, int level, string text)
        {
            lines.Add("<h" + level + ">" + WebUtility.HtmlEncode(text) + "</h" + level + ">");
        }

        // a table and its header row
        public static void startTable(List<string> lines, List<string> columns)
        {
            lines.Add("<table border=\"1\">");
            // The header row uses th cells, so startTable comes before any tableRow, and endTable
            // closes it.
            row(lines, columns, "th");
        }

        public static void tableRow(List<string> lines, List<string> cells)
        {
            row(lines, cells, "td");
        }

        private static void row(List<string> lines, List<string> cells, string tag)
        {
            string line = "<tr>";
            // Each cell is encoded on its own, so a comment containing "<" shows as text.
            foreach (string cell in cells) line += "<" + tag + ">" + WebUtility.HtmlEncode(cell) + "</" + tag + ">";
            lines.Add(line + "</tr>");
        }

        public static void endTable(List<string> lines)
        {
            lines.Add("</table>");
        }

        public static void mainFooter(List<string> lines)
        {
            lines.Add("</body>");
            lines.Add("</html>");
        }
    }
}
