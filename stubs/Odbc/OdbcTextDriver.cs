// Stand-in for ODBC with the Microsoft Text Driver (*.txt; *.csv) (not served here: Mono's System.Data.Odbc needs
// unixODBC and a text driver, which Linux lacks). Compiled into the tools that read text tables (SelviVex.Tools.DetectCrossArc links this file),
// so their own code keeps its OdbcConnection/OdbcCommand/OdbcDataAdapter calls. Like the Text Driver it takes the
// folder named by Dbq as the database and a file in it as a table: the first line holds the column names, values
// are comma separated ("..." quotes a value), and each column is typed from its values as Int32, Double or String.
// Only the query form "SELECT * FROM [file]" is served.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.Odbc
{
  public sealed class OdbcConnectionStringBuilder : DbConnectionStringBuilder
  {
  }

  public sealed class OdbcConnection : IDisposable
  {
    private readonly DbConnectionStringBuilder _cs = new DbConnectionStringBuilder();

    public OdbcConnection(string connectionString)
    {
      _cs.ConnectionString = connectionString;
    }

    internal string Folder { get; private set; }

    public void Open()
    {
      object driver, dbq;
      if (!_cs.TryGetValue("Driver", out driver) || !Convert.ToString(driver).Contains("Text Driver"))
        throw new InvalidOperationException("ERROR [IM002] Data source name not found and no default driver specified");
      if (!_cs.TryGetValue("Dbq", out dbq) || !Directory.Exists(Convert.ToString(dbq)))
        throw new InvalidOperationException("ERROR [HY024] Invalid attribute value: Dbq '" + dbq + "' is not a folder");
      Folder = Convert.ToString(dbq);
    }

    public void Dispose()
    {
      Folder = null;
    }
  }

  public sealed class OdbcCommand
  {
    public OdbcCommand(string commandText)
    {
      CommandText = commandText;
    }

    public string CommandText { get; set; }

    public OdbcConnection Connection { get; set; }
  }

  public sealed class OdbcDataAdapter : IDisposable
  {
    private static readonly Regex SelectAll = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+\[((?:[^\]]|\]\])+)\]\s*$", RegexOptions.IgnoreCase);
    private readonly OdbcCommand _command;

    public OdbcDataAdapter(OdbcCommand command)
    {
      _command = command;
    }

    public int Fill(DataSet dataSet)
    {
      if (_command.Connection == null || _command.Connection.Folder == null)
        throw new InvalidOperationException("The connection is not open.");
      Match m = SelectAll.Match(_command.CommandText);
      if (!m.Success)
        throw new NotSupportedException("The text driver stand-in serves only SELECT * FROM [file]: " + _command.CommandText);
      string tableName = m.Groups[1].Value.Replace("]]", "]");
      string[] lines = File.ReadAllLines(Path.Combine(_command.Connection.Folder, tableName));

      List<string[]> rows = new List<string[]>();
      foreach (string line in lines)
        if (line.Trim().Length > 0)
          rows.Add(SplitLine(line));
      DataTable table = new DataTable(tableName);
      if (rows.Count == 0)
      {
        dataSet.Tables.Add(table);
        return 0;
      }
      string[] names = rows[0];
      for (int c = 0; c < names.Length; c++)
        table.Columns.Add(names[c].Trim(), ColumnType(rows, c));
      for (int r = 1; r < rows.Count; r++)
      {
        DataRow row = table.NewRow();
        for (int c = 0; c < names.Length && c < rows[r].Length; c++)
        {
          string v = rows[r][c].Trim();
          if (v.Length > 0)
            row[c] = Convert.ChangeType(v, table.Columns[c].DataType, CultureInfo.InvariantCulture);
        }
        table.Rows.Add(row);
      }
      dataSet.Tables.Add(table);
      return table.Rows.Count;
    }

    /// <summary>Int32 when every value is a whole number, Double when every value is a number, else String.</summary>
    private static Type ColumnType(List<string[]> rows, int c)
    {
      bool allInt = true, allNum = true;
      for (int r = 1; r < rows.Count; r++)
      {
        if (c >= rows[r].Length || rows[r][c].Trim().Length == 0) continue;
        string v = rows[r][c].Trim();
        int i;
        double d;
        if (!int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) allInt = false;
        if (!double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) allNum = false;
      }
      return allInt ? typeof(int) : allNum ? typeof(double) : typeof(string);
    }

    private static string[] SplitLine(string line)
    {
      List<string> fields = new List<string>();
      StringBuilder sb = new StringBuilder();
      bool quoted = false;
      for (int i = 0; i < line.Length; i++)
      {
        char ch = line[i];
        if (quoted)
        {
          if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { sb.Append('"'); i++; }
          else if (ch == '"') quoted = false;
          else sb.Append(ch);
        }
        else if (ch == '"') quoted = true;
        else if (ch == ',') { fields.Add(sb.ToString()); sb.Length = 0; }
        else sb.Append(ch);
      }
      fields.Add(sb.ToString());
      return fields.ToArray();
    }

    public void Dispose()
    {
    }
  }
}
