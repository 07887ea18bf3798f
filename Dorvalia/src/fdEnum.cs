/*
 * Declares the shared constants of the program: enums that classify products by class, type,
 * family and selector group, a product-code enum with explicit numbers, permission, language and
 * alert codes, message numbers for fdFunction.SendMessage, and a three-value grouping key. Only
 * GroupKey has behaviour, and that comes from System.Tuple; the rest declares names and numbers.
 * An enum member without "=" takes the previous member's value plus one, starting at 0. Inserting
 * or reordering such members renumbers every implicit member after them, while explicit values
 * stay fixed.
 */
namespace Dorvalia
{
    /// <summary>
    /// Holds only nested types, reached as fdEnum.Name; no instance is needed for any of them.
    /// </summary>
    public class fdEnum
    {
        /// <summary>
        /// STATION is 0, so it is the default of an unset Class_Prod, not NONE, which is 3; CLUSTER
        /// is 4.
        /// </summary>
        public enum Class_Prod
        {
            STATION, MODULE, DEVICE, NONE, CLUSTER
        }

        /// <summary>
        /// Numbered from 0 in order: none is 0 and the default, LD_DET to LD_GAS are 10–16, the
        /// SPI_ members 17–24 and the cables 25–28. LD_LIG is 33 at the end, apart from the other
        /// LD_ members; moving it would renumber every member after its new place.
        /// </summary>
        public enum Type_Prod
        {
            none,
            CENTRALE,
            FPM, FPAM, IFM, IFAM, ICM,
            IPG, IPS, IFFT,
            LD_DET, LD_SND, LD_BTN, LD_IOM, LD_DEV, LD_ASP, LD_GAS,
            SPI_FALSE_CEILING, SPI_WALL, SPI_PROJECTOR, SPI_HORN, SPI_COLUMN, SPI_WALL_TWO_WAYS, SPI_CEILING, SPI_CUSTOM,
            CABLE_SPI, CABLE_IPG, CABLE_IPGE, CABLE_LOOP,
            AUDIO_IN,
            BATTERY,
            ACCESSORY,
            REPEATER_C,
            LD_LIG
        }

        /// <summary>
        /// NONE is 0 and the default, MAX to PSU are 1–10 and ACCESSORY is 11, so LOOPDEVICE is 12
        /// and the later groups count on in order.
        /// </summary>
        public enum Family_Prod
        {
            NONE,

            MAX, COMPACT, ULTRA, REPEATER,
            CABLE, LOOP, AMP, EVAC, FFT, PSU,

            ACCESSORY,
            LOOPDEVICE, SPIDEVICE, IPGDEVICE, IFFTDEVICE,
            BATTERY_MAX, BATTERY_COMPACTS, BATTERY_COMPACTL, BATTERY_ULTRA,
            ACC_MAX, ACC_COM, ACC_ULTRA, ACC_IPGE, ACC_FA100, ACC_DIVA, ACC_DEXIA, ACC_HP100, ACC_HP200, ACC_HP320, ACC_HP330, ACC_CONVERTLED, ACC_SND2000, ACC_IOM,
            OBB_BASE, NO_OPT_BASE, OPT_BASE, NOT_IN_LIST,
            FIREVIBESACC
        }

        /// <summary>
        /// Ordered differently from Class_Prod: CLUSTER is 0 here but 4 there, and None is 4, so
        /// casting Class_Prod.CLUSTER by its number gives None.
        /// </summary>
        public enum Tipo_Prodotto_Sint
        {
            CLUSTER,
            CENTRALE,
            MODULO,
            DISPOSITIVO,
            None
        }

        /// <summary>
        /// NONE is 0 and the default; EMPTY is a separate member with value 4.
        /// </summary>
        public enum ClusterType
        {
            NONE, FIRE, VOX, MIXED, EMPTY
        }

        public enum Tipo_Documento
        {
            Manuale, Installazione, DataSheet, Certificazione, Cad
        }

