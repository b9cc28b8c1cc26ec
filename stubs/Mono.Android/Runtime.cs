// Stand-in for Mono.Android's Android.Runtime namespace: the members the binding calls, on the
// in-process Java VM stand-in (JavaVm.cs).
namespace Android.Runtime
{
    using System;
    using Java.Interop;

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name) => Name = name;

        /// <summary>
        /// The connector argument is dropped in this stub, while Mono.Android's RegisterAttribute
        /// keeps it in a Connector property.
        /// </summary>
        public RegisterAttribute (string name, string signature, string connector) : this (name) => Signature = signature;

        public string Name { get; }
        public string? Signature { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public static class JNIEnv
    {
        public static IntPtr NewString (string? text) => JavaVm.NewRef (text);

        public static string? GetString (IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string?) JavaVm.Get (value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef (value);
            return text;
        }

        public static IntPtr NewArray (string?[]? array) => JavaVm.NewRef (array?.Clone ());

        public static void CopyArray (IntPtr src, string?[] dest) => ((string?[]) JavaVm.Get (src)!).CopyTo (dest, 0);

        public static void DeleteLocalRef (IntPtr handle) => JavaVm.Delete (handle);

        public static IntPtr FindClass (string classname) => JavaVm.NewRef (JavaVm.FindClass (classname));

        public static IntPtr AllocObject (IntPtr jclass) => JavaVm.NewRef (new JavaObject ((JavaClass) JavaVm.Get (jclass)!));
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
        {
        }
    }
}
