/*
 * Groups stations into a cluster of the global solution and derives everything else from
 * ls_Stations: the display label, the position, the cluster type and the product counts.
 * i_Products rolls up each station's own code and that station's own product dictionary, and
 * i_class, GET_ModuleList and the counting methods read either the stations or that roll-up.
 * Position and the default label depend on the cluster being in
 * RAM_Globale.Instance.Solution.ls_Clusters, so both change when clusters are added, removed or
 * reordered there. Nothing derived is cached: each read walks the stations again.
 */
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorvalia
{
    [TableName("FD_Cluster")]
    [PrimaryKey("ID", AutoIncrement = false)]
    public class FD_Cluster                                 //INTERMEDIATE CLUSTER CLASS ADVANCED
    {
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private string _label;

        [Column("ID")]
        public Guid i_id { get; set; }
        [Column("Solution")]
        public Guid i_id_Solution { get; set; }
        [Column("label")]
        public string i_label
        {
            get
            {
                // A null or empty stored label falls back to the one-based position, so the third
                // cluster in the solution shows "3"; a cluster not in the global list has position
                // -1 and shows "0".
                if (string.IsNullOrEmpty(this._label)) 
                    return (this.i_position+1).ToString();
                else
                    return this._label;
            }
            set { this._label = value; }
        }

        /// <summary>
        /// Found with IndexOf in the global solution's cluster list, so it stays -1 until the
        /// cluster has been added there.
        /// </summary>
        [Ignore]
        public int i_position
        { get { return Dorvalia.RAM_Globale.Instance.Solution.ls_Clusters.IndexOf(this); } }

        [Ignore]
        public Dorvalia.fdEnum.ClusterType i_class    //Qui non serve il DB, ricavo a runtime
        {
            get
            {
                // Each test reads i_Products, which builds a new dictionary on every access, and
                // maps each key through CodeInfo to its family. The tests run in this order: no
                // stations gives EMPTY; COMPACT or MAX together with ULTRA gives MIXED; ULTRA
                // alone gives VOX; COMPACT or MAX without ULTRA gives FIRE. Stations whose
                // products fall in none of these families, or an exception while classifying, end
                // in NONE.
                try
                {
                    //DETERMINO LO STATO DEL CLUSTER
                    if (this.ls_Stations.Count == 0)
                        return Dorvalia.fdEnum.ClusterType.EMPTY;

                    //COMPACT?  
                    if (this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.COMPACT) ||            //COMPACT
                        this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.MAX))                  //MAX
                        if (this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.ULTRA))              //ULTRA
                            return Dorvalia.fdEnum.ClusterType.MIXED; //_Formazione mista

                    //ULTRA?
                    if (!this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.COMPACT) &&            //COMPACT
                        !this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.MAX))                   //MAX
                        if (this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.ULTRA))             //ULTRA
                            return Dorvalia.fdEnum.ClusterType.VOX; //ULTRA

                    //COMPACT? e non ULTRA?
                    if (this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.COMPACT) ||            //COMPACT
                        this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.MAX))                   //MAX                    
                        if (!this.i_Products.Keys.Any(x => new Dorvalia.fdStatic.CodeInfo(x).family == Dorvalia.fdEnum.Family_Prod.ULTRA))           //ULTRA
                            return Dorvalia.fdEnum.ClusterType.FIRE;

                }
                catch (Exception) { }

                return Dorvalia.fdEnum.ClusterType.NONE;
            }
        }
        [Ignore]
        public List<FD_Station> ls_Stations { get; set; }

        [Ignore]
        public Dictionary<Dorvalia.fdEnum.Codice_Prodotto, int> i_Products
        {
            get                                                 //Carica una lista con le tipologie di dispositivi presenti all'interno del cluster
            {
                Dictionary<Dorvalia.fdEnum.Codice_Prodotto, int> dic = new Dictionary<Dorvalia.fdEnum.Codice_Prodotto, int>();        //Elenco codici univoci lista dispositivi nel cluster
                // A new code is stored with its count, with zero raised to one; a code already
                // present only adds its count. The result therefore depends on order: code A with
                // counts 0 then 2 ends at 3, but with counts 2 then 0 it ends at 2.
                void UpdateDictionary(Dorvalia.fdEnum.Codice_Prodotto code, int count)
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

                // Each station contributes its own code, weighted by i_number_stby, then every
                // entry of its own product dictionary (modules, their devices and accessories, and
                // direct devices), all merged by code.
                foreach (FD_Station s in this.ls_Stations)
                {
                    UpdateDictionary(s.i_code, s.i_number_stby);   //Conta la stazione
                    foreach (KeyValuePair<Dorvalia.fdEnum.Codice_Prodotto, int> p in s.i_Products)   //Conta il contenuto
                        UpdateDictionary(p.Key, p.Value);
                }
                return dic;
            }
        }

        //Constructor
        public FD_Cluster()
        {
            // Only the id and an empty station list are set here; i_id_Solution and the label stay
            // unset.
            this.i_id = System.Guid.NewGuid();
            this.ls_Stations = new List<FD_Station>();
        }

        public string GET_ModuleList(List<Dorvalia.fdEnum.Type_Prod> type = null)
        {
            string result = "";
            try
            {
                foreach (KeyValuePair<Dorvalia.fdEnum.Codice_Prodotto, int> kp in this.i_Products)
                {
                    // A null filter keeps every product, while an empty list keeps none. Each kept
                    // entry is written as "code x count, ", so the text ends with a comma and a
                    // space, and an exception returns whatever was built so far.
                    if (type == null || type.Contains(new Dorvalia.fdStatic.CodeInfo(kp.Key).type))
                        result += string.Format("{0} x {1}, ", Dorvalia.fdFunction.GET_ProductInfo(kp.Key, "code_string"), kp.Value);
                }
            }
            catch (Exception) { }
            return result;
        }

        //Conteggio stazioni per famiglie funzionali
        public int GET_StationNumber(Dorvalia.fdEnum.Family_Prod f)
        {
            // Counts one per station whose family matches, regardless of i_number_stby;
            // GET_ClassNumber is the weighted form.
            int result = 0;
            try
            {
                foreach (FD_Station st in this.ls_Stations)
                    if (st.i_family == f) result++;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        //Conteggio stazioni per codice
        public int GET_StationNumber(Dorvalia.fdEnum.Codice_Prodotto code)
        {
            // Same unweighted count, matched on product code instead of family.
            int result = 0;
            try
            {
                foreach (FD_Station st in this.ls_Stations)
                    if (st.i_code == code)
                        result++;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        //Conteggio stazioni
        public int GET_StationNumber()
        {
            // Unlike the two overloads above, this sums i_number_stby, so a station with number 3
            // counts as 3.
            int result = 0;
            try
            {
                foreach (FD_Station st in this.ls_Stations)
                    result += st.i_number_stby; //Conto la stazione
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public int GET_ClassNumber(Dorvalia.fdEnum.Family_Prod fm)
        {
            // Family filter of GET_StationNumber(family) combined with the weighting of
            // GET_StationNumber(): two stations of family fm with numbers 2 and 1 give 3.
            int result = 0;
            try
            {
                foreach (FD_Station st in this.ls_Stations)
                    if (st.i_family == fm)
                        result += st.i_number_stby; //Conto la stazione
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public List<Dorvalia.fdEnum.Codice_Prodotto> GET_CodesList()
        {
            List<Dorvalia.fdEnum.Codice_Prodotto> result = new List<Dorvalia.fdEnum.Codice_Prodotto>();
            try
            {
                foreach (var st in this.ls_Stations)
                    result.AddRange(st.GET_CodesList());
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }

            // Distinct removes codes repeated across stations, so each code appears once in the
            // cluster's list.
            return result.Distinct().ToList();
        }
    }
}
