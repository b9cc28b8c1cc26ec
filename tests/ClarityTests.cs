using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Microsoft.Clarity;
using Com.Microsoft.Clarity.Models;
using Kotlin.Jvm.Functions;
using Xunit;

namespace Com.Microsoft.Clarity.Tests
{
    // The tests share the stand-in's state; those that need a running session start one
    // themselves, and the one about calls before Initialize runs on fresh copies of the assemblies.
    public class ClarityTests
    {
        /// <summary>
        /// Records each session id passed to Invoke, in call order, so a test can compare the list
        /// with CurrentSessionId.
        /// </summary>
        class SessionIds : Java.Lang.Object, ISessionStartedCallback
        {
            public readonly List<string> Ids = new ();

            public void Invoke (string p0) => Ids.Add (p0);
        }

        /// <summary>
        /// Has no members of its own and serves only as a distinct instance for the Assert.Same
        /// checks on CustomSignalsCallback.
        /// </summary>
        class SignalsCallback : Java.Lang.Object, IFunction2
        {
        }

        /// <summary>
        /// Fails the calling test if Initialize reports false; the null-forgiving operator assumes
        /// a boxed result always comes back.
        /// </summary>
        static void Start () => Assert.True (ClaritySdk.Initialize (new Activity (), new ClarityConfig ("project-1"))!.BooleanValue ());

        [Fact]
        public void ConfigWithProjectIdHasDefaults ()
        {
            var config = new ClarityConfig ("project-1");
            Assert.Equal ("project-1", config.ProjectId);
            Assert.Null (config.UserId);
            // LogLevel and ApplicationFramework values are checked with Assert.Same, so each
            // constant must be one shared object, and ToString must give its name.
            Assert.Same (LogLevel.None, config.LogLevel);
            Assert.Equal ("None", config.LogLevel.ToString ());
            Assert.Same (ApplicationFramework.Native, config.ApplicationFramework);
            Assert.Null (config.CustomSignalsCallback);
        }

        [Fact]
        public void ConfigKeepsAllArgumentsAndSetters ()
        {
            var signals = new SignalsCallback ();
            var config = new ClarityConfig ("project-2", "user-2", LogLevel.Debug, ApplicationFramework.Flutter, signals);
            // Comparing a tuple checks both strings in one assertion.
            Assert.Equal (("project-2", "user-2"), (config.ProjectId, config.UserId));
            Assert.Same (LogLevel.Debug, config.LogLevel);
            Assert.Same (ApplicationFramework.Flutter, config.ApplicationFramework);
            Assert.Same (signals, config.CustomSignalsCallback);

            var other = new SignalsCallback ();
            // UserId accepts null after construction, matching its null default.
            config.UserId = null;
            config.LogLevel = LogLevel.Error;
            config.ApplicationFramework = ApplicationFramework.ReactNative;
            config.CustomSignalsCallback = other;
            Assert.Null (config.UserId);
            Assert.Same (LogLevel.Error, config.LogLevel);
            Assert.Same (ApplicationFramework.ReactNative, config.ApplicationFramework);
            Assert.Same (other, config.CustomSignalsCallback);
        }

        [Fact]
        public void InitializeTakesContextActivityOrNullAndRefusesBlankProjectId ()
        {
            // Initialize accepts a plain Context or an Activity; the cast on null picks the
            // Activity overload and still succeeds.
            Assert.True (ClaritySdk.Initialize (new Context (), new ClarityConfig ("project-1"))!.BooleanValue ());
            Assert.True (ClaritySdk.Initialize (new Activity (), new ClarityConfig ("project-1"))!.BooleanValue ());
            Assert.True (ClaritySdk.Initialize ((Activity?) null, new ClarityConfig ("project-1"))!.BooleanValue ());
            // A project id of only whitespace counts as blank, so Initialize reports false instead
            // of throwing.
            Assert.False (ClaritySdk.Initialize (new Activity (), new ClarityConfig (" "))!.BooleanValue ());
        }

        [Fact]
        public void PauseAndResume ()
        {
            Start ();
            Assert.True (ClaritySdk.Pause ()!.BooleanValue ());
            Assert.True (ClaritySdk.IsPaused ()!.BooleanValue ());
            Assert.True (ClaritySdk.Resume ()!.BooleanValue ());
            Assert.False (ClaritySdk.IsPaused ()!.BooleanValue ());
        }

        [Fact]
        public void MaskAndUnmaskView ()
        {
            Start ();
            var view = new View (new Activity ());
            Assert.True (ClaritySdk.MaskView (view)!.BooleanValue ());
            Assert.True (ClaritySdk.UnmaskView (view)!.BooleanValue ());
            // A null view gives false rather than an exception.
            Assert.False (ClaritySdk.MaskView (null!)!.BooleanValue ());
        }

        [Fact]
        public void StringCallsRefuseBlankValues ()
        {
            Start ();
            // SendCustomEvent returns a plain bool, unlike SetCurrentScreenName and the others,
            // which return a boxed Java Boolean.
            Assert.True (ClaritySdk.SendCustomEvent ("purchase"));
            Assert.False (ClaritySdk.SendCustomEvent (""));
            Assert.True (ClaritySdk.SetCurrentScreenName ("Home")!.BooleanValue ());
            Assert.False (ClaritySdk.SetCurrentScreenName (" ")!.BooleanValue ());
            Assert.True (ClaritySdk.SetCustomUserId ("user-1")!.BooleanValue ());
            Assert.True (ClaritySdk.SetCustomSessionId ("session-1")!.BooleanValue ());
        }