        /// <summary>
        /// Explicit values start new runs and implicit ones count on from them. The values are not
        /// in declaration order and leave gaps. Adding a member inside a run shifts every implicit
        /// member after it, up to the next explicit value, and can make two names share a number.
        /// </summary>
        public enum Codice_Prodotto
        {
            //TEST
            SW_EMPTY = 0,
            /// <summary>
            /// SW_EMPTY is 0 explicitly, so it is the default of an unset Codice_Prodotto and these
            /// four are 1–4.
            /// </summary>
            SW_AUDIOIN,
            SW_LOAD,
            SW_IFFTLOOP1,
            SW_IFFTLOOP2,

            // CENTRALI
            PREVIDIA216 = 1100,
            /// <summary>
            /// PREVIDIA216 is 1100, so this is 1101.
            /// </summary>
            PREVIDIA216R,

            /// <summary>
            /// Three lines of 13 members from 1200: this line is 1200–1212, the next 1213–1225 and
            /// the third 1226–1238, below the mixed group, which runs 1300–1305.
            /// </summary>
            PREVIDIAC050SD = 1200, PREVIDIAC100SD, PREVIDIAC200SD, PREVIDIAC100LD, PREVIDIAC200LD, PREVIDIAC050SZD, PREVIDIAC100SZD, PREVIDIAC200SZD, PREVIDIAC200LZD, PREVIDIAC050SZED, PREVIDIAC100SZED, PREVIDIAC200SZED, PREVIDIAC200LZED,
            PREVIDIAC050SR, PREVIDIAC100SR, PREVIDIAC200SR, PREVIDIAC100LR, PREVIDIAC200LR, PREVIDIAC050SZR, PREVIDIAC100SZR, PREVIDIAC200SZR, PREVIDIAC200LZR, PREVIDIAC050SZER, PREVIDIAC100SZER, PREVIDIAC200SZER, PREVIDIAC200LZER,
            PREVIDIAC050SG, PREVIDIAC100SG, PREVIDIAC200SG, PREVIDIAC100LG, PREVIDIAC200LG, PREVIDIAC050SZG, PREVIDIAC100SZG, PREVIDIAC200SZG, PREVIDIAC200LZG, PREVIDIAC050SZEG, PREVIDIAC100SZEG, PREVIDIAC200SZEG, PREVIDIAC200LZEG,

            // CENTRALI MIXED

            PREVIDIAULTRAVOX = 1300, PREVIDIAULTRA216, PREVIDIAVOX, PREVIDIAULTRAVOXR, PREVIDIAULTRA216R, PREVIDIAVOXR,


            // MODULI
            FPAMIAS = 2001, FPAMPPT, FPAMNULXL,
            /// <summary>
            /// FPAMIAS is 2001, so FPAMNULXL is 2003 and 2004 is unused; this run is 2005–2008.
            /// </summary>
            IFAMPSU = 2005, IFAMEVAC, IFAMAMP, IFAMFFT,
            IFAMIDANET = 2009,
            /// <summary>
            /// Explicit values out of order: 2010, 201000, 20100, 2011. An implicit member placed
            /// right after PRCABBOOSTFAN would be 201001.
            /// </summary>
            PRCABPLUS = 2010, PRCABBOOSTFAN = 201000, PRCABPLUSR = 20100, PRCABRKPLUS = 2011,
            IASEOL1000 = 2016,
            IASADAPT1000 = 2018,
            /// <summary>
            /// 20188 sits between 2018 and 2019 only in declaration order; FPMCPU returns to 2019.
            /// </summary>
            EDS205A = 20188,
            /// <summary>
            /// Fifteen members, 2019–2033, ending just before IFM24160 = 2034. The nine IFM members
            /// are 2034–2042 and PRCAB resumes at 2043, so a member added to either run would share
            /// a number with the next explicit value.
            /// </summary>
            FPMCPU = 2019, FPMCPUL, FPMCPUG, FPMLED, FPMLEDL, FPMLEDG, FPMLEDPRN, FPMLEDPRNL, FPMLEDPRNG, FPMEXT, FPMEXTL, FPMEXTG, FPMNUL, FPMNULL, FPMNULG,
            IFM24160 = 2034, IFM2L, IFM4R, IFM4IO, IFMDIAL, IFM16IO, IFMNET, IFMLAN, IFMEXT,

