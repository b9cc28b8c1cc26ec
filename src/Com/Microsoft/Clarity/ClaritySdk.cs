/*
 * Exposes the Java Clarity class to managed code as ClaritySdk, with each static method forwarding
 * one call over JNI. Each method marshals its arguments into a stack buffer and invokes the Java
 * static method through _members, using the "name.signature" id in __id. Object results come back
 * as local references wrapped by GetObject or GetString with TransferLocalRef. Strings are freed
 * and object arguments kept alive in finally blocks. Because the managed and Java class names
 * differ, the type mapping in __TypeRegistrations resolves the Java class name to ClaritySdk.
 * ClarityConfig, built separately, is the settings object passed to Initialize.
 */
#nullable enable

namespace Com.Microsoft.Clarity
{
    using System;

    using Android.App;
    using Android.Content;
    using Android.Runtime;
    using Android.Views;

    using Com.Microsoft.Clarity.Models;

    using Java.Interop;
    using Java.Lang;

    using Kotlin.Jvm.Functions;

    /// <summary>
    /// Ties ClaritySdk to the Java class Clarity even though the names differ; the lookup in
    /// __TypeRegistrations lists the same pairing for Java-to-managed resolution.
    /// </summary>
    [Register("com/microsoft/clarity/Clarity", DoNotGenerateAcw = true)]
    public class ClaritySdk : Java.Lang.Object
    {
        /// <summary>
        /// Exposes the JNI class handle kept by _members to other binding code in this assembly.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// All instances share the one static _members cache.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, pairing the Java Clarity class
        /// with this managed type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; protected because the class is not sealed, so
        /// subclasses can reuse it.
        /// </summary>
        protected ClaritySdk(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java Clarity instance through its no-argument constructor, signature ()V. No
        /// other member of this class uses an instance, since all of them are static.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ClaritySdk() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle that is already set means this object is already bound to a Java instance,
            // so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // SetHandle runs between the two creation steps so the Java object is tied to this
            // wrapper before construction finishes; null means no constructor arguments.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        ///   Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.initialize(Activity?, ClarityConfig)</a>.
        ///   </c>
        /// </summary>
        [Register("initialize", "(Landroid/app/Activity;Lcom/microsoft/clarity/ClarityConfig;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? Initialize(Activity? p0, ClarityConfig p1)
        {
            // The id joins the Java method name and JNI signature with a dot: Activity and
            // ClarityConfig in, java.lang.Boolean out.
            const string __id = "initialize.(Landroid/app/Activity;Lcom/microsoft/clarity/ClarityConfig;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // p0 may be null and is then passed to Java as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                // A static call needs only the class, not an instance; the result is a local
                // reference to a boxed java.lang.Boolean.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The Java return type is an object rather than a primitive, so the result is
                // nullable and callers must check it before reading its value.
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        ///   Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.initialize(Context, ClarityConfig)</a>.
        ///   </c>
        /// </summary>
        [Register("initialize", "(Landroid/content/Context;Lcom/microsoft/clarity/ClarityConfig;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? Initialize(Context p0, ClarityConfig p1)
        {
            // Overload for a plain Context. A caller holding an Activity-typed value binds to the
            // Activity overload above, since C# picks the more specific parameter type.
            const string __id = "initialize.(Landroid/content/Context;Lcom/microsoft/clarity/ClarityConfig;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both wrappers stay alive until the Java call returns so their handles remain
                // valid during it.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.isPaused()</a>.
        ///   </c></para>
        /// </summary>
        [Register("isPaused", "()Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? IsPaused()
        {
            const string __id = "isPaused.()Ljava/lang/Boolean;";
            // No arguments, so null is passed instead of a buffer; the boxed result may be null.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.maskView(View)</a>.
        ///   </c></para>
        /// </summary>
        [Register("maskView", "(Landroid/view/View;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? MaskView(View p0)
        {
            // The view's handle goes to Java as the single argument; the wrapper is kept alive in
            // finally until the call is done.
            const string __id = "maskView.(Landroid/view/View;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.pause()</a>.
        ///   </c></para>
        /// </summary>
        [Register("pause", "()Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? Pause()
        {
            const string __id = "pause.()Ljava/lang/Boolean;";
            // Same argument-free pattern as IsPaused, with a nullable boxed result.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.resume()</a>.
        ///   </c></para>
        /// </summary>
        [Register("resume", "()Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? Resume()
        {
            const string __id = "resume.()Ljava/lang/Boolean;";
            // Same argument-free pattern as Pause.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.sendCustomEvent(String)</a>.
        ///   </c></para>
        /// </summary>
        [Register("sendCustomEvent", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool SendCustomEvent(string p0)
        {
            // The trailing Z in the signature is a primitive boolean, so InvokeBooleanMethod
            // returns it directly with no wrapper and no null case.
            const string __id = "sendCustomEvent.(Ljava/lang/String;)Z";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                // Releases the string local reference whether the call returns or throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.setCurrentScreenName(String)</a>.
        ///   </c></para>
        /// </summary>
        [Register("setCurrentScreenName", "(Ljava/lang/String;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? SetCurrentScreenName(string p0)
        {
            const string __id = "setCurrentScreenName.(Ljava/lang/String;)Ljava/lang/Boolean;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Same shape as SetCustomSessionId and SetCustomUserId: one marshalled string in,
                // a nullable boxed Boolean out.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.setCustomSessionId(String)</a>.
        ///   </c></para>
        /// </summary>
        [Register("setCustomSessionId", "(Ljava/lang/String;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? SetCustomSessionId(string p0)
        {
            const string __id = "setCustomSessionId.(Ljava/lang/String;)Ljava/lang/Boolean;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.setCustomTag(String, Array&lt;out String&gt;)</a>.
        ///   </c></para>
        /// </summary>
        [Register("setCustomTag", "(Ljava/lang/String;[Ljava/lang/String;)Z", "")]
        public static unsafe bool SetCustomTag(string p0, params string?[]? p1)
        {
            // With params, SetCustomTag("k", "a", "b") sends p1 as a two-element array; the
            // signature takes a String and a String array and returns a primitive boolean.
            const string __id = "setCustomTag.(Ljava/lang/String;[Ljava/lang/String;)Z";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // NewArray builds a Java String array holding p1's elements as a local reference.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
                // The array steps run only when p1 is non-null. CopyArray writes the Java array's
                // elements back into p1 before the local reference is released, so any change made
                // on the Java side shows up in the managed array.
                if (p1 != null) {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.setCustomUserId(String)</a>.
        ///   </c></para>
        /// </summary>
        [Register("setCustomUserId", "(Ljava/lang/String;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? SetCustomUserId(string p0)
        {
            const string __id = "setCustomUserId.(Ljava/lang/String;)Ljava/lang/Boolean;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.setOnSessionStartedCallback(SessionStartedCallback)</a>.
        ///   </c></para>
        /// </summary>
        [Register("setOnSessionStartedCallback", "(Lcom/microsoft/clarity/SessionStartedCallback;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? SetOnSessionStartedCallback(ISessionStartedCallback p0)
        {
            // The callback interface is cast to Java.Lang.Object to get its handle, so the
            // implementation must derive from Java.Lang.Object or the cast throws
            // InvalidCastException.
            const string __id = "setOnSessionStartedCallback.(Lcom/microsoft/clarity/SessionStartedCallback;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the callback wrapper alive through the call so its handle is still valid
                // when Java receives it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.startNewSession(SessionStartedCallback)</a>.
        ///   </c></para>
        /// </summary>
        [Register("startNewSession", "(Lcom/microsoft/clarity/SessionStartedCallback;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? StartNewSession(ISessionStartedCallback p0)
        {
            // Same marshalling as SetOnSessionStartedCallback; only the Java method called
            // differs.
            const string __id = "startNewSession.(Lcom/microsoft/clarity/SessionStartedCallback;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        ///   <para>Calls <c>
        ///   <a href="https://github.com/microsoft/clarity-android-support/blob/main/clarity/src/main/java/com/microsoft/clarity/Clarity.kt">com.microsoft.clarity.Clarity.unmaskView(View)</a>.
        ///   </c></para>
        /// </summary>
        [Register("unmaskView", "(Landroid/view/View;)Ljava/lang/Boolean;", "")]
        public static unsafe Java.Lang.Boolean? UnmaskView(View p0)
        {
            // Mirror of MaskView with the same argument handling; only the Java method called
            // differs.
            const string __id = "unmaskView.(Landroid/view/View;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Static getter with no arguments; GetString converts the returned Java string, which may
        /// be null, and takes over its local reference.
        /// </summary>
        [Obsolete("deprecated")]
        public static unsafe string? CurrentSessionId
        {
            [Register("getCurrentSessionId", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getCurrentSessionId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as CurrentSessionId, using getCurrentSessionUrl.
        /// </summary>
        public static unsafe string? CurrentSessionUrl
        {
            [Register("getCurrentSessionUrl", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getCurrentSessionUrl.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Keyed by the Java name Clarity, not the managed name, so every static call above
        /// resolves against that Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/microsoft/clarity/Clarity", typeof(ClaritySdk));
    }
}
