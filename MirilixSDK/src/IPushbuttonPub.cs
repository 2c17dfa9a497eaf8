/*
 * Defines the COM entry interface through which a client either attaches an existing native
 * application object, has one created, or runs without one. It then reaches the plugin, GUI,
 * version and batch command manager through read-only properties. The four methods report their
 * outcome as a pbResult code.
 */
namespace Mirilix.SDK
{
    [global::System.Runtime.InteropServices.GuidAttribute("AF734805-D6FD-4405-9758-4D5E05A2D0BA")]
    public interface IPushbuttonPub
    {
        /// <summary>
        /// pNativeApp is marshaled as an IDispatch pointer, so callers pass a late-bound automation
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        pbResult SetNativeApp(string pAppKey, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]object pNativeApp);

        [global::System.Runtime.InteropServices.DispId(2)]
        pbResult CreateNativeApp(string pAppKey);

        [global::System.Runtime.InteropServices.DispId(3)]
        pbResult CreateNoApp(string pAppKey);

        [global::System.Runtime.InteropServices.DispId(4)]
        pbResult ReleaseNativeApp();

        [global::System.Runtime.InteropServices.DispId(5)]
        APlugin Plugin { get; }

        [global::System.Runtime.InteropServices.DispId(6)]
        GUITap GUI { get; }

        [global::System.Runtime.InteropServices.DispId(7)]
        string Version { get; }

        [global::System.Runtime.InteropServices.DispId(8)]
        Mirilix.SDK.Batch.BatchCommandManager Batch { get; }
    }
}
