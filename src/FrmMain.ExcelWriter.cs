/*
 * Streams a SpreadsheetML workbook to a file through one XmlWriter, which the nested ExcelWriter
 * owns and releases in Close or Dispose. Calls must nest: WriteStartDocument once, then for each
 * sheet WriteStartWorksheet, each row wrapped in WriteStartRow and WriteEndRow around its cells,
 * WriteEndWorksheet, and finally WriteEndDocument. Each End method only closes the most recently
 * opened elements, so a missing or extra call shifts every later element.
 */
using System;
using System.Xml;

namespace CUSTPOS
{
    public partial class FrmMain
    {
        /// <summary>
        /// Writes an Excel 2003 XML spreadsheet (SpreadsheetML), which Excel opens as a workbook.
        /// Numbers and dates keep their type; everything else is written as text.
        /// </summary>
        public class ExcelWriter : IDisposable
        {
            private const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
            private XmlWriter writer;

            public ExcelWriter(string fileName)
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // XmlWriter.Create creates or overwrites the file at once, so a bad or locked path
                // throws here in the constructor.
                writer = XmlWriter.Create(fileName, settings);
            }

            public void WriteStartDocument()
            {
                writer.WriteStartDocument();
                // This processing instruction lets Office open the .xml file as an Excel workbook.
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("", "Workbook", ns);
                // Declares the ss prefix, so the attributes written below with ("ss", ..., ns)
                // appear as ss:Name, ss:Type and so on.
                writer.WriteAttributeString("xmlns", "ss", null, ns);
                writer.WriteStartElement("", "Styles", ns);
                writer.WriteStartElement("", "Style", ns);
                writer.WriteAttributeString("ss", "ID", ns, "DateTime");
                writer.WriteStartElement("", "NumberFormat", ns);
                // The backslashes make the hyphens and space literal in Excel's number format,
                // giving year-month-day followed by hours, minutes and seconds.
                writer.WriteAttributeString("ss", "Format", ns, "yyyy\\-mm\\-dd\\ hh:mm:ss");
                writer.WriteEndElement();
                writer.WriteEndElement();
                // These three calls close NumberFormat, Style and Styles; Workbook stays open
                // until WriteEndDocument.
                writer.WriteEndElement();
            }

            public void WriteEndDocument()
            {
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            public void WriteStartWorksheet(string name)
            {
                writer.WriteStartElement("", "Worksheet", ns);
                writer.WriteAttributeString("ss", "Name", ns, name);
                // Table stays open for the rows; WriteEndWorksheet closes Table first, then
                // Worksheet.
                writer.WriteStartElement("", "Table", ns);
            }

            public void WriteEndWorksheet()
            {
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            public void WriteStartRow()
            {
                writer.WriteStartElement("", "Row", ns);
            }

            public void WriteEndRow()
            {
                writer.WriteEndElement();
            }

            public void WriteExcelUnstyledCell(string value)
            {
                WriteCell("String", value, null);
            }

            // DBNull gives an empty cell.
            public void WriteExcelAutoStyledCell(object value)
            {
                if (value is DateTime)
                {
                    // The "T" form is what ss:Type DateTime expects, and StyleID points at the
                    // style declared in WriteStartDocument.
                    WriteCell("DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss"), "DateTime");
                }
                else if (value is byte || value is short || value is int || value is long || value is decimal || value is float || value is double)
                {
                    // Invariant culture keeps a dot as the decimal separator, e.g. 1234.5 rather
                    // than 1234,5. Unsigned types and sbyte miss this test and become text.
                    WriteCell("Number", Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), null);
                }
                else if (value == null || value is DBNull)
                {
                    // An empty Cell with no Data still fills its position, so later cells in the
                    // row keep their columns.
                    writer.WriteStartElement("", "Cell", ns);
                    writer.WriteEndElement();
                }
                else
                {
                    WriteCell("String", value.ToString(), null);
                }
            }

            private void WriteCell(string type, string value, string style)
            {
                writer.WriteStartElement("", "Cell", ns);
                if (style != null)
                {
                    writer.WriteAttributeString("ss", "StyleID", ns, style);
                }
                writer.WriteStartElement("", "Data", ns);
                writer.WriteAttributeString("ss", "Type", ns, type);
                writer.WriteString(value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            public void Close()
            {
                if (writer != null)
                {
                    writer.Close();
                    // Clearing the field makes a second Close or Dispose do nothing; any Write
                    // call after Close throws NullReferenceException.
                    writer = null;
                }
            }

            public void Dispose()
            {
                Close();
            }
        }
    }
}
