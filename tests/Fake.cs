/*
 * Lets a test stand in for any interface without writing a class: DispatchProxy generates the
 * implementation and routes every call into Invoke.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OffshoreReg.Tests
{
    // Records each call made through a host interface and answers it with Answer.
    public class Fake : DispatchProxy
    {
        public List<string> Calls = new List<string>();
        public Func<MethodInfo, object[], object> Answer;

        public static T Create<T>(Func<MethodInfo, object[], object> answer, out Fake fake)
        {
            T proxy = DispatchProxy.Create<T, Fake>();
            // The object DispatchProxy.Create returns is itself a Fake, so the cast exposes Calls
            // and Answer; Answer is set before the proxy is handed out because Invoke calls it on
            // each call.
            fake = (Fake)(object)proxy;
            fake.Answer = answer;
            return proxy;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            Calls.Add(method.Name + "(" + string.Join(",", args) + ")");
            return Answer(method, args);
        }
    }
}
