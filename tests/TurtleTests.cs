using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class TurtleTests
{
    // Show opens a modal window; a timer started before it closes the window and hands it back.
    static Form Shown(Action show)
    {
        Form form = null;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) => { timer.Stop(); form = Application.OpenForms[0]; form.Close(); };
        timer.Start();
        try { show(); }
        finally { timer.Dispose(); }
        return form;
    }

    // A closed figure, so the turtle ends where it began.
    static void Square()
    {
        for (int i = 0; i < 4; i++)
        {
            Turtle.Forward(100);
            Turtle.Turn(90);
        }
    }

    static Color At(int x, int y) => ((Bitmap)Turtle.Image).GetPixel(x, y);

    [Fact]
    public void MainDrawsTheRosetteAndShowsIt()
    {
        var form = Shown(() => Program.Main(new string[0]));

        Assert.Equal("Turtle", form.Text);
        // The first edge leaves the centre at 36 degrees right of up.
        Assert.Equal(Color.Red.ToArgb(), At(336, 218).ToArgb());
    }

    [Fact]
    public void ForwardDrawsWithPenFromTheCentreUpAndTurnTurnsRight()
    {
        Turtle.Init();
        Turtle.Pen = new Pen(Color.Blue);
        Square();

        Assert.Equal(Color.Blue.ToArgb(), At(320, 190).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), At(370, 140).ToArgb());
        Assert.Equal(0, At(270, 140).ToArgb());
    }

    [Fact]
    public void RunDrawsOnANewCanvasAndShowsIt()
    {
        var old = Turtle.Image;
        var form = Shown(() => Turtle.Run(Square));

        Assert.NotSame(old, Turtle.Image);
        Assert.Same(Turtle.Image, ((PictureBox)form.Controls[0]).Image);
        Assert.Equal(Color.Red.ToArgb(), At(320, 190).ToArgb());
    }
}
