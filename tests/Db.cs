using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  /// <summary>Each test starts from the database that db/orders.sql sets up.</summary>
  public abstract class DbTest
  {
    protected DbTest()
    {
      Scalar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "orders.sql")));
    }

    protected static object Scalar(string sql)
    {
      using (var cn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["psg"].ConnectionString))
      {
        cn.Open();
        using (var cmd = new NpgsqlCommand(sql, cn))
          return cmd.ExecuteScalar();
      }
    }

    /// <summary>A private field of the module's class, such as one of its controls.</summary>
    protected static T Field<T>(object o, string name)
    {
      return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    protected static void Call(object o, Type type, string method, params object[] args)
    {
      type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }
  }
}
