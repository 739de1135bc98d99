using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Turtle Graphics Library.
/// </summary>
public static class Turtle
{
    /// <summary>
    /// The pen starts at the canvas centre, half of Width 640 and Height 480.
    /// </summary>
    static double X = Width / 2;
    static double Y = Height / 2;
    static int Angle = -90;

    /// <summary>
    /// Turtle Image.
    /// </summary>
    public static Image Image;

    /// <summary>
    /// Turtle Pen.
    /// </summary>
    public static Pen Pen;

    /// <summary>
    /// Creates turtle graphics canvas.
    /// </summary>
    public static void Init()
    {
        Image = new Bitmap(Width, Height);
        Pen = new Pen(Color.Red);
    }

    /// <summary>
    /// Shows turtle graphics canvas.
    /// </summary>
    public static void Show()
    {
        var form = new Form();
        form.Text = "Turtle";
        form.Width = Width;
        form.Height = Height;

        var pictureBox = new PictureBox();
        pictureBox.Dock = DockStyle.Fill;
        pictureBox.Image = Image;

        form.Controls.Add(pictureBox);

        form.ShowDialog();
    }

    /// <summary>
    /// Starts turtle graphics.
    /// </summary>
    public static void Run(Action action)
    {
        Init();
        action();
        Show();
    }

    /// <summary>
    /// Moves forward with drawing.
    /// </summary>
    /// <param name="n">length</param>
    public static void Forward(int n)
    {
        // Degrees to radians. Screen Y grows downward, so the starting Angle of -90 points up and
        // a positive Turn turns clockwise (right).
        var a = Angle * Math.PI / 180;

        var x = X + n * Math.Cos(a);
        var y = Y + n * Math.Sin(a);

        // Drawing goes onto Image, so Init must run before any Forward call.
        using (var g = Graphics.FromImage(Image))
        {
            g.DrawLine(Pen, (float)X, (float)Y, (float)x, (float)y);
        }

        // Position stays in doubles, so rounding does not pile up over many short moves.
        X = x;
        Y = y;
    }

    /// <summary>
    /// Turns right.
    /// </summary>
    /// <param name="n">angle</param>
    public static void Turn(int n)
    {
        // Angle is never wrapped to 0..359; Cos and Sin give the same result for any multiple of
        // 360.
        Angle = Angle + n;
    }

    const int Width = 640;
    const int Height = 480;
}
