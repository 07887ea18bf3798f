/*
 * An abstract product base whose column-mapped fields (ID, code, position, label, number_stby) are
 * stored directly, while everything else is looked up from the product code on first read and
 * cached in private fields. Each lazy getter fills its field only while it still holds its "not
 * loaded" marker (empty string, null array, -1, none/NONE). On an exception the getter logs the
 * message and falls back to an empty, zero or none value. SET_DataEmpty clears the numeric and
 * type caches, and optionally the label and texts, so the next reads fetch them again.
 */
using Newtonsoft.Json;
using NLog;
using PetaPoco;
using System;
using System.Drawing;
using static Dorvalia.fdEnum;
using static Dorvalia.fdFunction;
using static Dorvalia.fdStatic;

namespace Dorvalia
{
    #region FD_Product

    /// <summary>
    /// Load getters and SET_DataEmpty are virtual and the load arrays are protected, so derived
    /// products can supply or reset their own load values.
    /// </summary>
    public abstract class FD_Product
    {
        /// <summary>
        /// Logger di NLog  per le info del programma
        /// </summary>
        internal readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Empty or null string fields mean "not loaded yet"; a lookup that returns empty is
        /// therefore retried on every read.
        /// </summary>
        private string _code_string;
        private string _code_internal;
        private string _price_internal;
        private string _code_anagrafica;
        private string _label;
        private string _description;
        private string _subdescription;
        /// <summary>
        /// -1 marks power and capacity as not loaded; a missing dictionary entry is cached as 0
        /// instead.
        /// </summary>
        private double _power = -1;
        private double _capacity = -1;
        private Color _color = Color.Transparent;

        /// <summary>
        /// Null means not loaded; the getters only ever read element 0 of these arrays.
        /// </summary>
        protected double[] _load_std;
        protected double[] _load_alr;
        protected double[] _rms_alr;
        /// <summary>
        /// The getters treat Family_Prod.NONE and Type_Prod.none as "not loaded", so a product
        /// whose real value is none is looked up again on each read.
        /// </summary>
        private Family_Prod _family;
        private Type_Prod _type;

        #region PROPERTY

        [Column("ID")]
        public Guid i_id { get; set; }


        /// <summary>
        /// Codice *IN DATABASE* del prodotto => "CO100LV" 
        /// </summary>
        [Column("code"), fdDatabase.CodeEnumConverter]
        public Codice_Prodotto i_code { get; set; }


        /// <summary>
        /// Posizione nella linea
        /// </summary>
        [Column("position")]
        public int i_position { get; set; }



        /// <summary>
        /// Label per stampa legenda
        /// </summary>
        [Column("label")]
        public string i_label
        {
            get
            {
                // A null or empty stored label falls back to the code string, so a label equal to
                // the code string is not considered custom.
                if (string.IsNullOrEmpty(_label)) return i_code_string;
                return _label;
            }
            set
            {
                _label = value;
            }
        }



        /// <summary>
        /// Label per stampa legenda
        /// </summary>
        [Ignore]
        public string i_label_or_position
        {
            get
            {
                // Without a custom label the zero-based position is shown one-based, e.g.
                // i_position 0 gives "1".
                if (i_have_custom_label) return this.i_label;
                else return (i_position + 1).ToString();
            }
        }

        /// <summary>
        /// Numero di StandBy 
        /// </summary>
        [Column("number_stby")]
        public int i_number_stby { get; set; }






        /// <summary>
        /// Codice stringa del prodotto => "CO100LV" ; 
        /// </summary>
        [Ignore]
        public string i_code_string
        {
            get
            {
                try
                {
                    // Result is cached after the first non-empty lookup; after an exception the
                    // field is set to "" so the next read tries again.
                    if (string.IsNullOrEmpty(_code_string)) _code_string = GET_ProductInfo(i_code, "code_string");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _code_string = "";
                }

                return _code_string;
            }
        }

        /// <summary>
        /// Codice Interno del prodotto => prodotto_internal ; 
        /// </summary>
        [Ignore]
        public string i_code_internal
        {
            get
            {
                try
                {
                    // Same lazy pattern as i_code_string, keyed on "code_internal".
                    if (string.IsNullOrEmpty(_code_internal)) _code_internal = GET_ProductInfo(i_code, "code_internal");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _code_internal = "";
                }

                return _code_internal;
            }
        }

        [Ignore]
        public string i_price_internal
        {
            get
            {
                try
                {
                    // Same lazy pattern, keyed on "price_internal"; the value stays a string.
                    if (string.IsNullOrEmpty(_price_internal)) _price_internal = GET_ProductInfo(i_code, "price_internal");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _price_internal = "";
                }

                return _price_internal;
            }
        }


        [Ignore]
        public string i_code_anagrafica
        {
            get
            {
                try
                {
                    // Same lazy pattern, keyed on "code_anagrafica".
                    if (string.IsNullOrEmpty(_code_anagrafica)) _code_anagrafica = GET_ProductInfo(i_code, "code_anagrafica");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _code_anagrafica = "";
                }

                return _code_anagrafica;
            }
        }



