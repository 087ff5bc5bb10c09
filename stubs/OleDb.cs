// Stand-in for the Microsoft ACE/Jet OLE DB Excel provider, a Windows driver that Mono lacks.
// Only the members FormAna calls; the workbook (.xlsx or .xls) is read by ExcelDataReader.
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string fileName;
        private Stream stream;

        internal IExcelDataReader Excel { get; private set; }

        public OleDbConnection(string connectionString)
        {
            fileName = Regex.Match(connectionString, @"Data Source=([^;]*)").Groups[1].Value.Trim();
        }

        public void Open()
        {
            stream = File.OpenRead(fileName);
            try
            {
                Excel = ExcelReaderFactory.CreateReader(stream);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            if (Excel != null)
                Excel.Dispose();
            if (stream != null)
                stream.Dispose();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string sheetName;
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            // Only the sheet name in brackets is kept and the rest of the query is ignored, unlike
            // the real provider.
            sheetName = Regex.Match(commandText, @"\[(.+)\$\]").Groups[1].Value;
            this.connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            if (connection == null || connection.Excel == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");

            var excel = connection.Excel;
            excel.Reset();
            do
            {
                if (excel.Name == sheetName)
                    return new OleDbDataReader(excel);
            }
            while (excel.NextResult());

            throw new InvalidOperationException(string.Format("'{0}$' is not a valid name.", sheetName));
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private readonly IExcelDataReader excel;

        /// <summary>
        /// The constructor reads the first sheet row, so the caller's first Read gives the second
        /// row, while the real reader starts before the first record.
        /// </summary>
        internal OleDbDataReader(IExcelDataReader excel)
        {
            this.excel = excel;
            excel.Read();
        }

        public int FieldCount
        {
            get { return excel.FieldCount; }
        }

        public object this[int ordinal]
        {
            get { return excel.GetValue(ordinal) ?? DBNull.Value; }
        }

        public bool Read()
        {
            return excel.Read();
        }
    }
}
