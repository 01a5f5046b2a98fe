/*
 * Checks the message resources through reflection and the shared ResourceManager. Every public
 * static string property must equal the text stored under its own name. Looking up a known code
 * returns its text, and an unknown code returns null. A culture with no translation falls back to
 * the neutral text. The static Culture is reset afterwards.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace IXVANOR.GenericCam.TranslationResources.Tests {
    // One class, since Culture is static and shared by every look-up.
    public class GenericCamMessageResourcesTests {
        [Fact]
        public void EachPropertyReturnsTheTextStoredUnderItsName() {
            // Only string-typed properties are counted, so ResourceManager and Culture are left
            // out of the expected 36.
            var properties = typeof(GenericCamMessageResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(string)).ToList();
            Assert.Equal(36, properties.Count);
            foreach (var property in properties) {
                var stored = GenericCamMessageResources.ResourceManager.GetString(property.Name);
                Assert.NotNull(stored);
                Assert.Equal(stored, property.GetValue(null));
            }
        }

        [Fact]
        public void LooksUpAMessageByItsCode() {
            Assert.Equal("TDMGC0024", GenericCamMessageResources.ResourceManager.GetString("TDMGC0024"));
            // A code with no resource gives null rather than throwing, so callers must check the
            // result.
            Assert.Null(GenericCamMessageResources.ResourceManager.GetString("TDMGC0099"));
        }

        [Fact]
        public void AChosenCultureWithoutATranslationGivesTheNeutralText() {
            GenericCamMessageResources.Culture = new CultureInfo("de-DE");
            try {
                // The neutral text checked here is the code itself, so the fallback shows up as
                // the code string.
                Assert.Equal("TDMGC0001", GenericCamMessageResources.TDMGC0001);
            }
            finally {
                // Culture is static, so it is reset to null in finally; otherwise de-DE would leak
                // into other tests, even when the assertion fails.
                GenericCamMessageResources.Culture = null;
            }
        }
    }
}
