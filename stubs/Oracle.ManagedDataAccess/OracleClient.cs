// Stand-in for Oracle.ManagedDataAccess, Oracle's managed client, which is not to be had here.
// It holds only the members that src/ calls, and carries them out on PostgreSQL through Npgsql:
// the Data Source is Oracle's short form host[:port]/database, and Npgsql takes the :name
// parameters as Oracle writes them.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
  public class OracleConnection : IDisposable
  {
    internal NpgsqlConnection npgsql;

    public string ConnectionString { get; set; }

    public string ServerVersion
    {
      get { return npgsql.ServerVersion; }
    }

    /// <summary>
    /// Reads "User Id=..;Password=..;Data Source=host[:port]/database" and opens that database.
    /// </summary>
    public void Open()
    {
      DbConnectionStringBuilder oracle = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
      string dataSource = (string)oracle["Data Source"];
      int slash = dataSource.IndexOf('/');
      string[] host = dataSource.Substring(0, slash).Split(':');
      NpgsqlConnectionStringBuilder postgres = new NpgsqlConnectionStringBuilder
      {
        Host = host[0],
        Port = host.Length > 1 ? int.Parse(host[1]) : 5432,
        Database = dataSource.Substring(slash + 1),
        Username = (string)oracle["User Id"],
        Password = (string)oracle["Password"],
        Pooling = false
      };
      npgsql = new NpgsqlConnection(postgres.ConnectionString);
      npgsql.Open();
    }

    public void Close()
    {
      npgsql.Close();
    }

    public void Dispose()
    {
      if (npgsql != null)
      {
        npgsql.Dispose();
      }
    }
  }

  public class OracleParameter
  {
    public string ParameterName { get; set; }
    public object Value { get; set; }

    public OracleParameter(string parameterName, object obj)
    {
      ParameterName = parameterName;
      Value = obj;
    }
  }

  public class OracleParameterCollection : System.Collections.Generic.List<OracleParameter>
  {
    public OracleParameter Add(string name, object val)
    {
      OracleParameter parameter = new OracleParameter(name, val);
      Add(parameter);
      return parameter;
    }
  }

  public class OracleCommand : IDisposable
  {
    public OracleConnection Connection { get; set; }
    /// <summary>
    /// CommandType is kept but never used, so the text always runs as SQL, whereas Oracle's client
    /// calls a stored procedure for CommandType.StoredProcedure.
    /// </summary>
    public CommandType CommandType { get; set; }
    public string CommandText { get; set; }
    /// <summary>
    /// BindByName is ignored and Npgsql binds these parameters by name, while Oracle's client binds
    /// by position unless BindByName is true.
    /// </summary>
    public bool BindByName { get; set; }
    public OracleParameterCollection Parameters { get; private set; }

    public OracleCommand()
    {
      Parameters = new OracleParameterCollection();
    }

    NpgsqlCommand Npgsql()
    {
      NpgsqlCommand command = new NpgsqlCommand(CommandText, Connection.npgsql);
      foreach (OracleParameter parameter in Parameters)
      {
        command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
      }
      return command;
    }

    public OracleDataReader ExecuteReader()
    {
      return new OracleDataReader(Npgsql().ExecuteReader());
    }

    public int ExecuteNonQuery()
    {
      using (NpgsqlCommand command = Npgsql())
      {
        return command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// The body is empty in this stub, whereas Oracle's command frees its resources on Dispose.
    /// </summary>
    public void Dispose()
    {
    }
  }

  public class OracleDataReader : IDisposable
  {
    readonly NpgsqlDataReader reader;

    internal OracleDataReader(NpgsqlDataReader reader)
    {
      this.reader = reader;
    }

    public int FieldCount
    {
      get { return reader.FieldCount; }
    }

    public object this[int i]
    {
      get { return reader[i]; }
    }

    public bool Read()
    {
      return reader.Read();
    }

    public object GetValue(int i)
    {
      return reader.GetValue(i);
    }

    public string GetString(int i)
    {
      return reader.GetString(i);
    }

    public bool IsDBNull(int i)
    {
      return reader.IsDBNull(i);
    }

    public void Dispose()
    {
      reader.Dispose();
    }
  }
}
