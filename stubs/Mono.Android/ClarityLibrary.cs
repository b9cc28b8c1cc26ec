// Stand-in for the Java side of the bound library: com/microsoft/clarity/Clarity, ClarityConfig,
// models/LogLevel and models/ApplicationFramework, with their state kept in memory.
namespace Java.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    static class ClarityLibrary
    {
        const string ConfigSignature = "Lcom/microsoft/clarity/ClarityConfig;";
        const string CallbackSignature = "(Lcom/microsoft/clarity/SessionStartedCallback;)Ljava/lang/Boolean;";

        internal static readonly JavaClass LogLevel = JavaVm.NewEnum ("com/microsoft/clarity/models/LogLevel",
            "Verbose", "Debug", "Info", "Warning", "Error", "None");

        internal static readonly JavaClass ApplicationFramework = JavaVm.NewEnum ("com/microsoft/clarity/models/ApplicationFramework",
            "Native", "Cordova", "Ionic", "ReactNative", "Flutter");

        internal static readonly JavaClass Config = NewConfigClass ();

        /// <summary>
        /// getCurrentSessionUrl here builds its string from the project id and session id held in
        /// memory, whereas the real library returns the address of the session's recording on the
        /// Clarity dashboard.
        /// </summary>
        internal static readonly JavaClass Clarity = new ("com/microsoft/clarity/Clarity") {
            ["<init>.()V"] = (self, args) => null,
            [$"initialize.(Landroid/app/Activity;{ConfigSignature})Ljava/lang/Boolean;"] = (self, args) => Initialize ((JavaObject?) args [1]),
            [$"initialize.(Landroid/content/Context;{ConfigSignature})Ljava/lang/Boolean;"] = (self, args) => Initialize ((JavaObject?) args [1]),
            ["isPaused.()Ljava/lang/Boolean;"] = (self, args) => config != null && paused,
            ["pause.()Ljava/lang/Boolean;"] = (self, args) => SetPaused (true),
            ["resume.()Ljava/lang/Boolean;"] = (self, args) => SetPaused (false),
            ["maskView.(Landroid/view/View;)Ljava/lang/Boolean;"] = (self, args) => SetMasked ((JavaObject?) args [0], true),
            ["unmaskView.(Landroid/view/View;)Ljava/lang/Boolean;"] = (self, args) => SetMasked ((JavaObject?) args [0], false),
            ["sendCustomEvent.(Ljava/lang/String;)Z"] = (self, args) => Record ("customEvent", args [0]),
            ["setCurrentScreenName.(Ljava/lang/String;)Ljava/lang/Boolean;"] = (self, args) => Record ("currentScreenName", args [0]),
            ["setCustomSessionId.(Ljava/lang/String;)Ljava/lang/Boolean;"] = (self, args) => Record ("customSessionId", args [0]),
            ["setCustomUserId.(Ljava/lang/String;)Ljava/lang/Boolean;"] = (self, args) => Record ("customUserId", args [0]),
            ["setCustomTag.(Ljava/lang/String;[Ljava/lang/String;)Z"] = (self, args) => SetCustomTag ((string?) args [0], (string?[]?) args [1]),
            [$"setOnSessionStartedCallback.{CallbackSignature}"] = (self, args) => SetOnSessionStartedCallback ((JavaObject?) args [0]),
            [$"startNewSession.{CallbackSignature}"] = (self, args) => config != null && StartSession ((JavaObject?) args [0]),
            ["getCurrentSessionId.()Ljava/lang/String;"] = (self, args) => config == null ? null : sessionId,
            ["getCurrentSessionUrl.()Ljava/lang/String;"] = (self, args) => config == null ? null : $"session://{config.Fields ["projectId"]}/{sessionId}",
        };

        static JavaObject? config;
        static JavaObject? sessionStartedCallback;
        static string? sessionId;
        static List<(string Key, object? Value)> session = new ();
        static bool paused;
        static readonly HashSet<JavaObject> masked = new ();

        // ClarityConfig(projectId, userId, logLevel, applicationFramework, customSignalsCallback),
        // and ClarityConfig(projectId) with no user id, LogLevel None, Native and no callback;
        // a getter for each field, and a setter for each but the project id.
        static JavaClass NewConfigClass ()
        {
            var fields = new[] { "projectId", "userId", "logLevel", "applicationFramework", "customSignalsCallback" };
            var types = new[] { "Ljava/lang/String;", "Ljava/lang/String;", $"L{LogLevel.Name};", $"L{ApplicationFramework.Name};", "Lkotlin/jvm/functions/Function2;" };
            Func<JavaObject?, object?[], object?> init = (self, args) => {
                for (int i = 0; i < fields.Length; i++)
                    self!.Fields [fields [i]] = args [i];
                return null;
            };
            var javaClass = new JavaClass ("com/microsoft/clarity/ClarityConfig") {
                [$"<init>.({string.Concat (types)})V"] = init,
                ["<init>.(Ljava/lang/String;)V"] = (self, args) => init (self, [args [0], null, Constant (LogLevel, "None"), Constant (ApplicationFramework, "Native"), null]),
            };
            for (int i = 0; i < fields.Length; i++) {
                string field = fields [i], property = char.ToUpperInvariant (field [0]) + field.Substring (1);
                javaClass [$"get{property}.(){types [i]}"] = (self, args) => self!.Fields [field];
                if (i > 0)
                    javaClass [$"set{property}.({types [i]})V"] = (self, args) => self!.Fields [field] = args [0];
            }
            return javaClass;
        }

        static bool Initialize (JavaObject? newConfig)
        {
            if (newConfig == null || string.IsNullOrWhiteSpace ((string?) newConfig.Fields ["projectId"]))
                return false;
            config = newConfig;
            return StartSession (null);
        }

        // Starts a session with a new id and tells the given callback and the kept one.
        static bool StartSession (JavaObject? callback)
        {
            sessionId = Guid.NewGuid ().ToString ();
            session = new ();
            TellSessionStarted (callback);
            TellSessionStarted (sessionStartedCallback);
            return true;
        }

        // Calls SessionStartedCallback.invoke(String) with the running session's id.
        static void TellSessionStarted (JavaObject? callback)
        {
            if (callback != null)
                JavaVm.CallPeer (callback, "invoke", "(Ljava/lang/String;)V", sessionId);
        }

        static bool SetOnSessionStartedCallback (JavaObject? callback)
        {
            sessionStartedCallback = callback;
            if (config != null)
                TellSessionStarted (callback);
            return true;
        }

        static object? Constant (JavaClass enumClass, string name) => enumClass [$"{name}.L{enumClass.Name};"] (null, []);

        static bool SetPaused (bool value)
        {
            if (config == null)
                return false;
            paused = value;
            return true;
        }

        static bool SetMasked (JavaObject? view, bool mask)
        {
            if (config == null || view == null)
                return false;
            if (mask)
                masked.Add (view);
            else
                masked.Remove (view);
            return true;
        }

        static bool SetCustomTag (string? key, string?[]? values)
        {
            if (string.IsNullOrWhiteSpace (key) || values == null || values.Length == 0 || values.Any (string.IsNullOrWhiteSpace))
                return false;
            return Record ("customTag:" + key, string.Join (",", values));
        }

        // Records a value on the current session; before initialize, or for a blank value, false.
        static bool Record (string key, object? value)
        {
            if (config == null || string.IsNullOrWhiteSpace (value as string))
                return false;
            session.Add ((key, value));
            return true;
        }
    }
}
