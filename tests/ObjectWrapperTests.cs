/*
 * Checks the wrapper that createObject returns: typed setters and getters over string keys,
 * defaults for missing keys, copies handed out by array getters, and wrapping of nested objects
 * and dictionaries. xUnit creates a new class instance for each test, so every test starts with a
 * fresh wrapper from the field initialiser.
 */
using System.Collections.Generic;
using Xunit;

namespace OffshoreReg.Tests
{
    public class ObjectWrapperTests
    {
        IObjectWrapper wrapper = ObjectRegistry.Instance.createObject();

        [Fact]
        public void ValuesComeBackAsTheyWereSet()
        {
            wrapper.setLong("l", 3);
            wrapper.setLongs("ls", new long[] { 1, 2 });
            wrapper.setDouble("d", 0.5);
            wrapper.setDoubles("ds", new[] { 1.5 });
            wrapper.setBool("b", true);
            wrapper.setString("s", "buoy");
            wrapper.setStrings("ss", new[] { "a" });
            wrapper.setObject("o", "x");

            Assert.Equal(3L, wrapper.getLong("l"));
            Assert.Equal(new long[] { 1, 2 }, wrapper.getLongs("ls"));
            Assert.Equal(0.5, wrapper.getDouble("d"));
            Assert.Equal(new[] { 1.5 }, wrapper.getDoubles("ds"));
            Assert.True(wrapper.getBool("b"));
            Assert.Equal("buoy", wrapper.getString("s"));
            Assert.Equal(new[] { "a" }, wrapper.getStrings("ss"));
            Assert.Equal("x", wrapper.getObject("o"));
            // getKeys lists the keys in the order they were first set.
            Assert.Equal(new[] { "l", "ls", "d", "ds", "b", "s", "ss", "o" }, wrapper.getKeys());
        }

        [Fact]
        public void HasAndRemoveAndMissingKeys()
        {
            wrapper.setLong("l", 3);
            Assert.True(wrapper.has("l"));
            wrapper.remove("l");
            Assert.False(wrapper.has("l"));

            // After removal each getter falls back to a default instead of throwing: zero, false,
            // an empty string, empty arrays, and null for the two single-object getters.
            Assert.Equal(0L, wrapper.getLong("l"));
            Assert.Equal(0.0, wrapper.getDouble("l"));
            Assert.False(wrapper.getBool("l"));
            Assert.Equal("", wrapper.getString("l"));
            Assert.Empty(wrapper.getLongs("l"));
            Assert.Empty(wrapper.getDoubles("l"));
            Assert.Empty(wrapper.getStrings("l"));
            Assert.Empty(wrapper.getObjects("l"));
            Assert.Empty(wrapper.getObjectWrappers("l"));
            Assert.Null(wrapper.getObject("l"));
            Assert.Null(wrapper.getObjectWrapper("l"));
        }

        [Fact]
        public void GetStringsAndGetObjectsLeaveTheStoredArrayAlone()
        {
            // A null element comes back as an empty string while the stored array keeps its null,
            // so getStrings builds a new array; getObjects likewise returns an equal copy, not the
            // same array.
            var stored = new[] { "a", null };
            wrapper.setStrings("ss", stored);
            Assert.Equal(new[] { "a", "" }, wrapper.getStrings("ss"));
            Assert.Null(stored[1]);

            var objects = new object[] { 1 };
            wrapper.setObject("os", objects);
            Assert.NotSame(objects, wrapper.getObjects("os"));
            Assert.Equal(objects, wrapper.getObjects("os"));
        }

        [Fact]
        public void NestedObjectsAreWrapped()
        {
            var inner = ObjectRegistry.Instance.createObject();
            inner.setString("name", "waypoint");
            wrapper.setObject("inner", inner);
            // Storing a wrapper stores its inner object, so getObject returns that object rather
            // than the wrapper, and getObjectWrapper wraps it again.
            Assert.Same(inner.getInnerObject(), wrapper.getObject("inner"));
            Assert.Equal("waypoint", wrapper.getObjectWrapper("inner").getString("name"));

            // Both string-keyed and object-keyed dictionaries in a list are accepted and each
            // becomes its own wrapper.
            wrapper.setObject("list", new List<object> {
                new Dictionary<string, object> { { "n", 1L } },
                new Dictionary<object, object> { { "n", 2L } } });
            IObjectWrapper[] items = wrapper.getObjectWrappers("list");
            Assert.Equal(2, items.Length);
            Assert.Equal(1L, items[0].getLong("n"));
            Assert.Equal(2L, items[1].getLong("n"));
        }
    }
}
