/*
 * Checks the shared ObjectRegistry.Instance: integer handles for objects, including registration
 * from two threads at once, lookup by name, the Singletons accessors that read managers registered
 * by name, file listing and UUID generation.
 */
using System;
using System.IO;
using Xunit;

namespace OffshoreReg.Tests
{
    public class ObjectRegistryTests
    {
        ObjectRegistry registry = ObjectRegistry.Instance;

        [Fact]
        public void HandlesAreNewForEachObjectAndForgottenWhenRemoved()
        {
            object a = new object(), b = new object();
            int ha = registry.addHandleForObject(a);
            int hb = registry.addHandleForObject(b);

            Assert.NotEqual(ha, hb);
            Assert.Same(a, registry.objectForHandle(ha));
            Assert.Same(b, registry.objectForHandle(hb));

            // After removal the handle looks up to null rather than throwing, while the other
            // handle stays valid.
            registry.removeHandle(ha);
            Assert.Null(registry.objectForHandle(ha));
            Assert.Same(b, registry.objectForHandle(hb));
            Assert.Throws<ArgumentNullException>(() => registry.addHandleForObject(null));

            // two threads registering at once: each object keeps the handle it was given
            var objects = new object[200000];
            // Each thread takes every second index, thread 0 the even ones and thread 1 the odd
            // ones, so the threads never write the same slot; with 200000 registrations racing, a
            // handle given out twice or mapped to the wrong object would fail the final loop.
            var handles = new int[objects.Length];
            var threads = new System.Threading.Thread[2];
            for (int t = 0; t < threads.Length; t++)
            {
                // first copies the loop variable so each lambda keeps its own start index;
                // capturing t directly could let a thread read its later value.
                int first = t;
                threads[t] = new System.Threading.Thread(() =>
                {
                    for (int i = first; i < objects.Length; i += threads.Length)
                        handles[i] = registry.addHandleForObject(objects[i] = new object());
                });
                threads[t].Start();
            }
            foreach (var thread in threads)
                thread.Join();
            for (int i = 0; i < objects.Length; i++)
                Assert.Same(objects[i], registry.objectForHandle(handles[i]));
        }

        [Fact]
        public void NamedObjectsAreFoundUntilRemoved()
        {
            object obj = new object();
            registry.addNamedObject(obj, "RegistryTests.named");
            Assert.Same(obj, registry.objectForName("RegistryTests.named"));

            registry.removeNamedObject("RegistryTests.named");
            // Unlike objectForHandle, an unknown or removed name throws a plain Exception whose
            // message quotes the name.
            var removed = Assert.Throws<Exception>(() => registry.objectForName("RegistryTests.named"));
            Assert.Equal("Object not registered: 'RegistryTests.named'", removed.Message);
            Assert.Equal("Object not registered: 'unknown'",
                Assert.Throws<Exception>(() => registry.objectForName("unknown")).Message);
        }

        [Fact]
        public void SingletonsReturnTheManagersRegisteredByName()
        {
            Fake fake;
            // Each proxy answers null to any call, since only its identity is compared; the out
            // variable is reused because the call logs go unchecked.
            var view = Fake.Create<IViewManager>((m, a) => null, out fake);
            var data = Fake.Create<IDataManager>((m, a) => null, out fake);
            var settings = Fake.Create<ISettingsManager>((m, a) => null, out fake);
            registry.addNamedObject(view, "ViewManager");
            registry.addNamedObject(data, "DataManager");
            registry.addNamedObject(settings, "SettingsManager");

            Assert.Same(view, Singletons.ViewManager);
            Assert.Same(data, Singletons.DataManager);
            Assert.Same(settings, Singletons.SettingsManager);
        }

        [Fact]
        public void EnumerateFilesListsOnlyFileNames()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.gpx"), "");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "");
            try
            {
                // Only the two files come back, as bare names without the directory, and the sub
                // folder is left out; the order is not relied on, hence the sort, and a missing
                // directory gives an empty array.
                string[] files = registry.enumerateFiles(dir);
                Array.Sort(files);
                Assert.Equal(new[] { "a.gpx", "b.txt" }, files);
                Assert.Empty(registry.enumerateFiles(Path.Combine(dir, "missing")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void GenerateUUIDGivesANewGuidEachCall()
        {
            string first = registry.generateUUID();
            Assert.True(Guid.TryParse(first, out _));
            Assert.NotEqual(first, registry.generateUUID());
        }
    }
}
