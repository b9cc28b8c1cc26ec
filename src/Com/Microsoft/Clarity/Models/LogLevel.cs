/*
 * Binds the Java enum com.microsoft.clarity.models.LogLevel, whose six constants run from Verbose
 * to None, as a sealed subclass of Java.Lang.Enum. Each property builds a "Name.Ldescriptor;" id
 * and asks the static-field accessor of the shared _members table for that field. It then turns
 * the returned local reference into a managed object with GetObject. Values are never built from
 * C#; they only come from the Java side through the internal constructor.
 */
#nullable enable

namespace Com.Microsoft.Clarity.Models
{
    /// <summary>
    ///   How much the library logs.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/clarity/models/LogLevel", DoNotGenerateAcw=true)]
    public sealed class LogLevel : global::Java.Lang.Enum
    {
        /// <summary>
        /// Reached only when a Java reference is wrapped into a peer; both arguments are passed
        /// straight to the base class.
        /// </summary>
        internal LogLevel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("Verbose")]
        public static global::Com.Microsoft.Clarity.Models.LogLevel Verbose {
            get {
                // For example, this id is "Verbose" joined by a dot to the JNI descriptor of
                // LogLevel; a typo in either part would make the field lookup fail at run time.
                const string __id = "Verbose.Lcom/microsoft/clarity/models/LogLevel;";
                // GetObjectValue returns a fresh local reference on every read, so repeated reads
                // do not share one handle.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // With TransferLocalRef the reference is handed to GetObject rather than copied,
                // so a constant that already has a peer gets its new reference released. A null
                // field comes back as null despite the !.
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Debug")]
        public static global::Com.Microsoft.Clarity.Models.LogLevel Debug {
            get {
                const string __id = "Debug.Lcom/microsoft/clarity/models/LogLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Info")]
        public static global::Com.Microsoft.Clarity.Models.LogLevel Info {
            get {
                const string __id = "Info.Lcom/microsoft/clarity/models/LogLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Warning")]
        public static global::Com.Microsoft.Clarity.Models.LogLevel Warning {
            get {
                const string __id = "Warning.Lcom/microsoft/clarity/models/LogLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Error")]
        public static global::Com.Microsoft.Clarity.Models.LogLevel Error {
            get {
                const string __id = "Error.Lcom/microsoft/clarity/models/LogLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// A field named None is read like every other constant; the name carries no special
        /// handling here.
        /// </summary>
        [global::Android.Runtime.Register ("None")]
        public static global::Com.Microsoft.Clarity.Models.LogLevel None {
            get {
                const string __id = "None.Lcom/microsoft/clarity/models/LogLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Shared by all six getters. The string must match the Java class that declares the
        /// fields, in slash-separated JNI form.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/microsoft/clarity/models/LogLevel", typeof (LogLevel));
    }
}
