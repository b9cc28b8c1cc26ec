// Calls each job of the binding once, doing the host's part: it creates the Activity and the
// View as Android would. Usage: dotnet run --project example -- <projectId> <eventName>
using System;
using Android.App;
using Android.Views;
using Com.Microsoft.Clarity;
using Com.Microsoft.Clarity.Models;

// Both arguments are required; with fewer, the usage line goes to standard error and the exit code
// is 1, before anything is created or any library call is made.
if (args.Length < 2) {
    Console.Error.WriteLine ("usage: Example <projectId> <eventName>");
    return 1;
}

var activity = new Activity ();
var view = new View (activity);
// The object initializer runs after the one-argument constructor, so the log level and user id set
// here replace whatever that constructor set.
var config = new ClarityConfig (args [0]) { LogLevel = LogLevel.Verbose, UserId = "example-user" };
Console.WriteLine ($"config: project {config.ProjectId}, user {config.UserId}, log level {config.LogLevel}, framework {config.ApplicationFramework}");
// The ?. prints an empty slot instead of throwing when the call gives back a null Boolean.
Console.WriteLine ($"SetOnSessionStartedCallback: {ClaritySdk.SetOnSessionStartedCallback (new PrintSessionId ())?.BooleanValue ()}");
Console.WriteLine ($"Initialize: {ClaritySdk.Initialize (activity, config)?.BooleanValue ()}");
Console.WriteLine ($"SetCurrentScreenName: {ClaritySdk.SetCurrentScreenName ("Home")?.BooleanValue ()}");
Console.WriteLine ($"SetCustomUserId: {ClaritySdk.SetCustomUserId ("custom-user")?.BooleanValue ()}");
Console.WriteLine ($"SetCustomSessionId: {ClaritySdk.SetCustomSessionId ("custom-session")?.BooleanValue ()}");
// These two calls return a plain bool rather than a Boolean object, so their results are printed
// as they are, with no BooleanValue call.
Console.WriteLine ($"SetCustomTag: {ClaritySdk.SetCustomTag ("plan", "free", "trial")}");
Console.WriteLine ($"SendCustomEvent {args [1]}: {ClaritySdk.SendCustomEvent (args [1])}");
Console.WriteLine ($"MaskView: {ClaritySdk.MaskView (view)?.BooleanValue ()}");
Console.WriteLine ($"UnmaskView: {ClaritySdk.UnmaskView (view)?.BooleanValue ()}");
// Interpolation holes are evaluated left to right, so IsPaused is read after Pause on this line
// and after Resume on the next.
Console.WriteLine ($"Pause: {ClaritySdk.Pause ()?.BooleanValue ()}, IsPaused: {ClaritySdk.IsPaused ()?.BooleanValue ()}");
Console.WriteLine ($"Resume: {ClaritySdk.Resume ()?.BooleanValue ()}, IsPaused: {ClaritySdk.IsPaused ()?.BooleanValue ()}");
Console.WriteLine ($"StartNewSession: {ClaritySdk.StartNewSession (new PrintSessionId ())?.BooleanValue ()}");
Console.WriteLine ($"CurrentSessionId: {ClaritySdk.CurrentSessionId}");
Console.WriteLine ($"CurrentSessionUrl: {ClaritySdk.CurrentSessionUrl}");
return 0;

/// <summary>
/// Deriving from Java.Lang.Object gives the callback a Java-side peer, which the library can hold
/// and call back into.
/// </summary>
class PrintSessionId : Java.Lang.Object, ISessionStartedCallback
{
    /// <summary>
    /// p0 is the id of the session that has just started.
    /// </summary>
    public void Invoke (string p0) => Console.WriteLine ($"session started: {p0}");
}
