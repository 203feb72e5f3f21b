/*
 * Checks that WebBridgeProxy passes each member through to the IWebBridge it wraps. The fake
 * target answers true for bool methods and otherwise the method name and its arguments, so each
 * result shows which call arrived with what.
 */
using System.Threading.Tasks;
using Xunit;

namespace OffshoreReg.Tests
{
    public class WebBridgeProxyTests
    {
        [Fact]
        public void ForwardsEachCallWithItsArguments()
        {
            Fake fake;
            var target = Fake.Create<IWebBridge>((m, a) =>
                m.ReturnType == typeof(bool) ? (object)true : m.Name + ":" + string.Join(",", a), out fake);
            var proxy = new WebBridgeProxy(target);

            // A property read reaches the target as its getter method, get_userAgent, with no
            // arguments, hence the empty text after the colon.
            Assert.Equal("get_userAgent:", proxy.userAgent);
            Assert.Equal("getVectorTile:1,2,3", proxy.getVectorTile(1, 2, 3));
            Assert.Equal("getGribTile:wind,u,1,2,3", proxy.getGribTile("wind", "u", 1, 2, 3));
            Assert.Equal("getTileUrl:osm", proxy.getTileUrl("osm"));
            Assert.True(proxy.hasMapTile("osm"));
            proxy.nativeMethod("open", "[1]");
            Assert.Equal("nativeMethod(open,[1])", fake.Calls[fake.Calls.Count - 1]);
        }

        [Fact]
        public void GetTileUrlTurnsNullIntoEmpty()
        {
            Fake fake;
            var proxy = new WebBridgeProxy(Fake.Create<IWebBridge>((m, a) => null, out fake));
            // A null tile URL from the target becomes an empty string, and the logged call shows
            // the name still reached the target.
            Assert.Equal("", proxy.getTileUrl("missing"));
            Assert.Equal("getTileUrl(missing)", fake.Calls[0]);
        }

        [Fact]
        public void AsTaskReturnsTheSameTask()
        {
            Task task = Task.CompletedTask;
            Assert.Same(task, task.AsTask());
        }
    }
}
