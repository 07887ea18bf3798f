// Replacement of the PetaPoco library, written for this project from the program's calls
// (fdDatabase.cs: DatabaseConfiguration.Build().UsingConnectionString(..).UsingProvider<SQLiteDatabaseProvider>()
// .UsingDefaultMapper<ConventionMapper>(m => ..).Create()).
using System;
using System.Data.SQLite;
using PetaPoco.Core;
using PetaPoco.Providers;

namespace PetaPoco
{
    /// <summary>Fluent set-up of a database.</summary>
    public class DatabaseConfiguration
    {
        private string _connectionString;
        private SQLiteDatabaseProvider _provider = new SQLiteDatabaseProvider();

        public static DatabaseConfiguration Build() => new DatabaseConfiguration();

        public DatabaseConfiguration UsingConnectionString(string connectionString)
        {
            _connectionString = connectionString;
            return this;
        }

        public DatabaseConfiguration UsingProvider<T>() where T : SQLiteDatabaseProvider, new()
        {
            _provider = new T();
            return this;
        }

        // Every mapped class names its table and columns by attribute, so the mapper's rules are never asked for.
        public DatabaseConfiguration UsingDefaultMapper<T>(Action<T> configure) where T : ConventionMapper, new() => this;

        public IDatabase Create() => new Database(_connectionString, _provider);
    }

    /// <summary>Naming rules for tables and columns that no attribute names; the program sets them, nothing reads them.</summary>
    public class ConventionMapper
    {
        public Func<IInflector, string, string> InflectTableName { get; set; }
        public Func<IInflector, string, string> InflectColumnName { get; set; }
    }
}

namespace PetaPoco.Core
{
    public interface IInflector
    {
        string Pluralise(string word);
        string Underscore(string pascalCaseWord);
    }
}

namespace PetaPoco.Providers
{
    /// <summary>Makes the System.Data.SQLite connections.</summary>
    public class SQLiteDatabaseProvider
    {
        public virtual SQLiteConnection CreateConnection(string connectionString) => new SQLiteConnection(connectionString);
    }
}
