/*
 * Runs a game of clicking a button that keeps moving around the form. Clicking the button while
 * timer1 is off starts a game. Each hit moves it to a random spot, adds points by level and
 * empties the progress bar, while timer1 fills the bar every 10 ms and ends the game once it is
 * full. After the end, timer2 drains the bar and only then shows the button again, and timer3
 * counts whole seconds while timer1 runs. Mouse moves, hits and form clicks update shared counters
 * in Module1, and the statistics labels show those counters.
 */
namespace frm1;

using System;
using System.Drawing;
using System.Windows.Forms;

public partial class Form1 : Form
{
    public Form1()
    {
        this.InitializeComponent();
        this.rnd = new Random();
    }

    private void Tlacitko_Click(object sender, EventArgs e)
    {
        buttonPause.Focus();
        // The remainders keep x in 0–199 and y in 0–99, so the 49×23 button stays inside the
        // 256-pixel client width and above the statistics panel at y 136.
        this.Tlacitko.Location = new Point(this.rnd.Next() % 200, this.rnd.Next() % 100);
        if (this.progress.Value < this.progress.Maximum)
        {
            this.Tlacitko.Text = "Ťuk";
        }
        if (this.timer1.Enabled)
        {
            // Points use the level from before this hit, so the tenth hit still scores at level 1.
            Module1.Score += Module1.Level;
            this.labelBody.Text = Module1.Score.ToString();
            this.progress.Value = 0;
            Module1.Hits++;
            try
            {
                // Hits was just increased, so the divisor is at least 1; for example 8 hits and 2
                // misses give 75.
                int accuracy = (int)((double)(Module1.Hits - Module1.Misses) / Module1.Hits * 100.0);
                this.labelPresnost.Text = accuracy.ToString() + " %";
            }
            catch (Exception)
            {
                this.labelPresnost.Text = "0 %";
            }
            // Integer division raises the level every ten hits: 0 to 9 hits give level 1, and 10
            // to 19 hits give level 2.
            Module1.Level = Module1.Hits / 10 + 1;
            this.labelUroven.Text = Module1.Level.ToString();
            // At 10 ms per tick, level 1 allows 99 ticks and each level takes 6 off. From level 18
            // the maximum would fall below zero, which a ProgressBar rejects, so it stays at least 1.
            this.progress.Maximum = Math.Max(105 - Module1.Level * 6, 1);
            // Button travel adds the horizontal and vertical gaps between the old and new
            // positions; a move from (100,50) to (30,80) adds 100.
            Module1.ButtonDistance += Math.Abs(Module1.LastButtonX - this.Tlacitko.Left);
            Module1.ButtonDistance += Math.Abs(Module1.LastButtonY - this.Tlacitko.Top);
            Module1.LastButtonX = this.Tlacitko.Left;
            Module1.LastButtonY = this.Tlacitko.Top;
            // This is the mouse travel beyond the button's own travel, and both are sums of
            // horizontal and vertical steps.
            int wasted = Module1.MouseDistance - Module1.ButtonDistance;
            this.labelZbytecne.Text = wasted.ToString() + " px";
            try
            {
                int speed = Module1.Seconds == 0 ? 0 : (int)((double)Module1.MouseDistance / Module1.Seconds);
                this.labelRychlost.Text = speed.ToString() + " px/s";
            }
            catch (Exception)
            {
                this.labelRychlost.Text = "0 px/s";
            }
            try
            {
                if (Module1.Seconds == 0)
                {
                    this.labelZasahy.Text = "1 c/s";
                }
                else
                {
                    // The value is rounded to three decimals, so 7 hits in 3 seconds show 2.333.
                    double hitsPerSecond = Math.Round((double)Module1.Hits / Module1.Seconds * 1000.0) / 1000.0;
                    this.labelZasahy.Text = hitsPerSecond.ToString() + " c/s";
                }
            }
            catch (Exception)
            {
                this.labelZasahy.Text = "0 c/s";
            }
        }
        else
        {
            // Starting resets the counters but not MouseDistance, which the mouse-move handlers
            // clear while no game runs.
            this.timer1.Enabled = true;
            Module1.Score = 0;
            Module1.Hits = 0;
            Module1.Level = 1;
            this.progress.Maximum = 99;
            this.labelUroven.Text = Module1.Level.ToString();
            this.labelBody.Text = Module1.Score.ToString();
            Module1.Misses = 0;
            this.labelMimo.Text = "0 c";
            Module1.ButtonDistance = 0;
            this.labelZbytecne.Text = "0 px";
            Module1.LastButtonX = this.Tlacitko.Left;
            Module1.LastButtonY = this.Tlacitko.Top;
            Module1.Seconds = 0;
            this.timer3.Enabled = true;
        }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        this.progress.Value++;
        // The game ends when the bar fills with no hit in between, for example 99 ticks of 10 ms
        // at level 1.
        if (this.progress.Value == this.progress.Maximum)
        {
            this.timer1.Enabled = false;
            this.Tlacitko.Text = "Reset";
            this.Tlacitko.Left = Module1.StartX;
            this.Tlacitko.Top = Module1.StartY;
            // The button stays hidden until timer2 has emptied the bar, so it cannot be clicked to
            // restart straight away.
            this.Tlacitko.Visible = false;
            this.timer2.Enabled = true;
        }
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        // Records the designer position so timer1_Tick can put the button back there when a game
        // ends.
        Module1.StartX = this.Tlacitko.Left;
        Module1.StartY = this.Tlacitko.Top;
    }

