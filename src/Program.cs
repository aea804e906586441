/*
 * Launches the game after trying to update its folder: on failure the error is shown and the
 * default launch name is used. It then waits for the game's window and blocks until the overlay
 * thread ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        string dir = Path.GetDirectoryName(Application.ExecutablePath);
        string launch = Config.DefaultLaunch;
        try
        {
            launch = Updater.Run(Config.BaseUrl, Config.PublicKeyXml, dir).Launch;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message, Config.GameTitle);
        }

        var game = Process.Start(new ProcessStartInfo(Path.Combine(dir, launch))
        {
            WorkingDirectory = dir,
            UseShellExecute = false,
        });
        // Polls for the game's window by its title while the game runs.
        IntPtr window;
        // The loop also stops when the game exits, so the overlay can be started with a zero
        // window handle.
        while ((window = OverlayNative.FindWindow(null, Config.WindowTitle)) == IntPtr.Zero && !game.HasExited)
            Thread.Sleep(500);
        GameOverlay.Start(game, window).Join();
    }
}
