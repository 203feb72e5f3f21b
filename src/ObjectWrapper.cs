using System.Collections;
using System.Collections.Generic;
using System.Linq;
#if CSHARP_EXTERNS
#endif
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.ExceptionServices;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public sealed class ObjectWrapper : IObjectWrapper
    {
        private IDictionary<string, object> _dictionary;

        public ObjectWrapper(IDictionary<string, object> dict)
        {
            _dictionary = dict;
        }

        public object getInnerObject() { return _dictionary; }

        public string[] getKeys() { return _dictionary.Keys.ToArray(); }

        public bool has(string key) { return _dictionary.ContainsKey(key); }

        public void remove(string key) { _dictionary.Remove(key); }

        public void setLong(string key, long obj) { _dictionary[key] = obj; }

        public void setLongs(string key, [ReadOnlyArray] long[] obj) { _dictionary[key] = obj; }

        public void setDouble(string key, double obj) { _dictionary[key] = obj; }

        public void setDoubles(string key, [ReadOnlyArray] double[] obj) { _dictionary[key] = obj; }

        public void setBool(string key, bool obj) { _dictionary[key] = obj; }

        public void setString(string key, string obj) { _dictionary[key] = obj; }

        public void setStrings(string key, [ReadOnlyArray] string[] obj) { _dictionary[key] = obj; }

        public void setObject(string key, object obj)
        {
            if (obj is IWrapper)
                obj = (obj as IWrapper).getInnerObject();
            _dictionary[key] = obj;
        }

        public long getLong(string key) { return has(key) ? ObjectRegistry.castLong(_dictionary[key]) : 0L; }

        public long[] getLongs(string key) { return has(key) ? ObjectRegistry.castLongs(_dictionary[key]) : new long[0]; }

        public double getDouble(string key) { return has(key) ? ObjectRegistry.castDouble(_dictionary[key]) : 0.0; }

        public double[] getDoubles(string key) { return has(key) ? ObjectRegistry.castDoubles(_dictionary[key]) : new double[0]; }

        public bool getBool(string key) { return has(key) ? ObjectRegistry.castBool(_dictionary[key]) : false; }

        public string getString(string key) { return has(key) ? ObjectRegistry.castString(_dictionary[key]) ?? string.Empty : string.Empty; }

        public string[] getStrings(string key)
        {
            var original = has(key) ? _dictionary[key] : null;
            var strs = has(key) ? ObjectRegistry.castStrings(original) : new string[]{};

            for (int i = 0, l = strs.Length; i < l; i++)
            {
                if (strs[i] == null)
                {
                    if (strs == original)
                        strs = (string[])strs.Clone();
                    strs[i] = string.Empty;
                }
            }

            return strs;
        }

        public object getObject(string key) { return has(key) ? _dictionary[key] : null; }

        public object[] getObjects(string key)
        {
            var original = has(key) ? _dictionary[key] : null;
            var objs = has(key) ? ObjectRegistry.castObjects(original) : new object[]{};

            if (objs == original)
                objs = (object[])objs.Clone();

            return objs;
        }

        public IObjectWrapper getObjectWrapper(string key)
        {
            return has(key) ? new ObjectWrapper(ObjectRegistry.castDictionary(_dictionary[key])) : null;
        }

        public IObjectWrapper[] getObjectWrappers(string key)
        {
            var objs = has(key) ? ObjectRegistry.castObjects(_dictionary[key]) : new object[]{};
            var ws = new IObjectWrapper[objs.Length];

            for (int i = 0; i < objs.Length; i++)
            {
                ws[i] = new ObjectWrapper(ObjectRegistry.castDictionary(objs[i]));
            }

            return ws;
        }
    }
}
