/*
 * Tests Form1 through its real controls, looked up by name. Buttons are pressed with PerformClick,
 * and form clicks and mouse moves are raised through reflection. The tests then check label texts,
 * bar values and Module1's fields. Each test gets a freshly shown form, and Dispose tears it down.
 * PumpUntil processes window messages, so the form's timers can fire during a test.
 */
namespace frm1;

using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Drives the real Form1 as Main creates it. Module1 is static, so all tests stay in this one
/// class and xunit runs them one after another.
/// </summary>
public class Form1Tests : IDisposable
{
    /// <summary>
    /// xunit builds a new instance for each test, so every test starts from a new form.
    /// </summary>
    private readonly Form1 form;

    public Form1Tests()
    {
        this.form = new Form1();
        this.form.Show();
        // Showing the form creates its handles, and DoEvents handles the pending messages before
        // any test reads a control.
        Application.DoEvents();
    }

    public void Dispose()
    {
        this.form.Dispose();
    }

    private T Find<T>(string name) where T : Control
    {
        // Searches nested containers too. A missing name makes the [0] index throw, and a control
        // of another type makes the cast throw.
        return (T)this.form.Controls.Find(name, true)[0];
    }

    private string Text(string name)
    {
        return this.Find<Label>(name).Text;
    }

    private Button Tlacitko => this.Find<Button>("Tlacitko");

    private ProgressBar Progress => this.Find<ProgressBar>("progress");

