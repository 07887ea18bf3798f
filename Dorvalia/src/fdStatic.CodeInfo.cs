/*
 * Supplies unit suffixes for displaying measurements and a per-product-code record that gathers
 * type, family, class and picture from static lookup tables. Each lookup is guarded by a key
 * check, so an unknown code yields defaults instead of failing.
 */
using System.Dynamic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Odbc;
using SpiceSharp;
using SpiceSharp.Components;
using SpiceSharp.Diagnostics;
using SpiceSharp.Simulations;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

using SqlKata;
using SqlKata.Compilers;
using SqlKata.Execution;

using PetaPoco;

namespace Dorvalia
{
    public partial class fdStatic
    {
        /// <summary>
        /// Most suffixes start with a space, but the bracketed ones and HSENSDB do not.
        /// </summary>
        public static class MeUnit 
        {
            public static string ENERGY = "(WATT)";
            public static string POWER = "(mA)";
            public static string CAPACITY = "(mAh)";
            public static string FLOW = " l/min";
            public static string SPEED = " m/s";
            public static string FTIME = " s";
            public static string HSENS = " %obs/m";
            public static string HSENSDB = "db/m";
            public static string PLEN = " m";
            public static string HDIA = " mm";
            public static string PERC = " %";
            public static string RPM = " rpm";
            public static string COPPER = " mm²";
        }

        public struct CodeInfo
        {
            public readonly fdEnum.Type_Prod type;
            public readonly fdEnum.Family_Prod family;
            public readonly fdEnum.Class_Prod clas;
            public readonly Bitmap image;
            public readonly fdEnum.Codice_Prodotto code;

            public CodeInfo(fdEnum.Codice_Prodotto code)
            {
                // A struct constructor must assign every field, so defaults are set first and kept
                // wherever a lookup misses.
                type = fdEnum.Type_Prod.none;
                family = fdEnum.Family_Prod.NONE;
                clas = fdEnum.Class_Prod.NONE;
                image = null;

                this.code = code;    

                if (fdStatic.DicEnum_CodProdType.ContainsKey(code)) {type = fdStatic.DicEnum_CodProdType[code];}
                if (fdStatic.DicEnum_Family.ContainsKey(code)) {family = fdStatic.DicEnum_Family[code];}
                
                // The central-unit table is consulted only when the product table has no image for
                // the code.
                if (fdStatic.DicIm_Prodotti.ContainsKey(code)) {image = fdStatic.DicIm_Prodotti[code];}
                else if (fdStatic.DicIm_Centrali.ContainsKey(code)) { image = fdStatic.DicIm_Centrali[code]; }

                // Class comes from the type resolved above, so an unknown code looks up the none
                // type here.
                if (fdStatic.Dic_TypeClass.ContainsKey(type)) {clas = fdStatic.Dic_TypeClass[type];}    
            }
        }
    }
}
