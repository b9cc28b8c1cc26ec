// Stand-in for Mono.Android's Java.Lang.Object, Java.Lang.Boolean and Java.Lang.Enum: managed
// peers of Java-side objects in the VM stand-in (JavaVm.cs).
namespace Java.Lang
{
    using System;
    using System.Reflection;
    using Android.Runtime;
    using Java.Interop;

    public class Object : IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

        // A peer created from C#: the Java side gets its Java callable wrapper object.
        public Object ()
        {
            var wrapper = new JavaObject (new JavaClass (GetType ().FullName!.Replace ('.', '/')));
            wrapper.Peer = this;
            Handle = JavaVm.NewRef (wrapper);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference (Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        // Binds this peer to the Java object; with TransferLocalRef it takes over the handle,
        // otherwise it adds a reference of its own.
        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return;
            var target = JavaVm.Get (value);
            Handle = transfer == JniHandleOwnership.TransferLocalRef ? value : JavaVm.NewRef (target);
            if (target is JavaObject javaObject)
                javaObject.Peer ??= this;
        }

        // The existing peer of the Java object, else a new one of the type that the registered
        // package lookups map its Java class to, falling back to T.
        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
                return null;
            var javaObject = (JavaObject) JavaVm.Get (handle)!;
            if (javaObject.Peer != null) {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    JNIEnv.DeleteLocalRef (handle);
                return (T) (object) javaObject.Peer;
            }
            var type = TypeManager.GetJavaToManagedType (javaObject.Class.Name) ?? typeof (T);
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (T) Activator.CreateInstance (type, flags, null, new object[] { handle, transfer }, null)!;
        }

        // The Java object's toString.
        public override string? ToString () => JavaVm.Get (Handle)?.ToString ();
    }

    public sealed class Boolean : Object
    {
        public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public bool BooleanValue () => JavaVm.BooleanValue (Handle);
    }

    public abstract class Enum : Object
    {
        protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
    }
}

// Stand-ins for the Android framework classes that the binding takes: created from C#, each is
// a peer whose Java side is its callable wrapper object, as a host app's would be.
namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View (Android.Content.Context context)
        {
        }
    }
}

// Stand-in for the Kotlin standard library binding's Function2 interface; nothing here calls
// its invoke, so it carries no members.
namespace Kotlin.Jvm.Functions
{
    [Android.Runtime.Register ("kotlin/jvm/functions/Function2", "", "")]
    public interface IFunction2 : Java.Interop.IJavaPeerable
    {
    }
}
