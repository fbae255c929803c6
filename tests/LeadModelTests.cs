/*
 * Checks the data models. One test covers the defaults of a new AppSession and the way SetData
 * stores the lists it is given. One checks that AppSettings keeps its constructor defaults when
 * loaded from partial JSON. Two bind a shared profile.json to the OLX and Indonetwork user models.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class LeadModelTests
    {
        static string Profile()
        {
            // The profile comes from the test output directory, and the same file feeds both
            // profile tests.
            return File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "profile.json"));
        }

        [Fact]
        public void SessionStartsWithDefaultsAndSetDataKeepsTheGivenLists()
        {
            AppSettings cfg = new AppSettings();
            AppSession session = new AppSession("c1", "run", cfg);
            Assert.Same(cfg, session.Cfg);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);

            System.DateTime before = session.LastUpdate;
            // The pause lets the clock move past the earlier stamp, so the strict greater-than
            // check on LastUpdate cannot fail on coarse timer resolution.
            Thread.Sleep(20);
            List<Lead> results = new List<Lead>();
            List<Log> logs = new List<Log>();
            session.SetData(results, logs);
            // The item is added after SetData, and the single-item check then proves the session
            // holds this same list rather than a copy.
            results.Add(new Lead());
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.True(session.LastUpdate > before);

            // Null arguments are stored as given, not replaced with empty lists.
            session.SetData(null, null);
            Assert.Null(session.Results);
            Assert.Null(session.Logs);
        }

        [Fact]
        public void SettingsFromJsonKeepTheConstructorDefaultsForMissingKeys()
        {
            AppSettings cfg = JsonConvert.DeserializeObject<AppSettings>(
                "{\"Username\":\"sales\",\"IntervalListMax\":9,\"IsSaveOnlyHasPhone\":true}");
            Assert.Equal("sales", cfg.Username);
            Assert.Equal(9, cfg.IntervalListMax);
            Assert.True(cfg.IsSaveOnlyHasPhone);
            // Keys missing from the JSON keep whatever the AppSettings constructor set, because
            // Json.NET only assigns the properties it finds.
            Assert.Equal(1, cfg.IntervalListMin);
            Assert.Equal(5, cfg.IntervalDetailMax);
            Assert.Equal("", cfg.Password);
        }

        [Fact]
        public void OlxProfileBindsFromSnakeCaseJson()
        {
            OlxUserData data = JsonConvert.DeserializeObject<OlxUser>(Profile()).data;
            Assert.Equal(12345, data.id);
            Assert.True(data.has_phone);
            Assert.False(data.is_phone_visible);
            Assert.Equal("verified", data.verification_status);
            Assert.Equal(2, data.images.Length);
            // 3000000000 is beyond the int range, so the image id has to bind as a long.
            Assert.Equal(3000000000L, data.images[0].id);
            Assert.Equal(240, data.images[1].height);
            Assert.Equal("10110", data.showroom_address.Pincode);
            Assert.Equal("-6.2", data.showroom_address.latitude);
            Assert.Null(data.showroom_address.state);

            // When the images key is absent, the array stays null rather than empty.
            Assert.Null(JsonConvert.DeserializeObject<OlxUser>("{\"data\":{\"id\":1}}").data.images);
        }

        [Fact]
        public void IndonetworkProfileBindsImagesAndShowroomAddress()
        {
            // The same profile text also binds to the Indonetwork model, whose image entries carry
            // an external_id.
            IndonetworkUserData data = JsonConvert.DeserializeObject<IndonetworkUser>(Profile()).data;
            Assert.Equal("Budi Motor", data.name);
            Assert.True(data.is_business);
            Assert.Equal(2, data.images.Length);
            Assert.Equal("a1", data.images[0].external_id);
            Assert.Equal("Jakarta", data.showroom_address.city);
        }
    }
}
