/*
 * Checks the three resource classes. Every public static string property must return non-empty
 * text, and a culture with no texts of its own must fall back to the neutral English values.
 */
using System.Globalization;
using System.Reflection;
using Xunit;

namespace ZBilling.Tests
{
    public class LanguagesTests
    {
        [Theory]
        [InlineData(typeof(Languages.DataModel.Resource))]
        [InlineData(typeof(Languages.BackOffice.Resource))]
        [InlineData(typeof(Languages.FrontOffice.Resource))]
        public void EveryTextPropertyReturnsAText(System.Type resource)
        {
            foreach (var property in resource.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Non-string static properties are skipped, since they hold no text to check.
                if (property.PropertyType == typeof(string))
                {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
        }

        [Fact]
        public void ACultureWithNoTextsOfItsOwnGetsTheNeutralTexts()
        {
            Languages.FrontOffice.Resource.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal("Next billing date", Languages.FrontOffice.Resource.NexBillingDate);
            }
            finally
            {
                // Culture is static and shared by every caller, so it is reset to null in finally;
                // otherwise later tests would keep reading texts as fr-FR.
                Languages.FrontOffice.Resource.Culture = null;
            }
        }
    }
}