            PRCAB = 2043, PRCABR, PRCABSP, PRCABRK,
            PRREP = 2047,
            LTEANT100B = 2048,

            /// <summary>
            /// Eight members, 2049–2056, ending just before SW_PREVIDIACLOOPDOUBLE = 2057.
            /// </summary>
            PREVIDIACDIAL = 2049, PREVIDIACREP, PREVIDIACREPW, PREVIDIACREPEW, PREVIDIACREPR, PREVIDIACREPER, PREVIDIACCOM, PREVIDIACCOMLAN,
            /// <summary>
            /// SW_PREVIDIACLOOPSMALL follows SW_PREVIDIACLOOPDOUBLE (2057), not SW_PREVIDIACLOOP
            /// (20577), so it is 2058; 2059 stays unused before SW_PREVIDIACIO = 2060.
            /// </summary>
            SW_PREVIDIACLOOP = 20577, SW_PREVIDIACLOOPDOUBLE = 2057, SW_PREVIDIACLOOPSMALL, SW_PREVIDIACPSUL = 20591, SW_PREVIDIACPSUS = 20592,
            SW_PREVIDIACIO = 2060,

            // DIFFUTORI
            //ED
            ED100 = 4000, ED200, ED300, ED100B, ED200B, ED300B,
            //EM
            EM312SR, EM110, EM411R, EU311, EM322AC, EM344S, EM344R, EM340, EM304S, EM304R, EM500, EM500EXP, EC0011E, EC0020, EC0020Y, EC0020B, EC0020G, EC0020W, EM600HUSHBUTTON, IL0010,
            ESS021, ESS022, ES1011, ES1021, ES1020, ES1030, ES1050, //OBB OLD PRODUCTION

            ES2011RE, ES2011WE, ES2021RE, ES2021WE, ES2030RE, ES2030WE, ES2050RE, ES2050WE, //OBB
            EB0010, EB0010B, EB0020, EB0020B, EB0030, EB0040, EB0050, EB0060, //OBB OLD PRODUCTION

            DD001,
            //ISB
            ISB1011, ISB1011B, ISB1021, ISB1021B, ISB1030, ISB1030B, ISB1050, ISB1050B,
            //ESB
            ESB1011, ESB1021, ESB1020, ESB1030, ESB1050, ESB1011B, ESB1021B, ESB1020B, ESB1030B, ESB1050B, //OLD PRODUCTION
            //SPI
            SPIC56100, SPIC66100, SPIC810100, SPIW56100, SPIW420200, SPIW520200, SPIW640200, SPIW420200W, SPIW520200W, SPIW640200W, SPIP620100, SPIP620110, SPIDP40110, SPICP620100,
            //DOLA
            DELF1656PP, DL0677TEN54, DLE06130TEN54SAFE, DLE06165TEN54SAFE, DLE10165TEN54SAFE, DLBR15130TPLUSEN54, DLBR30165TPLUSEN54,
            DAL1656PP, DAL16510PP, WAL1656PP, WAL16510PP, WA06165TEN54, WA06165TMETALEN54, WAQ1306PP, WAC1656PP1,
            /// <summary>
            /// Counting from ED100 = 4000, the run reaches 4101 at DAD26010PP; DAP10260TEN54 is set
            /// to 4103, leaving 4102 unused, and the members after it count on from 4103.
            /// </summary>
            DAW13010PP, DAW13020PP, DAWK13010PP, DAWK13020PP, DAD26010PP, DAP10260TEN54 = 4103,
            DAS20130TEN54,
            DK10TEN54PG, DK15TEN54PG, DK30TEN54PG,
            DK15PPO,
            TSU30010PP, TSU50020PP, TSU70030PP, TSU100050PP,
            MS15100TEN54BLACK, MS30130TEN54BLACK, MS50165TEN54BLACK, MS15100TEN54WHITE, MS30130TEN54WHITE, MS50165TEN54WHITE,

