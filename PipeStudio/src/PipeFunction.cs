/*
 * Imports a saved solution archive into the shared RAM_Globale state. ImportSolution extracts the
 * archive into a temporary folder through ToTempFolder and picks a layout from what it finds
 * there. It hands each solution file to ImportJSONtoSolution, which checks every embedded type
 * name with CheckTypeNames and IsAllowedType before deserializing. ImportToRAM publishes the
 * result, and DeleteDirectory removes the temporary folder. The static paths array carries state
 * between these steps, so ToTempFolder must run before anything reads it.
 */
using System;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;
using NLog;
using System.Linq;
using System.Text;
using System.Globalization;

namespace PipeStudio
{
    public class PipeFunction
    {
        /// <summary>
        /// With import set, this wipes and recreates the temp root, records the root and the
        /// per-archive folder in paths, and extracts the ZIP there; an archive named plant.zip
        /// lands in a folder named plant under the root. With import false it does nothing, and
        /// paths keeps its earlier values.
        /// </summary>
        public static void ToTempFolder(string path, bool import)
        {
            if (import)
            {
                string TEMP_FOLDER = PipeStatic.FOLDER_TEMP_IMPORT + @"Imported" + "\\";
                string APP_FOLDER = TEMP_FOLDER + Path.GetFileNameWithoutExtension(path) + "\\";
                if (Directory.Exists(TEMP_FOLDER) == true)
                {
                    DeleteDirectory(TEMP_FOLDER);
                }
                if (Directory.Exists(TEMP_FOLDER) == false)
                {
                    Directory.CreateDirectory(TEMP_FOLDER);
                }
                paths[0] = TEMP_FOLDER;
                paths[1] = APP_FOLDER;
                ZipFile.ExtractToDirectory(path, APP_FOLDER);
            }
        }

        private static void DeleteTempFolder()
        {
            if (Directory.Exists(paths[0]) == true)
            {
                DeleteDirectory(paths[0]);
            }
        }

