/*
 * Holds the application's shared global state as static fields of fdStatic: folder and file paths,
 * report file names per language suffix, cloud and update URLs and accounts, numeric limits read
 * from LProperties, and lookup dictionaries keyed by product code, product type or family. Only
 * the numeric limits, the two PSU position arrays and DicPipe_Code get values here, through field
 * initializers that run once when the type is first initialized. Every other field starts as null
 * or 0 and must be assigned before it is read. Because all fields are static, every caller shares
 * one copy of each value.
 */
using Humanizer;
using Newtonsoft.Json;
using PipeStudio;
using NodeType = PipeStudio.PipeEnum.NodeType;
using SqlKata.Execution;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GemBox.Spreadsheet;

namespace Dorvalia
{
    public partial class fdStatic
    {
        #region [Variabili Static]
        
        // variabili repository
        public static string SW_VERSION;
        /// <summary>
        /// None of these path fields has an initializer, so each stays null until assigned, and
        /// passing a null one to Path.Combine throws ArgumentNullException.
        /// </summary>
        public static string PATH_MYDOCUMENTS;
        public static string FOLDER_DOC_DIR;
        public static string FOLDER_DB;
        public static string MODEL_DB;
        public static string FOLDER_CONFIG;
        public static string FOLDER_UPDATE;
        public static string FOLDER_LOCAL;
        public static string FOLDER_BILL;
        public static string FOLDER_TEMP;
        public static string FOLDER_TEMP_REPORT;
        public static string FOLDER_TEMP_IMPORT;
        public static string FOLDER_TEMP_EXPORT;
        public static string FSD_SolutionDB;
        public static string FSD_DEVICE_INFO;
        public static string FILE_UPDATE;
        /// <summary>
        /// Path of the local settings file.
        /// </summary>
        public static string FILE_LOCAL_SETTINGS; 
        /// <summary>
        /// Three template paths, one each for the billing, loads and cables reports, kept apart
        /// from the per-language file names further down.
        /// </summary>
        public static string FILE_TEMPLATE_BILLING_REPORT; 
        public static string FILE_TEMPLATE_LOADS_REPORT; 
        public static string FILE_TEMPLATE_CABLES_REPORT; 
        public static string FILE_CODES_INI;
        public static string FILE_AUTOSAVE;
        public static string FOLDER_WORKING_DIR;
        public static string FILE_CHANGELOG;

        public static string FOLDER_MODEL_DB;
        public static string FOLDER_LANGUAGE_DIR;

        public static string  FOLDER_MODEL; 
        public static string  BILL_MODEL_DB; 
        public static string  FILE_CODES; 
        public static string  FILE_CONFIG;
        
        // NAMES
        public static string FILE_BILLINGEN;
        /// <summary>
        /// The names come in billing, loads and cables triples, one triple per suffix (EN, IT, ES,
        /// DE, FR, PT, CS, NL), so adding a suffix means adding all three fields.
        /// </summary>
        public static string FILE_LOADSEN;
        public static string FILE_CABLESEN;
        public static string FILE_BILLINGIT;
        public static string FILE_LOADSIT;
        public static string FILE_CABLESIT;
        public static string FILE_BILLINGES;
        public static string FILE_LOADSES;
        public static string FILE_CABLESES;

        public static string FILE_BILLINGDE;
        public static string FILE_LOADSDE;
        public static string FILE_CABLESDE;

        public static string FILE_BILLINGFR;
        public static string FILE_LOADSFR;
        public static string FILE_CABLESFR;

        public static string FILE_BILLINGPT;
        public static string FILE_LOADSPT;
        public static string FILE_CABLESPT;

        public static string FILE_BILLINGCS;
        public static string FILE_LOADSCS;
        public static string FILE_CABLESCS;

        public static string FILE_BILLINGNL;
        public static string FILE_LOADSNL;
        public static string FILE_CABLESNL;

        /// <summary>
        /// An int with no initializer, so it reads 0 until assigned and an unset id cannot be told
        /// from an id of 0.
        /// </summary>
        public static int FIRECATALOGUE_ID;

        public static string FOLDER_FTP_SERVER;
        public static string OCTO_USER;
        public static string OCTO_PASSWORD;
        public static string CLOUD_USER; 
        
        public static string FILE_UPDATE_SOURCE;
        public static string FOLDER_UPDATE_SOURCE;

