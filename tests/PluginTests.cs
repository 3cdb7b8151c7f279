/*
 * xUnit tests drive AppPlugin through its host contract, then check the session, settings, JSON
 * models and setting dialog directly. The first test follows the host's order of name, embed,
 * start, reset and stop, confirming that stopping disposes the bridge but leaves the template
 * open.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin.Models;
using Xunit;

namespace Obsalin.Tests
{
    public class PluginTests
    {
        [Fact]
        public async Task PluginNamesShowsStartsResetsAndStops()
        {
            IPlugin2 plugin = new AppPlugin(new Account { Code = "C1", Id = "42" }, new Form());
            // FrmPlugin exposes the embedded bridge so its session and form state can be
            // inspected.
            var bridge = ((AppPlugin)plugin).FrmPlugin;

            string name = plugin.Name();
            Assert.StartsWith("C1", name);
            Assert.EndsWith("42", name);
            // Code C1 and id 42 make four characters; a longer name shows extra text joins them.
            Assert.True(name.Length > 4);

            FrmTemplate template = plugin.PluginForm();
            // PluginForm must return the template that has adopted the bridge as a child control.
            Assert.Same(template, bridge.Parent);
            Assert.False(bridge.TopLevel);
            template.Show();

            await plugin.Start();
            Assert.True(bridge.Visible);
            Assert.True(bridge.Session.IsProcessing);

            bridge.Session.JmlInsert = 3;
            bridge.Session.JmlUpdate = 2;
            bridge.Session.JmlIgnored = 1;
            plugin.ResetCount();
            // Counters 3, 2 and 1 sum to 6 before the reset and must sum to 0 after.
            Assert.Equal(0, bridge.Session.JmlInsert + bridge.Session.JmlUpdate + bridge.Session.JmlIgnored);

            plugin.Stop();
            Assert.True(bridge.IsDisposed);
            // Stop disposes the bridge yet leaves the template shown, so the test disposes it
            // itself.
            Assert.False(template.IsDisposed);
            Assert.True(template.Visible);
            template.Dispose();
        }

        [Fact]
        public void SettingsAndSessionStartWithDefaults()
        {
            var settings = new AppSettings();
            Assert.Equal("", settings.Username);
            Assert.NotNull(settings.PhoneFormat);
            Assert.NotNull(settings.FilterUrls);
            Assert.Equal(1, settings.FilterPhoneInitial.Length);
            Assert.Equal(5, settings.IntervalDetailMax);

            var session = new AppSession("C1", "N", settings);
            Assert.Equal(10, session.TargetLimit);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.False(session.IsProcessing);
        }

        [Fact]
        public void SetDataKeepsListsByReferenceAndLeavesTheRest()
        {
            var session = new AppSession("C1", "N", new AppSettings());
            var targets = session.Targets;
            session.JmlInsert = 7;
            var before = session.LastUpdate;
            var results = new List<Lead>();

            // Null logs are accepted and stored as null rather than replaced by an empty list.
            session.SetData(results, null);
            results.Add(new Lead());

            // Adding after SetData shows Results is the same list object, not a copy.
            Assert.Single(session.Results);
            Assert.Null(session.Logs);
            Assert.Same(targets, session.Targets);
            Assert.Equal(7, session.JmlInsert);
            // SetData stamps LastUpdate in UTC no earlier than its previous value.
            Assert.True(session.LastUpdate >= before);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void OlxUserReadsFromJson()
        {
            var user = JsonConvert.DeserializeObject<OlxUser>(
                "{\"data\":{\"id\":5,\"phone\":\"0812\","
                + "\"images\":[{},{}],\"showroom_address\":{}}}");
            Assert.Equal(5, user.data.id);
            Assert.Equal("0812", user.data.phone);
            Assert.Equal(2, user.data.images.Length);
            Assert.NotNull(user.data.showroom_address);
        }

        [Fact]
        public void HiddenStringsAreNullForOtherAssemblies()
        {
            // Reflection finds the type by its full name Module1 and its public static SERT.
            var sert = typeof(AppPlugin).Assembly.GetType("Module1").GetMethod("SERT");
            Assert.Null(sert.Invoke(null, new object[] { "x", 1 }));
        }

        [Fact]
        public void SettingDialogOpens()
        {
            using (var form = new FrmYalwaCoIdSetting())
            {
                form.Show();
                Assert.True(form.Visible);
            }
        }
    }
}
