/*
 * Pins down the static conversions on ObjectRegistry: scalars parse and format independently of
 * the thread culture, null and unconvertible input give defaults, and lists and dictionaries
 * convert item by item.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Xunit;

namespace OffshoreReg.Tests
{
    public class CastTests
    {
        [Fact]
        public void ScalarsConvertWithTheInvariantCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as the decimal separator, so "1.5" and 2.5 would parse
            // or format differently if the casts followed the current culture; the finally block
            // restores the culture so later tests on this thread see the old one.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(42L, ObjectRegistry.castLong("42"));
                Assert.Equal(1.5, ObjectRegistry.castDouble("1.5"));
                Assert.True(ObjectRegistry.castBool("true"));
                Assert.Equal("2.5", ObjectRegistry.castString(2.5));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NullGivesTheDefaultAndAFailedConversionGivesZeroOrNull()
        {
            Assert.Equal(0L, ObjectRegistry.castLong(null));
            Assert.False(ObjectRegistry.castBool(null));
            Assert.Empty(ObjectRegistry.castDictionary(null));

            // A string that is not a number gives 0 from the scalar cast but null from the array
            // cast, and a list is refused as a dictionary with null, whereas null itself gave an
            // empty dictionary.
            Assert.Equal(0L, ObjectRegistry.castLong("north"));
            Assert.Null(ObjectRegistry.castLongs("north"));
            Assert.Null(ObjectRegistry.castDictionary(new List<object>()));
        }

        [Fact]
        public void ListsConvertItemByItem()
        {
            // Mixed int, string and double items are each converted to long or string on their
            // own, while castObjects keeps the original items unchanged.
            var list = new List<object> { 1, "2", 3.0 };
            Assert.Equal(new long[] { 1, 2, 3 }, ObjectRegistry.castLongs(list));
            Assert.Equal(new[] { "1", "2", "3" }, ObjectRegistry.castStrings(list));
            Assert.Equal(new object[] { 1, "2", 3.0 }, ObjectRegistry.castObjects(list));
            Assert.Equal(new object[] { "a", 2L }, ObjectRegistry.castList(new object[] { "a", 2L }));
        }

        [Fact]
        public void DictionariesConvertFromObjectKeyedOnes()
        {
            var dict = ObjectRegistry.castDictionary(new Dictionary<object, object> { { "depth", 12.5 } });
            Assert.Equal(12.5, dict["depth"]);

            var items = ObjectRegistry.castDictionaryList(new List<object> {
                new Dictionary<string, object> { { "x", 1 } },
                new Dictionary<object, object> { { "y", 2 } } });
            Assert.Equal(2, items.Count);
            Assert.Equal(1, items[0]["x"]);
            Assert.Equal(2, items[1]["y"]);
            Assert.Empty(ObjectRegistry.castDictionaryList(null));
        }
    }
}
