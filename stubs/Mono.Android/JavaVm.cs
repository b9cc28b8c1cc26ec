// Stand-in for the Java VM that Mono.Android talks to through JNI: a table of references, the
// Java-side objects they name, and dispatch of "name.signature" member ids to Java-side classes.
namespace Java.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Android.Runtime;

    // A Java-side class: its members by "name.signature" id (constructors as "<init>.signature",
    // static fields as "NAME.type"). Each member gets its receiver (null if static) and arguments.
    sealed class JavaClass : Dictionary<string, Func<JavaObject?, object?[], object?>>
    {
        public JavaClass (string name) => Name = name;

        public string Name { get; }
    }

    // A Java-side object; Peer is its managed peer once it has one. Strings and string arrays
    // are held in the table as they are.
    sealed class JavaObject
    {
        public JavaObject (JavaClass javaClass) => Class = javaClass;

        public JavaClass Class { get; }
        public Dictionary<string, object?> Fields { get; } = new ();
        public Java.Lang.Object? Peer { get; set; }

        public override string ToString () =>
            Class.TryGetValue ("toString.()Ljava/lang/String;", out var toString) ? (string) toString (this, [])! : $"{Class.Name}@{GetHashCode ():x}";
    }

    static class JavaVm
    {
        static readonly Dictionary<IntPtr, object> references = new ();
        static long lastHandle;

        static readonly JavaClass BooleanClass = new ("java/lang/Boolean");
        static readonly JavaObject True = NewBoolean (true), False = NewBoolean (false);

        static readonly Dictionary<string, JavaClass> classes = new[] {
            BooleanClass, ClarityLibrary.Clarity, ClarityLibrary.Config, ClarityLibrary.LogLevel, ClarityLibrary.ApplicationFramework,
        }.ToDictionary (c => c.Name);

        // Handles in use; the binding must not make this grow call by call.
        internal static int ReferenceCount {
            get { lock (references) return references.Count; }
        }

        // Adds a reference to a Java-side object; null is the zero handle. A bool becomes the
        // java.lang.Boolean that Boolean.valueOf would give.
        internal static IntPtr NewRef (object? value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is bool b)
                value = b ? True : False;
            lock (references) {
                var handle = (IntPtr) (++lastHandle);
                references [handle] = value;
                return handle;
            }
        }

        internal static object? Get (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (references)
                return references.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"Invalid JNI reference 0x{handle:x}.");
        }

        internal static void Delete (IntPtr handle)
        {
            lock (references)
                if (handle != IntPtr.Zero && !references.Remove (handle))
                    throw new ArgumentException ($"Invalid JNI reference 0x{handle:x}.");
        }

        internal static JavaClass FindClass (string name) =>
            classes.TryGetValue (name, out var javaClass) ? javaClass : throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");

        internal static bool BooleanValue (IntPtr handle) => (bool) ((JavaObject) Get (handle)!).Fields ["value"]!;

        // Runs a member of a Java-side class; as a failed JNI lookup, an unknown id throws.
        internal static unsafe object? Call (JavaClass javaClass, string id, IJavaPeerable? self, JniArgumentValue* parameters)
        {
            if (!javaClass.TryGetValue (id, out var member))
                throw new MissingMemberException (javaClass.Name, id);
            var args = new object? [ParameterCount (id)];
            for (int i = 0; i < args.Length; i++)
                args [i] = Get (parameters [i].Handle);
            return member (self == null ? null : (JavaObject) Get (self.PeerReference.Handle)!, args);
        }

        static int ParameterCount (string id)
        {
            int count = 0, i = id.IndexOf ('(');
            if (i < 0)
                return 0;
            for (i++; id [i] != ')'; i++, count++) {
                while (id [i] == '[')
                    i++;
                if (id [i] == 'L')
                    i = id.IndexOf (';', i);
            }
            return count;
        }

        // A call from the Java side into a managed peer, forwarded as its Java callable wrapper
        // would: to the method whose [Register] name and signature match, on the peer's type or
        // one of its interfaces. Java strings reach it as managed strings.
        internal static void CallPeer (JavaObject target, string name, string signature, params object?[] args)
        {
            var peer = target.Peer ?? throw new InvalidOperationException ($"{target} has no managed peer.");
            var type = peer.GetType ();
            var method = type.GetInterfaces ().SelectMany (i => i.GetMethods ()).Concat (type.GetMethods ())
                .First (m => m.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == name && r.Signature == signature);
            method.Invoke (peer, args);
        }

        static JavaObject NewBoolean (bool value)
        {
            var boolean = new JavaObject (BooleanClass);
            boolean.Fields ["value"] = value;
            return boolean;
        }

        // A Java enum class with one constant per name; toString gives the constant's name.
        internal static JavaClass NewEnum (string name, params string[] constants)
        {
            var javaClass = new JavaClass (name) {
                ["toString.()Ljava/lang/String;"] = (self, args) => self!.Fields ["name"],
            };
            foreach (var constant in constants) {
                var value = new JavaObject (javaClass);
                value.Fields ["name"] = constant;
                javaClass [$"{constant}.L{name};"] = (self, args) => value;
            }
            return javaClass;
        }
    }
}
