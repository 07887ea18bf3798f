/*
 * Fills the static tables of fdStatic once, from its static constructor. It sets paths under the
 * user's documents folder and the program folder, and server addresses that one environment
 * variable can replace. It then builds the product tables that map each code to a type, family,
 * class and picture, the picker lists built from those maps, numbers per product, and text keys.
 * Each later step reads what an earlier one built, so the order of the four SET_ calls ending the
 * constructor matters. Every step catches and logs its own exception, so a duplicate key leaves
 * that step's later fields null or part-filled and the type still loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static Dorvalia.fdEnum;

namespace Dorvalia
{
    public partial class fdStatic
    {
        /// <summary>
        /// Gives fdStatic its values: paths, server addresses, product tables and lists. It runs
        /// once, after the field initializers (the LProperties limits of fdStatic.cs) and before
        /// any member of the class is read. Each part has its own try/catch, so a failing part
        /// leaves only its own fields unset.
        /// </summary>
        static fdStatic()
        {
            // Paths and servers share one try: a throw here skips every assignment after the
            // failing line, leaving those fields null, while the product and text steps below
            // still run because they sit outside this block.
            try
            {
                // SW_VERSION is set first, so it holds its value even if a later path call in this
                // block throws.
                SW_VERSION = "1.0.0";
                // Personal is the user's documents folder on Windows; every working folder below
                // hangs off this path.
                PATH_MYDOCUMENTS = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // The program's folder, ending with a separator (a test host gives it without one).
                FOLDER_WORKING_DIR = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + @"\";
                // The working root is passed with its trailing backslash, which SET_WorkingFolders
                // needs because it appends folder names by plain concatenation.
                SET_WorkingFolders(PATH_MYDOCUMENTS + @"\Dorvalia\");
                // FOLDER_WORKING_DIR already ends with a backslash, so the shipped config folder
                // comes out as the program folder followed by config\.
                SET_ConfigFiles(FOLDER_WORKING_DIR + @"config\");
                // GetEnvironmentVariable returns null when the variable is not set, and
                // SET_ServerAddresses treats null as keeping its default addresses.
                SET_ServerAddresses(Environment.GetEnvironmentVariable("DORVALIA_SERVER"));
                // The ?? turns an unset variable into an empty string, so once these two lines run
                // OCTO_USER and OCTO_PASSWORD are never null.
                OCTO_USER = Environment.GetEnvironmentVariable("DORVALIA_OCTO_USER") ?? "";
                OCTO_PASSWORD = Environment.GetEnvironmentVariable("DORVALIA_OCTO_PASSWORD") ?? "";
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace, and the type still initializes,
                // so a failure here shows up later as null paths or addresses.
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            // SET_ProductTables must run first: it builds DicEnum_CodProdType and DicEnum_Family,
            // which GET_CodesOf reads throughout the next two steps.
            SET_ProductTables();
            SET_ProductLists();
            // SET_ProductValues reads LstCode_ToneBASE from SET_ProductLists, so it has to follow
            // it; with a null list the Concat would throw and leave DicInt_IndexUse and every
            // later value table unset.
            SET_ProductValues();
            // The text tables read nothing built above, so they are filled even when the product
            // steps fail.
            SET_TextTables();
        }

        #region PATHS AND SERVERS

        /// <summary>
        /// Cloud sign-in service, "...?req=" followed by the request (CloudConnection).
        /// </summary>
        public static string CLOUD_URL;
        /// <summary>
        /// Product catalogue API, ending in "/api/" (OctoConnection).
        /// </summary>
        public static string CATALOG_URL;

        /// <summary>
        /// The writable folders and files under the user's documents folder; doc_dir ends with a
        /// backslash (MONO_IOMAP=all maps the backslashes under Mono). CreateWorkingFolders creates
        /// the folders, FillWorkingFoldersAndCreateWorkingDB fills them.
        /// </summary>
        public static void SET_WorkingFolders(string doc_dir)
        {
            // doc_dir is joined by plain concatenation, so it must end in a backslash: given a
            // root without one, FOLDER_DB would run the folder name into the root's last name.
            // Being public, the method can be called again to move every working path at once.
            FOLDER_DOC_DIR = doc_dir;
            FOLDER_DB = FOLDER_DOC_DIR + @"DB\";
            MODEL_DB = FOLDER_DOC_DIR + @"Model\";
            FOLDER_CONFIG = FOLDER_DOC_DIR + @"Config\";
            FOLDER_UPDATE = FOLDER_DOC_DIR + @"Update\";
            FOLDER_LOCAL = FOLDER_DOC_DIR + @"Documents\";
            FOLDER_BILL = FOLDER_DOC_DIR + @"Reports\";
            FOLDER_TEMP = FOLDER_DOC_DIR + @"Temp\";
            // The three temp subfolders nest under Temp\, so report, import and export files all
            // sit below FOLDER_TEMP.
            FOLDER_TEMP_REPORT = FOLDER_TEMP + @"Report\";
            FOLDER_TEMP_IMPORT = FOLDER_TEMP + @"Import\";
            FOLDER_TEMP_EXPORT = FOLDER_TEMP + @"Export\";

            // The DB folder holds the writable databases and the autosave file; its Catalogue.db
            // is a separate file from the shipped FILE_CODES of the same name in the program's
            // config folder.
            FSD_SolutionDB = FOLDER_DB + "Solutions.db";
            FSD_DEVICE_INFO = FOLDER_DB + "Catalogue.db";
            FILE_AUTOSAVE = FOLDER_DB + "Autosave.ifd";
            FILE_UPDATE = FOLDER_UPDATE + "update.ini";
            // These ini and template files live in the writable Config folder and are distinct
            // from the shipped settings.ini and language templates that SET_ConfigFiles points at.
            FILE_LOCAL_SETTINGS = FOLDER_CONFIG + "settings.ini";
            FILE_CODES_INI = FOLDER_CONFIG + "codes.ini";
            FILE_TEMPLATE_BILLING_REPORT = FOLDER_CONFIG + "billing.xls";
            FILE_TEMPLATE_LOADS_REPORT = FOLDER_CONFIG + "loads.docx";
            FILE_TEMPLATE_CABLES_REPORT = FOLDER_CONFIG + "cables.docx";
        }

        /// <summary>
        /// The read-only files shipped with the program in its config folder: the catalogue, the
        /// language files, the settings ini and the report templates of each language.
        /// </summary>
        private static void SET_ConfigFiles(string config_dir)
        {
            // config_dir comes from the constructor already ending in a backslash, so plain
            // concatenation gives complete paths.
            FILE_CODES = config_dir + "Catalogue.db";
            FILE_CONFIG = config_dir + "settings.ini";
            FILE_CHANGELOG = config_dir + "changelog.txt";
            FOLDER_LANGUAGE_DIR = config_dir + @"language\";

            // Each language gets the same three templates, one billing sheet and two documents,
            // told apart only by the two-letter suffix of the file name.
            string templates = config_dir + @"templates\";
            FILE_BILLINGEN = templates + "billing_en.xls"; FILE_LOADSEN = templates + "loads_en.docx"; FILE_CABLESEN = templates + "cables_en.docx";
            FILE_BILLINGIT = templates + "billing_it.xls"; FILE_LOADSIT = templates + "loads_it.docx"; FILE_CABLESIT = templates + "cables_it.docx";
            FILE_BILLINGES = templates + "billing_es.xls"; FILE_LOADSES = templates + "loads_es.docx"; FILE_CABLESES = templates + "cables_es.docx";
            FILE_BILLINGDE = templates + "billing_de.xls"; FILE_LOADSDE = templates + "loads_de.docx"; FILE_CABLESDE = templates + "cables_de.docx";
            FILE_BILLINGFR = templates + "billing_fr.xls"; FILE_LOADSFR = templates + "loads_fr.docx"; FILE_CABLESFR = templates + "cables_fr.docx";
            FILE_BILLINGPT = templates + "billing_pt.xls"; FILE_LOADSPT = templates + "loads_pt.docx"; FILE_CABLESPT = templates + "cables_pt.docx";
            FILE_BILLINGCS = templates + "billing_cs.xls"; FILE_LOADSCS = templates + "loads_cs.docx"; FILE_CABLESCS = templates + "cables_cs.docx";
            FILE_BILLINGNL = templates + "billing_nl.xls"; FILE_LOADSNL = templates + "loads_nl.docx"; FILE_CABLESNL = templates + "cables_nl.docx";
        }

        /// <summary>
        /// Server addresses. A server given as "scheme://host[:port]" (the environment variable
        /// DORVALIA_SERVER, e.g. "http://127.0.0.1:8765") takes the place of the scheme and host of
        /// all three default servers; null or empty keeps the defaults.
        /// </summary>
        private static void SET_ServerAddresses(string server)
        {
            // Defaults for the three services; they are replaced only when server is neither null
            // nor empty.
            string cloud = "https://cloud.example";
            string catalog = "https://catalog.example";
            string update = "https://update.example";
            if (!string.IsNullOrEmpty(server))
            {
                cloud = catalog = update = server.TrimEnd('/');
            }
            CLOUD_URL = cloud + "/?req=";
            CATALOG_URL = catalog + "/api/";
            // FILE_UPDATE_SOURCE is always the update.ini inside FOLDER_UPDATE_SOURCE, both on the
            // same base.
            FILE_UPDATE_SOURCE = update + "/update/update.ini";
            FOLDER_UPDATE_SOURCE = update + "/update/";

            // Web pages the login dialog opens in the browser.
            REGISTRATION_URL = "https://cloud.example/register";
            // These browser pages keep their fixed addresses; the server override above does not
            // touch them.
            FORGOT_PASSWORD_URL = "https://cloud.example/forgot-password";
            CLOUD_PRIVACYPOLICY_URL = "https://cloud.example/privacy";
            CLOUD_TOS_URL = "https://cloud.example/terms";
        }

        #endregion

        #region PRODUCT TABLES

        /// <summary>
        /// Type, family and picture of every product code (CodeInfo), and the class of every type.
        /// A family is given only where the code belongs to one: the generic modules (plates,
        /// I/O, network, dialler) have none, like SW_EMPTY, the "no choice" entry of the combos.
        /// </summary>
        private static void SET_ProductTables()
        {
            // All tables of this step share one try, so a duplicate code in any SET_Code call
            // throws from Dictionary.Add, skips every later call, Dic_TypeClass and the pictures,
            // and hands part-filled maps to the steps that follow.
            try
            {
                // Both maps are created before the first SET_Code call, which adds to them and
                // would throw on null.
                DicEnum_CodProdType = new Dictionary<Codice_Prodotto, Type_Prod>();
                DicEnum_Family = new Dictionary<Codice_Prodotto, Family_Prod>();

                // STATIONS
                SET_Code(Type_Prod.CENTRALE, Family_Prod.MAX, Codice_Prodotto.PREVIDIA216, Codice_Prodotto.PREVIDIA216R);
                // GET_CodeRange takes every enum value between the two bounds, so a code declared
                // with a value between them joins this type and family without any edit here.
                SET_Code(Type_Prod.CENTRALE, Family_Prod.COMPACT, GET_CodeRange(Codice_Prodotto.PREVIDIAC050SD, Codice_Prodotto.PREVIDIAC200LZEG));
                SET_Code(Type_Prod.CENTRALE, Family_Prod.ULTRA, GET_CodeRange(Codice_Prodotto.PREVIDIAULTRAVOX, Codice_Prodotto.PREVIDIAVOXR));
                // Repeater stations get their own type, yet Dic_TypeClass classes them as STATION,
                // so they take the cabinet picture.
                SET_Code(Type_Prod.REPEATER_C, Family_Prod.REPEATER, Codice_Prodotto.PREVIDIACREP, Codice_Prodotto.PREVIDIACREPW, Codice_Prodotto.PREVIDIACREPEW, Codice_Prodotto.PREVIDIACREPR, Codice_Prodotto.PREVIDIACREPER);

                // MODULES: front plates, interface boards (MAX: IFM, ULTRA: IFAM and IFM), compact boards
                SET_Code(Type_Prod.FPM, Family_Prod.NONE, GET_CodeRange(Codice_Prodotto.FPMCPU, Codice_Prodotto.FPMNULG));
                SET_Code(Type_Prod.FPAM, Family_Prod.NONE, Codice_Prodotto.FPAMIAS, Codice_Prodotto.FPAMPPT, Codice_Prodotto.FPAMNULXL);
                // Only the power and loop boards of the IFM type carry a family; the other IFM
                // boards are passed NONE and so never enter DicEnum_Family.
                SET_Code(Type_Prod.IFM, Family_Prod.PSU, Codice_Prodotto.IFM24160);
                SET_Code(Type_Prod.IFM, Family_Prod.LOOP, Codice_Prodotto.IFM2L);
                SET_Code(Type_Prod.IFM, Family_Prod.NONE, Codice_Prodotto.IFM4R, Codice_Prodotto.IFM4IO, Codice_Prodotto.IFMDIAL, Codice_Prodotto.IFM16IO, Codice_Prodotto.IFMNET, Codice_Prodotto.IFMLAN, Codice_Prodotto.IFMEXT);
                SET_Code(Type_Prod.IFAM, Family_Prod.PSU, Codice_Prodotto.IFAMPSU);
                SET_Code(Type_Prod.IFAM, Family_Prod.EVAC, Codice_Prodotto.IFAMEVAC);
                SET_Code(Type_Prod.IFAM, Family_Prod.AMP, Codice_Prodotto.IFAMAMP);
                SET_Code(Type_Prod.IFAM, Family_Prod.FFT, Codice_Prodotto.IFAMFFT);
                SET_Code(Type_Prod.IFAM, Family_Prod.NONE, Codice_Prodotto.IFAMIDANET);
                // The compact station boards share the ICM type but split into no family, LOOP and
                // PSU; DicLs_Module later offers only the first three of these codes.
                SET_Code(Type_Prod.ICM, Family_Prod.NONE, Codice_Prodotto.PREVIDIACDIAL, Codice_Prodotto.PREVIDIACCOM, Codice_Prodotto.PREVIDIACCOMLAN, Codice_Prodotto.SW_PREVIDIACIO);
                SET_Code(Type_Prod.ICM, Family_Prod.LOOP, Codice_Prodotto.SW_PREVIDIACLOOP, Codice_Prodotto.SW_PREVIDIACLOOPSMALL, Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE);
                SET_Code(Type_Prod.ICM, Family_Prod.PSU, Codice_Prodotto.SW_PREVIDIACPSUL, Codice_Prodotto.SW_PREVIDIACPSUS);

                // STATION ACCESSORIES: cabinets, repeater boards, fans, audio adapters, fire-fighter phone
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_MAX, Codice_Prodotto.PRCAB, Codice_Prodotto.PRCABR, Codice_Prodotto.PRCABSP, Codice_Prodotto.PRCABRK, Codice_Prodotto.PRREP, Codice_Prodotto.FPMCAVIMNC);
                // ACC_ULTRA also gains IFFTPHONE on the next line under the IFFT type, so this
                // family spans two types.
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_ULTRA, Codice_Prodotto.PRCABPLUS, Codice_Prodotto.PRCABPLUSR, Codice_Prodotto.PRCABRKPLUS, Codice_Prodotto.PRCABBOOSTFAN, Codice_Prodotto.IASEOL1000, Codice_Prodotto.IASADAPT1000, Codice_Prodotto.EDS205A);
                SET_Code(Type_Prod.IFFT, Family_Prod.ACC_ULTRA, Codice_Prodotto.IFFTPHONE);
                // Each battery family holds the two codes of one capacity; which batteries a
                // supply takes is a separate, wider list built in SET_ProductLists.
                SET_Code(Type_Prod.BATTERY, Family_Prod.BATTERY_COMPACTS, Codice_Prodotto.BT7AH, Codice_Prodotto.BT127AH);
                SET_Code(Type_Prod.BATTERY, Family_Prod.BATTERY_COMPACTL, Codice_Prodotto.BT17AH, Codice_Prodotto.BT1217AH);
                SET_Code(Type_Prod.BATTERY, Family_Prod.BATTERY_MAX, Codice_Prodotto.BT24AH, Codice_Prodotto.BT1224AH);
                SET_Code(Type_Prod.BATTERY, Family_Prod.BATTERY_ULTRA, Codice_Prodotto.BT40AH, Codice_Prodotto.BT1240AH);

                // LOOP DEVICES
                SET_Code(Type_Prod.LD_DET, Family_Prod.LOOPDEVICE, GET_CodeRange(Codice_Prodotto.ED100, Codice_Prodotto.ED300B));
                // The sounder type has a single code, and EVCSTAR, outside the EM range, is added
                // on its own line with the same type as that range.
                SET_Code(Type_Prod.LD_SND, Family_Prod.LOOPDEVICE, Codice_Prodotto.EM312SR);
                SET_Code(Type_Prod.LD_IOM, Family_Prod.LOOPDEVICE, GET_CodeRange(Codice_Prodotto.EM110, Codice_Prodotto.EM500EXP));
                SET_Code(Type_Prod.LD_IOM, Family_Prod.LOOPDEVICE, Codice_Prodotto.EVCSTAR);
                SET_Code(Type_Prod.LD_BTN, Family_Prod.LOOPDEVICE, GET_CodeRange(Codice_Prodotto.EC0011E, Codice_Prodotto.EM600HUSHBUTTON));
                SET_Code(Type_Prod.LD_DEV, Family_Prod.LOOPDEVICE, Codice_Prodotto.ESS021, Codice_Prodotto.ESS022, Codice_Prodotto.EWT100, Codice_Prodotto.EWT100B);
                SET_Code(Type_Prod.LD_ASP, Family_Prod.LOOPDEVICE, Codice_Prodotto.FA100);
                // This light range is cut into smaller ranges in SET_ProductLists to give each
                // group of lights its accessory family.
                SET_Code(Type_Prod.LD_LIG, Family_Prod.LOOPDEVICE, GET_CodeRange(Codice_Prodotto.ING700SLE, Codice_Prodotto.INE706IRTLE));

                // LOOP DEVICE ACCESSORIES: bases (mandatory / optional), covers, boxes, light and sounder parts
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.OBB_BASE, GET_CodeRange(Codice_Prodotto.ES1011, Codice_Prodotto.EB0060));
                // Mandatory bases come from two separate ranges with the same family; the optional
                // bases on the next line are a third range.
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.OBB_BASE, GET_CodeRange(Codice_Prodotto.ISB1011, Codice_Prodotto.ISB1050B));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.OPT_BASE, GET_CodeRange(Codice_Prodotto.ESB1011, Codice_Prodotto.ESB1050B));
                // Family ACCESSORY is used again for the microphone parts further down, so
                // GET_CodesOf(Family_Prod.ACCESSORY) returns both groups together.
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACCESSORY, Codice_Prodotto.IL0010, Codice_Prodotto.DD001, Codice_Prodotto.IACPP10, Codice_Prodotto.IACPP20, Codice_Prodotto.INPROTCP, Codice_Prodotto.CTS01, Codice_Prodotto.LTEANT100B);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_IOM, Codice_Prodotto.FBOX100);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_FA100, Codice_Prodotto.FAD100, Codice_Prodotto.FA100WIFI);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_FA100, GET_CodeRange(Codice_Prodotto.FA_ELBOW_45, Codice_Prodotto.FA_JOIN_M_F_2));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.FIREVIBESACC, GET_CodeRange(Codice_Prodotto.XWT100, Codice_Prodotto.LID200ALW));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_DIVA, Codice_Prodotto.EM312NAC);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_DEXIA, GET_CodeRange(Codice_Prodotto.DVBA080342, Codice_Prodotto.DZBA36));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_HP100, GET_CodeRange(Codice_Prodotto.HP100BE110140, Codice_Prodotto.HP100BA240365));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_HP200, GET_CodeRange(Codice_Prodotto.HP200BE180142, Codice_Prodotto.CNBA01));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_HP320, Codice_Prodotto.HP320BA000340);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_HP330, Codice_Prodotto.HP330BA000140, Codice_Prodotto.HP330BA000340);
                // These two codes are typed LD_DEV, a device class, yet their family is
                // ACC_CONVERTLED, so they appear in that accessory list.
                SET_Code(Type_Prod.LD_DEV, Family_Prod.ACC_CONVERTLED, Codice_Prodotto.SPS24060S, Codice_Prodotto.SPS24160S);
                // Three ranges feed ACC_SND2000; they must not overlap, or a shared code would be
                // added twice and throw.
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_SND2000, GET_CodeRange(Codice_Prodotto.OHDVIP65, Codice_Prodotto.OH3X0GRT));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_SND2000, GET_CodeRange(Codice_Prodotto.OH100PTDW, Codice_Prodotto.OHCNTB));
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_SND2000, GET_CodeRange(Codice_Prodotto.PLEXIES20001DX, Codice_Prodotto.PLEXIES20005SX));

                // SPEAKERS (IFAMAMP lines)
                SET_Code(Type_Prod.SPI_FALSE_CEILING, Family_Prod.SPIDEVICE, Codice_Prodotto.SPIC56100, Codice_Prodotto.SPIC66100, Codice_Prodotto.DELF1656PP, Codice_Prodotto.DAL1656PP, Codice_Prodotto.DAL16510PP, Codice_Prodotto.DEL1656ABPP, Codice_Prodotto.DEL2006ABPP, Codice_Prodotto.DEL20010ABPP, Codice_Prodotto.DAL1656ABPP);
                // The speaker kinds differ only by type and all share SPIDEVICE; the type alone
                // picks the power taps in SET_ProductValues.
                SET_Code(Type_Prod.SPI_CEILING, Family_Prod.SPIDEVICE, Codice_Prodotto.SPIC810100, Codice_Prodotto.DL0677TEN54, Codice_Prodotto.DLE06130TEN54SAFE, Codice_Prodotto.DLE06165TEN54SAFE, Codice_Prodotto.DLE10165TEN54SAFE, Codice_Prodotto.DLBR15130TPLUSEN54, Codice_Prodotto.DLBR30165TPLUSEN54, Codice_Prodotto.DAS20130TEN54, Codice_Prodotto.DLH60165TPLUSBLACKEN54);
                SET_Code(Type_Prod.SPI_WALL, Family_Prod.SPIDEVICE, GET_CodeRange(Codice_Prodotto.SPIW56100, Codice_Prodotto.SPIW640200W));
                SET_Code(Type_Prod.SPI_WALL, Family_Prod.SPIDEVICE, GET_CodeRange(Codice_Prodotto.WAL1656PP, Codice_Prodotto.DAWK13020PP));
                SET_Code(Type_Prod.SPI_WALL, Family_Prod.SPIDEVICE, GET_CodeRange(Codice_Prodotto.DELK13010PP1, Codice_Prodotto.DELW16510PP));
                SET_Code(Type_Prod.SPI_WALL, Family_Prod.SPIDEVICE, Codice_Prodotto.WAL1656ABPP);
                SET_Code(Type_Prod.SPI_PROJECTOR, Family_Prod.SPIDEVICE, Codice_Prodotto.SPIP620100, Codice_Prodotto.SPIP620110, Codice_Prodotto.DAP10260TEN54);
                SET_Code(Type_Prod.SPI_PROJECTOR, Family_Prod.SPIDEVICE, GET_CodeRange(Codice_Prodotto.MS15100TEN54BLACK, Codice_Prodotto.MS50165TEN54WHITE));
                SET_Code(Type_Prod.SPI_WALL_TWO_WAYS, Family_Prod.SPIDEVICE, Codice_Prodotto.SPIDP40110, Codice_Prodotto.DAD26010PP);
                SET_Code(Type_Prod.SPI_COLUMN, Family_Prod.SPIDEVICE, Codice_Prodotto.SPICP620100, Codice_Prodotto.DK10TEN54PG, Codice_Prodotto.DK15TEN54PG, Codice_Prodotto.DK30TEN54PG, Codice_Prodotto.DK15PPO);
                SET_Code(Type_Prod.SPI_HORN, Family_Prod.SPIDEVICE, GET_CodeRange(Codice_Prodotto.TSU30010PP, Codice_Prodotto.TSU100050PP));
                // The custom speaker has its own type, which the tap table leaves out, so it gets
                // no entry in DicInt_SpeakerPwr.
                SET_Code(Type_Prod.SPI_CUSTOM, Family_Prod.SPIDEVICE, Codice_Prodotto.SW_CUSTOM_SPEAKER);

                // EMERGENCY MICROPHONES (IFAMEVAC lines) AND THEIR PARTS
                SET_Code(Type_Prod.IPG, Family_Prod.IPGDEVICE, Codice_Prodotto.IPG12, Codice_Prodotto.IPG24, Codice_Prodotto.IPGE06, Codice_Prodotto.IPGE18, Codice_Prodotto.IPG140, Codice_Prodotto.IPG240);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACCESSORY, Codice_Prodotto.IPGEXP24, Codice_Prodotto.IPGEEXP24, Codice_Prodotto.IPGGOOSENECK, Codice_Prodotto.IPGPTT);
                // These supplies are typed IPS but grouped under family ACCESSORY; the current
                // each delivers is in DicInt_Power.
                SET_Code(Type_Prod.IPS, Family_Prod.ACCESSORY, Codice_Prodotto.IPS24024DT, Codice_Prodotto.IPS24060G, Codice_Prodotto.IPS2412, Codice_Prodotto.IPS2424);
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.ACC_IPGE, GET_CodeRange(Codice_Prodotto.IPGECAB, Codice_Prodotto.IPGECABDR));
                // AUDIO_IN carries no family, so it can be found only through its type.
                SET_Code(Type_Prod.AUDIO_IN, Family_Prod.NONE, Codice_Prodotto.SW_AUDIOIN);

                // FIRE-FIGHTER TELEPHONE DEVICES (IFAMFFT lines)
                SET_Code(Type_Prod.IFFT, Family_Prod.IFFTDEVICE, Codice_Prodotto.FFTGEN, Codice_Prodotto.IFFTSOCKET, Codice_Prodotto.IFFTSOCKETR);

                // CABLES
                SET_Code(Type_Prod.CABLE_LOOP, Family_Prod.CABLE, Codice_Prodotto.LOOP05, Codice_Prodotto.LOOP08, Codice_Prodotto.LOOP10, Codice_Prodotto.LOOP12, Codice_Prodotto.LOOP15, Codice_Prodotto.LOOP20, Codice_Prodotto.LOOP25);
                // Every cable code here gets a section in DicInt_CableSection, and the speaker
                // cables also get a resistance in DicDo_SpiR.
                SET_Code(Type_Prod.CABLE_SPI, Family_Prod.CABLE, GET_CodeRange(Codice_Prodotto.SPKG10, Codice_Prodotto.SPKG60));
                SET_Code(Type_Prod.CABLE_IPG, Family_Prod.CABLE, Codice_Prodotto.SFUTPCAT5E, Codice_Prodotto.SFUTPCAT5EFR);

                // SOFTWARE ENTRIES: manual load, closed fire-fighter riser
                SET_Code(Type_Prod.ACCESSORY, Family_Prod.NOT_IN_LIST, Codice_Prodotto.SW_LOAD);
                // NOT_IN_LIST marks software entries, yet DicLs_Device still builds a list for
                // that family, holding SW_LOAD, SW_IFFTLOOP1 and SW_IFFTLOOP2.
                SET_Code(Type_Prod.IFFT, Family_Prod.NOT_IN_LIST, Codice_Prodotto.SW_IFFTLOOP1, Codice_Prodotto.SW_IFFTLOOP2);

                // Every type passed to SET_Code needs an entry here: the picture loop below looks
                // each one up with the indexer, which throws KeyNotFoundException on a missing
                // type.
                Dic_TypeClass = new Dictionary<Type_Prod, Class_Prod>
                {
                    { Type_Prod.CENTRALE, Class_Prod.STATION }, { Type_Prod.REPEATER_C, Class_Prod.STATION },
                    { Type_Prod.FPM, Class_Prod.MODULE }, { Type_Prod.FPAM, Class_Prod.MODULE }, { Type_Prod.IFM, Class_Prod.MODULE }, { Type_Prod.IFAM, Class_Prod.MODULE }, { Type_Prod.ICM, Class_Prod.MODULE },
                    { Type_Prod.IPG, Class_Prod.DEVICE }, { Type_Prod.IPS, Class_Prod.DEVICE }, { Type_Prod.IFFT, Class_Prod.DEVICE },
                    { Type_Prod.LD_DET, Class_Prod.DEVICE }, { Type_Prod.LD_SND, Class_Prod.DEVICE }, { Type_Prod.LD_BTN, Class_Prod.DEVICE }, { Type_Prod.LD_IOM, Class_Prod.DEVICE },
                    { Type_Prod.LD_DEV, Class_Prod.DEVICE }, { Type_Prod.LD_ASP, Class_Prod.DEVICE }, { Type_Prod.LD_GAS, Class_Prod.DEVICE }, { Type_Prod.LD_LIG, Class_Prod.DEVICE },
                    { Type_Prod.SPI_FALSE_CEILING, Class_Prod.DEVICE }, { Type_Prod.SPI_WALL, Class_Prod.DEVICE }, { Type_Prod.SPI_PROJECTOR, Class_Prod.DEVICE }, { Type_Prod.SPI_HORN, Class_Prod.DEVICE },
                    { Type_Prod.SPI_COLUMN, Class_Prod.DEVICE }, { Type_Prod.SPI_WALL_TWO_WAYS, Class_Prod.DEVICE }, { Type_Prod.SPI_CEILING, Class_Prod.DEVICE }, { Type_Prod.SPI_CUSTOM, Class_Prod.DEVICE },
                    { Type_Prod.CABLE_SPI, Class_Prod.DEVICE }, { Type_Prod.CABLE_IPG, Class_Prod.DEVICE }, { Type_Prod.CABLE_IPGE, Class_Prod.DEVICE }, { Type_Prod.CABLE_LOOP, Class_Prod.DEVICE },
                    { Type_Prod.AUDIO_IN, Class_Prod.DEVICE }, { Type_Prod.BATTERY, Class_Prod.DEVICE }, { Type_Prod.ACCESSORY, Class_Prod.DEVICE },
                };

                // Pictures: every product shows the same blank placeholder, stations the cabinet one.
                DicIm_Centrali = new Dictionary<Codice_Prodotto, Bitmap>();
                DicIm_Prodotti = new Dictionary<Codice_Prodotto, Bitmap>();
                // Each resource is read once, so all entries of a picture map refer to the same
                // Bitmap object.
                Bitmap station_image = Properties.Resources.cabinet_vuota;
                Bitmap product_image = Properties.Resources.button_view_device;
                // Every code ends up in exactly one picture map: stations in DicIm_Centrali,
                // everything else, modules included, in DicIm_Prodotti.
                foreach (KeyValuePair<Codice_Prodotto, Type_Prod> code in DicEnum_CodProdType)
                {
                    // The class decides the map; in the table above only CENTRALE and REPEATER_C
                    // are STATION.
                    if (Dic_TypeClass[code.Value] == Class_Prod.STATION)
                        DicIm_Centrali.Add(code.Key, station_image);
                    else
                        DicIm_Prodotti.Add(code.Key, product_image);
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves the type and family maps part-filled, and Dic_TypeClass or
                // the picture maps possibly null; the following steps still build from whatever is
                // there.
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// Adds each code to the type map, and to the family map only when the family is not NONE.
        /// Add throws ArgumentException on a code already present, so one code can appear in only
        /// one call; an empty codes array adds nothing.
        /// </summary>
        private static void SET_Code(Type_Prod type, Family_Prod family, params Codice_Prodotto[] codes)
        {
            foreach (Codice_Prodotto code in codes)
            {
                DicEnum_CodProdType.Add(code, type);
                if (family != Family_Prod.NONE) DicEnum_Family.Add(code, family);
            }
        }

        /// <summary>
        /// The codes whose values lie from first to last, both included (a run of the enum).
        /// </summary>
        private static Codice_Prodotto[] GET_CodeRange(Codice_Prodotto first, Codice_Prodotto last)
        {
            // Compares the enum's underlying values, so the result follows declared values, not
            // names: with first 10 and last 13 it returns the values 10 to 13, and first above
            // last gives an empty array. Two names sharing one value would both be listed, and
            // SET_Code's Add would throw.
            return ((Codice_Prodotto[])Enum.GetValues(typeof(Codice_Prodotto))).Where(x => x >= first && x <= last).ToArray();
        }

        /// <summary>
        /// Scans the whole family map on each call; codes given family NONE were never added, so
        /// GET_CodesOf(Family_Prod.NONE) returns an empty array.
        /// </summary>
        private static Codice_Prodotto[] GET_CodesOf(Family_Prod family)
        {
            return DicEnum_Family.Where(x => x.Value == family).Select(x => x.Key).ToArray();
        }

        /// <summary>
        /// Scans the type map; unlike the family overload it sees every code given to SET_Code,
        /// since each one gets a type.
        /// </summary>
        private static Codice_Prodotto[] GET_CodesOf(Type_Prod type)
        {
            return DicEnum_CodProdType.Where(x => x.Value == type).Select(x => x.Key).ToArray();
        }

        #endregion

        #region PRODUCT LISTS

        /// <summary>
        /// The codes each picker offers (DicLs_Module by type, DicLs_Device by family) and the
        /// lists that mark codes for special handling.
        /// </summary>
        private static void SET_ProductLists()
        {
            // One try covers all lists; a duplicate key in any of them leaves that table and every
            // later one null, including LstCode_ToneBASE, which SET_ProductValues needs.
            try
            {
                // Most pickers take every code of their type; FPM and ICM are written out so that
                // only a subset is offered.
                DicLs_Module = new Dictionary<Type_Prod, Codice_Prodotto[]>
                {
                    { Type_Prod.CENTRALE, GET_CodesOf(Type_Prod.CENTRALE) },
                    { Type_Prod.REPEATER_C, GET_CodesOf(Type_Prod.REPEATER_C) },
                    { Type_Prod.IFM, GET_CodesOf(Type_Prod.IFM) },
                    { Type_Prod.IFAM, GET_CodesOf(Type_Prod.IFAM) },
                    // Plates offered for the front slots: the L and G variants (the plain codes are their LV2 codes).
                    { Type_Prod.FPM, new[] { Codice_Prodotto.FPMCPUL, Codice_Prodotto.FPMCPUG, Codice_Prodotto.FPMLEDL, Codice_Prodotto.FPMLEDG, Codice_Prodotto.FPMLEDPRNL, Codice_Prodotto.FPMLEDPRNG, Codice_Prodotto.FPMEXTL, Codice_Prodotto.FPMEXTG, Codice_Prodotto.FPMNULL, Codice_Prodotto.FPMNULG } },
                    // Boards for the two free places of a compact station; its loop, I/O and PSU boards come with it.
                    { Type_Prod.ICM, new[] { Codice_Prodotto.PREVIDIACDIAL, Codice_Prodotto.PREVIDIACCOM, Codice_Prodotto.PREVIDIACCOMLAN } },
                    { Type_Prod.CABLE_LOOP, GET_CodesOf(Type_Prod.CABLE_LOOP) },
                    { Type_Prod.CABLE_SPI, GET_CodesOf(Type_Prod.CABLE_SPI) },
                    { Type_Prod.CABLE_IPG, GET_CodesOf(Type_Prod.CABLE_IPG) },
                };

                // Each family in this loop is filled from DicEnum_Family; a family added here must
                // not also get an explicit Add below, or Add throws on the duplicate key.
                DicLs_Device = new Dictionary<Family_Prod, Codice_Prodotto[]>();
                foreach (Family_Prod family in new[] { Family_Prod.LOOPDEVICE, Family_Prod.SPIDEVICE, Family_Prod.IPGDEVICE, Family_Prod.IFFTDEVICE,
                    Family_Prod.OBB_BASE, Family_Prod.OPT_BASE, Family_Prod.ACC_IPGE, Family_Prod.FIREVIBESACC, Family_Prod.NOT_IN_LIST,
                    Family_Prod.ACC_DIVA, Family_Prod.ACC_DEXIA, Family_Prod.ACC_HP100, Family_Prod.ACC_HP200, Family_Prod.ACC_HP320, Family_Prod.ACC_HP330, Family_Prod.ACC_CONVERTLED, Family_Prod.ACC_SND2000 })
                {
                    DicLs_Device.Add(family, GET_CodesOf(family));
                }
                // Bases that take neither the optional part nor the remote indicator.
                DicLs_Device.Add(Family_Prod.NO_OPT_BASE, new[] { Codice_Prodotto.ES1030, Codice_Prodotto.ES1050, Codice_Prodotto.ES2030RE, Codice_Prodotto.ES2030WE, Codice_Prodotto.ES2050RE, Codice_Prodotto.ES2050WE });
                // Batteries each power supply takes.
                DicLs_Device.Add(Family_Prod.BATTERY_COMPACTS, new[] { Codice_Prodotto.BT7AH, Codice_Prodotto.BT127AH });
                // These lists hold what each supply takes, not family membership: BATTERY_COMPACTL
                // includes BT7AH and BT127AH, whose family is BATTERY_COMPACTS, and the MAX and
                // ULTRA lists hold the same six codes.
                DicLs_Device.Add(Family_Prod.BATTERY_COMPACTL, new[] { Codice_Prodotto.BT7AH, Codice_Prodotto.BT127AH, Codice_Prodotto.BT17AH, Codice_Prodotto.BT1217AH });
                DicLs_Device.Add(Family_Prod.BATTERY_MAX, new[] { Codice_Prodotto.BT17AH, Codice_Prodotto.BT1217AH, Codice_Prodotto.BT24AH, Codice_Prodotto.BT1224AH, Codice_Prodotto.BT40AH, Codice_Prodotto.BT1240AH });
                DicLs_Device.Add(Family_Prod.BATTERY_ULTRA, new[] { Codice_Prodotto.BT17AH, Codice_Prodotto.BT1217AH, Codice_Prodotto.BT24AH, Codice_Prodotto.BT1224AH, Codice_Prodotto.BT40AH, Codice_Prodotto.BT1240AH });
                // Station accessories (the cabinets PRCAB/PRCABR/PRCABPLUS/PRCABPLUSR have their own add buttons).
                DicLs_Device.Add(Family_Prod.ACC_MAX, new[] { Codice_Prodotto.PRREP, Codice_Prodotto.FPMCPUL, Codice_Prodotto.FPMCPUG, Codice_Prodotto.PRCABSP, Codice_Prodotto.PRCABRK, Codice_Prodotto.FPMCAVIMNC });
                // Both station accessory lists also offer codes whose type is not ACCESSORY, such
                // as the front plate FPMCPUL and IFFTPHONE.
                DicLs_Device.Add(Family_Prod.ACC_ULTRA, new[] { Codice_Prodotto.PRREP, Codice_Prodotto.FPMCPUL, Codice_Prodotto.FPMCPUG, Codice_Prodotto.PRCABBOOSTFAN, Codice_Prodotto.PRCABRKPLUS, Codice_Prodotto.IASEOL1000, Codice_Prodotto.IASADAPT1000, Codice_Prodotto.EDS205A, Codice_Prodotto.IFFTPHONE, Codice_Prodotto.FPMCAVIMNC });

                // Accessory family each device takes (lights, sounder plates, wireless devices).
                DicEnum_ProductToAccessoryFamily = new Dictionary<Codice_Prodotto, Family_Prod>
                {
                    { Codice_Prodotto.EM312SR, Family_Prod.ACC_SND2000 },
                    { Codice_Prodotto.EWT100, Family_Prod.FIREVIBESACC },
                    { Codice_Prodotto.EWT100B, Family_Prod.FIREVIBESACC },
                };
                // Each range must stay clear of the others and of the three entries above, since
                // SET_AccessoryFamily uses Add and a code mapped twice throws.
                SET_AccessoryFamily(Family_Prod.ACC_DEXIA, GET_CodeRange(Codice_Prodotto.ING700SLE, Codice_Prodotto.ING708SLE));
                SET_AccessoryFamily(Family_Prod.ACC_DIVA, GET_CodeRange(Codice_Prodotto.INE700SLE, Codice_Prodotto.INE708SLE));
                SET_AccessoryFamily(Family_Prod.ACC_HP100, GET_CodeRange(Codice_Prodotto.ING700CLE, Codice_Prodotto.INE709CLE));
                SET_AccessoryFamily(Family_Prod.ACC_HP200, GET_CodeRange(Codice_Prodotto.ING700PLE, Codice_Prodotto.INE709PTLE));
                SET_AccessoryFamily(Family_Prod.ACC_HP320, GET_CodeRange(Codice_Prodotto.ING701HNO2LE, Codice_Prodotto.INE711HTLE));
                SET_AccessoryFamily(Family_Prod.ACC_HP330, GET_CodeRange(Codice_Prodotto.ING700IRLE, Codice_Prodotto.INE706IRLE));
                SET_AccessoryFamily(Family_Prod.ACC_CONVERTLED, GET_CodeRange(Codice_Prodotto.INE700IRTLE, Codice_Prodotto.INE706IRTLE));

                // Cabinets each emergency microphone takes.
                DicLs_IPGECAB = new Dictionary<Codice_Prodotto, Codice_Prodotto[]>
                {
                    { Codice_Prodotto.IPGE06, new[] { Codice_Prodotto.IPGECAB, Codice_Prodotto.IPGECABS, Codice_Prodotto.IPGECABSR } },
                    { Codice_Prodotto.IPGE18, new[] { Codice_Prodotto.IPGECAB, Codice_Prodotto.IPGECABD, Codice_Prodotto.IPGECABDR } },
                };

                // Modules with a FBOX100 box, modules with a manual load, sounder bases, bases and sounders with a flash.
                LstCode_FBox100 = new List<Codice_Prodotto> { Codice_Prodotto.EM110, Codice_Prodotto.EM322AC, Codice_Prodotto.EM340, Codice_Prodotto.EM344S, Codice_Prodotto.EM344R, Codice_Prodotto.EM304S, Codice_Prodotto.EM304R };
                // Every manual-load module is also in the FBOX100 list; EM110 and the EM304 pair
                // have a box but no manual load.
                LstCode_manualLoad = new List<Codice_Prodotto> { Codice_Prodotto.EM322AC, Codice_Prodotto.EM340, Codice_Prodotto.EM344S, Codice_Prodotto.EM344R };
                // Tone bases take a loop address: SET_ProductValues gives each of them 1 in
                // DicInt_IndexUse.
                LstCode_ToneBASE = new List<Codice_Prodotto> { Codice_Prodotto.ES1011, Codice_Prodotto.ES1021, Codice_Prodotto.ES2011RE, Codice_Prodotto.ES2011WE, Codice_Prodotto.ES2021RE, Codice_Prodotto.ES2021WE, Codice_Prodotto.ISB1011, Codice_Prodotto.ISB1011B, Codice_Prodotto.ISB1021, Codice_Prodotto.ISB1021B };
                // Every base in this list is also a tone base; EM312SR is the one sounder here,
                // not a base.
                LstCode_FlashBASE = new List<Codice_Prodotto> { Codice_Prodotto.ES1021, Codice_Prodotto.ES2021RE, Codice_Prodotto.ES2021WE, Codice_Prodotto.ISB1021, Codice_Prodotto.ISB1021B, Codice_Prodotto.EM312SR };

                // LV1 variant to its LV2 code (FD_Station.GET_ModuleListByCode / GET_DeviceListByCode).
                DicSt_CodProdLV2 = new Dictionary<Codice_Prodotto, Codice_Prodotto>
                {
                    { Codice_Prodotto.FPMCPUL, Codice_Prodotto.FPMCPU }, { Codice_Prodotto.FPMCPUG, Codice_Prodotto.FPMCPU },
                    { Codice_Prodotto.FPMLEDL, Codice_Prodotto.FPMLED }, { Codice_Prodotto.FPMLEDG, Codice_Prodotto.FPMLED },
                    { Codice_Prodotto.FPMLEDPRNL, Codice_Prodotto.FPMLEDPRN }, { Codice_Prodotto.FPMLEDPRNG, Codice_Prodotto.FPMLEDPRN },
                    { Codice_Prodotto.FPMEXTL, Codice_Prodotto.FPMEXT }, { Codice_Prodotto.FPMEXTG, Codice_Prodotto.FPMEXT },
                    { Codice_Prodotto.FPMNULL, Codice_Prodotto.FPMNUL }, { Codice_Prodotto.FPMNULG, Codice_Prodotto.FPMNUL },
                };
            }
            catch (Exception ex)
            {
                // A failure is logged like the others, and the later steps then meet null lists.
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// Adds with Add, so a code already mapped by the explicit entries or by another range
        /// throws and ends the list step.
        /// </summary>
        private static void SET_AccessoryFamily(Family_Prod family, Codice_Prodotto[] codes)
        {
            foreach (Codice_Prodotto code in codes)
                DicEnum_ProductToAccessoryFamily.Add(code, family);
        }

        #endregion

        #region PRODUCT VALUES

        /// <summary>
        /// Numbers per product. Loads (mA) live in the catalogue (DB_ElectricTech); these are the
        /// values the code takes from fdStatic.
        /// </summary>
        private static void SET_ProductValues()
        {
            // Tables are built in order inside one try; the first failing Add or null list ends
            // the block. In the capacity table a pair of BT7AH counts 3500 + 3500 = 7000 mAh for
            // the 24 V pack.
            try
            {
                // Battery capacity in mAh per battery. Batteries always go in pairs in series
                // (24 V), and the code adds up the pieces, so each counts half the pack capacity.
                DicInt_Capacity = new Dictionary<Codice_Prodotto, int>
                {
                    { Codice_Prodotto.BT7AH, 3500 }, { Codice_Prodotto.BT17AH, 8500 }, { Codice_Prodotto.BT24AH, 12000 }, { Codice_Prodotto.BT40AH, 20000 },
                    { Codice_Prodotto.BT127AH, 3500 }, { Codice_Prodotto.BT1217AH, 8500 }, { Codice_Prodotto.BT1224AH, 12000 }, { Codice_Prodotto.BT1240AH, 20000 },
                };
                // Current (mA) a power supply delivers.
                DicInt_Power = new Dictionary<Codice_Prodotto, int>
                {
                    { Codice_Prodotto.IFM24160, 6600 }, { Codice_Prodotto.IFAMPSU, 6600 }, { Codice_Prodotto.SW_PREVIDIACPSUL, 4000 }, { Codice_Prodotto.SW_PREVIDIACPSUS, 2500 },
                    { Codice_Prodotto.IPS24024DT, 1000 }, { Codice_Prodotto.IPS24060G, 2500 }, { Codice_Prodotto.IPS2412, 500 }, { Codice_Prodotto.IPS2424, 1000 },
                };

                // Addresses each device (or accessory) takes on its line.
                DicInt_IndexUse = new Dictionary<Codice_Prodotto, int>();
                // Loop devices, microphones, fire-fighter telephone devices and tone bases each
                // take one address; the four groups must not share a code, since Add throws on a
                // repeat.
                foreach (Codice_Prodotto code in GET_CodesOf(Family_Prod.LOOPDEVICE).Concat(GET_CodesOf(Family_Prod.IPGDEVICE)).Concat(GET_CodesOf(Family_Prod.IFFTDEVICE)).Concat(LstCode_ToneBASE))
                    DicInt_IndexUse.Add(code, 1);
                // The wireless accessories also take one address each, all but the four codes left
                // out by Except.
                foreach (Codice_Prodotto code in GET_CodesOf(Family_Prod.FIREVIBESACC).Except(new[] { Codice_Prodotto.XWT100, Codice_Prodotto.XWT100B, Codice_Prodotto.LID200ALR, Codice_Prodotto.LID200ALW }))
                    DicInt_IndexUse.Add(code, 1);
                // The indexer overwrites or adds without throwing, so these counts replace the 1
                // given above; EM340 takes 4, so the 240 addresses of one IFM2L line fit 60 of
                // them.
                DicInt_IndexUse[Codice_Prodotto.EM322AC] = 2;
                DicInt_IndexUse[Codice_Prodotto.EM340] = 4;
                DicInt_IndexUse[Codice_Prodotto.EM344S] = 4;
                DicInt_IndexUse[Codice_Prodotto.EM344R] = 4;
                DicInt_IndexUse[Codice_Prodotto.EM304S] = 4;
                DicInt_IndexUse[Codice_Prodotto.EM304R] = 4;

                // Addresses per line of a loop or line module.
                DicInt_MaxIndexNumber = new Dictionary<Codice_Prodotto, int>
                {
                    { Codice_Prodotto.IFM2L, 240 }, { Codice_Prodotto.SW_PREVIDIACLOOPSMALL, 50 }, { Codice_Prodotto.SW_PREVIDIACLOOP, 100 }, { Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE, 100 },
                    { Codice_Prodotto.IFAMEVAC, 32 },
                };
                // Highest load (mA) of a loop, or of one output of an I/O module.
                DicInt_MaxIoLoad = new Dictionary<Codice_Prodotto, int>
                {
                    { Codice_Prodotto.IFM2L, 500 }, { Codice_Prodotto.SW_PREVIDIACLOOPSMALL, 250 }, { Codice_Prodotto.SW_PREVIDIACLOOP, 400 }, { Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE, 400 },
                    { Codice_Prodotto.IFM4IO, 500 }, { Codice_Prodotto.IFM16IO, 500 }, { Codice_Prodotto.SW_PREVIDIACIO, 1000 },
                };
                // Supervised outputs and relays of the I/O modules, and the label of each.
                DicInt_NAC = new Dictionary<Codice_Prodotto, int> { { Codice_Prodotto.IFM4IO, 4 }, { Codice_Prodotto.IFM16IO, 16 }, { Codice_Prodotto.SW_PREVIDIACIO, 2 } };
                // SW_PREVIDIACIO appears in both tables, with 2 supervised outputs and 1 relay.
                DicInt_RELE = new Dictionary<Codice_Prodotto, int> { { Codice_Prodotto.IFM4R, 4 }, { Codice_Prodotto.SW_PREVIDIACIO, 1 } };
                DicString_LabelIo = new Dictionary<Tuple<Codice_Prodotto, int, Direction>, string>();
                // Labels number positions from 1: IFM4IO gets OUT 1 to OUT 4, and SW_PREVIDIACIO
                // gets OUT 1, OUT 2 and RL 1; Direction is part of the key, so an output and a
                // relay at the same position do not clash.
                foreach (KeyValuePair<Codice_Prodotto, int> module in DicInt_NAC)
                    for (int position = 1; position <= module.Value; position++)
                        DicString_LabelIo.Add(new Tuple<Codice_Prodotto, int, Direction>(module.Key, position, Direction.NAC), "OUT " + position);
                foreach (KeyValuePair<Codice_Prodotto, int> module in DicInt_RELE)
                    for (int position = 1; position <= module.Value; position++)
                        DicString_LabelIo.Add(new Tuple<Codice_Prodotto, int, Direction>(module.Key, position, Direction.RELE), "RL " + position);
                // Lines of each loop, amplifier and evacuation module (loads report).
                DicInt_SLOT = new Dictionary<Codice_Prodotto, int>
                {
                    { Codice_Prodotto.IFM2L, 2 }, { Codice_Prodotto.SW_PREVIDIACLOOPSMALL, 1 }, { Codice_Prodotto.SW_PREVIDIACLOOP, 1 }, { Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE, 2 },
                    { Codice_Prodotto.IFAMEVAC, 2 }, { Codice_Prodotto.IFAMAMP, 2 },
                };

                // Cable sections in tenths of mm², resistance (ohm per km of the pair) of the
                // speaker cables, longest speaker line (m), and how many emergency microphones
                // without their own supply a line feeds: up to 100 m of cable 10, up to 200 m 8...
                DicInt_CableSection = new Dictionary<Codice_Prodotto, int>
                {
                    { Codice_Prodotto.LOOP05, 5 }, { Codice_Prodotto.LOOP08, 8 }, { Codice_Prodotto.LOOP10, 10 }, { Codice_Prodotto.LOOP12, 12 }, { Codice_Prodotto.LOOP15, 15 }, { Codice_Prodotto.LOOP20, 20 }, { Codice_Prodotto.LOOP25, 25 },
                    { Codice_Prodotto.SPKG10, 10 }, { Codice_Prodotto.SPKG15, 15 }, { Codice_Prodotto.SPKG25, 25 }, { Codice_Prodotto.SPKG40, 40 }, { Codice_Prodotto.SPKG60, 60 },
                    { Codice_Prodotto.SFUTPCAT5E, 2 }, { Codice_Prodotto.SFUTPCAT5EFR, 2 },
                };
                // At 35.0 ohm per km, 100 m of SPKG10 gives 0.1 × 35.0 = 3.5 ohm for the pair; the
                // resistance falls as the section grows.
                DicDo_SpiR = new Dictionary<Codice_Prodotto, double>
                {
                    { Codice_Prodotto.SPKG10, 35.0 }, { Codice_Prodotto.SPKG15, 23.3 }, { Codice_Prodotto.SPKG25, 14.0 }, { Codice_Prodotto.SPKG40, 8.75 }, { Codice_Prodotto.SPKG60, 5.83 },
                };
                // Only IFAMEVAC has a longest-line entry, 1000 m, which is also the top length key
                // of the microphone table below.
                DicInt_MAXCABLE = new Dictionary<Codice_Prodotto, int> { { Codice_Prodotto.IFAMEVAC, 1000 } };
                // Keys are upper lengths in metres in rising order, so a 250 m line is past 200
                // and within 300 and feeds 6 microphones.
                DicInt_MaxIpgCable = new Dictionary<int, int> { { 100, 10 }, { 200, 8 }, { 300, 6 }, { 500, 4 }, { 1000, 2 } };

                // Power taps (W) of each speaker, by its kind; the catalogue holds the load of each
                // tap in the same order (W * 1000 / 24 mA). The custom speaker takes a power typed in.
                Dictionary<Type_Prod, double[]> taps = new Dictionary<Type_Prod, double[]>
                {
                    { Type_Prod.SPI_FALSE_CEILING, new[] { 1.5, 3, 6 } }, { Type_Prod.SPI_CEILING, new[] { 1.5, 3, 6 } },
                    { Type_Prod.SPI_WALL, new[] { 3.0, 6, 10 } }, { Type_Prod.SPI_PROJECTOR, new[] { 5.0, 10, 20 } }, { Type_Prod.SPI_WALL_TWO_WAYS, new[] { 5.0, 10, 20 } },
                    { Type_Prod.SPI_COLUMN, new[] { 10.0, 20, 40 } }, { Type_Prod.SPI_HORN, new[] { 10.0, 20, 30 } },
                };
                // Codes of one speaker kind share a single taps array, so changing an element
                // changes it for the whole kind; a 6 W tap is a load of 6 × 1000 / 24 = 250 mA.
                DicInt_SpeakerPwr = new Dictionary<Codice_Prodotto, double[]>();
                // Only codes whose type has taps get an entry; other codes, the custom speaker
                // included, have none, and a lookup of them with the indexer throws
                // KeyNotFoundException.
                foreach (KeyValuePair<Codice_Prodotto, Type_Prod> code in DicEnum_CodProdType)
                    if (taps.ContainsKey(code.Value))
                        DicInt_SpeakerPwr.Add(code.Key, taps[code.Value]);

                // Tones of the sounders: index 0-14 (the load index adds 15 for flash high, 30 for flash low).
                DicInt_AlarmTone = new Dictionary<string, int>();
                // The names run from Tone 1 to Tone 15 for indices 0 to 14; Tone 3 with flash high
                // is load index 2 + 15 = 17.
                for (int tone = 0; tone < 15; tone++)
                    DicInt_AlarmTone.Add("Tone " + (tone + 1), tone);
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        #endregion

        #region TEXTS

        /// <summary>
        /// Alert texts (language keys), languages, document types and the billing template tags.
        /// </summary>
        private static void SET_TextTables()
        {
            // One try covers all text tables; none of them depends on the product steps.
            try
            {
                // "_Alert_<NAME>" and "_Alert_<NAME>_desc" in the language files.
                DicSt_AlertTitle = new Dictionary<Alert, string>();
                DicSt_AlertDesc = new Dictionary<Alert, string>();
                // Every Alert value gets both keys, so adding a value to the enum adds its keys
                // with no edit here.
                foreach (Alert alert in Enum.GetValues(typeof(Alert)))
                {
                    // Concatenation uses the enum name, so an alert named X gets "_Alert_X" and
                    // "_Alert_X_desc".
                    DicSt_AlertTitle.Add(alert, "_Alert_" + alert);
                    DicSt_AlertDesc.Add(alert, "_Alert_" + alert + "_desc");
                }

                // Each language is named in its own spelling; the Portuguese entry is keyed PR.
                DicSt_Len = new Dictionary<Language, string>
                {
                    { Language.EN, "English" }, { Language.IT, "Italiano" }, { Language.ES, "Español" }, { Language.PR, "Português" },
                    { Language.FR, "Français" }, { Language.DE, "Deutsch" }, { Language.CS, "Čeština" }, { Language.NL, "Nederlands" },
                };

                // Document types: folder name, and the media_types_id of the catalogue server.
                DicSt_DocTipo = new Dictionary<Tipo_Documento, string>
                {
                    { Tipo_Documento.Manuale, "Manual" }, { Tipo_Documento.Installazione, "Installation" }, { Tipo_Documento.DataSheet, "DataSheet" },
                    { Tipo_Documento.Certificazione, "Certification" }, { Tipo_Documento.Cad, "Cad" },
                };
                // Each document type maps to an array of ids, so one type can match several media
                // types; here each array holds one id.
                DicInt_DocTipo = new Dictionary<Tipo_Documento, int[]>
                {
                    { Tipo_Documento.Manuale, new[] { 1 } }, { Tipo_Documento.Installazione, new[] { 2 } }, { Tipo_Documento.DataSheet, new[] { 3 } },
                    { Tipo_Documento.Certificazione, new[] { 4 } }, { Tipo_Documento.Cad, new[] { 5 } },
                };

                // Cells of the billing template that CREATE_ComputoMetrico fills, one row per product.
                LstStr_TAG = new List<string> { "#NO", "#PRODUCTCODE", "#INTERNALCODE", "#DESCRIPTION", "#TECHDESCRIPTION", "#SUBTITLE", "#COLOR", "#QUANTITY", "#PRICE" };
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        #endregion
    }
}
