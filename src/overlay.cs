using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

enum OverlayIcon { Gift, Bag, Person, Coins, Trophy, Chevrons }

// Round medal button drawn over the game window. Icons are drawn with GDI+ vector paths,
// so nothing depends on character encodings or installed symbol fonts.
// Transparency-keyed to hide its background.
class OverlayButton : Control {
    readonly string label;
    readonly OverlayIcon icon;
    readonly Action click;
    readonly float k;
    bool hover;
    public OverlayButton(float scale, string label, OverlayIcon icon, Action click) {
        this.label = label; this.icon = icon; this.click = click; k = scale;
        Size = new Size((int)Math.Round(70 * k), (int)Math.Round(72 * k));
        Cursor = Cursors.Hand;
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        // Must match the form's TransparencyKey so the area outside the medal shows the game
        // through it. OnPaint clears to this colour.
        BackColor = Color.FromArgb(1, 1, 1); // transparency key set by the window
    }
    protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
    protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
    protected override void OnClick(EventArgs e) { base.OnClick(e); click(); }
    protected override void OnPaint(PaintEventArgs e) {
        Graphics g = e.Graphics;
        g.Clear(BackColor);
        g.SmoothingMode = SmoothingMode.AntiAlias;
        // The medal and icon below use unscaled 70x72 button units.
        g.ScaleTransform(k, k);
        Rectangle medal = new Rectangle(12, 2, 46, 46);
        using (LinearGradientBrush bg = new LinearGradientBrush(medal,
                hover ? Color.FromArgb(92, 74, 52) : Color.FromArgb(62, 50, 38),
                Color.FromArgb(24, 20, 16), 90f))
            g.FillEllipse(bg, medal);
        using (Pen rim = new Pen(Color.FromArgb(214, 170, 92), 2)) g.DrawEllipse(rim, medal);
        // A 24-unit icon box with an 11-unit margin each side centres in the 46-unit medal.
        DrawIcon(g, new RectangleF(medal.X + 11, medal.Y + 11, 24, 24));
        // TextRenderer's GDI text ignores the scale transform, so the label is drawn in pixels.
        g.ResetTransform();
        Rectangle textRect = new Rectangle(0, (int)Math.Round(50 * k), Width, (int)Math.Round(20 * k));
        TextFormatFlags f = TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
        using (Font font = new Font("Segoe UI", 9f, FontStyle.Bold)) {
            // Dark text drawn at four 1-pixel offsets outlines the white label so it reads over any
            // game background.
            Point[] offsets = { new Point(-1, 0), new Point(1, 0), new Point(0, -1), new Point(0, 1) };
            foreach (Point o in offsets)
                TextRenderer.DrawText(g, label, font,
                    new Rectangle(textRect.X + o.X, textRect.Y + o.Y, textRect.Width, textRect.Height),
                    Color.FromArgb(20, 14, 8), f);
            TextRenderer.DrawText(g, label, font, textRect, Color.White, f);
        }
    }
    void DrawIcon(Graphics g, RectangleF r) {
        Color gold = Color.FromArgb(240, 200, 110);
        using (Pen p = new Pen(gold, 2.2f) { LineJoin = LineJoin.Round, StartCap = LineCap.Round, EndCap = LineCap.Round })
        using (SolidBrush sb = new SolidBrush(gold)) {
            float x = r.X, y = r.Y, w = r.Width, h = r.Height;
            switch (icon) {
                case OverlayIcon.Gift: // box with ribbon bow
                    g.DrawRectangle(p, x + 2, y + 9, w - 4, h - 10);
                    g.DrawLine(p, x, y + 9, x + w, y + 9);
                    g.DrawLine(p, x + w / 2, y + 9, x + w / 2, y + h - 1);
                    g.DrawArc(p, x + 4, y + 1, 8, 8, 180, 270);
                    g.DrawArc(p, x + w - 12, y + 1, 8, 8, 90, 270);
                    break;
                case OverlayIcon.Bag: // shopping bag with handle
                    g.DrawRectangle(p, x + 2, y + 8, w - 4, h - 9);
                    g.DrawArc(p, x + 7, y + 1, w - 14, 14, 180, 180);
                    break;
                case OverlayIcon.Person: // bust
                    g.DrawEllipse(p, x + w / 2 - 5, y + 1, 10, 10);
                    g.DrawArc(p, x + 3, y + 13, w - 6, 20, 180, 180);
                    break;
                case OverlayIcon.Coins: // stack of coins with plus
                    // Three rims at y+13, y+8 and y+3, stacked upward.
                    for (int i = 0; i < 3; i++) g.DrawEllipse(p, x + 2, y + 13 - i * 5, w - 10, 8);
                    g.DrawLine(p, x + w - 4, y + 2, x + w - 4, y + 10);
                    g.DrawLine(p, x + w - 8, y + 6, x + w, y + 6);
                    break;
                case OverlayIcon.Trophy: // cup with handles and base
                    // Lower half of an ellipse spanning y-8 to y+14, so the bowl ends where the
                    // stem starts.
                    g.DrawArc(p, x + 4, y - 8, w - 8, 22, 0, 180);
                    g.DrawLine(p, x + 4, y + 3, x + w - 4, y + 3);
                    g.DrawArc(p, x - 1, y + 3, 8, 8, 90, 180);
                    g.DrawArc(p, x + w - 7, y + 3, 8, 8, 270, 180);
                    g.DrawLine(p, x + w / 2, y + 14, x + w / 2, y + 19);
                    g.FillRectangle(sb, x + 6, y + 19, w - 12, 4);
                    break;
                case OverlayIcon.Chevrons: // double chevron (scroll up)
                    g.DrawLines(p, new[] { new PointF(x + 3, y + 12), new PointF(x + w / 2, y + 4), new PointF(x + w - 3, y + 12) });
                    g.DrawLines(p, new[] { new PointF(x + 3, y + 21), new PointF(x + w / 2, y + 13), new PointF(x + w - 3, y + 21) });
                    break;
            }
        }
    }
}

