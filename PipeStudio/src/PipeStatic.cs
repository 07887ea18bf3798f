/*
 * Holds the program's shared fixed data: folder and file paths derived once from the user profile
 * and the application base folder, tables that turn enum values into display text, a list of
 * accessory node types, and the unit suffixes appended to measured values. There are no methods;
 * callers read the static fields directly, and the first access to any field runs every
 * initializer in textual order. The path fields are built from one another, so that order matters.
 * The tables are ordinary mutable collections shared by every caller.
 */
using System.Collections.Generic;

using System;
using Newtonsoft.Json;

namespace PipeStudio
{
    /// <summary>
    /// Every member is a public static field without readonly, so any code can reassign a path or
    /// add, remove or replace a table entry, and the change is seen by all later readers in the
    /// process. A duplicate key in any dictionary initializer throws ArgumentException during type
    /// initialization, which surfaces as TypeInitializationException on the first touch of any
    /// field here, not only on the faulty table.
    /// </summary>
    public class PipeStatic
    {
        //--------------------------------------------------
        // GESTIONE cartelle di sistema e di lavoro
        //--------------------------------------------------

        public static int MAX_NUM_FLOOR         = 100;                  // Numero massimo di piani gestiti
        /// <summary>
        /// DetectorString and EventWho name exactly two single detectors, Detector1/Detector2 and
        /// DETECTOR1/DETECTOR2, so raising this value leaves a third detector with no text in
        /// either table.
        /// </summary>
        public static int MAX_NUM_DETECTOR      = 2;                    // Compilato per compatibilità
        /// <summary>
        /// This is a writable static int rather than a const, so a new value assigned at run time
        /// is read by later code but not by any value already computed from it.
        /// </summary>
        public static int MAX_NUM_HOLES         = 2;                    // Compilato per compatibilità

        /// <summary>
        /// Personal resolves to the user's documents folder through Environment.GetFolderPath,
        /// captured once at type initialization. It must stay declared above FOLDER_DOC_DIR: static
        /// initializers run top to bottom, and if it were moved below, FOLDER_DOC_DIR would be
        /// built while this is still null. C# concatenation treats null as empty, so the result
        /// would be a path that starts with a backslash, resolved against the current drive's root.
        /// </summary>
        public static string PATH_MYDOCUMENTS = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// ApplicationData resolves to the per-user roaming application data folder, captured once
        /// at type initialization; no other path in this class is built from it.
        /// </summary>
        public static string PATH_APPDATA = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public static string FOLDER_DOC_DIR     = PATH_MYDOCUMENTS + @"\FireDesigner\";            // Cartella nelle utente ove salvare i progetti
        /// <summary>
        /// The value is computed from FOLDER_DOC_DIR as it stood at type initialization.
        /// Reassigning FOLDER_DOC_DIR later leaves this field and FOLDER_TEMP_IMPORT pointing at
        /// the old location. Nothing here creates the folders on disk.
        /// </summary>
        public static string FOLDER_TEMP        = FOLDER_DOC_DIR + @"TEMP\";                       // Cartella temporanea ove lavorare i progetti
        /// <summary>
        /// This path sits three levels below the documents folder: FOLDER_DOC_DIR + "TEMP\" +
        /// "IMPORT\". Because it is nested inside FOLDER_TEMP, any recursive clean of FOLDER_TEMP
        /// also reaches whatever is unpacked here.
        /// </summary>
        public static string FOLDER_TEMP_IMPORT = FOLDER_TEMP + @"IMPORT\";                        // Cartella temporanea ove decomprimere i progetti importati
        
        /// <summary>
        /// AppDomain.BaseDirectory is the folder the application was loaded from, not the process's
        /// current directory, so the config lookups below do not depend on where the program was
        /// started. The concatenations that follow assume this value ends with a directory
        /// separator; without one, "config\" would be glued onto the last folder name.
        /// </summary>
        public static string FOLDER_WORKING_DIR = System.AppDomain.CurrentDomain.BaseDirectory;     // Directory applicazione
        /// <summary>
        /// Together with FILE_CATALOG this builds base + "config\" + "catalog.ini". A base of
        /// C:\App\ gives C:\App\config\ here and C:\App\config\catalog.ini for the catalog file;
        /// neither path is checked for existence.
        /// </summary>
        public static string FOLDER_CONFIG_DIR  = FOLDER_WORKING_DIR + @"config\";                  // Cartella con i file di configurazione
        /// <summary>
        /// This holds the full path of catalog.ini inside the config folder.
        /// </summary>
        public static string FILE_CATALOG   = FOLDER_CONFIG_DIR + @"catalog.ini";               // File catalogo gradiente di riferimento

