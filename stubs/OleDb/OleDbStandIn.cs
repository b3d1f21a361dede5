// STAND-IN for the OLE DB Excel provider (System.Data.OleDb with Jet/ACE), which Mono does not
// have. Only the members ExcelHelp calls are here; SolteVio.csproj compiles this file only where
// the platform is not Windows, so on Windows the real provider is used.
// The work is done with NPOI: the workbook is the connection string's Data Source, the sheet is
// the one named in the brackets of the SELECT ([Sheet1$]). With HDR=YES (the default) the sheet's
// first row gives the column names; with HDR=No the columns are F1, F2, ... and every row is data.
// Cells are read as their displayed text, blank cells as DBNull. Update appends the table's added
// rows after the sheet's last used row and saves the workbook.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            dataSource = (string)builder["Data Source"];
            object extended;
            HeaderRow = !builder.TryGetValue("Extended Properties", out extended)
                || !Regex.IsMatch((string)extended, @"HDR\s*=\s*No", RegexOptions.IgnoreCase);
        }

        internal bool HeaderRow { get; }

        internal IWorkbook Workbook { get; private set; }

        public void Open()
        {
            using (FileStream stream = File.OpenRead(dataSource))
                Workbook = WorkbookFactory.Create(stream);
        }

        internal void Save()
        {
            using (FileStream stream = File.Create(dataSource))
                Workbook.Write(stream);
        }

        public void Close()
        {
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; }

        public OleDbConnection Connection { get; }

        internal ISheet Sheet
        {
            get
            {
                if (Connection.Workbook == null)
                    throw new InvalidOperationException("The connection is not open.");
                Match match = Regex.Match(CommandText, @"\[(.+?)\$\]");
                ISheet sheet = match.Success ? Connection.Workbook.GetSheet(match.Groups[1].Value) : null;
                if (sheet == null)
                    throw new InvalidOperationException("No sheet for: " + CommandText);
                return sheet;
            }
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            ISheet sheet = SelectCommand.Sheet;
            DataFormatter formatter = new DataFormatter();
            int lastRow = LastUsedRow(sheet), columns = 0;
            for (int r = 0; r <= lastRow; r++)
                columns = Math.Max(columns, sheet.GetRow(r)?.LastCellNum ?? 0);

            bool headerRow = SelectCommand.Connection.HeaderRow;
            DataTable table = dataSet.Tables.Add("Table");
            for (int c = 0; c < columns; c++)
            {
                string name = headerRow ? formatter.FormatCellValue(sheet.GetRow(0)?.GetCell(c)) : "";
                table.Columns.Add(name == "" || table.Columns.Contains(name) ? "F" + (c + 1) : name, typeof(string));
            }
            for (int r = headerRow ? 1 : 0; r <= lastRow; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < columns; c++)
                {
                    string text = formatter.FormatCellValue(sheet.GetRow(r)?.GetCell(c));
                    row[c] = text == "" ? (object)DBNull.Value : text;
                }
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table.Rows.Count;
        }

        public int Update(DataSet dataSet)
        {
            ISheet sheet = SelectCommand.Sheet;
            int next = LastUsedRow(sheet) + 1, added = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                if (row.RowState != DataRowState.Added)
                    continue;
                IRow sheetRow = sheet.GetRow(next) ?? sheet.CreateRow(next);
                next++;
                for (int c = 0; c < row.Table.Columns.Count; c++)
                {
                    if (row[c] != DBNull.Value)
                        sheetRow.CreateCell(c).SetCellValue(row[c].ToString());
                }
                added++;
            }
            dataSet.Tables[0].AcceptChanges();
            SelectCommand.Connection.Save();
            return added;
        }

        /// <summary>The last row with a cell that is not blank, or -1 for an empty sheet.</summary>
        private static int LastUsedRow(ISheet sheet)
        {
            int last = sheet.LastRowNum;
            while (last >= 0 && (sheet.GetRow(last) == null || sheet.GetRow(last).Cells.TrueForAll(cell => cell.CellType == CellType.Blank)))
                last--;
            return last;
        }

        public void Dispose()
        {
        }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
        }

        public string QuotePrefix { get; set; }

        public string QuoteSuffix { get; set; }
    }
}
