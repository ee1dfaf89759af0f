/*
 * Keeps a history of versions and per-model revisions in a SQLite file named
 * ModificationsHistory.sqlite under Context.BasePath. It has a Versions table and a Modifications
 * table whose rows refer to a version by its Version text. Reads go through ExecuteQuery, which
 * opens its own connection per call and yields null when the file does not exist yet, and the
 * static ConvertTo methods turn rows into VersionInfo and RevisionInfo. Writes open a connection
 * with GetConnection(true), run the private ToDB helpers and the base-class file writers inside
 * one transaction, and roll back and rethrow on any exception. Versions are hidden by a Deleted
 * flag rather than removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using SelviVex.Data.Entities;
using SelviVex.LogPackage;
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
  /// <summary>
  /// Upserts decide between insert and update by first reading the row, because neither table has a
  /// primary key or unique constraint; the indexes built by the table builders are plain indexes.
  /// </summary>
  public class SQLiteModificationHistoryRepository : BaseModificationHistoryRepository, IModificationHistoryRepository
  {
    /// <summary>
    /// Rows of column name and SQL type for the Versions table; CreateVersionTable reads them
    /// through VersionFields and emits the columns in this row order.
    /// </summary>
    private string[,] _fieldsVersion;
    /// <summary>
    /// Same layout for the Modifications table, read by CreateModificationHistoryTable through
    /// ModificationHistoryFields.
    /// </summary>
    private string[,] _fieldsModifications;

    public SQLiteModificationHistoryRepository(SQLiteDataSource ds)
      : base(ds)
    {
      string[,] arrays;
      string[,] streamElements;

      // Only Version and Timestamp become NOT NULL columns; CreateVersionTable picks them out by
      // name, so renaming either entry here changes which columns accept nulls.
      arrays = new string[,]
                {
                  { "Version", "TEXT" },
                  { "BaseVersion", "TEXT" },
                  { "Timestamp", "TIMESTAMP" },
                  { "User", "TEXT" },
                  { "Description", "TEXT" },
                  { "Deleted", "INTEGER" }
                };
      _fieldsVersion = arrays;

      // Every column listed here is created NOT NULL.
      streamElements = new string[,]
        {
          { "Version", "TEXT" }, 
          { "ModelName", "TEXT" },
          { "Revision", "INT" },
          { "Modified", "TIMESTAMP" },
          { "User", "TEXT" }
        };
      _fieldsModifications = streamElements;
    }

    /// <summary>
    /// Returns null for a null row. Deleted is not mapped, so readers that must skip hidden
    /// versions filter in SQL. The stored Timestamp is only tagged as UTC by SpecifyKind, with no
    /// time zone conversion.
    /// </summary>
    public static VersionInfo ConvertToVersion(DataLine row)
    {
      VersionInfo vi = null;
      
      if (row != null)
      {
        vi = new VersionInfo(Convert.ToString(row["Version"])) 
        { 
          BaseVersion = Convert.ToString(row["BaseVersion"] ?? string.Empty),
          Timestamp = DateTime.SpecifyKind(Convert.ToDateTime(row["Timestamp"]), DateTimeKind.Utc),
          User = Convert.ToString(row["User"]),
          Description = Convert.ToString(row["Description"])
        };
      }

      return vi;
    }

    /// <summary>
    /// The Version column is passed first to the constructor and is written back from CodeName in
    /// SaveRevisionToDB; Modified is tagged as UTC the same way as a version Timestamp, without
    /// conversion.
    /// </summary>
    public static RevisionInfo ConvertToRevision(DataLine row)
    {
      RevisionInfo ri = null;
      if (row != null)
      {
        ri = new RevisionInfo(
          Convert.ToString(row["Version"]),
          Convert.ToString(row["ModelName"]),
          Convert.ToInt32(row["Revision"]))
          {
            Modified = DateTime.SpecifyKind(Convert.ToDateTime(row["Modified"]), DateTimeKind.Utc),
            User = Convert.ToString(row["User"])
          };
      }

      return ri;
    }

    /// <summary>
    /// With createIfNull false nothing is created: a missing directory or file yields null, which
    /// ExecuteQuery treats as an empty store. With true, the directory is created if needed and
    /// both table builders are handed to the data source along with the path.
    /// </summary>
    public SQLiteConnection GetConnection(bool createIfNull)
    {
      if (!System.IO.Directory.Exists(Context.BasePath))
      {
        if (createIfNull)
        {
          System.IO.Directory.CreateDirectory(Context.BasePath);
        }
      }

      // The directory and file name are joined with a backslash, the Windows path separator.
      string filePath = string.Format(CultureInfo.InvariantCulture, "{0}\\ModificationsHistory.sqlite", Context.BasePath);
      if (!System.IO.File.Exists(filePath) && !createIfNull)
      {
        return null;
      }
      if (createIfNull)
      {
        return (SQLiteConnection)_dataSource.GetConnection(filePath, new CreateTableHandler[] { CreateVersionTable, CreateModificationHistoryTable });
      }
      
      return (SQLiteConnection)_dataSource.GetConnection(filePath, null);
    }

    /// <summary>
    /// Builds the Versions table and its index if absent; IF NOT EXISTS makes a repeat call on an
    /// existing file harmless. It opens the connection if needed and closes it in finally, so later
    /// users of that connection must open it again, which is why the write methods check State
    /// before BeginTransaction.
    /// </summary>
    protected void CreateVersionTable(IDbConnection conn)
    {
      try
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }

        // Table versions
        StringBuilder strCreateSQL = new StringBuilder("CREATE TABLE IF NOT EXISTS `Versions` (");
        string[,] fields = VersionFields;
        // j counts the same as i and only guards the separator, so ", " follows every column but
        // the last. For the six version fields this yields (`Version` TEXT NOT NULL, `BaseVersion`
        // TEXT NULL, ..., `Deleted` INTEGER NULL).
        for (int i = 0, j = 0; i < fields.GetLength(0); i++)
        {
          string fieldName = fields[i, 0];
          string fieldType = fields[i, 1];
          if (fieldName == "Version" || fieldName == "Timestamp")
          {
            strCreateSQL.Append(string.Format("`{0}` {1} NOT NULL", fieldName, fieldType));
          }
          else
          {
            strCreateSQL.Append(string.Format("`{0}` {1} NULL", fieldName, fieldType));
          }
          if (j < fields.GetLength(0) - 1)
          {
            strCreateSQL.Append(", ");
          }
          j++;
        }
        strCreateSQL.Append(")");

        using (IDbCommand command = conn.CreateCommand())
        {
          command.CommandText = strCreateSQL.ToString();
          command.ExecuteNonQuery();
        }

        // Indexes
        // PK index
        strCreateSQL = new StringBuilder("CREATE INDEX IF NOT EXISTS 'Versions_Version_Idx' ");
        // The index is not UNIQUE, so duplicate Version values are kept out only by the lookup in
        // SaveVersionToDB.
        strCreateSQL.Append("ON Versions ('Version')");

        using (IDbCommand command = conn.CreateCommand())
        {
          command.CommandText = strCreateSQL.ToString();
          command.ExecuteNonQuery();
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (conn.State == ConnectionState.Open)
        {
          conn.Close();
        }
      }
    }

    /// <summary>
    /// Same pattern as CreateVersionTable for the Modifications table: every column is NOT NULL,
    /// and the connection is closed on exit.
    /// </summary>
    protected void CreateModificationHistoryTable(IDbConnection conn)
    {
      try
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }
        
        // Table modification history
        StringBuilder strCreateSQL = new StringBuilder("CREATE TABLE IF NOT EXISTS `Modifications` (");
        string[,] fields = ModificationHistoryFields;
        for (int i = 0, j = 0; i < fields.GetLength(0); i++)
        {
          string fieldName = fields[i, 0];
          string fieldType = fields[i, 1];          
          
          strCreateSQL.Append(string.Format("`{0}` {1} NOT NULL", fieldName, fieldType));
          if (j < fields.GetLength(0) - 1)
          {
            strCreateSQL.Append(", ");
          }
          j++;
        }
        strCreateSQL.Append(")");
        using (IDbCommand command = conn.CreateCommand())
        {
          command.CommandText = strCreateSQL.ToString();
          command.ExecuteNonQuery();
        }

        // Indexes
        // PK index
        strCreateSQL = new StringBuilder("CREATE INDEX IF NOT EXISTS 'Modifications_PK_Idx' ");
        // A plain index on ModelName and Revision serves the lookups by model and revision; it
        // does not stop two rows sharing a pair, so SaveRevisionToDB checks first.
        strCreateSQL.Append("ON Modifications ('ModelName', 'Revision')");

        using (IDbCommand command = conn.CreateCommand())
        {
          command.CommandText = strCreateSQL.ToString();
          command.ExecuteNonQuery();
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (conn.State == ConnectionState.Open)
        {
          conn.Close();
        }
      }
    }

    /// <summary>
    /// Opens a fresh connection for each query and disposes it on return. When the database file
    /// does not exist yet, GetConnection(false) returns null and this returns null, so every reader
    /// below falls back to its empty result instead of creating the file.
    /// </summary>
    private Table ExecuteQuery(string query, Dictionary<string, object> param)
    {
      Table table = null;
      using (SQLiteConnection conn = GetConnection(false))
      {
        if (conn != null)
        {
          if (conn.State != ConnectionState.Open)
          {
            conn.Open();
          }
          List<SQLiteParameter> args = new List<SQLiteParameter>();
          if (param != null)
          {
            foreach (var p in param)
            {
              args.Add(new SQLiteParameter(p.Key, p.Value));
            }
          }
          // The data source fills table through the out parameter; it stays null when no
          // connection was available.
          _dataSource.ExecuteQuery(out table, conn, query, args.ToArray());
        }
      }
      return table;
    }

    /// <summary>
    /// Inserts or updates by CodeName depending on whether GetVersionInfo finds a row; that lookup
    /// runs through ExecuteQuery on its own connection, not on trans. It also finds soft-deleted
    /// rows, so saving under a deleted name updates that row but leaves Deleted at 1, and the
    /// version stays out of GetVersions.
    /// </summary>
    private void SaveVersionToDB(SQLiteTransaction trans, VersionInfo versionInfo)
    {
      // Create or update
      var vi = GetVersionInfo(versionInfo.CodeName);
      StringBuilder strSQL = new StringBuilder();
      if (vi == null)
      {
        // Create
        strSQL.Append("INSERT INTO `Versions` (");
        strSQL.Append("Version, BaseVersion, Timestamp, User, Description, Deleted");
        strSQL.Append(") VALUES (");
        strSQL.Append("@Version, ");
        strSQL.Append("@BaseVersion, ");
        strSQL.Append("@Timestamp, ");
        strSQL.Append("@User, ");
        strSQL.Append("@Description,");
        // New rows always start visible with Deleted set to 0.
        strSQL.Append("0");
        strSQL.Append(")");
      }
      else
      {
        // Update
        strSQL.Append("UPDATE `Versions` SET ");
        strSQL.Append("`Version` = @Version, ");
        strSQL.Append("`BaseVersion` = @BaseVersion, ");
        strSQL.Append("`Timestamp` = @Timestamp, ");
        strSQL.Append("`User` = @User, ");
        strSQL.Append("`Description` = @Description ");
        // Both the lookup and this WHERE use the current CodeName. A CodeName changed before this
        // call therefore inserts a new row rather than renaming the old one.
        strSQL.Append("WHERE `Version` = @Version ");
      }
      var param = new List<SQLiteParameter>();
      param.Add(new SQLiteParameter("Version", versionInfo.CodeName));
      param.Add(new SQLiteParameter("BaseVersion", versionInfo.BaseVersion));
      param.Add(new SQLiteParameter("Timestamp", versionInfo.Timestamp));
      param.Add(new SQLiteParameter("User", versionInfo.User));
      param.Add(new SQLiteParameter("Description", versionInfo.Description));
      _dataSource.ExecuteNonQuery(trans, strSQL.ToString(), param.ToArray());
    }

    /// <summary>
    /// Soft delete: only the flag changes, and the version's rows in Modifications keep pointing at
    /// it.
    /// </summary>
    private void DeleteVersionFromDB(SQLiteTransaction trans, string codeName)
    {
      StringBuilder strSQL = new StringBuilder();
      strSQL.Append("UPDATE `Versions` SET ");
      strSQL.Append("`Deleted` = 1 ");
      strSQL.Append("WHERE `Version` = @Version ");
      var param = new List<SQLiteParameter>();
      param.Add(new SQLiteParameter("Version", codeName));
      _dataSource.ExecuteNonQuery(trans, strSQL.ToString(), param.ToArray());
    }

    /// <summary>
    /// Upsert keyed by ModelName and Revision, not by version: an existing pair gets its Version,
    /// Modified and User overwritten, so saving revision 3 of a model under another version moves
    /// that revision there.
    /// </summary>
    private void SaveRevisionToDB(SQLiteTransaction trans, RevisionInfo rev)
    {
      // Create or update
      RevisionInfo ri = null;
      // A failed lookup is swallowed and treated as no row, which leads to an insert.
      try
      {
        ri = GetRevisionInfo(rev.ModelName, rev.Revision);
      }
      catch
      {
      }
      var strSQL = new StringBuilder();
      if (ri == null)
      {
        // Create
        strSQL.Append("INSERT INTO `Modifications` (");
        strSQL.Append("Version, ModelName, Revision, Modified, User");
        strSQL.Append(") VALUES (");
        strSQL.Append("@Version, ");
        strSQL.Append("@ModelName, ");
        strSQL.Append("@Revision, ");
        strSQL.Append("@Modified, ");
        strSQL.Append("@User");
        strSQL.Append(")");
      }
      else
      {
        // Update
        strSQL.Append("UPDATE `Modifications` SET ");
        strSQL.Append("`Version` = @Version, ");
        strSQL.Append("`Modified` = @Modified, ");
        strSQL.Append("`User` = @User ");
        strSQL.Append("WHERE `ModelName` = @ModelName ");
        strSQL.Append("AND `Revision` = @Revision ");
      }
      var param = new List<SQLiteParameter>();
      param.Add(new SQLiteParameter("Version", rev.CodeName));
      param.Add(new SQLiteParameter("ModelName", rev.ModelName));
      param.Add(new SQLiteParameter("Revision", rev.Revision));
      param.Add(new SQLiteParameter("Modified", rev.Modified));
      param.Add(new SQLiteParameter("User", rev.User));
      _dataSource.ExecuteNonQuery(trans, strSQL.ToString(), param.ToArray());
    }

    // when integrate with overwrite we need modify revisions version
    public void UpdateRevisionsVersionDB(SQLiteTransaction trans, string codeName, string newCodeName)
    {
      // Repoints every revision of codeName, across all models, to newCodeName inside the caller's
      // transaction; the Versions table is not touched here.
      string strSQL = "UPDATE `Modifications` SET Version = @NewVersion WHERE  Version = @Version";      
      List<SQLiteParameter> param = new List<SQLiteParameter>();
      param.Add(new SQLiteParameter("Version", codeName));
      param.Add(new SQLiteParameter("NewVersion", newCodeName));
      _dataSource.ExecuteNonQuery(trans, strSQL.ToString(), param.ToArray());
    }

    public override string[,] VersionFields
    { 
      get { return _fieldsVersion; }
    }

    /// <summary>
    /// Starts from the version with the latest Timestamp, deleted ones included, and adds one if
    /// its name is an integer. A non-integer name restarts at 1, and an empty or missing store
    /// gives 0. For example, a latest version of 7 gives 8.
    /// </summary>
    public override string NextCodeName
    {
      get
      {
        string nextVersion = "0"; // Default value

        Table version = ExecuteQuery("Select Version FROM Versions ORDER BY Timestamp DESC LIMIT 1 ", null);
        if (version != null && version.Count > 0)
        {
          nextVersion = Convert.ToString(version[0][0]);
          int inVer;
          bool result = Int32.TryParse(nextVersion, out inVer);
          if (result)
          {
            nextVersion = Convert.ToString(++inVer);
          }
          else
          {
            nextVersion = "1";
          }
        }

        // Now check if really this version exist in history database (maybe modification history was modified)
        while (GetVersionInfo(nextVersion) != null)
        {
          // Steps past any name already taken, soft-deleted rows included: with 8 and 9 present, 8
          // becomes 10. nextVersion is an integer string at this point, so the conversion holds.
          int inVerTry = Convert.ToInt32(nextVersion);
          nextVersion = Convert.ToString(++inVerTry);
        }

        return nextVersion;
      }
    }

    /// <summary>
    /// Matches on Version without checking Deleted, so hidden versions are still returned; the
    /// save, delete and NextCodeName paths rely on this.
    /// </summary>
    public override VersionInfo GetVersionInfo(string codeName)
    {
      string strSQL = "SELECT * FROM `Versions` " +
        " WHERE `Version` = @Version ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("Version", codeName);

      Table version = ExecuteQuery(strSQL, param);
      if (version != null && version.Count > 0)
      {
        return ConvertToVersion(version[0]);
      }

      return null;
    }

    /// <summary>
    /// Lists visible versions, newest first by Timestamp. An empty result, like a missing database,
    /// returns null rather than an empty array, as do the other list readers below.
    /// </summary>
    public override VersionInfo[] GetVersions()
    {
      string strSQL = "SELECT * FROM `Versions` " + " WHERE Deleted = 0" + " ORDER BY Timestamp DESC ";

      Table version = ExecuteQuery(strSQL, null);
      if (version != null && version.Count > 0)
      {
        var list = new List<VersionInfo>();
        foreach (DataLine dl in version)
        {
          VersionInfo vi = ConvertToVersion(dl);
          if (vi != null)
          {
            list.Add(vi);
          }
        }

        return list.ToArray();
      }

      return null;
    }

    /// <summary>
    /// The WHERE on m.ModelName drops versions with no revision of that model, so the LEFT JOIN
    /// acts as an inner join. GROUP BY v.Version folds the many revisions of one version into one
    /// row, and deleted versions are skipped.
    /// </summary>
    public override VersionInfo[] GetVersions(string modelName)
    {
      string strSQL = "SELECT v.* FROM `Versions` v" 
        + " LEFT JOIN Modifications m ON m.Version = v.Version" 
        + " WHERE m.ModelName = @ModelName AND v.Deleted = 0" 
        + " GROUP BY v.Version" 
        + " ORDER BY Version DESC ";

      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);
      Table version = ExecuteQuery(strSQL, param);
      if (version != null && version.Count > 0)
      {
        var list = new List<VersionInfo>();
        foreach (DataLine dl in version)
        {
          VersionInfo vi = ConvertToVersion(dl);
          if (vi != null)
          {
            list.Add(vi);
          }
        }

        return list.ToArray();
      }

      return null;
    }

    /// <summary>
    /// Newest visible version by Timestamp, or null.
    /// </summary>
    public override VersionInfo GetLastVersion()
    {
      string strSQL = "SELECT * FROM `Versions`" +
        " WHERE Deleted = 0" +
        " ORDER BY Timestamp DESC LIMIT 1 ";

      Table version = ExecuteQuery(strSQL, null);
      if (version != null && version.Count > 0)
      {
        return ConvertToVersion(version[0]);
      }

      return null;
    }

    /// <summary>
    /// The row write and SaveVersionFile share one transaction scope: if writing the file throws,
    /// the row is rolled back and the exception rethrown. Returns the code name under which the row
    /// was saved.
    /// </summary>
    public override string SaveVersion(string codeName, string baseVersion, string description, string user, DateTime timestamp, byte[] buffer)
    {
      // Write paths pass true, so the first write creates the directory, the file and both tables.
      using (SQLiteConnection conn = GetConnection(true))
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }
        using (SQLiteTransaction trans = conn.BeginTransaction())
        {
          try
          {
            var version = new VersionInfo(codeName, baseVersion, timestamp, user, description);
            SaveVersionToDB(trans, version);
            // A null buffer saves only the row.
            if (buffer != null)
            {
              SaveVersionFile(version, buffer);
            }
            try
            {
              trans.Commit();
            }
            catch (SQLiteException)
            {
              trans.Commit();
            }
            return version.CodeName;
          }
          catch
          {
            trans.Rollback();
            throw;
          }
        }
      }
    }

    /// <summary>
    /// NextCodeName is worked out before the connection opens; for example, it gives 8 when the
    /// newest version is 7.
    /// </summary>
    public override string SaveVersion(string baseVersion, string description, string user, DateTime timestamp, byte[] buffer)
    {
      return SaveVersion(NextCodeName, baseVersion, description, user, timestamp, buffer);
    }

    /// <summary>
    /// Checks existence first: an unknown code name throws ArgumentException, which rolls back and
    /// propagates. Since the lookup ignores Deleted, deleting a version twice succeeds. Returns
    /// true on success; failures surface as exceptions rather than as false.
    /// </summary>
    public override bool DeleteVersion(string codeName)
    {
      using (SQLiteConnection conn = GetConnection(true))
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }
        using (SQLiteTransaction trans = conn.BeginTransaction())
        {
          try
          {
            var version = GetVersionInfo(codeName);
            if (version == null)
            {
              throw new ArgumentException("The version " + codeName + " does not exist.");
            }

            DeleteVersionFromDB(trans, codeName);
            DeleteVersionFile(codeName);

            try
            {
              trans.Commit();
            }
            catch (SQLiteException)
            {
              trans.Commit();
            }

            return true;
          }
          catch
          {
            trans.Rollback();
            throw;
          }
        }
      }
    }

    public override bool UpdateVersion(string codeName, Dictionary<string, object> @params, byte[] buffer)
    {
      using (SQLiteConnection conn = GetConnection(true))
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }
        using (SQLiteTransaction trans = conn.BeginTransaction())
        {
          try
          {
            var version = GetVersionInfo(codeName);

            foreach (var item in @params)
            {
              switch (item.Key)
              {
                case "Version":
                  version.CodeName = (string)item.Value;
                  break;
                case "BaseVersion":
                  version.BaseVersion = (string)item.Value;
                  break;
                case "Timestamp":
                  version.Timestamp = (DateTime)item.Value;
                  break;
                case "User":
                  version.User = (string)item.Value;
                  break;
                case "Description":
                  version.Description = (string)item.Value;
                  break;
                default:
                  break;
              }
            }

            // Save under the stored name first, then rename the row and its revisions.
            string newCodeName = version.CodeName;
            // Restoring the old name makes SaveVersionToDB find and update the existing row
            // instead of inserting a new one.
            version.CodeName = codeName;
            SaveVersionToDB(trans, version);
            // For example, renaming 5 to 6 saves the edits under 5, renames that row to 6 and
            // repoints every revision of 5 to 6; the file is then saved under 6.
            if (newCodeName != codeName)
            {
              _dataSource.ExecuteNonQuery(trans, "UPDATE `Versions` SET `Version` = @NewVersion WHERE `Version` = @Version", new SQLiteParameter[] { new SQLiteParameter("Version", codeName), new SQLiteParameter("NewVersion", newCodeName) });
              UpdateRevisionsVersionDB(trans, codeName, newCodeName);
              version.CodeName = newCodeName;
            }
            SaveVersionFile(version, buffer);

            try
            {
              trans.Commit();
            }
            catch (SQLiteException)
            {
              trans.Commit();
            }

            return true;
          }
          catch
          {
            trans.Rollback();
            throw;
          }
        }
      }
    }

    public override bool IntegrateVersion(string codeName, Dictionary<string, object> @params, byte[] buffer)
    {
      VersionInfo version;
      using (SQLiteConnection conn = GetConnection(true))
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }
        using (SQLiteTransaction trans = conn.BeginTransaction())
        {
          try
          {
            version = GetVersionInfo(codeName);
            UpdateRevisionsVersionDB(trans, codeName, version.BaseVersion);
            // From here on version holds the base, so the @params edits apply to it and not to
            // codeName; the base is read through ExecuteQuery on its own connection.
            version = GetVersionInfo(version.BaseVersion);

            foreach (var item in @params)
            {
              switch (item.Key)
              {
                // A Version key renames the base in memory only, so SaveVersionToDB inserts a new
                // row under that name and leaves the old base row as it was.
                case "Version":
                  version.CodeName = (string)item.Value;
                  break;
                case "BaseVersion":
                  version.BaseVersion = (string)item.Value;
                  break;
                case "Timestamp":
                  version.Timestamp = (DateTime)item.Value;
                  break;
                case "User":
                  version.User = (string)item.Value;
                  break;
                case "Description":
                  version.Description = (string)item.Value;
                  break;
                default:
                  break;
              }
            }

            SaveVersionToDB(trans, version);
            SaveVersionFile(version, buffer);

            try
            {
              trans.Commit();
            }
            catch (SQLiteException)
            {
              trans.Commit();
            }

            return true;
          }
          catch
          {
            trans.Rollback();
            throw;
          }
        }
      }
    }

    public override string[,] ModificationHistoryFields
    { 
      get 
      { 
        return _fieldsModifications;
      }
    }

    /// <summary>
    /// Highest stored revision of the model plus one, across all versions, or 0 when the model has
    /// none or the database does not exist. For example, revisions 0, 1 and 4 give 5.
    /// </summary>
    public override int NextRevision(string modelName)
    {
      string strSQL = "Select Revision FROM Modifications" +
        " WHERE ModelName = @ModelName ORDER BY Revision DESC LIMIT 1 ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);

      Table modifications = ExecuteQuery(strSQL, param);
      if (modifications != null && modifications.Count > 0)
      {
        return Convert.ToInt32(modifications[0][0]) + 1;
      }
      
      return 0;
    }

    /// <summary>
    /// Same as NextRevision but counts only the model's revisions attached to codeName. If the
    /// model has revisions 0 to 4 under version 2 and only revision 5 under version 3, asking with
    /// version 2 gives 5.
    /// </summary>
    public override int NextRevisionWithVersion(string modelName,string codeName)
    {
      string strSQL = "Select Revision FROM Modifications" +
        " WHERE ModelName = @ModelName AND Version = @CodeName ORDER BY Revision DESC LIMIT 1 ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);
      param.Add("CodeName", codeName);

      Table modifications = ExecuteQuery(strSQL, param);
      if (modifications != null && modifications.Count > 0)
      {
        return Convert.ToInt32(modifications[0][0]) + 1;
      }

      return 0;
    }

    /// <summary>
    /// Saves one revision row and its file in one transaction; a failure in either rolls the row
    /// back and rethrows. The row is an upsert on model and revision, as described at
    /// SaveRevisionToDB.
    /// </summary>
    public override void AddModification(string codeName, string modelName, int revision, string userName, DateTime utcModified, byte[] buffer)
    {
      using (SQLiteConnection conn = GetConnection(true))
      {
        if (conn.State != ConnectionState.Open)
        {
          conn.Open();
        }
        using (SQLiteTransaction trans = conn.BeginTransaction())
        {
          try
          {
            var rev = new RevisionInfo(codeName, modelName, revision, utcModified, userName);
            SaveRevisionToDB(trans, rev);
            SaveRevisionFile(codeName, modelName, revision, userName, utcModified, buffer);
            try
            {
              trans.Commit();
            }
            catch (SQLiteException)
            {
              trans.Commit();
            }
          }
          catch
          {
            trans.Rollback();
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Takes the revision number from NextRevision; if that lookup throws, revision 0 is used.
    /// </summary>
    public override void AddModification(string codeName, string modelName, string userName, DateTime utcModified, byte[] buffer)
    {
      int rev = 0;
      try
      {
        rev = NextRevision(modelName);
      }
      catch
      {
        rev = 0;
      }
      AddModification(codeName, modelName, rev, userName, utcModified, buffer);
    }

    /// <summary>
    /// Looks up by model and revision only, whatever the version; the first returned row is
    /// converted.
    /// </summary>
    public override RevisionInfo GetRevisionInfo(string modelName, int rev)
    {
      string strSQL = "SELECT * FROM `Modifications` " +
        " WHERE `ModelName` = @ModelName" +
        " AND `Revision` = @Revision ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);
      param.Add("Revision", rev);

      Table revision = ExecuteQuery(strSQL, param);
      if (revision != null && revision.Count > 0)
      {
        return ConvertToRevision(revision[0]);
      }

      return null;
    }

    /// <summary>
    /// Same lookup further limited to the given version, so it returns null when that revision is
    /// attached to another version.
    /// </summary>
    public override RevisionInfo GetRevisionInfoWithModel(string modelName, int rev,string version)
    {
      string strSQL = "SELECT * FROM `Modifications` " +
        " WHERE `ModelName` = @ModelName" +
        " AND `Revision` = @Revision" +
        " AND `Version` = @Version ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);
      param.Add("Revision", rev);
      param.Add("Version", version);

      Table revision = ExecuteQuery(strSQL, param);
      if (revision != null && revision.Count > 0)
      {
        return ConvertToRevision(revision[0]);
      }

      return null;
    }

    /// <summary>
    /// Revisions modified at or after utcTimestamp, newest first; with grouped set, GROUP BY
    /// ModelName returns one row per model.
    /// </summary>
    public override RevisionInfo[] GetRevisions(DateTime utcTimestamp, bool grouped)
    {
      string strSQL = "SELECT * FROM `Modifications` WHERE Modified >= @Modified " +
        (grouped ? "GROUP BY ModelName " : string.Empty) +
        "ORDER BY Modified DESC ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("Modified", utcTimestamp);

      Table revisions = ExecuteQuery(strSQL, param);
      if (revisions != null && revisions.Count > 0)
      {
        var list = new List<RevisionInfo>();
        foreach (DataLine dl in revisions)
        {
          RevisionInfo ri = ConvertToRevision(dl);
          if (ri != null)
          {
            list.Add(ri);
          }
        }

        return list.ToArray();
      }

      return null;
    }

    /// <summary>
    /// One row per model that has revisions under codeName, produced by GROUP BY ModelName.
    /// </summary>
    public override RevisionInfo[] GetVersionModels(string codeName)
    {
      string strSQL = "SELECT * FROM `Modifications`" +
        " WHERE Version = @Version GROUP BY ModelName" +
        " ORDER BY Revision DESC ";

      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("Version", codeName);

      Table revisions = ExecuteQuery(strSQL, param);
      if (revisions != null && revisions.Count > 0)
      {
        var list = new List<RevisionInfo>();
        foreach (DataLine dl in revisions)
        {
          RevisionInfo ri = ConvertToRevision(dl);
          if (ri != null)
          {
            list.Add(ri);
          }
        }

        return list.ToArray();
      }

      return null;
    }

    /// <summary>
    /// With a bare MAX() in the query, SQLite takes Version, Modified and User from the row that
    /// holds the highest revision, so each entry describes a model's latest revision. Models come
    /// back sorted by name.
    /// </summary>
    public override RevisionInfo[] GetModels()
    {
      // Distinct group by models but pick up max revision for every model
      string strSQL = "SELECT Version, ModelName, MAX(Revision) AS Revision, Modified, User FROM `Modifications` GROUP " +
        " BY ModelName ORDER BY ModelName ASC, Revision DESC " ;

      Table revisions = ExecuteQuery(strSQL, null);
      if (revisions != null && revisions.Count > 0)
      {
        var list = new List<RevisionInfo>();
        foreach (DataLine dl in revisions)
        {
          RevisionInfo ri = ConvertToRevision(dl);
          if (ri != null)
          {
            list.Add(ri);
          }
        }

        return list.ToArray();
      }

      return null;
    }

    /// <summary>
    /// All revisions of one model across every version, highest revision first.
    /// </summary>
    public override RevisionInfo[] GetModelRevisions(string modelName)
    {
      string strSQL = "SELECT * FROM `Modifications` WHERE ModelName  = @ModelName  ORDER BY Revision DESC ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);

      Table modifications = ExecuteQuery(strSQL, param);
      if (modifications != null && modifications.Count > 0)
      {
        var list = new List<RevisionInfo>();
        foreach (DataLine dl in modifications)
        {
          RevisionInfo ri = ConvertToRevision(dl);
          if (ri != null)
          {
            list.Add(ri);
          }
        }

        return list.ToArray();
      }

      return null;
    }


    /// <summary>
    /// Same list limited to the revisions attached to codeName.
    /// </summary>
    public override RevisionInfo[] GetModelRevisions(string codeName,string modelName)
    {
      string strSQL = "SELECT * FROM `Modifications` WHERE ModelName  = @ModelName  AND Version = @Version ORDER BY Revision DESC ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);
      param.Add("Version", codeName);

      Table modifications = ExecuteQuery(strSQL, param);
      if (modifications != null && modifications.Count > 0)
      {
        var list = new List<RevisionInfo>();
        foreach (DataLine dl in modifications)
        {
          RevisionInfo ri = ConvertToRevision(dl);
          if (ri != null)
          {
            list.Add(ri);
          }
        }

        return list.ToArray();
      }

      return null;
    }

    /// <summary>
    /// Most recently modified revision of any model, chosen by Modified rather than by revision
    /// number.
    /// </summary>
    public override RevisionInfo GetLastModification()
    {
      string strSQL = "SELECT * FROM `Modifications`" +
        " ORDER BY Modified DESC LIMIT 1 ";

      Table revision = ExecuteQuery(strSQL, null);
      if (revision != null && revision.Count > 0)
      {
        return ConvertToRevision(revision[0]);
      }

      return null;
    }

    /// <summary>
    /// The nearest lower revision of the model, whichever version holds it: with revisions 0, 1 and
    /// 4 and rev 4 it returns revision 1, and with rev 0 it returns null.
    /// </summary>
    public override RevisionInfo GetLastModification(string modelName, int rev)
    {
      string strSQL = "SELECT * FROM `Modifications`" +
        " WHERE ModelName = @ModelName AND Revision < @Revision ORDER BY Revision DESC LIMIT 1 ";
      Dictionary<string, object> param = new Dictionary<string, object>();
      param.Add("ModelName", modelName);
      param.Add("Revision", rev);

      Table revision = ExecuteQuery(strSQL, param);
      if (revision != null && revision.Count > 0)
      {
        return ConvertToRevision(revision[0]);
      }

      return null;
    }
  }
}
