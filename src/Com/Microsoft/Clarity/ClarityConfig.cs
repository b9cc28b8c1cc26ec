/*
 * Wraps the Java ClarityConfig class so managed code can build it and read or change its settings
 * over JNI. Each constructor turns its arguments into JNI values and creates the Java object. Each
 * property calls the matching Java getter or setter through the shared static _members table,
 * keyed by the "name.signature" strings in __id. Strings become JNI local references that are
 * freed in finally blocks. Object arguments pass their existing handles and are kept alive until
 * the call returns. Returned references are wrapped with TransferLocalRef, so the resulting
 * wrapper or string conversion takes over the local reference.
 */
#nullable enable

namespace Com.Microsoft.Clarity
{
    using System;

    using Android.Runtime;

    using Com.Microsoft.Clarity.Models;

    using Java.Lang;

    using Kotlin.Jvm.Functions;

    /// <summary>
    ///   Clarity configuration class.
    /// </summary>
    [global::Android.Runtime.Register("com/microsoft/clarity/ClarityConfig", DoNotGenerateAcw=true)]
    public sealed class ClarityConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// Gives other binding code in this assembly the JNI class handle held by _members;
        /// ThresholdClass returns the same handle.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the single static _members means every instance shares one cache of class and
        /// method IDs for the Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both point at ClarityConfig itself, taken from
        /// _members, so the Java class and the managed type always stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer decides
        /// whether this wrapper takes over the given reference. Being internal, only this assembly
        /// can build instances from raw handles.
        /// </summary>
        internal ClarityConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java ClarityConfig from p0 alone; the signature (Ljava/lang/String;)V
        /// reads as one String argument and a void return.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ClarityConfig(string p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the instance is already tied to a Java object, so
            // creating a second one must be skipped.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // NewString yields a JNI local reference, and the finally block must release it even
            // if construction throws.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // The argument buffer is stack memory valid only inside this method, which is why
                // the constructor is unsafe; one slot matches the single String parameter.
                global::Java.Interop.JniArgumentValue* __jnienv_args_refs = stackalloc global::Java.Interop.JniArgumentValue [1];
                __jnienv_args_refs [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // Creation is split in two so that SetHandle can tie the new Java object to this
                // managed instance before FinishCreateInstance completes construction.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __jnienv_args_refs);
                // TransferLocalRef lets the wrapper take over the local reference returned by
                // StartCreateInstance.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_args_refs);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The slots in the argument buffer must follow this signature's order exactly: String p0,
        /// String p1, LogLevel p2, ApplicationFramework p3, Function2 p4 in slots 0 to 4.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/clarity/models/LogLevel;Lcom/microsoft/clarity/models/ApplicationFramework;Lkotlin/jvm/functions/Function2;)V", "")]
        public unsafe ClarityConfig(string p0, string? p1, global::Com.Microsoft.Clarity.Models.LogLevel p2, global::Com.Microsoft.Clarity.Models.ApplicationFramework p3, global::Kotlin.Jvm.Functions.IFunction2? p4) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // p1 is nullable, unlike p0, per the parameter annotations.
            global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __jnienv_args_refs = stackalloc global::Java.Interop.JniArgumentValue [5];
                __jnienv_args_refs [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __jnienv_args_refs [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                // A null object argument is passed as IntPtr.Zero, which JNI treats as a Java
                // null.
                __jnienv_args_refs [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : p2.Handle);
                __jnienv_args_refs [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? global::System.IntPtr.Zero : p3.Handle);
                // IFunction2 is an interface, so the cast to Java.Lang.Object reaches its Handle;
                // an implementation that does not derive from Java.Lang.Object makes this cast
                // throw InvalidCastException.
                __jnienv_args_refs [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/clarity/models/LogLevel;Lcom/microsoft/clarity/models/ApplicationFramework;Lkotlin/jvm/functions/Function2;)V", this.GetType (), __jnienv_args_refs);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/clarity/models/LogLevel;Lcom/microsoft/clarity/models/ApplicationFramework;Lkotlin/jvm/functions/Function2;)V", this, __jnienv_args_refs);
            } finally {
                // Both string local references are released whether or not the constructor call
                // succeeded.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                // Keeping p2 to p4 alive stops their wrappers from being finalized, and their Java
                // references released, while the raw handles are still in use by the call.
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Reads and writes the Java applicationFramework value. The getter wraps the returned
        /// reference with GetObject, and the setter passes the value's handle, or zero for null.
        /// </summary>
        public unsafe global::Com.Microsoft.Clarity.Models.ApplicationFramework ApplicationFramework {
            [global::Android.Runtime.Register ("getApplicationFramework", "()Lcom/microsoft/clarity/models/ApplicationFramework;", "")]
            get {
                const string __id = "getApplicationFramework.()Lcom/microsoft/clarity/models/ApplicationFramework;";
                // InvokeNonvirtualObjectMethod calls ClarityConfig's own implementation directly,
                // with no virtual dispatch; a null argument pointer means the getter takes no
                // arguments.
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.ApplicationFramework> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setApplicationFramework", "(Lcom/microsoft/clarity/models/ApplicationFramework;)V", "")]
            set {
                const string __id = "setApplicationFramework.(Lcom/microsoft/clarity/models/ApplicationFramework;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive until the Java setter has returned, so its handle stays
                    // valid for the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as ApplicationFramework. The setter casts to Java.Lang.Object
        /// because the interface itself has no Handle.
        /// </summary>
        public unsafe global::Kotlin.Jvm.Functions.IFunction2? CustomSignalsCallback {
            [global::Android.Runtime.Register ("getCustomSignalsCallback", "()Lkotlin/jvm/functions/Function2;", "")]
            get {
                const string __id = "getCustomSignalsCallback.()Lkotlin/jvm/functions/Function2;";
                return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setCustomSignalsCallback", "(Lkotlin/jvm/functions/Function2;)V", "")]
            set {
                const string __id = "setCustomSignalsCallback.(Lkotlin/jvm/functions/Function2;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern for the Java logLevel value; setting null passes a Java null.
        /// </summary>
        public unsafe global::Com.Microsoft.Clarity.Models.LogLevel LogLevel {
            [global::Android.Runtime.Register ("getLogLevel", "()Lcom/microsoft/clarity/models/LogLevel;", "")]
            get {
                const string __id = "getLogLevel.()Lcom/microsoft/clarity/models/LogLevel;";
                return global::Java.Lang.Object.GetObject<global::Com.Microsoft.Clarity.Models.LogLevel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLogLevel", "(Lcom/microsoft/clarity/models/LogLevel;)V", "")]
            set {
                const string __id = "setLogLevel.(Lcom/microsoft/clarity/models/LogLevel;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Read-only: the Java side is called only through getProjectId, and no setter is bound.
        /// GetString turns the returned Java string into a managed string and takes over its local
        /// reference.
        /// </summary>
        public unsafe string ProjectId {
            [global::Android.Runtime.Register ("getProjectId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getProjectId.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The getter may return null, as the string? type shows. The setter marshals a new Java
        /// string on each assignment.
        /// </summary>
        public unsafe string? UserId {
            [global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getUserId.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setUserId.(Ljava/lang/String;)V";
                // The local reference made here must be released in the finally block below, even
                // when the Java setter throws.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Built once per type from the JNI class name; every __id string above is resolved through
        /// this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/microsoft/clarity/ClarityConfig", typeof (ClarityConfig));
    }
}
