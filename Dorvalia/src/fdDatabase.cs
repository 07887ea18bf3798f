/*
 * Keeps two SQLite files: a product catalogue, queried through SqlKata, and a store of solutions
 * queried through PetaPoco. A solution is saved as a tree: clusters, stations, modules, IOs, and
 * devices whose Parent may be a station, a module or another device. SAVE_Solution walks the tree
 * parent first, gives each child its parent's id and upserts it. When saving in place, it first
 * calls UPDATE_CleanTable, which deletes stored rows missing from the solution open in
 * RAM_Globale. Loading rebuilds the same tree level by level. Errors are logged through NLog and
 * returned as false, 0, null or an empty list, never thrown.
 */
using Dorvalia.Properties;
using NLog;
using PetaPoco;
using PetaPoco.Core;
using PetaPoco.Providers;
using SqlKata.Execution;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Shared by every caller in the process: both connections and the PetaPoco database are static
    /// fields built once, when the class is first used.
    /// </summary>
    public static class fdDatabase
    {

        #region QUERY PRODUCT_DOCS

        //CREA LA CONNESSION STRING PER INTERROGARE IL DB
        private static string connection_string_Product_Docs = string.Format("Data Source={0};Version=3;", fdStatic.FSD_DEVICE_INFO);
        /// <summary>
        /// One SQLite connection serves every catalogue query. The connection string is fixed at
        /// type initialisation, so a later change to FSD_DEVICE_INFO is not picked up.
        /// </summary>
        private static SQLiteConnection connectionDocsProdDB = new SQLiteConnection(connection_string_Product_Docs);
        /// <summary>
        /// SqliteCompiler makes SqlKata emit SQLite syntax. The upserts in UpdateCodeString and
        /// UpdatePriceDouble and the lookups in GET_DeafaultModuleList and SET_InternalCodes all go
        /// through this factory.
        /// </summary>
        public static QueryFactory query_products = new QueryFactory(connectionDocsProdDB, new SqlKata.Compilers.SqliteCompiler());            //QUERY PER IL DB DELLE INFO DEI PRODOTTI

        /// <summary>
        /// PetaPoco value converter for enum-typed columns. Values go to the database as enum names
        /// and come back as the matching enum when one fits.
        /// </summary>
        public class CodeEnumConverterAttribute : PetaPoco.ValueConverterAttribute
        {
            /// <summary>
            /// Tries the two enum types in a fixed order and hands back the raw value if neither
            /// fits, so a column holding free text is still read.
            /// </summary>
            public override object ConvertFromDb(object value)
            {
                // Parsing ignores case and runs before the Direction attempt, so a name valid in
                // both enums, or a numeric string (Enum.TryParse accepts those), always becomes a
                // Codice_Prodotto.
                if (Enum.TryParse(value.ToString(), true, out fdEnum.Codice_Prodotto code_element))
                {
                    return code_element;
                }
                if (Enum.TryParse(value.ToString(), true, out fdEnum.Direction input))
                {
                    return input;
                }
                // Unknown text comes back as the original database object, not as an enum, so the
                // target property must be able to take it.
                return value;
            }

            public override object ConvertToDb(object value)
            {
                // Stores the enum name, for example a Codice_Prodotto value is written as its
                // identifier, which ConvertFromDb can parse back.
                return value.ToString();
            }
        }

        //LISTA IN ORDINE DEI MODULI PER UNA DETERMINATA STAZIONE
        public static List<FD_Module> GET_DeafaultModuleList(fdEnum.Codice_Prodotto code)
        {
            // Modules are built in two passes over the same rows. Batteries are not modules here;
            // they become devices inside the PSU module, so that module must already be in the
            // list when they are added.
            List<FD_Module> list = new List<FD_Module>();
            try
            {
                // First pass: every row for the station code whose module_code parses to a
                // Codice_Prodotto of a non-battery type becomes an FD_Module with its stored
                // position. Codes that do not parse are skipped silently; parsing here is
                // case-sensitive.
                foreach (dynamic element in query_products.Query("DB_DefaultModule").Select(new[] { "module_code", "position" }).Where("station_code", code.ToString()).Get())
                {
                    if (Enum.TryParse(element.module_code, out fdEnum.Codice_Prodotto module_code) && new fdStatic.CodeInfo(module_code).type != fdEnum.Type_Prod.BATTERY)
                    {
                        list.Add(new FD_Module(module_code, Convert.ToInt32(element.position), element.label));
                    }
                }
                // Second pass re-runs the query rather than reusing the first result, then keeps
                // only battery rows.
                foreach (dynamic element in query_products.Query("DB_DefaultModule").Select(new[] { "module_code", "position" }).Where("station_code", code.ToString()).Get())
                {
                    if (Enum.TryParse(element.module_code, out fdEnum.Codice_Prodotto module_code) && new fdStatic.CodeInfo(module_code).type == fdEnum.Type_Prod.BATTERY)
                    {
                        // Each battery becomes an FD_Device with 2 as its second argument and its
                        // row position, attached to the first module of family PSU. If no such
                        // module exists, Find gives null, the Add throws, and the catch returns
                        // the modules gathered so far.
                        list.Find(x => x.i_family == fdEnum.Family_Prod.PSU).ls_Devices.Add(new FD_Device(module_code, 2, Convert.ToInt32(element.position)));
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; callers get whatever list was built before the
                // error.
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return list;
        }

        #endregion

        #region FUNZIONI SOLUZIONE
        //CARICA LA SOLUZIONE IN RAM
        public static bool LOAD_Solution(Guid ID)
        {
            try
            {
                // Reads the whole tree from the solutions database before anything in RAM_Globale
                // is touched.
                FD_Solution solution = GET_SolutionTreeByID(ID);
                // False when loading failed and the error was only logged (e.g. no solution with
                // this id); the open solution then stays as it was.
                if (solution == null) return false;
                // Replaces the open solution only after a complete tree was read.
                RAM_Globale.Instance.Solution = solution;
                fdFunction.CalculateJSONStart(true);
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }

        //SALVA LA SOLUZIONE A DB
        public static bool SAVE_Solution(FD_Solution solution, bool savenew)
        {
            // Save in place vs. copy: with savenew every id in the tree is replaced by a fresh
            // Guid, so the stored original is left untouched and a new solution is written.
            // Otherwise ids are kept and each INSERT_ call updates the existing row.
            bool saved = false;
            try
            {
                if (!savenew)
                {
                    // Runs before any insert so rows that were removed from the tree are deleted
                    // first. It compares the stored rows with RAM_Globale's open solution, not
                    // with the argument.
                    UPDATE_CleanTable(solution.i_id);
                }
                // The solution id must be settled first because every cluster copies it as its
                // foreign key.
                solution.i_id = savenew ? Guid.NewGuid() : solution.i_id;
                saved = INSERT_Solution(solution);
                foreach (FD_Cluster cl in solution.ls_Clusters)
                {
                    cl.i_id_Solution = solution.i_id;
                    cl.i_id = savenew ? Guid.NewGuid() : cl.i_id;
                    // saved is combined with &= rather than returning early, so after one failed
                    // row the rest of the tree is still written and only the final result reports
                    // the failure.
                    saved &= INSERT_Cluster(cl);
                    foreach (FD_Station st in cl.ls_Stations)
                    {
                        st.i_id_Cluster = cl.i_id;
                        st.i_id = savenew ? Guid.NewGuid() : st.i_id;
                        st.i_label = st.i_label;
                        saved &= INSERT_Station(st);
                        foreach (FD_Device dv in st.ls_Devices)
                        {
                            // Station devices and module devices share FD_Device and differ only
                            // in the Parent id; GET_DevicesByID(station id) finds them again on
                            // load.
                            dv.i_id_Parent = st.i_id;
                            dv.i_id = savenew ? Guid.NewGuid() : dv.i_id;
                            saved &= INSERT_Device(dv);
                        }
                        foreach (FD_Module md in st.ls_Modules)
                        {
                            md.i_id_Station = st.i_id;
                            md.i_id = savenew ? Guid.NewGuid() : md.i_id;
                            md.i_label = md.i_label;
                            saved &= INSERT_Module(md);

                            foreach (FD_Device dv in md.ls_Devices)
                            {
                                dv.i_id_Parent = md.i_id;
                                dv.i_id = savenew ? Guid.NewGuid() : dv.i_id;
                                dv.i_label = dv.i_label;
                                saved &= INSERT_Device(dv);
                                // Accessories are devices whose Parent is another device id. They
                                // are saved only one level below module devices, which is also the
                                // depth the load and delete walks reach.
                                foreach (FD_Device da in dv.ls_accessories)
                                {
                                    da.i_id_Parent = dv.i_id;
                                    da.i_id = savenew ? Guid.NewGuid() : da.i_id;
                                    da.i_label = da.i_label;
                                    saved &= INSERT_Device(da);
                                }
                            }

                            // IOs link to their module through i_id_Module, written to the Module
                            // column before the upsert.
                            foreach (FD_InOut io in md.ls_Ios)
                            {
                                io.i_id_Module = md.i_id;
                                io.i_id = savenew ? Guid.NewGuid() : io.i_id;
                                saved &= INSERT_IO(io);
                            }
                        }
                    }
                }
                // Only a complete save marks the solution as saved.
                if (saved) fdFunction.CalculateJSONStart(true);
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
                // An exception in the walk leaves the rows already written in place; only the
                // result reports the failure.
                saved = false;
            }

            // False when a row could not be written or the save failed.
            return saved;
        }

        static ConnectionState Connect(SQLiteConnection sql_con)
        {
            try
            {
                // A failed Open is logged rather than thrown; the caller sees the failure only
                // through the returned state.
                sql_con.Open();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            // Returns the state after the attempt, for example Open on success.
            return sql_con.State;
        }

        static ConnectionState Disconnect(SQLiteConnection sql_con)
        {
            // Close on an already closed SQLiteConnection does not throw, so RunNQuery can call
            // this in its finally block even when Connect failed.
            sql_con.Close();

            return sql_con.State;
        }

        /// <summary>
        /// Runs one non-query on its own short-lived open/close cycle. Returns 1 on success and 0
        /// on any error, so callers can sum results to count successful statements.
        /// </summary>
        static int RunNQuery(SQLiteConnection sql_con, SQLiteCommand query)
        {
            try
            {
                Connect(sql_con);
                // If Connect failed, this throws on the closed connection, and the catch turns it
                // into 0.
                query.ExecuteNonQuery();
                return 1;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            finally
            {
                // The finally block closes the connection on both paths, so the file is not left
                // open between statements.
                Disconnect(sql_con);
            }
            return 0;
        }

        /// <summary>
        /// Schema of the solutions database, run in array order. FD_Device has no primary key and
        /// no REFERENCES clause because its Parent may point at a station, a module or another
        /// device. IF NOT EXISTS makes rerunning the array harmless, though a table that already
        /// exists keeps its old columns.
        /// </summary>
        static string[] CREATE_TABLE_STRING =
        {
            @"CREATE TABLE IF NOT EXISTS FD_Solution (" +
            "    ID      TEXT   PRIMARY KEY," +
            "    label   TEXT," +
            "    owner   TEXT," +
            "    email   TEXT," +
            "    tel     TEXT," +
            "    address TEXT," +
            "    note    TEXT," +
            "    report  TEXT," +
            "    data    DATETIME" +
            ");",
            @"CREATE TABLE IF NOT EXISTS FD_Cluster (
    ID       TEXT  PRIMARY KEY,
    Solution TEXT  REFERENCES FD_Solution (ID),
    label   TEXT
);",
             @"CREATE TABLE IF NOT EXISTS FD_Station (
   ID                  TEXT  PRIMARY KEY,
   Cluster             TEXT  REFERENCES FD_Cluster (ID),
    label   TEXT,
   position            INTEGER,
   time_stby           INTEGER,
   time_alarm          INTEGER,
   battery_performance DOUBLE,
   number_stby        INTEGER,
   code                TEXT
);",
            @"CREATE TABLE IF NOT EXISTS FD_Module (
    ID       TEXT  PRIMARY KEY,
    Station  TEXT  REFERENCES FD_Station (ID),
    label   TEXT,
    optbyte  TEXT,
    code     TEXT,
    number_stby  INTEGER,
    position INTEGER,
    driving TEXT,
    section TEXT,
    voltage TEXT
);",
            @"CREATE TABLE IF NOT EXISTS FD_InOut (
    ID        TEXT  PRIMARY KEY, 
    Module    TEXT  REFERENCES FD_Module (ID),
    position  INTEGER,
    direction TEXT,
    load_std  DOUBLE,
    load_alr  DOUBLE,
    label     TEXT
);",
             @"CREATE TABLE IF NOT EXISTS FD_Device (
    ID           TEXT,
    Parent       TEXT,
    code         TEXT,
    label   TEXT,
    position     INTEGER,
    number_stby  INTEGER,
    number_alarm INTEGER,
    load_index   INTEGER,
    opt1         DOUBLE
);",
                //Tabella versione DB
            @"CREATE TABLE IF NOT EXISTS FD_Info (
    Version         TEXT PRIMARY KEY,
    Desc   TEXT
);",
        };



        /// <summary>
        /// Upsert on the Version key, so running it repeatedly keeps a single row for this version
        /// rather than failing on the duplicate key.
        /// </summary>
        static string updateDBSolutionVersion = "INSERT INTO FD_Info (Version, Desc) VALUES ('1.0.0.0', 'Initial Database') ON CONFLICT(Version) DO UPDATE SET Desc = 'Initial Database'";

        /// <summary>
        /// Creates the solutions file if it is missing, runs every CREATE statement and then
        /// records the schema version. The return value counts successful statements: with seven
        /// tables plus the version row, a full success returns 8, and 0 means nothing ran.
        /// </summary>
        public static int CREATE_AllTables()
        {
            try
            {

                if (!System.IO.File.Exists(fdStatic.FSD_SolutionDB))
                {
                    // CreateFile writes an empty database file; the tables are added by the loop
                    // below.
                    SQLiteConnection.CreateFile(fdStatic.FSD_SolutionDB);
                }
                // This connection is separate from db_solutions and is opened and closed by
                // RunNQuery once per statement.
                var sql_con = new SQLiteConnection(string.Format("Data Source={0};Version=3;New=False;Compress=True;", fdStatic.FSD_SolutionDB));
                int ret = 0;

                var sql_query = new SQLiteCommand(sql_con);

                // One command object is reused, and only its text changes per statement.
                foreach (string sql in CREATE_TABLE_STRING)
                {
                    sql_query.CommandText = sql;
                    // RunNQuery already catches its own errors, so this inner catch is a second
                    // guard that lets the loop continue with the next table.
                    try
                    {
                        ret = ret + RunNQuery(sql_con, sql_query);
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }

                // Runs after the tables so FD_Info exists; otherwise the insert fails and adds 0
                // to the count.
                sql_query.CommandText = updateDBSolutionVersion;
                ret = ret + RunNQuery(sql_con, sql_query);
                return ret;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Static initialisers run in textual order, so this string must stay above db_solutions,
        /// which reads it.
        /// </summary>
        static string connection_string_Solutions_Docs = string.Format("Data Source={0};Version=3;", fdStatic.FSD_SolutionDB);
        /// <summary>
        /// PetaPoco database for all solution reads and writes. It uses the SQLite provider and a
        /// ConventionMapper whose inflectors are set below.
        /// </summary>
        static IDatabase db_solutions = DatabaseConfiguration.Build()
                .UsingConnectionString(connection_string_Solutions_Docs)
                .UsingProvider<SQLiteDatabaseProvider>()
                .UsingDefaultMapper<ConventionMapper>(m =>
                {
                    // Derives a table name by underscoring the type name and then pluralising it.
                    m.InflectTableName = (inflector, s) => inflector.Pluralise(inflector.Underscore(s));
                    // Column names are underscored but not pluralised.
                    m.InflectColumnName = (inflector, s) => inflector.Underscore(s);
                }).Create();


        //INSERT SOLUZIONE A DB
        public static bool INSERT_Solution(FD_Solution solution)
        {
            try
            {
                // Upsert pattern shared by all INSERT_ methods: Exists checks the primary key, and
                // the row is updated if it is there and inserted if not. This lets SAVE_Solution
                // write the same tree repeatedly without duplicate keys.
                if (db_solutions.Exists<FD_Solution>(solution.i_id))
                {
                    db_solutions.Update(solution);
                }
                else
                {
                    db_solutions.Insert(solution);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }

        //INSERT CLUSTER A DB
        public static bool INSERT_Cluster(FD_Cluster cluster)
        {
            try
            {
                if (db_solutions.Exists<FD_Cluster>(cluster.i_id))
                {
                    db_solutions.Update(cluster);
                }
                else
                {
                    db_solutions.Insert(cluster);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }

        //INSERT STATION A DB
        public static bool INSERT_Station(FD_Station station)
        {
            try
            {
                if (db_solutions.Exists<FD_Station>(station.i_id))
                {
                    db_solutions.Update(station);
                }
                else
                {
                    db_solutions.Insert(station);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }

        //INSERT DEVICE A DB
        public static bool INSERT_Device(FD_Device dev)
        {
            try
            {
                if (db_solutions.Exists<FD_Device>(dev.i_id))
                {
                    db_solutions.Update(dev);
                }
                else
                {
                    db_solutions.Insert(dev);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }

        //INSERT MODULO A DB
        public static bool INSERT_Module(FD_Module module)
        {
            try
            {
                if (db_solutions.Exists<FD_Module>(module.i_id))
                {
                    db_solutions.Update(module);
                }
                else
                {
                    db_solutions.Insert(module);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }

        //INSERT INGRESSO USCITA A DB
        public static bool INSERT_IO(FD_InOut io)
        {
            try
            {
                if (db_solutions.Exists<FD_InOut>(io.i_id))
                {
                    // Unlike the other upserts, the table name and primary key value are given
                    // explicitly here.
                    db_solutions.Update(io, io.i_id);
                }
                else
                {
                    // Insert is given the table name FD_InOut explicitly instead of relying on the
                    // mapper's derived name.
                    db_solutions.Insert("FD_InOut", io);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }


        //IMPOSTA I CODICI INTERNI SE LA STAZIONE E' INTERNA
        public static void SET_InternalCodes()
        {
            try
            {
                // Without the INI file nothing changes, and the catalogue keeps its factory codes
                // and prices.
                if (File.Exists(fdStatic.FILE_CODES_INI))
                {

                    IniParser ini_parser = new IniParser(fdStatic.FILE_CODES_INI, false);

                    // CODES are all applied before any PRICES, and one try covers both loops, so a
                    // failure in CODES also leaves every price unchanged.
                    foreach (var pair in ini_parser.GetAllSettings("CODES"))
                    {
                        // Each CODES key is a code_string to look up in the catalogue. The product
                        // found then gets the INI value as its code_internal. A key with no
                        // match makes First throw, which stops the remaining codes and all prices.
                        UpdateCodeString(query_products.Query("DB_Product").Select("code").Where("code_string", pair.Key).First<string>().ToString(), pair.Value.ToString());
                    }

                    foreach (var pair in ini_parser.GetAllSettings("PRICES"))
                    {
                        // PRICES keys are product codes. The value is written as the catalogue
                        // shows it, with a dot, so it is read with the invariant culture; one that
                        // does not parse makes the catch skip the rest.
                        UpdatePriceDouble(pair.Key, Convert.ToDouble(pair.Value, System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            catch(Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

       /// <summary>
       /// Returns true once the update statement has run and false only when it throws.
       /// </summary>
       public static bool UpdateCodeString(string code, string new_code)
        {
            bool ret = false;
            try
            {
                // Updates every catalogue row with this code; it is no error if no row matches.
                // The custom code goes to code_internal, the column the labels manager and the
                // bill read; code_string keeps the factory code that SET_InternalCodes looks up.
                query_products.Query("DB_Product")
                .Where("code", code)
                .Update(new { code_internal = new_code });
                ret = true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        public static bool UpdatePriceDouble(string code, double? new_price)
        {
            bool ret = false;
            try
            {
                // A null price writes NULL into price_internal. As with codes, a code with no
                // matching row still returns true.
                query_products.Query("DB_Product")
                .Where("code", code)
                .Update(new { price_internal = new_price });
                ret = true;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI SOLUZIONE
        public static FD_Solution GET_SolutionByID(Guid ID)
        {
            FD_Solution ret = null;
            try
            {
                // The Guid is passed as parameter @0, so it reaches SQLite as a bound value rather
                // than as text inside the SQL.
                var sql = Sql.Builder
                    .Append("SELECT * FROM FD_Solution")
                    .Append("WHERE ID == @0", ID);
                // FirstOrDefault gives null when no row matches. LOAD_Solution and
                // GET_SolutionTreeByID treat that null as "not found".
                ret = db_solutions.Query<FD_Solution>(sql).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI SOLUZIONE COMPLETA
        /// <summary>
        /// The stored solution with its whole tree, without touching the solution open in
        /// RAM_Globale. Null when no solution has this id or reading fails.
        /// </summary>
        public static FD_Solution GET_SolutionTreeByID(Guid ID)
        {
            FD_Solution ret = null;
            try
            {
                // Each level below is read with its own query per parent, so a tree with many
                // stations and modules issues many small queries.
                ret = GET_SolutionByID(ID);
                if (ret != null)
                {
                    // Each child lookup catches its own errors and returns an empty list, so a
                    // failure deeper down shows up as an empty branch and not as a null solution.
                    ret.ls_Clusters = GET_ClustersByID(ID);
                    foreach (FD_Cluster cl in ret.ls_Clusters)
                    {
                        cl.ls_Stations = GET_StationsByID(cl.i_id);
                        foreach (FD_Station st in cl.ls_Stations)
                        {
                            // Station devices and modules are both read by the station id, from
                            // different tables.
                            st.ls_Devices = GET_DevicesByID(st.i_id);
                            st.ls_Modules = GET_ModulesByID(st.i_id);
                            foreach (FD_Module md in st.ls_Modules)
                            {
                                md.ls_Ios = GET_IosByID(md.i_id);
                                md.ls_Devices = GET_DevicesByID(md.i_id);
                                foreach (FD_Device dv in md.ls_Devices)
                                {
                                    // Accessories are read one level below module devices,
                                    // matching what SAVE_Solution writes.
                                    dv.ls_accessories = GET_DevicesByID(dv.i_id);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI LISTA CLUSTER PER ID
        public static List<FD_Cluster> GET_ClustersByID(Guid ID)
        {
            // The child readers share one shape: select by the parent column and return an empty
            // list when nothing matches or the query fails.
            List<FD_Cluster> ret = new List<FD_Cluster>();
            try
            {
                var sql = Sql.Builder
                    .Append("SELECT * FROM FD_Cluster")
                    .Append("WHERE Solution = @0", ID);
                ret = (from element in db_solutions.Query<FD_Cluster>(sql)
                       select element).ToList();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI LISTA STAZIONI PER ID
        public static List<FD_Station> GET_StationsByID(Guid ID)
        {
            List<FD_Station> ret = new List<FD_Station>();
            try
            {
                var sql = Sql.Builder
                    .Append("SELECT * FROM FD_Station")
                    .Append("WHERE Cluster = @0", ID);
                ret = (from element in db_solutions.Query<FD_Station>(sql)
                       select element).ToList();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI LISTA MODULI PER ID
        public static List<FD_Module> GET_ModulesByID(Guid ID)
        {
            List<FD_Module> ret = new List<FD_Module>();
            try
            {
                var sql = Sql.Builder
                    .Append("SELECT * FROM FD_Module")
                    .Append("WHERE Station = @0", ID);
                ret = (from element in db_solutions.Query<FD_Module>(sql)
                       select element).ToList();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI LISTA INGRESSI OUSCITE PER ID
        public static List<FD_InOut> GET_IosByID(Guid ID)
        {
            List<FD_InOut> ret = new List<FD_InOut>();
            try
            {
                var sql = Sql.Builder
                    .Append("SELECT * FROM FD_InOut")
                    .Append("WHERE Module = @0", ID);
                ret = (from element in db_solutions.Query<FD_InOut>(sql)
                       select element).ToList();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI LISTA DISPOSITIVI PER ID
        public static List<FD_Device> GET_DevicesByID(Guid ID)
        {
            List<FD_Device> ret = new List<FD_Device>();
            try
            {
                // Parent holds a station, module or device id, so this one query serves all three
                // levels of devices.
                var sql = Sql.Builder
                    .Append("SELECT * FROM FD_Device")
                    .Append("WHERE Parent = @0", ID);
                ret = (from element in db_solutions.Query<FD_Device>(sql)
                       select element).ToList();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
        }

        //OTTIENI LISTA SOLUZIONI
        public static List<FD_Solution> GET_SolutionList()
        {
            List<FD_Solution> ret = new List<FD_Solution>();
            try
            {
                // Reads every stored solution row without its tree; only the header fields are
                // loaded.
                ret = (from element in db_solutions.Query<FD_Solution>("FD_Solution")
                       select element).ToList();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return ret;
        }

        //CANCELLA LIVELLO DATABASE
        public static int DELETE_SolutionById(Guid ID)
        {
            // Deletes the stored tree bottom-up, children before their parent, and returns how
            // many rows were removed. Example: one cluster, one station and one module with two
            // devices and one IO gives 2 + 1 + 1 + 1 + 1 for the solution = 7.
            int ret = 0;
            try
            {
                // The header is fetched first but deleted last, after all rows that reference it.
                var sol = GET_SolutionByID(ID);
                foreach (FD_Cluster cl in GET_ClustersByID(ID))
                {
                    foreach (FD_Station st in GET_StationsByID(cl.i_id))
                    {
                        // Devices attached directly to the station go before its modules.
                        foreach(FD_Device dv in GET_DevicesByID(st.i_id))
                        {
                            db_solutions.Delete<FD_Device>(dv);
                            ret++;
                        }
                        foreach (FD_Module md in GET_ModulesByID(st.i_id))
                        {
                            // Each module device is deleted before its accessories, which are
                            // still found afterwards by their Parent id. Deeper device levels are
                            // not visited.
                            foreach (FD_Device dv in GET_DevicesByID(md.i_id))
                            {
                                db_solutions.Delete<FD_Device>(dv);
                                ret++;
                                foreach (FD_Device da in GET_DevicesByID(dv.i_id))
                                {
                                    db_solutions.Delete<FD_Device>(da);
                                    ret++;
                                }
                            }
                            foreach (FD_InOut io in GET_IosByID(md.i_id))
                            {
                                db_solutions.Delete<FD_InOut>(io);
                                ret++;
                            }
                            // A module is removed only after its devices and IOs.
                            db_solutions.Delete<FD_Module>(md);
                            ret++;
                        }
                        db_solutions.Delete<FD_Station>(st);
                        ret++;
                    }
                    db_solutions.Delete<FD_Cluster>(cl);
                    ret++;
                }
                db_solutions.Delete<FD_Solution>(sol);
                ret++;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            // On an exception the rows already deleted stay deleted, and ret counts only those.
            return ret;
        }

        //CANCELLA GLI ELEMENTI DEL DATABASE CHE NON SONO PIU UTILIZZATI
        public static int UPDATE_CleanTable(Guid id)
        {
            // Prunes the stored tree of solution id against RAM_Globale's open solution. Every
            // stored row whose id no longer appears in memory is deleted, and the rows that remain
            // are left for the INSERT_ upserts to overwrite. It always returns 0, whatever was
            // deleted.
            try
            {
                // The l lists collect rows as stored under this id. Accessories and module devices
                // go into the same device list, matched only by id.
                List<FD_Cluster> lcl = GET_ClustersByID(id);
                List<FD_Station> lst = new List<FD_Station>();
                List<FD_Module> lmd = new List<FD_Module>();
                List<FD_Device> ldv = new List<FD_Device>();
                List<FD_InOut> lio = new List<FD_InOut>();

                // The c lists collect the same levels from the in-memory solution, which decides
                // what survives.
                List<FD_Station> cst = new List<FD_Station>();
                List<FD_Module> cmd = new List<FD_Module>();
                List<FD_Device> cdv = new List<FD_Device>();
                List<FD_InOut> cio = new List<FD_InOut>();

                foreach (FD_Cluster cl in lcl)
                {
                    foreach (FD_Station st in GET_StationsByID(cl.i_id))
                    {
                        foreach (FD_Device dv in GET_DevicesByID(st.i_id))
                        {
                            ldv.Add(dv);
                        }
                        foreach (FD_Module md in GET_ModulesByID(st.i_id))
                        {
                            foreach (FD_InOut io in GET_IosByID(md.i_id))
                            {
                                lio.Add(io);
                            }
                            foreach (FD_Device dv in GET_DevicesByID(md.i_id))
                            {
                                foreach (FD_Device da in GET_DevicesByID(dv.i_id))
                                {
                                    ldv.Add(da);
                                }
                                ldv.Add(dv);
                            }
                            lmd.Add(md);
                        }
                        lst.Add(st);
                    }
                }

                // Reads RAM_Globale directly, so it must hold a solution; if it is null, the
                // NullReferenceException is caught, logged and nothing is deleted.
                foreach (FD_Cluster cl in RAM_Globale.Instance.Solution.ls_Clusters)
                {
                    foreach (FD_Station st in cl.ls_Stations)
                    {
                        foreach (FD_Device dv in st.ls_Devices)
                        {
                            cdv.Add(dv);
                        }
                        foreach (FD_Module md in st.ls_Modules)
                        {
                            foreach (FD_InOut io in md.ls_Ios)
                            {
                                cio.Add(io);
                            }
                            foreach (FD_Device dv in md.ls_Devices)
                            {
                                foreach (FD_Device da in dv.ls_accessories)
                                {
                                    cdv.Add(da);
                                }
                                cdv.Add(dv);
                            }
                            cmd.Add(md);
                        }
                        cst.Add(st);
                    }
                }


                // Deletes in order IOs, devices, modules, stations and then clusters, so no row is
                // removed while a child that references it still exists. Membership is a linear
                // Any scan per row.
                foreach (FD_InOut io in lio)
                {
                    if (!cio.Any(x => x.i_id == io.i_id))
                    {
                        db_solutions.Delete<FD_InOut>(io);
                    }
                }

                foreach (FD_Device device in ldv)
                {
                    if (!cdv.Any(x => x.i_id == device.i_id))
                    {
                        db_solutions.Delete<FD_Device>(device);
                    }
                }

                foreach (FD_Module module in lmd)
                {
                    if (!cmd.Any(x => x.i_id == module.i_id))
                    {
                        db_solutions.Delete<FD_Module>(module);
                    }
                }

                foreach (FD_Station station in lst)
                {
                    if (!cst.Any(x => x.i_id == station.i_id))
                    {
                        db_solutions.Delete<FD_Station>(station);
                    }
                }

                // Clusters are compared straight against the in-memory cluster list, and the
                // stored solution row itself is never deleted here.
                foreach (FD_Cluster cluster in lcl)
                {
                    if (!RAM_Globale.Instance.Solution.ls_Clusters.Any(x => x.i_id == cluster.i_id))
                    {
                        db_solutions.Delete<FD_Cluster>(cluster);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            // Callers get no count of deletions, and errors show only in the log.
            return 0;
        }

        #endregion
    } //end
}