        //--------------------------------------------------
        // DIZIONARI dl dati di testo
        //--------------------------------------------------

        public static Dictionary<PipeEnum.HW_Action, string> ActionString = new Dictionary<PipeEnum.HW_Action, string>(){
            { PipeEnum.HW_Action.Generic,                   "_generic"},
            { PipeEnum.HW_Action.Rearm,                     "_rearm"},
            { PipeEnum.HW_Action.BuzzerMuting,              "_buzzer muting"},
            { PipeEnum.HW_Action.ServiceMode,               "_service mode"},
            { PipeEnum.HW_Action.DetectorIsolation,         "_detector isolation"},
            { PipeEnum.HW_Action.RelaySupervision,          "_relay supervision"},
            { PipeEnum.HW_Action.ConventZoneSupervision,    "_convent. zone supervision"},
        };

        /// <summary>
        /// The six relay entries, Relay1 to Relay6, line up with the RELAY1 to RELAY6 sources in
        /// EventWho. Reading with the indexer throws KeyNotFoundException for any key not listed,
        /// so TryGetValue is the way to tolerate an unlisted value. The text comes back exactly as
        /// written, leading underscore included.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Relay, string> RelayString = new Dictionary<PipeEnum.HW_Relay, string>(){
            { PipeEnum.HW_Relay.Relay1,  "_relay1"},
            { PipeEnum.HW_Relay.Relay2,  "_relay2"},
            { PipeEnum.HW_Relay.Relay3,  "_relay3"},
            { PipeEnum.HW_Relay.Relay4,  "_relay4"},
            { PipeEnum.HW_Relay.Relay5,  "_relay5"},
            { PipeEnum.HW_Relay.Relay6,  "_relay6"},
        };

        /// <summary>
        /// The table has eleven entries. None maps to the text "_none" rather than an empty string,
        /// unlike EventWho.NO_WHO and the EV_NOEVENT entries of the logger tables, which map to "".
        /// </summary>
        public static Dictionary<PipeEnum.HW_Event, string> EventString = new Dictionary<PipeEnum.HW_Event, string>(){
            { PipeEnum.HW_Event.None,               "_none"},
            { PipeEnum.HW_Event.AlwaysActive,       "_always active"},
            { PipeEnum.HW_Event.Alarm,              "_alarm"},
            { PipeEnum.HW_Event.Warning,            "_warning"},
            { PipeEnum.HW_Event.Faults,             "_faults"},
            { PipeEnum.HW_Event.CustomEvent,        "_custom event"},
            { PipeEnum.HW_Event.HighTemp,           "_high temp"},
            { PipeEnum.HW_Event.LoopRemoteOutput,   "_loop_remote_output"},
            { PipeEnum.HW_Event.DateChanged,        "_date changed"},
            { PipeEnum.HW_Event.RecognizedPin,      "_recognized pin"},
            { PipeEnum.HW_Event.WrongPin,           "_wrong pin"},
        };