            DELK13010PP1, DELK13020PP1, DELW1656PP, DELW16510PP,
            DLH60165TPLUSBLACKEN54,
            /// <summary>
            /// This line is 4124–4128; IPG12 below continues at 4129.
            /// </summary>
            DEL1656ABPP, DEL2006ABPP, DEL20010ABPP, WAL1656ABPP, DAL1656ABPP,

            /// <summary>
            /// 4166 lies outside the surrounding run; it falls between FA100WIFI (4165) and
            /// FA_ELBOW_45 (4168) further down, leaving 4167 unused.
            /// </summary>
            SW_CUSTOM_SPEAKER = 4166,

            IPG12 = 4129, IPG24,
            IPGE06, IPGE18, IPGEXP24, IPGEEXP24,
            IPGGOOSENECK, //ENERGY CONTACT
            IPGPTT, //PTT
            IPS24024DT, IPS24060G,
            //CAVI IPGE
            IPGECAB, IPGECABS, IPGECABSR, IPGECABD, IPGECABDR,

            /// <summary>
            /// The IPG run from 4129 reaches 4143 at IPGECABDR, so this line is 4144–4150 and
            /// FFTGEN is 4151, right before LOOP05 = 4152.
            /// </summary>
            SFUTPCAT5E, SFUTPCAT5EFR, SPKG10, SPKG15, SPKG25, SPKG40, SPKG60,

            //IFFT
            FFTGEN,

            //LOOP
            LOOP05 = 4152, LOOP08, LOOP10, LOOP12, LOOP15, LOOP20 = 0041566, LOOP25 = 00415666,

            //BATTERIE
            BT7AH = 4157, BT17AH, BT24AH, BT40AH = 0041599, BT127AH = 00412157, BT1217AH, BT1224AH, BT1240AH = 004121599,

            /// <summary>
            /// C# reads the leading-zero literals above as decimal: LOOP20 is 41566, LOOP25 415666,
            /// BT40AH 41599, BT127AH 412157 with BT1217AH and BT1224AH at 412158 and 412159, and
            /// BT1240AH 4121599. This run picks up after BT24AH (4159) as 4160–4162.
            /// </summary>
            IFFTPHONE = 4160, IFFTSOCKET, IFFTSOCKETR,

            //ACCESSORIES

            // FIRE FAMILY ACCESSORIES
            FA100 = 4163, FAD100, FA100WIFI, FA_ELBOW_45 = 4168, FA_ELBOW_90, FA_FITTING_T, FA_PVC_PIPE, FA_END_CAP, FA_FLEX_CAP,
            /// <summary>
            /// FA_ELBOW_45 is set to 4168, so FA_FLEX_CAP is 4173 and this line runs 4174–4186.
            /// </summary>
            FA_CLIP, FA_JOINT, FA_FILTER, FA_TRAP, FA_LABELS, FA_GLUE250, FA_GLUE500, FA_CLEARTUBE, FA_OPENJOINT, FA_3WVALVE, FA_REDTUBE, FA_JOIN_M_F_1, FA_JOIN_M_F_2,

            // INGENIUM FAMILY ACCESSORIES
            //1P
            ING700SLE = 004121600, ING701DLE, ING707SLE, ING708SLE, INE700SLE, INE701DLE, INE707SLE, INE708SLE,
            //XP
            ING700CLE, ING701CLE, ING702CLE, ING704CLE, ING705CLE, ING706CLE, ING709CLE,
            /// <summary>
            /// ING700SLE above is 004121600, decimal 4121600, one past BT1240AH; counting on,
            /// INE708SLE is 4121607 and this line starts at 4121615. Every member from here to
            /// LID200ALW continues this run.
            /// </summary>
            INE700CLE, INE701CLE, INE702CLE, INE704CLE, INE705CLE, INE706CLE, INE709CLE,
            ING700PLE, ING701PLE, ING702PLE, ING704PLE, ING705PLE, ING706PLE, ING709PLE,
            INE700PLE, INE701PLE, INE702PLE, INE704PLE, INE705PLE, INE706PLE,
            INE700PTLE, INE701PTLE, INE702PTLE, INE704PTLE, INE705PTLE, INE706PTLE, INE709PTLE,

