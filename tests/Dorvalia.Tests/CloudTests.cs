/*
 * Starts the HTTP server from stubs/Server inside the test process before any test runs, then
 * signs in, checks tokens, filters product media and reads software updates through the program's
 * own classes against it. A module initializer picks a free loopback port, sets the environment
 * variables the program reads, starts the server on a background thread and waits until it accepts
 * connections. All tests share RAM_Globale.Instance, so each test sets the fields it checks and
 * restores the language it changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Declaring this attribute here lets the compiler honour [ModuleInitializer] on target
    /// frameworks that do not provide it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Dorvalia.Tests
{
    /// <summary>
    /// The stand-in server (stubs/Server) runs inside the test process on a free port of 127.0.0.1. It starts
    /// when the test assembly loads, so DORVALIA_SERVER is set before any test touches fdStatic and no test
    /// calls the program's default addresses.
    /// </summary>
    internal static class StandInServer
    {
        internal const string User = "designer@example.com";
        internal const string Password = "Designer-2024";

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            // Port 0 makes the system choose a free port; the probe is stopped so the server can
            // bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("DORVALIA_SERVER", "http://127.0.0.1:" + port);
            Environment.SetEnvironmentVariable("DORVALIA_OCTO_USER", "catalogue@example.com");
            Environment.SetEnvironmentVariable("DORVALIA_OCTO_PASSWORD", "Catalogue-2024");
            // A background thread does not keep the test process alive after the tests end.
            new Thread(() => Server.Program.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
            // Waits up to 50 × 100 ms, about 5 s, for the server to accept a connection; if it
            // never does, Start returns anyway and the tests fail on their first request.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }

    [Collection(WorkingFoldersCollection.Name)]
    public class CloudTests
    {
        [Fact]
        public void Sign_in_is_accepted_and_its_stored_token_checked()
        {
            // Setting the role to 0 first shows that the value 2 checked below comes from this
            // sign-in.
            RAM_Globale.Instance.i_role = 0;

            Assert.True(new CloudConnection().GET_Login(StandInServer.User, StandInServer.Password));
            Assert.Equal(2, RAM_Globale.Instance.i_role);
            Assert.True(fdFunction.CheckToken());
        }

        [Fact]
        public void Sign_in_is_refused_for_a_wrong_password_or_token()
        {
            RAM_Globale.Instance.i_role = 0;

            Assert.False(new CloudConnection().GET_Login(StandInServer.User, "wrong"));
            // A random GUID is a token the server never issued, so it must be refused.
            Assert.False(new CloudConnection().AuthToken(Guid.NewGuid().ToString("N")));
        }

        [Fact]
        public async Task Product_media_are_filtered_by_type_and_language()
        {
            fdEnum.Language language = RAM_Globale.Instance.i_language;
            try
            {
                var media = await new OctoConnection().GET_MediaByCode(fdEnum.Codice_Prodotto.PREVIDIA216);
                // The media are fetched before the language is set; the language only matters when
                // GET_FilterMedia runs.
                RAM_Globale.Instance.i_language = fdEnum.Language.IT;

                // Data sheets exist in Italian and English: the Italian one; the manual is only in English.
                Assert.Equal(new[] { "panel_datasheet_it.pdf" }, fdFunction.GET_FilterMedia(media, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.DataSheet].ToList()).Select(m => m.info.name));
                Assert.Equal(new[] { "panel_manual_en.pdf" }, fdFunction.GET_FilterMedia(media, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Manuale].ToList()).Select(m => m.info.name));
            }
            finally
            {
                // Restored because the language lives in the shared singleton that later tests
                // read.
                RAM_Globale.Instance.i_language = language;
            }
        }

        [Fact]
        public void Update_check_reads_the_last_version_and_downloads_its_package()
        {
            Assert.Equal("2.0.0", fdFunction.GET_SW_Update_Version());
            Assert.Equal("FSD_UP_2_0_0", fdFunction.GET_SW_Update_File());
            // FOLDER_UPDATE is joined to the package name by plain concatenation before
            // Path.Combine adds the file name.
            Assert.True(File.Exists(Path.Combine(fdStatic.FOLDER_UPDATE + "FSD_UP_2_0_0", "readme.txt")));
        }
    }
}
