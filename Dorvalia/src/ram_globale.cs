/*
 * Keeps the application's shared in-memory state in one lazily created instance. This covers the
 * solution being edited, the cluster, station, module and device currently selected, the chosen
 * language with its loaded translations, and user settings. SET_NewSolution resets the solution in
 * place and selects its first cluster, RiempiTraduction reloads translations for i_language, and
 * the code and product methods roll up figures across all clusters. FD_Cluster and FD_Station
 * reach the solution through Instance, so their positions and cluster lookups follow whatever this
 * object holds.
 */
using GemBox.Document;
using Humanizer;
using Newtonsoft.Json;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Xml.Linq;

namespace Dorvalia
{
    public sealed class RAM_Globale
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the instance once, on the first read of
        /// Instance, even under concurrent access.
        /// </summary>
        static readonly Lazy<RAM_Globale> lazy = new Lazy<RAM_Globale>(() => new RAM_Globale());

        public static RAM_Globale Instance { get { return lazy.Value; } }

        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public DataTable i_dataString = new DataTable();
        public Dictionary<String, String> i_Dictionary = new Dictionary<string, string>();

        public List<FD_Alert> ls_Alert = new List<FD_Alert>();
        public int currentSubModule = -1;

        //Liste provvisoria per effettuare le copie in runtime
        public FD_Module copiedModule;

        //Dati relativi al login dell'utente nel sistema
        public string ClientID = "";
        /// <summary>
        /// The current selection; SET_NewSolution clears all four, then points currentCluster at
        /// the new solution's only cluster.
        /// </summary>
        public FD_Cluster currentCluster;
        public FD_Station currentStation;
        public FD_Module currentModule;
        public FD_Device currentDevice;
        public FD_Solution Solution;

        public fdEnum.Language i_language;
        public Dictionary<fdEnum.Codice_Prodotto, List<OctoConnection.MediaRoot.Media>> i_octo_media = new Dictionary<fdEnum.Codice_Prodotto, List<OctoConnection.MediaRoot.Media>>();

        //Funzionalità abilitate in base al ruolo dell'utente 
        public int i_role;
        public List<OctoConnection.Code> i_octo_codes;

        public bool is_compressed_cluster = true;

        public String brand = "IN";
        public String octo_user = Dorvalia.fdStatic.OCTO_USER;
        public String octo_password = Dorvalia.fdStatic.OCTO_PASSWORD;
        public String _cloud_user = Dorvalia.fdStatic.CLOUD_USER;
        public String i_cloud_user
        {
            get
            {
                // A null or empty user is read once from the SETTINGS/USER key of the local
                // settings file, lowercased, and kept for later reads.
                if (string.IsNullOrEmpty(this._cloud_user))
                {
                    this._cloud_user = fdFunction.GET_STR_INIFILE(Dorvalia.fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "USER").ToLower();
                }
                return this._cloud_user;
            }
            set { this._cloud_user = value; }
        }
        public String i_cloud_password;

        public RAM_Globale()
        {
            // i_dataString gets a single string column named CODE.
            this.i_dataString.Columns.Add("CODE", Type.GetType("System.String"));

            // Solution is created before the language is read, so it exists even if reading the
            // settings fails.
            this.Solution = new FD_Solution();

            try
            {
                // The integer stored under SETTINGS/LANG is cast straight to the enum; if reading
                // it throws, the language falls back to EN and a warning is logged.
                this.i_language = (fdEnum.Language)fdFunction.GET_INT_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "LANG");
            }
            catch (Exception e)
            {
                this.i_language = fdEnum.Language.EN;
                logger.Warn(e.Message);
            }
        }

        public void SET_NewSolution(string label)
        {
            try
            {
                // The existing Solution object is overwritten field by field instead of being
                // replaced, so anything holding Instance.Solution sees the new values.
                Instance.Solution.i_id = System.Guid.NewGuid();
                Instance.Solution.i_label = label;
                Instance.Solution.i_owner = "";
                Instance.Solution.i_email = "";
                Instance.Solution.i_note = "";
                Instance.Solution.i_address = "";
                Instance.Solution.i_tel = "";
                Instance.Solution.ls_Clusters = new List<FD_Cluster>() { new FD_Cluster() };
                Instance.Solution.i_report = "";
                Instance.currentCluster = null;
                Instance.currentStation = null;
                Instance.currentModule = null;
                Instance.currentDevice = null;
                Instance.currentCluster = Instance.Solution.ls_Clusters.First();
                // Called last, once the solution and selection are in place, with true as its
                // argument.
                fdFunction.CalculateJSONStart(true);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }

        public List<fdEnum.Codice_Prodotto> GET_CodesList()
        {
            List<fdEnum.Codice_Prodotto> r = new List<fdEnum.Codice_Prodotto>();
            try
            {
                // Each cluster's list is already distinct, but the lists are joined without
                // removing repeats across clusters, so a code appears once per cluster that uses
                // it.
                foreach (FD_Cluster c in Solution.ls_Clusters)
                    r.AddRange(c.GET_CodesList());
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return r;
        }

        public int GET_CodesNumber(fdEnum.Codice_Prodotto code)
        {
            int result = 0;
            try
            {
                // The result is therefore the number of clusters containing the code: a code used
                // in clusters 1 and 3 gives 2, whatever the number of units.
                result = GET_CodesList().FindAll(x => x == code).Count;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        [Ignore]
        public Dictionary<fdEnum.Codice_Prodotto, int> i_Products
        {
            get
            {
                Dictionary<fdEnum.Codice_Prodotto, int> dic = new Dictionary<fdEnum.Codice_Prodotto, int>();
                // Same merge rule as the cluster and station roll-ups: a first count of zero
                // becomes one, and later counts are added.
                void UpdateDictionary(fdEnum.Codice_Prodotto code, int count)
                {
                    if (dic.ContainsKey(code))
                    {
                        dic[code] += count;
                    }
                    else
                    {
                        if (count == 0) count = 1;
                        dic.Add(code, count);
                    }
                }

                foreach (FD_Cluster c in this.Solution.ls_Clusters)
                {
                    foreach (KeyValuePair<fdEnum.Codice_Prodotto, int> p in c.i_Products)
                    {
                        // SW_LOAD entries are left out of the solution-wide totals.
                        if (p.Key != fdEnum.Codice_Prodotto.SW_LOAD) 
                            UpdateDictionary(p.Key, p.Value);
                    }
                }
                return dic;
            }
        }        

        public void RiempiTraduction()
        {
            try
            {
                // Clearing first means a failed load leaves an empty dictionary rather than the
                // previous language's texts.
                this.i_Dictionary.Clear();
                // The file name is the language enum name in lower case plus .xml, so EN loads
                // en.xml from the language folder.
                XElement doc = XElement.Load(Dorvalia.fdStatic.FOLDER_LANGUAGE_DIR + this.i_language.ToString().ToLower() + ".xml");
                foreach (XElement e in doc.Elements())
                {
                    try
                    {
                        // The first element with a given name wins, and later duplicates are
                        // skipped. An element missing its name or text attribute throws, is
                        // logged, and the loop continues with the next element.
                        if (!this.i_Dictionary.ContainsKey(e.Attribute("name").Value))
                            this.i_Dictionary.Add(e.Attribute("name").Value, e.Attribute("text").Value);
                    }
                    catch (Exception ex)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                        logger.Debug("Not EXISTS: " + e);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }
    }
}