        // Cloud management
        public static string CLOUD_TOS_URL;
        /// <summary>
        /// Like the other URL fields, this is null until assigned.
        /// </summary>
        public static string CLOUD_PRIVACYPOLICY_URL;

        public static string REGISTRATION_URL;

        public static string FORGOT_PASSWORD_URL;
        public static string DELETE_ACCOUNT_URL;

        // Costanti e variabili per comunicazione su web
        public static string JsonStart;

        public static string JsonNow;

        /// <summary>
        /// Parsed with the invariant culture, so a stored "0.5" reads as 0.5 even under a locale
        /// such as it-IT, where the current-culture parse would treat '.' as a group separator and
        /// return 5. A null value gives 0. Text that is not a number throws FormatException, which
        /// during static initialization surfaces as TypeInitializationException and leaves fdStatic
        /// unusable for the rest of the run.
        /// </summary>
        public static double ISOLATOR_RESISTANCE = Convert.ToDouble(LProperties.Get(fdEnum.LProperty.ISOLATOR_RESISTANCE), CultureInfo.InvariantCulture);
        public static double RAME_RHO = Convert.ToDouble(LProperties.Get(fdEnum.LProperty.RAME_RHO), CultureInfo.InvariantCulture);
        
        /// <summary>
        /// The integer limits use Convert.ToInt32 without a culture argument, so a stored "2.5"
        /// throws FormatException instead of rounding. A null value gives 0, so a missing property
        /// turns that limit into zero.
        /// </summary>
        public static int C_DEFAULT_TONE = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_DEFAULT_TONE));
        public static int C_MAX_STATION_NUMBER = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_STATION_NUMBER));
        public static int C_REP = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_REP));

        public static int C_MAX_SLOT_NUMBER = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_SLOT_NUMBER));
        public static int C_IPS_MAX_VOLT = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_IPS_MAX_VOLT)); 
        public static int C_IPS_A = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_IPS_A));
        public static int C_IPS_R = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_IPS_R)); 
        public static int C_IPS_M = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_IPS_M));
        
        public static int C_MAX_AMP_NUMBER = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_AMP_NUMBER));

        public static int C_MAX_PRCAB = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_PRCAB));

        public static int C_MAX_IFAMEVAC = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFAMEVAC));
        public static int C_MAX_FPMCPU = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_FPMCPU));

        public static int C_MAX_IFM24160 = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFM24160));
        public static int C_MAX_IFM2L = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFM2L));
        public static int C_MAX_IFM4R = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFM4R));
        public static int C_MAX_IFM4IO = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFM4IO));
        public static int C_MAX_IFMDIAL = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFMDIAL));
        public static int C_MAX_IFM16IO = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFM16IO));
        public static int C_MAX_IFMNET = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFMNET));
        public static int C_MAX_IFAMIDANET = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFAMIDANET));
        public static int C_MAX_IFMLAN = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFMLAN));
        public static int C_MAX_IFMEXT = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_IFMEXT));

        public static int C_MAX_PRREP = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_PRREP));
        public static int C_MAX_PREVIDIACCOMLAN = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_PREVIDIACCOMLAN));
        public static int C_MAX_PREVIDIACCOM = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_PREVIDIACCOM));
        public static int C_MAX_PREVIDIACDIAL = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_MAX_PREVIDIACDIAL));

        public static int C_SPK_VOLT = Convert.ToInt32(LProperties.Get(fdEnum.LProperty.C_SPK_VOLT));
        /// <summary>
        /// Like ISOLATOR_RESISTANCE, this is parsed as a double with the invariant culture, unlike
        /// the integer limits around it.
        /// </summary>
        public static double C_MIN_LOOPVOLTAGE = Convert.ToDouble(LProperties.Get(fdEnum.LProperty.C_MIN_LOOPVOLTAGE), CultureInfo.InvariantCulture);

        /// <summary>
        /// LHelp.StrToIntArray converts this once, at type initialization. Arrays are mutable, so
        /// writing into an element changes it for every reader.
        /// </summary>
        public static int[] IFMPSUPOSITION = LHelp.StrToIntArray(LProperties.Get(fdEnum.LProperty.IFMPSUPOSITION)); 
        public static int[] IFAMPSUPOSITION = LHelp.StrToIntArray(LProperties.Get(fdEnum.LProperty.IFAMPSUPOSITION));

        /// <summary>
        /// This is a separate field from C_MAX_IFAMEVAC above. It has no initializer and stays 0
        /// until assigned.
        /// </summary>
        public static int MAX_IFAMEVAC;

        public static List<string> LstStr_TAG;

        /// <summary>
        /// These product-code lists are null until assigned, so calling Contains on one before then
        /// throws NullReferenceException.
        /// </summary>
        public static List<fdEnum.Codice_Prodotto> LstCode_FBox100;
        public static List<fdEnum.Codice_Prodotto> LstCode_ToneBASE;
        public static List<fdEnum.Codice_Prodotto> LstCode_FlashBASE;
        public static List<fdEnum.Codice_Prodotto> LstCode_manualLoad;

        // Dizionario per Max Cable
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_MAXCABLE; 

        // Dizionario che collega il colore del prodotto
        public static Dictionary<fdEnum.ProductColor, Color> DicColor_ProductColor;

        // Dizionari che collega la tipologia del prodotto e il prodotto
        public static Dictionary<fdEnum.Codice_Prodotto, fdEnum.Codice_Prodotto[]> DicLs_IPGECAB;

        // Dizionari per Famiglia e Tipi di prodotto
        public static Dictionary<fdEnum.Family_Prod, fdEnum.Type_Prod[]> DicFamilyToTypes;
        /// <summary>
        /// Together with DicFamilyToTypes, these form a chain. A family maps to its types and,
        /// through DicLs_Device, directly to its codes, while DicLs_Module maps each type to its
        /// codes.
        /// </summary>
        public static Dictionary<fdEnum.Family_Prod, fdEnum.Codice_Prodotto[]> DicLs_Device;
        public static Dictionary<fdEnum.Type_Prod, fdEnum.Codice_Prodotto[]> DicLs_Module;

        // Dizionario diametro e sezioni cariche
        public static Dictionary<fdEnum.Codice_Prodotto, double> DicDo_SpiR;
        /// <summary>
        /// This shares its key type with DicDo_SpiR, but a code present in one map need not be in
        /// the other. Use TryGetValue where a code may be absent.
        /// </summary>
        public static Dictionary<fdEnum.Codice_Prodotto, double> DicDo_SpiSection;

        // Dizionario che ci da il numero di toni di una centrale
        public static Dictionary<string, int> DicInt_AlarmTone;

        // Dizionario potenza LdsNet
        public static Dictionary<fdEnum.Codice_Prodotto, double[]> DicInt_SpeakerPwr;

        // Dizionario Prod to Lv2
        public static Dictionary<fdEnum.Codice_Prodotto, fdEnum.Codice_Prodotto> DicSt_CodProdLV2;

        // Dizionario Stringa_tipo
        public static Dictionary<fdEnum.Type_Prod, string> DicSt_Tipo;

        // Dizionario messaggi di avviso
        public static Dictionary<fdEnum.Alert, string> DicSt_AlertTitle;
        /// <summary>
        /// The alert title and description live in two dictionaries keyed by the same fdEnum.Alert
        /// value. An alert missing from either one makes an indexer lookup on it throw
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<fdEnum.Alert, string> DicSt_AlertDesc;

        // Dizionario lingue
        public static Dictionary<fdEnum.Language, string> DicSt_Len;

        /// <summary>
        /// Two parallel maps share the key fdEnum.Tipo_Documento: this one yields a string and the
        /// next yields an int array.
        /// </summary>
        public static Dictionary<fdEnum.Tipo_Documento, string> DicSt_DocTipo;
        public static Dictionary<fdEnum.Tipo_Documento, int[]> DicInt_DocTipo;

        public static Dictionary<fdEnum.Codice_Prodotto, Bitmap> DicIm_Centrali;
        
        /// <summary>
        /// This maps each product type to its class, while the private maps below tie a product
        /// code to its family and type.
        /// </summary>
        public static Dictionary<fdEnum.Type_Prod, fdEnum.Class_Prod> Dic_TypeClass;
        /// <summary>
        /// Being private, this can be read only by members of fdStatic, unlike the public
        /// dictionaries around it.
        /// </summary>
        private static Dictionary<fdEnum.Codice_Prodotto, fdEnum.Family_Prod> DicEnum_Family;

        // Dizionario che collega il codice di produzione a una sua famiglia
        public static Dictionary<fdEnum.Codice_Prodotto, fdEnum.Family_Prod> DicEnum_ProductToAccessoryFamily;

        // Dizionario che collega il codice di produzione ad un suo tipo
        private static Dictionary<fdEnum.Codice_Prodotto, fdEnum.Type_Prod> DicEnum_CodProdType;

        // Dizionario che collega il prodotto alla sua immagine
        private static Dictionary<fdEnum.Codice_Prodotto, Bitmap> DicIm_Prodotti;

        // Dizionario per NAC e RELE
        // generici
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_NAC;
        /// <summary>
        /// NAC and RELE counts per product code are kept in two separate maps. The per-board
        /// maximum I/O load is held apart in DicInt_MaxIoLoad.
        /// </summary>
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_RELE;
        // schede vere e proprie
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_MaxIoLoad;

        // Dizionario per la descrizione delle I/O
        public static Dictionary<Tuple<fdEnum.Codice_Prodotto, int,fdEnum.Direction>, string> DicString_LabelIo;

        // Dizionario Volt per scheda
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_VOLT;
        
        /// <summary>
        /// Slot counts per product code, null until assigned like the other int maps.
        /// </summary>
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_SLOT;

        // Dizionario CodProd<=>PipeType
        public static readonly Dictionary<NodeType, fdEnum.Codice_Prodotto> DicPipe_Code = new Dictionary<NodeType, fdEnum.Codice_Prodotto>
        {
            { NodeType.N_SENSOR_FA100, fdEnum.Codice_Prodotto.FA100 },
            { NodeType.N_ELBOW_90, fdEnum.Codice_Prodotto.FA_ELBOW_90 },
            { NodeType.N_FITTING_T, fdEnum.Codice_Prodotto.FA_FITTING_T },
            { NodeType.N_PVC_PIPE, fdEnum.Codice_Prodotto.FA_PVC_PIPE },
            { NodeType.N_END_CAP, fdEnum.Codice_Prodotto.FA_END_CAP },
            { NodeType.N_FLEX_CAP, fdEnum.Codice_Prodotto.FA_FLEX_CAP },
            { NodeType.N_FILTER, fdEnum.Codice_Prodotto.FA_FILTER },
            { NodeType.N_TRAP, fdEnum.Codice_Prodotto.FA_TRAP },
            { NodeType.A_CLIP, fdEnum.Codice_Prodotto.FA_CLIP },
            { NodeType.A_GLUE250, fdEnum.Codice_Prodotto.FA_GLUE250 },
            { NodeType.A_LABELS, fdEnum.Codice_Prodotto.FA_LABELS },
            { NodeType.A_JOINT, fdEnum.Codice_Prodotto.FA_JOINT },
            { NodeType.A_SENSOR_FAD100, fdEnum.Codice_Prodotto.FAD100 },
            { NodeType.A_ELBOW_45, fdEnum.Codice_Prodotto.FA_ELBOW_45 },
            { NodeType.A_GLUE500, fdEnum.Codice_Prodotto.FA_GLUE500 },
            { NodeType.A_OPENJOINT, fdEnum.Codice_Prodotto.FA_OPENJOINT },
            { NodeType.A_CLEARTUBE, fdEnum.Codice_Prodotto.FA_CLEARTUBE },
            { NodeType.A_REDTUBE, fdEnum.Codice_Prodotto.FA_REDTUBE },
            { NodeType.A_3WVALVE, fdEnum.Codice_Prodotto.FA_3WVALVE },
            { NodeType.A_JOINT_M_F_1, fdEnum.Codice_Prodotto.FA_JOIN_M_F_1 },
            { NodeType.A_JOINT_M_F_2, fdEnum.Codice_Prodotto.FA_JOIN_M_F_2 },
        };
        
        /// <summary>
        /// DicPipe_Code above differs from these int maps. It is readonly and filled by its own
        /// initializer with 21 distinct node types, and a repeated key there would throw
        /// ArgumentException during type initialization. Its contents can still be changed even
        /// though the field is readonly. It maps node type to product code only, so finding the
        /// node type for a code means scanning its entries. The maps from here on are reassignable
        /// and stay null until set.
        /// </summary>
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_IndexUse;
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_MaxIndexNumber;
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_CableSection;
        /// <summary>
        /// Keyed by a plain int rather than by a product code, unlike the maps around it.
        /// </summary>
        public static Dictionary<int, int> DicInt_MaxIpgCable;
        
        // Dizionario che collega alla centrale la sua capienza massima
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_Capacity;

        //Dizionario potenza
        public static Dictionary<fdEnum.Codice_Prodotto, int> DicInt_Power;
        #endregion
    }
}
