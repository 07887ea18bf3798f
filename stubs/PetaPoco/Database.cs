// Replacement of the PetaPoco library, written for this project from the program's calls
// (fdDatabase.cs: Exists/Insert/Update/Delete of the FD_ classes, Query<T> with Sql.Builder or a bare
// table name). Works on SQLite through System.Data.SQLite; every value goes in as a parameter.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using PetaPoco.Providers;

namespace PetaPoco
{
    public interface IDatabase
    {
        bool Exists<T>(object primaryKey);
        object Insert(object poco);
        object Insert(string tableName, object poco);
        int Update(object poco);
        int Update(object poco, object primaryKeyValue);
        int Delete<T>(object pocoOrPrimaryKey);
        IEnumerable<T> Query<T>(Sql sql);
        IEnumerable<T> Query<T>(string sql, params object[] args);
    }

    /// <summary>SQL text with @0, @1 ... parameters; each Append numbers its own arguments from @0.</summary>
    public class Sql
    {
        private readonly StringBuilder _sql = new StringBuilder();
        private readonly List<object> _args = new List<object>();

        public static Sql Builder => new Sql();

        public Sql Append(string sql, params object[] args)
        {
            int offset = _args.Count;
            if (_sql.Length > 0) _sql.Append('\n');
            _sql.Append(Database.ParamRegex.Replace(sql, m => "@" + (int.Parse(m.Groups[1].Value) + offset)));
            _args.AddRange(args ?? new object[0]);
            return this;
        }

        public string SQL => _sql.ToString();
        public object[] Arguments => _args.ToArray();
    }

    public class Database : IDatabase
    {
        internal static readonly Regex ParamRegex = new Regex(@"(?<![@\w])@(\d+)\b");
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private readonly string _connectionString;
        private readonly SQLiteDatabaseProvider _provider;
        private readonly ConcurrentDictionary<Type, PocoMap> _maps = new ConcurrentDictionary<Type, PocoMap>();

        internal Database(string connectionString, SQLiteDatabaseProvider provider)
        {
            _connectionString = connectionString;
            _provider = provider;
        }

        public bool Exists<T>(object primaryKey)
        {
            var map = Map(typeof(T));
            return Convert.ToInt64(Scalar($"SELECT COUNT(*) FROM {Q(map.Table)} WHERE {Q(map.PkName)} = @0", primaryKey), Inv) > 0;
        }

        public object Insert(object poco) => Insert(Map(poco.GetType()).Table, poco);

        public object Insert(string tableName, object poco)
        {
            var map = Map(poco.GetType());
            var cols = map.Columns;
            string sql = $"INSERT INTO {Q(tableName)} ({string.Join(", ", cols.Select(c => Q(c.Name)))}) " +
                         $"VALUES ({string.Join(", ", cols.Select((c, i) => "@" + i))})";
            Execute(sql, cols.Select(c => c.Get(poco)).ToArray());
            return PkValue(map, poco);
        }

        public int Update(object poco) => Update(poco, PkValue(Map(poco.GetType()), poco));

        public int Update(object poco, object primaryKeyValue)
        {
            var map = Map(poco.GetType());
            var cols = map.Columns.Where(c => c != map.Pk).ToList();
            string sql = $"UPDATE {Q(map.Table)} SET {string.Join(", ", cols.Select((c, i) => Q(c.Name) + " = @" + i))} " +
                         $"WHERE {Q(map.PkName)} = @{cols.Count}";
            var args = cols.Select(c => c.Get(poco)).Concat(new[] { primaryKeyValue }).ToArray();
            return Execute(sql, args);
        }

        // The program passes the object itself, never a bare key.
        public int Delete<T>(object pocoOrPrimaryKey)
        {
            if (pocoOrPrimaryKey == null) throw new ArgumentNullException(nameof(pocoOrPrimaryKey));
            var map = Map(typeof(T));
            // PkValue reads the key property from the argument itself, so a bare key value is not
            // accepted here, unlike PetaPoco's Delete<T>, which also takes a plain primary key
            // value.
            return Execute($"DELETE FROM {Q(map.Table)} WHERE {Q(map.PkName)} = @0", PkValue(map, pocoOrPrimaryKey));
        }

        public IEnumerable<T> Query<T>(Sql sql) => Query<T>(sql.SQL, sql.Arguments);

        /// <summary>
        /// Every row is read into a list before this returns, so the query runs and its connection
        /// closes at the call, unlike PetaPoco's Query, which yields rows lazily as they are
        /// enumerated.
        /// </summary>
        public IEnumerable<T> Query<T>(string sql, params object[] args)
        {
            var map = Map(typeof(T));
            string s = sql.Trim();
            if (!s.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase)) s = "SELECT * FROM " + s;   // "FD_Solution": the whole table
            var result = new List<T>();
            using (var con = Open())
            using (var cmd = Command(con, s, args))
            using (var r = cmd.ExecuteReader())
            {
                var byOrdinal = new PocoColumn[r.FieldCount];
                for (int i = 0; i < r.FieldCount; i++)
                    byOrdinal[i] = map.Columns.FirstOrDefault(c => string.Equals(c.Name, r.GetName(i), StringComparison.OrdinalIgnoreCase));
                while (r.Read())
                {
                    var poco = (T)Activator.CreateInstance(typeof(T), true);
                    for (int i = 0; i < byOrdinal.Length; i++)
                        if (byOrdinal[i] != null) byOrdinal[i].Set(poco, ReadRaw(r, i));
                    result.Add(poco);
                }
            }
            return result;
        }

