/*
 * Exports the rows of a DataGridView to an Excel XML Spreadsheet (SpreadsheetML) file written as
 * UTF-16 text. writeExcelFile drives the whole export. It opens a StreamWriter in a static field
 * and hands each chunk of markup to WriteIntoFile, which rewrites shorthand tr/td tags into
 * Row/Cell elements and writes them. The chunks are the header and styles, an optional group row,
 * an optional caption, the column header row, one chunk per data row, and the closing tags.
 * Columns come out in on-screen display order from get_列, with hidden ones skipped, and only the
 * final chunk closes the writer, so the chunks must be written in this order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace Frame
{
    /// <summary>
    /// Holds only static state; the two instance methods build or read markup without touching the
    /// writer.
    /// </summary>
    public class dgvToExcel
    {
        /// <summary>
        /// Shared by writeExcelFile, which opens it for each export, and WriteIntoFile, which
        /// writes every chunk and closes it when asked.
        /// </summary>
        private static StreamWriter sw;
        #region dgv to xml
        /// <summary>
        /// Returns every column of the grid, hidden ones included, ordered by DisplayIndex rather
        /// than Index. It copies each column's Index and DisplayIndex into a two-column DataTable,
        /// sorts a view of it ascending on display position, and maps the sorted Index values back
        /// to grid columns. Example: columns with Index 0, 1, 2 and DisplayIndex 2, 0, 1 come back
        /// as columns 1, 2, 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<DataGridViewColumn> get_列(DataGridView dgv_Main)
        {
            DataTable tableCols = new DataTable();
            tableCols.Columns.Add("序号", typeof(int));
            tableCols.Columns.Add("打印序号", typeof(int));

            foreach (DataGridViewColumn c in dgv_Main.Columns)
            {
                DataRow newRow_1 = tableCols.NewRow();
                newRow_1["序号"] = c.Index;
                newRow_1["打印序号"] = c.DisplayIndex;
                tableCols.Rows.Add(newRow_1);
            }

            // The sort lives on the view; ToTable then materializes the rows in that sorted order
            // for the loop below.
            DataView dvSort_3 = tableCols.DefaultView;
            dvSort_3.Sort = "打印序号 ASC";

            DataTable newDt = dvSort_3.ToTable();
            List<DataGridViewColumn> listCols = new List<DataGridViewColumn>();
            foreach (DataRow row_2 in newDt.Rows)
            {
                // The stored value is the position in dgv_Main.Columns, so it indexes straight
                // back to the column.
                int idx = DataType.int_from_obj(row_2["序号"]);
                listCols.Add(dgv_Main.Columns[idx]);
            }

            return listCols;
        }

        /// <summary>
        /// Writes the grid to fileName and returns true on success, or false at the first failed
        /// write, after WriteIntoFile has shown the error. A non-blank caption becomes a bold line
        /// above the header row. number_cols is a string of bracketed column names such as
        /// "[Qty][Price]", and those columns' cells are right-aligned. number_cols must not be
        /// null, since IndexOf is called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool writeExcelFile(DataGridView dgv_Main, string fileName,string caption,string number_cols)
        {
            // Deleted first because the writer below opens in append mode; File.Delete does not
            // throw when the file is absent.
            File.Delete(fileName);
            sw = new StreamWriter(fileName, true, Encoding.Unicode);

            string sbBody = string.Empty;

            int rowCount = dgv_Main.RowCount;
            // Leaves out the grid's blank placeholder row for new entries; e.g. 5 rows, the last
            // being the new row, give rowCount 4.
            if (rowCount != 0 && dgv_Main.Rows[rowCount - 1].IsNewRow)
            {
                rowCount--;
            }

            sbBody = ExcelHeader();
            // Style ids used below: s21 is bold and centered for headings, s61 is the plain data
            // style, and s62 right-aligns data in number_cols columns.
            sbBody = sbBody + "<Styles>";
            sbBody = sbBody + "<Style ss:ID=\"Default\" ss:Name=\"Normal\"><Alignment ss:Vertical=\"Center\"/></Style>";
            sbBody = sbBody + "<Style ss:ID=\"s21\"><Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/><Font ss:Bold=\"1\"/></Style>";
            sbBody = sbBody + "<Style ss:ID=\"s61\"><Alignment ss:Vertical=\"Center\"/></Style>";
            sbBody = sbBody + "<Style ss:ID=\"s62\"><Alignment ss:Horizontal=\"Right\" ss:Vertical=\"Center\"/></Style>";
            sbBody = sbBody + "</Styles>";
            // Table stays open here; its closing tags are written only at the end of the method.
            sbBody = sbBody + "<Worksheet ss:Name=\"shSheet1\"><Table>";

            // Exact type check, so subclasses of DataGridViewEx get no group row. A column's Tag
            // string names its group. dtTmp keeps one row per distinct group, holding the 0-based
            // position of its first visible column (k counts visible columns in Columns order) and
            // how many visible columns share the tag.
            if (dgv_Main.GetType() == typeof(DataGridViewEx))
            {
                DataTable dtTmp = new DataTable();
                dtTmp.Columns.Add("head", typeof(string));
                dtTmp.Columns.Add("index", typeof(int));
                dtTmp.Columns.Add("count", typeof(int));

                string sbHead = "<tr>";
                int k = 0;
                for (int ic = 0; ic < dgv_Main.Columns.Count; ic++)
                {
                    if (dgv_Main.Columns[ic].Visible)
                    {
                        if (dgv_Main.Columns[ic].Tag != null)
                        {
                            string strGroup = dgv_Main.Columns[ic].Tag.ToString();
                            bool found = false;
                            foreach (DataRow drGroup in dtTmp.Rows)
                            {
                                if (drGroup["head"].ToString() == strGroup)
                                {
                                    // The count rises for every column carrying the same tag,
                                    // whether or not those columns are adjacent.
                                    drGroup["count"] = DataType.strToInt(drGroup["count"].ToString()) + 1;
                                    found = true;
                                }
                            }

                            if (!found)
                            {
                                DataRow dr = dtTmp.NewRow();
                                dr["head"] = strGroup;
                                dr["index"] = k;
                                dr["count"] = 1;
                                dtTmp.Rows.Add(dr);
                            }
                        }

                        // k advances for every visible column, tagged or not, so it stays in step
                        // with visible column positions.
                        k++;
                    }
                }

                // Example: visible columns A and B tagged "X", C untagged and D tagged "Y" give X
                // at index 0 with count 2 and Y at index 3 with count 1. They are emitted as a
                // cell with ss:Index 1 and MergeAcross 1, then one with ss:Index 4 and MergeAcross
                // 0; ss:Index is 1-based, hence the +1.
                foreach (DataRow drSort in dtTmp.Rows)
                {
                    sbHead = sbHead + "<Cell ss:Index=\"" + (DataType.strToInt(drSort["index"].ToString()) + 1)
                        + "\" ss:MergeAcross=\"" + (DataType.strToInt(drSort["count"].ToString()) - 1)
                        + "\" ss:StyleID=\"s21\"><Data ss:Type=\"String\">" + EscapeXmlText(drSort["head"].ToString()) + "</Data></Cell>";
                }

                sbHead = sbHead + "</tr>";
                sbBody = sbBody + sbHead;
            }

            // The caption row is framed by empty rows; when a group row exists it sits above the
            // caption.
            if (caption != null && caption.Trim() != "")
            {
                sbBody = sbBody + "<Row/>";
                sbBody = sbBody + "<Row><Cell ss:StyleID=\"s21\"><Data ss:Type=\"String\">" + EscapeXmlText(caption) + "</Data></Cell></Row>";
                sbBody = sbBody + "<Row/>";
            }

            // Everything built so far goes out as the first chunk, and WriteIntoFile rewrites its
            // tr shorthand.
            if (!WriteIntoFile(sbBody, false))
            {
                return false;
            }

            // The header row uses tr/td shorthand, which becomes s21 String cells; HeaderText is
            // escaped first so its own angle brackets cannot be taken for that shorthand.
            sbBody = "<tr>";
            List<DataGridViewColumn> cols = get_列(dgv_Main);
            foreach (DataGridViewColumn c in cols)
            {
                if (c.Visible)
                {
                    sbBody = sbBody + "<td>" + EscapeXmlText(c.HeaderText) + "</td>";
                }
            }
            sbBody = sbBody + "</tr>";

            if (!WriteIntoFile(sbBody, false))
            {
                return false;
            }

            #region dgv add row
            // Each data row is written as its own chunk, so the whole sheet is never held in one
            // string.
            for (int idxR = 0; idxR < rowCount; idxR++)
            {
                sbBody = "<Row>";
                foreach (DataGridViewColumn c in cols)
                {
                    // The visibility check drops the hidden columns that get_列 still returns.
                    DataGridViewColumn col = dgv_Main.Columns[c.Index];
                    if (!col.Visible)
                    {
                        continue;
                    }

                    string strCell = "<Cell";
                    strCell = strCell + " ss:StyleID=";
                    // Matching on the bracketed name avoids partial hits: "[Price]" does not match
                    // a column named "Pri".
                    if (number_cols.IndexOf("[" + col.Name + "]") >= 0)
                    {
                        strCell = strCell + "\"s62\"";
                    }
                    else
                    {
                        strCell = strCell + "\"s61\"";
                    }
                    strCell = strCell + "><Data ss:Type=\"String\">";

                    // A null value leaves an empty String Data element.
                    object value = dgv_Main.Rows[idxR].Cells[c.Index].Value;
                    if (value != null)
                    {
                        string str = value.ToString();
                        Type valueType = value.GetType();
                        // Only int and decimal become Number cells; other types, double included,
                        // stay String. Replace swaps the type attribute already written into
                        // strCell.
                        if (valueType == typeof(int) || valueType == typeof(decimal))
                        {
                            strCell = strCell.Replace("ss:Type=\"String\"", "ss:Type=\"Number\"");
                        }
                        else if (valueType == typeof(DateTime))
                        {
                            // DateTime values are reformatted only when the column has a
                            // DefaultCellStyle.Format; otherwise str keeps the value's default
                            // ToString text.
                            string format = col.DefaultCellStyle.Format;
                            if (format != null && format != "")
                            {
                                DateTime sj2 = DataType.ToDateTime(str);
                                str = sj2.ToString(format);
                            }
                        }

                        // In cell values, angle brackets are removed rather than escaped and only
                        // ampersands become entities; e.g. "a<b & c>" is written as "ab &amp; c".
                        str = str.Replace("<", "");
                        str = str.Replace(">", "");
                        str = str.Replace("&", "&amp;");
                        strCell = strCell + str;
                    }

                    strCell = strCell + "</Data>";
                    strCell = strCell + "</Cell>";
                    sbBody = sbBody + strCell;
                }

                sbBody = sbBody + "</Row>";

                if (!WriteIntoFile(sbBody, false))
                {
                    return false;
                }
            }
            #endregion

            // Closes Table, adds worksheet options with protection off, then closes Worksheet and
            // Workbook; willClose true makes this the write that closes the writer.
            sbBody = "</Table>";
            sbBody = sbBody + "<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\"><ProtectObjects>False</ProtectObjects><ProtectScenarios>False</ProtectScenarios></WorksheetOptions>";
            sbBody = sbBody + "</Worksheet></Workbook>";
            return WriteIntoFile(sbBody, true);
        }

        /// <summary>
        /// Converts the chunk's tag shorthand, writes it through the static writer and closes the
        /// writer when willClose is true. Any exception, including the cast failure for a
        /// non-string argument, is shown in a message box and returned as false, which
        /// writeExcelFile passes up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool WriteIntoFile(object strExcelXml, bool willClose)
        {
            try
            {
                sw.Write(ConvertHTMLToExcelXML(strExcelXml));

                if (willClose)
                {
                    sw.Close();
                }
                return true;
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a standalone Worksheet named shSheet1 with column 1 at width 50, a heading row in
        /// style s21 holding one label cell, and four rows that each hold one empty String cell,
        /// with lines separated by "\n".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string WriteFirstWorkSheet()
        {
            string sb = string.Empty;
            string strWord = "\n";
            sb = sb + "<Worksheet ss:Name=\"shSheet1\">" + strWord;
            sb = sb + "<Table>" + strWord;
            sb = sb + "<Column ss:Index=\"1\" ss:Width=\"50\"/>" + strWord;
            sb = sb + "<Row ss:StyleID=\"s21\">" + strWord;
            sb = sb + "<Cell><Data ss:Type=\"String\">软件ID</Data></Cell>" + strWord;
            sb = sb + "</Row>" + strWord;
            sb = sb + "<Row>" + strWord;
            sb = sb + "<Cell><Data ss:Type=\"String\"></Data></Cell>" + strWord;
            sb = sb + "</Row>" + strWord;
            sb = sb + "<Row>" + strWord;
            sb = sb + "<Cell><Data ss:Type=\"String\"></Data></Cell>" + strWord;
            sb = sb + "</Row>" + strWord;
            sb = sb + "<Row>" + strWord;
            sb = sb + "<Cell><Data ss:Type=\"String\"></Data></Cell>" + strWord;
            sb = sb + "</Row>" + strWord;
            sb = sb + "<Row>" + strWord;
            sb = sb + "<Cell><Data ss:Type=\"String\"></Data></Cell>" + strWord;
            sb = sb + "</Row>" + strWord;
            sb = sb + "</Table>" + strWord;
            sb = sb + "</Worksheet>" + strWord;

            return sb;
        }
        /// <summary>
        /// Uses plain string replacement, so only exact lowercase tr and td tags are rewritten, and
        /// every td becomes a bold centered s21 String cell. Markup already written as Row or Cell
        /// passes through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ConvertHTMLToExcelXML(object strHtml)
        {
            strHtml = ((string)strHtml).Replace("<tr>", "<Row>");
            strHtml = ((string)strHtml).Replace("</tr>", "</Row>");
            strHtml = ((string)strHtml).Replace("<td>", "<Cell ss:StyleID=\"s21\"><Data ss:Type=\"String\">");
            strHtml = ((string)strHtml).Replace("</td>", "</Data></Cell>");
            return (string)strHtml;
        }

        /// <summary>
        /// The ampersand is replaced first so the entities added next are not escaped again; e.g.
        /// "A&lt;B &amp; C" becomes "A&amp;lt;B &amp;amp; C". null is returned unchanged.
        /// </summary>
        private static string EscapeXmlText(string text)
        {
            if (text == null)
            {
                return text;
            }
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// Reads filename line by line into one string and closes the reader afterwards; an empty
        /// file returns null, because the first ReadLine yields null and the loop is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ExcelStyles(string filename)
        {
            String excelStyle = string.Empty;
            StreamReader sr = File.OpenText(filename);
            string excelStyles = sr.ReadLine();
            excelStyle = excelStyles;
            while (excelStyles != null)
            {
                excelStyles = sr.ReadLine();
                excelStyle = excelStyle + excelStyles + "\n";
            }

            sr.Close();

            return excelStyle;
        }

        /// <summary>
        /// Returns the closing part of a workbook: worksheet options with page margins, pane
        /// settings and protection off, followed by the end tags of Worksheet and Workbook.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ExcelWorkSheetOptions()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">    "
            + " <PageSetup><Header x:Margin=\"0.21\"/>");
            sb.Append(" <Footer x:Margin=\"0.2\"/> <PageMargins x:Bottom=\"0.56\" x:Left=\"0.52\""
         + "    x:Right=\"0\" x:Top=\"0.64\"/> </PageSetup>    "
         + " <Panes>  <Pane> <Number>3</Number>   <ActiveCol>1</ActiveCol>  </Pane>   </Panes>   "
         + "<ProtectObjects>False</ProtectObjects>     <ProtectScenarios>False<"
         + "/ProtectScenarios> </WorksheetOptions>    </Worksheet>        </Workbook>");
            return sb.ToString();
        }
        #region excel header

        /// <summary>
        /// Opens the document with the XML declaration, the mso-application instruction that marks
        /// the file for Excel, and the Workbook start tag with the spreadsheet and ss namespaces,
        /// followed by fixed document properties and window settings. Workbook stays open for
        /// writeExcelFile to fill and close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ExcelHeader()
        {
            StringBuilder headerContent = new StringBuilder();
            headerContent.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?>");

            headerContent.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"");
            headerContent.Append(" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">    ");
            headerContent.Append(" <DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">   ");
            headerContent.Append("   <LastAuthor>Microsoft Office User</LastAuthor> <Created>2003-02-10T13:56:01Z</Created>" + "  <LastSaved>2003-02-20T07:43:44Z</LastSaved>");
            headerContent.Append("   <Version>11.6360</Version>  </DocumentProperties>");
            headerContent.Append("  <OfficeDocumentSettings xmlns=\"urn:schemas-microsoft-com:office:office\">");
            headerContent.Append("  <DownloadComponents/>" + "  <LocationOfComponents HRef=\"file:///\"/>    </OfficeDocumentSettings> ");
            headerContent.Append(" <ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">     ");
            headerContent.Append(" <WindowHeight>9195</WindowHeight>     <WindowWidth>8400</WindowWidth>");
            headerContent.Append("  <WindowTopX>360</WindowTopX>    <WindowTopY>75</WindowTopY>");
            headerContent.Append(" <ActiveSheet>6</ActiveSheet> </ExcelWorkbook>");

            return headerContent.ToString();
        }
        #endregion
        #endregion
    }
}
