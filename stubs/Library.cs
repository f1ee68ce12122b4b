// Stand-in for the library the program calls, its called members only: the console is the text window,
// and the turtle keeps the lines it draws, as no graphics window is rebuilt.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library;

/// <summary>
/// Imitates the called Small Basic library: values are held as text, the text window is the
/// console, and a turtle records the lines it draws.
/// </summary>
public struct Primitive
{
    private string text;
    public static implicit operator Primitive(string text) => new Primitive { text = text };
    public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
    private bool IsNumber(out double number) => double.TryParse(text, CultureInfo.InvariantCulture, out number);
    internal double Number => IsNumber(out double number) ? number : 0;
    public static Primitive operator +(Primitive a, Primitive b) => a.IsNumber(out double x) && b.IsNumber(out double y) ? x + y : a.text + b.text;
    public static Primitive operator <=(Primitive a, Primitive b) => (a.Number <= b.Number).ToString();
    public static Primitive operator >=(Primitive a, Primitive b) => (a.Number >= b.Number).ToString();
    public static bool ConvertToBoolean(Primitive value) => value.text == "True";
    public override string ToString() => text;
}

public static class TextWindow
{
    private static bool visible;
    public static void WriteLine(Primitive data)
    {
        visible = true;
        Console.WriteLine(data);
    }
    public static void PauseIfVisible()
    {
        if (!visible) return;
        Console.WriteLine("Press Enter to end.");
        Console.ReadLine();
    }
}

public static class Turtle
{
    private static double x, y, heading;
    private static bool penUp;
    internal static readonly List<(double X1, double Y1, double X2, double Y2)> Lines = new();
    /// <summary>
    /// Speed is only stored here, while in Small Basic it sets how fast the turtle animates.
    /// </summary>
    public static Primitive Speed { get; set; }
    public static void Move(Primitive distance)
    {
        double angle = heading * Math.PI / 180, x1 = x, y1 = y;
        x += distance.Number * Math.Sin(angle);
        y -= distance.Number * Math.Cos(angle);
        if (!penUp) Lines.Add((x1, y1, x, y));
    }
    public static void Turn(Primitive angle) => heading += angle.Number;
    public static void PenUp() => penUp = true;
    public static void PenDown() => penUp = false;
}