        // ---- plumbing ----

        private static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        private static object PkValue(PocoMap map, object poco) => map.Pk.Property.GetValue(poco);

        private SQLiteConnection Open()
        {
            var con = _provider.CreateConnection(_connectionString);
            con.Open();
            return con;
        }

        private static SQLiteCommand Command(SQLiteConnection con, string sql, object[] args)
        {
            args = args ?? new object[0];
            var cmd = con.CreateCommand();
            cmd.CommandText = ParamRegex.Replace(sql, m => "@p" + m.Groups[1].Value);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, ToDbValue(args[i]) ?? DBNull.Value);
            return cmd;
        }

        private int Execute(string sql, params object[] args)
        {
            using (var con = Open())
            using (var cmd = Command(con, sql, args))
                return cmd.ExecuteNonQuery();
        }

        private object Scalar(string sql, params object[] args)
        {
            using (var con = Open())
            using (var cmd = Command(con, sql, args))
                return cmd.ExecuteScalar();
        }

        // Enums go in as their number (unless a converter already made them something else).
        internal static object ToDbValue(object value) =>
            value is Enum e ? Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType()), Inv) : value;

        // The value as stored: a blob (a Guid parameter is stored as 16 bytes) comes back as bytes.
        private static object ReadRaw(SQLiteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return null;
            switch (r.GetFieldAffinity(i))
            {
                case TypeAffinity.Blob:
                    var bytes = new byte[r.GetBytes(i, 0, null, 0, 0)];
                    r.GetBytes(i, 0, bytes, 0, bytes.Length);
                    return bytes;
                case TypeAffinity.Text:
                    return r.GetDataTypeName(i).StartsWith("DATE", StringComparison.OrdinalIgnoreCase) ? r.GetValue(i) : r.GetString(i);
                default:
                    return r.GetValue(i);
            }
        }

        internal static object FromDbValue(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull) return null;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(Guid))
                return value is byte[] b && b.Length == 16 ? new Guid(b) : Guid.Parse(AsText(value));
            if (t == typeof(string)) return AsText(value);
            if (t.IsEnum)
                return value is string || value is byte[] ? Enum.Parse(t, AsText(value), true) : Enum.ToObject(t, Convert.ToInt64(value, Inv));
            if (value is byte[]) value = AsText(value);
            if (t == typeof(bool) && value is string sb)
                return sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(DateTime) && value is string sd)
                return DateTime.Parse(sd, Inv, DateTimeStyles.RoundtripKind);
            return Convert.ChangeType(value, t, Inv);
        }

        private static string AsText(object value) =>
            value is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(value, Inv);

        private PocoMap Map(Type type) => _maps.GetOrAdd(type, t =>
        {
            // The table name comes only from the TableName attribute here, while PetaPoco falls
            // back to the class name for a class that has none.
            var table = (TableNameAttribute)Attribute.GetCustomAttribute(t, typeof(TableNameAttribute), true);
            var pk = (PrimaryKeyAttribute)Attribute.GetCustomAttribute(t, typeof(PrimaryKeyAttribute), true);
            var map = new PocoMap
            {
                Table = table.Value,
                PkName = pk.Value,
            };
            // Most derived declaration first, so a property hidden with 'new' counts once.
            var seen = new HashSet<string>();
            for (var bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                foreach (var p in bt.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (!seen.Add(p.Name) || p.GetIndexParameters().Length > 0 || !p.CanRead) continue;
                    if (Attribute.IsDefined(p, typeof(IgnoreAttribute), true)) continue;
                    // Here a column's name comes only from its Column attribute, while PetaPoco,
                    // for a class without ExplicitColumns, also maps a readable public property
                    // that has no Column attribute, under its property name.
                    var col = (ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(ColumnAttribute), true);
                    map.Columns.Add(new PocoColumn
                    {
                        Name = col.Name,
                        Property = p,
                        Converter = (ValueConverterAttribute)Attribute.GetCustomAttribute(p, typeof(ValueConverterAttribute), true),
                    });
                }
            map.Pk = map.Columns.FirstOrDefault(c => string.Equals(c.Name, map.PkName, StringComparison.OrdinalIgnoreCase));
            return map;
        });

        private class PocoMap
        {
            public string Table, PkName;
            public PocoColumn Pk;
            public readonly List<PocoColumn> Columns = new List<PocoColumn>();
        }

        private class PocoColumn
        {
            public string Name;
            public PropertyInfo Property;
            public ValueConverterAttribute Converter;

            public object Get(object poco)
            {
                object v = Property.GetValue(poco);
                return Converter != null && v != null ? Converter.ConvertToDb(v) : v;
            }

            public void Set(object poco, object raw)
            {
                if (!Property.CanWrite) return;
                if (Converter != null && raw != null) raw = Converter.ConvertFromDb(raw);
                object v = FromDbValue(raw, Property.PropertyType);
                if (v == null && Property.PropertyType.IsValueType && Nullable.GetUnderlyingType(Property.PropertyType) == null) return;
                Property.SetValue(poco, v);
            }
        }
    }
}