            ING701HNO2LE, ING701HH2SLE, ING703HLE, ING703HPKLE, ING707HLE, ING708HLE, ING710HLE, ING711HLE, ING710HMDLE, ING711HMDLE,
            INE701HNO2LE, INE701HH2SLE, INE703HLE, INE707HLE, INE708HLE, INE710HLE, INE711HLE,
            INE701HTNO2LE, INE701HTH2SLE, INE703HTLE, INE707HTLE, INE708HTLE, INE710HTLE, INE711HTLE,

            ING700IRLE, ING701IRLE, ING705IRLE, ING706IRLE,
            INE700IRLE, INE701IRLE, INE705IRLE, INE706IRLE,
            INE700IRTLE, INE701IRTLE, INE705IRTLE, INE706IRTLE,

            //DIVA - EM
            EM312NAC,

            //DEXIA
            DVBA080342, DVBA110242, DVBA110342, DVBA180142, DVBA180242, DVBA241542, DXBA180142, DXBA240142, DXBA280142, DXBA360142, DZBA24, DZBA36,

            //HP100
            HP100BE110140, HP100BE240140, HP100BE110340, HP100BE240340, HP100BA110140, HP100BA240140, HP100BA110340, HP100BA240340,
            HP100BE110165, HP100BE240165, HP100BE110365, HP100BE240365, HP100BA110165, HP100BA240165, HP100BA110365, HP100BA240365,

            //HP200
            HP200BE180142, HP200BE360142, HP200BE180342, HP200BE360342, HP200BA180142, HP200BA360142, HP200BA180342, HP200BA360342,
            HP200BE180165, HP200BE360165, HP200BE180365, HP200BE360365, HP200BA180165, HP200BA360165, HP200BA180365, HP200BA360365,

            //ADV
            SPBA240140, SPBA240340,
            VRBA20, VRBA50,
            CNBA01,

            //HP320
            HP320BA000340,

            //HP330
            HP330BA000140, HP330BA000340,

            //CONVERTLED
            SPS24060S, SPS24160S,

            //SND2000-IFAMS
            OHDVIP65, OHX00GRT, OHDXIP65, OHX00BR45, OHBBK, OHX00FCK,
            OH200BRI, OHDVPTK, OHDXPTK, OH100BRI, OH320FCK, OH320PNRL, OH320PNDW, OH330FCK, OH330PNRL, OH330PNDW,
            OH3X0SPK, OH3X0GRT,
            OH100PTDW, OH100PTRG, OH100PTLF, OH200PTLF, OH200PTRG, OH200PTDW, OHCNTB, FBOX100, PLEXIES20001DX, PLEXIES20001SX, PLEXIES20002DX, PLEXIES20002SX,
            PLEXIES20003DX, PLEXIES20003SX, PLEXIES20004DX, PLEXIES20004SX, PLEXIES20005DX, PLEXIES20005SX,

            //IOM
            EVCSTAR,

            //OEV
            IACPP10, IACPP20,
            INPROTCP,
            CTS01,

            //HS300
            EWT100, EWT100B, XWT100, XWT100B, WD100, WD100B, WD200, WD200B, WD300, WD300B, WC0010, WM202SR, WM110, WS2010RE, WS2020RE, WS2010WE, WS2020WE,
            WIL0010, WSB1010, WSB1010B, WSB1020, WSB1020B, WSB1021, LID200ALR, LID200ALW,
            /// <summary>
            /// IPG140 starts a new run at 9001, so these five are 9001–9005.
            /// </summary>
            IPG140 = 9001, IPG240, IPS2412, IPS2424, FPMCAVIMNC
        }

        /// <summary>
        /// RED is 0 and the default of an unset ProductColor.
        /// </summary>
        public enum ProductColor
        {
            RED, WHITE, LIGHT_GRAY, GRAY, YELLOW, GREEN, BLUE
        }

        public enum Direction
        {
            NAC, RELE, IN
        }