        [Ignore]
        public string i_description
        {
            get
            {
                try
                {
                    // Tries the "LST" text in the current language first and uses "DES" only if
                    // that is empty; once cached, a later language change is not reflected until
                    // SET_DataEmpty(true).
                    if (string.IsNullOrEmpty(_description)) _description = GET_ProductString(i_code, "LST", RAM_Globale.Instance.i_language);
                    if (string.IsNullOrEmpty(_description)) _description = GET_ProductString(i_code, "DES", RAM_Globale.Instance.i_language);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _description = "";
                }

                return _description;
            }
        }




        [Ignore]
        public string i_subdescription
        {
            get
            {
                try
                {
                    // Language-dependent "SUB" text, cached like i_description and cleared only by
                    // SET_DataEmpty(true).
                    if (string.IsNullOrEmpty(_subdescription)) _subdescription = GET_ProductString(i_code, "SUB", RAM_Globale.Instance.i_language);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _subdescription = "";
                }

                return _subdescription;
            }
        }



        [Ignore]
        public Color i_color
        {
            get
            {
                try
                {
                    // The color is not cached: every read queries it again, and on an exception
                    // the last successful value, or Transparent, is returned.
                    _color = GET_ProductColor(i_code);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                }

                return _color;
            }
        }

        [Ignore]
        public Type_Prod i_type
        {
            get
            {
                try
                {
                    // The type is derived from the code through CodeInfo only while it is still
                    // none; SET_DataEmpty resets it to none.
                    if (_type == Type_Prod.none)
                    {
                        _type = new CodeInfo(i_code).type;

                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _type = Type_Prod.none;
                }

                return _type;
            }
        }

        [Ignore]
        public Family_Prod i_family
        {
            get
            {
                try
                {
                    // Family is derived the same way but SET_DataEmpty never resets it.
                    if (_family == Family_Prod.NONE)
                    {
                        _family = new CodeInfo(i_code).family;

                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _family = Family_Prod.NONE;
                }

                return _family;
            }
        }


        /// <summary>
        /// Carico ( kVA ) Standard del prodotto 
        /// </summary>
        [Ignore]
        public virtual double i_load_std
        {
            get
            {
                try
                {
                    // A null array triggers the lookup; an empty result stays cached and yields 0
                    // without a new lookup, while an exception leaves null so the next read
                    // retries.
                    if (_load_std == null) _load_std = GET_DOUBLEARRAY_ProductInfo(i_code, "load_std");

                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _load_std = null;
                }

                if (_load_std == null || _load_std.Length == 0) return 0;
                else return _load_std[0];
            }
        }




        /// <summary>
        /// Index di load alla quale è collegata eventualmente l'activelinereduce
        /// </summary>
        [Ignore]
        public virtual int i_load_index { get; set; }


        /// <summary>
        /// Riduzione della Corrente 
        /// </summary>
        [Ignore]
        public virtual double i_load_alr
        {
            get
            {
                try
                {
                    // Same as i_load_std but keyed on "load_alr".
                    if (_load_alr == null) _load_alr = GET_DOUBLEARRAY_ProductInfo(i_code, "load_alr");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _load_alr = null;
                }

                if (_load_alr == null || _load_alr.Length == 0) return 0;
                else return _load_alr[0];
            }
            set
            {
                try
                {
                    // Setting a value replaces the cache with a single-element array, so later
                    // reads return it without a lookup until SET_DataEmpty clears it.
                    _load_alr = new double[] { value };
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _load_alr = null;
                }
            }
        }



        [Ignore]
        public double i_capacity
        {
            get
            {


                try
                {
                    // Per-unit capacity comes from DicInt_Capacity; a code missing from the
                    // dictionary is cached as 0 so it is not searched again.
                    if (_capacity == -1 && DicInt_Capacity.ContainsKey(i_code)) _capacity = DicInt_Capacity[i_code];
                    else if (_capacity == -1) _capacity = 0;


                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _capacity = 0;
                }

                // Total capacity scales with the standby count, e.g. per-unit 2.5 with
                // i_number_stby 3 gives 7.5; zero standbys gives 0.
                return _capacity * i_number_stby;
            }
        }

        [Ignore]
        public double i_power
        {
            get
            {
                try
                {
                    // Same lookup as capacity through DicInt_Power, but the value is returned per
                    // product without multiplying by i_number_stby.
                    if (_power == -1 && DicInt_Power.ContainsKey(i_code)) _power = DicInt_Power[i_code];
                    else if (_power == -1) _power = 0;


                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    _power = 0;
                }

                return _power;
            }
        }




        [Ignore]
        private bool i_have_custom_label
        {
            get
            {
                // True only when a stored label exists and differs from the code string, because
                // i_label returns the code string when no label is set.
                return i_label != i_code_string;
            }
        }
        #endregion


        /// <summary>
        /// Resets type, loads, power and capacity so they are read again; the code strings, family
        /// and color cache are kept. With all true it also clears the label, which makes i_label
        /// fall back to the code string, and both descriptions.
        /// </summary>
        public virtual void SET_DataEmpty(bool all)
        {
            _type = Type_Prod.none;
            _load_std = null;
            _load_alr = null;
            _power = -1;
            _capacity = -1;
            if (all)
            {
                _label = string.Empty;
                _description = string.Empty;
                _subdescription = string.Empty;
            }
        }

    }

    #endregion

}
