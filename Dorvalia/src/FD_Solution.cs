/*
 * Holds the top-level record of a design: label, owner and contact details, notes, report text and
 * creation date mapped to FD_Solution columns, plus the ordered ls_Clusters list, which is
 * excluded from column mapping.
 */
using PetaPoco;
using System;
using System.Collections.Generic;

namespace Dorvalia
{
    [TableName("FD_Solution")]
    [PrimaryKey("ID", AutoIncrement = false)]
    public class FD_Solution
    {
        public string i_json_version = "1.0";   //JSON Version

        [Column("ID")]
        public Guid i_id { get; set; }
        [Column("label")]
        public string i_label { get; set; }
        [Column("owner")]
        public string i_owner { get; set; }
        [Column("email")]
        public string i_email { get; set; }
        [Column("tel")]
        public string i_tel { get; set; }
        [Column("address")]
        public string i_address { get; set; }
        [Column("note")]
        public string i_note { get; set; }
        [Column("data")]
        public DateTime i_data { get; set; }
        [Column("report")]
        public string i_report { get; set; }
        [Ignore]
        public List<FD_Cluster> ls_Clusters { get; set; }

        //Constructor
        public FD_Solution()
        {
            // Defaults are a new id, a placeholder label, the local creation time and an empty
            // cluster list; SET_NewSolution later replaces that list with one holding a single
            // cluster.
            this.i_id = System.Guid.NewGuid();
            this.i_label = "_Nuova_Soluzione";
            this.i_data = DateTime.Now;
            this.ls_Clusters = new List<FD_Cluster>();
        }
    }
}
