#nullable enable

namespace Com.Microsoft.Clarity
{
    /// <summary>
    ///   Called with the id of each session that starts.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/clarity/SessionStartedCallback", "", "")]
    public partial interface ISessionStartedCallback : global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;)V", "")]
        void Invoke (string p0);
    }
}
