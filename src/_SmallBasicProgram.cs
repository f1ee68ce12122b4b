/// <summary>
/// Runs a Small Basic turtle loop that, on each of 1000 passes, writes the counter to the text
/// window, draws a 70-unit stroke, moves 80 units without drawing and turns, leaving a pattern of
/// separate segments.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive y;
    private static Microsoft.SmallBasic.Library.Primitive i;
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.Turtle.Speed = (Microsoft.SmallBasic.Library.Primitive)10;
        y = (Microsoft.SmallBasic.Library.Primitive)1;
        i = (Microsoft.SmallBasic.Library.Primitive)1;
        // i starts at 1 and rises by 1 at the end of each pass, so the body runs 1000 times and
        // stops once i reaches 1001.
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)1000)))
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"dit is de waarde van I" + i);
            Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)70);
            // The three turns add up to -90 + 30 - 50 = -110 degrees per pass, so each following
            // stroke starts at a new angle.
            Microsoft.SmallBasic.Library.Turtle.Turn(-90);
            // With the pen up, the 80-unit move leaves a gap between strokes.
            Microsoft.SmallBasic.Library.Turtle.PenUp();
            Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)80);
            Microsoft.SmallBasic.Library.Turtle.PenDown();
            Microsoft.SmallBasic.Library.Turtle.Turn((Microsoft.SmallBasic.Library.Primitive)30);
            Microsoft.SmallBasic.Library.Turtle.Turn(-50);
            y += (Microsoft.SmallBasic.Library.Primitive)20;
            i += (Microsoft.SmallBasic.Library.Primitive)1;
        }

        // Waits here while the text window is visible, so the output stays readable before the
        // program ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