        [Fact]
        public void CustomTagNeedsValues ()
        {
            Start ();
            Assert.True (ClaritySdk.SetCustomTag ("plan", "free"));
            Assert.True (ClaritySdk.SetCustomTag ("plan", "free", "trial"));
            // SetCustomTag takes its values as a params array, and an empty array is refused.
            Assert.False (ClaritySdk.SetCustomTag ("plan"));
            // A lone null binds to the params array itself, so the array is null.
            Assert.False (ClaritySdk.SetCustomTag ("plan", null));
            // Here the array is built from two elements and one of them is null, which is refused
            // too.
            Assert.False (ClaritySdk.SetCustomTag ("plan", "free", null));
        }

        [Fact]
        public void CallsFreeTheReferencesTheyMake ()
        {
            Start ();
            ClaritySdk.SetCustomTag ("plan", "free");
            // The baseline is read after Start and one SetCustomTag call. Three rounds of four
            // calls must then leave the count where it began, so every reference a call creates
            // must be deleted before it returns.
            int before = Java.Interop.JavaVm.ReferenceCount;
            for (int i = 0; i < 3; i++) {
                ClaritySdk.SendCustomEvent ("event");
                ClaritySdk.SetCustomTag ("plan", "free");
                ClaritySdk.SetCurrentScreenName ("Home");
                Assert.NotNull (ClaritySdk.CurrentSessionUrl);
            }
            Assert.Equal (before, Java.Interop.JavaVm.ReferenceCount);
        }

        [Fact]
        public void SessionStartedCallbacksGetTheNewSessionId ()
        {
            Start ();
            var kept = new SessionIds ();
            // Registering the callback invokes it once at once with the current id.
            Assert.True (ClaritySdk.SetOnSessionStartedCallback (kept)!.BooleanValue ());
            Assert.Equal (new[] { ClaritySdk.CurrentSessionId }, kept.Ids);

            var given = new SessionIds ();
            // StartNewSession hands the new id to the callback it is given and also to the
            // registered one, so kept must end with at least two different ids.
            Assert.True (ClaritySdk.StartNewSession (given)!.BooleanValue ());
            Assert.Equal (new[] { ClaritySdk.CurrentSessionId }, given.Ids);
            Assert.Equal (ClaritySdk.CurrentSessionId, kept.Ids [^1]);
            Assert.NotEqual (kept.Ids [0], kept.Ids [1]);
        }

        [Fact]
        public void SessionUrlHoldsProjectAndSessionId ()
        {
            // Uses its own project id so that the URL can be matched against it.
            Assert.True (ClaritySdk.Initialize (new Activity (), new ClarityConfig ("project-url"))!.BooleanValue ());
            var id = ClaritySdk.CurrentSessionId;
            Assert.False (string.IsNullOrEmpty (id));
            Assert.Contains ("project-url", ClaritySdk.CurrentSessionUrl);
            Assert.Contains (id!, ClaritySdk.CurrentSessionUrl);
        }

        [Fact]
        public void JavaClarityObjectIsWrappedAsClaritySdk ()
        {
            // A raw object of the Java Clarity class, wrapped through GetObject, must come back as
            // a ClaritySdk; TransferLocalRef hands the local reference to the wrapper.
            var handle = JNIEnv.AllocObject (JNIEnv.FindClass ("com/microsoft/clarity/Clarity"));
            Assert.IsType<ClaritySdk> (Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.TransferLocalRef));

            var sdk = new ClaritySdk ();
            // A peer made from managed code is found again by its handle as the same instance.
            Assert.Same (sdk, Java.Lang.Object.GetObject<Java.Lang.Object> (sdk.Handle, JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void CallsBeforeInitializeGiveFalseOrNull ()
        {
            // The context is collectible so Unload can release the copies; Mono.Android.dll goes
            // into it before the binding assembly.
            var context = new AssemblyLoadContext (nameof (CallsBeforeInitializeGiveFalseOrNull), isCollectible: true);
            context.LoadFromAssemblyPath (Path.Combine (AppContext.BaseDirectory, "Mono.Android.dll"));
            var sdk = context.LoadFromAssemblyPath (Path.Combine (AppContext.BaseDirectory, "Com.Microsoft.Clarity.dll"))
                .GetType ("Com.Microsoft.Clarity.ClaritySdk")!;
            // Finds the public static member by name at run time. A result with a BooleanValue
            // method, a boxed Java Boolean, is unwrapped to bool; anything else, including a plain
            // bool, a string or null, is returned as it is.
            object? Call (string name, params object?[] args) {
                var result = sdk.GetMethod (name, BindingFlags.Public | BindingFlags.Static)!.Invoke (null, args);
                return result?.GetType ().GetMethod ("BooleanValue")?.Invoke (result, null) ?? result;
            }

            Assert.Equal (false, Call ("Pause"));
            Assert.Equal (false, Call ("IsPaused"));
            Assert.Equal (false, Call ("SendCustomEvent", "purchase"));
            // The tag values are passed as a ready string array because reflection's Invoke does
            // not expand params arguments.
            Assert.Equal (false, Call ("SetCustomTag", "plan", new[] { "free" }));
            Assert.Equal (false, Call ("SetCurrentScreenName", "Home"));
            // A property is called through its getter method, get_CurrentSessionId.
            Assert.Null (Call ("get_CurrentSessionId"));
            context.Unload ();
        }
    }
}