        /// <summary>
        /// Each value above None is a distinct power of two, so several can be OR-ed into one
        /// number and tested with AND: Installer | Designer is 12. No member equals such a
        /// combination, so its ToString gives the number rather than a name.
        /// </summary>
        public enum Permissions
        {
            None = 0,
            SiteUser = 1,
            LoggedUser = 2,
            Installer = 4,
            Designer = 8,
            Distributor = 16,
            Octo1 = 32,
            Octo2 = 64,
            Octo3 = 128
        }

        /// <summary>
        /// None is 0 and the default; the others count up from 1 in declaration order, so an alert
        /// added anywhere but the end renumbers those after it.
        /// </summary>
        public enum Alert
        {
            None,
            STATION_NUMBER,
            HORNET_NUMBER,
            IDANET_NUMBER,
            HINET_NUMBER,
            MODULE_IFM24160_NUMBER,
            MODULE_IFM2L_NUMBER,
            MODULE_IFM4R_NUMBER,
            MODULE_IFM4IO_NUMBER,
            MODULE_IFMDIAL_NUMBER,
            MODULE_IFM16IO_NUMBER,
            MODULE_IFMLAN_NUMBER,
            MODULE_IFMEXT_NUMBER,
            MODULE_FPMCPU_NUMBER,
            MODULE_FPMEXT_NUMBER,
            MODULE_ULTRA_INCOMPATIBLE,
            MODULE_VOX_INCOMPATIBLE,
            MODULE_PRREP_NUMBER,
            DEVICE_INDEX_NUMBER,
            DEVICE_IASADAPT,
            DEVICE_PPS_GOOSE,
            DEVICE_IPSE_CABLE,
            DEVICE_SPI_OVERLOAD,
            DEVICE_CABLE_OVERLOAD,
            MODULE_PREVIDIACDIAL_NUMBER,
            MODULE_PREVIDIACCOMLAN_UNI,
            DEVICE_IPGNOTSUPLY_NUMBER,
            DEVICE_BOOSTFAN_NUMBER_LESS,
            DEVICE_BOOSTFAN_NUMBER_EXTRA,
            DEVICE_BOOSTFAN_NUMBER_OVERLIMIT,
            DEVICE_LOOP_VOLTAGE,
            STATION_BATTERY_CAPACITY,
            MODULE_IFAMEVAC_NUMBER,
            LOOP_OVERLOAD,
            MODULE_FPM_NUMBER,
            MODULE_IFAMFFT_NUMBER,
            MODULE_IFAMFFT_DEVICES_NUMBER,
            EWT_OVERLOAD,
            XWT_OVERLOAD
        }

        /// <summary>
        /// Hex literals: IT 1, ES 4, PR 8, FR 16, DE 32, CS 64, NL 128, with 2 unused. EN is 0, so
        /// it is the default of an unset Language and sets no bit in an AND test.
        /// </summary>
        public enum Language
        {
            EN = 0x000,
            IT = 0x001,
            ES = 0x004,
            PR = 0x008,
            FR = 0x010,
            DE = 0x020,
            CS = 0x040,
            NL = 0x080
        }

        /// <summary>
        /// LOOPDEVICE is 0 and the default. Many names recur in Family_Prod at other numbers, such
        /// as LOOPDEVICE 12 there, and the battery names differ (BATTERYMAX against BATTERY_MAX),
        /// so neither a numeric cast nor a plain name match converts every member between the two.
        /// </summary>
        public enum ComboType_Prod
        {
            LOOPDEVICE,
            IPGDEVICE,
            IFFTDEVICE,
            SPIDEVICE,
            REPEATER,
            BATTERYMAX,
            BATTERYULTRA,
            BATTERYCOMPACTS,
            BATTERYCOMPACTL,
            ACC_IPGE,
            ACC_MAX,
            ACC_ULTRA,
            ACC_COM,
            ICM,
            IFM,
            IFAM,
            FPAM,
            FPM,
            IPS,
            CABLE_SPI,
            CABLE_IPG,
            CABLE_LOOP,
            ACC_DIVA,
            ACC_DEXIA,
            ACC_HP100,
            ACC_HP200,
            ACC_HP320,
            ACC_HP330,
            ACC_CONVERTLED,
            ACC_SND2000,
            ACC_IOM,
            OBB_BASE,
            NO_OPT_BASE,
            OPT_BASE,
            NOT_IN_LIST,
            FIREVIBESACC
        }

