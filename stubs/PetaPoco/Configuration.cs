// Replacement of the PetaPoco library, written for this project from the program's calls
// (fdDatabase.cs: DatabaseConfiguration.Build().UsingConnectionString(..).UsingProvider<SQLiteDatabaseProvider>()
// .UsingDefaultMapper<ConventionMapper>(m => ..).Create()).
using System;
using System.Data.SQLite;
using System.Text;
using PetaPoco.Core;
using PetaPoco.Providers;

namespace PetaPoco
{
    /// <summary>Fluent set-up of a database.</summary>
    public class DatabaseConfiguration
    {
        private string _connectionString;
        private SQLiteDatabaseProvider _provider = new SQLiteDatabaseProvider();
        private ConventionMapper _mapper = new ConventionMapper();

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

        public DatabaseConfiguration UsingDefaultMapper<T>(Action<T> configure) where T : ConventionMapper, new()
        {
            var mapper = new T();
            configure?.Invoke(mapper);
            _mapper = mapper;
            return this;
        }

        public IDatabase Create() => new Database(_connectionString, _provider, _mapper);
    }

    /// <summary>
    /// Names of tables and columns that no attribute gives: by default the class or property name,
    /// or what the two functions make of it.
    /// </summary>
    public class ConventionMapper
    {
        public Func<IInflector, string, string> InflectTableName { get; set; } = (inflector, name) => name;
        public Func<IInflector, string, string> InflectColumnName { get; set; } = (inflector, name) => name;
    }
}

namespace PetaPoco.Core
{
    public interface IInflector
    {
        string Pluralise(string word);
        string Underscore(string pascalCaseWord);
    }

    /// <summary>Plain English rules: "FdSolution" → "fd_solution", "box" → "boxes", "city" → "cities".</summary>
    internal class EnglishInflector : IInflector
    {
        public string Pluralise(string word)
        {
            if (string.IsNullOrEmpty(word)) return word;
            string lower = word.ToLowerInvariant();
            if (lower.EndsWith("s") || lower.EndsWith("x") || lower.EndsWith("z") || lower.EndsWith("ch") || lower.EndsWith("sh"))
                return word + "es";
            if (lower.Length > 1 && lower.EndsWith("y") && "aeiou".IndexOf(lower[lower.Length - 2]) < 0)
                return word.Substring(0, word.Length - 1) + "ies";
            return word + "s";
        }

        public string Underscore(string pascalCaseWord)
        {
            if (string.IsNullOrEmpty(pascalCaseWord)) return pascalCaseWord;
            var sb = new StringBuilder();
            for (int i = 0; i < pascalCaseWord.Length; i++)
            {
                char c = pascalCaseWord[i];
                if (char.IsUpper(c) && i > 0 && (char.IsLower(pascalCaseWord[i - 1]) || char.IsDigit(pascalCaseWord[i - 1])))
                    sb.Append('_');
                sb.Append(c == '-' || c == ' ' ? '_' : char.ToLowerInvariant(c));
            }
            return sb.ToString();
        }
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
