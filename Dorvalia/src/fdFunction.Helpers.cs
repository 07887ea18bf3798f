/*
 * Shared fdFunction helpers. They cover per-module alert checks that append FD_Alert entries to a
 * caller's list, document lookup on disk or in a media list, FTP and HTTP file transfer, and
 * ComboBox binding through a two-column table (Indice value, Label text). They also cover INI read
 * and write wrappers, translation of "_"-prefixed keys, recursive directory copy and delete,
 * flattening of a control tree, and the software-update chain. Almost every method catches its own
 * exceptions, logs or prints them, and returns a neutral value ("", 0, false, null, or a partial
 * list). The two GET_DocPath overloads are the exception: they rethrow. For updates,
 * GET_SW_Update_File calls GET_SW_Update_Version, both download through DownloadFile, and the
 * package is then extracted by Unzip.
 */
using Microsoft.CSharp.RuntimeBinder;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace Dorvalia
{
    public static partial class fdFunction
    {
        #region FREE DEVICES
        /// <summary>
        /// Checks positions 0 and 1 of the module independently. For each position it sums the
        /// standby numbers of IPG cables into a cable length. It also counts the standby numbers of
        /// IPG devices that carry neither supply accessory, plus those of their IPGEXP24
        /// accessories. When that count exceeds the cable's limit, it adds an alert pointing at the
        /// first cable-family device at that position.
        /// </summary>
        private static void CheckIpgDevices(FD_Cluster cluster, FD_Station station, FD_Module module, List<FD_Alert> alerts)
        {
            try
            {
                Int32[] notSupply = { 0, 0 };
                Int32[] cableLength = { 0, 0 };
                FD_Device[] ipg = { null, null };
                // Default limit of 10 devices, used when no key in DicInt_MaxIpgCable covers the
                // cable length.
                Int32[] numberMaxDevIpgCable = { 10, 10 };

                for (int i = 0; i < 2; i++)
                {
                    foreach (FD_Device dev in module.ls_Devices)
                    {
                        if (dev.i_position == i)
                        {
                            if (dev.i_type == fdEnum.Type_Prod.CABLE_IPG)
                            {
                                cableLength[i] += dev.i_number_stby;
                                ipg[i] = dev;
                            }

                            if (dev.i_type == fdEnum.Type_Prod.IPG)
                            {
                                if (!dev.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.IPS24024DT || x.i_code == fdEnum.Codice_Prodotto.IPS24060G))
                                {
                                    // Only IPG devices without IPS24024DT or IPS24060G count, and
                                    // their IPGEXP24 expansions are added on top.
                                    notSupply[i] += dev.i_number_stby;

                                    dev.ls_accessories.ForEach(x =>
                                    {
                                        if (x.i_code == fdEnum.Codice_Prodotto.IPGEXP24)
                                        {
                                            notSupply[i] += x.i_number_stby;
                                        }
                                    });
                                }
                            }
                        }
                    }

                    // The first key in enumeration order that is not below the length sets the
                    // limit. With keys enumerated as 20 then 50 and a length of 30, the value
                    // stored for 50 applies.
                    foreach (int x in fdStatic.DicInt_MaxIpgCable.Keys)
                    {
                        if (cableLength[i] <= x)
                        {
                            numberMaxDevIpgCable[i] = fdStatic.DicInt_MaxIpgCable[x];
                            break;
                        }
                    }

                    // The alert's device is the first cable-family device at this position, or
                    // null when there is none.
                    if (notSupply[i] > numberMaxDevIpgCable[i])
                    {
                        alerts.Add(new FD_Alert()
                        {
                            TYPE = fdEnum.Alert.DEVICE_IPGNOTSUPLY_NUMBER,
                            cluster = cluster,
                            station = station,
                            module = module,
                            device = module.GET_DevicesByPosition(i, true).Find(x => x.i_family == fdEnum.Family_Prod.CABLE),
                        });
                    }
                }

            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// For positions 0 and 1: an IPGE06 or IPGE18 device without an SFUTPCAT5EFR cable at the
        /// same position adds a DEVICE_IPSE_CABLE alert. The alert's device is the first
        /// cable-family device there, or null.
        /// </summary>
        private static void CheckEmergencyCables(FD_Cluster cluster, FD_Station station, FD_Module module, List<FD_Alert> alerts)
        {
            try
            {
                if (module.GET_DevicesByCode(fdEnum.Codice_Prodotto.IPGE06, 0).Any() || module.GET_DevicesByCode(fdEnum.Codice_Prodotto.IPGE18, 0).Any())
                {
                    if (!module.GET_DevicesByCode(fdEnum.Codice_Prodotto.SFUTPCAT5EFR, 0).Any())
                    {
                        alerts.Add(new FD_Alert()
                        {
                            TYPE = fdEnum.Alert.DEVICE_IPSE_CABLE,
                            cluster = cluster,
                            station = station,
                            module = module,
                            device = module.GET_DevicesByPosition(0, true).Find(x => x.i_family == fdEnum.Family_Prod.CABLE),
                        });
                    }
                }

                if (module.GET_DevicesByCode(fdEnum.Codice_Prodotto.IPGE06, 1).Any() || module.GET_DevicesByCode(fdEnum.Codice_Prodotto.IPGE18, 1).Any())
                {
                    if (!module.GET_DevicesByCode(fdEnum.Codice_Prodotto.SFUTPCAT5EFR, 1).Any())
                    {
                        alerts.Add(new FD_Alert()
                        {
                            TYPE = fdEnum.Alert.DEVICE_IPSE_CABLE,
                            cluster = cluster,
                            station = station,
                            module = module,
                            device = module.GET_DevicesByPosition(1, true).Find(x => x.i_family == fdEnum.Family_Prod.CABLE)
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        #endregion FREE DEVICES

        #region PRODUCT FUNCTIONS
        /// <summary>
        /// Searches FOLDER_LOCAL/type/language for a file whose path contains
        /// "type_prefix_language", trying prefixes of the product code from longest to shortest.
        /// For example, "AB12" is tried as AB12, AB1, AB and A. A missing folder or no match gives
        /// null. Errors, including a null product code, are logged and rethrown.
        /// </summary>
        public static string GET_DocPath(fdEnum.Codice_Prodotto code, fdEnum.Tipo_Documento type, fdEnum.Language lang)
        {
            try
            {
                var x = fdStatic.FOLDER_LOCAL + "/" + fdStatic.DicSt_DocTipo[type] + "/" + fdStatic.DicSt_Len[lang];
                var file = "";
                var prodcode = GET_ProductInfo(code, "code_string");

                if (!Directory.Exists(x))
                    return null;

                // Files form the outer loop, so the first file in directory order that matches any
                // prefix wins, even over a longer match in a later file.
                foreach (var y in Directory.GetFiles(x))
                {
                    for(int i = prodcode.Length; i > 0; i--)
                    {
                        if (y.Contains(string.Format("{0}_{1}_{2}", fdStatic.DicSt_DocTipo[type], prodcode.ToString().Substring(0, i), fdStatic.DicSt_Len[lang])))
                        {
                            file = y;
                            if (File.Exists(file))
                                return file;
                        }
                    }
                }

                if (File.Exists(file))
                    return file;
                else return null;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Makes two passes over the list. Both keep only media of the current brand whose type id
        /// equals the enum's numeric value. The first pass returns a media offering the requested
        /// language; the second falls back to one offering English. A null list or no match gives
        /// null; errors are logged and rethrown.
        /// </summary>
        public static OctoConnection.MediaRoot.Media GET_DocPath(List<OctoConnection.MediaRoot.Media> medialist, fdEnum.Tipo_Documento type, fdEnum.Language lang)
        {
            try
            {
                if (medialist == null)
                    return null;

                foreach (var media in medialist)
                {
                    if (media.brand_names_code == RAM_Globale.Instance.brand && media.media_types_id == Convert.ToInt32(type))
                    {
                        if(media.languages.Find(x => x.languages_code == lang.ToString()) != null)
                        {
                            return media;
                        }

                    }
                }

                foreach (var media in medialist)
                {
                    if (media.brand_names_code == RAM_Globale.Instance.brand && media.media_types_id == Convert.ToInt32(type))
                    {
                        if (media.languages.Find(x => x.languages_code == fdEnum.Language.EN.ToString()) != null)
                        {
                            return media;
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                throw;
            }

        }


        #endregion PRODUCT FUNCTIONS

        #region FTP CODE
        /// <summary>
        /// Sends an FTP PWD request and returns true only when the response body is empty. Any
        /// error, including an unreachable server, is logged and gives false.
        /// </summary>
        public static bool GET_PingFtp(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Method = "PWD";
            request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");

            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream reader = response.GetResponseStream())
                    {
                        using (StreamReader streamReader = new StreamReader(reader))
                        {
                            return streamReader.EndOfStream;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return false;
        }

        //GET FILES FROM FTP ADRRESS
        private static List<string> GetFtpFiles(string url)
        {
            // Lists names with NLST, one per response line. On failure, the names read so far,
            // possibly none, are returned.
            WebRequest request = WebRequest.Create(url);
            request.Method = "NLST";
            request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");

            List<string> ls = new List<string>();
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream reader = response.GetResponseStream())
                    {

                        using (StreamReader streamReader = new StreamReader(reader))
                        {
                            while (!streamReader.EndOfStream)
                            {
                                ls.Add(streamReader.ReadLine());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return ls;
        }
        /// <summary>
        /// Copies the remote file to the local path in 10,240-byte chunks, creating or truncating
        /// the local file first, and prints the running byte count. Any failure prints the message
        /// and returns false. A transfer that breaks midway leaves the partial local file behind.
        /// </summary>
        private static bool DownloadFTPFile(string ftpSourceFilePath, string localDestinationFilePath)
        {
            bool downloaded = false;

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpSourceFilePath);
                request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                using (Stream ftpStream = request.GetResponse().GetResponseStream())
                using (Stream fileStream = File.Create(localDestinationFilePath))
                {
                    byte[] buffer = new byte[10240];
                    int read;
                    while ((read = ftpStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, read);
                        Console.WriteLine("Downloaded {0} bytes", fileStream.Position);
                    }
                }

                downloaded = true;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }

            return downloaded;
        }
        /// <summary>
        /// ftpSourceFilePath is the local file that is read, and localDestinationFilePath is the
        /// FTP URL that is written to. Returns true only after the whole file has been sent.
        /// </summary>
        private static bool UploadFTPFile(string ftpSourceFilePath, string localDestinationFilePath)
        {
            bool uploaded = false;

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(localDestinationFilePath);
                request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                request.Method = WebRequestMethods.Ftp.UploadFile;

                using (Stream fileStream = File.OpenRead(ftpSourceFilePath))
                using (Stream ftpStream = request.GetRequestStream())
                {
                    byte[] buffer = new byte[10240];
                    int read;
                    while ((read = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ftpStream.Write(buffer, 0, read);
                        Console.WriteLine("Uploaded {0} bytes", fileStream.Position);
                    }
                }

                uploaded = true;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }

            return uploaded;
        }
        #endregion FTP CODE

        #region PIEMASTER COMBOFUNCTION
        /// <summary>
        /// Binds the combo to a new table of product codes. Indice holds the enum value, and Label
        /// holds its display code, or "_" plus the enum name when no display code exists. With
        /// empty set, a first row holds SW_EMPTY and a translated select prompt.
        /// </summary>
        public static void RiempiComboCodice(ComboBox cb, List<fdEnum.Codice_Prodotto> ls, bool empty = false)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add();
                DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Enum"));
                DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
                ds.Tables[0].Columns.Add(dc1);
                ds.Tables[0].Columns.Add(dc2);

                object[] dr = new object[2];

                try
                {
                    Int32 cont = 0;

                    if (empty)
                    {
                        dr = new object[2];
                        dr[0] = fdEnum.Codice_Prodotto.SW_EMPTY;
                        dr[1] = "-- " + fdFunction.GET_String("_Seleziona") + " --";
                        ds.Tables[0].Rows.Add(dr);
                        cont++;
                    }

                    foreach (var codice in ls)
                    {
                        // A code whose product info lookup throws is logged and skipped, and the
                        // remaining codes are still added.
                        try
                        {
                            dr = new object[2];
                            dr[0] = codice;
                            if (string.IsNullOrEmpty(GET_ProductInfo(codice, "code_string")))
                                dr[1] = "_" + codice.ToString();
                            else
                                dr[1] = GET_ProductInfo(codice, "code_string");

                            ds.Tables[0].Rows.Add(dr);
                            cont++;

                        }
                        catch (Exception ex)
                        {
                            NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                }

                // The display and value members are set only when the table has rows, so an empty
                // list leaves the combo bound with its default members.
                cb.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cb.DisplayMember = "Label";
                    cb.ValueMember = "Indice";
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        /// <summary>
        /// Adds one row per Type_Prod value, labelled from fdStatic.DicSt_Tipo. A value missing
        /// from that dictionary throws inside the inner try, so the rows after it are skipped but
        /// the table is still bound.
        /// </summary>
        public static void RiempiComboTipo(ComboBox cb)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add();
                DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Enum"));
                DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
                ds.Tables[0].Columns.Add(dc1);
                ds.Tables[0].Columns.Add(dc2);

                object[] dr = new object[2];

                try
                {
                    Int32 cont = 0;
                    foreach (fdEnum.Type_Prod tipo in Enum.GetValues(typeof(fdEnum.Type_Prod)))
                    {
                        dr = new object[2];
                        dr[0] = tipo;
                        dr[1] = fdStatic.DicSt_Tipo[tipo];
                        ds.Tables[0].Rows.Add(dr);
                        cont++;
                    }
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                }

                cb.DataSource = ds.Tables[0];
                // On an empty table this throws before the members are set, and the outer catch
                // only prints the message.
                cb.SelectedIndex = 0;
                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// The label is the number's ToString in the current culture, so 0.5 may show as "0,5"
        /// while the value stays 0.5.
        /// </summary>
        public static void RiempiComboList(ComboBox cb, List<double> lst)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Double"));
            DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dc1);
            ds.Tables[0].Columns.Add(dc2);

            object[] dr = new object[2];

            try
            {
                Int32 cont = 0;

                foreach (var word in lst)
                {
                    double cod = word;

                    try
                    {
                        dr = new object[2];
                        dr[0] = cod;
                        dr[1] = cod.ToString();

                        ds.Tables[0].Rows.Add(dr);
                        cont++;
                    }
                    catch (Exception ex)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            cb.DataSource = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
            {
                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";
            }
        }
        /// <summary>
        /// Same binding as the double overload of RiempiComboList, except the double itself, not
        /// its text, goes into the Label column.
        /// </summary>
        public static void RiempiComboSpi(ComboBox cb, List<double> lst)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Double"));
            DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dc1);
            ds.Tables[0].Columns.Add(dc2);

            object[] dr = new object[2];

            try
            {
                Int32 cont = 0;

                foreach (var val in lst)
                {
                    try
                    {
                        dr = new object[2];
                        dr[0] = val;
                        dr[1] = val;

                        ds.Tables[0].Rows.Add(dr);
                        cont++;
                    }
                    catch (Exception ex)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            cb.DataSource = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
            {
                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";
            }
        }
        /// <summary>
        /// Each dictionary key becomes the label and its value the Int32 value, in the dictionary's
        /// enumeration order.
        /// </summary>
        public static void RiempiComboTone(ComboBox cb, Dictionary<string, int> lst)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Int32"));
            DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dc1);
            ds.Tables[0].Columns.Add(dc2);

            object[] dr = new object[2];

            try
            {
                Int32 cont = 0;

                foreach (var val in lst.Keys)
                {
                    try
                    {
                        dr = new object[2];
                        dr[0] = lst[val];
                        dr[1] = val;

                        ds.Tables[0].Rows.Add(dr);
                        cont++;
                    }
                    catch (Exception ex)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            cb.DataSource = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
            {
                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";
            }
        }
        public static void RiempiComboList(ComboBox cb, List<fdEnum.Codice_Prodotto> lst)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Enum"));
            DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dc1);
            ds.Tables[0].Columns.Add(dc2);

            object[] dr = new object[2];

            try
            {
                Int32 cont = 0;

                foreach (var word in lst)
                {
                    fdEnum.Codice_Prodotto cod = word;

                    try
                    {
                        dr = new object[2];
                        dr[0] = cod;
                        // Emptiness is tested on the "code" info while the label shows
                        // "code_string". A code whose "code" info is empty shows "_" plus the enum
                        // name.
                        if (string.IsNullOrEmpty(GET_ProductInfo(cod, "code")))
                            dr[1] = "_" + cod.ToString();
                        else
                            dr[1] = GET_ProductInfo(cod, "code_string");

                        ds.Tables[0].Rows.Add(dr);
                        cont++;
                    }
                    catch (Exception ex)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            cb.DataSource = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
            {
                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";
            }
        }
        /// <summary>
        /// Adds one row per Language value, labelled from fdStatic.DicSt_Len. A missing entry ends
        /// the loop with a warning. SelectedIndex = 0 runs outside the try, so an empty table
        /// throws to the caller.
        /// </summary>
        public static void RiempiComboSWLanguages(ComboBox cb)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

            DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dc1 = new DataColumn("Indice", Type.GetType("System.Enum"));
            DataColumn dc2 = new DataColumn("Label", Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dc1);
            ds.Tables[0].Columns.Add(dc2);

            try
            {
                object[] dr;
                Int32 cont = 0;

                foreach (fdEnum.Language lang in Enum.GetValues(typeof(fdEnum.Language)))
                {
                    dr = new object[2];
                    dr[0] = lang;
                    dr[1] = fdStatic.DicSt_Len[lang];
                    ds.Tables[0].Rows.Add(dr);
                    cont++;
                }
            }
            catch (Exception ex)
            {
                logger.Warn(ex.Message);
            }

            cb.DataSource = ds.Tables[0];
            cb.SelectedIndex = 0;
            cb.DisplayMember = "Label";
            cb.ValueMember = "Indice";
        }
        #endregion PIEMASTER COMBOFUNCTION

        #region INIFILE
        /// <summary>
        /// Writes one value and saves the file immediately. An error from the IniParser constructor
        /// is not caught here and reaches the caller.
        /// </summary>
        public static void SET_STR_INIFILE(string path, string section, string key, string value)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
            IniParser ini = new IniParser(path, false);
            try
            {
                ini.AddSetting(section, key, value);
                ini.SaveSettings();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Returns "" when reading fails. Errors from the IniParser constructor reach the caller.
        /// </summary>
        public static string GET_STR_INIFILE(string path, string section, string key)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
            IniParser ini = new IniParser(path, false);
            string value = "";
            try
            {
                value = ini.GetSetting(section, key);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return value;
        }
        /// <summary>
        /// Parses with the invariant culture, so "2.5" reads as 2.5 whatever the system locale. An
        /// empty or unparsable value is logged and gives 0.
        /// </summary>
        public static double GET_DOUBLE_INIFILE(string path, string section, string key)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
            double value = 0;
            string res = GET_STR_INIFILE(path, section, key);
            try
            {
                value = Convert.ToDouble(res, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return value;
        }
        /// <summary>
        /// Integer counterpart of GET_DOUBLE_INIFILE: "12" gives 12, while "12.0" or "" fail and
        /// give 0.
        /// </summary>
        public static Int32 GET_INT_INIFILE(string path, string section, string key)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
            Int32 value = 0;
            string res = GET_STR_INIFILE(path, section, key);
            try
            {
                value = Convert.ToInt32(res, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return value;
        }
        #endregion INIFILE

        #region TRADUZIONE
        /// <summary>
        /// Fills the shared translation dictionary on first use, then looks up str. A missing key
        /// throws, is logged, and str itself is returned, so an untranslated key appears as its
        /// "_..." text.
        /// </summary>
        internal static string GET_String(string str)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();         

            try
            {
                var dic = RAM_Globale.Instance.i_Dictionary;
                if (dic.Count == 0) RAM_Globale.Instance.RiempiTraduction();
                return dic[str];
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);

                logger.Info(str + " => NOT EXIST IN DICTIONARY");
                return str;
            }
        }
        /// <summary>
        /// Only texts starting with "_" are treated as keys. A known key replaces the control text;
        /// an unknown one is logged and the text is left as is. Returns 0 in every path.
        /// </summary>
        public static Int32 SET_TraductionToControl(System.Windows.Forms.Control ctrl, Dictionary<string, string> trad)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

            Int32 res = 0;

            try
            {
                var value = ctrl.Text;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value[0].ToString() == "_")
                    {
                        if (trad.ContainsKey(value))
                        {
                            ctrl.Text = trad[value];
                        }
                        else
                        {
                            logger.Info(value + " => NOT EXIST IN DICTIONARY");
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return res;
        }
        /// <summary>
        /// Applies SET_TraductionToControl to each control, so the sum stays 0. An exception from
        /// one control does not stop the others.
        /// </summary>
        public static Int32 SET_TraductionToControlList(List<System.Windows.Forms.Control> ctrls, Dictionary<string, string> trad)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

            Int32 res = 0;
            foreach (var ctrl in ctrls)
            {
                try
                {
                    res += SET_TraductionToControl(ctrl, trad);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                }
            }



            return res;
        }
        /// <summary>
        /// Translates only the top-level items of the menu; nested drop-down items are not visited.
        /// Unknown keys are skipped without a log entry.
        /// </summary>
        public static Int32 SET_TraductionToControl(System.Windows.Forms.ContextMenuStrip cmb, Dictionary<string, string> trad)
        {
            NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

            Int32 res = 0;
            foreach (System.Windows.Forms.ToolStripItem x in cmb.Items)
            {
                try
                {
                    var value = x.Text;
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if (value[0].ToString() == "_")
                        {
                            if (trad.ContainsKey(value))
                            {
                                x.Text = trad[value];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Warn(ex.Message);
                }
            }

            return res;
        }
        #endregion TRADUZIONE

        #region COPY_DELETE DIRECTORY
        /// <summary>
        /// Clears attributes such as read-only on the folder and on each file so they can be
        /// deleted, recurses into subfolders, then removes the folder, which must be empty by then.
        /// An error in a level is logged and stops that level, so the parent's delete then fails
        /// and is logged too.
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
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

        }
        /// <summary>
        /// Returns [label, folder]. While the folder exists, it tries FOLDER_BILL + label + "_" + n
        /// for n = 1, 2 and so on. With "Plant" and "Plant_1" taken, the result is ["Plant_2",
        /// FOLDER_BILL + "Plant_2"]. Only the first candidate comes from destDir; if it does not
        /// exist, both inputs come back unchanged.
        /// </summary>
        public static string[] SearchSavingFolderName(string SolutionLabel, string destDir)
        {
            int num = 0;
            string[] xxx = new string[2];
            string solLabel = SolutionLabel;
            while (Directory.Exists(destDir))
            {
                num++;
                destDir = fdStatic.FOLDER_BILL + SolutionLabel;
                destDir = string.Format("{0}_{1}", destDir, num);
                solLabel = string.Format("{0}_{1}", SolutionLabel, num);
            }

            xxx[0] = solLabel;
            xxx[1] = destDir;

            return xxx;
        }
        /// <summary>
        /// Recursive copy that builds paths with backslashes. With overwrite false, an existing
        /// target file makes File.Copy throw. The catch then ends this level, so its remaining
        /// files and subfolders are not copied.
        /// </summary>
        public static void CopyAllFilesAndDirectories(string source, string dest, bool overwrite = false)
        {
            try
            {
                if (!Directory.Exists(dest))
                {
                    Directory.CreateDirectory(dest);
                }

                // 2.1 Copy the files in the current directory 
                foreach (string file in Directory.GetFiles(source))
                {
                    File.Copy(file, dest + @"\" + Path.GetFileName(file), overwrite);
                }

                // 2.2 We use recursion this time to copy the subdirectories. 
                foreach (string directory in Directory.GetDirectories(source))
                {
                    DirectoryInfo infos = new DirectoryInfo(directory);
                    string destd = dest + @"\" + infos.Name;

                    // 3. Create subdirectory if it does not exist. 
                    if (!Directory.Exists(destd))
                    {
                        Directory.CreateDirectory(destd);
                    }
                    // The recursive call has its own try, so a failure in one subfolder does not
                    // stop the siblings that follow.
                    CopyAllFilesAndDirectories(directory, destd, overwrite);
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        #endregion COPY_DELETE DIRECTORY

        #region CONTROL

        /// <summary>
        /// Flattens the tree below control, not including control itself. For each child, its
        /// descendants come first, and the direct children are appended after all of them.
        /// </summary>
        public static List<System.Windows.Forms.Control> GET_AllControls(System.Windows.Forms.Control control)
        {
            var controls = control.Controls.Cast<System.Windows.Forms.Control>();
            return controls.SelectMany(ctrl => GET_AllControls(ctrl)).Concat(controls).ToList();
        }
        /// <summary>
        /// Same walk for arguments typed as UserControl; the recursion on children goes through the
        /// Control overload.
        /// </summary>
        public static List<System.Windows.Forms.Control> GET_AllControls(System.Windows.Forms.UserControl control)
        {
            var controls = control.Controls.Cast<System.Windows.Forms.Control>();
            return controls.SelectMany(ctrl => GET_AllControls(ctrl)).Concat(controls).ToList();
        }
        #endregion CONTROL

        #region UPDATE SW

        /// <summary>
        /// Downloads the update INI over the local copy. A failed download is ignored, so an older
        /// local copy is read instead. It then records this program's folder as INSTALL_PATH in
        /// that file and returns VERSION/LAST.
        /// </summary>
        public static string GET_SW_Update_Version()
        {
            DownloadFile(fdStatic.FILE_UPDATE_SOURCE, fdStatic.FILE_UPDATE);

            IniParser ini = new IniParser(fdStatic.FILE_UPDATE, false);
            ini.AddSetting("VERSION", "INSTALL_PATH", AppDomain.CurrentDomain.BaseDirectory + @"\");
            ini.SaveSettings();

            return GET_STR_INIFILE(fdStatic.FILE_UPDATE, "VERSION", "LAST");
        }

        /// <summary>
        /// Builds the package name from the version with dots replaced, so "2.3.1" gives
        /// "FSD_UP_2_3_1". Returns that name once the package is extracted, and "" on any failure.
        /// </summary>
        public static string GET_SW_Update_File()
        {
            var logger = NLog.LogManager.GetCurrentClassLogger();
            try
            {
                var file = "FSD_UP_" + GET_SW_Update_Version().Replace('.', '_');
                var scrFile = fdStatic.FOLDER_UPDATE_SOURCE + file + ".zip";
                var desFile = fdStatic.FOLDER_UPDATE + file + ".zip";
                var desDir = fdStatic.FOLDER_UPDATE + file;

                // An existing zip is reused, so a download happens only when the zip is absent.
                if (!File.Exists(desFile) && !DownloadFile(scrFile, desFile))
                    return ("");

                // An earlier extraction folder is removed, because ExtractToDirectory fails on
                // files that already exist.
                if (Directory.Exists(desDir))
                {
                    Directory.Delete(desDir, true);
                }

                return (Unzip(desFile, desDir) ? file : "");
            }
            catch (Exception e)
            {
                logger.Warn(e);
                return ("");
            }
        }
        /// <summary>
        /// Fetches the URL with HttpClient, with a 5 min 30 s timeout and the response buffer
        /// capped at 500,000,000 bytes. A non-success status returns false before the local file is
        /// touched. Otherwise the local file is replaced by the response body.
        /// </summary>
        private static bool DownloadFile(string ftpSourceFilePath, string localDestinationFilePath)
        {
            bool downloaded = false;
            try
            {
                System.Net.Http.HttpClient httpCurrent = new System.Net.Http.HttpClient();
                httpCurrent.Timeout = new TimeSpan(0, 5, 30);
                httpCurrent.MaxResponseContentBufferSize = 500000000;
                Uri urlServerCurrent = new Uri(string.Format(ftpSourceFilePath));
                Task<System.Net.Http.HttpResponseMessage> responseCurrent = httpCurrent.GetAsync(urlServerCurrent);
                // Spins on the calling thread until the request completes; the same happens for
                // the content stream below.
                while (!responseCurrent.IsCompleted) { }
                if (!responseCurrent.Result.IsSuccessStatusCode)
                    return downloaded;
                Task<System.IO.Stream> contentCurrent = responseCurrent.Result.Content.ReadAsStreamAsync();
                while (!contentCurrent.IsCompleted) { }
                // The buffer is sized from the stream's reported Length, and the whole body is
                // requested with a single Read.
                var buffCurrent = new byte[contentCurrent.Result.Length];
                contentCurrent.Result.Read(buffCurrent, 0, Convert.ToInt32(contentCurrent.Result.Length));


                if (File.Exists(localDestinationFilePath))
                    File.Delete(localDestinationFilePath);

                using (BinaryWriter writer = new BinaryWriter(new FileStream(localDestinationFilePath, FileMode.Create)))
                {
                    writer.Write(buffCurrent);
                }

                downloaded = true;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }

            return downloaded;
        }
        /// <summary>
        /// ExtractToDirectory creates the target folder. Any exception, including an existing file
        /// in the target, gives false.
        /// </summary>
        public static bool Unzip(string file, string unZipTo)
        {
            try
            {
                ZipFile.ExtractToDirectory(file, unZipTo);
            }
            catch (Exception)
            {
                return (false);
            }
            return (true);
        }

        #endregion

        #region TOOLBOX
        /// <summary>
        /// Removes spaces and the listed punctuation, then keeps only characters with codes 32 to
        /// 127 other than comma and double quote. For example, "A-b c/é" becomes "A-bc"; '-' is not
        /// in the list and survives. A null input is logged and returned as null.
        /// </summary>
        private static string RemoveScpecialChar(string Charseparated)
        {
            try
            {
                string Result = Charseparated;

                string strReplace = @" !""#$%&'()*+,./:;<=>?@[\]^_`{|}~";

                foreach (char chrSet in strReplace)
                    Result = Result.Replace(string.Format(@"{0}", chrSet), @"");

                Result = ReturnCleanASCII(Result);

                return Result;
            }
            catch (Exception ex) { NLog.LogManager.GetCurrentClassLogger().Error(ex.Message); }
            return Charseparated;

        }
        /// <summary>
        /// Keeps only characters with codes 32 to 127, dropping comma and double quote. A null
        /// input throws on Length, is logged, and is returned unchanged.
        /// </summary>
        private static string ReturnCleanASCII(string s)
        {
            try
            {
                StringBuilder sb = new StringBuilder(s.Length);
                foreach (char c in s)
                {
                    if ((int)c <= 127 && (int)c >= 32 && c != ',' && c != '\"')
                        sb.Append(c);

                }
                return sb.ToString();
            }
            catch (Exception ex) { NLog.LogManager.GetCurrentClassLogger().Error(ex.Message); }
            return s;
        }
        #endregion TOOLBOX
    }
}
