/*
 * Generates C# source text for a method that reads every row of one table into a list of objects.
 * Create runs SELECT * on the named table through the supplied reader factory, but only to get the
 * schema table, from which it collects each column's name and type text. From those lists it
 * builds string constants for the column names, a formatted SELECT statement and one DataConverter
 * assignment per column chosen by its type text. It then fills the loop template from GetLoop with
 * them. LowerName turns column names into the local variable names used throughout the generated
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

namespace FENROVAN.WinLABS.Business.AccessMigration
{

  public class AccessMigrationCreateProvider
  {
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "<Pending>")]
    [SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]

    public string Create(string objectName, DbConnection con, Func<DbConnection, string, IDataReader> createReader)
    {
      // Doubling each ] keeps the name inside one bracket-quoted identifier, so a]b becomes
      // [a]]b]; a null name gives SELECT * FROM [].
      var sql = string.Format("SELECT * FROM [{0}]", objectName == null ? null : objectName.Replace("]", "]]"));

      string newObject;

      // The reader is used only for its schema and is disposed when the using block ends; no rows
      // are read.
      using (var reader = createReader(con, sql))
      {
        var schema = reader.GetSchemaTable();

        var helper = new StringBuilder();

        var names = new List<string>();
        var types = new List<string>();
        // The raw object name serves as both the element type and the method suffix, so Sample
        // gives List<Sample> GetSamples(MigrationProcess readingProcess).
        var header = string.Format("private List<{0}> Get{0}s(MigrationProcess readingProcess)", objectName);
        header += Environment.NewLine;
        header += "{" + Environment.NewLine;

        if (schema != null)
        {

          foreach (var row in schema.Rows.Cast<DataRow>())
          {
            // Column 0 of each schema row is taken as the column name and the text of column 5 as
            // the type text that picks a converter below; the two lists stay index-aligned.
            var name = row[0].ToString();
            names.Add(name);
            types.Add(row[5].ToString());
          }
        }

        foreach (var name in names)
        {
          helper.AppendLine(string.Format("string {0} = \"{1}\";", LowerName(name), name));
        }

        var nameString = helper.ToString();
        header += nameString;
        helper.Clear();

        for (int i = 0; i < names.Count; i++)
        {
          // Placeholders start at {1} because {0} is kept for the source table in the generated
          // Format call.
          var j = i;
          j++;
          helper.Append("{" + j + "},");
        }

        sql = helper.ToString();
        // Cutting off the last comma, and later the trailing comma and space, needs at least one
        // column; with none, Substring gets length -1 and throws ArgumentOutOfRangeException.
        sql = sql.Substring(0, sql.Length - 1);

        helper.Clear();

        foreach (var name in names)
        {
          helper.Append(LowerName(name) + ", ");

        }

        var props = helper.ToString();
        props = props.Substring(0, props.Length - 2);
        props += ");";

        var select = "string sql = string.Format(\"SELECT {0}";

        select = string.Format(select, sql);

        var postSelect = " FROM {0}\", readingProcess.TableMap.SourceTable,{1}";

        postSelect = string.Format(postSelect, "{0}", props);


        // For columns Name and Age this gives: string sql = string.Format("SELECT {1},{2} FROM
        // {0}", readingProcess.TableMap.SourceTable,name, age); formatting postSelect with "{0}"
        // puts that placeholder back in.
        sql = select + postSelect;

        header += Environment.NewLine;
        header += Environment.NewLine;
        header += Environment.NewLine;

        header += sql;

        var loop = GetLoop();

        helper.Clear();

        var idx = 0;
        // Tests run in order on the lowercased type text, so the first match wins: text containing
        // int that passed the earlier tests, such as System.Int32 or System.UInt16, becomes a
        // nullable int, and unmatched text such as System.Decimal is read as a nullable string.
        foreach (var type in types)
        {
          if (type.ToLower().Contains("bool"))
          {
            helper.AppendLine(string.Format("item.{0} = DataConverter.GetBool(reader[{1}]);", names[idx], LowerName(names[idx])));
          }
          else if (type.ToLower().Contains("datetime"))
          {
            helper.AppendLine(string.Format("item.{0} = DataConverter.GetNullableDateTime(reader[{1}]);", names[idx], LowerName(names[idx])));
          }
          else if (type.ToLower().Contains("double"))
          {
            helper.AppendLine(string.Format("item.{0} = DataConverter.GetNullableDouble(reader[{1}]);", names[idx], LowerName(names[idx])));
          }
          else if (type.ToLower().Contains("float") || type.ToLower().Contains("single"))
          {
            helper.AppendLine(string.Format("item.{0} = DataConverter.GetNullableFloat(reader[{1}]);", names[idx], LowerName(names[idx])));
          }
          else if (type.ToLower().Contains("int"))
          {
            helper.AppendLine(string.Format("item.{0} = DataConverter.GetNullableInt(reader[{1}]);", names[idx], LowerName(names[idx])));
          }
          else
          {
            helper.AppendLine(string.Format("item.{0} = DataConverter.GetNullableString(reader[{1}]);", names[idx], LowerName(names[idx])));
          }

          idx++;
        }

        header += Environment.NewLine;
        header += Environment.NewLine;
        header += Environment.NewLine;

        nameString = helper.ToString();

        // In the template, {0} becomes the literal "ID" passed to GetRecordCount, {1} becomes the
        // object name used as the item type, and {2} becomes the block of assignment lines.
        header += string.Format(loop, "\"ID\"", objectName, nameString);
        header += Environment.NewLine;
        header += "}";

        newObject = header;
      }
      return newObject;
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "<Pending>")]
    private string GetLoop()
    {
      // Because this text is used as a format string, its doubled braces come out as single
      // braces, and only {0}, {1} and {2} are filled in.
      return @"

            var total = GetRecordCount(readingProcess.TableMap.SourceTable, {0} );

            int i = 0;
            int processed = 0;
            int failures = 0;

            var items = new List<{1}>();
           using (var con = ConnectionProvider.GetConnection())
            {{
                con.Open();
                using (var reader = CreateReader(con, sql))
                {{
                    while (reader.Read())
                    {{
                        try
                        {{
                            i++;
                            var item = new {1}();
                             {2}

                            items.Add(item);

                            processed++;

                        }}
                        catch (Exception ex)
                        {{
                            Logger.ApplicationException(ex);
                            failures++;
                        }}
                        SendNotification(readingProcess, i, total, processed, failures);
                    }}
                }}
            }}
            SendCompletionNotification(readingProcess, total, processed, failures);
            return items;
";
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "<Pending>")]
    private string LowerName(string name)
    {
      // Only the first character is lowercased, so OrderDate becomes orderDate; the name must have
      // at least one character, or list[0] throws.
      var list = name.ToCharArray();

      list[0] = Convert.ToChar(list[0].ToString().ToLower());

      return new string(list);
    }


  }
}
