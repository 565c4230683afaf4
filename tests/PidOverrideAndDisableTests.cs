/*
 * Checks two SharedSettings setters that change other state: PIDOverridesData rewrites the
 * decoding strings in ScannerMemory, and DisabledProfilePIDsCollection fills the disabled PID list
 * of the selected profile. Overrides are "id|formula" entries joined by ">><<". Each test saves
 * the state it changes and restores it in finally.
 */
using System.Linq;
using CaltaZo;
using CaltaZo.AppDataHolder;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class PidOverrideAndDisableTests
    {
        /// <summary>
        /// No fixture is kept; the constructor only sends the app home.
        /// </summary>
        public PidOverrideAndDisableTests(AppFixture app) => app.Home();

        [Fact]
        public void OverrideReplacesOnlyTheDecodingOfTheSameId()
        {
            var memory = ScannerMemory.Current;
            var saved = memory.ScannerVoidValues;
            memory.ScannerVoidValues = new[] { "010C|A*256+B", "010D|A" };
            try
            {
                // The 010C entry replaces the stored 010C formula; 0999 matches no stored id and
                // is not added, so two entries remain.
                SharedSettings.Current.PIDOverridesData = "010C|(A*256+B)/4>><<0999|A";
                Assert.Equal(new[] { "010C|(A*256+B)/4", "010D|A" }, memory.ScannerVoidValues);
            }
            finally { memory.ScannerVoidValues = saved; SharedSettings.Current.PIDOverridesData = null; }
        }

        [Fact]
        public void DisablingAddsKnownPidsOnce()
        {
            var savedProfile = Profiles.Current.SelectedProfileV2;
            var profile = new OBDReaderProfileV2();
            profile.PIDs.Add(new PIDWithFloatValueFormula { Id = 0x0D, Name = "Speed", Mode = 1 });
            // A profile holding only id 0x0D makes 13 the one known id.
            Profiles.Current.SelectedProfileV2 = profile;
            var disabled = SettingsV2.Current.Profile.DisabledPIDs;
            disabled.Remove(0x0D);
            try
            {
                // The ids are decimal, 13 being 0x0D; the repeated 13 is added once and -987654,
                // not in the profile, is left out.
                SharedSettings.Current.DisabledProfilePIDsCollection = "13,13,-987654";
                Assert.Equal(1, disabled.Count(i => i == 0x0D));
                Assert.DoesNotContain(-987654, disabled);
            }
            finally { disabled.Remove(0x0D); Profiles.Current.SelectedProfileV2 = savedProfile; SharedSettings.Current.DisabledProfilePIDsCollection = null; }
        }
    }
}