        /// <summary>
        /// The true branch deserializes an R_Solution directly. The false branch renames the
        /// RAM_Globale and R_Solution type names in the text to their OLD counterparts, so the
        /// legacy wrapper binds to those types, and then rebuilds an R_Solution from its parts.
        /// Both branches use plain substring replacement, so any longer name containing these words
        /// changes too.
        /// </summary>
        private static R_Solution ImportJSONtoSolution(string file, bool AfterVersion1_0_0_9)
        {
            R_Solution solution;
            if (AfterVersion1_0_0_9)
            {
                string json = File.ReadAllText(file, Encoding.UTF8)
                    .Replace("FA Studio", "PipeStudio Dorvalia");
                // The check runs on the rewritten text, so the renamed type names are the ones
                // checked, and it throws before any object is created.
                CheckTypeNames(json);
                solution = JsonConvert.DeserializeObject<R_Solution>(json
                    , new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.All,
                        Culture = CultureInfo.InvariantCulture,
                        MaxDepth = 1000
                    });
            }
            else
            {
                string json = File.ReadAllText(file, Encoding.UTF8)
                    .Replace("RAM_Globale", "RAM_GlobaleOLD")
                    .Replace("FA Studio", "PipeStudio Dorvalia")
                    .Replace("R_Solution", "R_SolutionOLD");
                CheckTypeNames(json);
                var oldSolution = Newtonsoft.Json.JsonConvert.DeserializeObject<RAM_GlobaleOLD>(json
                    , new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.All,
                        Culture = CultureInfo.InvariantCulture,
                        MaxDepth = 1000
                    });
                solution = new R_Solution(oldSolution.Solution, oldSolution.Sensors, oldSolution.Design);
            }
            return solution;
        }

        /// <summary>
        /// Walks every token. After each "$type" property name it reads the value and resolves it
        /// among assemblies already loaded in the AppDomain, matching by simple assembly name. A
        /// non-string value, a name that cannot be resolved, or a type that IsAllowedType rejects
        /// throws JsonSerializationException.
        /// </summary>
        private static void CheckTypeNames(string json)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(json)) { MaxDepth = 1000 })
            {
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName && (string)reader.Value == "$type" && reader.Read())
                    {
                        string name = reader.Value as string;
                        Type type = name == null ? null : Type.GetType(name,
                            an => AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == an.Name),
                            (a, n, ic) => a != null ? a.GetType(n, false, ic) : Type.GetType(n, false, ic),
                            false);
                        if (type == null || !IsAllowedType(type))
                            throw new JsonSerializationException("Type not allowed: " + name);
                    }
                }
            }
        }

        /// <summary>
        /// Arrays are judged by their element type, and closed generics by both the definition and
        /// every argument. Dictionary&lt;string, double&gt; therefore passes: its definition lies
        /// in the generic collection namespace, string is listed, and double is a value type. Any
        /// other type passes only if it comes from R_Solution's assembly, is a value type, is
        /// string, or lies in one of the two collection namespaces.
        /// </summary>
        private static bool IsAllowedType(Type type)
        {
            if (type.IsArray)
                return IsAllowedType(type.GetElementType());
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
                return IsAllowedType(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAllowedType);
            return type.Assembly == typeof(R_Solution).Assembly
                || type.IsValueType
                || type == typeof(string)
                || type.Namespace == "System.Collections.Generic"
                || type.Namespace == "System.Collections.ObjectModel";
        }
        /// <summary>
        /// Reads an integer token that may be written as a decimal. Convert.ToInt32 rounds halves
        /// to even, so 2.5 reads as 2 and 3.5 as 4, and a null token value reads as 0.
        /// </summary>
        public class DoubleToIntConverter : JsonConverter<int>
        {
            public override void WriteJson(JsonWriter writer, int value, JsonSerializer serializer)
            {
                writer.WriteValue(value);
            }

            public override int ReadJson(JsonReader reader, Type objectType, int existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                return Convert.ToInt32(reader.Value);
            }
        }
        /// <summary>
        /// Also selects the solution's first sensor as current, or null when it has none.
        /// </summary>
        private static void ImportToRAM(R_Solution solution)
        {
            RAM_Globale.Instance.Solution = solution;
            RAM_Globale.Instance.CurrentSensor = RAM_Globale.Instance.Solution.Sensors.FirstOrDefault() != null ? RAM_Globale.Instance.Solution.Sensors.FirstOrDefault() : null;
        }

        /// <summary>
        /// There are three layouts. A single subfolder holds the newer format, files at the top
        /// level are older, and if anything fails the raw file is copied and read as the old
        /// format. Every failure except "Multiple solutions file" is logged and returns false.
        /// </summary>
        public static bool ImportSolution(string path, bool fromStartup = false)
        {
            try
            {
                try
                {
                    ToTempFolder(path, true);
                    //da versione 1.0.0.8
                    if (Directory.GetDirectories(paths[1]).Length != 0)
                    {
                        if (Directory.GetDirectories(paths[1]).Length > 1)
                            throw new Exception("Multiple solutions file");
                        if (Directory.GetFiles(Directory.GetDirectories(paths[1])[0]).Length > 1)
                        {
                            foreach (string file in Directory.GetFiles(Directory.GetDirectories(paths[1])[0]))
                            {
                                if (Path.GetExtension(file) == ".ips")
                                {
                                    ImportToRAM(ImportJSONtoSolution(file, true));
                                }
                            }
                        }
                        else
                        {
                            ImportToRAM(ImportJSONtoSolution(Directory.GetFiles(Directory.GetDirectories(paths[1])[0])[0], true));
                        }
                    }
                    else
                    {
                        // With no subfolder, every top-level .ips file is read in the legacy
                        // layout. If there is none, the global solution is left as it was and true
                        // is still returned.
                        foreach (string file in Directory.GetFiles(paths[1]))
                        {
                            if (Path.GetExtension(file) == ".ips")
                            {
                                ImportToRAM(ImportJSONtoSolution(file, false));
                            }
                        }
                    }
                    DeleteTempFolder();
                    return true;
                }
                catch (Exception e)
                {
                    if (e.Message == "Multiple solutions file")
                    {
                        throw;
                    }
                    else
                    {
                        //////da versione 1.0.0.2 a 1.0.0.6
                        if (!Directory.Exists(paths[1]))
                            Directory.CreateDirectory(paths[1]);
                        // In the fallback, the original file is copied into the extraction folder
                        // and read in the legacy layout if its extension is .ips. File.Copy does
                        // not overwrite, so an existing file of that name throws into the outer
                        // catch, which returns false.
                        File.Copy(path, paths[1] + Path.GetFileName(path));
                        LogManager.GetCurrentClassLogger().Warn(e.Message);
                        foreach (string file in Directory.GetFiles(paths[1]))
                        {
                            if (Path.GetExtension(file) == ".ips")
                            {
                                ImportToRAM(ImportJSONtoSolution(file, false));
                            }
                        }
                        DeleteTempFolder();
                        return true;
                    }
                }

            }
            catch (Exception e)
            {
                DeleteTempFolder();
                if (e.Message == "Multiple solutions file") { throw; }

                LogManager.GetCurrentClassLogger().Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Clears file attributes so read-only entries can be deleted, deletes the files, recurses
        /// into subfolders, then removes the now-empty folder. Errors are logged and swallowed. A
        /// failed subfolder also makes the parent's non-recursive delete fail and log a second
        /// time.
        /// </summary>
        public static void DeleteDirectory(string targetDir)
        {
            try
            {
                File.SetAttributes(targetDir, FileAttributes.Normal);
                string[] files = Directory.GetFiles(targetDir);
                string[] dirs = Directory.GetDirectories(targetDir);
                foreach (string file in files)
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                foreach (string dir in dirs)
                {
                    DeleteDirectory(dir);
                }
                Directory.Delete(targetDir, false);
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e.Message);
            }
        }
        /// <summary>
        /// Slot 0 is the temp root and slot 1 the extraction folder; both end in a backslash, so
        /// file names are appended directly.
        /// </summary>
        private static String[] paths = new String[2];
    }
}