// Block of in-game buttons: pinned near the top-right of the game window, left of the
// in-game minimap, and follows it as the window moves. Exits with the game.
class GameOverlay : Form {
    const string SiteUrl = "http://203.0.113.10/account/";
    const string Store = "https://www.store.example/";
    const int MiniMapWidth = 280;  // in-game minimap width, before scaling

    readonly IntPtr game;
    readonly Process gameProcess;
    readonly Label hint;
    readonly System.Windows.Forms.Timer follow;
    int hintTicks;
    readonly float k; // overlay scale from the screen DPI

    // Runs its own message loop on a dedicated thread; returns the (background) thread so the
    // caller can wait on it instead of using the main thread's Application.Run.
    public static Thread Start(Process gameProcess, IntPtr gameWindow) {
        Thread t = new Thread(delegate() {
            // This call is missing on older Windows; the exception is ignored and the overlay runs
            // without this DPI awareness.
            try { OverlayNative.SetThreadDpiAwarenessContext((IntPtr)(-4)); } catch (Exception) {} // PER_MONITOR_AWARE_V2
            // A background thread's unhandled exception would end the whole process, so overlay
            // failures are swallowed here.
            try { Application.Run(new GameOverlay(gameProcess, gameWindow)); } catch (Exception) {}
        });
        // WinForms needs an STA thread. Being a background thread, it does not keep the process
        // alive after the main thread exits.
        t.SetApartmentState(ApartmentState.STA); t.IsBackground = true; t.Start();
        return t;
    }

    public GameOverlay(Process gameProcess, IntPtr gameWindow) {
        using (Graphics probe = Graphics.FromHwnd(IntPtr.Zero))
            k = Math.Max(1f, probe.DpiX / 96f);
        this.gameProcess = gameProcess;
        game = gameWindow;
        FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        BackColor = Color.FromArgb(1, 1, 1); TransparencyKey = BackColor; // hide form background (next to the map)
        // Scaling is done by hand through S() and the scale factor, not by WinForms autoscaling.
        AutoScaleMode = AutoScaleMode.None;
        // Width fits three columns (2 * 74 + 70 = 218). Height ends at the bottom of the hint row
        // (150 + 18 = 168).
        ClientSize = new Size(S(222), S(168));

        OverlayButton[] buttons = { // 3 columns x 2 rows
            new OverlayButton(k, "Benefit", OverlayIcon.Gift, delegate() { Hint("Daily benefits: visit Pu Thin, next to Kalyan in every city."); }),
            new OverlayButton(k, "Store", OverlayIcon.Bag, delegate() { OpenUrl(Store); }),
            new OverlayButton(k, "Account", OverlayIcon.Person, delegate() { OpenUrl(SiteUrl); }),
            new OverlayButton(k, "Top up", OverlayIcon.Coins, delegate() { OpenUrl(SiteUrl + "topup.php"); }),
            new OverlayButton(k, "Rank", OverlayIcon.Trophy, delegate() { OpenUrl(SiteUrl + "rank.php"); }),
            new OverlayButton(k, "Buff", OverlayIcon.Chevrons, delegate() { Hint("Hero Buff: talk to Kalyan or Pu Thin in any city."); })
        };
        for (int i = 0; i < buttons.Length; i++) {
            // Column is i % 3 and row is i / 3, 74 units apart, so 70-unit-wide buttons leave a
            // 4-unit gap. Buttons 3 and 4 get column 0 and 1 of row 1 at y 74.
            buttons[i].Location = new Point(S(i % 3 * 74), S(i / 3 * 74));
            Controls.Add(buttons[i]);
        }
        hint = new Label { AutoSize = false, Size = new Size(S(222), S(18)), Location = new Point(0, S(150)),
                           Visible = false, ForeColor = Color.White, BackColor = Color.FromArgb(20, 16, 12),
                           Font = new Font("Segoe UI", 8f, GraphicsUnit.Point), TextAlign = ContentAlignment.MiddleCenter };
        Controls.Add(hint);

        follow = new System.Windows.Forms.Timer { Interval = 200 };
        follow.Tick += delegate { Follow(); };

    }

