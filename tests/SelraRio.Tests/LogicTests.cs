using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using API;
using Model.Table.ApiCompanyModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelraRio.BusinessLogic;
using Utility;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The rules the business managers add on top of the server calls, through the managers as the
    /// screens call them, against a local HTTP peer.
    /// </summary>
    [Collection("Api")]
    public class LogicTests : IDisposable
    {
        const string NoRows = "{\"root\":[]}";
        readonly ApiPeer peer = new ApiPeer();

        public LogicTests()
        {
            Api.BaseUrl = peer.BaseUrl;
            Api.Token = General.Encrypt("test-token");
            Api.ClientConnectionId = null;
        }

        public void Dispose()
        {
            peer.Dispose();
            Api.ClientConnectionId = null;
            // The product a test set stands for the peer's; Login reads the server's.
            BusinessLogic.ProductManager.Product = null;
        }

        static byte[] SilentWav()
        {
            var wav = new MemoryStream();
            var w = new BinaryWriter(wav);
            int samples = 800;
            w.Write("RIFF".ToCharArray()); w.Write(36 + samples * 2); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(samples * 2); w.Write(new byte[samples * 2]);
            return wav.ToArray();
        }

        string[] Paths() => peer.Requests.Select(r => r.Path).ToArray();

        /// <summary>
        /// The DataTable channel posts the parameters as a JSON string holding JSON.
        /// </summary>
        static Dictionary<string, string> Posted(ApiPeer.Request request) =>
            JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.DeserializeObject<string>(request.Body));

        [Fact]
        public void ATransactionRunsOnTheConnectionBeginGaveAndEndsOrRollsBack()
        {
            // Begin's reply names the connection; the call inside the transaction sends it back,
            // and End or RollBack forgets it.
            Func<string, bool> failInside = path => false;
            peer.Reply = (path, body) =>
                path.EndsWith("BeginTransaction") ? (200, "{\"ClientInfo\":[{\"ClientConnectionId\":\"conn-7\"}]}")
                : failInside(path) ? (500, "")
                : (200, NoRows);
            var tracking = new TrackingManager();

            tracking.DeleteTrackingMasterAndTrackingByPreSerial_SeqID("P-100", 3);

            Assert.Equal(new[] { "/Public/Transaction/BeginTransaction", "/Tracking/DeleteTrackingMasterAndTrackingByPreSerialSeqID", "/Public/Transaction/EndTransaction" }, Paths());
            Assert.Equal("conn-7", peer.Requests[1].Headers["ClientConnectionId"]);
            Assert.Equal("P-100", Posted(peer.Requests[1])["PreSerial"]);
            Assert.Null(Api.ClientConnectionId);

            peer.Requests.Clear();
            failInside = path => path.StartsWith("/Tracking/");

            var ex = Assert.ThrowsAny<Exception>(() => tracking.DeleteTrackingMasterAndTrackingByPreSerial_SeqID("P-100", 3));

            Assert.Contains("خطا در پایگاه داده", ex.Message);
            Assert.Equal(new[] { "/Public/Transaction/BeginTransaction", "/Tracking/DeleteTrackingMasterAndTrackingByPreSerialSeqID", "/Public/Transaction/RollBackTransaction" }, Paths());
            Assert.Equal("conn-7", peer.Requests[2].Headers["ClientConnectionId"]);
            Assert.Null(Api.ClientConnectionId);
        }

        [Fact]
        public void TrackingNoStateQueriesOnlyNumericGroupIdsAndReadsMixedValuesAsUnknown()
        {
            string rows = "[{\"IsTrackingNo\":true}]";
            peer.Reply = (path, body) => (200, "{\"root\":" + rows + "}");
            var goodCodes = new GoodCodeManager();

            Assert.True(goodCodes.IsTrackingNoCheckState("3, 5,1);DELETE FROM GoodCode;--"));

            string sql = Posted(peer.Requests.Single())["strSQL"];
            Assert.Equal("/Public/Stable/ExecuteQuery", peer.Requests.Single().Path);
            Assert.Contains("(StuffGroupID in( 3,5))", sql);
            Assert.DoesNotContain("DELETE", sql);
            Assert.Contains("for json path", sql);

            rows = "[{\"IsTrackingNo\":true},{\"IsTrackingNo\":false}]";
            Assert.Null(goodCodes.IsTrackingNoCheckState("3,5"));
        }

        [Fact]
        public void AccountingPersonsAreImportedPageByPageUntilTheServiceTotal()
        {
            // The service at the ApiCompany row's URL (here the same peer) is asked page by page;
            // it gives at most 200 rows a page, so each next page starts where the last one ended
            // (its To), not at Skip + Take, and every page is imported.
            ProductManager.Product = new SharedLibrary.Product.ViewModel();
            var skips = new List<int>();
            var imported = new List<string>();
            peer.Reply = (path, body) =>
            {
                if (path == "/person/getpersons")
                {
                    var query = JObject.Parse(body);
                    Assert.Equal("key-1", (string)query["apiKey"]);
                    int skip = (int)query["queryInfo"]["Skip"];
                    skips.Add(skip);
                    int to = Math.Min(skip + 200, 600);
                    return (200, "{\"Success\":true,\"ErrorCode\":0,\"Result\":{\"TotalCount\":600,\"From\":" + skip + ",\"To\":" + to + ",\"List\":[{\"Code\":\"" + to + "\"}]}}");
                }
                if (path == "/apicompany/ImportFromToDataFromAPI")
                    imported.Add(Posted(peer.Requests.Last())["json"]);
                return (200, NoRows);
            };
            var company = new ApiCompany { Url = peer.BaseUrl, ApiKey = new Dictionary<string, string> { { "ApiKey", "key-1" }, { "LoginToken", "login-1" } } };

            new SelraRio.OtherCompaniesAPI.Hesabfa(company, (ApiCompanyMethod)null).GetAllCustomerInfo(250);

            Assert.Equal(new[] { 0, 200, 400 }, skips);
            Assert.Equal(3, imported.Count);
            Assert.Contains("600", imported.Last());
        }
        [Fact]
        public void AServerFailureIsLoggedButAnApiAddressFailureIsNot()
        {
            // The screens hand what a manager threw to HandleException.GetError(ex): it logs the
            // error on the server before showing it, except an "API address" failure, which the
            // server could not take.
            string failureText = "Cannot perform runtime binding on a null reference";
            peer.Reply = (path, body) =>
                path == "/ErrorException/InsertErrorException" ? (200, "{\"root\":[{\"ID\":\"55\"}]}")
                : (200, "{\"Error\":[{\"Message\":\"" + failureText + "\"}]}");
            // The error sound the program plays from .\Sound\Error.wav: a silent one here.
            Directory.CreateDirectory("Sound");
            if (!File.Exists(Path.Combine("Sound", "Error.wav")))
                File.WriteAllBytes(Path.Combine("Sound", "Error.wav"), SilentWav());

            int windows = 0;
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var window in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    if (window.Visible) windows++;
                    window.Close();
                }
            };
            timer.Start();
            HandleException.GetError(Assert.ThrowsAny<Exception>(() => new GoodsErrorManager().GetGoodsErrorXTypeByTypesId(4)));
            var logged = peer.Requests.Where(r => r.Path == "/ErrorException/InsertErrorException").ToList();

            failureText = "آدرس API بررسی شود";
            HandleException.GetError(Assert.ThrowsAny<Exception>(() => new GoodsErrorManager().GetGoodsErrorXTypeByTypesId(4)));
            timer.Dispose();

            Assert.StartsWith("Cannot perform runtime binding on a null reference", Posted(logged.Single())["Message"]);
            Assert.Single(peer.Requests, r => r.Path == "/ErrorException/InsertErrorException");
            Assert.Equal(2, windows);
        }
    }
}
