/*
 * Tests ExportImportProviderData as a map from property names to lists of string values. Values
 * keep the order they were added in, and a duplicate is dropped unless the add explicitly allows
 * it. An empty or null property name, or a null value, is ignored. Removing a property's last
 * value removes the property, so Count falls and GetValueOf returns null.
 */
using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Tests
{
    public class ExportImportProviderDataTests
    {
        [Fact]
        public void Add_RefusesADuplicateValueUnlessAllowed()
        {
            var data = new ExportImportProviderData();
            data.Add("Name", "A");
            // This second A is refused because Name already lists it.
            data.Add("Name", "A");
            data.Add("Name", "B");
            Assert.Equal(new List<string> { "A", "B" }, data.GetValueOf("Name"));

            // The third argument allows the duplicate, and it is appended at the end.
            data.Add("Name", "A", true);
            Assert.Equal(new List<string> { "A", "B", "A" }, data.GetValueOf("Name"));
            // Count is 1 because it counts properties, not values.
            Assert.Equal(1, data.Count);
        }

        [Fact]
        public void AddUpperCaseValue_StoresTheValueInUpperCaseAndRefusesItsDuplicate()
        {
            var data = new ExportImportProviderData();
            data.AddUpperCaseValue("Tag", "pv01");
            // Pv01 upper-cases to PV01, which is already there, so it is refused, and the null
            // value after it is ignored.
            data.AddUpperCaseValue("Tag", "Pv01");
            data.AddUpperCaseValue("Tag", null);
            Assert.Equal(new List<string> { "PV01" }, data.GetValueOf("Tag"));

            data.AddUpperCaseValue("Tag", "pv01", true);
            Assert.Equal(new List<string> { "PV01", "PV01" }, data.GetValueOf("Tag"));
        }

        [Fact]
        public void EmptyPropertyOrNullValue_IsIgnored()
        {
            var data = new ExportImportProviderData();
            data.Add("", "A");
            data.Add(null, "A");
            data.Add("Name", null);
            Assert.Equal(0, data.Count);
            // An ignored add creates no entry, so the lookup gives null rather than an empty list.
            Assert.Null(data.GetValueOf(""));
            Assert.False(data.Contains("Name", null));
            Assert.False(data.Remove("", "A"));
        }

        [Fact]
        public void Remove_DropsThePropertyWithItsLastValue()
        {
            var data = new ExportImportProviderData();
            data.Add("Name", "A");
            data.Add("Name", "B");

            Assert.True(data.Remove("Name", "A"));
            // Removing a value that is no longer there returns false and changes nothing.
            Assert.False(data.Remove("Name", "A"));
            Assert.Equal(1, data.Count);

            Assert.True(data.Remove("Name", "B"));
            Assert.Equal(0, data.Count);
            Assert.Null(data.GetValueOf("Name"));
            Assert.False(data.Remove("Name", "B"));
        }

        [Fact]
        public void GetFirstValueOf_GivesTheFirstValueAddedOrNull()
        {
            var data = new ExportImportProviderData();
            data.Add("Name", "A");
            data.Add("Name", "B");
            Assert.Equal("A", data.GetFirstValueOf("Name"));
            // A property that was never added gives null here as well.
            Assert.Null(data.GetFirstValueOf("Other"));
        }

        [Fact]
        public void Contains_MatchesPropertyAndValue()
        {
            var data = new ExportImportProviderData();
            data.Add("Name", "A");
            data.Add("Kind", "B");
            Assert.True(data.Contains("Name", "A"));
            Assert.False(data.Contains("Name", "B"));
            // An unknown property gives false rather than an error.
            Assert.False(data.Contains("Other", "A"));
        }
    }
}
