// Stand-in for Mono.Android's Java.Interop namespace: peer members that find "name.signature"
// members on the Java-side classes of the VM stand-in (JavaVm.cs), references, arguments and the
// package type registrations.
namespace Java.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Only PeerReference is declared in this stub; the real IJavaPeerable also has members such as
    /// JniPeerMembers, JniManagedPeerState, SetPeerReference and Disposed.
    /// </summary>
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    /// <summary>
    /// Carries only a handle, whereas the real struct also records whether the reference is local,
    /// global or weak global.
    /// </summary>
    public readonly struct JniObjectReference
    {
        public JniObjectReference (IntPtr handle) => Handle = handle;

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// Holds only a handle, so primitive arguments cannot be passed; the real struct also has
    /// constructors for values such as int, long, double and bool.
    /// </summary>
    public readonly struct JniArgumentValue
    {
        internal readonly IntPtr Handle;

        public JniArgumentValue (IntPtr value) => Handle = value;
    }

    public sealed class JniType
    {
        internal JniType (IntPtr handle) => PeerReference = new JniObjectReference (handle);

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        JniType? jniPeerType;

        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods (this);
            StaticMethods = new JniStaticMethods (this);
            StaticFields = new JniStaticFields (this);
        }

        // The class is looked up on first use, as the JNI layer does; an unknown class throws.
        public JniType JniPeerType => jniPeerType ??= new JniType (Android.Runtime.JNIEnv.FindClass (jniPeerTypeName));

        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        JavaClass Class => (JavaClass) JavaVm.Get (JniPeerType.PeerReference.Handle)!;

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

            public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
                new JniObjectReference (JavaVm.NewRef (new JavaObject (members.Class)));

            public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
                JavaVm.Call (members.Class, "<init>." + constructorSignature, self, parameters);

            public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                new JniObjectReference (JavaVm.NewRef (JavaVm.Call (members.Class, encodedMember, self, parameters)));

            public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                JavaVm.Call (members.Class, encodedMember, self, parameters);
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods (JniPeerMembers members) => this.members = members;

            public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
                new JniObjectReference (JavaVm.NewRef (JavaVm.Call (members.Class, encodedMember, null, parameters)));

            public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
                (bool) JavaVm.Call (members.Class, encodedMember, null, parameters)!;
        }

        public sealed unsafe class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields (JniPeerMembers members) => this.members = members;

            public JniObjectReference GetObjectValue (string encodedMember) =>
                new JniObjectReference (JavaVm.NewRef (JavaVm.Call (members.Class, encodedMember, null, null)));
        }
    }

    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type?>> packageLookups = new ();
        static bool packagesRegistered;

        public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookups)
        {
            lock (packageLookups)
                for (int i = 0; i < packages.Length; i++)
                    packageLookups [packages [i]] = lookups [i];
        }

        // Each mapping is "java/class/Name:Managed.Type.Name".
        public static string? LookupTypeMapping (string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
                if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
                    return mapping.Substring (javaType.Length + 1);
            return null;
        }

        // As the Android runtime does for binding assemblies, the first lookup runs the
        // __TypeRegistrations.RegisterPackages() of each loaded assembly that has one.
        internal static Type? GetJavaToManagedType (string javaClass)
        {
            if (!packagesRegistered) {
                packagesRegistered = true;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
                    assembly.GetType ("Java.Interop.__TypeRegistrations")?
                        .GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?
                        .Invoke (null, null);
            }
            int slash = javaClass.LastIndexOf ('/');
            Converter<string, Type?>? lookup;
            lock (packageLookups)
                if (slash < 0 || !packageLookups.TryGetValue (javaClass.Substring (0, slash), out lookup))
                    return null;
            return lookup (javaClass);
        }
    }
}
