/*
 * Exposes the Java enum com.microsoft.clarity.models.ApplicationFramework to C#. Each of the five
 * static properties reads the matching static field of the Java class and wraps the returned
 * reference in a managed peer. All of them go through the shared _members table, which names the
 * Java class. Instances come only from existing Java references, through the internal handle
 * constructor, so no new constant can be made on the C# side.
 */
#nullable enable

namespace Com.Microsoft.Clarity.Models
{
    /// <summary>
    ///   The framework that the app is written with.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/clarity/models/ApplicationFramework", DoNotGenerateAcw=true)]
    public sealed class ApplicationFramework : global::Java.Lang.Enum
    {
        /// <summary>
        /// Used when a Java reference is wrapped into a peer; the handle and its ownership go
        /// unchanged to Java.Lang.Enum.
        /// </summary>
        internal ApplicationFramework (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register name ties this property to the Java field of the same name.
        /// </summary>
        [global::Android.Runtime.Register ("Native")]
        public static global::Com.Microsoft.Clarity.Models.ApplicationFramework Native {
            get {
                // The id is the field name, a dot and the field's JNI type descriptor, which here
                // is the enum class itself.
                const string __id = "Native.Lcom/microsoft/clarity/models/ApplicationFramework;";
                // Each read yields a new local reference to the constant.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands that local reference over to GetObject, which either
                // keeps it in a new peer or releases it when the constant already has one. The !
                // only silences the nullable warning: a null field would still come back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.ApplicationFramework> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cordova, Ionic, ReactNative and Flutter repeat the same three steps as Native; only the
        /// field name in the id changes.
        /// </summary>
        [global::Android.Runtime.Register ("Cordova")]
        public static global::Com.Microsoft.Clarity.Models.ApplicationFramework Cordova {
            get {
                const string __id = "Cordova.Lcom/microsoft/clarity/models/ApplicationFramework;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.ApplicationFramework> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Ionic")]
        public static global::Com.Microsoft.Clarity.Models.ApplicationFramework Ionic {
            get {
                const string __id = "Ionic.Lcom/microsoft/clarity/models/ApplicationFramework;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.ApplicationFramework> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("ReactNative")]
        public static global::Com.Microsoft.Clarity.Models.ApplicationFramework ReactNative {
            get {
                const string __id = "ReactNative.Lcom/microsoft/clarity/models/ApplicationFramework;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.ApplicationFramework> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Flutter")]
        public static global::Com.Microsoft.Clarity.Models.ApplicationFramework Flutter {
            get {
                const string __id = "Flutter.Lcom/microsoft/clarity/models/ApplicationFramework;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.ApplicationFramework> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// The class is given in JNI form, with slashes. Every getter above uses this one table, so
        /// it must name the class that declares these fields.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/microsoft/clarity/models/ApplicationFramework", typeof (ApplicationFramework));
    }
}