    int S(int v) { return (int)Math.Round(v * k); }

    bool InGame() {
        StringBuilder t = new StringBuilder(512);
        OverlayNative.GetWindowText(game, t, 512);
        string title = t.ToString();
        int p = title.LastIndexOf('('), e = title.LastIndexOf(')');
        // A character name in parentheses in the title means a character is loaded.
        // An environment variable forces the overlay on.
        return (p >= 0 && e > p + 1) || Environment.GetEnvironmentVariable("JX2_OVERLAY_ALWAYS") != null;
    }

    protected override void OnHandleCreated(EventArgs e) {
        base.OnHandleCreated(e);
        // Runs once the handle exists, since the owner is set on the window handle.
        OverlayNative.SetWindowLong(Handle, -8, game); // GWL_HWNDPARENT: stay above the game, never in front of other apps
        follow.Start();
        Follow();
    }

    /// <summary>
    /// Lets Show() in Follow display the overlay without taking focus from the game.
    /// </summary>
    protected override bool ShowWithoutActivation { get { return true; } }

    void Follow() {
        // Stopping the timer before Close keeps any further tick from running on the closing form.
        // Closing ends Application.Run and with it the thread.
        if (gameProcess.HasExited || !OverlayNative.IsWindow(game)) { follow.Stop(); Close(); return; }
        if (OverlayNative.IsIconic(game) || !InGame()) { if (Visible) Hide(); return; }
        OverlayNative.RECT cr;
        OverlayNative.GetClientRect(game, out cr);
        OverlayNative.POINT tr = new OverlayNative.POINT { X = cr.Right, Y = 0 };
        OverlayNative.ClientToScreen(game, ref tr);
        // Sits left of the minimap with its top edge 6 units below the client top. Example at k =
        // 1.5 with the client's right edge at screen x 1920: 1920 - S(280) 420 - Width 333 gives x
        // 1167.
        Point at = new Point(tr.X - S(MiniMapWidth) - Width, tr.Y + S(6));
        // When set, appends one line per visible tick, five per second.
        if (Environment.GetEnvironmentVariable("JX2_OVERLAY_LOG") != null)
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "jx2overlay.log"),
                "client=" + cr.Left + "," + cr.Top + "," + cr.Right + "," + cr.Bottom +
                " screen=" + tr.X + "," + tr.Y + " k=" + k + " size=" + Size + " at=" + at + " loc=" + Location + Environment.NewLine);
        // Moves the window only when the target changed, not on every tick.
        if (Location != at) Location = at;
        if (!Visible) Show();
        if (hintTicks > 0 && --hintTicks == 0) hint.Visible = false;
    }

    /// <summary>
    /// 25 ticks of the 200 ms timer is about 5 seconds. The countdown only runs while the overlay
    /// is shown, because Follow returns early when it is hidden.
    /// </summary>
    void Hint(string text) { hint.Text = text; hint.Visible = true; hintTicks = 25; }

    static void OpenUrl(string url) {
        try {
            // Opened through explorer.exe; falls back to the shell if that fails.
            Process.Start(new ProcessStartInfo("explorer.exe", "\"" + url + "\"") { UseShellExecute = false });
        } catch (Exception) {
            try { Process.Start(url); } catch (Exception) {}
        }
    }
}

static class OverlayNative {
    [StructLayout(LayoutKind.Sequential)] public struct POINT { public int X, Y; }
    [StructLayout(LayoutKind.Sequential)] public struct RECT { public int Left, Top, Right, Bottom; }
    [DllImport("user32.dll")] public static extern bool GetClientRect(IntPtr h, out RECT r);
    [DllImport("user32.dll")] public static extern bool ClientToScreen(IntPtr h, ref POINT p);
    [DllImport("user32.dll")] public static extern bool IsIconic(IntPtr h);
    [DllImport("user32.dll")] public static extern bool IsWindow(IntPtr h);
    [DllImport("user32.dll")] public static extern IntPtr SetWindowLong(IntPtr h, int index, IntPtr value);
    [DllImport("user32.dll")] public static extern IntPtr SetThreadDpiAwarenessContext(IntPtr context);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)] public static extern int GetWindowText(IntPtr h, StringBuilder s, int max);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)] public static extern IntPtr FindWindow(string cls, string title);
}