        /// <summary>
        /// The text is each language's own name, written without the underscore prefix used by most
        /// other tables. Dictionary does not promise an enumeration order by contract, so a list
        /// filled by iterating this table should sort explicitly if the order matters. HW_Language
        /// values are a different key type, kept in LanString.
        /// </summary>
        public static Dictionary<PipeEnum.SW_LANGUAGE, string> LanguageString = new Dictionary<PipeEnum.SW_LANGUAGE, string>(){
                { PipeEnum.SW_LANGUAGE.EN,    "English"},
                { PipeEnum.SW_LANGUAGE.IT,    "Italiano"},
                { PipeEnum.SW_LANGUAGE.DE,    "Deutsch"},
                { PipeEnum.SW_LANGUAGE.FR,    "Français"},
                { PipeEnum.SW_LANGUAGE.ES,    "Español"},
                { PipeEnum.SW_LANGUAGE.PR,    "Português"},
                { PipeEnum.SW_LANGUAGE.NL,    "Nederlands"},
                { PipeEnum.SW_LANGUAGE.CZ,    "český"},
                { PipeEnum.SW_LANGUAGE.DA,    "Dansk"},
                { PipeEnum.SW_LANGUAGE.HR,    "Hrvatski"},
                { PipeEnum.SW_LANGUAGE.EL,    "Ελληνικά"},
                { PipeEnum.SW_LANGUAGE.FI,    "Suomalainen"},
                { PipeEnum.SW_LANGUAGE.IS,    "Islenskur"},
                { PipeEnum.SW_LANGUAGE.TR,    "Türkçe"},
                { PipeEnum.SW_LANGUAGE.LT,    "Lietuvių"},
                { PipeEnum.SW_LANGUAGE.RS,    "Српски"},
                { PipeEnum.SW_LANGUAGE.PL,    "Polski"},
                { PipeEnum.SW_LANGUAGE.NO,    "Norsk"},
                { PipeEnum.SW_LANGUAGE.RO,    "Română"},
                { PipeEnum.SW_LANGUAGE.RU,    "Русский"},
                { PipeEnum.SW_LANGUAGE.EE,    "Eesti keel"},
                { PipeEnum.SW_LANGUAGE.HU,    "Magyar"},
                { PipeEnum.SW_LANGUAGE.LV,    "Latviski"},
                { PipeEnum.SW_LANGUAGE.SE,    "Zviedru"},
                { PipeEnum.SW_LANGUAGE.BG,    "български"},
                { PipeEnum.SW_LANGUAGE.SI,    "Sloveno"},
                { PipeEnum.SW_LANGUAGE.IR,    "ایران"},
                { PipeEnum.SW_LANGUAGE.ARB,   "عربي"},
                { PipeEnum.SW_LANGUAGE.GE,    "الجورجية"},
                { PipeEnum.SW_LANGUAGE.MK,    "македонски"},
                { PipeEnum.SW_LANGUAGE.EB,    "יְהוּדִי"},
                { PipeEnum.SW_LANGUAGE.AL,    "shqiptare"},
                { PipeEnum.SW_LANGUAGE.SK,    "slovenský"},
            };


        /// <summary>
        /// Seventeen event sources are listed. NO_WHO maps to an empty string, so looking it up
        /// succeeds and returns blank text instead of throwing, which lets code combining a source
        /// with a message proceed when no source applies.
        /// </summary>
        public static Dictionary<PipeEnum.RT_EVENTS_WHO, string> EventWho = new Dictionary<PipeEnum.RT_EVENTS_WHO, string>(){
                {PipeEnum.RT_EVENTS_WHO.DETECTOR1,"Detector 1"},
                {PipeEnum.RT_EVENTS_WHO.DETECTOR2,"Detector 2"},
                {PipeEnum.RT_EVENTS_WHO.IO1,"I/O 1"},
                {PipeEnum.RT_EVENTS_WHO.IO2,"I/O 2"},
                {PipeEnum.RT_EVENTS_WHO.IO3,"I/O 3"},
                {PipeEnum.RT_EVENTS_WHO.IO4,"I/O 4"},
                {PipeEnum.RT_EVENTS_WHO.RELAY1,"Relay 1"},
                {PipeEnum.RT_EVENTS_WHO.RELAY2,"Relay 2"},
                {PipeEnum.RT_EVENTS_WHO.RELAY3,"Relay 3"},
                {PipeEnum.RT_EVENTS_WHO.RELAY4,"Relay 4"},
                {PipeEnum.RT_EVENTS_WHO.RELAY5,"Relay 5"},
                {PipeEnum.RT_EVENTS_WHO.RELAY6,"Relay 6"},
                {PipeEnum.RT_EVENTS_WHO.USER,"User"},
                {PipeEnum.RT_EVENTS_WHO.INSTALLER,"Installer"},
                {PipeEnum.RT_EVENTS_WHO.CONTROLLER_CPU,"Main CPU"},
                {PipeEnum.RT_EVENTS_WHO.LOOP_IF_CPU,"Loop interface CPU"},
                {PipeEnum.RT_EVENTS_WHO.NO_WHO,""},
            };

