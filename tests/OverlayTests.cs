/*
 * Runs the overlay against a plain form titled like the game, on its own STA thread. The overlay
 * must stay hidden until the title carries a character name. It must then sit left of the form's
 * top-right client corner at DPI-scaled offsets, and its thread must end once the form closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class OverlayTests
{
    static bool WaitFor(Func<bool> done)
    {
        // Polls up to 50 times at 100 ms, about five seconds, then checks once more so the result
        // reflects the last state.
        for (int i = 0; i < 50 && !done(); i++) Thread.Sleep(100);
        return done();
    }

    [Fact]
    public void OverlayShowsLeftOfTheMinimapInGameAndEndsWithTheWindow()
    {
        var game = new Form { Text = Config.WindowTitle, ClientSize = new Size(1000, 600),
                              StartPosition = FormStartPosition.Manual, Location = new Point(40, 30) };
        var ui = new Thread(() => Application.Run(game)) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        IntPtr window = IntPtr.Zero;
        Assert.True(WaitFor(() => (window = OverlayNative.FindWindow(null, Config.WindowTitle)) != IntPtr.Zero));

        // The test's own process is passed and never exits during the test, so the overlay can
        // only end here because the window closed.
        Thread overlayThread = GameOverlay.Start(Process.GetCurrentProcess(), window);
        Form overlay = null;
        Assert.True(WaitFor(() => (overlay = Application.OpenForms.OfType<GameOverlay>().FirstOrDefault()) != null));
        // Waits a second so an overlay that is shown too early has time to appear before the
        // hidden check.
        Thread.Sleep(1000);
        Assert.False(overlay.Visible);   // no character name in the title yet

        game.Invoke((Action)delegate { game.Text = Config.WindowTitle + " (Hero)"; });
        float k;
        using (Graphics probe = Graphics.FromHwnd(IntPtr.Zero))
            k = Math.Max(1f, probe.DpiX / 96f);
        var corner = (Point)game.Invoke((Func<Point>)(() => game.PointToScreen(new Point(game.ClientSize.Width, 0))));
        var at = new Point(corner.X - (int)Math.Round(280 * k) - overlay.Width, corner.Y + (int)Math.Round(6 * k));
        Assert.True(WaitFor(() => overlay.Visible && overlay.Location == at), "overlay at " + overlay.Location + ", not " + at);
        Label hint = overlay.Controls.OfType<Label>().Single();
        // The single label must be at least as tall as one line of its font.
        Assert.True(hint.Font.Height <= hint.Height, "hint line " + hint.Font.Height + " px in a " + hint.Height + " px label");

        game.Invoke((Action)game.Close);
        Assert.True(overlayThread.Join(5000));
    }
}
