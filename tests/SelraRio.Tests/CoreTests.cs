/*
 * Checks three core helpers on their own: how API.Api turns HTTP replies from a local ApiPeer into
 * tables, typed results or exceptions; how Config reads a key=value settings file; and how
 * RegisteryManager writes and reads per-user registry values. ApiTests points the static Api
 * client at a fresh peer for each test and sets each reply by request path, so one test can
 * inspect several calls in order through peer.Requests. Config and Api keep static state across
 * calls, which these tests rely on and reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using API;
using Microsoft.Win32;
using Utility;
using Utility.Classes;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// API.Api's reply handling against a local HTTP peer.
    /// </summary>
    [Collection("Api")]
    public class ApiTests : IDisposable
    {
        /// <summary>
        /// A fresh peer for every test; xUnit builds a new instance for each test and disposes it
        /// afterwards.
        /// </summary>
        readonly ApiPeer peer = new ApiPeer();

        public ApiTests()
        {
            // Api's settings are static, so each test points them at its own peer and clears any
            // connection ID a previous reply stored.
            Api.BaseUrl = peer.BaseUrl;
            // The token is held encrypted, yet requests carry it in plain form, as the Bearer
            // header check below shows.
            Api.Token = General.Encrypt("test-token");
            Api.ClientConnectionId = null;
        }

        public void Dispose() => peer.Dispose();

        /// <summary>
        /// Target type for typed POST calls; only ID is read from the JSON.
        /// </summary>
        class Row
        {
            public int ID { get; set; }
        }

        [Fact]
        public void CallsReachThePeerWithTokenAndUserHeaders()
        {
            // Configuration comes back as a raw table set and everything else comes back wrapped
            // with IsSuccess and Data, so both reply shapes pass through one test.
            peer.Reply = (path, body) => path.EndsWith("GetConfiguration")
                ? (200, "{\"root\":[{\"Language\":\"Farsi\"}]}")
                : (200, "{\"IsSuccess\":true,\"StatusCode\":200,\"Data\":[{\"ID\":3}]}");

            var config = Api.POST("Public/Stable/GetConfiguration", new Dictionary<string, object> { { "IsLocalConn", false } }, "root");
            var typed = Api.POST<List<Row>>("Store/GetStore", new { ID = 3 });

            Assert.Equal("Farsi", config.Rows[0]["Language"]);
            Assert.Equal(3, typed.Data[0].ID);
            // Both calls reached the peer, and each carried the bearer token, a user name and the
            // Windows account name.
            Assert.Equal(2, peer.Requests.Count);
            foreach (var request in peer.Requests)
            {
                Assert.Equal("Bearer test-token", request.Headers["Authorization"]);
                Assert.False(string.IsNullOrEmpty(request.Headers["UserName"]));
                Assert.Equal(WindowsIdentity.GetCurrent().Name, request.Headers["ViewName"]);
            }
        }

        [Fact]
        public void RawAndWrappedDataSetsGiveTheNamedTable()
        {
            peer.Reply = (path, body) => path.EndsWith("Raw")
                ? (200, "{\"root\":[{\"ID\":1}],\"Other\":[{\"ID\":2}]}")
                : (200, "{\"IsSuccess\":true,\"StatusCode\":200,\"Data\":{\"root\":[{\"ID\":7}]}}");

            // GET with a table name picks that table from a raw reply; JSON integers arrive as
            // long.
            Assert.Equal(2L, Api.GET("Raw", "Other").Rows[0]["ID"]);
            // A wrapped reply's Data is unwrapped, and with no table name given the root table is
            // returned.
            Assert.Equal(7L, Api.POST("Wrapped", new Dictionary<string, object>()).Rows[0]["ID"]);
            // GET_JSON hands back the body text unchanged.
            Assert.Equal("{\"root\":[{\"ID\":1}],\"Other\":[{\"ID\":2}]}", Api.GET_JSON("Raw", null));
        }

        [Fact]
        public void ErrorTableFailedWrapperAndHttpErrorsThrow()
        {
            peer.Reply = (path, body) =>
                path.EndsWith("ErrorTable") ? (200, "{\"Error\":[{\"Message\":\"row is locked\"}]}")
                : path.EndsWith("Failed") ? (200, "{\"IsSuccess\":false,\"StatusCode\":400,\"Message\":\"bad input\",\"Error\":{\"Message\":\"ID missing\"}}")
                : (404, "");

            // An Error table in an otherwise normal reply throws with its message.
            Assert.Contains("row is locked", Assert.ThrowsAny<Exception>(() => Api.POST("ErrorTable", new Dictionary<string, object>())).Message);
            // A failed wrapper throws with the inner Error message on the table path, but with the
            // top-level Message on the typed path.
            Assert.Contains("ID missing", Assert.ThrowsAny<Exception>(() => Api.POST("Failed", new Dictionary<string, object>())).Message);
            Assert.Contains("bad input", Assert.ThrowsAny<Exception>(() => Api.POST<List<Row>>("Failed")).Message);
            // A 404 throws a fixed not-found message instead of returning the empty body.
            Assert.Equal("متد فراخوانی شده یافت نشد!", Assert.ThrowsAny<Exception>(() => Api.GET("Missing")).Message);
        }

        [Fact]
        public void NoContentIsAnEmptyAnswerNotAnError()
        {
            // StatusCode 204 inside a failed wrapper means nothing was found.
            peer.Reply = (path, body) => (200, "{\"IsSuccess\":false,\"StatusCode\":204}");

            var table = Api.POST("Good/GetGood", new Dictionary<string, object>());
            var typed = Api.POST<List<Row>>("Good/GetGoods");

            // The result is an empty table and a NoContent error rather than an exception, and
            // GET_JSON gives an empty string.
            Assert.Equal(0, table.Rows.Count);
            Assert.False(typed.IsSuccess);
            Assert.Equal(Model.ErrorCode.NoContent, typed.Error.Code);
            Assert.Equal("", Api.GET_JSON("Good/GetGood", new Dictionary<string, object>()));
        }

        [Fact]
        public void ClientInfoReplyKeepsTheConnectionIdForLaterCalls()
        {
            peer.Reply = (path, body) => path.EndsWith("Hello")
                ? (200, "{\"ClientInfo\":[{\"ClientConnectionId\":\"conn-42\"}]}")
                : (200, "{\"root\":[]}");

            // A ClientInfo reply yields no table; its connection ID is kept and sent as a header
            // on the next call.
            Assert.Null(Api.POST("Public/Common/Hello", new Dictionary<string, object>()));
            Api.GET("Next");

            Assert.Equal("conn-42", Api.ClientConnectionId);
            Assert.Equal("conn-42", peer.Requests[1].Headers["ClientConnectionId"]);
        }
    }

    public class ConfigTests
    {
        [Fact]
        public void SettingFileIsReadByNameAndAMissingFileKeepsTheLastSettings()
        {
            var path = Path.GetTempFileName();
            // The Connection value holds its own '=', one line has no '=' at all, and Printer
            // appears twice.
            File.WriteAllText(path, "BaseUrl=http://127.0.0.1:5000/\nConnection=Server=a;Database=b\nno equals sign\nPrinter=one\nPrinter=two\n");

            Config.ReadConfigsFrom_cfgFile(path);

            // Each line splits at its first '=' only, so the connection string stays whole.
            Assert.Equal("http://127.0.0.1:5000/", Config.GetConfigs("BaseUrl"));
            Assert.Equal("Server=a;Database=b", Config.GetConfigs("Connection"));
            // A key that isn't in the file reads as empty rather than failing.
            Assert.Equal("", Config.GetConfigs("Token"));
            // A key listed twice throws instead of picking one of its values.
            Assert.Throws<InvalidOperationException>(() => Config.GetConfigs("Printer"));

            File.Delete(path);
            // A missing file throws, and the settings read before stay in place.
            Assert.Contains("فایل تنظیمات یافت نشد", Assert.ThrowsAny<Exception>(() => Config.ReadConfigsFrom_cfgFile(path)).Message);
            Assert.Equal("http://127.0.0.1:5000/", Config.GetConfigs("BaseUrl"));
        }
    }

    public class RegisteryManagerTests
    {
        [Fact]
        public void ValuesWrittenForTheUserReadBack()
        {
            const string subKey = @"Software\Mirenix\IA\CoreTests";
            try
            {
                RegisteryManager.WriteStringValue(subKey, "IA_Packing_labelName", "Label-1");
                // The second write, passing true, is the one that reads back.
                RegisteryManager.WriteStringValue(subKey, "IA_Packing_labelName", "Label-2", true);
                // RegistrySetValue takes the full hive path, while the other helpers take a path
                // under the current user's hive.
                RegisteryManager.RegistrySetValue(@"HKEY_CURRENT_USER\" + subKey, "Font", "IRANSans.ttf", RegistryValueKind.String);

                Assert.Equal("Label-2", RegisteryManager.GetStringValue(subKey, "IA_Packing_labelName"));
                Assert.Equal("IRANSans.ttf", RegisteryManager.GetStringValue(subKey, "Font"));
                // A missing value and a missing key both read as null.
                Assert.Null(RegisteryManager.GetStringValue(subKey, "IA_Missing"));
                Assert.Null(RegisteryManager.GetStringValue(subKey + @"\Missing", "IA_Packing_labelName"));
            }
            finally
            {
                // Removes the test key whether or not the asserts passed; false means no error is
                // raised if the key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(subKey, false);
            }
        }
    }
}