    private void timer2_Tick(object sender, EventArgs e)
    {
        this.progress.Value--;
        if (this.progress.Value == 0)
        {
            this.timer2.Enabled = false;
            this.Tlacitko.Visible = true;
        }
    }

    private void Tlacitko_Enter(object sender, EventArgs e)
    {
        // Focus moves to the pause button, as after a hit, so the button never keeps keyboard focus
        // and cannot be pressed with Space or Enter.
        this.buttonPause.Select();
    }

    private void Form1_MouseMove(object sender, MouseEventArgs e)
    {
        // Mouse travel is the horizontal plus vertical movement between events and is counted only
        // while timer1 runs.
        if (this.timer1.Enabled)
        {
            Module1.MouseDistance += Math.Abs(e.X - Module1.LastMouseX);
            Module1.MouseDistance += Math.Abs(e.Y - Module1.LastMouseY);
            this.labelDistance.Text = Module1.MouseDistance.ToString() + " px";
        }
        else if (this.Tlacitko.Enabled)
        {
            // Only a stopped game starts the travel again from zero; a paused one keeps it.
            Module1.MouseDistance = 0;
        }
        Module1.LastMouseX = e.X;
        Module1.LastMouseY = e.Y;
        // The cross cursor marks the playing area above the statistics panel, which starts at y
        // 136.
        if (Module1.LastMouseY < 140)
        {
            this.Cursor = Cursors.Cross;
            return;
        }
        this.Cursor = Cursors.Default;
    }

    private void Tlacitko_MouseMove(object sender, MouseEventArgs e)
    {
        if (this.timer1.Enabled)
        {
            // e is relative to the button, so adding its Left and Top converts it to form
            // coordinates before the gap to the last position is taken.
            Module1.MouseDistance += Math.Abs(this.Tlacitko.Left - Module1.LastMouseX + e.X);
            Module1.MouseDistance += Math.Abs(this.Tlacitko.Top - Module1.LastMouseY + e.Y);
            this.labelDistance.Text = Module1.MouseDistance.ToString() + " px";
        }
        else
        {
            Module1.MouseDistance = 0;
        }
        Module1.LastMouseX = this.Tlacitko.Left + e.X;
        Module1.LastMouseY = this.Tlacitko.Top + e.Y;
    }

    private void buttonInfo_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Vytvořil:\n\tAutor\n\thttp://clickgame.example\n" + "Betatester:\n\tTester", "Info ClickGame");
    }

    private void Form1_MouseLeave(object sender, EventArgs e)
    {
        // Restores the cursor that Form1_MouseMove may have set to a cross.
        this.Cursor = Cursors.Default;
    }

    private void buttonPause_Click(object sender, EventArgs e)
    {
        // A disabled button is what marks a paused game. When timer1 is off and the button is
        // enabled, the game is stopped and this click does nothing.
        if (this.timer1.Enabled)
        {
            this.timer1.Enabled = false;
            this.buttonPause.Text = "Pokračovat";
            this.Tlacitko.Enabled = false;
            return;
        }
        if (!this.Tlacitko.Enabled)
        {
            this.timer1.Enabled = true;
            this.buttonPause.Text = "Pozastavit";
            this.Tlacitko.Enabled = true;
            // The second counter stops itself while timer1 is paused, so it is restarted with it.
            this.timer3.Enabled = true;
            // The button jumps to a new spot on resume, and its last position is reset so the jump
            // adds no button travel.
            this.Tlacitko.Location = new Point(this.rnd.Next() % 200, this.rnd.Next() % 100);
            Module1.LastButtonX = this.Tlacitko.Left;
            Module1.LastButtonY = this.Tlacitko.Top;
        }
    }

    private void Form1_Click(object sender, EventArgs e)
    {
        // Only clicks on the form itself during a game count as misses, because clicks on the
        // button go to Tlacitko_Click.
        if (this.timer1.Enabled)
        {
            Module1.Misses++;
            this.labelMimo.Text = Module1.Misses.ToString() + " c";
            try
            {
                // Before the first hit the accuracy shows 0 instead of dividing by zero.
                int accuracy = Module1.Hits == 0 ? 0 : (int)((double)(Module1.Hits - Module1.Misses) / Module1.Hits * 100.0);
                this.labelPresnost.Text = accuracy.ToString() + " %";
            }
            catch (Exception)
            {
                this.labelPresnost.Text = "0 %";
            }
        }
    }

    private void timer3_Tick(object sender, EventArgs e)
    {
        // The counter runs only while timer1 runs, and on the first tick after a pause or game end
        // it disables itself.
        if (this.timer1.Enabled)
        {
            Module1.Seconds++;
            return;
        }
        this.timer3.Enabled = false;
    }
}
