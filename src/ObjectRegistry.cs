using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
#if CSHARP_EXTERNS
using System.Runtime.InteropServices;
#endif
using System.Globalization;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Reflection;

namespace OffshoreReg
{
#if CSHARP_EXTERNS
    [Windows.Foundation.Metadata.WebHostHidden]
#endif
    public sealed class ObjectRegistry
    {
        private ConcurrentDictionary<int, object> _objectForHandle = new ConcurrentDictionary<int, object>();
        private ConcurrentDictionary<string, object> _objectForName = new ConcurrentDictionary<string, object>();
        private int _lastHandle = 0;
        private static ObjectRegistry _instance = new ObjectRegistry();
        public static ObjectRegistry Instance { get { return _instance; } }
        public int addHandleForObject(object obj)
        {
            int handle;
            if (obj != null)
            {
                _objectForHandle[handle = System.Threading.Interlocked.Increment(ref _lastHandle)] = obj;
            }
            else
            {
                throw new ArgumentNullException("obj", "ObjectRegistry::addHandleForObject(null)");
            }

            return handle;
        }

        public void addNamedObject(object obj, string name)
        {
            _objectForName[name] = obj;
        }

        public object objectForHandle(int handle)
        {
            if (handle != 0 && _objectForHandle.ContainsKey(handle))
            {
                return _objectForHandle[handle];
            }
            return null;
        }

        public object objectForName(string name)
        {
            if (name != null && _objectForName.ContainsKey(name))
            {
                return _objectForName[name];
            }

            throw new Exception("Object not registered: '" + name + "'");
        }

        public void removeHandle(int handle)
        {
            if (handle != 0 && _objectForHandle.ContainsKey(handle))
            {
                for (int i = 10; i > 0; i--)
                {
                    object obj;
                    if (_objectForHandle.TryRemove(handle, out obj))
                        break;
                    Task.Delay(1);
                }
            }
        }

        public void removeNamedObject(string name)
        {
            if (name != null && _objectForName.ContainsKey(name))
            {
                for (int i = 10; i > 0; i--)
                {
                    object obj;
                    if (_objectForName.TryRemove(name, out obj))
                        break;
                    Task.Delay(1);
                }
            }
        }

        public IObjectWrapper createObject()
        {
            return new ObjectWrapper(new Dictionary<string, object>());
        }

        public static bool castBool(object obj)
        {
            return (bool)(cast(typeof(bool), obj) ?? false);
        }

        public static long castLong(object obj)
        {
            return (long)(cast(typeof(long), obj) ?? 0L);
        }

        public static long[] castLongs(object obj)
        {
            return (long[])cast(typeof(long[]), obj);
        }

        public static double castDouble(object obj)
        {
            return (double)(cast(typeof(double), obj) ?? 0.0);
        }

        public static double[] castDoubles(object obj)
        {
            return (double[])cast(typeof(double[]), obj);
        }

        public static string castString(object obj)
        {
            return (string)cast(typeof(string), obj);
        }

        public static string[] castStrings(object obj)
        {
            return (string[])cast(typeof(string[]), obj);
        }

        public static object[] castObjects(object obj)
        {
            return (object[])cast(typeof(object[]), obj);
        }

        public static IList<object> castList(object obj)
        {
            return (IList<object>)cast(typeof(List<object>), obj);
        }

        public static IDictionary<string, object> castDictionary(object obj)
        {
            return (IDictionary<string, object>)cast(typeof(Dictionary<string, object>), obj);
        }

        public static IList<IDictionary<string, object>> castDictionaryList(object obj)
        {
            return (IList<IDictionary<string, object>>)cast(typeof(List<IDictionary<string, object>>), obj);
        }

        public static object cast2(Type resultType, object obj)
        {
            if (obj == null)
            {
                if (resultType.IsValueType || resultType.GetConstructor(Type.EmptyTypes) != null)
                    return Activator.CreateInstance(resultType);
                return null;
            }

            Type objType = obj.GetType();
            if (resultType.IsAssignableFrom(objType))
                return obj;

            if (obj is IConvertible)
            {
                try
                {
                    return Convert.ChangeType(obj, resultType, CultureInfo.InvariantCulture);
                }
                catch
                {
                }
            }

            Type keyType = typeof(object);
            Type valueType = typeof(object);
            if (resultType.IsConstructedGenericType)
            {
                Type genericType = resultType.GetGenericTypeDefinition();
                if (genericType == typeof(IDictionary<,>) || genericType == typeof(IReadOnlyDictionary<,>))
                {
                    keyType = resultType.GenericTypeArguments[0];
                    valueType = resultType.GenericTypeArguments[1];
                    resultType = typeof(Dictionary<,>).MakeGenericType(keyType, valueType);
                }
                if (genericType == typeof(IList<>) || genericType == typeof(IReadOnlyList<>))
                {
                    valueType = resultType.GenericTypeArguments[0];
                    resultType = typeof(List<>).MakeGenericType(valueType);
                }
            }

            if (obj is IDictionary && typeof(IDictionary).IsAssignableFrom(resultType))
            {
                try
                {
                    if (resultType.IsAssignableFrom(typeof(IDictionary)))
                        resultType = typeof(Dictionary<object, object>);

                    IDictionary result = (IDictionary)Activator.CreateInstance(resultType);
                    IDictionaryEnumerator entries = ((IDictionary)obj).GetEnumerator();
                    while (entries.MoveNext())
                    {
                        result.Add(cast2(keyType, entries.Key), cast2(valueType, entries.Value));
                    }
                    return result;
                }
                catch
                {
                }
                return null;
            }
            else if (obj is ICollection && typeof(IList).IsAssignableFrom(resultType))
            {
                try
                {
                    ICollection collection = (ICollection)obj;
                    if (resultType.IsArray)
                    {
                        Array array = (Array)Activator.CreateInstance(resultType, new object[] { collection.Count });
                        valueType = resultType.GetElementType();
                        int index = 0;
                        foreach (object item in collection)
                        {
                            array.SetValue(cast2(valueType, item), index++);
                        }
                        return array;
                    }

                    if (resultType.IsAssignableFrom(typeof(IList)))
                        resultType = typeof(List<object>);

                    valueType = resultType.GenericTypeArguments[0];
                    Type listType = resultType.GetGenericTypeDefinition();
                    if (listType.GetTypeInfo().IsInterface)
                    {
                        if (listType == typeof(IList<>) || listType == typeof(IReadOnlyList<>))
                            resultType = typeof(List<>).MakeGenericType(valueType);
                        else
                            return null;
                    }

                    IList list = (IList)Activator.CreateInstance(resultType);
                    foreach (object item in collection)
                    {
                        list.Add(cast2(valueType, item));
                    }
                    return list;
                }
                catch
                {
                }
                return null;
            }

            return null;
        }

        public static object cast(Type resultType, object obj)
        {
            return cast2(resultType, obj);
        }

        public string[] enumerateFiles(string path)
        {
            List<string> fileNames = new List<string>();
            if (System.IO.Directory.Exists(path))
            {
                System.IO.FileAttributes attr = System.IO.File.GetAttributes(path);
                if (attr.HasFlag(System.IO.FileAttributes.Directory))
                {
                    foreach (string file in System.IO.Directory.EnumerateFiles(path))
                    {
                        fileNames.Add(System.IO.Path.GetFileName(file));
                    }
                }
            }
            return fileNames.ToArray();
        }

        public string generateUUID()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
