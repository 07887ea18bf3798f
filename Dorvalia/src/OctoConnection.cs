/*
 * Works with a product catalog service. It signs in by POST to get a token, then sends that token
 * on HttpClient GETs to fetch the list of commercial codes and the media attached to one product.
 * The token lives in an instance field, so each OctoConnection signs in on first use with the
 * credentials held in RAM_Globale. The code list and the per-product media lists are cached in
 * that shared instance. GET_MediaByCode drives the flow: make sure a token exists, check the
 * cache, map the product to a catalog id through the code list, then download the media and filter
 * them by date and role. Errors are logged and yield null, -1 or false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Cache;
using System.Threading.Tasks;
using NLog;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;

namespace Dorvalia
{
public class OctoConnection
    {
        #region URL
        string URL_LOGIN = fdStatic.CATALOG_URL + "auth/signin";
        string URL_TOKEN = fdStatic.CATALOG_URL + "services/verifytoken";
        string URL_CODE = fdStatic.CATALOG_URL + "commercialcodes";
        /// <summary>
        /// Token from the last sign-in, sent unchanged as the Authorization header value; empty
        /// until POST_Login succeeds.
        /// </summary>
        string token = "";
        /// <summary>
        /// Format string whose {0} is replaced by the numeric catalog id of a product.
        /// </summary>
        string URL_MEDIA = fdStatic.CATALOG_URL + "commercialcodes/{0}/media";
        #endregion
        #region Logger
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        #endregion
        /*
         * #GET Codici Prodotto Talmenex
         *      Metodo GET che restituisce la lista di tutti i codici prodotto Talmenex.
        */
        public async Task<List<Code>> GET_OctoCodes()
        {
            try
            {
                // Downloads only when nothing is cached. POST_Login sets the cache to null, so the
                // next call refetches. If the download fails, the cached value is returned anyway,
                // and that value may be null.
                if (RAM_Globale.Instance.i_octo_codes == null)
                {
                    var client = new HttpClient
                    {
                        DefaultRequestHeaders =
                        {
                            { "Authorization", token }
                        }
                    };
                    string content = await client.GetStringAsync(URL_CODE);
                    var response = JsonConvert.DeserializeObject<CodeRoot>(content);
                    RAM_Globale.Instance.i_octo_codes = response.data;

                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return RAM_Globale.Instance.i_octo_codes;
        }
        public bool POST_Login(string username, string password)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(URL_LOGIN);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // Clearing the cached code list here forces GET_OctoCodes to reload it after this
                // sign-in.
                RAM_Globale.Instance.i_octo_codes = null;
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    // The service expects the user name under the key email.
                    string json = JsonConvert.SerializeObject(new {email = username, password = password });
                    streamWriter.Write(json);
                }

                try
                {
                    // A non-success status makes GetResponse throw, so a rejected login ends in
                    // the catch below and returns false.
                    var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        var result = streamReader.ReadToEnd();
                        try
                        {
                            var response = JsonConvert.DeserializeObject<PermissionsRoot>(result);
                            token = response.token;
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                            return false;
                        }

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    return false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message); return false;
            }
        }
        /// <summary>
        /// Returns false at once when the stored token field is empty. Otherwise it sends
        /// access_token as the Authorization header and returns true only for a success status. Any
        /// exception also gives false.
        /// </summary>
        async Task<bool> GET_VerifyToken(string access_token)
        {
            try
            {
                if (!string.IsNullOrEmpty(token))
                {
                    var client = new HttpClient
                    {
                        DefaultRequestHeaders =
                        {
                            { "Authorization", access_token }
                        }
                    };
                    var response = await client.GetAsync(URL_TOKEN);
                    if (response.IsSuccessStatusCode)
                        return true;
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return false;
        }
        /// <summary>
        /// Maps a product enum value to its catalog id. It returns -1 when sign-in fails, the token
        /// is rejected, the code is absent from the list, or the code's origin is not one of the
        /// two accepted strings.
        /// </summary>
        async Task<int> GET_OctoidByCode(fdEnum.Codice_Prodotto code)
        {
            try
            {
                // The && short-circuits, so POST_Login runs only when no token is held yet.
                if (string.IsNullOrEmpty(token) && !POST_Login(RAM_Globale.Instance.octo_user, RAM_Globale.Instance.octo_password))
                    return -1;
                if (await GET_VerifyToken(token))
                {
                    // The list is searched for the value that GET_ProductInfo returns for the key
                    // code_anagrafica. If the code list could not be loaded, Find on null throws
                    // and the catch returns -1.
                    string codice_anagrafica = fdFunction.GET_ProductInfo(code, "code_anagrafica");
                    var list_code = await GET_OctoCodes();
                    var code_find = list_code.Find(x => x.code == codice_anagrafica);
                    if (code_find != null && (code_find.origin == "Altri Incendio" || code_find.origin == "Talmenex Incendio"))
                    {
                        logger.Info(code.ToString() + code_find.ToString());
                        return Convert.ToInt32(code_find.id);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return -1;
        }
        /// <summary>
        /// Returns the media visible to the current role for one product. It returns an empty list
        /// when the product has no catalog id, and null when sign-in fails or an error occurs.
        /// </summary>
        public async Task<List<MediaRoot.Media>> GET_MediaByCode(fdEnum.Codice_Prodotto code)
        {
            try
            {
                if (string.IsNullOrEmpty(token))
                    if (!POST_Login(RAM_Globale.Instance.octo_user, RAM_Globale.Instance.octo_password))
                        return null;
                 
                // A token the service rejects triggers one fresh sign-in. A token obtained just
                // above is also verified here once before use.
                if (!await GET_VerifyToken(token))
                    if (!POST_Login(RAM_Globale.Instance.octo_user, RAM_Globale.Instance.octo_password))
                    return null;

                // Cached lists are returned before any lookup. Only lists for products with a
                // catalog id are stored, so a product without one is looked up again on every
                // call.
                if (RAM_Globale.Instance.i_octo_media.ContainsKey(code))
                {
                    return RAM_Globale.Instance.i_octo_media[code];
                }

                int octo_id = await GET_OctoidByCode(code);
                var res = new List<MediaRoot.Media>();
                if (octo_id >= 0)
                {
                    var client = new HttpClient
                    {
                        DefaultRequestHeaders =
                        {
                            { "Authorization", token }
                        }
                    };
                    string content = await client.GetStringAsync(string.Format(URL_MEDIA, octo_id.ToString()));
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.TypeNameHandling = TypeNameHandling.None;
                    settings.NullValueHandling = NullValueHandling.Ignore;
                    var response = JsonConvert.DeserializeObject<MediaRoot>(content, settings);
                    // An item is kept only if now lies inside its validity window, where a null
                    // bound counts as open, and its permissions value suits the shared role. Below
                    // 32, permissions is a threshold the role must reach; from 32 up, any nonzero
                    // role sees the item. With role 2, permissions 1 and 2 pass, 3 is dropped and
                    // 40 passes. With role 0, only permissions 0 or below passes.
                    foreach (var item in response.data)
                    {
                        if (item.valid_from != null && item.valid_from > DateTime.Now) continue;
                        if (item.valid_to != null && item.valid_to < DateTime.Now) continue;
                        if (item.permissions < 32 && item.permissions > RAM_Globale.Instance.i_role) continue;
                        if (item.permissions >= 32 && RAM_Globale.Instance.i_role == 0) continue;
                        res.Add(item);
                    }
                    RAM_Globale.Instance.i_octo_media[code] = res;
                    return res;
                }
                // Reached only when no catalog id was found; the empty list is returned without
                // being cached.
                logger.Info(res.ToString());
                return res;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

            return null;
        }

        #region permissions

        /// <summary>
        /// Sign-in reply; this class reads only token from it.
        /// </summary>
        public class PermissionsRoot
        {
            public string message { get; set; }
            public string token { get; set; }
            public Permissions permissions { get; set; }
            public object image_thumb { get; set; }
        }

        public class Permissions
        {
            public int id { get; set; }
            public string description { get; set; }
            public object Authorization { get; set; }

            /// <summary>
            /// JsonProperty maps JSON keys that contain spaces, which cannot be C# names, onto
            /// these properties.
            /// </summary>
            [JsonProperty(propertyName: "Commercial Codes")]
            public int CommercialCodes { get; set; }
            public int Configuration { get; set; }
            public object Distributors { get; set; }
            public int Media { get; set; }
            public int Products { get; set; }
            [JsonProperty(propertyName: "Purchasing Office")]
            public object PurchasingOffice { get; set; }
            public object Quality { get; set; }
            [JsonProperty(propertyName: "Sales Office")]
            public object SalesOffice { get; set; }
            public object Specific { get; set; }
            public object Tests { get; set; }
            public object UTEC { get; set; }
        }
        #endregion
        /// <summary>
        /// Media list reply, filled through public fields. valid_from and valid_to are nullable, so
        /// an absent bound stays null and is treated as open by the filter.
        /// </summary>
        public class MediaRoot
        {
            public string status;
            public string message;
            public DateTime date;
            public List<Media> data;
            public int total;

            public class Media
            {
                public int id;
                public int type;
                public string title;
                public string description;

                public string url;
                public int media_types_id;
                public string brand_names_code;
                public int permissions;
                public int revision;
                public DateTime revision_date;
                public int users_id;
                public string note;
                public DateTime? valid_from;
                public DateTime? valid_to;
                public DateTime created_at;
                public DateTime updated_at;
                public string PichinellisId;
                public Info info;
                public List<Language> languages;
                public List<Tag> tags;
                public List<CommercialCode> commercial_codes;
                public List<Product> products;
                public string presignedUrl;
            }

            public class Info
            {
                public int media_id;
                public int provider;
                public string name;
                public string mime_type;
                public int size;
            }

            public class Language
            {
                public string languages_code;
                public string title;
                public string description;
            }

            public class Tag
            {
                public string name;
            }

            public class CommercialCode
            {
                public int commercial_codes_id;
                public string code;
                public string web_code;
            }

            public class Product
            {
                public string code;
            }
        }

        #region CODE
        /// <summary>
        /// Reply of the commercial codes endpoint; its data list is what gets cached globally and
        /// searched by code.
        /// </summary>
        public class CodeRoot
        {
            public string status { get; set; }
            public string message { get; set; }
            public DateTime date { get; set; }
            public List<Code> data { get; set; }
            public int total { get; set; }
        }

        public class Code
        {
            public int id { get; set; }
            public string code { get; set; }
            public string web_code { get; set; }
            public string desc_family { get; set; }
            public string desc_sub_family { get; set; }
            public string origin { get; set; }
            public DateTime created_at { get; set; }
            public DateTime updated_at { get; set; }
        }

        #endregion
    }
}