        /// <summary>
        /// This table holds the long descriptions. It lists the same 37 event IDs, in the same
        /// order, as LoggerTrueString and LoggerFalseString, so an ID found in one table is found
        /// in all three. Any new ID must be added to all three, or the indexer throws for it in the
        /// tables that lack it.
        /// </summary>
        public static Dictionary<PipeEnum.RT_EVENTS_ID, string> LoggerString = new Dictionary<PipeEnum.RT_EVENTS_ID, string>(){
                {PipeEnum.RT_EVENTS_ID.EV_ALARM,"Alarm: measured obscuration exceeds the alarm threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_WARNING,"Warning: measured obscuration exceeds the warning threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_CUSTOM,"Custom event: measured obscuration exceeds the custom threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_HIGH_TEMPERATURE,"The air temperature is over the programmed threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_NOT_PRESENT,"The detector is not plugged in the slot"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_NO_RESPONSE,"No response or fail response received from detector"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_OPTICS,"Backlevel fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_CONTAMINATION,"The detector is in contamination fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_HIGH_FLOWRATE,"Flow rate is high (pipe breakage)"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_LOW_FLOWRATE,"Flow rate is low (pipe blockage)"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_FLOWMETER,"Flowmeter is in fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_PROGRAMMING,"Programming data are corrupted"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_FW_UPDATE,"Firmware update failted"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_PRI_SUPPLY,"Primary supply is absent"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_AUX_SUPPLY,"Auxiliary supply is absent"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_FAN,"Blower is not running at the specified speed"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_LOOP_NO_RESPONSE,"Communication fail on the addressable loop"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_LOOP_ISOLATOR,"Loop isolator is open"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NOT_PRESENT,"WiFi module is not plugged in the slot"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NO_RESPONSE,"WiFi module is not responding"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NOT_CONNECTED,"WiFi is not connected"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_INTERCONNECTION,"Interconnection fault"},
                {PipeEnum.RT_EVENTS_ID.EV_INPUT_ACTIVATION,"An Input terminal is activated / restored"},
                {PipeEnum.RT_EVENTS_ID.EV_OUTPUT_ACTIVATION,"An output terminal / relay is activated / restored"},
                {PipeEnum.RT_EVENTS_ID.EV_REMOTE_OUTPUT_ACTIVATION,"A remote output is activate via addressable loop"},
                {PipeEnum.RT_EVENTS_ID.EV_SYSTEM_RESTART,"System restart"},
                {PipeEnum.RT_EVENTS_ID.EV_REARM,"Rearming single detector o entire device"},
                {PipeEnum.RT_EVENTS_ID.EV_FACTORY,"Restore factory default"},
                {PipeEnum.RT_EVENTS_ID.EV_SET_DATETIME,"Changed date / time"},
                {PipeEnum.RT_EVENTS_ID.EV_PROGRAMMING,"Enter/exit programming"},
                {PipeEnum.RT_EVENTS_ID.EV_FW_UPDATE,"Fimrware update"},
                {PipeEnum.RT_EVENTS_ID.EV_RECOGNIZED_PIN,"User PIN entered"},
                {PipeEnum.RT_EVENTS_ID.EV_WRONG_PIN,"Wrong user PIN"},
                {PipeEnum.RT_EVENTS_ID.EV_DETECTOR_ISOLATED,"Detector isolated (disabled)"},
                {PipeEnum.RT_EVENTS_ID.EV_SERVICE_MODE,"Service mode (maintenance)  "},
                {PipeEnum.RT_EVENTS_ID.EV_FLOW_AUTOCAL,"Flowmeter auto-calibration"},
                {PipeEnum.RT_EVENTS_ID.EV_NOEVENT,""},
            };

        /// <summary>
        /// This table holds the short text for an event entering its active state and pairs by key
        /// with LoggerFalseString, which holds the restore text. Example: EV_PROGRAMMING gives
        /// "Enter programming" here and "Exit programming" there; EV_ALARM gives "Alarm" here and
        /// "Alarm restore" there.
        /// </summary>
        public static Dictionary<PipeEnum.RT_EVENTS_ID, string> LoggerTrueString = new Dictionary<PipeEnum.RT_EVENTS_ID, string>(){
                {PipeEnum.RT_EVENTS_ID.EV_ALARM,"Alarm"},
                {PipeEnum.RT_EVENTS_ID.EV_WARNING,"Warning"},
                {PipeEnum.RT_EVENTS_ID.EV_CUSTOM,"Smoke is above custom threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_HIGH_TEMPERATURE,"Temperature is above threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_NOT_PRESENT,"Detector absent"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_NO_RESPONSE,"Detector does not respond"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_OPTICS,"Detector optics fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_CONTAMINATION,"Detector contamination fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_HIGH_FLOWRATE,"High airflow rate"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_LOW_FLOWRATE,"Low airflow rate"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_FLOWMETER,"Flowmeter fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_PROGRAMMING,"Programming data is corrupted"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_FW_UPDATE,"Firmware update failed"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_PRI_SUPPLY,"No primary power supply"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_AUX_SUPPLY,"No auxiliary power supply"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_FAN,"Blower fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_LOOP_NO_RESPONSE,"Addressable loop fault"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_LOOP_ISOLATOR,"Loop isolator open"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NOT_PRESENT,"WiFi module absent"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NO_RESPONSE,"WiFi module does not respond"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NOT_CONNECTED,"WiFi is not connected"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_INTERCONNECTION,"Interconnection fault"},
                {PipeEnum.RT_EVENTS_ID.EV_INPUT_ACTIVATION,"Input terminal activation"},
                {PipeEnum.RT_EVENTS_ID.EV_OUTPUT_ACTIVATION,"Output terminal activation"},
                {PipeEnum.RT_EVENTS_ID.EV_REMOTE_OUTPUT_ACTIVATION,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_SYSTEM_RESTART,"System restart"},
                {PipeEnum.RT_EVENTS_ID.EV_REARM,"Rearm"},
                {PipeEnum.RT_EVENTS_ID.EV_FACTORY,"Restore factory defaults"},
                {PipeEnum.RT_EVENTS_ID.EV_SET_DATETIME,"Changed date/time"},
                {PipeEnum.RT_EVENTS_ID.EV_PROGRAMMING,"Enter programming"},
                {PipeEnum.RT_EVENTS_ID.EV_FW_UPDATE,"Start firmware update"},
                {PipeEnum.RT_EVENTS_ID.EV_RECOGNIZED_PIN,"Entered PIN code"},
                {PipeEnum.RT_EVENTS_ID.EV_WRONG_PIN,"Entered wrong PIN code"},
                {PipeEnum.RT_EVENTS_ID.EV_DETECTOR_ISOLATED,"Detector excluded"},
                {PipeEnum.RT_EVENTS_ID.EV_SERVICE_MODE,"Service mode"},
                {PipeEnum.RT_EVENTS_ID.EV_FLOW_AUTOCAL,"Flowmeter auto-calibration"},
                {PipeEnum.RT_EVENTS_ID.EV_NOEVENT,""},
            };

        /// <summary>
        /// This is the restore side of LoggerTrueString. Events with no restore wording map to
        /// "N/D", for example EV_SYSTEM_RESTART, EV_REARM and EV_WRONG_PIN. EV_FLOW_AUTOCAL has the
        /// same text in both tables, so its two states cannot be told apart by text alone.
        /// </summary>
        public static Dictionary<PipeEnum.RT_EVENTS_ID, string> LoggerFalseString = new Dictionary<PipeEnum.RT_EVENTS_ID, string>(){
                {PipeEnum.RT_EVENTS_ID.EV_ALARM,"Alarm restore"},
                {PipeEnum.RT_EVENTS_ID.EV_WARNING,"Warning restore"},
                {PipeEnum.RT_EVENTS_ID.EV_CUSTOM,"Smoke is below custom threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_HIGH_TEMPERATURE,"Temperature is below threshold"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_NOT_PRESENT,"Detector present"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_NO_RESPONSE,"Detector responds"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_OPTICS,"Detector optics fault restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_CONTAMINATION,"Contamination fault restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_HIGH_FLOWRATE,"High airflow rate restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_LOW_FLOWRATE,"Low airflow rate restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_DETECTOR_FLOWMETER,"Flowmeter fault restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_PROGRAMMING,"Programming data restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_FW_UPDATE,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_PRI_SUPPLY,"Primary power supply restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_AUX_SUPPLY,"Auxiliary power supply restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_FAN,"Blower fault restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_LOOP_NO_RESPONSE,"Addressable loop fault restore"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_LOOP_ISOLATOR,"Loop isolator closed"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NOT_PRESENT,"WiFi module present"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NO_RESPONSE,"WiFi module responds"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_WIFI_NOT_CONNECTED,"WiFi is connected"},
                {PipeEnum.RT_EVENTS_ID.EV_FAULT_INTERCONNECTION,"Interconnection fault restore"},
                {PipeEnum.RT_EVENTS_ID.EV_INPUT_ACTIVATION,"Input terminal restore"},
                {PipeEnum.RT_EVENTS_ID.EV_OUTPUT_ACTIVATION,"Output terminal restore"},
                {PipeEnum.RT_EVENTS_ID.EV_REMOTE_OUTPUT_ACTIVATION,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_SYSTEM_RESTART,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_REARM,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_FACTORY,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_SET_DATETIME,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_PROGRAMMING,"Exit programming"},
                {PipeEnum.RT_EVENTS_ID.EV_FW_UPDATE,"End firmware update"},
                {PipeEnum.RT_EVENTS_ID.EV_RECOGNIZED_PIN,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_WRONG_PIN,"N/D"},
                {PipeEnum.RT_EVENTS_ID.EV_DETECTOR_ISOLATED,"Detector not excluded"},
                {PipeEnum.RT_EVENTS_ID.EV_SERVICE_MODE,"Run mode"},
                {PipeEnum.RT_EVENTS_ID.EV_FLOW_AUTOCAL,"Flowmeter auto-calibration"},
                {PipeEnum.RT_EVENTS_ID.EV_NOEVENT,""},
            };

        /// <summary>
        /// Of the four entries, two name single detectors and two name the And and Or combinations
        /// of both. These combinations belong to HW_Detector and are a different key type from the
        /// HW_Operator values in OperatorString.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Detector, string> DetectorString = new Dictionary<PipeEnum.HW_Detector, string>(){
                {PipeEnum.HW_Detector.Detector1, "_detector1"},
                {PipeEnum.HW_Detector.Detector2, "_detector2"},
                {PipeEnum.HW_Detector.And, "_detector 1 and detector 2"},
                {PipeEnum.HW_Detector.Or, "_detector 1 or detector 2"},
            };

