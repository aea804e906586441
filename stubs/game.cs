// Stand-in for the game that the launcher starts (z.exe): a window titled Config.WindowTitle where
// entering a character name sets the title to "<title> (<name>)", as the real game does once a
// character is loaded. Closing it ends the process.
using System;
using System.Drawing;
using System.Windows.Forms;

internal class Game : Form
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Game());
    }

    Game()
    {
        Text = Config.WindowTitle;
        ClientSize = new Size(1024, 640);
        BackColor = Color.FromArgb(40, 60, 40);
        var name = new TextBox { Location = new Point(20, 20), Width = 200, Text = "Hero" };
        var enter = new Button { Location = new Point(230, 18), Width = 120, Text = "Enter the game" };
        enter.Click += delegate { Text = Config.WindowTitle + " (" + name.Text + ")"; };
        Controls.Add(name);
        Controls.Add(enter);
    }
}