        /// <summary>
        /// Names of the numeric properties that fdStatic reads through LProperties.Get.
        /// </summary>
        public enum LProperty
        {
            /// <summary>
            /// Numbered from 0 in order, 32 members: ISOLATOR_RESISTANCE is 0 and IFAMPSUPOSITION
            /// is 31.
            /// </summary>
            ISOLATOR_RESISTANCE, RAME_RHO, C_DEFAULT_TONE, C_MAX_STATION_NUMBER, C_REP, C_MAX_SLOT_NUMBER,
            C_IPS_MAX_VOLT, C_IPS_A, C_IPS_R, C_IPS_M, C_MAX_AMP_NUMBER, C_MAX_PRCAB, C_MAX_IFAMEVAC, C_MAX_FPMCPU,
            C_MAX_IFM24160, C_MAX_IFM2L, C_MAX_IFM4R, C_MAX_IFM4IO, C_MAX_IFMDIAL, C_MAX_IFM16IO, C_MAX_IFMNET,
            C_MAX_IFAMIDANET, C_MAX_IFMLAN, C_MAX_IFMEXT, C_MAX_PRREP, C_MAX_PREVIDIACCOMLAN, C_MAX_PREVIDIACCOM,
            C_MAX_PREVIDIACDIAL, C_SPK_VOLT, C_MIN_LOOPVOLTAGE, IFMPSUPOSITION, IFAMPSUPOSITION
        }

        /// <summary>
        /// Message numbers of fdFunction.SendMessage used by the labels manager.
        /// </summary>
        public static class PA_MessageType
        {
            public const int aggiorna_FormDesigner_base = 12;
            public const int richiesta_ripristino_codici = 13;
        }
    }

    /// <summary>
    /// Message numbers of fdFunction.SendMessage asked by the main window.
    /// </summary>
    public static class FD_Enum
    {
        public static class MESSAGE_ID
        {
            /// <summary>
            /// Consecutive numbers 6–8; the other message numbers in this file are 12–13 and 16–17,
            /// and none of them overlap.
            /// </summary>
            public const int ASK_SAVE_SOLUTION_NEW = 6;
            public const int ASK_SAVE_SOLUTION_OPEN = 7;
            public const int ASK_SAVE_SOLUTION_EXIT = 8;
        }
    }

    /// <summary>
    /// Message numbers of fdFunction.SendMessage asked by the settings window.
    /// </summary>
    public static class Toast
    {
        public const int DELETE_ALL = 16;
        public const int CHANGE_PRODUCT_LANGUAGE = 17;
    }

    /// <summary>
    /// Roles of the cloud account; 0 is the role of a user who is not signed in.
    /// </summary>
    public static class FD_Role
    {
        public static class ENUM_ROLE
        {
            public const int LICENSE = 0;
        }
    }

    /// <summary>
    /// The product class of the system's base units, the stations.
    /// </summary>
    public static class ClassSystem
    {
        /// <summary>
        /// Being const, it can serve as a case label or a default parameter value; its value is 0,
        /// the default of Class_Prod.
        /// </summary>
        public const fdEnum.Class_Prod Base = fdEnum.Class_Prod.STATION;
    }

    /// <summary>
    /// Grouping key of three values, equal when all three are equal.
    /// </summary>
    public class GroupKey<T1, T2, T3> : System.Tuple<T1, T2, T3>
    {
        /// <summary>
        /// The three items go to System.Tuple, which exposes them read-only as Item1–Item3 and
        /// bases Equals and GetHashCode on them, so a GroupKey works as a dictionary or GroupBy
        /// key. Since Equals comes from Tuple, a GroupKey also equals a plain Tuple holding the
        /// same items.
        /// </summary>
        public GroupKey(T1 a, T2 b, T3 c) : base(a, b, c) { }
    }
}
