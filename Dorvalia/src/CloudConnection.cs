/*
 * Talks to a cloud service over HTTP GET, packing each request as a JSON object that is
 * URL-encoded and appended to the base address, and reading back a JSON reply of one shared shape.
 * Three calls use this pattern: a registration with username and password that returns the user's
 * role and a token, a check of a stored token, and an unregistration. Successful replies write the
 * cloud user name and role into the shared RAM_Globale instance. Registration also stores the
 * returned token, encrypted, in the local settings file. Failures are logged and turned into
 * false, 0 or silence, never into an exception.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NLog;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Threading.Tasks;
using System.Web;

namespace Dorvalia
{
    public class CloudConnection
    {
        #region URL
        /// <summary>
        /// Base address for every call; the encoded JSON is concatenated straight after it, with no
        /// separator added here.
        /// </summary>
        string URL_CLOUD = fdStatic.CLOUD_URL;
        #endregion

        #region Logger
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Authenticate
        /// <summary>
        /// Body of the token check; the field names become the JSON keys. Most fields are shared
        /// with the other requests, so the Method value is what tells them apart.
        /// </summary>
        public struct AuthenticateApiRequest
        {
            public string Node;
            public string Name;
            public string Context;
            public string ClientIP;
            public string ClientId;
            public string Token;
            public string Method;
        }
        #endregion

        #region Register
        /// <summary>
        /// Body of the registration call; unlike the other two requests it carries no token and
        /// nests the credentials and the client description under Params.
        /// </summary>
        public struct RegisterClientApiRequest
        {
            public string Node;
            public string Method;
            public string Name;
            public string ClientIP;
            public string Context;

            public ParamsDetails Params;

            public struct ParamsDetails
            {
                public string Username;
                public string Password;
                public string Mode;
                public string ClientId;
                public string ClientName;
                public string ClientInfo;
                public string ClientApp;
                public string ClientVersion;
                public string ClientPlatform;
            }
        }
        #endregion

        #region Unregister
        /// <summary>
        /// Same fields as the token check, sent with a different Method value and the same client
        /// id.
        /// </summary>
        public struct UnregisterClientApiRequest
        {
            public string Node;
            public string Name;
            public string Context;
            public string ClientIP;
            public string ClientId;
            public string Token;
            public string Method;
        }
        #endregion

        #region Response
        /// <summary>
        /// Shared reply shape for all three calls; Status 0 is treated as success. Because it is a
        /// struct, a reply without Data still yields a DataDetails with default members, so Role
        /// reads 0 and Username null instead of throwing.
        /// </summary>
        public struct RegisterClientApiResponse
        {
            public int Status { get; set; }
            public string ErrMsg { get; set; }
            public DateTime Ts { get; set; }
            public DataDetails Data { get; set; }

            public struct DataDetails
            {
                public int Id { get; set; }
                public string Firstname { get; set; }
                public string Lastname { get; set; }
                public string Company { get; set; }
                public string Email { get; set; }
                public string Language { get; set; }
                public int Role { get; set; }
                public string Province { get; set; }
                public string Country { get; set; }
                public int Brand { get; set; }
                public string InstallerId { get; set; }
                public string Distributor { get; set; }
                public bool Identified { get; set; }
                public string CERVEDProvince { get; set; }
                public string Certified { get; set; }
                public string CertifiedFire { get; set; }
                public string Token { get; set; }
                public string Username { get; set; }
            }
        }
        #endregion


        /*
         * #GET Autentica token nel cloud
         *      Metodo GET per autenticare il token dell'utente presso il cloud.
        */
        public bool AuthToken(string token)
        {
            try
            {
                // ClientIP is sent empty and ClientId comes from the shared RAM_Globale instance,
                // so the same client id goes out on authenticate, register and unregister.
                string jsonString = JsonConvert.SerializeObject(new CloudConnection.AuthenticateApiRequest
                {
                    Node = "talmenex-fire-designer",
                    Name = System.Environment.UserName,
                    ClientIP = "",
                    ClientId = RAM_Globale.Instance.ClientID,
                    Token = token,
                    Context = "fire",
                    Method = "Authenticate"
                });

                // The JSON is URL-encoded because it travels in the address itself; braces, quotes
                // and spaces would otherwise break the URL. ContentType is set, but this GET
                // writes no body.
                HttpWebRequest httpWebRequestWeb = (HttpWebRequest)WebRequest.Create(URL_CLOUD + HttpUtility.UrlEncode(jsonString));

                httpWebRequestWeb.ContentType = "application/json";
                httpWebRequestWeb.Method = "GET";

                var httpResponseWeb = (HttpWebResponse)httpWebRequestWeb.GetResponse();
                using (var streamReader = new StreamReader(httpResponseWeb.GetResponseStream()))
                {
                    var result = streamReader.ReadToEnd();
                    try
                    {
                        // NullValueHandling.Ignore skips JSON nulls, so they leave defaults
                        // instead of failing on non-nullable members such as Status or Role.
                        var resp = JsonConvert.DeserializeObject<RegisterClientApiResponse>(result
                            , new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                        // On success the user name and role replace the shared values. On any
                        // other status they are left untouched and false is returned.
                        if (resp.Status == 0)
                        {
                            RAM_Globale.Instance.i_cloud_user = resp.Data.Username;
                            RAM_Globale.Instance.i_role = resp.Data.Role;
                            return true;
                        }
                        return false;
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetCurrentClassLogger().Error(ex.Message);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false; ;
            }
        }

        /*
         * #GET Logout macchina attiva nel cloud
         *      Metodo GET per effettuare il logout dell'utente attivo presso il cloud.
        */
        public void GET_Logout(string token)
        {
            try
            {
                // Builds the same request as AuthToken but with the unregister method. The reply
                // is parsed only so that a malformed one gets logged; nothing from it is used.
                string jsonString = JsonConvert.SerializeObject(new CloudConnection.UnregisterClientApiRequest
                {
                    Node = "talmenex-fire-designer",
                    Name = System.Environment.UserName,
                    ClientIP = "",
                    ClientId = RAM_Globale.Instance.ClientID,
                    Token = token,
                    Context = "fire",
                    Method = "UnregisterClient"
                });

                HttpWebRequest httpWebRequestWeb = (HttpWebRequest)WebRequest.Create(URL_CLOUD + HttpUtility.UrlEncode(jsonString));

                httpWebRequestWeb.ContentType = "application/json";
                httpWebRequestWeb.Method = "GET";

                // Transport failures are caught and logged here, so a failed logout never reaches
                // the caller, which gets no result either way.
                try
                {
                    var httpResponseWeb = (HttpWebResponse)httpWebRequestWeb.GetResponse();
                    using (var streamReader = new StreamReader(httpResponseWeb.GetResponseStream()))
                    {
                        var result = streamReader.ReadToEnd();
                        try
                        {
                            var resp = JsonConvert.DeserializeObject<RegisterClientApiResponse>(result
                                , new JsonSerializerSettings
                                {
                                    NullValueHandling = NullValueHandling.Ignore
                                });

                        }
                        catch (Exception ex)
                        {
                            LogManager.GetCurrentClassLogger().Error(ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /*
         * #GET Autentica utente loggato
         *      Metodo GET per autenticare un'utente nel cloud, registrare la macchina attiva e
         *      effettuare login locale dell'utente.
        */
        public bool GET_Login(string username, string password)
        {
            try
            {
                // GET_Role is waited on synchronously through Result. Role 0 is the failure
                // signal, so a refused login and any error caught inside GET_Role both come back
                // as false.
                RAM_Globale.Instance.i_role = GET_Role(username, password).Result;
                if (RAM_Globale.Instance.i_role == 0)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                // If anything escapes, the shared role is reset to 0 and the cached code list is
                // dropped, so no state from an earlier login survives a failed one.
                RAM_Globale.Instance.i_role = 0;
                RAM_Globale.Instance.i_octo_codes = null;
                return false;
            }
        }

        /// <summary>
        /// Registers this client with the given credentials and returns the role from the reply, or
        /// 0 on failure. Nothing inside is awaited, so the work runs synchronously on the caller's
        /// thread.
        /// </summary>
        async Task<int> GET_Role(string username, string password)
        {
            try
            {
                // The credentials travel inside Params together with a description of this
                // machine: its name, the version from fdStatic and a fixed platform string.
                string jsonString = JsonConvert.SerializeObject(new RegisterClientApiRequest
                {
                    Node = "talmenex-fire-designer",
                    Name = System.Environment.UserName,
                    ClientIP = "",
                    Context = "fire",
                    Method = "RegisterClient",
                    Params = new RegisterClientApiRequest.ParamsDetails
                    {
                        ClientId = RAM_Globale.Instance.ClientID,
                        ClientName = System.Environment.MachineName,
                        ClientInfo = "Software per progettazione impianti",
                        ClientApp = "Fire Designer",
                        ClientVersion = fdStatic.SW_VERSION,
                        ClientPlatform = "Windows",
                        Username = username,
                        Password = password,
                    }
                });

                HttpWebRequest httpWebRequestWeb = (HttpWebRequest)WebRequest.Create(URL_CLOUD + HttpUtility.UrlEncode(jsonString));

                httpWebRequestWeb.ContentType = "application/json";
                httpWebRequestWeb.Method = "GET";

                // An HTTP error status makes GetResponse throw, and the outer catch turns that
                // into 0.
                using (var streamReader = new StreamReader(httpWebRequestWeb.GetResponse().GetResponseStream()))
                {
                    var result = streamReader.ReadToEnd();
                    try
                    {
                        var resp = JsonConvert.DeserializeObject<RegisterClientApiResponse>(result
                                , new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        try
                        {
                            // On Status 0 the role and user name are stored globally. The returned
                            // token is encrypted and written under section SETTINGS, key TOKEN, of
                            // the local settings file.
                            if (resp.Status == 0)
                            {
                                RAM_Globale.Instance.i_cloud_user = resp.Data.Username;
                                RAM_Globale.Instance.i_role = resp.Data.Role;
                                fdFunction.SET_STR_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "TOKEN",
                                    fdFunction.GET_EncryptString(resp.Data.Token));
                            }
                        } catch (Exception){return 0;}
                        return RAM_Globale.Instance.i_role;
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex.Message);
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return 0;
            }
        }
    }
}
