// Stand-in for the COM registration of WEAP's classes, on machines without WEAP and COM.
// Register() hands libole32.so (built from ole32.c) the factory that makes the stand-in object
// for the CLSID of each of the library's classes; then `new WEAPApplication()` and the other
// classes are created as on Windows.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WEAP;

namespace WEAPStandIn
{
    public static class StandIn
    {
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr ppv);

        [DllImport("ole32")]
        private static extern void RegisterFactory(Factory create);

        private static readonly Factory factory = Create;

        private static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>>
        {
            { typeof(WEAPApplicationClass).GUID, () => Application.Instance },
            { typeof(WEAPAreaClass).GUID, () => new Area() },
            { typeof(WEAPTimestepsClass).GUID, () => new Timesteps() },
            { typeof(WEAPVariableClass).GUID, () => new Variable() },
            { typeof(WEAPVariablesClass).GUID, () => new Variables() },
            { typeof(WEAPVersionClass).GUID, () => new Version() },
            { typeof(WEAPVersionsClass).GUID, () => new Versions() },
            { typeof(AutoLEAPLinkageClass).GUID, () => new LEAPLinkage() },
        };

        // Makes the stand-in answer the creation of the library's classes in this process.
        public static void Register()
        {
            RegisterFactory(factory);
        }

        private static int Create(ref Guid clsid, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (!classes.TryGetValue(clsid, out Func<object> make))
                return ClassNotRegistered;
            IntPtr unknown = Marshal.GetIUnknownForObject(make());
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out ppv);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        // What WEAP answers where it fails: the caller gets a COMException.
        internal static COMException Fail(string message)
        {
            return new COMException(message, unchecked((int)0x80004005));
        }
    }
}