    // Raises a protected On... method, so the handler runs through the designer's wiring.
    private static void Raise(Control control, string method, EventArgs e)
    {
        // If the method name is misspelled, GetMethod returns null and Invoke throws a
        // NullReferenceException.
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    private static MouseEventArgs At(int x, int y)
    {
        // Only the position matters here; no mouse button is set, and the click count and wheel
        // delta are zero.
        return new MouseEventArgs(MouseButtons.None, 0, x, y, 0);
    }

    // Pumps the message loop until the condition holds; keepAlive hits the button before the bar
    // fills, so the game goes on.
    private void PumpUntil(Func<bool> condition, bool keepAlive = false)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            // Fails the test after ten seconds instead of hanging.
            Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
            // Integer division: with a maximum of 99, a hit comes once the value passes 49.
            if (keepAlive && this.Tlacitko.Enabled && this.Progress.Value > this.Progress.Maximum / 2)
            {
                this.Tlacitko.PerformClick();
            }
            Application.DoEvents();
        }
    }

    [Fact]
    public void StartResetsTheStatsAndStartsTheTimers()
    {
        Module1.Score = 7;
        Module1.Level = 3;
        this.Tlacitko.PerformClick();

        Assert.Equal(("1", "0", "0 c", "0 px"), (this.Text("labelUroven"), this.Text("labelBody"), this.Text("labelMimo"), this.Text("labelZbytecne")));
        Assert.Equal("Ťuk", this.Tlacitko.Text);
        // After a start, the button lies within 0 to 199 horizontally and 0 to 99 vertically.
        Assert.InRange(this.Tlacitko.Left, 0, 199);
        Assert.InRange(this.Tlacitko.Top, 0, 99);
        Assert.Equal(99, this.Progress.Maximum);
        this.PumpUntil(() => this.Progress.Value > 0);
        this.PumpUntil(() => Module1.Seconds == 1, true);
    }

    [Fact]
    public void HitsScoreLevelAndStats()
    {
        this.Tlacitko.PerformClick();
        // Known values make the next hit's stats predictable: 1000 px over 3 s gives 333 px/s.
        Module1.Seconds = 3;
        Module1.MouseDistance = 1000;
        Point before = this.Tlacitko.Location;
        this.Tlacitko.PerformClick();
        int travel = Math.Abs(this.Tlacitko.Left - before.X) + Math.Abs(this.Tlacitko.Top - before.Y);
        // The wasted distance is 1000 minus the button's horizontal plus vertical jump.
        Assert.Equal((1000 - travel).ToString() + " px", this.Text("labelZbytecne"));
        Assert.Equal("333 px/s", this.Text("labelRychlost"));
        for (int i = 1; i < 7; i++)
        {
            this.Tlacitko.PerformClick();
        }
        // Seven hits over 3 s is 2.333. ToString uses the current culture, as the label does.
        Assert.Equal((2.333).ToString() + " c/s", this.Text("labelZasahy"));
        for (int i = 7; i < 10; i++)
        {
            this.Tlacitko.PerformClick();
        }
        // The tenth hit still earns level 1's point, then the level rises.
        Assert.Equal(("2", "10"), (this.Text("labelUroven"), this.Text("labelBody")));
        this.Tlacitko.PerformClick();

        // At level 2 a hit earns 2 points, so the eleventh hit brings the score from 10 to 12.
        Assert.Equal(("2", "12", "100 %"), (this.Text("labelUroven"), this.Text("labelBody"), this.Text("labelPresnost")));
        // A level-2 hit leaves the bar with a maximum of 93 instead of 99 and empties it.
        Assert.Equal((93, 0), (this.Progress.Maximum, this.Progress.Value));
    }

    [Fact]
    public void MissesCountOnlyWhileAGameRuns()
    {
        this.Tlacitko.PerformClick();
        // The first click starts the game, and the next two are hits.
        this.Tlacitko.PerformClick();
        this.Tlacitko.PerformClick();
        for (int i = 0; i < 3; i++)
        {
            Raise(this.form, "OnClick", EventArgs.Empty);
        }
        // With two hits and three misses, the accuracy label reads -50 %.
        Assert.Equal(("3 c", "-50 %"), (this.Text("labelMimo"), this.Text("labelPresnost")));

        this.Find<Button>("buttonPause").PerformClick();
        Raise(this.form, "OnClick", EventArgs.Empty);
        Assert.Equal(3, Module1.Misses);
        Assert.Equal("3 c", this.Text("labelMimo"));
    }

    [Fact]
    public void RunOutEndsTheGameAndTheDrainedBarAllowsANewOne()
    {
        // The location before the start is where the button returns once the bar fills.
        Point start = this.Tlacitko.Location;
        this.Tlacitko.PerformClick();
        this.PumpUntil(() => this.Tlacitko.Text == "Reset");
        Assert.Equal(start, this.Tlacitko.Location);
        Assert.False(this.Tlacitko.Visible);
        Assert.Equal(this.Progress.Maximum, this.Progress.Value);

        // The bar drains back to 0, and only then does the button show again to start a new game.
        this.PumpUntil(() => this.Tlacitko.Visible);
        Assert.Equal(0, this.Progress.Value);
        this.Tlacitko.PerformClick();
        Assert.Equal("Ťuk", this.Tlacitko.Text);
        this.PumpUntil(() => this.Progress.Value > 0);
    }

    [Fact]
    public void MouseTravelAndCursor()
    {
        Raise(this.form, "OnMouseMove", At(10, 10));
        this.Tlacitko.PerformClick();
        Raise(this.form, "OnMouseMove", At(13, 14));
        // The move before the start set the reference point, so (10,10) to (13,14) adds 3 + 4 = 7.
        Assert.Equal("7 px", this.Text("labelDistance"));
        Assert.Equal(Cursors.Cross, this.form.Cursor);

        // Button coordinates are turned into the form's.
        Raise(this.Tlacitko, "OnMouseMove", At(1, 1));
        // The button's (1,1) counts as (Left+1, Top+1) on the form, measured from (13,14).
        int expected = 7 + Math.Abs(this.Tlacitko.Left + 1 - 13) + Math.Abs(this.Tlacitko.Top + 1 - 14);
        Raise(this.form, "OnMouseMove", At(this.Tlacitko.Left + 1, 200));
        // The x stays the same, so only the vertical gap counts; Top is at most 99, so Top+1 is
        // below 200.
        expected += 200 - (this.Tlacitko.Top + 1);
        Assert.Equal(expected.ToString() + " px", this.Text("labelDistance"));
        Assert.Equal(Cursors.Default, this.form.Cursor);

        // A move during a pause neither counts nor wipes the travel so far.
        Button pause = this.Find<Button>("buttonPause");
        pause.PerformClick();
        Raise(this.form, "OnMouseMove", At(20, 139));
        Assert.Equal(Cursors.Cross, this.form.Cursor);
        pause.PerformClick();
        Raise(this.form, "OnMouseMove", At(21, 139));
        // The paused move only set the reference point, so resuming and moving one pixel adds
        // exactly 1.
        Assert.Equal((expected + 1).ToString() + " px", this.Text("labelDistance"));
        Raise(this.form, "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(Cursors.Default, this.form.Cursor);
    }

    [Fact]
    public void PauseStopsTheBarAndResumeMovesTheButton()
    {
        Button pause = this.Find<Button>("buttonPause");
        this.Tlacitko.PerformClick();
        this.PumpUntil(() => this.Progress.Value > 0);
        pause.PerformClick();
        // While paused, the hit button is disabled, and the pause button offers to continue.
        Assert.Equal(("Pokračovat", false), (pause.Text, this.Tlacitko.Enabled));
        int value = this.Progress.Value;
        Stopwatch watch = Stopwatch.StartNew();
        // The bar stays still through 200 ms of pumping.
        this.PumpUntil(() => watch.ElapsedMilliseconds > 200);
        Assert.Equal(value, this.Progress.Value);

        // A spot outside the start range shows that resuming places the button anew.
        this.Tlacitko.Location = new Point(300, 300);
        pause.PerformClick();
        Assert.Equal(("Pozastavit", true), (pause.Text, this.Tlacitko.Enabled));
        Assert.InRange(this.Tlacitko.Left, 0, 199);
        Assert.InRange(this.Tlacitko.Top, 0, 99);
        this.PumpUntil(() => this.Progress.Value > value);
    }

    [Fact]
    public void SecondsGoOnAfterAResume()
    {
        Button pause = this.Find<Button>("buttonPause");
        this.Tlacitko.PerformClick();
        pause.PerformClick();
        // Longer than one tick of the second counter, which then stops itself.
        Stopwatch watch = Stopwatch.StartNew();
        this.PumpUntil(() => watch.ElapsedMilliseconds > 1200);
        pause.PerformClick();
        // keepAlive keeps the bar from filling while the test waits for the counter to move.
        int seconds = Module1.Seconds;
        this.PumpUntil(() => Module1.Seconds > seconds, true);
    }
}