        /// <summary>
        /// HW_Operator is its own enum, so the compiler rejects using an HW_Detector.And or Or
        /// value as a key here without an explicit conversion.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Operator, string> OperatorString = new Dictionary<PipeEnum.HW_Operator, string>(){
                {PipeEnum.HW_Operator.AND, "_and"},
                {PipeEnum.HW_Operator.OR, "_or"},
            };

        /// <summary>
        /// The six hardware languages are named with underscore-prefixed Italian text. The key type
        /// differs from SW_LANGUAGE in LanguageString, so the two tables are not interchangeable
        /// even for a language that appears in both.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Language, string> LanString = new Dictionary<PipeEnum.HW_Language, string>(){
            {PipeEnum.HW_Language.L_ENGLISH, "_Inglese"},
            {PipeEnum.HW_Language.L_ITALIAN, "_Italiano"},
            {PipeEnum.HW_Language.L_SPANISH, "_Spagnolo"},
            {PipeEnum.HW_Language.L_FRENCH, "_Francese"},
            {PipeEnum.HW_Language.L_DUTCH, "_Olandese"},
            {PipeEnum.HW_Language.L_CZECH, "_Ceco"},
            };

        /// <summary>
        /// There are two Wi-Fi modes; any other HW_WifiMode value has no text and throws on indexer
        /// lookup.
        /// </summary>
        public static Dictionary<PipeEnum.HW_WifiMode, string> WifiModeString = new Dictionary<PipeEnum.HW_WifiMode, string>(){
                {PipeEnum.HW_WifiMode.Station, "_Station"},
                {PipeEnum.HW_WifiMode.AccessPoint, "_AccessPoint" },
            };

        /// <summary>
        /// The five encryption modes use plain text without an underscore, with spaces where the
        /// enum names have underscores: WPA_WPA2_PSK becomes "WPA WPA2 PSK". Mapping text back to a
        /// key therefore means searching the values, not reusing the enum names.
        /// </summary>
        public static Dictionary<PipeEnum.HW_WifiEncryption, string> WifiEncryptionString = new Dictionary<PipeEnum.HW_WifiEncryption, string>(){
                {PipeEnum.HW_WifiEncryption.Open, "OPEN"},
                {PipeEnum.HW_WifiEncryption.WEP, "WEP" },
                {PipeEnum.HW_WifiEncryption.WPA_PSK, "WPA PSK" },
                {PipeEnum.HW_WifiEncryption.WPA_WPA2_PSK, "WPA WPA2 PSK" },
                {PipeEnum.HW_WifiEncryption.WPA2_PSK, "WPA2 PSK" },
            };

        /// <summary>
        /// Two directions, each text underscore-prefixed like most tables in this class.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Direction, string> DirectionString = new Dictionary<PipeEnum.HW_Direction, string>(){
                {PipeEnum.HW_Direction.D_INPUT ,"_input"},
                {PipeEnum.HW_Direction.D_OUTPUT ,"_output"},
            };

        /// <summary>
        /// Two pull-up choices; the key v24 maps to the text "_24v".
        /// </summary>
        public static Dictionary<PipeEnum.HW_PullUp, string> PullupString = new Dictionary<PipeEnum.HW_PullUp, string>(){
                {PipeEnum.HW_PullUp.Ground, "_ground"},
                {PipeEnum.HW_PullUp.v24, "_24v"},
            };

        /// <summary>
        /// Two polarities, P_NC and P_NO, mapped to "_NC" and "_NO".
        /// </summary>
        public static Dictionary<PipeEnum.HW_Polarity, string> PolarityString = new Dictionary<PipeEnum.HW_Polarity, string>(){
                {PipeEnum.HW_Polarity.P_NC, "_NC"},
                {PipeEnum.HW_Polarity.P_NO, "_NO"},
            };

        /// <summary>
        /// The keys S_DISABLED and D_ENABLED carry different prefixes but belong to the same enum;
        /// their texts are underscore-prefixed Italian words.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Supervision, string> SupervisionString = new Dictionary<PipeEnum.HW_Supervision, string>(){
                {PipeEnum.HW_Supervision.S_DISABLED, "_Disabilitato"},
                {PipeEnum.HW_Supervision.D_ENABLED, "_Abilitato"},
            };

        /// <summary>
        /// There is a single entry, so any HW_Model value other than Model0A throws
        /// KeyNotFoundException on indexer lookup.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Model, string> ModelString = new Dictionary<PipeEnum.HW_Model, string>(){
            {PipeEnum.HW_Model.Model0A, "Model 0A"},
            };

        /// <summary>
        /// Likewise a single entry; only Rev0A has text.
        /// </summary>
        public static Dictionary<PipeEnum.HW_Hardware, string> HardwareString = new Dictionary<PipeEnum.HW_Hardware, string>(){
            {PipeEnum.HW_Hardware.Rev0A,    "Rev. 0A"},
        };

        /// <summary>
        /// The three calculation types are named with underscore-prefixed Italian text.
        /// </summary>
        public static Dictionary<PipeEnum.CalcType, string> CalcTypeString = new Dictionary<PipeEnum.CalcType, string>(){
                {PipeEnum.CalcType.Standard, "_Calcolo portata"},
                {PipeEnum.CalcType.Flow, "_Ottimizza flusso"},
                {PipeEnum.CalcType.Speed, "_Ottimizza tempo"},
            };

        /// <summary>
        /// none maps to "NO-CLASS", so a detector without a class still yields visible text rather
        /// than an empty string or an exception.
        /// </summary>
        public static Dictionary<PipeEnum.HW_DetClass, string> SenClassClassString = new Dictionary<PipeEnum.HW_DetClass, string>(){
                { PipeEnum.HW_DetClass.A ,"A"},
                { PipeEnum.HW_DetClass.B ,"B"},
                { PipeEnum.HW_DetClass.C ,"C"},
                { PipeEnum.HW_DetClass.none ,"NO-CLASS"}
            };

        /// <summary>
        /// Ten reasons are listed, each with underscore-prefixed Italian text; a reason without an
        /// entry here throws on indexer lookup.
        /// </summary>
        public static Dictionary<PipeEnum.ClassWhy, string> WhyString = new Dictionary<PipeEnum.ClassWhy, string>(){
                {PipeEnum.ClassWhy.HighSens, "_Sensibilità troppo alta"},
                {PipeEnum.ClassWhy.LowSens, "_Sensibilità troppo bassa"},
                {PipeEnum.ClassWhy.HighHoleNum, "_Numero fori troppo alto"},
                {PipeEnum.ClassWhy.ExLen, "_Scarico troppo lungo"},
                {PipeEnum.ClassWhy.HighFlow, "_Flusso troppo alto"},
                {PipeEnum.ClassWhy.LowTime, "_Tempo di transito troppo alto"},
                {PipeEnum.ClassWhy.LowBalancing, "_Bilanciamento troppo basso"},
                {PipeEnum.ClassWhy.HighDist, "_Distanza troppo alta"},
                {PipeEnum.ClassWhy.HighLen, "_Lunghezza totale troppo alta"},
                {PipeEnum.ClassWhy.LowFlow, "_Portata totale troppo bassa"},
            };

        /// <summary>
        /// The table holds 23 node types. Mapping text back to a key is ambiguous: A_GLUE250 and
        /// A_GLUE500 both give "_Sealing glue", and N_FLEX_PIPE and A_REDTUBE both give
        /// "_Capillaries pipe". N_MANUAL_HOLE maps to an empty string, so it has an entry but no
        /// visible name.
        /// </summary>
        public static Dictionary<PipeEnum.NodeType, string> DicSt_Prodotti = new Dictionary<PipeEnum.NodeType, string>(){
                {PipeEnum.NodeType.N_SENSOR_FA100, "_Sensor"},
                {PipeEnum.NodeType.N_ELBOW_90, "_90° bend"},
                {PipeEnum.NodeType.N_FITTING_T, "_T-piece"},
                {PipeEnum.NodeType.N_PVC_PIPE, "_Pipe"},
                {PipeEnum.NodeType.N_FLEX_PIPE, "_Capillaries pipe"},
                {PipeEnum.NodeType.N_MANUAL_HOLE, ""},
                {PipeEnum.NodeType.N_END_CAP, "_End cap"},
                {PipeEnum.NodeType.N_FLEX_CAP, "_Capillary Kit"},
                {PipeEnum.NodeType.N_FILTER, "_Filter RL5 cart."},
                {PipeEnum.NodeType.N_TRAP, "_Condensate trap"},
                {PipeEnum.NodeType.A_CLIP, "_Hose clip"},
                {PipeEnum.NodeType.A_GLUE250, "_Sealing glue"},
                {PipeEnum.NodeType.A_LABELS, "_Hole labels"},
                {PipeEnum.NodeType.A_JOINT, "_Coupling sleeve"},
                {PipeEnum.NodeType.A_SENSOR_FAD100, "_Detector"},
                {PipeEnum.NodeType.A_ELBOW_45, "_45° Elbow"},
                {PipeEnum.NodeType.A_GLUE500, "_Sealing glue"},
                {PipeEnum.NodeType.A_OPENJOINT, "_Openable joint"},
                {PipeEnum.NodeType.A_CLEARTUBE, "_Flexible Pipe"},
                {PipeEnum.NodeType.A_REDTUBE, "_Capillaries pipe"},
                {PipeEnum.NodeType.A_3WVALVE, "_3-way valve"},
                {PipeEnum.NodeType.A_JOINT_M_F_1, "_M/F fitting"},
                {PipeEnum.NodeType.A_JOINT_M_F_2, "_Sleeve fitting"},
            };

        /// <summary>
        /// The list holds seven node types. Being a List, Contains scans it linearly and nothing
        /// stops a value from being added twice. Not every A_ key of DicSt_Prodotti is here;
        /// A_CLIP, A_GLUE250, A_LABELS, A_JOINT, A_SENSOR_FAD100 and A_JOINT_M_F_2 are absent, so
        /// membership in this list, not the A_ prefix, is what marks an accessory.
        /// </summary>
        public static List<PipeEnum.NodeType> AccessoryList = new List<PipeEnum.NodeType>()
        {
            PipeEnum.NodeType.A_ELBOW_45,
            PipeEnum.NodeType.A_GLUE500,
            PipeEnum.NodeType.A_3WVALVE,
            PipeEnum.NodeType.A_JOINT_M_F_1,
            PipeEnum.NodeType.A_CLEARTUBE,
            PipeEnum.NodeType.A_OPENJOINT,
            PipeEnum.NodeType.A_REDTUBE,
        };
        /// <summary>
        /// This nested static class holds the unit suffixes appended after formatted numbers. Eight
        /// of the nine start with a space, so 12.5 + FLOW reads "12.5 l/min"; HSENSDB has no
        /// leading space, so 3 + HSENSDB reads "3db/m". Like the outer fields, all of them are
        /// writable.
        /// </summary>
        public static class MeUnit
        {
            /// <summary>
            /// Appended directly after the number, this produces "12.5 l/min"; the leading space is
            /// part of the suffix, so callers add none of their own.
            /// </summary>
            public static string FLOW = " l/min";
            public static string SPEED = " m/s";
            public static string FTIME = " s";
            public static string HSENS = " %obs/m";
            /// <summary>
            /// This is the only suffix without a leading space, so it sits flush against the number
            /// it follows.
            /// </summary>
            public static string HSENSDB = "db/m";
            public static string PLEN = " m";
            public static string HDIA = " mm";
            /// <summary>
            /// The suffix keeps a space before the percent sign: 45 followed by PERC reads "45 %".
            /// </summary>
            public static string PERC = " %";
            /// <summary>
            /// Like the others, it is concatenated as is: 3000 followed by RPM reads "3000 rpm".
            /// </summary>
            public static string RPM = " rpm";
        }

        

    }
}
